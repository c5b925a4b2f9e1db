/*
 * Typed report class for the VotacaoReport layout, which lays out the vote record and lists
 * (VotacaoTransfer) with the Votos subreport. Written in the shape of the designer-generated
 * report classes beside it: it names the embedded layout (not in this tree) and maps the sections
 * its callers read.
 */
namespace Cydebex.Siscam.Relatorios
{
    public class VotacaoReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public VotacaoReport()
        {
        }

        public override string ResourceName
        {
            get { return "VotacaoReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Cydebex.Siscam.Relatorios.VotacaoReport.rpt"; }
            set { }
        }

        /// <summary>
        /// The page footer, the section the callers suppress before exporting; its index in the
        /// layout is not known here.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get { return base.ReportDefinition.Sections[4]; }
        }
    }
}
