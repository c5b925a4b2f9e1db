/*
 * Ties the yearly frequency count layout, embedded as a .rpt resource, to a typed ReportClass that
 * the engine loads by the fixed resource names. Its eleven section properties read the loaded
 * definition by position. In order they cover four report headers, Section2, two group headers,
 * Section3, one group footer, then Section4 and Section5. No state is kept here; values come from
 * constants or from the loaded definition.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Cydebex.Siscam.Relatorios
{
    public class ContagemFrequenciaAnualReport : ReportClass
    {
        public ContagemFrequenciaAnualReport()
        {
        }
        
        /// <summary>
        /// Embedded file name; assignments are ignored, so it can't be redirected.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ContagemFrequenciaAnualReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always true, whatever is assigned.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Has to equal the manifest resource name, namespace followed by file name, so keep it in
        /// step whenever the .rpt or namespace is renamed.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Cydebex.Siscam.Relatorios.ContagemFrequenciaAnualReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Each property reads ReportDefinition.Sections at a constant index, so it returns
        /// whatever section occupies that position. Changing the section order in the layout
        /// changes what these properties return.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// The header numbers don't follow index order. ReportHeaderSection2 is index 0,
        /// ReportHeaderSection4 index 1, ReportHeaderSection3 index 2 and ReportHeaderSection1
        /// index 3, so choose a header by its index, not its number.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// GroupHeaderSection1 and GroupHeaderSection2 take indices 5 and 6, directly after
        /// Section2.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        /// Only one group footer is exposed, at index 8, after Section3.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// Index 10 is the last of the eleven positions exposed.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[10];
            }
        }
    }
}
