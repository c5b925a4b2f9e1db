/*
 * Ties a Crystal Reports layout that is embedded as a resource to a typed ReportClass, so callers
 * can create it with new and reach its sections by name. The engine finds the layout through
 * ResourceName and FullResourceName. Each Section property reads ReportDefinition.Sections by a
 * fixed position, so the order of the properties must match the section order stored in the .rpt.
 * Instances for viewers come from CachedAssinaturaDigitalTabuladoReport.CreateReport.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Cydebex.Siscam.Relatorios
{
	public class AssinaturaDigitalTabuladoReport : ReportClass
	{
		public AssinaturaDigitalTabuladoReport()
		{
		}
		
		/// <summary>
		/// The short file name of the embedded layout. Assigning to it has no effect, so it always
		/// returns this name.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "AssinaturaDigitalTabuladoReport.rpt";
			}
			set
			{
				// Method intentionally left empty.
			}
		}
		
		/// <summary>
		/// Always reports true, and assignments are ignored.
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
		/// The namespace-qualified resource name. It has to stay in step with the namespace and
		/// file name of the embedded .rpt, because a rename of either would leave this string
		/// pointing at nothing.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Cydebex.Siscam.Relatorios.AssinaturaDigitalTabuladoReport.rpt";
			}
			set
			{
				// Method intentionally left empty.
			}
		}

        /// <summary>
        /// Browsable(false) and Hidden keep these section accessors out of the property grid and
        /// out of designer serialization. The index 0 here is the first section of the layout.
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

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection3
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection16
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection1
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				// If sections are added, removed or reordered in the .rpt, every index from that
				// point on must be shifted. Otherwise these properties return the wrong section.
				return ReportDefinition.Sections[8];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection1
		{
			get
			{
				return ReportDefinition.Sections[9];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				// Index 10 is the last of eleven positions, so the layout must hold at least
				// eleven sections. An index past the end throws.
				return ReportDefinition.Sections[10];
			}
		}
	}
}
