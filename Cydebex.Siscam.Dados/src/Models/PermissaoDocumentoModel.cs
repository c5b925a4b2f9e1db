/*
 * Ties an Entidade to a document through a TipoAcao value. It also carries a lazily created list
 * of further PermissaoDocumentoModel rows, which is marked XmlIgnore and IsNotAudit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Permissões Documento")]
    public class PermissaoDocumentoModel : IEntidade, ISincronizavel, IAuditoria
    {
        #region Atributos

        /// <summary>
        /// Backing field for PermissoesDocumento; it stays null until the list is first read or
        /// assigned.
        /// </summary>
        private IList<PermissaoDocumentoModel> _permissoesDocumento;

        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual EntidadeModel Entidade { get; set; }

        public virtual DocumentoModel Documento { get; set; }

        public virtual TipoAcao Acao { get; set; }

        [XmlIgnore, IsNotAudit]
        public virtual IList<PermissaoDocumentoModel> PermissoesDocumento
        {
            // The first read creates an empty list, so callers can add to it without checking for
            // null. Assigning null resets the field, and the next read then creates a fresh empty
            // list.
            get { return _permissoesDocumento ?? (_permissoesDocumento = new List<PermissaoDocumentoModel>()); }
            set { _permissoesDocumento = value; }
        }

        #endregion

        public override string ToString()
        {
            // Documento and Entidade are dereferenced directly, so both must be set before
            // ToString is called.
            return Documento.DescricaoCompleta + " - Permissão no Documento para o " + Entidade.TipoEntidade + ": " + Entidade.Descricao;
        }
    }
}
