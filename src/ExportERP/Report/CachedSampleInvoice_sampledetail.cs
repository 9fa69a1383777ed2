namespace ExportERP.Report {
	using System;
	using System.CodeDom;
	using System.CodeDom.Compiler;
	using CrystalDecisions;
	using CrystalDecisions.Shared;
	using CrystalDecisions.CrystalReports;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.ReportSource;
	using System.ComponentModel;
	using System.Drawing;
	
	
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedSampleInvoice_sampledetail : Component, ICachedReport {
		public CachedSampleInvoice_sampledetail() {
		}
		
		// Gets a value indicating whether the report supports the persistence in cache
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable {
			get {
				return true;
			}
			set {
				// do nothing, the value for this variable is already set to true
			}
		}
		
		// Gets a value indicating whether the report should be shared on the Page server
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo {
			get {
				return false;
			}
			set {
			}
		}
		
		// Gets the cache timeout of the CachedReport object
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut {
			get {
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set {
			}
		}
		
		public virtual ReportDocument CreateReport() {
			SampleInvoice_sampledetail rpt = new SampleInvoice_sampledetail();
			// Each call builds a new report. Passing on Site keeps it in the same designer
			// container as this component.
			rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request) {
			// null supplies no custom key, so caching uses the default key.
			string key = null;
			return key;
		}
	}
}
