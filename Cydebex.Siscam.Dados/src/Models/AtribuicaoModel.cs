/*
 * Links an attribution type to a document type, an optional subtype and an entity, as an audited,
 * synchronised record whose text form appears in audit descriptions.
 */
using System;
using Cydebex;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Atribuições")]
    public class AtribuicaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        #region Propriedades

        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual TipoAtribuicao TipoAtribuicao { get; set; }
        public virtual TipoDocumentoModel TipoDocumento { get; set; }
        public virtual SubTipoDocumentoModel SubTipo { get; set; }
        public virtual EntidadeModel Entidade { get; set; }

        [XmlIgnore, IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        #endregion Propriedades
        #region Métodos

        /// <summary>
        /// A null TipoDocumento contributes an empty string, so the result then starts with " - ".
        /// </summary>
        public override string ToString()
        {
            return TipoDocumento?.ToString() + " - " + TipoAtribuicao.ToString();
        }

        #endregion
    }
}
