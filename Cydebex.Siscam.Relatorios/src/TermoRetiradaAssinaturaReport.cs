/*
 * Wraps the embedded withdrawal-term layout in a ReportClass so code can create it directly and
 * address its sections by property. ResourceName and FullResourceName fix the resource the engine
 * loads, and their setters ignore input. The fourteen Section properties map names to positions 0
 * through 13 of ReportDefinition.Sections. This means the property order is tied to the section
 * order saved in the .rpt, and reordering the layout requires renumbering here.
 * CachedTermoRetiradaAssinaturaReport produces instances for viewers.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Cydebex.Siscam.Relatorios
{
	public class TermoRetiradaAssinaturaReport : ReportClass
	{
		public TermoRetiradaAssinaturaReport()
		{
		}
		
		/// <summary>
		/// The name of the embedded layout file. The setter discards any value.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "TermoRetiradaAssinaturaReport.rpt";
			}
			set
			{
				// Method intentionally left empty.
			}
		}
        
		/// <summary>
		/// True no matter what is assigned.
		/// </summary>
		public override bool NewGenerator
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

		/// <summary>
		/// This has to match the namespace plus file name under which the .rpt is embedded. A
		/// mismatch leaves the engine unable to find the layout.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Cydebex.Siscam.Relatorios.TermoRetiradaAssinaturaReport.rpt";
			}
			set
			{
				// Method intentionally left empty.
			}
		}

        /// <summary>
        /// The attributes keep these accessors out of the property grid and out of
        /// designer-generated code. Index 0 is the first section in the layout.
        /// </summary>
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				return ReportDefinition.Sections[0];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}

        /// <summary>
        /// After the two page headers this layout has a Section3 and six detail sections. That is
        /// why the indices run past those of the other documents.
        /// </summary>
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection5
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection6
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection4
		{
			get
			{
				// The detail sections are not numbered in index order: DetailSection4 sits at 8
				// and DetailSection1 at 11. This follows the order in the layout, not the names,
				// so look up a section by its property rather than by the digit in its name.
				return ReportDefinition.Sections[8];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection2
		{
			get
			{
				return ReportDefinition.Sections[9];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection3
		{
			get
			{
				return ReportDefinition.Sections[10];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection1
		{
			get
			{
				return ReportDefinition.Sections[11];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				// A section added or removed anywhere before this point shifts this index and
				// every later one.
				return ReportDefinition.Sections[12];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				// Index 13 is the highest, so the layout must contain fourteen sections. Any index
				// beyond the real count throws.
				return ReportDefinition.Sections[13];
			}
		}
	}
}
