/*
 * Maps a workflow folder: a name up to 100 characters, a required author and its workflows. The
 * Local subclass adds Id and Versao.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class FluxoPastaMapping : ClassMapping<FluxoPastaModel>
    {
        public FluxoPastaMapping()
        {
            Table("FluxoPasta");

            Property(m => m.Nome, p => p.Length(100));
            ManyToOne(m => m.Autor, p =>
            {
                p.NotNullable(true);
                p.ForeignKey("FluxoPastaAutorFk");
            });

            Bag(m => m.Fluxos, p =>
            {
                p.Key(k => k.Column("Pasta"));
                // Pasta is written from each workflow's side, and with no cascade the workflows
                // are saved separately.
                p.Inverse(true);
            }, mm => mm.OneToMany());
        }
    }
}
