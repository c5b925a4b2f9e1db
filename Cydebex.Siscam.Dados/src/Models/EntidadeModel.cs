/*
 * Base entity for users and groups, with a type, a name, permissions and assignments. The Usuarios
 * methods resolve it to concrete users by checking at run time whether the instance is a
 * UsuarioModel or a GrupoModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    public class EntidadeModel : IEntidade, ISincronizavel
    {
        [IsNotAudit]
        public virtual Int64 Id
        {
            get;
            set;
        }
        [IsNotAudit]
        public virtual Int32 Versao { get; set; }
        public virtual TipoEntidade TipoEntidade
        {
            get;
            set;
        }
        public virtual String Nome
        {
            get;
            set;
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<PermissaoModel> Permissoes
        {
            get;
            set;
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<AtribuicaoModel> Atribuicoes { get; set; }

        /// <summary>
        /// A user yields itself only if TemEmail is true, and a group yields those of its linked
        /// users that have email. For example, a group linking three users, one without email,
        /// gives two. Any other subtype gives an empty list.
        /// </summary>
        public virtual List<UsuarioModel> UsuariosComEmail()
        {
            var usuarios = new List<UsuarioModel>();

            var usuario = this as UsuarioModel;
            if (usuario != null && usuario.TemEmail())
            {
                usuarios.Add(usuario);
            }


            var grupo = this as GrupoModel;
            if (grupo != null)
            {
                usuarios.AddRange(grupo.Vinculo.Where(w => w.Usuario.TemEmail()).Select(s => s.Usuario));
            }


            return usuarios;

        }

        /// <summary>
        /// Builds on Usuarios, so it follows the same user-or-group rules and only drops users
        /// whose Ativo is false.
        /// </summary>
        public virtual List<UsuarioModel> UsuariosAtivos()
        {
            return Usuarios().Where(w => w.Ativo).ToList();
        }

        /// <summary>
        /// Group members come from Vinculo in its order, with repeats kept.
        /// </summary>
        public virtual List<UsuarioModel> Usuarios()
        {
            var usuarios = new List<UsuarioModel>();

            var usuario = this as UsuarioModel;
            if (usuario != null)
            {
                usuarios.Add(usuario);
            }


            var grupo = this as GrupoModel;
            if (grupo != null)
            {
                usuarios.AddRange(grupo.Vinculo.Select(s => s.Usuario));
            }


            return usuarios;

        }

        public virtual String Descricao
        {
            get
            {
                return Nome;
            }
        }
    }
}
