/*
 * An aide with a name, tied to one politician, audited and synchronised.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Assessores")]
    public class AssessorModel : IEntidade, ISincronizavel, IAuditoria
    {
        #region Propriedades

        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual string Nome { get; set; }

        public virtual PoliticoModel Politico { get; set; }

        [XmlIgnore, IsNotAudit]
        public virtual TipoAcao Acao { get; set; }
        #endregion Propriedades

        #region Métodos

        public override string ToString()
        {
            // Expects Politico to be set, since its TipoAutor and Nome are read without a null
            // check.
            return Politico.TipoAutor.ToString() + " - " + Politico.Nome + " - Assessor: " + Nome;
        }

        #endregion Métodos
    }
}
