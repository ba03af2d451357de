using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    /// <summary>
    /// Modal window for displaying XML payloads, with a one-click copy of
    /// the entire contents.
    /// </summary>
    public partial class XmlViewer : DevExpress.XtraEditors.XtraForm
    {
        public XmlViewer(string caption, string xml)
        {
            InitializeComponent();

            this.Text = caption;
            txtXml.Text = xml;
        }

        /// <summary>
        /// Formats a list of web service submissions as pretty-printed XML
        /// ready to drop into <see cref="XmlViewer"/>. Each submission gets a
        /// label with the supplied date plus a blank line between entries.
        /// Pretty-printing is best-effort: if the payload is not valid XML it
        /// is shown as is, after the parse error, so the data is still
        /// available for review.
        /// </summary>
        public static string FormatSubmissions(
            IEnumerable<EMWebServiceSubmssion> submissions,
            string dateLabel,
            Func<EMWebServiceSubmssion, DateTime?> getDate,
            Func<EMWebServiceSubmssion, string> getXml)
        {
            StringBuilder builder = new StringBuilder();

            foreach (EMWebServiceSubmssion submission in submissions)
            {
                // A null date formats as nothing, so the label reads e.g. "Submitted :".
                builder.AppendLine(string.Format("{0} {1}:", dateLabel, getDate(submission)));

                string xml = getXml(submission);

                // Null or empty payloads get a placeholder rather than a parse error.
                if (string.IsNullOrEmpty(xml))
                {
                    builder.AppendLine("No XML to display.");
                }
                else
                {
                    try
                    {
                        // XDocument.ToString re-indents the payload and drops any XML declaration.
                        // Malformed input throws here instead.
                        builder.AppendLine(System.Xml.Linq.XDocument.Parse(xml).ToString());
                    }
                    catch (Exception ex)
                    {
                        builder.AppendLine("There was an error parsing the XML: " + ex.Message);
                        // The raw payload follows the parse error so the data can still be
                        // reviewed.
                        builder.AppendLine(xml);
                    }
                }

                // This also leaves a trailing blank line after the last entry.
                builder.AppendLine();
            }

            return builder.ToString();
        }

        private void btnCopyAll_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on null or empty text, so an empty box leaves the clipboard
            // untouched.
            if (!string.IsNullOrEmpty(txtXml.Text))
                Clipboard.SetText(txtXml.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
