/*
 * Wraps AssinaturaDigitalTabuladoReport as an ICachedReport component that the report engine
 * queries about caching. IsCacheable, ShareDBLogonInfo and CacheTimeOut are fixed answers, and
 * setting them is ignored. CreateReport builds a fresh document that carries this component's
 * Site.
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
	public class CachedAssinaturaDigitalTabuladoReport : Component, ICachedReport
	{
		public CachedAssinaturaDigitalTabuladoReport()
		{
		}
        
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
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
				// Always false, so database logon details are not shared through the cache.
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
				// The cache lifetime is the library's default constant, and an assigned value is
				// discarded.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				// Method intentionally left empty.
			}
		}
		
		public virtual ReportDocument CreateReport()
		{
			// Each call creates a new document, so two callers of this method never receive the
			// same instance.
			ReportDocument reportDoc = new AssinaturaDigitalTabuladoReport();
			// Copying Site gives the report the same container or designer context as this
			// component.
			reportDoc.Site = this.Site;
			return reportDoc;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Always null, so nothing from the request is used to build the cache key.
			string key = null;
			return key;
		}
	}
}
