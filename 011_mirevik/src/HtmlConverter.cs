using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace mirevik
{
    // HTML text as a plain RTF document, for the delivery-group acknowledgment notes of the Zalvovex
    // services screen.
    public static class HtmlConverter
    {
        /// <summary>
        /// The text of the HTML (line and paragraph breaks kept, other tags dropped, entities decoded) in an
        /// RTF document; RTF's special characters are escaped and characters beyond ASCII written as \uN?.
        /// </summary>
        public static string ConvertToRtf(string html)
        {
            string plainText = Regex.Replace(html ?? "", @"<\s*(br|/p|/div)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            plainText = WebUtility.HtmlDecode(Regex.Replace(plainText, "<[^>]*>", ""));
            var rtf = new StringBuilder(@"{\rtf1\ansi ");
            foreach (char c in plainText.Replace("\r\n", "\n"))
            {
                if (c == '\\' || c == '{' || c == '}') rtf.Append('\\').Append(c);
                else if (c == '\n') rtf.Append(@"\par ");
                else if (c > 127) rtf.Append(@"\u").Append((int)(short)c).Append('?');
                else rtf.Append(c);
            }
            return rtf.Append('}').ToString();
        }
    }
}
