/*
 * Exposes an embedded Crystal Reports layout as a typed report class together with a cacheable
 * factory component. Resource-name overrides tell the engine which compiled-in .rpt to load; once
 * loaded, accessors return five sections and four parameter fields by their position in the
 * definition. The cached component lets a viewer or report source build new instances through
 * CreateReport and read fixed caching settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms.Design;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.CrystalReports;


namespace ExportERP.Report
{
	/// <summary>
	/// Summary description for SampleInvoice_declaration.
	/// </summary>
    public class SampleInvoice_declaration : ReportClass
    {
	    public SampleInvoice_declaration() :base()
        {
	    }
        /// <summary>
        /// The engine loads the report by this name; assigning to it does nothing, since the setter
        /// is empty.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "SampleInvoice_declaration.rpt";
            }
            set 
            {
            }
        }

         public override Boolean NewGenerator 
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
        /// Has to match the embedded resource's manifest name exactly, including namespace and
        /// folder, for the report to load.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ExportERP.Report.SampleInvoice_declaration.rpt";
            }
            set 
            {
            }
         }

        /// <summary>
        /// Kept out of the property grid and designer-generated code because it reads the loaded
        /// report, not a stored setting.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                // Sections come by index, so Section1 is the first section of the .rpt;
                // restructuring the layout changes what each accessor returns, and an index past
                // the last section fails.
                return ReportDefinition.Sections[0];
            }
        }       
     
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
    
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_invoiceno
        {
            get
            {
                // Here invoiceno is parameter 0 and mode is parameter 2, unlike the other reports
                // where mode is 0, so code must not assume the same index for a parameter across
                // reports.
                return DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_loginfirmid
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_mode
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ei_exciseintimationno
        {
            get
            {
                // Index 3 is the last used, so the report needs at least four parameters, in this
                // exact order, for the accessors to return the intended fields.
                return DataDefinition.ParameterFields[3];
            }
        }
    }

    /// <summary>
    /// ICachedReport implementation that lets cached report sources create this report; the toolbox
    /// attribute gives it the report icon in the designer.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedSampleInvoice_declaration : Component, ICachedReport
    {
	    public CachedSampleInvoice_declaration() {
	    }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Returns true on every call, marking the report cacheable; the setter ignores
                // assignment.
                return true;
            }
            set {}
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Fixed at false; the setter does nothing.
                return false;
            }
            set {}
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Relies on the library's default timeout constant rather than a report-specific
                // value.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {}
        }       
        public virtual ReportDocument CreateReport()
        {
            // A new report is built on each call, so callers never share an instance through this
            // method.
            SampleInvoice_declaration rpt = new SampleInvoice_declaration();

            // Copies this component's Site so the report joins the same container and sees the
            // same design-time services.
            rpt.Site=this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request){
            // Returns null, so no custom cache key is added and the caching layer falls back to
            // its default key.
            String key = null;
            return key;
        }    

    }
}
