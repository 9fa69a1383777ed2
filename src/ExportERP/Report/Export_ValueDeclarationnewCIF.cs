/*
 * Connects an embedded Crystal Reports layout to a typed report class and supplies a cacheable
 * factory for it. Overrides of the resource names point the engine at the .rpt compiled into the
 * assembly; after loading, five section accessors and six parameter accessors read the report
 * definition by index. The companion component implements ICachedReport so a viewer or report
 * source can create new copies through CreateReport and read fixed caching settings from it.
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
	/// Summary description for Export_ValueDeclarationnewCIF.
	/// </summary>
    public class Export_ValueDeclarationnewCIF : ReportClass
    {
	    public Export_ValueDeclarationnewCIF() :base()
        {
	    }
        /// <summary>
        /// Used by the engine to find the report to load; its setter drops assigned values, so the
        /// file name never changes at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Export_ValueDeclarationnewCIF.rpt";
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
        /// Must equal the manifest name of the embedded .rpt, namespace and folder included, or
        /// loading the report fails.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ExportERP.Report.Export_ValueDeclarationnewCIF.rpt";
            }
            set 
            {
            }
         }

        /// <summary>
        /// Hidden from the property grid and from designer serialization, because the value comes
        /// from the loaded report rather than from a stored setting.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Index 0 is the first section in the .rpt layout; if sections are inserted,
                // removed or reordered there, Section1 to Section5 shift accordingly, and a report
                // with fewer than five sections fails on the higher indexes.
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
                // Parameter lookup is positional: index 0 is mode only while it is the first
                // parameter in the .rpt, so changing the parameter order in the layout silently
                // remaps every accessor below.
                return DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_custominvoiceno
        {
            get
            {
                // The same custominvoiceno, loginfirmid, printmode, ecgcyear and ecgcmonth order
                // appears in the gate pass report, so both reports take their parameters at the
                // same positions.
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ecgcyear
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ecgcmonth
        {
            get
            {
                // The last accessor reads index 5, so all six parameters have to exist in the
                // report definition.
                return DataDefinition.ParameterFields[5];
            }
        }
    }

    /// <summary>
    /// A designer component through which cached report sources obtain this report; the toolbox
    /// attribute gives it the standard report icon.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedExport_ValueDeclarationnewCIF : Component, ICachedReport
    {
	    public CachedExport_ValueDeclarationnewCIF() {
	    }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always returns true, so the report is always marked cacheable; the setter
                // ignores any value.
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
                // Constant false; assignments are discarded.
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
                // Takes the timeout from the library's default constant, so changing caching time
                // means changing this getter.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {}
        }       
        public virtual ReportDocument CreateReport()
        {
            // Each call constructs a new report object instead of returning a shared one.
            Export_ValueDeclarationnewCIF rpt = new Export_ValueDeclarationnewCIF();

            // Handing over this component's Site lets the report use the same container and
            // design-time services.
            rpt.Site=this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request){
            // A null key means this class adds nothing to the cache key, so the caching layer uses
            // its default key.
            String key = null;
            return key;
        }    

    }
}
