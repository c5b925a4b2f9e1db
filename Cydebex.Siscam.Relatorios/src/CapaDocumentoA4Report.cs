/*
 * Typed report class for the CapaDocumentoA4Report layout, which lays out an A4 cover sheet per
 * document from the label template (EtiquetaDocumentoCustomTransfer). Written in the shape of the
 * designer-generated report classes beside it: it names the embedded layout (not in this tree) and
 * maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class CapaDocumentoA4Report : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CapaDocumentoA4Report()
        {
        }

        public override string ResourceName
        {
            get { return "CapaDocumentoA4Report.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.CapaDocumentoA4Report.rpt"; }
            set { }
        }
    }
}
