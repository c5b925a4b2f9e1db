/*
 * Typed report class for the EtiquetaProtocoloInformsReport layout, which lays out the protocol
 * labels for Informs printers (EtiquetaDocumentoTransfer). Written in the shape of the designer-
 * generated report classes beside it: it names the embedded layout (not in this tree) and maps the
 * sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class EtiquetaProtocoloInformsReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public EtiquetaProtocoloInformsReport()
        {
        }

        public override string ResourceName
        {
            get { return "EtiquetaProtocoloInformsReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.EtiquetaProtocoloInformsReport.rpt"; }
            set { }
        }
    }
}
