/*
 * Typed report class for the FeriadosRecessosReport layout, which lays out the calendar of
 * holidays and recesses (FeriadosRecessosTransfer). Written in the shape of the designer-generated
 * report classes beside it: it names the embedded layout (not in this tree) and maps the sections
 * its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class FeriadosRecessosReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public FeriadosRecessosReport()
        {
        }

        public override string ResourceName
        {
            get { return "FeriadosRecessosReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.FeriadosRecessosReport.rpt"; }
            set { }
        }
    }
}
