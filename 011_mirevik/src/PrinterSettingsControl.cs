/*
 * A UserControl that edits a PrintDocument directly: the printer, the paper size and landscape.
 * Each editor's change handler writes straight into the document. The `loading` flag stops those
 * handlers while the control fills the lists itself, so that filling the lists does not overwrite
 * the document's settings.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// The Paper tab of the page setup dialog: the printer, paper size and orientation the print
    /// document uses.
    /// </summary>
    public class PrinterSettingsControl : UserControl
    {
        private readonly ComboBox cboPrinter = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 90, Top = 10, Width = 280 };
        private readonly ComboBox cboPaperSize = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 90, Top = 40, Width = 280 };
        private readonly CheckBox chkLandscape = new CheckBox { Text = "Landscape", Left = 90, Top = 70, AutoSize = true };
        private PrintDocument printDocument;
        private bool loading;

        public PrinterSettingsControl()
        {
            Controls.Add(new Label { Text = "Printer:", Left = 10, Top = 13, AutoSize = true });
            Controls.Add(new Label { Text = "Paper size:", Left = 10, Top = 43, AutoSize = true });
            Controls.AddRange(new Control[] { cboPrinter, cboPaperSize, chkLandscape });
            // Paper sizes depend on the printer, so choosing a printer reloads them.
            cboPrinter.SelectedIndexChanged += (s, e) => { if (loading || printDocument == null) return; printDocument.PrinterSettings.PrinterName = (string)cboPrinter.SelectedItem; LoadPaperSizes(); };
            cboPaperSize.SelectedIndexChanged += (s, e) => { if (!loading && printDocument != null && cboPaperSize.SelectedItem is PaperSize size) printDocument.DefaultPageSettings.PaperSize = size; };
            chkLandscape.CheckedChanged += (s, e) => { if (!loading && printDocument != null) printDocument.DefaultPageSettings.Landscape = chkLandscape.Checked; };
        }

        /// <summary>The document whose printer settings the control shows and edits.</summary>
        public PrintDocument PrintDocument
        {
            get => printDocument;
            // The printer is selected by name. If the document's printer is not among the
            // installed printers, the printer combo is left with no selection. `loading` is
            // cleared before `LoadPaperSizes`, which sets and clears it again itself.
            set
            {
                printDocument = value;
                loading = true;
                cboPrinter.Items.Clear();
                foreach (string name in PrinterSettings.InstalledPrinters) cboPrinter.Items.Add(name);
                if (value != null) cboPrinter.SelectedItem = value.PrinterSettings.PrinterName;
                chkLandscape.Checked = value?.DefaultPageSettings.Landscape ?? false;
                loading = false;
                LoadPaperSizes();
            }
        }

        /// <summary>
        /// Sizes are listed only when the printer settings are valid, and the list is left empty
        /// otherwise. The current size is matched by PaperName because the PaperSize objects in the
        /// list are separate instances. If nothing matches, no size is selected.
        /// </summary>
        private void LoadPaperSizes()
        {
            loading = true;
            cboPaperSize.Items.Clear();
            cboPaperSize.DisplayMember = "PaperName";
            if (printDocument != null && printDocument.PrinterSettings.IsValid)
            {
                foreach (PaperSize size in printDocument.PrinterSettings.PaperSizes) cboPaperSize.Items.Add(size);
                cboPaperSize.SelectedItem = cboPaperSize.Items.Cast<PaperSize>().FirstOrDefault(p => p.PaperName == printDocument.DefaultPageSettings.PaperSize.PaperName);
            }
            loading = false;
        }
    }
}
