/*
 * Presents ProtocoloTabuladoReport to the report engine as an ICachedReport component. The caching
 * answers are constant and their setters are no-ops. CreateReport returns a new protocol document
 * sited like this component, and GetCustomizedCacheKey returns null.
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
	public class CachedProtocoloTabuladoReport : Component, ICachedReport
	{
		public CachedProtocoloTabuladoReport()
		{
		}
        
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Always true, whatever value is assigned.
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
				// Always false, so database logon details are not shared between cached reports.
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
				// Uses the library's default timeout constant. Assigned values are discarded.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				// Method intentionally left empty.
			}
		}
        
		public virtual ReportDocument CreateReport()
		{
			// A fresh instance per call, so callers never share state through this factory.
			ReportDocument reportDoc = new ProtocoloTabuladoReport();
			// Passing Site on gives the report the same hosting container as this component.
			reportDoc.Site = this.Site;
			return reportDoc;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Null for every request, so no part of the request enters the cache key.
			string key = null;
			return key;
		}
	}
}
