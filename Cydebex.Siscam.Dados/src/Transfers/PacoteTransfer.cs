/*
 * Wraps a list of document transfers with the package id, name, date and totals for serialization.
 * Members carry no Order, so the data contract serializer emits them alphabetically. DataPacote
 * carries the display name "Data de Envio" for UI labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Cydebex.Siscam.Dados.Transfers
{
    
    /// <summary>
    /// Pacote de documentos retornado pelo componente que recupera documento do SISCAM
    /// </summary>
    [Serializable]
    [DataContract(Name = "Pacote")]
    public class PacoteTransfer
    {
        /// <summary>
        /// Id do pacote de documnetos SISCAM.
        /// </summary>
        [DataMember]
        public long Id { get; set; }
        
        /// <summary>
        /// Nome do componente.
        /// </summary>
        [DataMember]
        public string Nome { get; set; }

        /// <summary>
        /// Data do Pacote de Documentos no SISCAM.
        /// </summary>
        [DataMember,DisplayName("Data de Envio")]
        public DateTime DataPacote { get; set; }

        /// <summary>
        /// Documentos.
        /// </summary>
        [DataMember]
        public List<PacoteDocumentoTransfer> Documentos { get; set; }

        /// <summary>
        /// Informa a quantidade total de documentos
        /// </summary>
        [DataMember]
        public int? TotalDocumentos { get; set; }

        /// <summary>
        /// Unlike TotalDocumentos this member is not nullable, so it is serialized as 0 when unset.
        /// </summary>
        [DataMember]
        public int TotalX { get; set; }
    }
}
