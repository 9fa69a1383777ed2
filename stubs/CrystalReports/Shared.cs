// Stand-in for Crystal Reports (CrystalDecisions.Shared), for running ExportERP here; not the real
// product. Written from what ExportERP calls: only those types and members exist.
namespace CrystalDecisions.Shared
{
    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public bool IntegratedSecurity { get; set; }
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; }
    }

    public enum PaperOrientation
    {
        DefaultPaperOrientation = 0,
        Portrait = 1,
        Landscape = 2
    }

    public interface IParameterField
    {
    }

    /// <summary>Only named in [ToolboxBitmap(typeof(ExportOptions), ...)] by the cached report classes.</summary>
    public class ExportOptions
    {
    }

    /// <summary>Only a parameter type of ICachedReport.GetCustomizedCacheKey.</summary>
    public class RequestContext
    {
    }
}
