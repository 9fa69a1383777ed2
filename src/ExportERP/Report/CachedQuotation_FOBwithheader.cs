namespace ExportERP.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Summary description for CachedQuotation_FOBwithheader.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedQuotation_FOBwithheader : Component, ICachedReport
    {
        public CachedQuotation_FOBwithheader()
        {
        }
        
        /// <summary>
        /// This property indicates whether the report content is cached. If set to true, cache expiration date must be set as well.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Always true, so every instance asks to be cached. Assigned values are ignored.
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
        /// This indicates whether the report should be shared across different users/logons.
        /// If it is false, report will not be shared. However if ReportDocument.DataDefinition.ApplyLogOnInfo method is called, for example, to change the database logon, the report will not be shared.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // Always false, so the cached report is not shared across different database logons.
            // Assigned values are ignored.
            get
            {
                return false;
            }
            set
            {
                // do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            // The timeout is fixed at the library's default constant. Assigned values are ignored.
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Creates an instance of the ReportDocument class for this cached report, and returns the ReportDocument object for the cached report. 
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            // Each call builds a new report instance rather than reusing one.
            Quotation_FOBwithheader rpt = new Quotation_FOBwithheader();
            // Copies this component's Site onto the report, so the report runs in the same
            // container or designer context.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// This method is called by CrystalReportViewer and ReportDocument to get a custom key string for report caching.
        /// This method returns null, so that the key used is determined based on values of some properties on this cached report object.
        /// If it returns a non-null string, that string will be used as the key for caching this report. It is the responsibility of the report developer to override this method to return a key string that uniquely identifies the report data with respect to the current user context.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null leaves the cache key to the property-based default. No user or
            // parameter value, such as invoice number or firm id, is added to the key here.
            string key = null;
            return key;
        }
    }
}
