/*
 * Typed report class for the PoliticoContatoNomeEnderecosTelefonesEmailPartidoPoliticoReport
 * layout, which lays out the politicians' contact table with name, addresses, phones, e-mail and
 * party (PoliticoContatoTransfer). Written in the shape of the designer-generated report classes
 * beside it: it names the embedded layout (not in this tree) and maps the sections its callers
 * read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class PoliticoContatoNomeEnderecosTelefonesEmailPartidoPoliticoReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public PoliticoContatoNomeEnderecosTelefonesEmailPartidoPoliticoReport()
        {
        }

        public override string ResourceName
        {
            get { return "PoliticoContatoNomeEnderecosTelefonesEmailPartidoPoliticoReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.PoliticoContatoNomeEnderecosTelefonesEmailPartidoPoliticoReport.rpt"; }
            set { }
        }
    }
}
