/*
 * Adapts BancadaReport to the Crystal Reports ICachedReport contract, so a viewer can create the
 * report and keep it in its cache. Every getter returns a fixed value and every setter discards
 * its input. Cacheability, logon sharing and timeout therefore cannot be changed per instance.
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
    public class CachedBancadaReport : Component, ICachedReport
    {
        
        public CachedBancadaReport()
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
                // The timeout comes from the shared CachedReportConstants value, which all four
                // cached components use.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Builds a new report on every call and gives it this component's Site, so the report
        /// joins the same container as the component that created it.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            BancadaReport report = new BancadaReport();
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
