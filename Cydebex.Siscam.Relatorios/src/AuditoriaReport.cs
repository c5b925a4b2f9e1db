/*
 * Typed report class for the AuditoriaReport layout, which lays out the audit entries
 * (AuditoriaTransfer) with their data in the Dados subreport. Written in the shape of the
 * designer-generated report classes beside it: it names the embedded layout (not in this tree) and
 * maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class AuditoriaReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public AuditoriaReport()
        {
        }

        public override string ResourceName
        {
            get { return "AuditoriaReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.AuditoriaReport.rpt"; }
            set { }
        }
    }
}
