/*
 * Wraps the embedded ComissaoReport.rpt layout as a typed report document. The resource-name
 * overrides point the ReportClass base at the embedded file. The Section properties read the
 * loaded ReportDefinition.Sections by fixed position, fourteen sections in all (indexes 0 to 13),
 * six of them detail sections. CachedComissaoReport creates instances of this class for caching by
 * a viewer.
 */
namespace Cydebex.Siscam.Relatorios
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    
    public class ComissaoReport : ReportClass
    {
        
        public ComissaoReport()
        {
        }
        
        /// <summary>
        /// The setter throws the assigned value away, so this layout is always the one loaded.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ComissaoReport.rpt";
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
        /// the file name. If the file moves or the namespace changes while this string does not,
        /// the base class cannot find the resource.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Cydebex.Siscam.Relatorios.ComissaoReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Browsable(false) and Hidden keep the section accessors out of the property grid and out
        /// of designer-generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Each index is tied to the section order of the .rpt layout. Editing that order
                // in the layout silently changes what every accessor returns, so the indexes must
                // be updated with it.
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
                // The detail section names are out of order by position: DetailSection5 is index
                // 6, DetailSection1 is 7, DetailSection4 is 8, DetailSection2 is 9, DetailSection3
                // is 10 and DetailSection6 is 11. Choose by index when addressing a specific band.
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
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
        public Section DetailSection2
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection6
        {
            get
            {
                // DetailSection6 is the last detail section. It is followed by the two trailing
                // sections at indexes 12 and 13.
                return this.ReportDefinition.Sections[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                // Index 13 is the highest read here, so every accessor resolves only when the
                // layout holds at least fourteen sections.
                return this.ReportDefinition.Sections[13];
            }
        }
    }
}
