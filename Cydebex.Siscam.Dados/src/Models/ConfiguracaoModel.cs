/*
 * Stores one key/value setting for a system type, either global or tied to a user depending on
 * which constructor is used.
 */
using System;
using System.ComponentModel;
namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Configurações")]
    public class ConfiguracaoModel : IEntidade, ISincronizavel
    {
        public ConfiguracaoModel(TipoSistema tipo, UsuarioModel usuario, string chave, string valor)
        {
            Tipo = tipo;
            Usuario = usuario;
            this.Chave = chave;
            this.Valor = valor;
        }

        /// <summary>
        /// Leaves Usuario null, which makes the setting apply without a specific user.
        /// </summary>
        public ConfiguracaoModel(TipoSistema tipo, string chave, string valor)
        {
            Tipo = tipo;
            this.Chave = chave;
            this.Valor = valor;
        }

        /// <summary>
        /// NHibernate needs a parameterless constructor to materialise rows, so this one stays even
        /// though it sets nothing.
        /// </summary>
        public ConfiguracaoModel() { }

        #region Propriedades

        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual TipoSistema Tipo { get; set; }
        public virtual UsuarioModel Usuario { get; set; }
        public virtual string Chave { get; set; }
        public virtual string Valor { get; set; }

        #endregion Propriedades

        #region Métodos

        public override string ToString()
        {
            // Only the key and value appear; Tipo and Usuario are left out of the text.
            return "Configuração: " + Chave + " - " + Valor;
        }

        #endregion Métodos
    }
}
