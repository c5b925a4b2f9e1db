/*
 * Typed report class for the FuncionarioRelacaoDetalhadaReport layout, which lays out the detailed
 * list of staff (FuncionarioTransfer). Written in the shape of the designer-generated report
 * classes beside it: it names the embedded layout (not in this tree) and maps the sections its
 * callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class FuncionarioRelacaoDetalhadaReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public FuncionarioRelacaoDetalhadaReport()
        {
        }

        public override string ResourceName
        {
            get { return "FuncionarioRelacaoDetalhadaReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.FuncionarioRelacaoDetalhadaReport.rpt"; }
            set { }
        }
    }
}
