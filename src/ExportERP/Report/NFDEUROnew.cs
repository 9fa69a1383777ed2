/*
 * Binds the report file NFDEUROnew.rpt to typed members for Crystal Reports. NFDEUROnew names the
 * resource and exposes the report's five sections and three parameter fields by position, and
 * CachedNFDEUROnew builds that report for a report cache. Setters on the overridden properties
 * ignore assigned values, so the names, flags and timeout are fixed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace ExportERP.Report
{
	public class NFDEUROnew : ReportClass
	{
		public NFDEUROnew()
		{
		}

		public override string ResourceName
		{
			get
			{
				// Fixed file name; renaming the .rpt requires changing this and FullResourceName
				// together.
				return "NFDEUROnew.rpt";
			}
			set
			{
				// Do nothing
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
				// Do nothing
			}
		}

		public override string FullResourceName
		{
			get
			{
				// Namespace-qualified resource name; moving the report to another namespace
				// requires updating this string.
				return "ExportERP.Report.NFDEUROnew.rpt";
			}
			set
			{
				// Do nothing
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				// Sections are read by index, so reordering sections in the report changes which
				// one each property returns.
				return ReportDefinition.Sections[0];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_mode
		{
			get
			{
				// Parameters are read by position 0, 1 and 2; their order in the report must stay
				// mode, InvoiceNo, LoginFirmId for these names to match.
				return DataDefinition.ParameterFields[0];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_InvoiceNo
		{
			get
			{
				return DataDefinition.ParameterFields[1];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_LoginFirmId
		{
			get
			{
				return DataDefinition.ParameterFields[2];
			}
		}
	}

	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedNFDEUROnew : System.ComponentModel.Component, ICachedReport
	{
		public CachedNFDEUROnew()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
				// Do nothing.
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
				// Do nothing.
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				// Do nothing.
			}
		}

		public virtual ReportDocument CreateReport()
		{
			NFDEUROnew rpt = new NFDEUROnew();
			// Gives the new report the component's Site so it belongs to the same container.
			rpt.Site = this.Site;

			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;

			return key;
		}
	}

} // End of namespace ExportERP.Report
