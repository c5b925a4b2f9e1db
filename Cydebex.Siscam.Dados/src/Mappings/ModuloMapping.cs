/*
 * Maps the module entity onto table Modulo, covering its scalar columns, its parent/child links,
 * its document-type, numbering-type and menu links, and its permissions. The base mapping declares
 * no id or version. Each subclass adds them: the local one has the database generate the id and
 * NHibernate manage the version, while the sync one takes both as given.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ModuloMapping : ClassMapping<ModuloModel>
    {
        public ModuloMapping()
        {
            Table("Modulo");
            Property(m => m.Nome, p => p.Length(60));
            Property(m => m.Tipo, p => p.NotNullable(true));
            Property(m => m.Filho, p => p.NotNullable(true));
            Property(m => m.Ativo, p => p.NotNullable(true));

            // Vínculos
            Bag(m => m.VinculoFilho, p =>
            {
                // The foreign key to the parent module sits in the link rows' Pai column; with
                // Inverse the link entity owns that column, so the bag itself never updates it.
                p.Key(k => k.Column("Pai"));
                p.Inverse(true);
                p.Cascade(Cascade.All);
            }, mm => mm.OneToMany());
            OneToOne(m => m.VinculoPai, p =>
            {
                // Joins on the link's Filho property rather than its primary key, so a module
                // finds the link in which it is the child.
                p.PropertyReference(typeof(ModuloVinculoModel).GetProperty("Filho"));
                p.Cascade(Cascade.All);
            });

            // Tipo de documento
            OneToOne(m => m.TipoDocumentoVinculo, p =>
            {
                p.PropertyReference(typeof(ModuloTipoDocumentoModel).GetProperty("Modulo"));
                p.Cascade(Cascade.All);
            });

            // Tipo de numeração
            OneToOne(m => m.TipoNumeracaoVinculo, p =>
            {
                p.PropertyReference(typeof(ModuloTipoNumeracaoModel).GetProperty("Modulo"));
                p.Cascade(Cascade.All);
            });

            // Menu
            OneToOne(m => m.MenuVinculo, p =>
            {
                p.PropertyReference(typeof(ModuloMenuModel).GetProperty("Modulo"));
                // Only deletion cascades: removing a module removes its menu entry, but saving a
                // module does not save a new or changed menu entry.
                p.Cascade(Cascade.Remove);
            });

            // Permissões
            Bag(m => m.Permissoes, p =>
            {
                p.Key(k => k.Column("Modulo"));
                // A permission taken out of this bag is deleted on flush, not just detached.
                p.Cascade(Cascade.DeleteOrphans);
                p.Inverse(true);
            }, mm => mm.OneToMany());
        }
    }

    internal class ModuloLocalMapping : ModuloMapping
    {
        public ModuloLocalMapping()
        {
            // Identity means the id is known only after the insert.
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "ModuloSeq" })));
            // NHibernate increments Versao itself on each update and compares it for optimistic
            // locking.
            Version(m => m.Versao, p => p.Generated(VersionGeneration.Never));
        }
    }

    internal class ModuloSyncMapping : ModuloMapping
    {
        public ModuloSyncMapping()
        {
            // The caller must set Id before saving, and Versao is stored as an ordinary column
            // with no concurrency check.
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
