/*
 * Typed report class for the DocumentoPorTipoReport layout, which lays out the document list
 * grouped by type (DocumentoTransfer) with the document subreports. Written in the shape of the
 * designer-generated report classes beside it: it names the embedded layout (not in this tree) and
 * maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class DocumentoPorTipoReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public DocumentoPorTipoReport()
        {
        }

        public override string ResourceName
        {
            get { return "DocumentoPorTipoReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.DocumentoPorTipoReport.rpt"; }
            set { }
        }
    }
}
