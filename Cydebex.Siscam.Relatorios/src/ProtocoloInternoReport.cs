/*
 * Typed report class for the ProtocoloInternoReport layout, which lays out the internal and
 * preliminary protocols (ProtocoloInternoTransfer, Valores subreport). Written in the shape of the
 * designer-generated report classes beside it: it names the embedded layout (not in this tree) and
 * maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class ProtocoloInternoReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public ProtocoloInternoReport()
        {
        }

        public override string ResourceName
        {
            get { return "ProtocoloInternoReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.ProtocoloInternoReport.rpt"; }
            set { }
        }
    }
}
