// Stand-in for Crystal Reports's ReportDocument (Crystal Reports is not served; its report engine is not rebuilt).
// It keeps the report file, tables and parameter values the program hands it; rendering or exporting needs the
// engine, so ExportToStream fails with NotSupportedException and the callers' own catches decide.
using System;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        private string fileName;
        public Database Database { get; } = new Database();
        public DataDefinition DataDefinition { get; } = new DataDefinition();

        public void Load(string filename, OpenReportMethod openMethod)
        {
            if (!File.Exists(filename)) throw new FileNotFoundException("Load report failed: the report file does not exist.", filename);
            fileName = filename;
        }

        public ReportDocument OpenSubreport(string subreportName)
        {
            return new ReportDocument { fileName = fileName + "#" + subreportName };
        }

        public Stream ExportToStream(ExportFormatType formatType)
        {
            throw new NotSupportedException("The Crystal Reports engine is not available here; the report cannot be exported as " + formatType + ".");
        }
    }
}
