/*
 * Typed report class for the EtiquetaProcessoReport layout, which lays out the process labels
 * (EtiquetaDocumentoTransfer). Written in the shape of the designer-generated report classes
 * beside it: it names the embedded layout (not in this tree) and maps the sections its callers
 * read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class EtiquetaProcessoReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public EtiquetaProcessoReport()
        {
        }

        public override string ResourceName
        {
            get { return "EtiquetaProcessoReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.EtiquetaProcessoReport.rpt"; }
            set { }
        }
    }
}
