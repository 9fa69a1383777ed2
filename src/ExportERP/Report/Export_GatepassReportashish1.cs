/*
 * Ties a Crystal Reports layout embedded in the assembly to a typed report class and exposes a
 * cache-aware factory for it. The report class tells the engine which embedded .rpt to load
 * through its resource-name overrides, then offers typed shortcuts to five sections and six
 * parameter fields, each fetched by position from the loaded definition. The cached wrapper is a
 * designer component that a report viewer or report source can use to build new instances through
 * CreateReport and to read caching settings.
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
	/// Summary description for Export_GatepassReportashish1.
	/// </summary>
    public class Export_GatepassReportashish1 : ReportClass
    {
	    public Export_GatepassReportashish1() :base()
        {
	    }
        /// <summary>
        /// The engine reads this name when loading the report; the setter discards any value, so
        /// the name stays fixed to the embedded file.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Export_GatepassReportashish1.rpt";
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
        /// Namespace-qualified manifest name of the embedded .rpt; it has to match the name the
        /// resource was compiled in under, or the report cannot be found at load time.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ExportERP.Report.Export_GatepassReportashish1.rpt";
            }
            set 
            {
            }
         }

        /// <summary>
        /// Browsable(false) and Hidden keep this computed accessor out of the property grid and out
        /// of designer-generated code, because it reads live report state instead of holding a
        /// setting.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                // Sections are taken by index, so Section1 is whichever section comes first in the
                // .rpt; adding, removing or reordering sections in the layout changes what each
                // accessor returns, and an index past the last section fails.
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
    
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_mode
        {
            get
            {
                // Parameters are also taken by position, not by name: Parameter_mode is field 0
                // because that is its place in the .rpt, and reordering the report's parameters
                // makes these names point at different fields.
                return DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_custominvoiceno
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_loginfirmid
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_printmode
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_ecgcyear
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_ecgcmonth
        {
            get
            {
                // Index 5 is the highest used, so the report has to define at least six parameters
                // for every accessor to work.
                return DataDefinition.ParameterFields[5];
            }
        }
    }

    /// <summary>
    /// Implements ICachedReport so a cached report source can create this report and read its cache
    /// settings; the attribute gives the component the report icon in the designer toolbox.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedExport_GatepassReportashish1 : Component, ICachedReport
    {
	    public CachedExport_GatepassReportashish1() {
	    }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Returns true on every call and the empty setter ignores assignment, so this
                // report is always offered for caching.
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
                // Returns false on every call; assigning a value has no effect.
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
                // Uses the library's default timeout constant instead of a value of its own.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {}
        }       
        public virtual ReportDocument CreateReport()
        {
            // Builds a fresh report on each call, so no instance is shared between callers through
            // this method.
            Export_GatepassReportashish1 rpt = new Export_GatepassReportashish1();

            // Passing on this component's Site places the new report in the same container and
            // gives it the same design-time services.
            rpt.Site=this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request){
            // Returning null supplies no custom key, leaving the cache key to the caching
            // infrastructure's own rules.
            String key = null;
            return key;
        }    

    }
}
