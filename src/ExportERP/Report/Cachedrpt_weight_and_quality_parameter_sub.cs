/*
 * Crystal Reports cache component for the rpt_weight_and_quality_parameter_sub report.
 * CreateReport builds a fresh instance each time, and the cache settings are fixed constants that
 * cannot be changed through the setters.
 */
using System;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using System.ComponentModel;
using CrystalDecisions.Shared;

namespace ExportERP.Report
{
	/// <summary>
	/// Summary description for Cachedrpt_weight_and_quality_parameter_sub.
	/// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class Cachedrpt_weight_and_quality_parameter_sub : Component, ICachedReport
	{
		public Cachedrpt_weight_and_quality_parameter_sub()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Always true, and the empty setter discards any assignment.
			get { return true; }
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			// Always false, so logon info is not shared, and writes to it are ignored.
			get { return false; }
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			// Returns CachedReportConstants.DEFAULT_TIMEOUT no matter what is assigned.
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { }
		}

		public virtual ReportDocument CreateReport()
		{
			// Creates a new subreport object and passes on this component's Site.
			rpt_weight_and_quality_parameter_sub rpt = new rpt_weight_and_quality_parameter_sub();
			rpt.Site = this.Site;
			return rpt;
		}
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// The key stays null for every request.
			string key = null;

			return key;
		}
	}
}
