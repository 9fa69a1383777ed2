/*
 * Binds one Crystal Reports layout, compiled into the assembly as an embedded .rpt, to typed C#
 * access and to the report cache. rpt_commercialinvoice_cum_packinglistnew3 names that resource
 * and hands out seven sections and seven parameter fields by fixed position, so each accessor is
 * right only while the .rpt keeps the same order. Cachedrpt_commercialinvoice_cum_packinglistnew3
 * is the component asked for a report. Its CreateReport builds a fresh report object on each call,
 * and its settings mark the result cacheable under the default key and timeout without shared
 * database logon.
 */
namespace ExportERP.Report
{


    /// <summary>
    /// Summary description for rpt_commercialinvoice_cum_packinglistnew3.
    /// </summary>
    public class rpt_commercialinvoice_cum_packinglistnew3 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rpt_commercialinvoice_cum_packinglistnew3()
        {
        }
        /// <summary>
        /// The short file name of the layout. The setter drops any value, so the name cannot be
        /// changed at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rpt_commercialinvoice_cum_packinglistnew3.rpt";
            }
            set
            {
                // do nothing
            }
        }
        /// <summary>
        /// Fixed at true; assigning it has no effect.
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
        /// Namespace-qualified name of the embedded .rpt resource. The ExportERP.Report prefix plus
        /// the file name has to match how the file is embedded, and the setter ignores new values.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ExportERP.Report.rpt_commercialinvoice_cum_packinglistnew3.rpt";
            }
            set
            {
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1  {
            // Each section accessor reads ReportDefinition.Sections by zero-based position, not by
            // name: Section1 is index 0 and PageFooterSection2 is index 6. Adding, removing or
            // moving a section in the .rpt shifts which section each property returns, and an
            // index past the last section fails when read.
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
                // ReportFooterSection1 sits at index 4, between Section4 and Section5, so property
                // names do not follow index order here.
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
            // Parameters are likewise fetched by position in DataDefinition.ParameterFields. A
            // value set through Parameter_mode reaches the right field only while mode remains the
            // first parameter in the .rpt.
            get
            {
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
                return this.DataDefinition.ParameterFields[3];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.  IParameterField Parameter_ecgcyear  {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.  IParameterField Parameter_ecgcmonth  {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
    }        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.  IParameterField Parameter_subrep_custominvoice_cum_pakinglist_custominvoiceno  {
            // Index 6 is the last of the seven parameters, and like the rest it resolves by
            // position alone.
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
    }

    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedrpt_commercialinvoice_cum_packinglistnew3 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        public Cachedrpt_commercialinvoice_cum_packinglistnew3() {
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            // Always true, so the generated report may be kept and reused through ICachedReport;
            // the setter is empty.
            get {
                return true;
            }
            set {
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // Returns false, declining shared database logon information across cached copies;
            // assignments are ignored.
            get {
                return false;
            }
            set {
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            // Uses the library's default timeout constant rather than a value of its own.
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        /// <summary>
        /// Builds a new report object on every call rather than returning a stored one. It copies
        /// this component's Site so the report sits in the same container, and a null Site is
        /// passed on as null.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            rpt_commercialinvoice_cum_packinglistnew3 rpt = new rpt_commercialinvoice_cum_packinglistnew3();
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
