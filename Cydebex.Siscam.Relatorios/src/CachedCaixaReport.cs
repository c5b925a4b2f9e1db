/*
 * Lets a report viewer create CaixaReport through the Crystal Reports ICachedReport contract and
 * cache the result. Every property returns a fixed value and every setter ignores its input. The
 * cache behavior is therefore the same for every instance.
 */
namespace Cydebex.Siscam.Relatorios
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCaixaReport : Component, ICachedReport
    {
        
        public CachedCaixaReport()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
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
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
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
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout is the shared CachedReportConstants default that all four cached
                // components use.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Creates a new CaixaReport on each call and passes this component's Site on, so the
        /// report belongs to the same container as its creator.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            CaixaReport report = new CaixaReport();
            report.Site = this.Site;
            return report;
        }
        
        /// <summary>
        /// Always returns null, so no request-specific key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
