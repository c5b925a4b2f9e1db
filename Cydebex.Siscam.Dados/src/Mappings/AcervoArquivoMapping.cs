/*
 * Maps AcervoArquivoModel to the AcervoArquivo table with required references to Acervo and
 * Arquivo. The derived class adds the database-generated Id and the Versao property.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class AcervoArquivoMapping : ClassMapping<AcervoArquivoModel>
    {
        public AcervoArquivoMapping()
        {
            Table("AcervoArquivo");

            ManyToOne(m => m.Acervo, p => { p.NotNullable(true); p.ForeignKey("AcervoFk"); });
            // Cascade.All carries saves, updates and deletes of this link on to its Arquivo, so
            // deleting a link also deletes that file record.
            ManyToOne(m => m.Arquivo, p => { p.NotNullable(true); p.ForeignKey("ArquivoFk"); p.Cascade(Cascade.All); });
        }
    }

    class AcervoArquivoLocalMapping : AcervoArquivoMapping
    {
        public AcervoArquivoLocalMapping()
        {
            // With an Identity generator the database assigns the id on insert, so NHibernate
            // inserts the row as soon as it is saved.
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "AcervoArquivoSeq" })));

            Property(m => m.Versao);
        }
    }    
}
