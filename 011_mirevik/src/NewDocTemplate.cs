/*
 * Saves a Word template chosen by the user into the database through the InsertNewTemplate stored
 * procedure. The browse button fills the dialog and the path box. The add button then reads the
 * selected file's bytes, gathers name, folder, type and sharing flag, and runs the procedure.
 * Afterwards it reloads the template list of whichever owner window opened this control and closes
 * the host form.
 */
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public partial class NewDocTemplate : UserControl
    {
        public  NewDocTemplate(mirevik.MailMerge.ctlMailMerge mrg)
        {
            InitializeComponent();
            wMerge = mrg;
        }

        private WriteLetters wLetters;

        /// <summary>The older merge window (WriteLetters) opens it too, and has its list reloaded the same way.</summary>
        public NewDocTemplate(WriteLetters letters)
        {
            InitializeComponent();
            wLetters = letters;
        }

        private int FolderID;

        public int FID
        {
            get
            {
                return FolderID;
            }

            set
            {
                FolderID = value;
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            cn.Open();
            cmd.CommandText = "InsertNewTemplate";
            cmd.CommandType = CommandType.StoredProcedure;
            // The bytes come from DCTemp.FileName, the dialog's last selection, while the @Type
            // chosen below comes from the text in AxAeEntryBox2.
            FileSystem.FileOpen(1, DCTemp.FileName, OpenMode.Binary, OpenAccess.Read, OpenShare.Shared);
            // Sized from the file length that LOF reports, plus one element; the loop below fills
            // it one byte per FileGet call until EOF.
            var data = new byte[(int)(FileSystem.LOF(1) + 1)];

            {
                int i;
                i = 0;
                while (!FileSystem.EOF(1))
                {
                    FileSystem.FileGet(1, ref data[i], -1);
                    i += 1;
                }
            }

            FileSystem.FileClose(new[] { 1 });
            var par = new SqlParameter("@UserID", Functions.UserID);
            cmd.Parameters.Add(par);
            par = new SqlParameter("@TemplateFolderID", FID);
            cmd.Parameters.Add(par);
            // A blank display name is replaced by a fixed default name rather than blocking the
            // save.
            if ((AxAeEntrybox3.Text ?? "") != "")
            {
                par = new SqlParameter("@TemplateName", AxAeEntrybox3.Text);
            }
            else
            {
                par = new SqlParameter("@TemplateName", "Un-Named Doucment");
            }

            cmd.Parameters.Add(par);
            // If the path matches none of the three extensions, no @Type parameter is added.
            par = null;
            // ".dotx" and ".dotm" do not end with ".dot", so the order of these tests cannot
            // misclassify them; for example, "a.dotm" fails the first two tests and maps to "2".
            if (AxAeEntryBox2.Text.EndsWith(".dot"))
            {
                par = new SqlParameter("@Type", "0");
            }
            else if (AxAeEntryBox2.Text.EndsWith(".dotx"))
            {
                par = new SqlParameter("@Type", "1");
            }
            else if (AxAeEntryBox2.Text.EndsWith(".dotm"))
            {
                par = new SqlParameter("@Type", "2");
            }

            if (par != null)
                cmd.Parameters.Add(par);
            par = new SqlParameter("@Pub", CheckBox1.CheckState);
            cmd.Parameters.Add(par);
            par = new SqlParameter("@Template", SqlDbType.Image);
            par.Value = data;
            cmd.Parameters.Add(par);
            cmd.ExecuteNonQuery();
            cmd = null;
            cn.Close();
            cn = null;
            // Only one of these fields is set, depending on which constructor was used, so the
            // null-conditional calls refresh just the window that opened this control.
            wMerge?.LoadTemplates();
            wLetters?.LoadTemplates();
            Cursor.Current = Cursors.Default;
            ParentForm.Close();
        }

        private void AxAeEntryBox2_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            subs.OpenADocument(DCTemp, AxAeEntryBox2, AxAeEntrybox3, ParentForm);
        }
    }
}
