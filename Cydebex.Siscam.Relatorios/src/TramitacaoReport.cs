/*
 * Binds the layout for a bill's routing history to a strongly typed report and exposes its twenty
 * sections in layout order. TramitacaoReport supplies the resource names the engine uses to load
 * the embedded layout. It maps each section property to a fixed position in
 * ReportDefinition.Sections. Six group headers precede six detail sections and a single group
 * footer. CachedTramitacaoReport wraps the report as a component with fixed cache settings, and it
 * creates a new TramitacaoReport, sharing its own Site, whenever CreateReport is called.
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
	/// Section properties depend on the order of sections in the embedded layout; editing that
	/// order means updating the indexes below to match.
	/// </summary>
	public class TramitacaoReport:ReportClass
	{	
		public TramitacaoReport()
		{
		}

		public override string ResourceName
		{
			get
			{
				// Must equal the embedded layout's file name.
				return "TramitacaoReport.rpt";
			}
			// The value is thrown away, so the layout can't be swapped at run time through this
			// property.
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
				// Formed from the default namespace and the file name, as embedded resources are
				// named; it has to change whenever either of those does.
				return "Cydebex.Siscam.Relatorios.TramitacaoReport.rpt";
			}
			set
			{
				// do nothing!
			}
		}
		
		/// <summary>
		/// Not shown in the property grid and not written out by designers, since the section
		/// belongs to the loaded layout.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Positions are fixed in code: a section added before this one in the layout makes
				// every accessor return its neighbour.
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
				// The two page headers are swapped against their names: PageHeaderSection2 reads
				// index 3 and PageHeaderSection1 reads index 4.
				return this.ReportDefinition.Sections[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				// Group headers take indexes 5 to 10 in the order 1, 2, 5, 4, 3, 6. For example,
				// GroupHeaderSection3 is at index 9 and GroupHeaderSection5 is at index 7.
				return this.ReportDefinition.Sections[5];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5
		{
			get
			{
				return this.ReportDefinition.Sections[7];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
		{
			get
			{
				return this.ReportDefinition.Sections[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
		{
			get
			{
				return this.ReportDefinition.Sections[9];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection6
		{
			get
			{
				return this.ReportDefinition.Sections[10];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection9
		{
			get
			{
				// Detail sections take indexes 11 to 16 in the order 9, 1, 2, 5, 3, 4, so
				// DetailSection9 comes first and DetailSection4 comes last.
				return this.ReportDefinition.Sections[11];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
		{
			get
			{
				return this.ReportDefinition.Sections[12];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
		{
			get
			{
				return this.ReportDefinition.Sections[13];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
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
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
		{
			get
			{
				return this.ReportDefinition.Sections[16];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get
			{
				// The only group footer property, at index 17, directly after the last detail
				// section.
				return this.ReportDefinition.Sections[17];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[18];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				// Index 19 is the last position read; a layout with fewer than twenty sections
				// leaves this accessor without a section.
				return this.ReportDefinition.Sections[19];
			}
		}
	}

	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedTramitacaoReport : Component,ICachedReport
	{
		public CachedTramitacaoReport()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				// Always true; assigning false does nothing.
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
				// Always false, so cached instances keep their database logon information
				// separate.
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
				// Taken from the shared default constant rather than set per report.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{ }
		}
		
		public virtual ReportDocument CreateReport()
		{
			TramitacaoReport rptH = new TramitacaoReport();
			// The new report gets this component's Site, and each call yields a separate instance
			// that this class doesn't keep.
			rptH.Site=this.Site;
			return rptH;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Never uses the request and always returns null, so the cache key has no
			// request-specific part.
			String key=null;

			return key;
		}	
	}
}
