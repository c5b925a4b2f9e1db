/*
 * Wraps the date count layout, embedded as a .rpt resource, in a typed ReportClass. The engine
 * loads the layout by the constant resource names, and the section properties give typed access to
 * the loaded definition by position. Nothing is stored here: each property returns a constant or a
 * section of the definition.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Cydebex.Siscam.Relatorios
{
    public class ContagemDataReport : ReportClass
    {
        public ContagemDataReport()
        {
        }
        
        /// <summary>
        /// Embedded file name; the setter ignores assignments, so this value can't change at
        /// runtime.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ContagemDataReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always true, since the setter does nothing.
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
        /// Must match the manifest resource name, namespace plus file name, so renaming or moving
        /// the .rpt requires updating this string.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Cydebex.Siscam.Relatorios.ContagemDataReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Sections are read by constant index into ReportDefinition.Sections, so each property
        /// returns whatever sits at its position. Adding, dropping or reordering sections in the
        /// layout changes what every later property returns.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// After the two report headers at indices 0 and 1, Section1 is index 2.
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
        /// The page header sits at index 4, following Section1 and Section2.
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
        /// Index 7 is the eighth and last position exposed.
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
