/*
 * Typed report class for the VotacaoPorAutorReport layout, which lays out the votes of each
 * council member (VotacaoPorVereadorTransfer). Written in the shape of the designer-generated
 * report classes beside it: it names the embedded layout (not in this tree) and maps the sections
 * its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class VotacaoPorAutorReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public VotacaoPorAutorReport()
        {
        }

        public override string ResourceName
        {
            get { return "VotacaoPorAutorReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.VotacaoPorAutorReport.rpt"; }
            set { }
        }
    }
}
