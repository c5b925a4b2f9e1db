/*
 * Binds the author count layout, which is embedded in the assembly as a .rpt resource, to a
 * strongly typed ReportClass. The engine finds the layout through the fixed resource names below.
 * The section properties hand out the loaded definition's sections by their position. The class
 * stores nothing itself, so every value comes either from a constant or from the report definition
 * once it is loaded.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Cydebex.Siscam.Relatorios
{
    public class ContagemAutorReport : ReportClass
    {
        public ContagemAutorReport()
        {
        }
        
        /// <summary>
        /// File name of the embedded layout; the empty setter ignores assignments, so the resource
        /// can't be swapped at runtime.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ContagemAutorReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true; as with the names, the setter ignores assignments.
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
        /// Has to equal the manifest name of the embedded .rpt, which is the namespace followed by
        /// the file name, so moving or renaming the file means changing this string too.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Cydebex.Siscam.Relatorios.ContagemAutorReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Each section property indexes ReportDefinition.Sections with a constant, so it returns
        /// whatever section sits at that position. Inserting, removing or reordering sections in
        /// the layout shifts what the later properties return.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Section1 is the third section, index 2, right after the two report headers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// The page header comes at index 4, after Section1 and Section2, not first.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Index 7 is the last of the eight positions this class exposes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[7];
            }
        }
    }
}
