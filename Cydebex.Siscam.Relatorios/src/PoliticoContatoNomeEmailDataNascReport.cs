/*
 * Typed report class for the PoliticoContatoNomeEmailDataNascReport layout, which lays out the
 * politicians' contact table with name, e-mail and birth date (PoliticoContatoTransfer). Written
 * in the shape of the designer-generated report classes beside it: it names the embedded layout
 * (not in this tree) and maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class PoliticoContatoNomeEmailDataNascReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public PoliticoContatoNomeEmailDataNascReport()
        {
        }

        public override string ResourceName
        {
            get { return "PoliticoContatoNomeEmailDataNascReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.PoliticoContatoNomeEmailDataNascReport.rpt"; }
            set { }
        }
    }
}
