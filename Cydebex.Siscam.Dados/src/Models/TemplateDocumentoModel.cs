using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Templates de Documentos")]
    public class TemplateDocumentoModel : IEntidade, ISincronizavel, IAuditoria
    {
        #region Atributos

        /// <summary>
        /// Each backing field stays null until its property is first read or assigned.
        /// </summary>
        private IList<TemplateArquivoDocumentoModel> _arquivos;
        private IList<TemplateDocumentoAutorModel> _autores;
        private IList<TemplateDocumentoClassificacaoModel> _classificacoes;

        public virtual long Id { get; set; }

        public virtual int Versao { get; set; }

        public virtual string Descricao { get; set; }

        public virtual string Identificacao { get; set; }

        public virtual TipoDocumentoModel TipoDocumento { get; set; }

        public virtual SubTipoDocumentoModel SubTipo { get; set; }

        public virtual TipoModel Situacao { get; set; }

        public virtual TipoModel Regime { get; set; }

        public virtual TipoModel Quorum { get; set; }

        public virtual TipoModel Discussao { get; set; }
        
        public virtual TipoModel Votacao { get; set; }
        
        public virtual string Assunto { get; set; }

        public virtual string Observacoes { get; set; }
        
        public virtual bool Publicar { get; set; }
        
        /// <summary>
        /// Nullable, so Flag1 has three states: unset, true or false.
        /// </summary>
        public virtual bool? Flag1 { get; set; }

        public virtual FuncionarioModel FuncionarioResponsavel { get; set; }

        [XmlIgnore, IsNotAudit, IsNotSync]
        public virtual IList<TemplateArquivoDocumentoModel> Arquivos
        {
            // The first read creates an empty list. Assigning null resets the field, so the next
            // read creates another empty list; this also holds for Autores and Classificacoes.
            get { return _arquivos ?? (_arquivos = new List<TemplateArquivoDocumentoModel>()); }
            set { _arquivos = value; }
        }

        // Autores
        [XmlIgnore, IsNotAudit, IsNotSync]
        public virtual IList<TemplateDocumentoAutorModel> Autores
        {
            get { return _autores ?? (_autores = new List<TemplateDocumentoAutorModel>()); }
            set { _autores = value; }
        }

        // Classificacoes
        [XmlIgnore, IsNotAudit, IsNotSync]
        public virtual IList<TemplateDocumentoClassificacaoModel> Classificacoes
        {
            get { return _classificacoes ?? (_classificacoes = new List<TemplateDocumentoClassificacaoModel>()); }
            set { _classificacoes = value; }
        }

        #endregion

        /// <summary>
        /// NHibernate needs this parameterless constructor; the child lists are still created on
        /// first read.
        /// </summary>
        public TemplateDocumentoModel()
        {
        }

        public TemplateDocumentoModel(TipoDocumentoModel tipoDocumento)
        {
            TipoDocumento = tipoDocumento;
        }

        public TemplateDocumentoModel(string descricao, TipoDocumentoModel tipoDocumento)
        {
            Descricao = descricao;
            TipoDocumento = tipoDocumento;
        }

        #region Controle de Preenchimento Para Processar

        /// <summary>
        /// For text fields, null and empty both count as missing.
        /// </summary>
        public virtual bool TemAssunto()
        {
            return !string.IsNullOrEmpty(Assunto);
        }

        public virtual bool TemObservacoes()
        {
            return !string.IsNullOrEmpty(Observacoes);
        }

        public virtual bool TemIdentificacao()
        {
            return !string.IsNullOrEmpty(Identificacao);
        }

        /// <summary>
        /// Returns true for both true and false; only null counts as missing.
        /// </summary>
        public virtual bool TemFlag1()
        {
            return Flag1 != null;
        }

        /// <summary>
        /// A reference field counts as present whenever it is not null; its content is not checked.
        /// </summary>
        public virtual bool TemSituacao()
        {
            return Situacao != null;
        }

        public virtual bool TemRegime()
        {
            return Regime != null;
        }

        public virtual bool TemFuncionarioResponsavel()
        {
            return FuncionarioResponsavel != null;
        }

        public virtual bool TemQuorum()
        {
            return Quorum != null;
        }

        public virtual bool TemSubTipo()
        {
            return SubTipo != null;
        }

        public virtual bool TemVotacao()
        {
            return Votacao != null;
        }

        public virtual bool TemDiscussao()
        {
            return Discussao != null;
        }

        #endregion

        /// <summary>
        /// Returns Descricao, which may be null. Classification rows print a template through this
        /// method.
        /// </summary>
        public override string ToString()
        {
            return Descricao;
        }
    }
}
