/*
 * Maps session records to the Sessao table with NHibernate's code mapping. The base class maps the
 * shared columns, the term link and four child collections keyed by the Sessao column, but no key.
 * Each subclass adds the identifier and the Versao property: one lets the database generate the
 * key, the other requires the caller to assign it.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class SessaoMapping : ClassMapping<SessaoModel>
    {
        public SessaoMapping()
        {
            // nome da tabela para armazenar a entidade
            Table("Sessao");

            // mapeamento das propriedades
            ManyToOne(m => m.Tipo, p => p.NotNullable(true));
            // Default(0) sets the column's default in a schema generated from this mapping.
            Property(m => m.Classe, p => p.Column(c => c.Default(0)));
            Property(m => m.Numero);
            Property(m => m.Ano);
            Property(m => m.Data);
            Property(m => m.Hora);
            Property(m => m.Observacoes, p => p.Length(2048));
            Property(m => m.Publicar);
            Property(m => m.URLVideo, p => p.Length(255));
            Property(m => m.HoraTermino);

            ManyToOne(m => m.SessaoLegislativa);

            Bag(m => m.Documentos, p =>
            {
                p.Key(k => k.Column("Sessao"));
                // With Inverse, the child's own reference sets the Sessao column; adding a child
                // to this bag alone does not write it.
                p.Inverse(true);
                // A child removed from the bag is deleted rather than left without a session.
                p.Cascade(Cascade.DeleteOrphans);
            },
            mm => mm.OneToMany());

            Bag(m => m.Frequencias, p =>
            {
                p.Key(k => k.Column("Sessao"));
                p.Inverse(true);
                p.Cascade(Cascade.DeleteOrphans);
            },
            mm => mm.OneToMany());

            Bag(m => m.Votacoes, p =>
            {
                p.Key(k => k.Column("Sessao"));
                p.Inverse(true);
                p.Cascade(Cascade.DeleteOrphans);
            },
            mm => mm.OneToMany());

            Bag(m => m.Tribunas, p =>
            {
                p.Key(k => k.Column("Sessao"));
                p.Inverse(true);
                p.Cascade(Cascade.DeleteOrphans);
            },
            mm => mm.OneToMany());
        }
    }

    internal class SessaoLocalMapping : SessaoMapping
    {
        public SessaoLocalMapping()
        {
            // The database generates the key on insert, so Id is known only after saving.
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "SessaoSeq" })));
            Property(m => m.Versao);
        }
    }

    internal class SessaoSyncMapping : SessaoMapping
    {
        public SessaoSyncMapping()
        {
            // Assigned keys are not generated, so Id must be set before saving.
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
