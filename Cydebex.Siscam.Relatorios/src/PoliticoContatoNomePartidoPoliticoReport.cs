/*
 * Typed report class for the PoliticoContatoNomePartidoPoliticoReport layout, which lays out the
 * politicians' contact table with name and party (PoliticoContatoTransfer). Written in the shape
 * of the designer-generated report classes beside it: it names the embedded layout (not in this
 * tree) and maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class PoliticoContatoNomePartidoPoliticoReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public PoliticoContatoNomePartidoPoliticoReport()
        {
        }

        public override string ResourceName
        {
            get { return "PoliticoContatoNomePartidoPoliticoReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.PoliticoContatoNomePartidoPoliticoReport.rpt"; }
            set { }
        }
    }
}
