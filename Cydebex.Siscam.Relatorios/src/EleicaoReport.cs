/*
 * Typed report class for the EleicaoReport layout, which lays out the elections (EleicaoTransfer)
 * with the EleicaoAutor subreport. Written in the shape of the designer-generated report classes
 * beside it: it names the embedded layout (not in this tree) and maps the sections its callers
 * read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class EleicaoReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public EleicaoReport()
        {
        }

        public override string ResourceName
        {
            get { return "EleicaoReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.EleicaoReport.rpt"; }
            set { }
        }
    }
}
