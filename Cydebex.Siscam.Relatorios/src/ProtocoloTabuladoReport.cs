/*
 * Binds the embedded protocol layout to a typed ReportClass whose named properties pick its
 * sections. ResourceName and FullResourceName tell the engine which .rpt resource to load, and
 * their setters discard values. Every Section accessor indexes ReportDefinition.Sections by
 * position, running from 0 to 11. CachedProtocoloTabuladoReport creates instances of this class
 * through CreateReport.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Cydebex.Siscam.Relatorios
{
	public class ProtocoloTabuladoReport : ReportClass
	{
		public ProtocoloTabuladoReport()
		{
		}
		
		/// <summary>
		/// The engine uses this file name to find the embedded layout. Setting it changes nothing.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "ProtocoloTabuladoReport.rpt";
			}
			set
			{
				// Method intentionally left empty.
			}
		}
        
		/// <summary>
		/// The getter is hard-coded to true, and the setter discards the value.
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
		/// The namespace-qualified resource name. It must follow any change to the namespace or the
		/// .rpt file name, or the layout cannot be located.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Cydebex.Siscam.Relatorios.ProtocoloTabuladoReport.rpt";
			}
			set
			{
				// Method intentionally left empty.
			}
		}

        /// <summary>
        /// Hidden from the property grid and from designer serialization. The positions follow the
        /// .rpt section order, and index 0 is the first section.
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

        /// <summary>
        /// This layout has one more detail section than the signature sheet, so from DetailSection2
        /// on every index is one higher than there.
        /// </summary>
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection2
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection1
		{
			get
			{
				return ReportDefinition.Sections[8];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				// Inserting or removing a section in the layout means renumbering this and every
				// later index.
				return ReportDefinition.Sections[9];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection1
		{
			get
			{
				return ReportDefinition.Sections[10];
			}
		}

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				// The highest index is 11, so the layout needs twelve sections. A shorter layout
				// makes this getter throw.
				return ReportDefinition.Sections[11];
			}
		}
	}
}
