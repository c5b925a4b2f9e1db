using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

#pragma warning disable 1591

namespace Cydebex.Siscam.Relatorios
{
    public class DocumentoTabuladoPorAutorReport : ReportClass
    {
        public DocumentoTabuladoPorAutorReport() {
        }

        public override string ResourceName {
            get { return "DocumentoTabuladoPorAutorReport.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "Cydebex.Siscam.Relatorios.DocumentoTabuladoPorAutorReport.rpt"; }
            set { }
        }

        #region Section Access

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1 {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1 {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection4 {
            get { return ReportDefinition.Sections[4]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 {
            get { return ReportDefinition.Sections[5]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3 {
            get { return ReportDefinition.Sections[6]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3 {
            get { return ReportDefinition.Sections[7]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection16 {
            get { return ReportDefinition.Sections[8]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection2 {
            get { return ReportDefinition.Sections[9]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1 {
            get { return ReportDefinition.Sections[10]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3 {
            get { return ReportDefinition.Sections[11]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 {
            get { return ReportDefinition.Sections[12]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2 {
            get { return ReportDefinition.Sections[13]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get { return ReportDefinition.Sections[14]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1 {
            get { return ReportDefinition.Sections[15]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get { return ReportDefinition.Sections[16]; }
        }
        #endregion
    }
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedDocumentoTabuladoPorAutorReport : Component, ICachedReport
    {
        public CachedDocumentoTabuladoPorAutorReport() {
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
            ReportDocument document = new DocumentoTabuladoPorAutorReport();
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
