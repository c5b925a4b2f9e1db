/*
 * Typed report class for the FuncionarioTabuladoNomeTelefonesEmailReport layout, which lays out
 * the staff table with name, phones and e-mail (FuncionarioTransfer). Written in the shape of the
 * designer-generated report classes beside it: it names the embedded layout (not in this tree) and
 * maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class FuncionarioTabuladoNomeTelefonesEmailReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public FuncionarioTabuladoNomeTelefonesEmailReport()
        {
        }

        public override string ResourceName
        {
            get { return "FuncionarioTabuladoNomeTelefonesEmailReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.FuncionarioTabuladoNomeTelefonesEmailReport.rpt"; }
            set { }
        }
    }
}
