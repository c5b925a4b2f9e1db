/*
 * Links a user to a group for membership. Acao records whether the link was inserted, altered or
 * deleted, and is left out of XML and auditing.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    /// <summary>
    /// Base da Entidade/Tabela 'GruposUsuarios'
    /// </summary>
    [Serializable]
    [Description("Vínculos - Grupos e Usuários")]
    public class GrupoUsuarioModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual Int64 Id { get; set; }

        [IsNotAudit]
        public virtual Int32 Versao { get; set; }

        public virtual GrupoModel Grupo { get; set; }

        public virtual UsuarioModel Usuario { get; set; }

        /// <summary>
        /// Propriedade que indica se o registro foi Inserido, Alterado ou Excluido
        /// </summary>
        [XmlIgnore]
        [IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        ///<summary>Método ToString da Entidade/Tabela '"GruposUsuarios"'</summary>
        ///<returns>Uma string que representa o objeto da Entidade/Tabela '"GruposUsuarios"'</returns>
        public override String ToString ( )
        {
            // Both Grupo and Usuario must be set. The text is "Vínculo: " followed by the group
            // name, a slash and the user name.
            return "Vínculo: " + Grupo.Nome + "/" + Usuario.Nome;
        }
    }
}
