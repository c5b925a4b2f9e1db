/*
 * Typed report class for the LegislaturaReport layout, which lays out the legislatures
 * (LegislaturaTransfer) with the LegislaturaAutor subreport. Written in the shape of the designer-
 * generated report classes beside it: it names the embedded layout (not in this tree) and maps the
 * sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class LegislaturaReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public LegislaturaReport()
        {
        }

        public override string ResourceName
        {
            get { return "LegislaturaReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.LegislaturaReport.rpt"; }
            set { }
        }
    }
}
