/*
 * Wraps one Crystal Reports layout embedded in the assembly as a typed report, and pairs it with a
 * component that gives new instances of that report to a report cache. The report class fixes the
 * resource names that the base ReportClass uses to find the layout. It then exposes the layout's
 * eighteen sections as properties, and each property reads one fixed position of
 * ReportDefinition.Sections. The cached class keeps no state. Each CreateReport call builds a new
 * report and passes on this component's Site, and every caching setting is a constant.
 */
namespace Cydebex.Siscam.Relatorios
{
    
    
    /// <summary>
    /// Typed report whose behaviour comes entirely from the overrides below and the inherited
    /// ReportClass; it declares no fields, so every instance starts from the same embedded layout.
    /// </summary>
    public class TramitacaoAgrupadaPorDestinatarioReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Nothing is set up here: the layout is located through the resource-name overrides, not
        /// through constructor arguments.
        /// </summary>
        public TramitacaoAgrupadaPorDestinatarioReport()
        {
        }
        
        /// <summary>
        /// Short file name of the embedded layout; it must name the same file as FullResourceName,
        /// which adds the namespace prefix to it.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "TramitacaoAgrupadaPorDestinatarioReport.rpt";
            }
            // The setter throws its value away, so assigning ResourceName never changes which
            // layout is loaded.
            set
            {
            }
        }
        
        /// <summary>
        /// Always true, and the empty setter means callers cannot turn it off.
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
        /// Manifest name of the embedded .rpt, which is the namespace followed by the file name;
        /// renaming the layout file or moving it into another folder changes that manifest name,
        /// and the layout is no longer found unless this string is changed with it.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Cydebex.Siscam.Relatorios.TramitacaoAgrupadaPorDestinatarioReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Every section property returns the section at a fixed position in
        /// ReportDefinition.Sections, so the index, not the property name, decides which part of
        /// the layout you get; these two attributes hide the property from the property grid and
        /// keep the designer from writing code for it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Index 0 is the first section of the layout; the eighteen properties cover
                // indexes 0 to 17 with no gaps.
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
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                // The names and positions disagree here: PageHeaderSection2 is index 3 and
                // PageHeaderSection1 is index 4, so pick a section by its property, not by the
                // numeral in its name.
                return base.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection7
        {
            get
            {
                // Indexes 5 to 9 hold the five group header sections in the name order 7, 1, 2, 3,
                // 6; GroupHeaderSection7 comes first even though its numeral is the highest.
                return base.ReportDefinition.Sections[5];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[7];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get
            {
                return base.ReportDefinition.Sections[8];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection6
        {
            get
            {
                return base.ReportDefinition.Sections[9];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection9
        {
            get
            {
                // Indexes 10 to 13 are the four detail sections, in the name order 9, 2, 5, 3.
                return base.ReportDefinition.Sections[10];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
        {
            get
            {
                return base.ReportDefinition.Sections[11];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
        {
            get
            {
                return base.ReportDefinition.Sections[12];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
        {
            get
            {
                return base.ReportDefinition.Sections[13];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                // Indexes 14 and 15 are the two group footer sections, and they come after all the
                // detail sections.
                return base.ReportDefinition.Sections[14];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                return base.ReportDefinition.Sections[15];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[16];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 17 is the last section. Adding, removing or reordering sections in the
                // .rpt shifts every later position, so these properties stop pointing at the
                // sections their names suggest until the indexes are renumbered to match.
                return base.ReportDefinition.Sections[17];
            }
        }
    }
    
    /// <summary>
    /// The class is a Component so that it can sit on a designer surface and receive a Site; its
    /// toolbox icon is the report.bmp resource in the assembly that defines ExportOptions.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedTramitacaoAgrupadaPorDestinatarioReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        /// <summary>
        /// No state to set up: every setting below is a constant, and reports are created only on
        /// demand.
        /// </summary>
        public CachedTramitacaoAgrupadaPorDestinatarioReport()
        {
        }
        
        /// <summary>
        /// Always true, and the setter ignores assignments, so this source always declares itself
        /// cacheable.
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
        /// Always false; assigning true has no effect.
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
        /// Uses the library's default timeout constant, and the setter discards any other TimeSpan.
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
        /// Builds a new report on every call instead of reusing one, so no two callers share a
        /// document. Copying Site gives the report the same container as this component, and that
        /// Site is null when the component has not been sited.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            TramitacaoAgrupadaPorDestinatarioReport report = new TramitacaoAgrupadaPorDestinatarioReport();
            report.Site = this.Site;
            return report;
        }
        
        /// <summary>
        /// Returns null for every request and never reads the request context, so no key specific
        /// to a request is ever supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
