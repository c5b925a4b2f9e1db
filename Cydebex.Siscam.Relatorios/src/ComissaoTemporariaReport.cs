/*
 * Wraps the embedded ComissaoTemporariaReport.rpt layout as a typed report document. It has the
 * most sections of the four: sixteen (indexes 0 to 15), eight of them detail sections. The
 * resource-name overrides tell the ReportClass base which embedded file to load. Each Section
 * property then returns one entry of the loaded ReportDefinition.Sections by position.
 * CachedComissaoTemporariaReport creates instances of this class for a viewer's cache.
 */
namespace Cydebex.Siscam.Relatorios
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    
    public class ComissaoTemporariaReport : ReportClass
    {
        
        public ComissaoTemporariaReport()
        {
        }
        
        /// <summary>
        /// The empty setter ignores assignments, so this name always identifies the layout that is
        /// loaded.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ComissaoTemporariaReport.rpt";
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
        /// Must equal the manifest resource name of the embedded .rpt, which is the namespace
        /// prefix plus the file name. Renaming the namespace or moving the file without updating
        /// this string breaks loading.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Cydebex.Siscam.Relatorios.ComissaoTemporariaReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Browsable(false) and Hidden keep the section accessors out of the property grid and out
        /// of designer-generated code, so they are read only from code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Accessors address sections by position, so every index below must follow the
                // section order saved in the .rpt layout. Adding, removing or reordering a section
                // there shifts what each accessor returns.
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
        public Section DetailSection5
        {
            get
            {
                // The detail names do not follow their positions: DetailSection5 is index 6,
                // DetailSection3 is 7, DetailSection4 is 8, DetailSection6 is 9, DetailSection2 is
                // 10, DetailSection7 is 11, DetailSection1 is 12 and DetailSection8 is 13. Use the
                // index when looking for a specific band.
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
        public Section DetailSection4
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection6
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection2
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection7
        {
            get
            {
                return this.ReportDefinition.Sections[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
        {
            get
            {
                // DetailSection1 sits near the end, at index 12, not first among the detail
                // sections.
                return this.ReportDefinition.Sections[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection8
        {
            get
            {
                // DetailSection8, at index 13, is the last detail section. Indexes 14 and 15 hold
                // the two trailing sections.
                return this.ReportDefinition.Sections[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                // Index 15 is the highest read here, so the layout must contain at least sixteen
                // sections.
                return this.ReportDefinition.Sections[15];
            }
        }
    }
}
