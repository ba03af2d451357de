/*
 * A dialog for choosing which users a document is shared with, saved as rows of the
 * SharedUserDocuments table. The constructor shows the document's name and runs the
 * LoadSharedUserDocumentsUsers query for its briefcase ID. Apply saves the checked entries and
 * keeps the dialog open, OK saves and closes, and Cancel closes without saving. Check All and
 * Uncheck All set every list entry at once. Each save deletes all of the document's rows and then
 * inserts one row per checked entry.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public class DocumentSharing : Form
    {
        /// <summary>
        /// The document being shared. Its BriefcaseDocumentID keys both the load query and every
        /// saved row, and its DocumentName fills the label.
        /// </summary>
        private Document _document;

        private IContainer components;

        private CheckedListBox _CheckedListBox1;

        private UltraLabel _Label1;

        private UltraButton _Button4;

        private UltraButton _Button1;

        private UltraButton _Button2;

        private UltraButton _Button3;

        private UltraButton _Button5;

        internal virtual CheckedListBox CheckedListBox1
        {
            // Synchronized accessors lock on the form instance, so control swaps from different
            // threads are serialized.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckedListBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckedListBox1 = value;
            }
        }

        internal virtual UltraLabel Label1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual UltraButton Button4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The old button's Click handler is removed before the field is replaced, so only
                // one button is wired to Button4_Click at a time.
                if (_Button4 != null)
                {
                    _Button4.Click -= new EventHandler(Button4_Click);
                }
                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += new EventHandler(Button4_Click);
                }
            }
        }

        internal virtual UltraButton Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= new EventHandler(Button1_Click);
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += new EventHandler(Button1_Click);
                }
            }
        }

        internal virtual UltraButton Button2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= new EventHandler(Button2_Click);
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += new EventHandler(Button2_Click);
                }
            }
        }

        internal virtual UltraButton Button3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= new EventHandler(Button3_Click);
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += new EventHandler(Button3_Click);
                }
            }
        }

        internal virtual UltraButton Button5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button5 != null)
                {
                    _Button5.Click -= new EventHandler(Button5_Click);
                }
                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += new EventHandler(Button5_Click);
                }
            }
        }

        public DocumentSharing(Document document)
        {
            // Closing is hooked before the controls are built, so DocumentSharing_Closing runs on
            // every close path, including OK, Cancel and the title-bar button.
            base.Closing += new CancelEventHandler(DocumentSharing_Closing);
            InitializeComponent();
            _document = document;
            // Replaces the design-time placeholder text set in InitializeComponent.
            Label1.Text = "Document: " + _document.DocumentName;
            ArrayList arrayList = new ArrayList();
            SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = sqlConnection;
            sqlConnection.Open();
            // Calls the procedure by name as plain command text, passing @DocumentID positionally.
            sqlCommand.CommandText = "LoadSharedUserDocumentsUsers @DocumentID";
            sqlCommand.Parameters.AddWithValue("@DocumentID", _document.BriefcaseDocumentID);
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.Default);
            while (sqlDataReader.Read())
            {
                arrayList.Add(sqlDataReader["UserID"]);
            }
            sqlDataReader.Close();
            sqlConnection.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handlers are attached to the backing fields directly, bypassing the property setters, so
        /// each button gets exactly one Click subscription here.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            _CheckedListBox1 = new CheckedListBox();
            _Label1 = new UltraLabel();
            _Button4 = new UltraButton();
            _Button4.Click += new EventHandler(Button4_Click);
            _Button1 = new UltraButton();
            _Button1.Click += new EventHandler(Button1_Click);
            _Button2 = new UltraButton();
            _Button2.Click += new EventHandler(Button2_Click);
            _Button3 = new UltraButton();
            _Button3.Click += new EventHandler(Button3_Click);
            _Button5 = new UltraButton();
            _Button5.Click += new EventHandler(Button5_Click);
            SuspendLayout();
            _CheckedListBox1.BorderStyle = BorderStyle.None;
            _CheckedListBox1.CheckOnClick = true;
            _CheckedListBox1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            _CheckedListBox1.IntegralHeight = false;
            _CheckedListBox1.Location = new Point(2, 16);
            _CheckedListBox1.Name = "_CheckedListBox1";
            _CheckedListBox1.Size = new Size(288, 164);
            _CheckedListBox1.Sorted = true;
            _CheckedListBox1.TabIndex = 0;
            _Label1.Location = new Point(0, 0);
            _Label1.Name = "_Label1";
            _Label1.Size = new Size(292, 14);
            _Label1.TabIndex = 40;
            _Label1.Text = "Document: Company Report.ppt";
            _Button4.Location = new Point(190, 182);
            _Button4.Name = "_Button4";
            _Button4.Size = new Size(48, 20);
            _Button4.TabIndex = 2;
            _Button4.Text = "Apply";
            _Button1.Location = new Point(242, 182);
            _Button1.Name = "_Button1";
            _Button1.Size = new Size(48, 20);
            _Button1.TabIndex = 4;
            _Button1.Text = "OK";
            _Button2.Location = new Point(138, 182);
            _Button2.Name = "_Button2";
            _Button2.Size = new Size(48, 20);
            _Button2.TabIndex = 1;
            _Button2.Text = "Cancel";
            _Button3.Location = new Point(76, 182);
            _Button3.Name = "_Button3";
            _Button3.Size = new Size(58, 20);
            _Button3.TabIndex = 41;
            _Button3.Text = "Check All";
            _Button5.Location = new Point(2, 182);
            _Button5.Name = "_Button5";
            _Button5.Size = new Size(70, 20);
            _Button5.TabIndex = 42;
            _Button5.Text = "Uncheck All";
            base.AcceptButton = _Button1;
            base.AutoScaleBaseSize = new Size(5, 14);
            BackColor = SystemColors.Control;
            base.ClientSize = new Size(292, 204);
            base.Controls.Add(_Button5);
            base.Controls.Add(_Button3);
            base.Controls.Add(_Button4);
            base.Controls.Add(_CheckedListBox1);
            base.Controls.Add(_Label1);
            base.Controls.Add(_Button1);
            base.Controls.Add(_Button2);
            base.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "DocumentSharing";
            base.StartPosition = FormStartPosition.CenterScreen;
            Text = "Document Sharing";
            ResumeLayout(false);
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            UpdateSharedDocument();
        }

        /// <summary>
        /// Rewrites the document's sharing rows to match the checked entries on one connection.
        /// Unchecked users lose their row because everything is deleted first.
        /// </summary>
        private void UpdateSharedDocument()
        {
            checked
            {
                SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = sqlConnection;
                sqlConnection.Open();
                sqlCommand.CommandText = "DELETE FROM SharedUserDocuments WHERE DocumentID = @DocumentID";
                sqlCommand.Parameters.AddWithValue("@DocumentID", _document.BriefcaseDocumentID);
                sqlCommand.ExecuteNonQuery();
                // When nothing is checked this is -1, so the loop is skipped and the document is
                // left with no shared rows. In the checked block, more than 32767 checked entries
                // makes the short cast throw OverflowException.
                short lastCheckedIndex = (short)((int)CheckedListBox1.CheckedItems.Count - 1);
                short num2 = 0;
                while (num2 <= lastCheckedIndex)
                {
                    sqlCommand.CommandText = "Insert SharedUserDocuments (DocumentID, UserID) VALUES (@DocumentID, @UserID)";
                    // Clears the parameters left by the DELETE or by the previous insert.
                    // Otherwise a second @DocumentID would be added to the same command.
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@DocumentID", _document.BriefcaseDocumentID);
                    // Each checked entry must be an em7User, or the cast throws. With three
                    // entries checked, the loop inserts indexes 0, 1 and 2.
                    sqlCommand.Parameters.AddWithValue("@UserID", ((em7User)CheckedListBox1.CheckedItems[num2]).UserID);
                    sqlCommand.ExecuteNonQuery();
                    num2 = (short)(num2 + 1);
                }
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Cancel closes without calling UpdateSharedDocument, so any unsaved checks are discarded.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DocumentSharing_Closing(object sender, CancelEventArgs e)
        {
            // Returns focus to the owning window, if there is one, before this dialog goes away.
            if (base.Owner != null)
            {
                base.Owner.Focus();
            }
            // The form disposes itself from within its own Closing event, releasing its controls
            // as the close completes.
            Dispose();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Saves before closing, so an exception from the database leaves the dialog open.
            UpdateSharedDocument();
            Close();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            checked
            {
                // For five items this gives a last index of 4, and indexes 0 to 4 are checked. An
                // empty list gives -1, so nothing happens.
                short lastItemIndex = (short)((int)CheckedListBox1.Items.Count - 1);
                short num2 = 0;
                while (num2 <= lastItemIndex)
                {
                    CheckedListBox1.SetItemChecked(num2, true);
                    num2 = (short)(num2 + 1);
                }
            }
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            checked
            {
                short lastItemIndex = (short)((int)CheckedListBox1.Items.Count - 1);
                short num2 = 0;
                while (num2 <= lastItemIndex)
                {
                    // Mirrors Check All but clears each box. Nothing is saved until Apply or OK.
                    CheckedListBox1.SetItemChecked(num2, false);
                    num2 = (short)(num2 + 1);
                }
            }
        }
    }
}
