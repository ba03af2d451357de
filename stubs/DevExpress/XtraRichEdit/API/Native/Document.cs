// Stand-in for DevExpress's Document (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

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
    }
}
