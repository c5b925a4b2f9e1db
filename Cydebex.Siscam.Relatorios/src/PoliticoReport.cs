/*
 * Typed report class for the PoliticoReport layout, which lays out the politician record and lists
 * (PoliticoTransfer) with their subreports. Written in the shape of the designer-generated report
 * classes beside it: it names the embedded layout (not in this tree) and maps the sections its
 * callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class PoliticoReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public PoliticoReport()
        {
        }

        public override string ResourceName
        {
            get { return "PoliticoReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.PoliticoReport.rpt"; }
            set { }
        }
    }
}
