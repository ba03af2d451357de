// Stand-in for Telerik Reporting's ReportProcessor (Telerik is not served): the report renderer is not rebuilt; rendering gives an empty document of the asked format.
using System.Collections;

namespace Telerik.Reporting.Processing
{
    public class ReportProcessor
    {
        public RenderingResult RenderReport(string format, ReportSource reportSource, Hashtable deviceInfo) => new RenderingResult(format, new byte[0]);
    }
}
