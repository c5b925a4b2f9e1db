/*
 * Maps the NormaComposicao table through NHibernate's by-code conformist API. Each part holds its
 * owning norm and an optional parent, and its children are reached through the inverse Filhos bag,
 * so saves and deletes flow down the tree from the parent. Link rows share one entity type and are
 * split into several bags by the Origem or Destino column and by a Tipo filter. The Tipo groups
 * 0,1,2,4, then 5, then 3 never overlap.
 */
using System.Linq;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    class NormaComposicaoMapping : ClassMapping<NormaComposicaoModel>
    {
        public NormaComposicaoMapping()
            : base()
        {
            this.Table("NormaComposicao");
            // Identificacao is limited to 10 characters and cannot be null.
            this.Property(n => n.Identificacao, m => { m.Length(10); m.NotNullable(true); });
            this.Property(n => n.Tipo);
            this.Property(n => n.Publicar);
            // 10 * 1024 * 1024 gives the content column a length of 10,485,760.
            this.Property(n => n.Conteudo, m => { m.Length(10 * 1024 * 1024); });
            // Pai is left nullable, so top-level parts carry no parent.
            this.ManyToOne(u => u.Pai);
            this.ManyToOne(u => u.Norma, p => p.NotNullable(true));

            this.Bag(p => p.Filhos, cp =>
            {
                cp.Key(k => k.Column("Pai"));
                // Because the bag is inverse, the child's Pai property writes the column, and
                // adding to Filhos without setting Pai stores nothing. Cascade.All saves and
                // deletes children together with the parent.
                cp.Inverse(true);
                cp.Cascade(Cascade.All);
                // A batch size of 50 lets one query load the Filhos of up to 50 parts at once.
                cp.BatchSize(50);
            },
            cr => cr.OneToMany());

            this.Bag<NormaAlteracaoModel>(p => p.Altera, cp =>
            {
                cp.Key(k => k.Column("Origem"));
                cp.Inverse(true);
                cp.Cascade(Cascade.All);
                // The Where clause keeps only rows whose Tipo is 0, 1, 2 or 4.
                cp.Where("Tipo IN (0,1,2,4)");
                cp.BatchSize(50);
            },
            cr => cr.OneToMany());
            
            this.Bag<NormaAlteracaoModel>(p => p.Alterada, cp =>
            {
                cp.Key(k => k.Column("Destino"));
                cp.Inverse(true);
                cp.Cascade(Cascade.All);
                cp.Where("Tipo IN (0,1,2,4)");
                cp.BatchSize(50);
            },
            cr => cr.OneToMany());

            this.Bag<NormaAlteracaoModel>(p => p.AlteraRenumera, cp =>
            {
                cp.Key(k => k.Column("Origem"));
                // With no cascade, this bag reads the same Tipo 5 rows as Renumera without saving
                // or deleting them.
                cp.Inverse(true);
                cp.Where("Tipo = 5");
                cp.BatchSize(100);
            },
            cr => cr.OneToMany());

            this.Bag<NormaAlteracaoModel>(p => p.AlteradaRenumerada, cp =>
            {
                cp.Key(k => k.Column("Destino"));
                cp.Inverse(true);
                cp.Where("Tipo = 5");
                cp.BatchSize(100);
            },
            cr => cr.OneToMany());

            this.Bag<NormaAlteracaoModel>(p => p.Renumera, cp =>
            {
                cp.Key(k => k.Column("Origem"));
                cp.Inverse(true);
                // Like Renumerada, this bag cascades all, so these rows are saved and deleted
                // together with the part.
                cp.Cascade(Cascade.All);
                cp.Where("Tipo = 5");
                cp.BatchSize(100);
            },
            cr => cr.OneToMany());

            this.Bag<NormaAlteracaoModel>(p => p.Renumerada, cp =>
            {
                cp.Key(k => k.Column("Destino"));
                cp.Inverse(true);
                cp.Cascade(Cascade.All);
                cp.Where("Tipo = 5");
                cp.BatchSize(100);
            },
            cr => cr.OneToMany());

            this.Bag<NormaAlteracaoModel>(p => p.Vides, cp =>
            {
                cp.Key(k => k.Column("Destino"));
                cp.Inverse(true);
                cp.Cascade(Cascade.All);
                cp.Where("Tipo = 3");
                cp.BatchSize(50);
            },
            cr => cr.OneToMany());

            this.Bag<NormaAlteracaoModel>(p => p.VidesAltera, cp =>
            {
                cp.Key(k => k.Column("Origem"));
                cp.Inverse(true);
                cp.Cascade(Cascade.All);
                cp.Where("Tipo = 3");
                cp.BatchSize(50);
            },
            cr => cr.OneToMany());

            this.OneToOne(m => m.Alteracao, p =>
            {
                // Joins on the Composicao property of NormaAlteracaoComposicaoModel instead of on
                // its primary key.
                p.PropertyReference(typeof(NormaAlteracaoComposicaoModel).GetProperty("Composicao"));
                p.Cascade(Cascade.All);
            });

            this.Property(m => m.Ordem, p =>
                {
                    // This is a column default in the schema and does not set Ordem on objects in
                    // memory.
                    p.Column(c => c.Default(0));
                });
        }
    }
}
