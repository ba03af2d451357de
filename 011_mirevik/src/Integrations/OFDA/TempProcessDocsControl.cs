/*
 * Hosts a ProcessDocsControl below a ribbon and routes ribbon button clicks to the child's
 * methods. On Load it initializes OFDA services, builds the child, docks it into panelControl1 and
 * loads its documents. processDocsControl stays null until that finishes, so every click handler
 * checks it first. Each handler disables its own button while the child call runs, and the
 * asynchronous handlers also show a wait cursor. The designer's Dispose also disposes the child
 * control.
 */
using DevExpress.XtraBars;
using System.Windows.Forms;
using System;

namespace mirevik.Integrations.OFDA
{
    public partial class TempProcessDocsControl : DevExpress.XtraEditors.XtraUserControl
    {
        private ProcessDocsControl processDocsControl;

        public TempProcessDocsControl()
        {
            InitializeComponent();

            // Async void handler: the child panel is built after OFDAService.InitializeServices
            // completes, so ribbon clicks before that do nothing.
            Load += async (sender, e) => {
                // Passes a one-element string array; the services it returns are handed straight
                // to the child's constructor.
                var ofdaServices = await OFDAService.InitializeServices(new string[] { "Zalvovex" });

                // DockStyle.Fill makes the child take all of panelControl1, which itself fills the
                // area under the ribbon.
                processDocsControl = new ProcessDocsControl(ofdaServices)
                {
                    Dock = DockStyle.Fill,
                };

                panelControl1.Controls.Add(processDocsControl);

                // Documents are loaded only after the child is added to the panel.
                await processDocsControl.LoadDocuments();
            };

            bbiProcess.ItemClick += async (sender, e) =>
            {
                if (processDocsControl == null)
                    return;
                // Disabling the button stops a second click from starting an overlapping Process
                // call while the first one is awaited.
                bbiProcess.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // The finally block restores the button and cursor even if Process throws.
                try
                {
                    await processDocsControl.Process();
                }
                finally
                {
                    bbiProcess.Enabled = true;
                    this.Cursor = Cursors.Default;
                }
            };

            bbiRemoveAllProcessed.ItemClick += async (sender, e) =>
            {
                if (processDocsControl == null)
                    return;
                bbiRemoveAllProcessed.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    await processDocsControl.RemoveProcessed();
                }
                finally
                {
                    bbiRemoveAllProcessed.Enabled = true;
                    this.Cursor = Cursors.Default;
                }
            };

            bbiRemoveSelected.ItemClick += async (sender, e) =>
            {
                if (processDocsControl == null)
                    return;
                bbiRemoveSelected.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    await processDocsControl.RemoveSelected();
                }
                finally
                {
                    bbiRemoveSelected.Enabled = true;
                    this.Cursor = Cursors.Default;
                }
            };

            bbiCompareToPO.ItemClick += (sender, e) =>
            {
                if (processDocsControl == null)
                    return;
                bbiCompareToPO.Enabled = false;
                // CompareToPO is called synchronously, so the button is re-enabled as soon as it
                // returns and no wait cursor is shown.
                processDocsControl.CompareToPO();
                bbiCompareToPO.Enabled = true;
            };

            bbiViewXML.ItemClick += async (sender, e) =>
            {
                if (processDocsControl == null)
                    return;
                bbiViewXML.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                await processDocsControl.ViewXML();
                bbiViewXML.Enabled = true;
                this.Cursor = Cursors.Default;
            };

            bbiRefreshDocs.ItemClick += async (sender, e) =>
            {
                if (processDocsControl == null)
                    return;
                bbiRefreshDocs.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // The Refresh button calls the same LoadDocuments method that the Load handler
                // uses.
                await processDocsControl.LoadDocuments();
                bbiRefreshDocs.Enabled = true;
                this.Cursor = Cursors.Default;
            };
        }
    }
}
