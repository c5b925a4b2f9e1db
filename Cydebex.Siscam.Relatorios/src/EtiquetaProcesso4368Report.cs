/*
 * Typed report class for the EtiquetaProcesso4368Report layout, which lays out the 4368 label
 * sheet from the label template (EtiquetaDocumentoCustomTransfer). Written in the shape of the
 * designer-generated report classes beside it: it names the embedded layout (not in this tree) and
 * maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class EtiquetaProcesso4368Report : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public EtiquetaProcesso4368Report()
        {
        }

        public override string ResourceName
        {
            get { return "EtiquetaProcesso4368Report.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.EtiquetaProcesso4368Report.rpt"; }
            set { }
        }
    }
}
