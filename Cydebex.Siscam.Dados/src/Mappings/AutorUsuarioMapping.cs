/*
 * Maps the link between an author and a user in "AutorUsuario", with a flag for using the
 * nickname.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
	internal class AutorUsuarioMapping : ClassMapping<AutorUsuarioModel>
	{
		public AutorUsuarioMapping()
		{
			this.Table("AutorUsuario");
			this.Property(m => m.UsarApelido);
			// Both references are not-null, so a link cannot be saved without both sides.
			this.ManyToOne(m => m.Autor, p => p.NotNullable(true));
			this.ManyToOne(m => m.Usuario, p => p.NotNullable(true));
		}
	}
}
