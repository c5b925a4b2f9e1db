/*
 * Gives the report engine an ICachedReport component for TermoRetiradaAssinaturaReport. Its
 * caching settings are constants whose setters do nothing. CreateReport hands back a newly built
 * withdrawal-term document carrying this component's Site, and the customized cache key is always
 * null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Cydebex.Siscam.Relatorios
{
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedTermoRetiradaAssinaturaReport : Component, ICachedReport
	{
		public CachedTermoRetiradaAssinaturaReport()
		{
		}
        
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Always reports that the report may be cached. Assignments are ignored.
			get
			{
				return true;
			}
			set
			{
				// Method intentionally left empty.
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// Always false, so cached reports do not share database logon information.
				return false;
			}
			set
			{
				// Method intentionally left empty.
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// The cache lifetime is the library's default constant, and the setter discards
				// values.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				// Method intentionally left empty.
			}
		}
		
		public virtual ReportDocument CreateReport()
		{
			// A new document on every call, so the engine gets a fresh instance each time it asks.
			ReportDocument reportDoc = new TermoRetiradaAssinaturaReport();
			// The report inherits this component's Site, so a hosting designer or container sees
			// it in the same context.
			reportDoc.Site = this.Site;
			return reportDoc;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Always null, so requests contribute nothing to the cache key.
			string key = null;
			return key;
		}
	}
}
