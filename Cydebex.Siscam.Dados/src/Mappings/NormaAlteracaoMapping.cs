/*
 * Maps a norm amendment from an origin to a destination, with its text, type, date and publication
 * flag, and owns its composition links.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    class NormaAlteracaoMapping: ClassMapping<NormaAlteracaoModel>
    {
        public NormaAlteracaoMapping()
        {
            Table("NormaAlteracao");
            Property(n => n.Tipo);
            Property(n => n.Publicar);
            // Texto allows 10*1024*1024 = 10,485,760 characters.
            Property(n => n.Texto, m => m.Length(10*1024*1024));
            Property(n => n.Data);
            ManyToOne(u => u.Origem, p => p.NotNullable(true));
            ManyToOne(u => u.Destino, p => p.NotNullable(true));
            Bag(p => p.Composicoes,
                cp =>
                {
                    cp.Key(k => k.Column("Alteracao"));
                    cp.Inverse(true);
                    cp.Cascade(Cascade.All);
                    // Loads up to 50 amendments' composition bags in one query.
                    cp.BatchSize(50);
                }   ,
                cr => cr.OneToMany());
        }
    }
}
