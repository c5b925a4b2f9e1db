/*
 * Holds a file's raw bytes in a separate row tied back to its ArquivoModel, so the content can be
 * stored in the database apart from the file's descriptive fields.
 */
using System;
namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    public class ArquivoDadosModel : IEntidade, ISincronizavel
    {
        #region Propriedades

        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual byte[] Dados { get; set; }       
        public virtual ArquivoModel Arquivo { get; set; }

        #endregion Propriedades
    }
}
