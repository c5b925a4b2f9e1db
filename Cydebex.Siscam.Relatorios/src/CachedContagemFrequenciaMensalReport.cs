/*
 * Serves the monthly frequency count report through the Crystal Reports caching report source. The
 * engine consults the constant settings for caching and calls CreateReport whenever it needs a
 * report. Because the wrapper keeps nothing but its component site, any instance behaves the same.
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
    /// The toolbox icon is taken from the report.bmp resource in the assembly defining
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedContagemFrequenciaMensalReport : Component, ICachedReport
    {
        public CachedContagemFrequenciaMensalReport()
        { }

        #region ICachedReport Members

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            // Assignments are ignored, so the report is always offered for caching.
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
            // The timeout is the one shared through CachedReportConstants; the setter does
            // nothing.
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            // Makes a new report per call and gives it this component's site, null when the
            // wrapper isn't sited.
            return new ContagemFrequenciaMensalReport { Site = Site };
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
