/*
 * Serves ContagemAuditoriaGrupoReport to the report engine as a cacheable component. IsCacheable,
 * ShareDBLogonInfo and CacheTimeOut return constants, and setting them does nothing. CreateReport
 * builds a new audit-count document sited like this component, and GetCustomizedCacheKey supplies
 * no key.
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
	public class CachedContagemAuditoriaGrupoReport : Component, ICachedReport
	{
		public CachedContagemAuditoriaGrupoReport()
		{
		}
        
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				// True whatever is assigned, so the engine may always cache this report.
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
				// Always false, so database logon details stay per report.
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
				// Takes the library's default timeout. Assigning a different value has no effect.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				// Method intentionally left empty.
			}
		}
        
		public virtual ReportDocument CreateReport()
		{
			// Each call builds a separate document, so cached copies never share an instance
			// created here.
			ReportDocument reportDoc = new ContagemAuditoriaGrupoReport();
			// Copying Site places the report in the same container or designer context as this
			// component.
			reportDoc.Site = this.Site;
			return reportDoc;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Null for every request, so nothing from the request becomes part of the cache key.
			string key = null;
			return key;
		}
	}
}
