/*
 * Typed report class for the PoliticoContatoNomeEnderecosTelefonesReport layout, which lays out
 * the politicians' contact table with name, addresses and phones (PoliticoContatoTransfer).
 * Written in the shape of the designer-generated report classes beside it: it names the embedded
 * layout (not in this tree) and maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class PoliticoContatoNomeEnderecosTelefonesReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public PoliticoContatoNomeEnderecosTelefonesReport()
        {
        }

        public override string ResourceName
        {
            get { return "PoliticoContatoNomeEnderecosTelefonesReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.PoliticoContatoNomeEnderecosTelefonesReport.rpt"; }
            set { }
        }
    }
}
