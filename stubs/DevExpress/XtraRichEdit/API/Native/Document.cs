// Stand-in for DevExpress's Document (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        /// <summary>The document's plain text; a server or editor sets it.</summary>
        public string Text { get; set; } = "";
        public DocumentRange Range => CreateRange(0, Text.Length);
        public DocumentRange CreateRange(int start, int length) => new DocumentRange(start, Math.Max(0, Math.Min(length, Text.Length - start)));
        public string GetText(DocumentRange range) => Text.Substring(range.Start, range.Length);
        /// <summary>The range's text as a minimal RTF document (backslashes, braces and non-ASCII characters escaped).</summary>
        public string GetRtfText(DocumentRange range)
        {
            var sb = new System.Text.StringBuilder(@"{\rtf1\ansi ");
            foreach (char c in GetText(range))
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append(@"\par ");
                else if (c == '\r') continue;
                else if (c > 127) sb.Append(@"\u").Append((int)c).Append('?');
                else sb.Append(c);
            }
            return sb.Append('}').ToString();
        }
        public DevExpress.XtraRichEdit.API.Native.CharacterProperties DefaultCharacterProperties { get; set; } = new DevExpress.XtraRichEdit.API.Native.CharacterProperties();
        public System.Collections.Generic.List<DevExpress.XtraRichEdit.API.Native.DocumentImage> Images { get; set; } = new System.Collections.Generic.List<DevExpress.XtraRichEdit.API.Native.DocumentImage>();
        public FieldCollection Fields { get; } = new FieldCollection();
        public ShapeCollection Shapes { get; } = new ShapeCollection();
        private int updateLevel;
        public void BeginUpdate() => updateLevel++;
        public void EndUpdate() { if (updateLevel > 0) updateLevel--; }
        public DocumentPosition CreatePosition(int start) => new DocumentPosition(Math.Max(0, Math.Min(start, Text.Length)));
        /// <summary>Every match of the pattern in the text.</summary>
        public DocumentRange[] FindAll(System.Text.RegularExpressions.Regex pattern)
        {
            var ranges = new List<DocumentRange>();
            foreach (System.Text.RegularExpressions.Match m in pattern.Matches(Text)) ranges.Add(new DocumentRange(m.Index, m.Length));
            return ranges.ToArray();
        }
        /// <summary>Removes the range's text; fields after it move back with the text.</summary>
        public void Delete(DocumentRange range)
        {
            int start = range.Start.ToInt();
            Text = Text.Remove(start, range.Length);
            foreach (var field in Fields) if (field.Position >= start + range.Length) field.Position -= range.Length; else if (field.Position > start) field.Position = start;
        }
        public MailMergeOptions CreateMailMergeOptions() => new MailMergeOptions();
        /// <summary>The text as HTML paragraphs.</summary>
        public string HtmlText
        {
            get => "<html><body>" + string.Join("", Text.Replace("\r\n", "\n").Split('\n').Select(line => "<p>" + System.Net.WebUtility.HtmlEncode(line) + "</p>")) + "</body></html>";
            set => Text = System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(value ?? "", @"</p>|<br\s*/?>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase), "<[^>]+>", "")).TrimEnd('\n');
        }
        /// <summary>Inserts the text at the position; fields at or after it move on with the text.</summary>
        public DocumentRange InsertText(DocumentPosition position, string text)
        {
            int start = Math.Max(0, Math.Min(position.ToInt(), Text.Length));
            Text = Text.Insert(start, text ?? "");
            foreach (var field in Fields) if (field.Position >= start) field.Position += (text ?? "").Length;
            return new DocumentRange(start, (text ?? "").Length);
        }
    }
}
