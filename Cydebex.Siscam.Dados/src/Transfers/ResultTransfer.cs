using System;
using System.Runtime.Serialization;

namespace Cydebex.Siscam.Dados.Transfers
{
    /// <summary>
    /// Resultado de uma operação
    /// </summary>
    [Serializable]
    [DataContract(Name = "Result")]
    public class ResultTransfer
    {
        /// <summary>
        /// Status da operação
        /// </summary>
        [DataMember(Order = 0)]
        public bool StatusOk { get; set; }

        /// <summary>
        /// Mensagem associada a operação
        /// </summary>
        [DataMember(Order = 1)]
        public string Mensagem { get; set; }
    }
}
