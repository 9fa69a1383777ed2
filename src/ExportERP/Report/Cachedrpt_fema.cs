/*
 * Crystal Reports cache component that creates rpt_fema instances on demand. The report is
 * reported as cacheable, with the default timeout and no shared logon info.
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
	/// Summary description for Cachedrpt_fema.
	/// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")] 
	public class Cachedrpt_fema : Component, ICachedReport
	{
		public Cachedrpt_fema()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Constant true, and the setter drops whatever is assigned.
			get { return true; }
			set { }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			// Constant false, and assignments have no effect.
			get { return false; }
			set { }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			// Uses CachedReportConstants.DEFAULT_TIMEOUT, and the setter is ignored.
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { }
		}

		public virtual ReportDocument CreateReport()
		{
			rpt_fema rpt = new rpt_fema();
			// Gives the new report this component's Site.
			rpt.Site = this.Site;
			return rpt;
		}
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returns null for every request, so no per-request key is added.
			string key = null;

			return key;
		}
	}
}
