/*
 * Lets the Crystal Reports caching report source serve the user audit count report. The engine
 * reads the fixed settings below to decide how to cache, and calls CreateReport whenever it needs
 * a new report instance. Every setting is a constant, so the only state the wrapper carries is its
 * component site.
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
    /// The toolbox icon is the report.bmp resource from the assembly that defines ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedContagemAuditoriaUsuarioReport : Component, ICachedReport
    {
        public CachedContagemAuditoriaUsuarioReport()
        { }

        #region ICachedReport Members

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            // The setter ignores assignments, so every instance stays cacheable.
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
            // The timeout comes from CachedReportConstants, which every wrapper here shares;
            // assigning a value does nothing.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            // Builds a new report on each call and gives it this wrapper's site, which is null
            // when the wrapper isn't sited in a container.
            return new ContagemAuditoriaUsuarioReport { Site = this.Site };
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
