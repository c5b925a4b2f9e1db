/*
 * Wraps the embedded CaixaReport.rpt layout as a typed report document. The ResourceName and
 * FullResourceName overrides tell the ReportClass base which resource to load. The Section
 * properties then read the loaded ReportDefinition.Sections by position, twelve sections in all
 * (indexes 0 to 11). CachedCaixaReport creates instances of this class for the viewer's cache.
 */
namespace Cydebex.Siscam.Relatorios
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    
    public class CaixaReport : ReportClass
    {
        
        public CaixaReport()
        {
        }
        
        /// <summary>
        /// The setter is empty, so assigned names are dropped and this layout is always the one
        /// loaded.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "CaixaReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Always true, and assignments are ignored.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Must match the manifest name of the embedded .rpt, which is the namespace prefix plus
        /// the file name. Moving the file or renaming the namespace without changing this string
        /// breaks loading.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Cydebex.Siscam.Relatorios.CaixaReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Hidden from the property grid and from designer serialization, so these accessors are
        /// used only from code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Each accessor depends on the section order in the .rpt layout. Inserting,
                // removing or reordering sections in the layout changes which section every index
                // below returns.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection4
        {
            get
            {
                // The detail accessors run in reverse numeric order: DetailSection4 is index 6,
                // DetailSection3 is 7, DetailSection2 is 8 and DetailSection1 is 9. Pick an
                // accessor by its index, not by its name.
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection2
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                // Index 11 is the highest read here, so the layout must have at least twelve
                // sections.
                return this.ReportDefinition.Sections[11];
            }
        }
    }
}
