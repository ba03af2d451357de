using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using jalvoTec;

namespace mirevik.Integrations.Zalvovex
{
    /// <summary>
    /// The mockup information of a quote: named values kept as the quote's MockupInfo XML (one
    /// element per value). Save stores them when every value is filled in and returns how many are
    /// still empty (one when nothing is entered).
    /// </summary>
    public class MockupInfoControl : UserControl
    {
        private readonly int quoteId;
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true };
        private readonly Button saveButton = new Button { Text = "Save Mockup Information", Dock = DockStyle.Bottom };

        public MockupInfoControl(int quoteId, int projectId)
        {
            this.quoteId = quoteId;
            ProjectId = projectId;
            grid.Columns.Add("Name", "Name");
            grid.Columns.Add("Value", "Value");
            grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            saveButton.Click += (s, e) =>
            {
                int empty = Save();
                if (empty > 0) MessageBox.Show($"{empty} mockup value(s) are still empty.", "Mockup Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else OnSave?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(grid);
            Controls.Add(saveButton);
            LoadInfo();
        }

        public int ProjectId { get; }

        public bool ShowSaveButton { get => saveButton.Visible; set => saveButton.Visible = value; }

        /// <summary>Raised when the save button stored the values.</summary>
        public event EventHandler OnSave;

        /// <summary>Whether the window holding the control takes its height (InnerClientHeight).</summary>
        public bool ResizeParentForm { get; set; }

        /// <summary>The height that shows the header, every value row and the save button.</summary>
        public int InnerClientHeight => grid.ColumnHeadersHeight + grid.RowTemplate.Height * (grid.Rows.Count + 1) + (saveButton.Visible ? saveButton.Height : 0);

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (ResizeParentForm && Parent is Form form)
                form.ClientSize = new System.Drawing.Size(form.ClientSize.Width, InnerClientHeight);
        }

        /// <summary>The same for an XML document of the System.Xml kind (an order's OFDA XML).</summary>
        public static void AddMockupInfoToXML(ref System.Xml.XmlDocument orderXml, int quoteId)
        {
            var xml = XDocument.Parse(orderXml.OuterXml);
            AddMockupInfoToXML(xml, quoteId);
            orderXml.LoadXml(xml.ToString(SaveOptions.DisableFormatting));
        }

        /// <summary>
        /// Adds the quote's stored mockup values (its MockupInfo element) to the end of the quote XML's
        /// root; nothing when none are stored.
        /// </summary>
        public static void AddMockupInfoToXML(XDocument quoteXml, int quoteId)
        {
            using (var context = new EMDataContext())
            {
                string info = context.MockupInfo.Where(m => m.QuoteId == quoteId).Select(m => m.Info).FirstOrDefault();
                if (!string.IsNullOrEmpty(info) && quoteXml?.Root != null)
                    quoteXml.Root.Add(XElement.Parse(info));
            }
        }

        private void LoadInfo()
        {
            using (var context = new EMDataContext())
            {
                string info = context.MockupInfo.Where(m => m.QuoteId == quoteId).Select(m => m.Info).FirstOrDefault();
                if (string.IsNullOrEmpty(info)) return;
                foreach (XElement value in XElement.Parse(info).Elements())
                    grid.Rows.Add(value.Name.LocalName, value.Value);
            }
        }

        /// <summary>Stores the values when none is empty; returns the number of empty values.</summary>
        public int Save()
        {
            var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && !string.IsNullOrWhiteSpace(Convert.ToString(r.Cells[0].Value))).ToList();
            // Nothing entered at all counts as one empty value, so an empty mockup is never stored.
            int empty = rows.Count == 0 ? 1 : rows.Count(r => string.IsNullOrWhiteSpace(Convert.ToString(r.Cells[1].Value)));
            if (empty > 0) return empty;
            var xml = new XElement("MockupInfo", rows.Select(r => new XElement(XmlConvert(Convert.ToString(r.Cells[0].Value)), Convert.ToString(r.Cells[1].Value))));
            using (var context = new EMDataContext())
            {
                var row = context.MockupInfo.FirstOrDefault(m => m.QuoteId == quoteId);
                if (row == null) context.MockupInfo.Add(row = new MockupInfo { QuoteId = quoteId });
                row.Info = xml.ToString(SaveOptions.DisableFormatting);
                context.SaveChanges();
            }
            return 0;
        }

        private static string XmlConvert(string name) => System.Xml.XmlConvert.EncodeLocalName(name.Trim());
    }
}
