/*
 * Binds the monthly frequency count layout, embedded in the assembly as a .rpt resource, to a
 * typed ReportClass the engine locates through the constant resource names. The section properties
 * map eleven positions of the loaded ReportDefinition.Sections, in this order: four report
 * headers, Section2, two group headers, Section3, a group footer, Section4 and Section5. The class
 * keeps no fields; every result is a constant or a section of the loaded definition.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Cydebex.Siscam.Relatorios
{
    public class ContagemFrequenciaMensalReport : ReportClass
    {
        public ContagemFrequenciaMensalReport()
        {
        }
        
        /// <summary>
        /// Embedded file name; the setter discards whatever is assigned.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ContagemFrequenciaMensalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Stays true, since assignments are discarded.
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
        /// Must be the manifest resource name of the embedded .rpt, namespace then file name, so a
        /// rename of either needs this string changed as well.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Cydebex.Siscam.Relatorios.ContagemFrequenciaMensalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Every property uses a fixed index, so it returns whatever section holds that position.
        /// Adding or moving sections in the layout makes these properties point elsewhere.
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
        /// Header names are out of index order. ReportHeaderSection2 is 0, ReportHeaderSection4 is
        /// 1, ReportHeaderSection3 is 2 and ReportHeaderSection1 is 3, so rely on the index rather
        /// than the number in the name.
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
        /// The two group headers follow Section2, at indices 5 and 6.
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
        /// The only group footer, index 8, comes right after Section3.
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
        /// Index 10 is the final position exposed, eleven in all.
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
