/*
 * Typed report class for the ContagemTipoReport layout, which lays out the count of documents
 * grouped by subtype (ContagemTransfer). Written in the shape of the designer-generated report
 * classes beside it: it names the embedded layout (not in this tree) and maps the sections its
 * callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class ContagemTipoReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public ContagemTipoReport()
        {
        }

        public override string ResourceName
        {
            get { return "ContagemTipoReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.ContagemTipoReport.rpt"; }
            set { }
        }
    }
}
