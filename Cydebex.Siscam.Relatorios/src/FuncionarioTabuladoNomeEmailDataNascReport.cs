/*
 * Typed report class for the FuncionarioTabuladoNomeEmailDataNascReport layout, which lays out the
 * staff table with name, e-mail and birth date (FuncionarioTransfer). Written in the shape of the
 * designer-generated report classes beside it: it names the embedded layout (not in this tree) and
 * maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class FuncionarioTabuladoNomeEmailDataNascReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public FuncionarioTabuladoNomeEmailDataNascReport()
        {
        }

        public override string ResourceName
        {
            get { return "FuncionarioTabuladoNomeEmailDataNascReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.FuncionarioTabuladoNomeEmailDataNascReport.rpt"; }
            set { }
        }
    }
}
