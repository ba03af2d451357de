// Stand-in for DevExpress's XtraReport (DevExpress is not served): a report: page settings, parameters, data sources, style sheet and bands. Its layout file is
// the stand-in's own (JSON of what the report holds); nothing is rendered.
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XtraReportBase, IDisposable
    {
        private int pageWidth = 816, pageHeight = 1056;
        public string DisplayName { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public DXPaperKind PaperKind { get; set; } = DXPaperKind.Letter;
        public bool Landscape { get; set; }
        public DXMargins Margins { get; set; } = new DXMargins(96, 96, 96, 96);
        /// <summary>In pixels; a named paper kind gives its own size, turned for landscape.</summary>
        public int PageWidth { get => PaperKind == DXPaperKind.Custom ? pageWidth : Landscape ? PaperSize.Height : PaperSize.Width; set => pageWidth = value; }
        public int PageHeight { get => PaperKind == DXPaperKind.Custom ? pageHeight : Landscape ? PaperSize.Width : PaperSize.Height; set => pageHeight = value; }
        public bool RequestParameters { get; set; } = true;
        public string StyleSheetPath { get; set; }
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public List<CalculatedField> CalculatedFields { get; } = new List<CalculatedField>();
        public List<object> ComponentStorage { get; } = new List<object>();
        public List<FormattingRule> FormattingRuleSheet { get; } = new List<FormattingRule>();
        [JsonIgnore] public PrintingSystem PrintingSystem => printingSystem ?? (printingSystem = new PrintingSystem(this));
        private PrintingSystem printingSystem;

        private Size PaperSize => PaperKind == DXPaperKind.Legal ? new Size(816, 1344) : PaperKind == DXPaperKind.A4 ? new Size(794, 1123) : new Size(816, 1056);

        private static readonly JsonSerializerSettings Layout = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            PreserveReferencesHandling = PreserveReferencesHandling.Objects,
            Formatting = Newtonsoft.Json.Formatting.Indented,
        };

        public void SaveLayoutToXml(Stream stream)
        {
            var writer = new StreamWriter(stream);
            writer.Write(JsonConvert.SerializeObject(this, typeof(XtraReport), Layout));
            writer.Flush();
        }

        public void SaveLayoutToXml(string fileName)
        {
            using (var stream = File.Create(fileName)) SaveLayoutToXml(stream);
        }

        public static XtraReport FromStream(Stream stream, bool loadState)
        {
            using (var reader = new StreamReader(stream))
                return JsonConvert.DeserializeObject<XtraReport>(reader.ReadToEnd(), Layout);
        }

        public static XtraReport FromFile(string fileName, bool loadState)
        {
            using (var stream = File.OpenRead(fileName)) return FromStream(stream, loadState);
        }

        public void ExportToPdf(Stream stream) => PrintingSystem.ExportToPdf(stream);
        public void ExportToPdf(string fileName) { using (var stream = File.Create(fileName)) ExportToPdf(stream); }
        public string WatermarkId { get; set; }

        /// <summary>Builds the pages to show; the stand-in lays nothing out (PrintingSystem exports the listing).</summary>
        public void CreateDocument() { }
        public XRWatermark Watermark { get; } = new XRWatermark();
        /// <summary>Builds the pages (see CreateDocument()) through the printing system, which raises its build events.</summary>
        public void CreateDocument(bool buildPagesInBackground) { CreateDocument(); PrintingSystem.BuildPages(); }
        public void Dispose() => printingSystem?.Dispose();
    }
}
