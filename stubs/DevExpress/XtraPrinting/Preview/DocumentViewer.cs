// Stand-in for DevExpress's DocumentViewer (DevExpress is not served): shows the document of its source's printing system (the stand-in's text
// listing, see PrintingSystemBase) a page at a time, with zoom, page moves and a find panel; it provides no dock panels and draws no bricks.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting.Preview
{
    public class DocumentViewer : Control
    {
        const int LinesPerPage = 60;
        readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, BackColor = SystemColors.Window };
        object documentSource;
        PrintingSystemBase printingSystem;
        int selectedPageIndex;
        float zoom = 1f;
        FindPanel findPanel;

        public DocumentViewer()
        {
            page.Font = new Font(FontFamily.GenericMonospace, 9f);
            Controls.Add(page);
        }

        /// <summary>A report or a printing system; its document is shown once built.</summary>
        public object DocumentSource
        {
            get => documentSource;
            set
            {
                if (printingSystem != null) printingSystem.AfterBuildPages -= OnBuilt;
                documentSource = value;
                printingSystem = value as PrintingSystemBase ?? (value as XtraReport)?.PrintingSystem;
                if (printingSystem != null) printingSystem.AfterBuildPages += OnBuilt;
                selectedPageIndex = 0;
                ShowPage();
            }
        }
        /// <summary>
        /// IsMetric is only stored and changes nothing shown. DevExpress uses it to choose metric
        /// or inch units in its page dialogs.
        /// </summary>
        public bool IsMetric { get; set; }
        public int SelectedPageIndex
        {
            get => selectedPageIndex;
            set
            {
                int last = Math.Max(0, (printingSystem?.PageCount ?? 0) - 1);
                int index = Math.Max(0, Math.Min(last, value));
                if (index == selectedPageIndex) return;
                selectedPageIndex = index;
                ShowPage();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler SelectedPageChanged;
        /// <summary>
        /// This stub never raises BrickClick or BrickMouseMove because it draws no bricks.
        /// DevExpress raises them when the pointer clicks or moves over a brick in the preview.
        /// </summary>
        public event BrickEventHandler BrickClick;
        public event BrickEventHandler BrickMouseMove;

        void OnBuilt(object sender, EventArgs e) { if (IsHandleCreated) BeginInvoke(new Action(ShowPage)); else ShowPage(); }
        void ShowPage()
        {
            var lines = printingSystem?.DocumentLines() ?? new string[0];
            page.Text = string.Join(Environment.NewLine, lines.Skip(selectedPageIndex * LinesPerPage).Take(LinesPerPage));
        }

        public void SelectFirstPage() => SelectedPageIndex = 0;
        public void SelectPrevPage() => SelectedPageIndex = selectedPageIndex - 1;
        public void SelectNextPage() => SelectedPageIndex = selectedPageIndex + 1;
        public void SelectLastPage() => SelectedPageIndex = int.MaxValue;

        public void ZoomIn() => SetZoom(zoom * 1.25f);
        public void ZoomOut() => SetZoom(zoom / 1.25f);
        void SetZoom(float value)
        {
            zoom = Math.Max(0.25f, Math.Min(4f, value));
            page.Font = new Font(FontFamily.GenericMonospace, 9f * zoom);
        }

        public void ExecCommand(PrintingSystemCommand command) => ExecCommand(command, new object[0]);
        /// <summary>Zoom commands fit the text to the viewer; the panel commands have no panels to show here.</summary>
        public void ExecCommand(PrintingSystemCommand command, object[] args)
        {
            // Every command other than the three zoom commands is ignored, and args are always
            // ignored. DevExpress's viewer carries out any PrintingSystemCommand, such as printing
            // or exporting.
            switch (command)
            {
                case PrintingSystemCommand.ZoomToPageWidth:
                case PrintingSystemCommand.ZoomToWholePage:
                case PrintingSystemCommand.ZoomToTwoPages:
                    SetZoom(1f);
                    break;
            }
        }

        /// <summary>This viewer has no dock panels.</summary>
        public DevExpress.XtraBars.Docking.DockPanel GetDockPanel(PreviewDockPanelKind kind) => null;

        public bool FindPanelVisible => findPanel != null && findPanel.Visible;
        public void ShowFindControl()
        {
            if (findPanel == null) { findPanel = new FindPanel(this); Controls.Add(findPanel); }
            findPanel.Visible = true;
            findPanel.Focus();
        }
        public void CloseFindControl() { if (findPanel != null) findPanel.Visible = false; }

        int lastFoundLine = -1;
        /// <summary>Selects the next line holding the text, after the last one found, across the pages.</summary>
        void FindNext(string text)
        {
            if (string.IsNullOrEmpty(text) || printingSystem == null) return;
            var lines = printingSystem.DocumentLines();
            for (int n = 1; n <= lines.Length; n++)
            {
                int i = (lastFoundLine + n + lines.Length) % lines.Length;
                int at = lines[i].IndexOf(text, StringComparison.CurrentCultureIgnoreCase);
                if (at < 0) continue;
                lastFoundLine = i;
                SelectedPageIndex = i / LinesPerPage;
                page.Select(page.GetFirstCharIndexFromLine(i % LinesPerPage) + at, text.Length);
                page.ScrollToCaret();
                return;
            }
        }

        /// <summary>The find bar the viewer adds on demand, above the page.</summary>
        class FindPanel : Panel
        {
            public FindPanel(DocumentViewer viewer)
            {
                Dock = DockStyle.Top;
                Height = 28;
                var box = new TextBox { Left = 4, Top = 3, Width = 220 };
                var next = new Button { Text = "Find Next", Left = 230, Top = 2, Width = 80 };
                var close = new Button { Text = "Close", Left = 314, Top = 2, Width = 60 };
                next.Click += (s, e) => viewer.FindNext(box.Text);
                box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) viewer.FindNext(box.Text); };
                close.Click += (s, e) => viewer.CloseFindControl();
                Controls.AddRange(new Control[] { box, next, close });
            }
        }
    }
}
