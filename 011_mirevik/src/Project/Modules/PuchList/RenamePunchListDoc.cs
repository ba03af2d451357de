using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec.BusinessObjects;

namespace mirevik.Project.Modules.PuchList
{
    /// <summary>
    /// Asks for a new name for a punch list picture. The name is kept on the document and handed
    /// to the punch list that opened the form (its Tag) to caption the picture in its gallery.
    /// </summary>
    public class RenamePunchListDoc : XtraForm
    {
        readonly EMPunchListDocument document;
        readonly TextEdit txtName = new TextEdit { Location = new Point(12, 12), Width = 300 };
        readonly SimpleButton btnOK = new SimpleButton { Text = "OK", Location = new Point(156, 44) };
        readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", Location = new Point(237, 44) };

        public RenamePunchListDoc(EMPunchListDocument document)
        {
            this.document = document;
            Text = "Rename Picture";
            ClientSize = new Size(324, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            txtName.Text = document.DocumentName;
            Controls.AddRange(new Control[] { txtName, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => Close();
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name.Length == 0)
            {
                XtraMessageBox.Show("Please enter a name.", "Rename Picture", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            document.DocumentName = name;
            (Tag as PunchList)?.RenameSelectedImage(name);
            Close();
        }
    }
}
