/*
 * Lists one day's installers on screen and prints the same rows on request. The constructor fills
 * the list from Lines, and Print calls Lines again inside its page handler, so the screen and the
 * paper share one order and format. Print opens a print dialog and prints only when the user
 * confirms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    /// <summary>
    /// The installers on an install job for a day (opened from the install item's print button):
    /// a list of each installer with what they install and their times, and a Print button that
    /// prints the same list.
    /// </summary>
    public class PrintInstallers : UserControl
    {
        private readonly DateTime day;
        private readonly List<EMProjectInstaller> installers;
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private readonly Button btnPrint = new Button { Text = "Print", Dock = DockStyle.Bottom, Height = 32 };

        public PrintInstallers(DateTime day, List<EMProjectInstaller> installers)
        {
            this.day = day;
            // A null list is treated as empty, so the view shows no rows and the printout has only
            // its title.
            this.installers = installers ?? new List<EMProjectInstaller>();
            list.Columns.Add("Installer", 180);
            list.Columns.Add("Installing", 180);
            list.Columns.Add("Start", 90);
            list.Columns.Add("End", 90);
            // Each string array becomes one row, and its four values fill the four columns in
            // order. A missing value shows as a blank cell.
            foreach (var line in Lines())
                list.Items.Add(new ListViewItem(line));
            btnPrint.Click += (s, e) => Print();
            Controls.Add(list);
            Controls.Add(btnPrint);
            Size = new Size(560, 400);
        }

        /// <summary>One row an installer, in name order: name, what they install, start and end time.</summary>
        private IEnumerable<string[]> Lines() => installers
            .OrderBy(i => i.Installer?.Trim())
            .Select(i => new[] { i.Installer?.Trim() ?? "", i.Installing?.Trim() ?? "", i.StartTime?.ToShortTimeString() ?? "", i.EndTime?.ToShortTimeString() ?? "" });

        private void Print()
        {
            using (var document = new PrintDocument())
            using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
            {
                // Draws the title in bold, leaves a gap of two line steps, then draws one line per
                // installer.
                document.PrintPage += (s, e) =>
                {
                    using (var font = new Font(FontFamily.GenericSansSerif, 10f))
                    using (var bold = new Font(font, FontStyle.Bold))
                    {
                        // Each line step is the font's height on this page plus 4 units of
                        // spacing.
                        float y = e.MarginBounds.Top, height = font.GetHeight(e.Graphics) + 4;
                        e.Graphics.DrawString("Installers for " + day.ToLongDateString(), bold, Brushes.Black, e.MarginBounds.Left, y);
                        y += height * 2;
                        foreach (var line in Lines())
                        {
                            // Empty values are dropped before joining. A row with no installing
                            // text prints as "name    start    end", with no doubled gap.
                            e.Graphics.DrawString(string.Join("    ", line.Where(v => v.Length > 0)), font, Brushes.Black, e.MarginBounds.Left, y);
                            y += height;
                        }
                    }
                };
                // If the dialog is cancelled, nothing is printed. The document and the dialog are
                // disposed when the using blocks end.
                if (dialog.ShowDialog() == DialogResult.OK)
                    document.Print();
            }
        }
    }
}
