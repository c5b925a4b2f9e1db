/*
 * Typed report class for the FuncionarioTabuladoNomeEnderecosTelefonesReport layout, which lays
 * out the staff table with name, addresses and phones (FuncionarioTransfer). Written in the shape
 * of the designer-generated report classes beside it: it names the embedded layout (not in this
 * tree) and maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class FuncionarioTabuladoNomeEnderecosTelefonesReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public FuncionarioTabuladoNomeEnderecosTelefonesReport()
        {
        }

        public override string ResourceName
        {
            get { return "FuncionarioTabuladoNomeEnderecosTelefonesReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.FuncionarioTabuladoNomeEnderecosTelefonesReport.rpt"; }
            set { }
        }
    }
}
