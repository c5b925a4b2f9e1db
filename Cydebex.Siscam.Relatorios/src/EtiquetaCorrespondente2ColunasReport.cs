/*
 * Typed report class for the EtiquetaCorrespondente2ColunasReport layout, which lays out address
 * labels in two columns (CorrespondenteTransfer, Titular subreport). Written in the shape of the
 * designer-generated report classes beside it: it names the embedded layout (not in this tree) and
 * maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class EtiquetaCorrespondente2ColunasReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public EtiquetaCorrespondente2ColunasReport()
        {
        }

        public override string ResourceName
        {
            get { return "EtiquetaCorrespondente2ColunasReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.EtiquetaCorrespondente2ColunasReport.rpt"; }
            set { }
        }
    }
}
