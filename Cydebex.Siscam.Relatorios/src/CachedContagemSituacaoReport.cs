/*
 * Makes the status count report available to the Crystal Reports caching report source. The engine
 * reads the fixed settings to decide how to cache and calls CreateReport for each new instance. It
 * generates the cache key on its own, since no custom key is supplied.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace Cydebex.Siscam.Relatorios
{
    /// <summary>
    /// The toolbox icon comes from the report.bmp resource of the assembly that defines
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedContagemSituacaoReport : Component, ICachedReport
    {
        public CachedContagemSituacaoReport()
        { }

        #region ICachedReport Members

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            // The empty setter keeps the report cacheable no matter what is assigned.
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            // Uses the timeout shared by all wrappers through CachedReportConstants; assignments
            // have no effect.
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            // Returns a new report on every call, carrying this component's site, which is null
            // unless the wrapper is sited.
            return new ContagemSituacaoReport { Site = Site };
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            //
            // The key that is returned will be used for caching the instance
            // of the report based on your defined cache settings.
            //
            // Returning null will have the system generate a key which means
            // no customizing is done.

            return null;
        }
        #endregion

    }
}
