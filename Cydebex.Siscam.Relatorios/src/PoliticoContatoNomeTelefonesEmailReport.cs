/*
 * Typed report class for the PoliticoContatoNomeTelefonesEmailReport layout, which lays out the
 * politicians' contact table with name, phones and e-mail (PoliticoContatoTransfer). Written in
 * the shape of the designer-generated report classes beside it: it names the embedded layout (not
 * in this tree) and maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class PoliticoContatoNomeTelefonesEmailReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public PoliticoContatoNomeTelefonesEmailReport()
        {
        }

        public override string ResourceName
        {
            get { return "PoliticoContatoNomeTelefonesEmailReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.PoliticoContatoNomeTelefonesEmailReport.rpt"; }
            set { }
        }
    }
}
