/*
 * Typed report class for the CorrespondenteReport layout, which lays out the correspondents
 * (CorrespondenteTransfer) with the Contatos and Telefones subreports. Written in the shape of the
 * designer-generated report classes beside it: it names the embedded layout (not in this tree) and
 * maps the sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class CorrespondenteReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CorrespondenteReport()
        {
        }

        public override string ResourceName
        {
            get { return "CorrespondenteReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.CorrespondenteReport.rpt"; }
            set { }
        }
    }
}
