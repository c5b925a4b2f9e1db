/*
 * Adapts ComissaoReport to the Crystal Reports ICachedReport contract so a viewer can create and
 * cache it. All getters return constants and all setters discard their input. Cacheability, logon
 * sharing and timeout are therefore the same for every instance.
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
    public class CachedComissaoReport : Component, ICachedReport
    {
        
        public CachedComissaoReport()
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
                // Uses the shared CachedReportConstants timeout, the same value as the other
                // cached components.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Each call builds a separate ComissaoReport and copies this component's Site onto it, so
        /// the report shares its creator's container.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            ComissaoReport report = new ComissaoReport();
            report.Site = this.Site;
            return report;
        }
        
        /// <summary>
        /// Always returns null, so no custom cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
