/*
 * Typed wrapper over the embedded subreport rpt_weight_and_quality_parameter_sub.rpt. It exposes
 * five sections and five parameter fields by fixed index into the loaded definition. Callers
 * supply mode, the two invoice numbers and the two other-firm fields through these properties. The
 * property names are correct only while the parameter order in the .rpt is unchanged.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace ExportERP.Report
{
	/// <summary>
	/// Summary description for rpt_weight_and_quality_parameter_sub.
	/// </summary>
	public class rpt_weight_and_quality_parameter_sub : ReportClass
	{
		public rpt_weight_and_quality_parameter_sub()
		{
		}
		public override string ResourceName
		{
			get
			{
				// Short file name. FullResourceName gives the namespace-qualified path used for
				// the embedded file.
				return "rpt_weight_and_quality_parameter_sub.rpt";
			}
			set
			{
				// Do nothing since name of report is based on the report 
				// class name.
			}

		}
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
        /// Must match the embedded resource name exactly. Renaming the .rpt or moving it to another
        /// namespace means this string has to change with it.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ExportERP.Report.rpt_weight_and_quality_parameter_sub.rpt";
            }
            set
            {
                // Do nothing since name of report is based on the report 
                // class name.
            }

        }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			// Index 0 of ReportDefinition.Sections. Section1 to Section5 map to indices 0 to 4, so
			// the layout needs at least five sections.
			get { return ReportDefinition.Sections[0]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get { return ReportDefinition.Sections[1]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get { return ReportDefinition.Sections[2]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get { return ReportDefinition.Sections[3]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get { return ReportDefinition.Sections[4]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_mode
		{
			// Parameter fields are read by position: index 0 is mode, and the later accessors
			// continue up to index 4 with no gaps.
			get { return DataDefinition.ParameterFields[0]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_performainvoiceno
		{
			get { return DataDefinition.ParameterFields[1]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_custominvoiceno
		{
			get { return DataDefinition.ParameterFields[2]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_cm_otherfirmshortname
		{
			// Index 3. Together with index 4 below, this means the subreport must define at least
			// five parameters, or the last accessors fail when read.
			get { return DataDefinition.ParameterFields[3]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_otherfirmnameselectthis
		{
			get { return DataDefinition.ParameterFields[4]; }
		}

	}
}
