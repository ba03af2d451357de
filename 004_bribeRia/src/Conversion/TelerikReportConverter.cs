/*
 * Loads a Telerik report definition from raw XML or a zip package, converts it, and packages the
 * outcome. Convert collects subreport names, clears the shared warning list and sets the
 * converter's source folder before converting, so the returned notes cover only this run. Load
 * inlines resource strings and packaged images into the XML beforehand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraReports.UI;
using mirevik.Updates;

namespace bribeRia.Conversion
{
    /// <summary>
    /// SideReports and Notes are copied with ToList when Convert finishes, so a later run that
    /// clears the shared lists leaves this result unchanged.
    /// </summary>
    public sealed class ConversionResult
    {
        internal ConversionResult(XtraReport report, List<(string Name, XtraReport Report)> sideReports, List<string> notes, List<string> subreports)
            { Report = report; SideReports = sideReports; Notes = notes; Subreports = subreports; }
        public XtraReport Report { get; }                                 // main printable report
        public IReadOnlyList<(string Name, XtraReport Report)> SideReports { get; }
        public IReadOnlyList<string> Notes { get; }                       // conversion warnings
        public IReadOnlyList<string> Subreports { get; }                  // UriReportSource refs
    }

    // Converts Telerik/UWP Reporting definitions (.trdx / .trdp) into DevExpress XtraReports.
    public static class TelerikReportConverter
    {
        public const string Marker = "mireVikOne:converted";

        public static ConversionResult Convert(byte[] file, string fileName, string sourceFolder)
        {
            ConversionResult result;
            var xml = Load(file, fileName);
            var name = System.IO.Path.GetFileNameWithoutExtension(fileName);
            // collected up front: Cleanup may remove a UriReportSource the converter already consumed
            var subreports = xml.Descendants().Where(e => e.Name.LocalName == "UriReportSource")
                .Select(e => System.IO.Path.GetFileNameWithoutExtension((string?)e.Attribute("Uri") ?? "")).Where(n => n.Length > 0).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            // The subreport names above are Uri file names without extension, so
            // "Reports/Sub.trdx" becomes "Sub". Empty names are dropped and duplicates are merged
            // case-insensitively.
            Log.Warnings.Clear();
            Converter.SourceFolder = sourceFolder;
            var report = Converter.Convert(xml, name, false);
            result = new ConversionResult(report, Converter.SideReports.ToList(), Log.Warnings.ToList(), subreports);
            return result;
        }

        // .trdx (or .trdp's definition.xml) → XML; a package's invariant.res replaces matching
        // attribute values, and images stored in the package ("/path") are inlined as base64.
        private static XElement Load(byte[] file, string fileName)
        {
            XElement root;
            // Any name not ending in .trdp, in any letter case, is parsed as plain XML.
            if (!fileName.EndsWith(".trdp", StringComparison.OrdinalIgnoreCase))
            {
                using var ms = new MemoryStream(file);
                root = XDocument.Load(ms).Root;
            }
            else
            {
                using var zip = new ZipArchive(new MemoryStream(file), ZipArchiveMode.Read);
                // A package without definition.xml throws InvalidDataException, while
                // invariant.res is optional.
                var def = zip.GetEntry("definition.xml") ?? throw new InvalidDataException(fileName + " is not a Telerik report package (definition.xml missing).");
                using (var s = def.Open()) root = XDocument.Load(s).Root;
                var res = zip.GetEntry("invariant.res");
                if (res != null) { using var sr = new StreamReader(res.Open()); ApplyResources(root, sr.ReadToEnd()); }
                // A value such as "/img/logo.png" reads the entry "img/logo.png". A missing entry
                // leaves the value unchanged.
                foreach (var a in root.Descendants().Attributes("Image").Where(a => a.Value.StartsWith("/")))
                {
                    var img = zip.GetEntry(a.Value.Substring(1));
                    if (img != null) { using var s = img.Open(); using var m = new MemoryStream(); s.CopyTo(m); a.Value = System.Convert.ToBase64String(m.ToArray()); }
                }
            }
            return root;
        }

        private static void ApplyResources(XElement root, string resources)
        {
            var map = new Dictionary<string, string>();
            foreach (var line in resources.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The key ends at the first space-quote. For Total "Sum", i is 5 and the value is
                // Substring(7, 3), which is Sum. Lines with no key or no final quote are skipped,
                // and a repeated key keeps its last value.
                var i = line.IndexOf(" \"", StringComparison.Ordinal);
                if (i > 0 && line.EndsWith("\"")) map[line.Substring(0, i)] = Unescape(line.Substring(i + 2, line.Length - i - 3));
            }
            // Only whole attribute values are replaced. The attributes are listed first, so
            // changing their values does not disturb the traversal.
            foreach (var a in root.DescendantsAndSelf().Attributes().ToList())
                if (map.TryGetValue(a.Value, out var v)) a.Value = v;
        }

        // .resx text escaping (TRDX keeps it): \t \n \r \\ — left as-is the labels show literal backslash-t
        private static string Unescape(string v)
        {
            var s = new System.Text.StringBuilder(v.Length);
            // A backslash before t, r or n becomes that control character; before any other
            // character, including another backslash, it yields that character alone.
            for (var i = 0; i < v.Length; i++) if (v[i] == '\\' && i + 1 < v.Length) s.Append(v[++i] == 't' ? '\t' : v[i] == 'r' ? '\r' : v[i] == 'n' ? '\n' : v[i]); else s.Append(v[i]);
            return s.ToString();
        }
    }
}
