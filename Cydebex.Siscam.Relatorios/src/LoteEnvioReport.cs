/*
 * Typed report class for the LoteEnvioReport layout, which lays out the batch of documents sent to
 * the Executive (LoteEnvioTransfer). Written in the shape of the designer-generated report classes
 * beside it: it names the embedded layout (not in this tree) and maps the sections its callers
 * read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class LoteEnvioReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public LoteEnvioReport()
        {
        }

        public override string ResourceName
        {
            get { return "LoteEnvioReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.LoteEnvioReport.rpt"; }
            set { }
        }
    }
}
