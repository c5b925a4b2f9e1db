/*
 * Typed report class for the MesaReport layout, which lays out the boards (MesaTransfer) with the
 * ComposicaoAutor and Legislaturas subreports. Written in the shape of the designer-generated
 * report classes beside it: it names the embedded layout (not in this tree) and maps the sections
 * its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class MesaReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public MesaReport()
        {
        }

        public override string ResourceName
        {
            get { return "MesaReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.MesaReport.rpt"; }
            set { }
        }
    }
}
