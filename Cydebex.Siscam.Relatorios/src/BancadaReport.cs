/*
 * Loads one Crystal Reports layout embedded in the assembly and exposes it as a typed report
 * document. The resource-name overrides tell the ReportClass base which embedded .rpt to load.
 * Each Section property returns one entry of the loaded ReportDefinition.Sections by fixed
 * position, eleven in all (indexes 0 to 10). CachedBancadaReport builds instances of this class in
 * its CreateReport method.
 */
namespace Cydebex.Siscam.Relatorios
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    public class BancadaReport : ReportClass
    {
        
        public BancadaReport()
        {
        }
        
        /// <summary>
        /// The setter discards any assigned value, so the layout this class loads cannot be
        /// redirected at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "BancadaReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Always reports true, and assignments are ignored.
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
        /// Must equal the manifest name of the embedded layout, which is the namespace prefix plus
        /// the file name. If the .rpt file is moved or the namespace is renamed without updating
        /// this string, the base class cannot find the resource.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Cydebex.Siscam.Relatorios.BancadaReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Browsable(false) and Hidden keep these section accessors out of the property grid and
        /// out of designer-generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Sections are addressed by position, not by name, so each index must match the
                // section order of the .rpt layout. Reordering or removing a section in the layout
                // shifts what every accessor below returns.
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
        public Section DetailSection1
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3
        {
            get
            {
                // Names do not follow positions: DetailSection3 reads index 7 and DetailSection2
                // reads index 8, so choose an accessor by its index.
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
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                // Index 10 is the highest read here, so the layout must contain at least eleven
                // sections for every accessor to resolve.
                return this.ReportDefinition.Sections[10];
            }
        }
    }
}
