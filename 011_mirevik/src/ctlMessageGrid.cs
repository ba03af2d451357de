using System.Data;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// The "Processed Acknowledgements Summary" tool window that the acknowledgement uploads open: one tab a result
    /// table (the processed POs, the POs left with a balance, the discrepancies found and the option errors), each in
    /// a grid template as ctlProcessedPOs shows its table. A table given as null gets no tab.
    /// </summary>
    public class ctlMessageGrid : UserControl
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public ctlMessageGrid(DataTable processedPOs, DataTable posWithBalance, DataTable discrepancies = null, DataTable optionErrors = null)
        {
            Size = new System.Drawing.Size(613, 285);
            Controls.Add(tabs);
            AddTab("Processed POs", processedPOs);
            AddTab("POs With Balance", posWithBalance);
            AddTab("Discrepancies", discrepancies);
            AddTab("Option Errors", optionErrors);
        }

        private void AddTab(string title, DataTable table)
        {
            if (table is null) return;
            var gridCTL = new GridTemplate(default(DataSet), "", DragRecordType.None) { Dock = DockStyle.Fill };
            var page = new TabPage(title);
            page.Controls.Add(gridCTL);
            tabs.TabPages.Add(page);
            gridCTL.grid.DataSource = table;
        }
    }
}
