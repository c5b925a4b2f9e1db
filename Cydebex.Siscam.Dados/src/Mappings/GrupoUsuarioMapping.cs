/*
 * Maps the link rows between user groups and users to the GrupoUsuario table. The base class holds
 * the two required references, and the subclasses add Versao and either a database-generated or a
 * caller-assigned id.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    class GrupoUsuarioMapping : ClassMapping<GrupoUsuarioModel>
    {
        public GrupoUsuarioMapping()
        {
            Table("GrupoUsuario");

            // Both references are required, and persisting a link also persists a new group or
            // user it points to.
            ManyToOne(m => m.Grupo, p => { p.NotNullable(true); p.Cascade(NHibernate.Mapping.ByCode.Cascade.Persist); });
            ManyToOne(m => m.Usuario, p => { p.NotNullable(true); p.Cascade(NHibernate.Mapping.ByCode.Cascade.Persist); });
        }
    }

    class GrupoUsuarioLocalMapping : GrupoUsuarioMapping
    {
        public GrupoUsuarioLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "GrupoUsuarioSeq" })));
            Property(m => m.Versao);
        }
    }
    class GrupoUsuarioSyncMapping : GrupoUsuarioMapping
    {
        public GrupoUsuarioSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
