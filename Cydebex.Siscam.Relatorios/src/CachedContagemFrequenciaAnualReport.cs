/*
 * Puts the yearly frequency count report behind the Crystal Reports caching report source. The
 * engine reads the constant settings to decide how to cache it and calls CreateReport when it
 * needs an instance. It then keys the cache itself, because GetCustomizedCacheKey supplies no key.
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
    /// The designer toolbox shows the report.bmp resource from the assembly that holds
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedContagemFrequenciaAnualReport : Component, ICachedReport
    {
        public CachedContagemFrequenciaAnualReport()
        { }

        #region ICachedReport Members

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            // The setter is empty, so caching stays on.
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            // Fixed at false; assignments change nothing.
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call yields a separate report carrying this wrapper's site, which is null
            // outside a container.
            return new ContagemFrequenciaAnualReport { Site = Site };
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
