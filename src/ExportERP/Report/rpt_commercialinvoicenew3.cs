/*
 * Wraps a second Crystal Reports layout, embedded as rpt_commercialinvoicenew3.rpt, in typed
 * accessors and a cache component. rpt_commercialinvoicenew3 exposes seven sections as positional
 * lookups and five parameter fields at indexes 0 to 4, with no ecgc year or month parameters.
 * Cachedrpt_commercialinvoicenew3 produces a new rpt_commercialinvoicenew3 on each CreateReport
 * call. It declares that report cacheable with the default key and timeout and with unshared logon
 * details.
 */
namespace ExportERP.Report
{


    /// <summary>
    /// Summary description for rpt_commercialinvoicenew3.
    /// </summary>
    public class rpt_commercialinvoicenew3 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rpt_commercialinvoicenew3()
        {
        }
        /// <summary>
        /// Fixed file name of the embedded layout; writes are discarded.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rpt_commercialinvoicenew3.rpt";
            }
            set
            {
                // do nothing
            }
        }
        /// <summary>
        /// Constant true; the empty setter makes assignment a no-op.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        /// <summary>
        /// Full manifest name, made of the namespace plus the file name. It has to equal the name
        /// under which the .rpt is embedded, so renaming or moving the file means editing this
        /// string.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ExportERP.Report.rpt_commercialinvoicenew3.rpt";
            }
            set
            {
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1  {
            // Sections are reached by zero-based index into ReportDefinition.Sections, from
            // Section1 at 0 through PageFooterSection2 at 6. These properties stay correct only
            // while the .rpt keeps seven sections in this order, and reading one past the last
            // section fails.
            get
            {
                return this.ReportDefinition.Sections[0];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2  {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3  {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4  {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1  {
            get
            {
                // Index 4 is the report footer, placed before Section5 at index 5, so names and
                // indexes do not line up one to one.
                return this.ReportDefinition.Sections[4];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5  {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2  {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.  IParameterField Parameter_mode  {
            get
            {
                // This is the first of five parameter fields. Like the others it is found by
                // position in DataDefinition.ParameterFields, so reordering parameters in the .rpt
                // makes each property return a different field.
                return this.DataDefinition.ParameterFields[0];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.  IParameterField Parameter_custominvoiceno  {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.  IParameterField Parameter_loginfirmid  {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.  IParameterField Parameter_printmode  {
            get
            {
                // Indexes 0 to 3 match the packing-list report's first four parameters: mode,
                // custominvoiceno, loginfirmid and printmode.
                return this.DataDefinition.ParameterFields[3];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.  IParameterField Parameter_subrep_custominvoice_custominvoiceno  {
            get
            {
                // This is the last accessor, at index 4. Values set through it go to whatever
                // parameter holds that slot in the .rpt.
                return this.DataDefinition.ParameterFields[4];
            }
        }
    }

    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedrpt_commercialinvoicenew3 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        public Cachedrpt_commercialinvoicenew3() {
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            get {
                // Marks generated reports as cacheable; the empty setter keeps it true.
                return true;
            }
            set {
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Database logon information is not shared between cached copies, and the setter
                // cannot change this value.
                return false;
            }
            set {
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // Falls back to the library's default cache timeout.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        /// <summary>
        /// Returns a newly constructed report each time and hands it this component's Site, which
        /// is null when the component is not sited.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            rpt_commercialinvoicenew3 rpt = new rpt_commercialinvoicenew3();
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            // Returning null to indicate using default cache key.
            return key;
        }
    }
}
