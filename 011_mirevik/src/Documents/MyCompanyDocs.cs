/*
 * Builds the company documents window, then applies saved preview settings; the upload button
 * opens an attach-documents form for a new company document object.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace mirevik.Documents
{
    public partial class MyCompanyDocs : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public MyCompanyDocs()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates the controls it changes.
            LoadSettings();
        }

        private void LoadSettings()
        {
            this.docPreview1.Width = mirevik.Functions.ShellPreviewWidth;
            // A missing setting defaults to "True"; only the exact text "False" collapses the
            // preview.
            if (Interaction.GetSetting("emanage", "Startup", "PreviewEnabled", "True") == "False")
            {
                this.splitterItem5.IsCollapsed = true;
            }
        }

        private void btnUploadDocs_Click(object sender, EventArgs e)
        {
            var Object = new jalvoTec.BusinessObjects.EMMyCompanyDocument();
            Object.ID = 0;
            var f = new ctlAttachDocuments(Object, null);
            f.Text = f.Text + " to Company Documents";
            // Show is non-modal, so the handler returns while the form stays open.
            f.Show();
        }
    }
}
