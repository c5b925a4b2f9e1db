/*
 * Exposes the date count report to the Crystal Reports caching report source. The engine reads the
 * constant settings here to cache the report and calls CreateReport for each new instance. The
 * only state the wrapper holds is its component site, which it passes on to every report.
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
    /// The toolbox icon is loaded from report.bmp in the assembly that defines ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedContagemDataReport : Component, ICachedReport
    {
        public CachedContagemDataReport()
        { }

        #region ICachedReport Members

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            // Empty setter: the report is always cacheable.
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
            // Uses the timeout shared through CachedReportConstants; setting a value has no
            // effect.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            // Creates a new report on every call, sharing this component's site; the site stays
            // null unless the wrapper is sited.
            return new ContagemDataReport { Site = Site };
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
