/*
 * A Windows Forms user control for copying one briefcase document to other users. The constructor
 * shows the document's name and fills a checked combo with users read from the ListUsers2 command.
 * The button handler inserts one copied row for each checked user, records the current user as the
 * sender, reports success and closes the hosting form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
namespace mirevik
{
	public class SendDocumentToUser : UserControl
	{
		private class User
		{
			private string _fullName;

			private int _userID;

			public string FullName => _fullName;

			public int UserID => _userID;

			public User(string fullName, int userID)
			{
				_fullName = fullName;
				_userID = userID;
			}

			public override string ToString()
			{
				return _fullName;
			}
		}

		private Document _document;

		private UltraButton _btnSendCopy;

		private UltraLabel _Label1;

		private UltraComboEditor _cboSendTo;

		private UltraLabel _UltraLabel1;

		private IContainer components;

		internal virtual UltraButton btnSendCopy
		{
			get
			{
				return _btnSendCopy;
			}
			set
			{
				// Moving the Click handler from the old button to the new one keeps exactly one
				// subscription.
				if (_btnSendCopy != null)
				{
					_btnSendCopy.Click -= btnSendCopy_Click;
				}
				_btnSendCopy = value;
				if (_btnSendCopy != null)
				{
					_btnSendCopy.Click += btnSendCopy_Click;
				}
			}
		}

		internal virtual UltraLabel Label1
		{
			get
			{
				return _Label1;
			}
			set
			{
				_Label1 = value;
			}
		}

		internal virtual UltraComboEditor cboSendTo
		{
			get
			{
				return _cboSendTo;
			}
			set
			{
				_cboSendTo = value;
			}
		}

		internal virtual UltraLabel UltraLabel1
		{
			get
			{
				return _UltraLabel1;
			}
			set
			{
				_UltraLabel1 = value;
			}
		}

		public SendDocumentToUser(Document document)
		{
			InitializeComponent();
			_document = document;
			Label1.Text = "Document: " + _document.DocumentName;
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			// CommandType stays Text, so the command runs as a batch naming ListUsers2.
			sqlCommand.CommandText = "ListUsers2";
			sqlConnection.Open();
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
			while (sqlDataReader.Read())
			{
				// Column 0 becomes the item's data value, later bound as @UserID, and column 1 its
				// display text.
				cboSendTo.Items.Add(sqlDataReader[0], Conversions.ToString(sqlDataReader[1]));
			}
			sqlDataReader.Close();
			sqlConnection.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			_btnSendCopy = new UltraButton();
			_btnSendCopy.Click += btnSendCopy_Click;
			_Label1 = new UltraLabel();
			_cboSendTo = new UltraComboEditor();
			_UltraLabel1 = new UltraLabel();
			((ISupportInitialize)_cboSendTo).BeginInit();
			SuspendLayout();
			_btnSendCopy.Location = new Point(238, 55);
			_btnSendCopy.Name = "_btnSendCopy";
			_btnSendCopy.Size = new Size(75, 23);
			_btnSendCopy.TabIndex = 42;
			_btnSendCopy.Text = "Send Copy";
			_Label1.Location = new Point(3, 3);
			_Label1.Name = "_Label1";
			_Label1.Size = new Size(312, 17);
			_Label1.TabIndex = 43;
			_Label1.Text = "UltraLabel1";
			_cboSendTo.CheckedListSettings.CheckBoxStyle = CheckStyle.CheckBox;
			_cboSendTo.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
			_cboSendTo.CheckedListSettings.ListSeparator = "@@";
			_cboSendTo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			_cboSendTo.Location = new Point(70, 26);
			_cboSendTo.Name = "_cboSendTo";
			_cboSendTo.Size = new Size(235, 22);
			_cboSendTo.TabIndex = 44;
			_UltraLabel1.Location = new Point(19, 30);
			_UltraLabel1.Name = "_UltraLabel1";
			_UltraLabel1.Size = new Size(49, 15);
			_UltraLabel1.TabIndex = 45;
			_UltraLabel1.Text = "Send To";
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(_UltraLabel1);
			Controls.Add(_cboSendTo);
			Controls.Add(_Label1);
			Controls.Add(_btnSendCopy);
			Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Name = "SendDocumentToUser";
			Size = new Size(318, 85);
			((ISupportInitialize)_cboSendTo).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private void btnSendCopy_Click(object sender, EventArgs e)
		{
			SqlCommand sqlCommand = new SqlCommand();
			// Each checked user gets one insert, and with none checked the success message still
			// appears.
			foreach (ValueListItem item in cboSendTo.CheckedItems)
			{
				// The INSERT…SELECT copies the source row's file fields and content, changing only
				// the owner and sender, and inserts nothing if no row has that briefcase id.
				sqlCommand.CommandText = "Insert BriefcaseDocuments (DocumentID, FileName, OriginalFileName, DocumentType, LocalPath, UserID, ReceivedFromUserID, Document) Select DocumentID, FileName, OriginalFileName, DocumentType, LocalPath, @UserID, @ReceivedFromUserID, Document From BriefcaseDocuments WHERE briefcasedocumentID = @BriefcaseDocumentID";
				// Clearing is needed because one command object is reused, so each pass binds only
				// its own three values.
				sqlCommand.Parameters.Clear();
				sqlCommand.Parameters.AddWithValue("@UserID", item.DataValue);
				sqlCommand.Parameters.AddWithValue("@ReceivedFromUserID", Functions.UserID);
				sqlCommand.Parameters.AddWithValue("@BriefcaseDocumentID", _document.BriefcaseDocumentID);
				subs.PerformUpdateQry(sqlCommand);
			}
			// The OK-only box returns Ok when dismissed, so the hosting form then closes.
			if (Interaction.MsgBox("Document sent successfully") == MsgBoxResult.Ok)
			{
				((Form)base.ParentForm).Close();
			}
		}
	}
}
