/*
 * Typed wrapper over the embedded Crystal report rpt_fema.rpt. The ReportClass base loads the
 * layout by resource name, and the properties here expose its sections and parameter fields by
 * fixed position. Each Parameter_ property simply indexes DataDefinition.ParameterFields, so the
 * property names only hold while the order of parameters in the .rpt stays the same. All accessors
 * are hidden from property browsing and kept out of designer serialization.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace ExportERP.Report
{
	/// <summary>
	/// Summary description for rpt_fema.
	/// </summary>
	public class rpt_fema : ReportClass
	{
		public rpt_fema()
		{
		}
		/// <summary>
		/// Short name of the report file. FullResourceName below carries the namespace-qualified
		/// form.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rpt_fema.rpt";
			}
			set
			{
				// Do nothing since name of report is based on the report 
				// class name.
			}

		}
		/// <summary>
		/// Overrides the base flag with a constant true, and assignments are dropped.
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
        /// Embedded-resource path made of the namespace ExportERP.Report plus the file name. If the
        /// .rpt is renamed or moved to another namespace, this string must change too, or the
        /// layout cannot be found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ExportERP.Report.rpt_fema.rpt";
            }
            set
            {
                // Do nothing since name of report is based on the report 
                // class name.
            }

        }

		/// <summary>
		/// Sections are reached by position in ReportDefinition.Sections, with Section1 at index 0.
		/// The five accessors assume the layout has at least five sections, and an index past the
		/// end fails when it is read.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get { return ReportDefinition.Sections[0]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get { return ReportDefinition.Sections[1]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get { return ReportDefinition.Sections[2]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get { return ReportDefinition.Sections[3]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			// Index 4, the last section exposed by this class.
			get { return ReportDefinition.Sections[4]; }
		}

		/// <summary>
		/// Parameter fields are also positional: index 0 of DataDefinition.ParameterFields is read
		/// as mode. Reordering parameters in the report shifts every later mapping, so each
		/// property would then return a different field than its name says.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_mode
		{
			get { return DataDefinition.ParameterFields[0]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_paymentreceiveid
		{
			// Index 1. Across these accessors the indices run from 0 to 21 with no gaps, one per
			// parameter.
			get { return DataDefinition.ParameterFields[1]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paymentdate
		{
			get { return DataDefinition.ParameterFields[2]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paymentagainstinvoicetype
		{
			get { return DataDefinition.ParameterFields[3]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_againstinvoiceno
		{
			get { return DataDefinition.ParameterFields[4]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_paymenttransferamount
		{
			get { return DataDefinition.ParameterFields[5]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_paymentreceiptamount
		{
			get { return DataDefinition.ParameterFields[6]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_paymentinunit
		{
			get { return DataDefinition.ParameterFields[7]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_exchangerate
		{
			get { return DataDefinition.ParameterFields[8]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_buyername
		{
			get { return DataDefinition.ParameterFields[9]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_bankreferenceno
		{
			get { return DataDefinition.ParameterFields[10]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_exporterbankname
		{
			get { return DataDefinition.ParameterFields[11]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_isthroughecgc
		{
			// Index 12. This property returns only the IParameterField; the type of value it takes
			// is fixed by the report's parameter definition.
			get { return DataDefinition.ParameterFields[12]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_loginfirmid
		{
			get { return DataDefinition.ParameterFields[13]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paymentadjacentid
		{
			get { return DataDefinition.ParameterFields[14]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_adajacentamount
		{
			// The spelling adajacentamount is used as it stands. Lookup is by index 15, not by
			// name, so the spelling itself does not affect which field is returned.
			get { return DataDefinition.ParameterFields[15]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_adjacentinunit
		{
			get { return DataDefinition.ParameterFields[16]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_adjacentinvoicetype
		{
			get { return DataDefinition.ParameterFields[17]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_performainvoiceno
		{
			// performainvoiceno and custominvoiceno sit at indices 18 and 19 here, while
			// rpt_weight_and_quality_parameter_sub exposes the same names at 1 and 2. The same
			// name therefore maps to a different index in each report.
			get { return DataDefinition.ParameterFields[18]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_custominvoiceno
		{
			get { return DataDefinition.ParameterFields[19]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_paymentadjacentdate
		{
			get { return DataDefinition.ParameterFields[20]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paymenttallymasterid
		{
			// Index 21 is the last one, so the report must define at least 22 parameters for every
			// accessor to resolve.
			get { return DataDefinition.ParameterFields[21]; }
		}

	}
}
