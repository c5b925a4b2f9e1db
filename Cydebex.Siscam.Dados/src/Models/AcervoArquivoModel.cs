/*
 * Link row joining one historical archive item to one stored file, so an item can hold many files;
 * Id and Versao are kept out of auditing.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Acervo Histórico - Arquivos")]
    public class AcervoArquivoModel : IEntidade, ISincronizavel, IAuditoria
    {

        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual AcervoModel Acervo { get; set; }
        public virtual ArquivoModel Arquivo { get; set; }
    }
}
