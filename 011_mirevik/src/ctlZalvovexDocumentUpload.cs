using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace mirevik
{
    /// <summary>
    /// Uploads one document to Lynx: the user gives the Lynx order the document belongs to and says
    /// whether it is the purchase order itself; the reply of the Lynx service is shown.
    /// </summary>
    public class ctlZalvovexDocumentUpload : UserControl
    {
        private readonly int _documentId;
        private readonly TextEdit txtLynxID = new TextEdit { Left = 110, Top = 8, Width = 240 };
        private readonly CheckEdit chkIsPO = new CheckEdit { Left = 110, Top = 38, Width = 240, Text = "This document is the purchase order" };
        private readonly SimpleButton btnUpload = new SimpleButton { Left = 250, Top = 70, Width = 100, Text = "Upload" };

        public ctlZalvovexDocumentUpload(int documentId)
        {
            _documentId = documentId;
            Size = new System.Drawing.Size(360, 104);
            Controls.Add(new LabelControl { Left = 8, Top = 11, Text = "Lynx ID" });
            Controls.AddRange(new Control[] { txtLynxID, chkIsPO, btnUpload });
            btnUpload.Click += btnUpload_Click;
        }

        private async void btnUpload_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtLynxID.Text))
            {
                XtraMessageBox.Show("Please enter the Lynx ID of the order this document belongs to.");
                return;
            }
            btnUpload.Enabled = false;
            try
            {
                using (var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var document = new jalvoTec.Repositories.EMDocumentRepository(context).Get(_documentId);
                    var status = await new ZalvovexLynxService(em7User.CurrentUser.DefaultCorporateDivisionID).UploadDocument(document, chkIsPO.Checked, txtLynxID.Text.Trim());
                    XtraMessageBox.Show(status, "Upload Document to Lynx");
                    // Like the order upload, a reply saying the file was processed counts as done.
                    if (status != null && status.Contains("File process successful")) ParentForm?.Close();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Upload Document to Lynx");
            }
            finally
            {
                btnUpload.Enabled = true;
            }
        }
    }
}
