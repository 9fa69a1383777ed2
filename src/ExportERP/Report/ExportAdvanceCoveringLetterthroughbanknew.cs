using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace ExportERP.Report
{
	/// <summary>
	/// Summary description for ExportAdvanceCoveringLetterthroughbanknew.
	/// </summary>
	public class ExportAdvanceCoveringLetterthroughbanknew : ReportClass
	{
		public ExportAdvanceCoveringLetterthroughbanknew()
		{
		}
		/// <summary>
		/// The setter ignores assignments, so the name cannot be changed at run time.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "ExportAdvanceCoveringLetterthroughbanknew.rpt";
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

        public override string FullResourceName
        {
            get
            {
                // Must match the manifest name of the embedded ExportAdvanceCoveringLetterthroughbanknew.rpt. Moving or renaming
                // the file without changing this string stops the report from loading.
                return "ExportERP.Report.ExportAdvanceCoveringLetterthroughbanknew.rpt";
            }
            set
            {
                // Do nothing since name of report is based on the report 
                // class name.
            }

        }
	}
}
