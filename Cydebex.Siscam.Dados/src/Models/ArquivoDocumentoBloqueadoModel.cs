/*
 * Marks one document file as blocked for one entity; the parameterless constructor suits the
 * mapper, and the other sets both references.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Documentos - Arquivos - Bloqueio")]
    public class ArquivoDocumentoBloqueadoModel : IEntidade, IAuditoria, ISincronizavel
    {
        public ArquivoDocumentoBloqueadoModel()
        {
        }

        public ArquivoDocumentoBloqueadoModel(ArquivoDocumentoModel arquivo, EntidadeModel entidade)
        {
            Arquivo = arquivo;
            Entidade = entidade;
        }

        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual ArquivoDocumentoModel Arquivo { get; set; }
        public virtual EntidadeModel Entidade { get; set; }
        /// <summary>
        /// Kept out of both auditing and sync.
        /// </summary>
        [IsNotAudit]
        [IsNotSync]
        public virtual TipoAcao Acao { get; set; }

        /// <summary>
        /// Needs Arquivo, its Documento and Entidade set, since none of them is null-checked.
        /// </summary>
        public override string ToString()
        {
            return Arquivo.Documento.DescricaoCompleta + " / " + Arquivo.Descricao + " / " + Entidade.Descricao;
        }
    }
}
