/*
 * Binds the layout for a document slip's routing history to a strongly typed report with
 * twenty-two sections. Section properties read ReportDefinition.Sections at fixed positions 0
 * through 21. Their names don't say where they sit, so the index inside each getter is the only
 * reliable guide. CachedTramitacaoPapeletaReport presents the report as a component: it reports
 * fixed cache settings and, on each CreateReport call, builds a new TramitacaoPapeletaReport that
 * carries the component's Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
	
namespace Cydebex.Siscam.Relatorios
{
	/// <summary>
	/// The engine loads the layout through the names below, so the class and its embedded file stay
	/// paired only while these strings match the file.
	/// </summary>
	public class TramitacaoPapeletaReport:ReportClass
	{	
		public TramitacaoPapeletaReport()
		{
		}

		public override string ResourceName
		{
			get
			{
				// Short file name of the embedded layout; it must agree with the last part of
				// FullResourceName.
				return "TramitacaoPapeletaReport.rpt";
			}
			// Assignment has no effect, so no caller can point this class at a different layout.
			set
			{
				// do nothing!
			}
		}

		public override bool NewGenerator 
		{
			get
			{
				return true;
			}
			// Always true whatever is assigned.
			set
			{
				// do nothing!
			}
		}

		public override string FullResourceName
		{
			get
			{
				// Equals the default namespace plus the file name, which is how an embedded file's
				// manifest name is formed; a mismatch leaves the layout unfound.
				return "Cydebex.Siscam.Relatorios.TramitacaoPapeletaReport.rpt";
			}
			set
			{
				// do nothing!
			}
		}
		
		/// <summary>
		/// Browsable(false) keeps the section out of the property grid, and the Hidden
		/// serialization setting keeps designers from writing it into code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Each getter indexes the loaded layout's section list directly, so inserting a
				// section anywhere in the layout moves every later property onto the wrong
				// section.
				return this.ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
		{
			get
			{
				// There is no PageHeaderSection1 here; the only page header property reads index
				// 3.
				return this.ReportDefinition.Sections[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection8
		{
			get
			{
				// The detail sections run from index 5 to 19 in the order 8, 5, 4, 6, 12, 14, 13,
				// 10, 1, 15, 3, 16, 9, 7, 2. For example, DetailSection1 sits at index 13, not 5.
				return this.ReportDefinition.Sections[5];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
		{
			get
			{
				return this.ReportDefinition.Sections[7];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection6
		{
			get
			{
				return this.ReportDefinition.Sections[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection12
		{
			get
			{
				return this.ReportDefinition.Sections[9];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection14
		{
			get
			{
				return this.ReportDefinition.Sections[10];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection13
		{
			get
			{
				return this.ReportDefinition.Sections[11];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection10
		{
			get
			{
				return this.ReportDefinition.Sections[12];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
		{
			get
			{
				return this.ReportDefinition.Sections[13];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection15
		{
			get
			{
				return this.ReportDefinition.Sections[14];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
		{
			get
			{
				return this.ReportDefinition.Sections[15];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection16
		{
			get
			{
				return this.ReportDefinition.Sections[16];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection9
		{
			get
			{
				return this.ReportDefinition.Sections[17];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection7
		{
			get
			{
				return this.ReportDefinition.Sections[18];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
		{
			get
			{
				return this.ReportDefinition.Sections[19];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[20];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				// Index 21 is the highest position this class reads; the layout needs at least
				// twenty-two sections for every property to resolve.
				return this.ReportDefinition.Sections[21];
			}
		}
	}

	/// <summary>
	/// The toolbox icon is the report.bmp resource found next to the ExportOptions type.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedTramitacaoPapeletaReport : Component,ICachedReport
	{
		public CachedTramitacaoPapeletaReport()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				// Fixed at true; the empty setter means caching can't be turned off per instance.
				return true;
			}
			set
			{ }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// Fixed at false, so cached copies of this report don't share database logon
				// information.
				return false;
			}
			set
			{ }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// Uses the shared default timeout constant, so every cached report here expires on
				// the same schedule.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{ }
		}
		
		public virtual ReportDocument CreateReport()
		{
			TramitacaoPapeletaReport rptH = new TramitacaoPapeletaReport();
			// Each call returns a new report and keeps no reference to it, so the report's
			// lifetime is up to whoever receives it.
			rptH.Site=this.Site;
			return rptH;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// The request is never read and the result is always null, so cached entries can't be
			// told apart by anything in the request.
			String key=null;

			return key;
		}	
	}
}
