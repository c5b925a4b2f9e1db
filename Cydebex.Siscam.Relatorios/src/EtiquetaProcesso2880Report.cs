/*
 * Typed report class for the EtiquetaProcesso2880Report layout, which lays out the 2880 label
 * sheet from the label template (EtiquetaDocumentoCustomTransfer). Written in the shape of the
 * designer-generated report classes beside it: it names the embedded layout (not in this tree) and
 * maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class EtiquetaProcesso2880Report : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public EtiquetaProcesso2880Report()
        {
        }

        public override string ResourceName
        {
            get { return "EtiquetaProcesso2880Report.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.EtiquetaProcesso2880Report.rpt"; }
            set { }
        }
    }
}
