/*
 * Typed report class for the ListaPresenca2Report layout, which lays out the attendance sheet,
 * second layout (ListaPresencaTransfer, Vereadores subreport). Written in the shape of the
 * designer-generated report classes beside it: it names the embedded layout (not in this tree) and
 * maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class ListaPresenca2Report : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public ListaPresenca2Report()
        {
        }

        public override string ResourceName
        {
            get { return "ListaPresenca2Report.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.ListaPresenca2Report.rpt"; }
            set { }
        }
    }
}
