/*
 * Typed report class for the ProcessoTabuladoReport layout, which lays out the process table
 * (DocumentoTransfer) with the SubDocumentos subreport. Written in the shape of the designer-
 * generated report classes beside it: it names the embedded layout (not in this tree) and maps the
 * sections its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class ProcessoTabuladoReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public ProcessoTabuladoReport()
        {
        }

        public override string ResourceName
        {
            get { return "ProcessoTabuladoReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.ProcessoTabuladoReport.rpt"; }
            set { }
        }
    }
}
