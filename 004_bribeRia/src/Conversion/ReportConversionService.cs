/*
 * Turns a source report and every subreport it reaches into layout files, with names chosen so
 * they do not replace built-in reports. Convert walks the files breadth first: it loads each one
 * through loadFile, converts it with TelerikReportConverter, points its subreport references at
 * their new names and serializes it into result.Files. If the main file is missing or an exception
 * is thrown, the result is unsuccessful and holds no files. ConvertAndSave runs Convert under a
 * lock, stores the result through the repository and then writes each file to the reports folder,
 * listing failed writes in problems.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using mirevik.Updates;

namespace bribeRia.Conversion
{
    /// <summary>
    /// Converts and stores .trdp reports. Conversions run one at a time.
    /// </summary>
    public static class ReportConversionService
    {
        /// <summary>
        /// Locked by ConvertAndSave, so in this process one conversion's database save and file
        /// writes never interleave with another's.
        /// </summary>
        private static readonly object Gate = new object();

        /// <summary>Converts a report and saves the result, writing the converted files to the reports folder.</summary>
        public static EMReportConversion ConvertAndSave(EMConvertibleReport source, int userId, List<string> problems)
        {
            lock (Gate)
            {
                using (var context = new EMDataContext())
                {
                    var repository = new EMReportConversionRepository(context);
                    // A file with no custom copy in the repository counts as shipped, which gives
                    // it a name prefixed with the main report's name.
                    EMReportConversion result = Convert(source, fileName => LoadFile(repository, source, fileName),
                        sourceFolder: ReportEngine.ReportsFolder,
                        isShipped: file => repository.GetCustomReportFile(file) == null,
                        isBuiltIn: IsBuiltIn);
                    // The record is stored before any file is written, so a failed write shows
                    // only in problems, not in the stored conversion.
                    repository.SaveConversion(result, userId);

                    if (result.Succeeded)
                    {
                        foreach ((string fileName, byte[] contents) in result.Files)
                        {
                            // Each file has its own try, so one failed write does not stop the
                            // rest.
                            try
                            {
                                Directory.CreateDirectory(ReportEngine.ReportsFolder);
                                File.WriteAllBytes(Path.Combine(ReportEngine.ReportsFolder, fileName), contents);
                            }
                            catch (Exception ex)
                            {
                                problems.Add(source.SourceFileName + ": converted, but " + fileName + " could not be saved to the reports folder (" + ex.Message + ")");
                            }
                        }
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Whether a report name belongs to a built-in report: known to the report engine, or shipped
        /// as a .repx in the application's Reports folder.
        /// </summary>
        private static bool IsBuiltIn(string reportName) =>
            ReportEngine.KindOf(reportName) != DocumentKind.None ||
            File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports", reportName + ".repx"));

        private static byte[] LoadFile(EMReportConversionRepository repository, EMConvertibleReport source, string fileName)
        {
            // Lookup order: the terms document for the main file when TermsId is set, then a
            // custom file from the repository, then the reports folder, and null when none has it.
            if (source.TermsId != null && fileName.Equals(source.SourceFileName, StringComparison.OrdinalIgnoreCase))
            {
                return repository.GetTermsDocument((int)source.TermsId);
            }

            byte[] custom = repository.GetCustomReportFile(fileName);
            if (custom != null)
            {
                return custom;
            }

            string path = Path.Combine(ReportEngine.ReportsFolder, fileName);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        /// <summary>
        /// Conversion without storage. loadFile returns null for a subreport that cannot be found,
        /// which is noted instead of failing the report.
        /// </summary>
        public static EMReportConversion Convert(EMConvertibleReport source, Func<string, byte[]> loadFile, string sourceFolder, Func<string, bool> isShipped = null, Func<string, bool> isBuiltIn = null)
        {
            var result = new EMReportConversion { SourceFileName = source.SourceFileName, TermsId = source.TermsId };
            var notes = new List<string>();
            // Source file name (without extension) → saved .repx name.
            var names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // A name already used by a built-in report gets a suffix, e.g. Quote becomes
            // Quote_Custom, so the built-in is not overwritten.
            string ResultName(string name) => (isBuiltIn?.Invoke(name) ?? false) ? name + "_Custom" : name;

            string mainName = ResultName(Path.GetFileNameWithoutExtension(source.SourceFileName));

            // The name each file is saved under, fixed the first time the file is seen.
            string BaseName(string fileName)
            {
                string baseName = Path.GetFileNameWithoutExtension(fileName);
                // Keyed by the name without extension and ignoring case, so the first name chosen
                // for a file sticks for every later reference.
                if (!names.TryGetValue(baseName, out string name))
                {
                    // Shipped sub-files are prefixed with the main report's name.
                    name = fileName == source.SourceFileName ? mainName
                        : (isShipped?.Invoke(fileName) ?? false) ? mainName + "-" + baseName
                        : ResultName(baseName);
                    names[baseName] = name;
                }
                return name;
            }

            // Reserves the saved name of a subreport before it is converted.
            void Keep(string baseName)
            {
                // Called with a file name including extension; BaseName strips it before
                // reserving.
                BaseName(baseName);
            }

            void Rewrite(XtraReport report)
            {
                // References whose base name has not been reserved keep their URL unchanged.
                foreach (XRSubreport sub in report.AllControls<XRSubreport>()
                             .Where(s => !string.IsNullOrEmpty(s.ReportSourceUrl)))
                {
                    if (names.TryGetValue(Path.GetFileNameWithoutExtension(sub.ReportSourceUrl), out string name))
                    {
                        sub.ReportSourceUrl = name + ".repx";
                    }
                }
            }

            void Emit(string fileName, XtraReport report)
            {
                // The first file saved under a name wins, and later ones with the same name,
                // ignoring case, are dropped.
                if (result.Files.Any(f => f.Item1.Equals(fileName, StringComparison.OrdinalIgnoreCase)))
                {
                    return;
                }
                result.Files.Add((fileName, Save(report)));
            }

            try
            {
                var queue = new Queue<string>(new[] { source.SourceFileName });
                var visited = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                while (queue.Count > 0)
                {
                    string fileName = queue.Dequeue();
                    string baseName = Path.GetFileNameWithoutExtension(fileName);
                    // Visited by base name, so a .trdp and a .trdx of the same name are converted
                    // once.
                    if (!visited.Add(baseName))
                    {
                        continue;
                    }

                    byte[] content = loadFile(fileName);
                    if (content == null)
                    {
                        // Only a missing main file ends the conversion; the catch below turns the
                        // exception into a failed result.
                        if (fileName == source.SourceFileName)
                        {
                            throw new FileNotFoundException("The report file " + fileName + " was not found.");
                        }
                        notes.Add("Subreport " + baseName + " was not found and will be blank");
                        continue;
                    }

                    string newName = BaseName(fileName);
                    if (fileName != source.SourceFileName)
                    {
                        // Shipped sub-files are not listed as converted subreports.
                        if (isShipped?.Invoke(fileName) != true) { result.Subreports.Add((fileName, newName + ".repx")); }
                    }

                    ConversionResult converted = TelerikReportConverter.Convert(content, newName + Path.GetExtension(fileName), sourceFolder);
                    notes.AddRange(converted.Notes.Select(n => baseName + ": " + n));

                    // Name the child subreports before rewriting references, then queue them.
                    List<string> children = converted.Subreports.Select(sub => sub + (loadFile(sub + ".trdp") != null ? ".trdp" : ".trdx")).ToList();
                    // A child gets .trdp when loadFile finds one and .trdx otherwise. Reserving
                    // its name before Rewrite makes this report already point at the child's saved
                    // name.
                    children.ForEach(child => Keep(child));

                    Rewrite(converted.Report);
                    Emit(newName + ".repx", converted.Report);
                    foreach ((string sideName, XtraReport sideReport) in converted.SideReports)
                    {
                        Rewrite(sideReport);
                        Emit(sideName + ".repx", sideReport);
                    }

                    // Children are queued only after this report is emitted, which keeps the walk
                    // breadth first.
                    children.ForEach(queue.Enqueue);
                }

                // Report the main report as replacing the built-in it customises.
                if (source.IsAlternative)
                {
                    // When no layout is found for the replaced report, its original name is
                    // recorded and a note asks for a later reconversion.
                    string builtIn = ReportEngine.DXReportFor(source.ReplacesReport);
                    result.AlternativeFor = builtIn ?? source.ReplacesReport;
                    if (builtIn == null)
                    {
                        notes.Add(source.ReplacesReport + " has no DevExpress version yet; convert this report again once it does.");
                    }
                }

                result.ConvertedFileName = mainName + ".repx";
                result.Succeeded = true;
            }
            catch (Exception ex)
            {
                // Clearing the files and subreports means a failure never leaves partial output to
                // be saved.
                result.Files.Clear();
                result.Subreports.Clear();
                result.Succeeded = false;
                notes.Add(ex.Message);
            }

            // All notes from every file are joined one per line.
            result.Notes = string.Join(Environment.NewLine, notes);
            return result;
        }

        private static byte[] Save(XtraReport report)
        {
            using (var stream = new MemoryStream())
            {
                // Serializes the layout as XML into memory and returns its bytes.
                report.SaveLayoutToXml(stream);
                return stream.ToArray();
            }
        }
    }
}
