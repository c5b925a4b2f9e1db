/*
 * Typed report class for the ListaPresencaReport layout, which lays out the attendance sheet
 * (ListaPresencaTransfer, Vereadores subreport). Written in the shape of the designer-generated
 * report classes beside it: it names the embedded layout (not in this tree) and maps the sections
 * its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class ListaPresencaReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public ListaPresencaReport()
        {
        }

        public override string ResourceName
        {
            get { return "ListaPresencaReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.ListaPresencaReport.rpt"; }
            set { }
        }
    }
}
