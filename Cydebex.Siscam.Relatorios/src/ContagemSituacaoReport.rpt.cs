/*
 * Binds the status count layout, embedded as a .rpt resource, to a typed ReportClass that the
 * engine loads by its constant resource names. Eight section properties read the loaded
 * ReportDefinition.Sections by position: two report headers, Section1, Section2, the page header,
 * then Section3 through Section5. No state lives here; each property returns a constant or a
 * section of the definition.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Cydebex.Siscam.Relatorios
{
    public class ContagemSituacaoReport : ReportClass
    {
        public ContagemSituacaoReport()
        {
        }
        
        /// <summary>
        /// Embedded file name; the setter ignores assignments, so it can't be changed at runtime.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ContagemSituacaoReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always true, as the setter does nothing.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Must equal the manifest name of the embedded .rpt, namespace followed by file name, so
        /// renaming or moving the file requires editing this string.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Cydebex.Siscam.Relatorios.ContagemSituacaoReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Sections are fetched by constant index, so each property returns whatever section
        /// occupies that position. Altering the order or number of sections in the layout shifts
        /// what the later properties give back.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// The names run backwards here: ReportHeaderSection2 is index 0 and ReportHeaderSection1
        /// is index 1.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// The page header is at index 4, after Section1 and Section2.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Index 7 is the last of the eight positions this class exposes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[7];
            }
        }
    }
}
