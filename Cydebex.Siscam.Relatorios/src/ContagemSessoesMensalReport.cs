/*
 * Typed report class for the ContagemSessoesMensalReport layout, which lays out the monthly count
 * of sessions (ContagemSessaoTransfer). Written in the shape of the designer-generated report
 * classes beside it: it names the embedded layout (not in this tree) and maps the sections its
 * callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class ContagemSessoesMensalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public ContagemSessoesMensalReport()
        {
        }

        public override string ResourceName
        {
            get { return "ContagemSessoesMensalReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.ContagemSessoesMensalReport.rpt"; }
            set { }
        }
    }
}
