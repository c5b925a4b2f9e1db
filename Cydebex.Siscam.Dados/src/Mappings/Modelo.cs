/*
 * Maps a document template to the Modelo table, with an optional document type, a required file
 * and two flags, plus a local variant that generates Id through the identity generator.
 */
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ModeloMapping : ClassMapping<ModeloModel>
    {
        public ModeloMapping()
        {
                        this.Table("Modelo");

            this.ManyToOne(m => m.TipoDocumento);
            // Cascade.All on this reference saves, updates and deletes the Arquivo together with
            // its Modelo.
            this.ManyToOne(m => m.Arquivo, p => { p.NotNullable(true); p.Cascade(Cascade.All); });
            this.Property(m => m.Converter);
            this.Property(m => m.Temporario);
        }
    }

    internal class ModeloLocalMapping : ModeloMapping
    {
        public ModeloLocalMapping()
            : base()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "ModeloSeq" })));
            this.Property(m => m.Versao);
        }
    }
}
