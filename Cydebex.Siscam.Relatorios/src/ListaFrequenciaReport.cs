/*
 * Typed report class for the ListaFrequenciaReport layout, which lays out the attendance list of a
 * session (ListaFrequenciaTransfer, Frequencias subreport). Written in the shape of the designer-
 * generated report classes beside it: it names the embedded layout (not in this tree) and maps the
 * sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class ListaFrequenciaReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public ListaFrequenciaReport()
        {
        }

        public override string ResourceName
        {
            get { return "ListaFrequenciaReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.ListaFrequenciaReport.rpt"; }
            set { }
        }
    }
}
