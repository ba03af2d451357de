// Stand-in for Telerik Reporting's ReportSource (Telerik is not served): names the report to render; only called members.
namespace Telerik.Reporting
{
    public class ReportSource
    {
        public System.Collections.Generic.List<Telerik.Reporting.Parameter> Parameters { get; } = new System.Collections.Generic.List<Telerik.Reporting.Parameter>();
    }
}
