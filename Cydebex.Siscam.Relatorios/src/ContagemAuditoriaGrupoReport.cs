/*
 * Exposes the embedded grouped audit-count layout as a typed ReportClass. The engine locates the
 * .rpt through ResourceName and FullResourceName, and both ignore assignment. Eight Section
 * properties read ReportDefinition.Sections at positions 0 to 7, including one group header and
 * one group footer. Instances reach viewers through
 * CachedContagemAuditoriaGrupoReport.CreateReport.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Cydebex.Siscam.Relatorios
{
	public class ContagemAuditoriaGrupoReport : ReportClass
	{
		public ContagemAuditoriaGrupoReport()
		{
		}
		
		/// <summary>
		/// The file name of the embedded layout. Setting it has no effect.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "ContagemAuditoriaGrupoReport.rpt";
			}
			set
			{
				// Method intentionally left empty.
			}
		}
        
		/// <summary>
		/// Fixed at true, and the setter ignores input.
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
		/// Must match the namespace and file name of the embedded .rpt for the engine to load the
		/// layout.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Cydebex.Siscam.Relatorios.ContagemAuditoriaGrupoReport.rpt";
			}
			set
			{
				// Method intentionally left empty.
			}
		}

        /// <summary>
        /// Kept out of the property grid and out of designer serialization. Positions follow the
        /// layout order, starting at 0.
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
		public Section ReportHeaderSection2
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

        /// <summary>
        /// The group header sits at index 3 and the group footer at index 5, with Section3 between
        /// them. Adding a second grouping level inserts sections and shifts every later index.
        /// </summary>
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				// Index 7 is the highest, so the layout must hold eight sections, or this getter
				// throws.
				return ReportDefinition.Sections[7];
			}
		}
	}
}
