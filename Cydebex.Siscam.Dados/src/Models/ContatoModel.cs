/*
 * A contact entry for a correspondent: the contact type, form of address, name, role, phone and
 * email. It is audited and synchronised, and its text form summarises the correspondent, type,
 * address form and role.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Políticos - Contatos")]
    public class ContatoModel : IEntidade, ISincronizavel, IAuditoria
    {
        #region Propriedades

        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual TipoContato Tipo { get; set; }
        public virtual TipoModel Tratamento { get; set; }
        public virtual string Nome { get; set; }
        public virtual TipoModel Cargo { get; set; }
        public virtual string Telefone { get; set; }
        public virtual string Email { get; set; }

        public virtual CorrespondenteModel Correspondente { get; set; }

        [XmlIgnore, IsNotAudit]
        public virtual TipoAcao Acao { get; set; }
        #endregion Propriedades

        #region Métodos

        public override string ToString()
        {
            // The null-conditional calls let Correspondente, Tratamento or Cargo be null and
            // contribute empty text, e.g. "X - Tipo: Telefone -  - ".
            return Correspondente?.ToString() + " - Tipo: " + Tipo.ToString() + " - " + Tratamento?.ToString() + " - " + Cargo?.ToString();
        }

        #endregion Métodos
    }
}
