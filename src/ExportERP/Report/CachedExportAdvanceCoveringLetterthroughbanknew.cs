/*
 * Crystal Reports cache component that hands out new ExportAdvanceCoveringLetterthroughbanknew
 * instances through CreateReport. Each report is marked cacheable, uses the default timeout and
 * does not share database logon info.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace ExportERP.Report
{
	/// <summary>
	/// Summary description for CachedExportAdvanceCoveringLetterthroughbanknew.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedExportAdvanceCoveringLetterthroughbanknew : Component, ICachedReport
	{
		public CachedExportAdvanceCoveringLetterthroughbanknew()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Fixed at true. The setter discards any value, so caching cannot be turned off
			// through this property.
			get { return true; }
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			// Always false, and assignments to it are ignored.
			get { return false; }
			set { }
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			// The timeout comes from CachedReportConstants.DEFAULT_TIMEOUT, and setting the
			// property has no effect.
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { }
		}

		public virtual ReportDocument CreateReport()
		{
			ExportAdvanceCoveringLetterthroughbanknew rpt = new ExportAdvanceCoveringLetterthroughbanknew();
			// Copies this component's Site onto the new report so the report sits in the same
			// container.
			rpt.Site = this.Site;
			return rpt;
		}
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// No customized key is built, so null is returned for every request.
			string key = null;

			return key;
		}
	}
}
