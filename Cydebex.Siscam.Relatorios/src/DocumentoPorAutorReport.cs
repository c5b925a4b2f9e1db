/*
 * Typed report class for the DocumentoPorAutorReport layout, which lays out the document list
 * grouped by author (DocumentoTransfer) with the document subreports. Written in the shape of the
 * designer-generated report classes beside it: it names the embedded layout (not in this tree) and
 * maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class DocumentoPorAutorReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public DocumentoPorAutorReport()
        {
        }

        public override string ResourceName
        {
            get { return "DocumentoPorAutorReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.DocumentoPorAutorReport.rpt"; }
            set { }
        }
    }
}
