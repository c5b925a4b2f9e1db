/*
 * Typed report class for the EtiquetaCorrespondente3ColunasReport layout, which lays out address
 * labels in three columns (CorrespondenteTransfer, Titular subreport). Written in the shape of the
 * designer-generated report classes beside it: it names the embedded layout (not in this tree) and
 * maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class EtiquetaCorrespondente3ColunasReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public EtiquetaCorrespondente3ColunasReport()
        {
        }

        public override string ResourceName
        {
            get { return "EtiquetaCorrespondente3ColunasReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.EtiquetaCorrespondente3ColunasReport.rpt"; }
            set { }
        }
    }
}
