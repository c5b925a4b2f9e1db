/*
 * Binds the session-summary layout, embedded in the assembly, to a strongly typed report and
 * exposes its thirteen sections by position. SessaoReport gives the report engine the resource
 * names it uses to find and load the layout. Its section properties read ReportDefinition.Sections
 * by fixed index, so they stay correct only while the layout keeps its section order.
 * CachedSessaoReport is the component a viewer or server holds: it answers the cache questions
 * with fixed values and builds a new SessaoReport on each CreateReport call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
	
namespace Cydebex.Siscam.Relatorios
{
	public class SessaoReport:ReportClass
	{	
		public SessaoReport()
		{
		}

		/// <summary>
		/// Must match the layout file name embedded in the assembly; rename the file and this
		/// string together.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "SessaoReport.rpt";
			}
			// Discards any value, so the report stays tied to this one layout.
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
			set
			{
				// do nothing!
			}
		}

		public override string FullResourceName
		{
			get
			{
				// The manifest name of an embedded file is the default namespace followed by the
				// file name, so moving the file or changing the namespace requires this string to
				// change too.
				return "Cydebex.Siscam.Relatorios.SessaoReport.rpt";
			}
			set
			{
				// do nothing!
			}
		}
		
		/// <summary>
		/// Hidden from the property grid and kept out of designer serialization, because the
		/// section comes from the loaded layout and isn't stored in code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Every accessor reads by position: adding, removing or reordering a section in
				// the layout shifts what each later property returns.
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
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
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
				// Names and positions differ in order. DetailSection4 reads index 7 while
				// DetailSection3 reads index 8, so match sections by index, not by the number in
				// the name.
				return this.ReportDefinition.Sections[7];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
		{
			get
			{
				return this.ReportDefinition.Sections[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
		{
			get
			{
				return this.ReportDefinition.Sections[9];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
		{
			get
			{
				return this.ReportDefinition.Sections[10];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[11];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[12];
			}
		}
	}

	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedSessaoReport : Component,ICachedReport
	{
		public CachedSessaoReport()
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
			{ }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// Always false, so cached instances don't share database logon information with
				// each other.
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
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{ }
		}
		
		public virtual ReportDocument CreateReport()
		{
			SessaoReport rptH = new SessaoReport();
			// Passing on the component's Site gives the report the same container; nothing here
			// keeps a reference to the report it builds.
			rptH.Site=this.Site;
			return rptH;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Ignores the request and always returns null, so no part of the cache key varies by
			// request.
			String key=null;

			return key;
		}	
	}
}
