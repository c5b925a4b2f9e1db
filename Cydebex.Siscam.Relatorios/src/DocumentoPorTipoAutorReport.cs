/*
 * Typed report class for the DocumentoPorTipoAutorReport layout, which lays out the document list
 * grouped by type and author (DocumentoTransfer) with the document subreports. Written in the
 * shape of the designer-generated report classes beside it: it names the embedded layout (not in
 * this tree) and maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class DocumentoPorTipoAutorReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public DocumentoPorTipoAutorReport()
        {
        }

        public override string ResourceName
        {
            get { return "DocumentoPorTipoAutorReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.DocumentoPorTipoAutorReport.rpt"; }
            set { }
        }
    }
}
