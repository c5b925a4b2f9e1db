/*
 * Associates a kind of author with a type as a synchronized, audited record whose identity is its
 * Id.
 */
using System;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [System.ComponentModel.Description("Tipos Por Autor")]
    public class TipoPorAutorModel : IEntidade, ISincronizavel, IAuditoria
    {
        public TipoPorAutorModel() { }

        public TipoPorAutorModel(TipoAutor tipoAutor, TipoModel tipo) : this()
        {
            TipoAutor = tipoAutor;
            Tipo = tipo;
        }

        /// <summary>
        /// Keeps only the author's TipoAutor, not a reference to the author.
        /// </summary>
        public TipoPorAutorModel(AutorModel autor, TipoModel tipo) : this(autor.TipoAutor, tipo)
        {

        }

        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual TipoModel Tipo { get; set; }
        public virtual TipoAutor TipoAutor { get; set; }

        /// <summary>
        /// Both derived descriptions are computed from Tipo and kept out of audit, sync and XML.
        /// They require Tipo to be set.
        /// </summary>
        [IsNotAudit, IsNotSync, XmlIgnore]
        public virtual string Descricao { get { return Tipo.Descricao; } }
        [IsNotAudit, IsNotSync, XmlIgnore]
        public virtual string DescricaoCompleta { get { return TipoAutor + " - " + Tipo.Descricao; } }

        public override string ToString()
        {
            // A null Tipo yields just " - " followed by the author kind.
            return Tipo?.ToString() + " - " + TipoAutor;
        }

        protected bool Equals(TipoPorAutorModel other)
        {
            return Id == other.Id;
        }

        /// <summary>
        /// Equal only for the same runtime type and the same Id, so two unsaved instances that both
        /// still have Id 0 compare equal. GetHashCode uses Id alone to stay consistent with this.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((TipoPorAutorModel)obj);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
