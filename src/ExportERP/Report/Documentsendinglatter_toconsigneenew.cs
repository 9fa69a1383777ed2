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
	
	
	/// <summary>
	/// Typed wrapper over the embedded Documentsendinglatter_toconsigneenew.rpt. Its accessors read
	/// sections and parameters by position, so they stay correct only while the RPT keeps that
	/// order.
	/// </summary>
	public class Documentsendinglatter_toconsigneenew : ReportClass {
		
		public Documentsendinglatter_toconsigneenew() {
		}
		
		// Gets the name of the RPT file used to create the report
		public override string ResourceName {
			get {
				return "Documentsendinglatter_toconsigneenew.rpt";
			}
			set {
				// do nothing. This report uses default resource
			}
		}
		
		// Gets or sets a value indicating if this generates its data in a new thread
		public override bool NewGenerator {
			get {
				return true;
			}
			set {
				// do nothing. This report always uses a new data generator thread
			}
		}
		
		// Gets the full resource name used to create the report
		public override string FullResourceName {
			get {
				// Must equal the default namespace plus the RPT file name, or the embedded report
				// cannot be located.
				return "ExportERP.Report.Documentsendinglatter_toconsigneenew.rpt";
			}
			set {
				// do nothing. This report uses default resource
			}
		}
		
		// Returns the section based on the name of the section or group. For group sections, the
		// name of the group and the name of the section must be concatenated with a '/'
		// character.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section1 {
			get {
				// Sections are read by index, not by name. Section1 to Section5 assume the RPT has
				// at least five sections, in this order.
				return ReportDefinition.Sections[0];
			}
		}
		
		// Returns the section based on the name of the section or group. For group sections, the
		// name of the group and the name of the section must be concatenated with a '/'
		// character.
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2 {
			get {
				return ReportDefinition.Sections[1];
			}
		}
		
		// Returns the section based on the name of the section or group. For group sections, the
		// name of the group and the name of the section must be concatenated with a '/'
		// character.
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3 {
			get {
				return ReportDefinition.Sections[2];
			}
		}
		
		// Returns the section based on the name of the section or group. For group sections, the
		// name of the group and the name of the section must be concatenated with a '/'
		// character.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section4 {
			get {
				return ReportDefinition.Sections[3];
			}
		}
		
		// Returns the section based on the name of the section or group. For group sections, the
		// name of the group and the name of the section must be concatenated with a '/'
		// character.
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5 {
			get {
				return ReportDefinition.Sections[4];
			}
		}
		
		// Returns the IParameterField corresponding to the mode formal parameter
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_mode {
			get {
				// Main-report parameters take indices 0 to 3 in RPT order: mode, custominvoiceno,
				// loginfirmid, printmode. mode is index 2 in the sample invoice report, so indices
				// are not interchangeable.
				return DataDefinition.ParameterFields[0];
			}
		}
		
		// Returns the IParameterField corresponding to the custominvoiceno formal parameter
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_custominvoiceno {
			get {
				return DataDefinition.ParameterFields[1];
			}
		}
		
		// Returns the IParameterField corresponding to the loginfirmid formal parameter
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_loginfirmid {
			get {
				return DataDefinition.ParameterFields[2];
			}
		}
		
		// Returns the IParameterField corresponding to the printmode formal parameter
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_printmode {
			get {
				return DataDefinition.ParameterFields[3];
			}
		}
		
		// Returns the IParameterField corresponding to the subrep_senddoc/mode formal parameter
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_subrep_senddoc_mode {
			get {
				// Indices 4 to 7 are the subrep_senddoc subreport's own copies of the same four
				// names. They come after the main ones, in the same order, and are separate
				// entries from indices 0 to 3.
				return DataDefinition.ParameterFields[4];
			}
		}
		
		// Returns the IParameterField corresponding to the subrep_senddoc/custominvoiceno formal parameter
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_subrep_senddoc_custominvoiceno {
			get {
				return DataDefinition.ParameterFields[5];
			}
		}
		
		// Returns the IParameterField corresponding to the subrep_senddoc/loginfirmid formal parameter
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_subrep_senddoc_loginfirmid {
			get {
				return DataDefinition.ParameterFields[6];
			}
		}
		
		// Returns the IParameterField corresponding to the subrep_senddoc/printmode formal parameter
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_subrep_senddoc_printmode {
			get {
				return DataDefinition.ParameterFields[7];
			}
		}
	}
	
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedDocumentsendinglatter_toconsigneenew : Component, ICachedReport {
		public CachedDocumentsendinglatter_toconsigneenew() {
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
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual TimeSpan CacheTimeOut {
			get {
				// Always the library default timeout. A value set through this property is lost.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set {
			}
		}
		
		public virtual ReportDocument CreateReport() {
			Documentsendinglatter_toconsigneenew rpt = new Documentsendinglatter_toconsigneenew();
			// Each call returns a fresh report carrying this component's Site, so it sits in the
			// same designer container.
			rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request) {
			// null supplies no custom key, so the default cache key stays in use.
			string key = null;
			return key;
		}
	}
}
