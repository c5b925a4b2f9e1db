/*
 * Typed report class for the FuncionarioTabuladoNomeEnderecosTelefonesEmailReport layout, which
 * lays out the staff table with name, addresses, phones and e-mail (FuncionarioTransfer). Written
 * in the shape of the designer-generated report classes beside it: it names the embedded layout
 * (not in this tree) and maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class FuncionarioTabuladoNomeEnderecosTelefonesEmailReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public FuncionarioTabuladoNomeEnderecosTelefonesEmailReport()
        {
        }

        public override string ResourceName
        {
            get { return "FuncionarioTabuladoNomeEnderecosTelefonesEmailReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.FuncionarioTabuladoNomeEnderecosTelefonesEmailReport.rpt"; }
            set { }
        }
    }
}
