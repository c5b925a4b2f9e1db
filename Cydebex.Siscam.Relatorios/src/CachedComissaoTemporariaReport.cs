/*
 * Adapts ComissaoTemporariaReport to the Crystal Reports ICachedReport contract, so a viewer can
 * create the report and keep it in its cache. Every getter returns a constant and every setter
 * discards its input. Cache behavior therefore cannot be changed per instance.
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
    public class CachedComissaoTemporariaReport : Component, ICachedReport
    {
        
        public CachedComissaoTemporariaReport()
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
                // Always false, and assignments are ignored.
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
                // Shares the CachedReportConstants default timeout with the other three cached
                // components.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Creates a new report on every call and hands it this component's Site, so the report
        /// lives in the same container as its creator.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            ComissaoTemporariaReport report = new ComissaoTemporariaReport();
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
