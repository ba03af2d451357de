// Stand-in for DevExpress's RichEditDocumentServer (DevExpress is not served): a document without a window; text or HTML in (HTML reduced to its text).
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraRichEdit
{
    public class RichEditDocumentServer : IDisposable
    {
        public DevExpress.XtraRichEdit.API.Native.Document Document { get; } = new DevExpress.XtraRichEdit.API.Native.Document();
        public string Text { get => Document.Text; set => Document.Text = value ?? ""; }
        public string HtmlText
        {
            get => WebUtility.HtmlEncode(Document.Text).Replace("\n", "<br>");
            set
            {
                string s = Regex.Replace(value ?? "", @"<(head|style|script)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"<(br|/p|/div)[^>]*>", "\n", RegexOptions.IgnoreCase);
                Document.Text = WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]+>", "")).Trim();
            }
        }
        public void Dispose() { }
        public event EventHandler<RichEditInvalidFormatExceptionEventArgs> InvalidFormatException;
        public event EventHandler<CalculateDocumentVariableEventArgs> CalculateDocumentVariable;
        /// <summary>Loads a Word (Office Open XML) document or template; a format it cannot read is told to InvalidFormatException and gives false.</summary>
        public bool LoadDocumentTemplate(byte[] content, DocumentFormat format)
        {
            try
            {
                WordDocumentFile.Read(content, Document);
                return true;
            }
            catch (Exception ex) when (ex is System.IO.InvalidDataException || ex is System.Xml.XmlException)
            {
                InvalidFormatException?.Invoke(this, new RichEditInvalidFormatExceptionEventArgs(new FormatException("The content is not a Word document in the Office Open XML format (" + format + ").", ex)));
                return false;
            }
        }
        /// <summary>The records of the options' data source (a table, a view or a list) in the options' range, each merged into the template's text.</summary>
        private IEnumerable<string> MergedRecords(DevExpress.XtraRichEdit.API.Native.MailMergeOptions options)
        {
            var rows = (options.DataSource is System.Data.DataTable table ? (System.ComponentModel.IListSource)table : options.DataSource as System.ComponentModel.IListSource)?.GetList()
                       ?? options.DataSource as System.Collections.IList ?? new object[0];
            int last = options.LastRecordIndex < 0 ? rows.Count - 1 : Math.Min(options.LastRecordIndex, rows.Count - 1);
            for (int i = Math.Max(0, options.FirstRecordIndex); i <= last; i++) yield return Merge(rows[i]);
        }
        /// <summary>The text with each field replaced: a MERGEFIELD by the record's value, a DOCVARIABLE by what CalculateDocumentVariable gives.</summary>
        private string Merge(object record)
        {
            var text = new System.Text.StringBuilder(Document.Text);
            foreach (var field in Document.Fields.OrderByDescending(f => f.Position))
            {
                string value = "";
                if (field.Kind == "MERGEFIELD") value = Convert.ToString(ReadField(record, field.Argument));
                else if (field.Kind == "DOCVARIABLE")
                {
                    var args = new CalculateDocumentVariableEventArgs(field.Argument);
                    CalculateDocumentVariable?.Invoke(this, args);
                    value = args.Value is RichEditDocumentServer server ? server.Text : Convert.ToString(args.Value);
                }
                text.Insert(Math.Min(field.Position, text.Length), value);
            }
            return text.ToString();
        }
        private static object ReadField(object record, string name)
        {
            if (record is System.Data.DataRowView view) return view.Row.Table.Columns.Contains(name) ? view[name] : null;
            return record == null ? null : System.ComponentModel.TypeDescriptor.GetProperties(record).Find(name, true)?.GetValue(record);
        }
        /// <summary>Merges the records into the target document, one after another (a new section for each).</summary>
        public void MailMerge(DevExpress.XtraRichEdit.API.Native.MailMergeOptions options, DevExpress.XtraRichEdit.API.Native.Document target)
        {
            target.Text = string.Join("\f", MergedRecords(options));
        }
        /// <summary>Merges the records into a new Word document at the path.</summary>
        public void MailMerge(DevExpress.XtraRichEdit.API.Native.MailMergeOptions options, string fileName, DocumentFormat format)
        {
            System.IO.File.WriteAllBytes(fileName, WordDocumentFile.Write(string.Join("\f", MergedRecords(options))));
        }
        public void ExportToPdf(System.IO.Stream stream) => PdfTextFile.Write(Document.Text, stream);
        /// <summary>The document as a Word (Office Open XML) file.</summary>
        public byte[] SaveDocument(DocumentFormat format) => WordDocumentFile.Write(Document.Text);
        /// <summary>Loads a file in the format its extension names (.txt text, .htm/.html HTML, .rtf RTF, .doc Word 97-2003, else Word Open XML).</summary>
        public bool LoadDocument(string fileName)
        {
            switch (System.IO.Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".txt": return LoadDocument(fileName, DocumentFormat.PlainText);
                case ".htm": case ".html": return LoadDocument(fileName, DocumentFormat.Html);
                case ".rtf": return LoadDocument(fileName, DocumentFormat.Rtf);
                case ".doc": return LoadDocument(fileName, DocumentFormat.Doc);
                default: return LoadDocument(fileName, DocumentFormat.OpenXml);
            }
        }
        /// <summary>Loads a file in the format given: text, HTML and RTF as their text, Word Open XML through its reader; a format it cannot read is told to InvalidFormatException and gives false.</summary>
        public bool LoadDocument(string fileName, DocumentFormat format)
        {
            switch (format)
            {
                case DocumentFormat.PlainText: Text = System.IO.File.ReadAllText(fileName); return true;
                case DocumentFormat.Html: HtmlText = System.IO.File.ReadAllText(fileName); return true;
                case DocumentFormat.Rtf: using (var box = new System.Windows.Forms.RichTextBox()) { box.Rtf = System.IO.File.ReadAllText(fileName); Text = box.Text; } return true;
                default: return LoadDocumentTemplate(System.IO.File.ReadAllBytes(fileName), format);
            }
        }
    }
}
