/*
 * Gives typed access to the UsuarioReport layout embedded in the assembly, plus a component that
 * offers it as a cacheable report source. The base ReportClass finds the layout through the two
 * resource-name overrides. Twelve properties then hand out the layout's sections by fixed
 * position, indexes 0 to 11. The cached class builds a separate UsuarioReport for each
 * CreateReport call and gives it this component's Site; its caching settings are constants whose
 * setters do nothing.
 */
namespace Cydebex.Siscam.Relatorios
{
    
    
    /// <summary>
    /// Typed report with no fields; everything it knows about its layout comes from the overrides
    /// and the inherited base class.
    /// </summary>
    public class UsuarioReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// The empty constructor leaves loading to the base class, which uses the resource names
        /// below.
        /// </summary>
        public UsuarioReport()
        {
        }
        
        /// <summary>
        /// Bare file name of the embedded layout; keep it matching the file name at the end of
        /// FullResourceName.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "UsuarioReport.rpt";
            }
            // Ignored setter: the layout name cannot be changed at run time.
            set
            {
            }
        }
        
        /// <summary>
        /// Returns true on every read; writes are dropped.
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
        /// Namespace-qualified manifest name of UsuarioReport.rpt; it must change together with any
        /// rename or move of that file, or the layout is not found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Cydebex.Siscam.Relatorios.UsuarioReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Section at index 0. All section properties here are hidden from the property grid and
        /// kept out of designer-generated code, and each one relies on the layout keeping its
        /// sections in the same order.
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
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                // PageHeaderSection1 is index 3 and PageHeaderSection2 is index 4, the same order
                // as their numerals.
                return base.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
        {
            get
            {
                // Indexes 6 to 9 hold the four detail sections in the name order 1, 3, 2, 4, so
                // DetailSection3 comes before DetailSection2 in the layout.
                return base.ReportDefinition.Sections[6];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
        {
            get
            {
                return base.ReportDefinition.Sections[7];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
        {
            get
            {
                return base.ReportDefinition.Sections[8];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
        {
            get
            {
                return base.ReportDefinition.Sections[9];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[10];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 11 is the last section. A section added to or removed from the .rpt shifts
                // the positions after it, and then these properties return neighbouring sections
                // until they are renumbered.
                return base.ReportDefinition.Sections[11];
            }
        }
    }
    
    /// <summary>
    /// ICachedReport component for UsuarioReport; as a Component it can be sited by a designer, and
    /// its toolbox icon is report.bmp from the ExportOptions assembly.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedUsuarioReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        /// <summary>
        /// Nothing to initialize: no fields, and every value below is a constant.
        /// </summary>
        public CachedUsuarioReport()
        {
        }
        
        /// <summary>
        /// Always true; assignments have no effect.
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
        /// Always false, so the value a caller sets is lost.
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
        /// Fixed to the library's default timeout constant.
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
        /// A fresh UsuarioReport for each call, so cached or concurrent uses never share one
        /// document. The Site is copied from this component and is null when it is not sited.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            UsuarioReport report = new UsuarioReport();
            report.Site = this.Site;
            return report;
        }
        
        /// <summary>
        /// Always null; the request argument is never read, so every request gets the same lack of
        /// a custom key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
