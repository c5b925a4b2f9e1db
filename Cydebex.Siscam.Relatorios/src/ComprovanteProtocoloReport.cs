/*
 * Gives typed access to the ComprovanteProtocoloReport layout embedded in the assembly, and serves
 * it as a cacheable report source. The report class supplies the resource names the base
 * ReportClass needs to load the layout, and it exposes eight sections, at indexes 0 to 7, by
 * position. The companion component builds a new report per CreateReport call, passes its Site
 * along, and answers the cache's questions with constants.
 */
namespace Cydebex.Siscam.Relatorios
{
    
    
    /// <summary>
    /// Typed report without fields; the embedded layout named below is all that distinguishes it
    /// from the base class.
    /// </summary>
    public class ComprovanteProtocoloReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public ComprovanteProtocoloReport()
        {
        }
        
        /// <summary>
        /// File name of the embedded layout, repeated with the namespace in FullResourceName; the
        /// two must stay in step.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ComprovanteProtocoloReport.rpt";
            }
            // Setter does nothing, so the name stays fixed.
            set
            {
            }
        }
        
        /// <summary>
        /// Constant true; writes are ignored.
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
        /// Manifest name used to locate the .rpt; renaming or moving that file requires changing
        /// this string, or loading fails to find the layout.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Cydebex.Siscam.Relatorios.ComprovanteProtocoloReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Index 0. These section properties are positional lookups, hidden from the property grid
        /// and from designer serialization; none of them is named as a header or footer.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                // Section3 at index 2 comes just before the three detail sections.
                return base.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
        {
            get
            {
                // Indexes 3 to 5 are the detail sections 4, 5 and 6, in that order.
                return base.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection6
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 7 is the last section. Changing how many sections the layout has, or their
                // order, moves these positions, and the indexes must follow.
                return base.ReportDefinition.Sections[7];
            }
        }
    }
    
    /// <summary>
    /// Sited component implementing ICachedReport for ComprovanteProtocoloReport, with report.bmp
    /// from the ExportOptions assembly as its toolbox icon.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedComprovanteProtocoloReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedComprovanteProtocoloReport()
        {
        }
        
        /// <summary>
        /// Always reports true; the setter discards input.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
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
        /// Logon information is never shared; the value is constant false.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// The default timeout constant, whatever a caller assigns.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Returns a separate report on every call and copies this component's Site onto it, which
        /// is null if the component is unsited.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            ComprovanteProtocoloReport report = new ComprovanteProtocoloReport();
            report.Site = this.Site;
            return report;
        }
        
        /// <summary>
        /// Null for any request; the request context plays no part in the key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
