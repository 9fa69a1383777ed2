/*
 * Gives typed access to the embedded Crystal Reports layout behind Quotation_FOBwithheader:
 * ReportClass loads the layout named by the overridden resource properties, and the read-only
 * properties below return its six sections and four parameter fields by fixed position.
 * CachedQuotation_FOBwithheader.CreateReport constructs this class and copies its own Site onto
 * it.
 */
namespace ExportERP.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Summary description for Quotation_FOBwithheader.
    /// </summary>
    public class Quotation_FOBwithheader : ReportClass
    {
        /// <summary>
        /// Does nothing itself; the layout is loaded by ReportClass through the resource names
        /// returned below.
        /// </summary>
        public Quotation_FOBwithheader()
        {
        }
        
        /// <summary>
        /// The setter discards whatever is assigned, so the resource name stays fixed.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Quotation_FOBwithheader.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always reports true; the empty setter ignores assignments.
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
        /// Built from the namespace plus the file name, as embedded resource names are, so moving
        /// or renaming the .rpt or the namespace without changing this string stops the layout from
        /// loading.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ExportERP.Report.Quotation_FOBwithheader.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are taken by position, so ReportFooterSection2 at index 4 lies between
                // Section4 and Section5, and reordering sections in the layout shifts what each
                // property returns.
                return (this.ReportDefinition.Sections[0]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return (this.ReportDefinition.Sections[1]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return (this.ReportDefinition.Sections[2]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return (this.ReportDefinition.Sections[3]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2
        {
            get
            {
                return (this.ReportDefinition.Sections[4]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return (this.ReportDefinition.Sections[5]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_invoiceno
        {
            get
            {
                // Parameters are also taken by position: 0 invoiceno, 1 loginfirmid, 2 mode, 3
                // ei_exciseintimationno. If the layout's parameter order changes, these getters
                // return a different field.
                return (this.DataDefinition.ParameterFields[0]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_loginfirmid
        {
            get
            {
                return (this.DataDefinition.ParameterFields[1]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_mode
        {
            get
            {
                return (this.DataDefinition.ParameterFields[2]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ei_exciseintimationno
        {
            get
            {
                return (this.DataDefinition.ParameterFields[3]);
            }
        }
    }
}
