/*
 * Maps CaixaModel to the Caixa table with NHibernate's by-code API, with scalar columns, two
 * references and two child collections keyed by a Caixa column. The base mapping declares no
 * identifier, and each subclass adds one plus Versao, so the same columns serve either
 * database-generated ids or ids assigned by the caller.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class CaixaMapping : ClassMapping<CaixaModel>
    {
        public CaixaMapping()
        {
            // configurar mapeamento
            Table("Caixa");
            // Rows inserted without a value for this column get the schema default of 0.
            Property<ClasseCaixa>(m => m.Classe, p => p.Column(c => c.Default(0)));
            Property<int>(m => m.Numero, p => p.NotNullable(true));
            Property<int>(m => m.Ano);
            Property<System.DateTime>(m => m.Data);
            ManyToOne(m => m.Tipo);
            Property<string>(m => m.Identificacao, p => p.Length(35));
            Property<string>(m => m.Prateleira, p => p.Length(35));
            ManyToOne(m => m.Localizacao, p => p.NotNullable(true));
            Property<string>(m => m.Conteudo, p => p.Length(2048));
            Bag<ArquivoCaixaModel>(m => m.Arquivos, p =>
            {
                p.Key(k => k.Column("Caixa"));
                // Inverse means the child row's own reference sets the Caixa column, so a file
                // must point to its box; adding it to the bag alone is not enough.
                p.Inverse(true);
                // Saving or deleting a box cascades to its files.
                p.Cascade(Cascade.All);
            }, mm => mm.OneToMany());
            Property<string>(m => m.Observacoes, p => p.Length(2048));
            Property<bool>(m => m.Publicar);
            Bag<CaixaDocumentoModel>(m => m.Vinculos, p =>
            {
                p.Key(k => k.Column("Caixa"));
                p.Inverse(true);
                // As with Arquivos, deleting a box also deletes its document links.
                p.Cascade(Cascade.All);
            }, mm => mm.OneToMany());
        }
    }

    internal class CaixaLocalMapping : CaixaMapping
    {
        /// <summary>
        /// The database assigns the identifier on insert.
        /// </summary>
        public CaixaLocalMapping()
        {
            // configurar mapeamento
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "CaixaSeq" })));
            // A plain property, not a version mapping, so NHibernate neither increments nor checks
            // it.
            Property<int>(m => m.Versao);
        }
    }

    internal class CaixaSyncMapping : CaixaMapping
    {
        /// <summary>
        /// Assigned ids must be set before saving.
        /// </summary>
        public CaixaSyncMapping()
        {
            // configurar mapeamento
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property<int>(m => m.Versao);
        }
    }
}
