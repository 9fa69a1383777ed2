namespace ExportERP.Report {
	using System.CodeDom;
	using System.CodeDom.Compiler;
	using CrystalDecisions;
	using CrystalDecisions.Shared;
	using CrystalDecisions.CrystalReports;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.ReportSource;
	using System.ComponentModel;
	
	
	/// <summary>
	/// Typed wrapper over the embedded SampleInvoice_sampledetail.rpt. Every accessor below reads
	/// by position, so each one stays correct only while the RPT keeps its section and parameter
	/// order.
	/// </summary>
	public class SampleInvoice_sampledetail : ReportClass {
		
		public SampleInvoice_sampledetail() {
		}
		
		// Gets the name of the RPT file used to create the report
		public override string ResourceName {
			get {
				return "SampleInvoice_sampledetail.rpt";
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
				// cannot be located when it loads.
				return "ExportERP.Report.SampleInvoice_sampledetail.rpt";
			}
			set {
				// do nothing. This report uses default resource
			}
		}
		
		// Returns the section based on the name of the section or group. For group sections, the
		// name of the group and the name of the section must be concatenated with a '/'
		// character.
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		
		// Returns the IParameterField corresponding to the invoiceno formal parameter
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_invoiceno {
			get {
				// Parameters are read by index in RPT order: 0 invoiceno, 1 loginfirmid, 2 mode, 3
				// ei_exciseintimationno. Adding or reordering a parameter in the RPT shifts every
				// one of these.
				return DataDefinition.ParameterFields[0];
			}
		}
		
		// Returns the IParameterField corresponding to the loginfirmid formal parameter
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_loginfirmid {
			get {
				return DataDefinition.ParameterFields[1];
			}
		}
		
		// Returns the IParameterField corresponding to the mode formal parameter
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_mode {
			get {
				// mode is index 2 here but index 0 in the consignee letter, so indices cannot be
				// copied between reports.
				return DataDefinition.ParameterFields[2];
			}
		}
		
		// Returns the IParameterField corresponding to the ei_exciseintimationno formal parameter
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_ei_exciseintimationno {
			get {
				return DataDefinition.ParameterFields[3];
			}
		}
	}
}
