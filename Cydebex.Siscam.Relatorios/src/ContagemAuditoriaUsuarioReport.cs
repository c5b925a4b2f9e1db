/*
 * Gives typed access to the ContagemAuditoriaUsuarioReport layout embedded in the assembly. The
 * base ReportClass loads the layout through the two resource-name overrides, and eight properties
 * map the layout's sections, at indexes 0 to 7, by fixed position. Unlike the other reports, no
 * cached source class is declared here.
 */
namespace Cydebex.Siscam.Relatorios
{
    
    
    /// <summary>
    /// Typed report with no fields; construction and loading rely entirely on the base class and
    /// the overrides below.
    /// </summary>
    public class ContagemAuditoriaUsuarioReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public ContagemAuditoriaUsuarioReport()
        {
        }
        
        /// <summary>
        /// Embedded file name; it must stay matched to the end of FullResourceName.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ContagemAuditoriaUsuarioReport.rpt";
            }
            // Setter ignores its value, so the layout cannot be swapped.
            set
            {
            }
        }
        
        public override bool NewGenerator
        {
            get
            {
                // Always true, and assignments are discarded.
                return true;
            }
            set
            {
            }
        }
        
        public override string FullResourceName
        {
            get
            {
                // Manifest name of the .rpt; a rename or move of that file must be mirrored here,
                // or the layout is not found.
                return "Cydebex.Siscam.Relatorios.ContagemAuditoriaUsuarioReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Index 0. The section properties are hidden from the property grid and from designer
        /// code, and each one is a fixed position in ReportDefinition.Sections.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                // GroupHeaderSection2 at index 3 and GroupFooterSection1 at index 5 enclose
                // Section3 at index 4, so the numerals in the names do not mark the order.
                return base.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 7 is the last position. Any change to the layout's section list shifts
                // these indexes, and they must be renumbered to keep each property on its section.
                return base.ReportDefinition.Sections[7];
            }
        }
    }
}
