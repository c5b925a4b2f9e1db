using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

#pragma warning disable 1591

namespace Cydebex.Siscam.Relatorios
{
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedProcessoTabuladoReport : Component, ICachedReport
    {
        public CachedProcessoTabuladoReport() {
        }

        /// <summary>
        ///   Gets a value indicating whether the report source is "shareable." 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get { return true; }
            set { }
        }

        /// <summary>
        ///   Gets a value indicating whether the the underlying report source's logon information should
        ///   be shared with objects sharing this cachekey.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get { return false; }
            set { }
        }

        /// <summary>
        ///   Gets a value indicating how often, in minutes, the ReportSource
        ///   object should re-create a report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        /// <summary>
        ///   Creates the report.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            ReportDocument document = new ProcessoTabuladoReport();
            document.Site = Site;

            return document;
        }

        /// <summary>
        ///   Gets the ReportSource object's customized cache key.
        /// </summary>
        /// <param name="request">The RequestContext object used.</param>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}
