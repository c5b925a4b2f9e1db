/*
 * Joins one document to one classification plan. Identificacao exposes the plan's identifier by
 * delegating to the plan. The constructor writes the backing fields directly, which has the same
 * effect as using the properties because they add no logic.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Vínculos - Documentos / Planos de Classificação")]
    public class DocumentoPlanoClassificacaoModel : IEntidade, IAuditoria, ISincronizavel
    {
        #region Atributos

        private DocumentoModel _documento;
        private PlanoClassificacaoModel _planoClassificacao;

        public virtual long Id { get; set; }

        public virtual int Versao { get; set; }
        
        public virtual DocumentoModel Documento
        {
            get { return _documento; }
            set { _documento = value; }
        }
        
        public virtual PlanoClassificacaoModel PlanoClassificacao
        {
            get { return _planoClassificacao; }
            set { _planoClassificacao = value; }
        }

        #endregion

        /// <summary>
        /// NHibernate needs this parameterless constructor.
        /// </summary>
        public DocumentoPlanoClassificacaoModel()
        {
        }

        public DocumentoPlanoClassificacaoModel(DocumentoModel documento, PlanoClassificacaoModel planoClassificacao)
        {
            _documento = documento;
            _planoClassificacao = planoClassificacao;
        }

        /// <summary>
        /// Delegates to PlanoClassificacao.Identificacao(), so PlanoClassificacao must be set
        /// before this is called.
        /// </summary>
        public virtual string Identificacao()
        {
            return PlanoClassificacao.Identificacao();
        }
    }
}
