/*
 * Links a document type, and optionally a subtype, to a classification plan; Descricao is read
 * from the linked plan. Equality and hashing rest on Id alone, so two loaded objects with the same
 * Id are equal even when they are different instances. Unsaved objects all share Id 0, so they
 * compare equal to each other.
 */
using System;
using System.ComponentModel;


namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Vínculos - Tipos de Documentos / Planos de Classificação")]
    public class TipoDocumentoPlanoClassificacaoModel : IEntidade, IAuditoria, ISincronizavel
    {
        #region Atributos

        private TipoDocumentoModel _tipoDocumento;
        private SubTipoDocumentoModel _subTipo;
        private PlanoClassificacaoModel _planoClassificacao;

        public virtual long Id { get; set; }

        public virtual int Versao { get; set; }

        public virtual TipoDocumentoModel TipoDocumento
        {
            get { return _tipoDocumento; }
            set { _tipoDocumento = value; }
        }

        public virtual SubTipoDocumentoModel SubTipo
        {
            get { return _subTipo; }
            set { _subTipo = value; }
        }

        public virtual PlanoClassificacaoModel PlanoClassificacao
        {
            get { return _planoClassificacao; }
            set { _planoClassificacao = value; }
        }

        #endregion

        /// <summary>
        /// Reports whether a subtype is set.
        /// </summary>
        public virtual bool TemSubDocumento()
        {
            return (_subTipo != null);
        }

        /// <summary>
        /// NHibernate needs this parameterless constructor.
        /// </summary>
        public TipoDocumentoPlanoClassificacaoModel()
        {
        }

        public TipoDocumentoPlanoClassificacaoModel(TipoDocumentoModel tipoDocumento, SubTipoDocumentoModel subTipo, PlanoClassificacaoModel planoClassificacao)
        {
            _tipoDocumento = tipoDocumento;
            _subTipo = subTipo;
            _planoClassificacao = planoClassificacao;
        }

        /// <summary>
        /// Read-only and taken from the linked plan, so PlanoClassificacao must be set before this
        /// is read.
        /// </summary>
        [IsNotSync]
        public virtual string Descricao
        {
            get { return _planoClassificacao.Descricao; }
        }

        protected bool Equals(TipoDocumentoPlanoClassificacaoModel other)
        {
            // Only Id is compared; every other field is ignored.
            return Id == other.Id;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The runtime types must match exactly. An NHibernate proxy subclass and a plain
            // instance with the same Id are therefore not equal.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((TipoDocumentoPlanoClassificacaoModel)obj);
        }

        public override int GetHashCode()
        {
            // Consistent with Equals. If Id is assigned after the object has been added to a hash
            // set, the set can no longer find it.
            return Id.GetHashCode();
        }
    }
}
