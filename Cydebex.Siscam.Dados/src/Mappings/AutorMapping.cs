/*
 * Uses NHibernate's mapping-by-code to describe how AutorModel is stored: scalar properties become
 * columns of the Autor table, and ten collections become one-to-many bags joined on each child
 * table's Autor column.
 */
#region DECLARAÇÕES

using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

#endregion

namespace Cydebex.Siscam.Dados.Mappings
{
    class AutorMapping : ClassMapping<AutorModel>
    {
        public AutorMapping()
        {
            Table("Autor");
            // Only TipoAutor and Nome are declared not-null; the other properties accept nulls.
            Property(m => m.TipoAutor, p => { p.NotNullable(true); });
            Property(m => m.Nome, p => { p.NotNullable(true); p.Length(255); });
            Property(m => m.UsarApelido);
            Property(m => m.Apelido, p => p.Length(255));
            Property(m => m.Observacoes, p => p.Length(2048));
            Property(m => m.Legislativo);
            Property(m => m.Ativo);
            Property(m => m.Publicar);
            // Inverse(true) makes the child entity's own reference own the Autor column, so adding
            // an item to this bag alone writes no foreign key.
            Bag(m => m.Documentos, p => { p.Key(k => k.Column("Autor")); p.Inverse(true); }, mm => mm.OneToMany());
            Bag(m => m.Usuarios, p => { p.Key(k => k.Column("Autor")); p.Inverse(true); }, mm => mm.OneToMany());
            Bag(m => m.Composicoes, p => { p.Key(k => k.Column("Autor")); p.Inverse(true); }, mm => mm.OneToMany());
            Bag(m => m.Frequencias, p => { p.Key(k => k.Column("Autor")); p.Inverse(true); }, mm => mm.OneToMany());
            Bag(m => m.Votos, p => { p.Key(k => k.Column("Autor")); p.Inverse(true); }, mm => mm.OneToMany());
            Bag(m => m.Tribunas, p => { p.Key(k => k.Column("Autor")); p.Inverse(true); }, mm => mm.OneToMany());
            Bag(m => m.Legislaturas, p => { p.Key(k => k.Column("Autor")); p.Inverse(true); }, mm => mm.OneToMany());
            Bag(m => m.ProtocolosInternos, p => { p.Key(k => k.Column("Autor")); p.Inverse(true); }, mm => mm.OneToMany());
            Bag(m => m.Arquivos, p => { p.Key(k => k.Column("Autor")); p.Inverse(true); }, mm => mm.OneToMany());
            // Every bag repeats the same key column and inverse setting, so a new child collection
            // should follow this pattern.
            Bag(m => m.Pastas, p => { p.Key(k => k.Column("Autor")); p.Inverse(true); }, mm => mm.OneToMany());
        }
    }
}
