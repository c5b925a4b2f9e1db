/*
 * Typed report class for the ContagemSituacaoPorAutorReport layout, which lays out the count of
 * documents by situation for each author (ContagemTransfer). Written in the shape of the designer-
 * generated report classes beside it: it names the embedded layout (not in this tree) and maps the
 * sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class ContagemSituacaoPorAutorReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public ContagemSituacaoPorAutorReport()
        {
        }

        public override string ResourceName
        {
            get { return "ContagemSituacaoPorAutorReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.ContagemSituacaoPorAutorReport.rpt"; }
            set { }
        }
    }
}
