/*
 * Link entity that pairs a TipoModel with a TipoDocumentoModel, synced and audited like the other
 * models.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Tipos Por Documento")]
    public class TipoPorDocumentoModel : IEntidade, ISincronizavel, IAuditoria        
    {
        /// <summary>
        /// Parameterless constructor for NHibernate, which creates entities before filling their
        /// properties.
        /// </summary>
        public TipoPorDocumentoModel()
        {
        }

        public TipoPorDocumentoModel(TipoModel tipo, TipoDocumentoModel tipoDocumento)
        {
            Tipo = tipo;
            TipoDocumento = tipoDocumento;
        }

        [IsNotAudit]
        public virtual Int64 Id
        {
            get;
            set;
        }
        [IsNotAudit]
        public virtual Int32 Versao { get; set; }
        public virtual TipoModel Tipo
        {
            get;
            set;
        }

        public virtual TipoDocumentoModel TipoDocumento
        {
            get;
            set;
        }

        /// <summary>
        /// Joins the ToString text of both parts with " - ". A null part adds nothing, since string
        /// concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            return Tipo + " - " + TipoDocumento;
        }
    }
}
