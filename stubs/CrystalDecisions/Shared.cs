/*
 * Stand-in for the Crystal Reports shared types (CrystalDecisions.Shared) and report sources
 * (CrystalDecisions.ReportSource): the renderer is not rebuilt here, these are only the types the
 * program names. ExportOptions and RequestContext appear only in designer attributes and
 * signatures; PageMargins carries the margins in twips.
 */
using System;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        RichText,
        WordForWindows,
        Excel,
        PortableDocFormat,
        HTML40,
        Text,
        ExcelWorkbook,
        Xml
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }

    public struct PageMargins
    {
        public PageMargins(int leftMargin, int topMargin, int rightMargin, int bottomMargin)
        {
            this.leftMargin = leftMargin;
            this.topMargin = topMargin;
            this.rightMargin = rightMargin;
            this.bottomMargin = bottomMargin;
        }

        public int leftMargin;
        public int topMargin;
        public int rightMargin;
        public int bottomMargin;
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }

        bool ShareDBLogonInfo { get; set; }

        TimeSpan CacheTimeOut { get; set; }

        ReportDocument CreateReport();

        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}
