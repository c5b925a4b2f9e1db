/*
 * Maps a link between two signed-file records, with the id and version left to the subclasses.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using Models;
    using NHibernate.Mapping.ByCode;
    using NHibernate.Mapping.ByCode.Conformist;

    internal class ArquivoAssinaturaDigitalVinculoMapping : ClassMapping<ArquivoAssinaturaDigitalVinculoModel>
    {
        public ArquivoAssinaturaDigitalVinculoMapping()
        {
            this.Table("ArquivoAssinaturaDigitalVinculos");

            // Both ends are NOT NULL, so a link cannot be saved unless Pai and Filho are both set.
            this.ManyToOne(m => m.Pai, p => { p.NotNullable(true); p.ForeignKey("FK_ArqAssDigVinc_Pai"); });
            this.ManyToOne(m => m.Filho, p => { p.NotNullable(true); p.ForeignKey("FK_ArqAssDigVinc_Filho"); });
        }
    }
}
