/*
 * Lets the user pick a saved connection profile, lists the surveys in that profile's database as
 * checkable items, and copies the checked surveys, with their questions and answers, into the
 * database named by Functions.ADONet. Choosing a profile stores it in the shared
 * Functions.profile, decrypts its connection string and fills the list from SurveyNames. The
 * import button walks the checked items through InsertSurvey, then InsertSurveyQuestions, then
 * InsertSurveyAnswers. Each of those methods reads cboProfiles.Value again and opens its own
 * source and target connections. Each insert's new identity is passed down so the copied children
 * point at the copied parent rather than the source one.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;

namespace mirevik;

public partial class ctlImportSurveys : UserControl
{
	/// <summary>
	/// Frees the designer's component container only when disposing is true; the finally block
	/// still disposes the base control if that throws.
	/// </summary>
	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Wires three handlers: the combo's Refresh editor button reloads profiles, a selection change
	/// reloads the survey list, and the button runs the import. LimitToList keeps the combo to
	/// loaded profiles, and the list view shows a checkbox per survey in Details view.
	/// </summary>
	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		cboProfiles = new UltraComboEditor();
		cboProfiles.EditorButtonClick += cboProfiles_EditorButtonClick;
		cboProfiles.SelectionChanged += cboProfiles_SelectionChanged;
		UltraLabel26 = new UltraLabel();
		UltraListView1 = new UltraListView();
		UltraButton1 = new UltraButton();
		UltraButton1.Click += UltraButton1_Click;
		((System.ComponentModel.ISupportInitialize)(object)cboProfiles).BeginInit();
		((System.ComponentModel.ISupportInitialize)(object)UltraListView1).BeginInit();
		SuspendLayout();
		cboProfiles.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
		cboProfiles.AutoSize = false;
		cboProfiles.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
		EditorButton editorButton = new EditorButton();
		editorButton.Text = "Refresh";
		cboProfiles.ButtonsRight.Add(editorButton);
		cboProfiles.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		cboProfiles.LimitToList = true;
		cboProfiles.Location = new System.Drawing.Point(88, 8);
		cboProfiles.Name = "cboProfiles";
		cboProfiles.Size = new System.Drawing.Size(257, 21);
		cboProfiles.TabIndex = 260;
		UltraLabel26.AutoSize = true;
		UltraLabel26.Font = new System.Drawing.Font("Tahoma", 8.25f);
		UltraLabel26.Location = new System.Drawing.Point(9, 13);
		UltraLabel26.Name = "UltraLabel26";
		UltraLabel26.Size = new System.Drawing.Size(73, 15);
		UltraLabel26.TabIndex = 261;
		UltraLabel26.Text = "Source Profile";
		UltraListView1.Location = new System.Drawing.Point(88, 35);
		UltraListView1.MainColumn.Text = "Survey Name";
		UltraListView1.MainColumn.Width = 340;
		UltraListView1.Name = "UltraListView1";
		UltraListView1.Size = new System.Drawing.Size(386, 232);
		UltraListView1.TabIndex = 262;
		UltraListView1.Text = "UltraListView1";
		UltraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
		UltraListView1.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
		UltraButton1.Location = new System.Drawing.Point(334, 273);
		UltraButton1.Name = "UltraButton1";
		UltraButton1.Size = new System.Drawing.Size(140, 23);
		UltraButton1.TabIndex = 263;
		UltraButton1.Text = "Import Checked Surveys";
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		Controls.Add(UltraButton1);
		Controls.Add(UltraListView1);
		Controls.Add(cboProfiles);
		Controls.Add(UltraLabel26);
		Name = "ctlImportSurveys";
		Size = new System.Drawing.Size(480, 300);
		((System.ComponentModel.ISupportInitialize)(object)cboProfiles).EndInit();
		((System.ComponentModel.ISupportInitialize)(object)UltraListView1).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	/// <summary>
	/// Each profile object is stored as the item's data value with its name as display text, so
	/// handlers can cast cboProfiles.Value back to the profile.
	/// </summary>
	public void LoadProfiles()
	{
		cboProfiles.Items.Clear();
		string lastProfileName = jalvoTec.Services.ConnectionProfiles.ConnectionProfileService.GetLastConnectionProfile();
		List<jalvoTec.Services.ConnectionProfiles.EncryptedConnection> list = jalvoTec.Services.ConnectionProfiles.ConnectionProfileService.GetConnectionProfiles();
		if (list != null)
		{
			foreach (jalvoTec.Services.ConnectionProfiles.EncryptedConnection item in list)
			{
				cboProfiles.Items.Add(item, item.name);
			}
			cboProfiles.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
		}
		// This runs even when no profiles came back, so the combo can show the last name with
		// nothing behind it.
		if (!string.IsNullOrEmpty(lastProfileName))
		{
			cboProfiles.Text = lastProfileName;
		}
	}

	/// <summary>
	/// Rebuilding the list picks up profiles saved after the control was created.
	/// </summary>
	private void cboProfiles_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
	{
		LoadProfiles();
	}

	/// <summary>
	/// InitializeComponent must run first, since LoadProfiles fills a combo it creates.
	/// </summary>
	public ctlImportSurveys()
	{
		InitializeComponent();
		LoadProfiles();
	}

	private void cboProfiles_SelectionChanged(object sender, EventArgs e)
	{
		// SelectedIndex is -1 when nothing matches, and then the current list is left as it is.
		if (cboProfiles.SelectedIndex > -1)
		{
			Functions.profile = (jalvoTec.Services.ConnectionProfiles.EncryptedConnection)cboProfiles.Value;
			UltraListView1.Items.Clear();
			// The stored encrypted text is right-trimmed before decryption.
			string connectionString = Functions.strKey.Decrypt(Strings.RTrim(Functions.profile.encr));
			SqlConnection sqlConnection = new SqlConnection(connectionString);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			sqlConnection.Open();
			// Select * makes the code depend on column order.
			sqlCommand.CommandText = "Select * from SurveyNames order By Priority, SurveyName";
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
			while (sqlDataReader.Read())
			{
				// Column 0 becomes the item key, which the import later converts to an int survey
				// id. Column 1 is kept as Value for the success message.
				UltraListViewItem listItem = new UltraListViewItem(Conversions.ToString(sqlDataReader[0]));
				listItem.Value = sqlDataReader[1];
				UltraListView1.Items.Add(listItem);
			}
			sqlDataReader.Close();
			sqlConnection.Close();
		}
	}

	private void UltraButton1_Click(object sender, EventArgs e)
	{
		// With no profile selected, no source connection can be built, so the import does nothing.
		if (cboProfiles.SelectedIndex < 0)
		{
			return;
		}
		Functions.profile = (jalvoTec.Services.ConnectionProfiles.EncryptedConnection)cboProfiles.Value;
		Infragistics.Win.UltraWinListView.UltraListViewStateSpecificItemsCollectionBase.UltraListViewItemEnumerator ultraListViewItemEnumerator = UltraListView1.CheckedItems.GetEnumerator();
		try
		{
			while (((Infragistics.Shared.DisposableObjectEnumeratorBase)ultraListViewItemEnumerator).MoveNext())
			{
				UltraListViewItem current = ultraListViewItemEnumerator.Current;
				// The key text must convert to an integer; otherwise the conversion throws and the
				// remaining checked items are skipped.
				int newSurveyId = InsertSurvey(Conversions.ToInteger(((Infragistics.Shared.KeyedSubObjectBase)current).Key));
				if (newSurveyId > 0)
				{
					// A survey id of 0 means the source row was not found, and no message is shown
					// for it.
					_ = Interaction.MsgBox(Operators.ConcatenateObject(current.Value, " Imported Successfully"), MsgBoxStyle.OkOnly);
				}
			}
		}
		finally
		{
			if (ultraListViewItemEnumerator is IDisposable disposable)
			{
				disposable.Dispose();
			}
		}
	}

	/// <summary>
	/// Copies one SurveyNames row by id into the target database and returns the new identity. For
	/// example, source survey 7 inserted as 42 returns 42 after InsertSurveyQuestions(7, 42) has
	/// copied its questions.
	/// </summary>
	public int InsertSurvey(int SID)
	{
		Functions.profile = (jalvoTec.Services.ConnectionProfiles.EncryptedConnection)cboProfiles.Value;
		string connectionString = Functions.strKey.Decrypt(Strings.RTrim(Functions.profile.encr));
		SqlConnection sqlConnection = new SqlConnection(connectionString);
		SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
		int newSurveyId = 0;
		sqlConnection.Open();
		sqlCommand.CommandText = "Select * from SurveyNames where SurveyID = @SurveyID";
		sqlCommand.Parameters.Add(new SqlParameter("@SurveyID", SID));
		SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
		// If the survey is missing, newSurveyId stays 0 and nothing is copied.
		if (sqlDataReader.Read())
		{
			SqlConnection sqlConnection2 = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand2 = new SqlCommand("", sqlConnection2);
			sqlCommand2.CommandText = "Insert SurveyNames(SurveyName, DisplayName, Description, Priority) VALUES(@SurveyName, @DisplayName, @Description, @Priority); Select @@Identity";
			// Concatenating with an empty string passes each text column as a string; column 4 is
			// not copied.
			SqlParameter item = new SqlParameter("@SurveyName", Operators.ConcatenateObject(sqlDataReader[1], ""));
			sqlCommand2.Parameters.Add(item);
			item = new SqlParameter("@DisplayName", Operators.ConcatenateObject(sqlDataReader[2], ""));
			sqlCommand2.Parameters.Add(item);
			item = new SqlParameter("@Description", Operators.ConcatenateObject(sqlDataReader[3], ""));
			sqlCommand2.Parameters.Add(item);
			item = new SqlParameter("@Priority", sqlDataReader[5]);
			sqlCommand2.Parameters.Add(item);
			sqlConnection2.Open();
			newSurveyId = Conversions.ToInteger(sqlCommand2.ExecuteScalar());
			// The source row's own id in column 0 links its questions, and the fresh id becomes
			// their new parent.
			InsertSurveyQuestions(Conversions.ToInteger(sqlDataReader[0]), newSurveyId);
			sqlConnection2.Close();
		}
		sqlConnection.Close();
		if (newSurveyId > 0)
		{
			return newSurveyId;
		}
		return 0;
	}

	/// <summary>
	/// For each question of source survey SID, inserts a copy under NSurveyID, reads its new
	/// identity and copies that question's answers to it.
	/// </summary>
	public void InsertSurveyQuestions(int SID, int NSurveyID)
	{
		Functions.profile = (jalvoTec.Services.ConnectionProfiles.EncryptedConnection)cboProfiles.Value;
		string connectionString = Functions.strKey.Decrypt(Strings.RTrim(Functions.profile.encr));
		SqlConnection sqlConnection = new SqlConnection(connectionString);
		SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
		sqlConnection.Open();
		sqlCommand.CommandText = "Select * from MarketingQuestions where SurveyID = @SurveyID";
		sqlCommand.Parameters.Add(new SqlParameter("@SurveyID", SID));
		SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
		// The target connection stays open for the whole loop, and one command is reused for every
		// row.
		SqlConnection sqlConnection2 = new SqlConnection(Functions.ADONet);
		SqlCommand sqlCommand2 = new SqlCommand("", sqlConnection2);
		sqlConnection2.Open();
		while (sqlDataReader.Read())
		{
			sqlCommand2.CommandText = "Insert MarketingQuestions(MarketingQuestion, Type, Priority, SurveyID) VALUES(@MarketingQuestion, @Type, @Priority, @SurveyID); Select @@Identity";
			SqlParameter item = new SqlParameter("@MarketingQuestion", Operators.ConcatenateObject(sqlDataReader[1], ""));
			sqlCommand2.Parameters.Add(item);
			item = new SqlParameter("@Type", Operators.ConcatenateObject(sqlDataReader[2], ""));
			sqlCommand2.Parameters.Add(item);
			item = new SqlParameter("@SurveyID", NSurveyID);
			sqlCommand2.Parameters.Add(item);
			item = new SqlParameter("@Priority", sqlDataReader[3]);
			sqlCommand2.Parameters.Add(item);
			int newQID = Conversions.ToInteger(sqlCommand2.ExecuteScalar());
			// Each question opens two more connections for its answers while this method's
			// connections stay open.
			InsertSurveyAnswers(Conversions.ToInteger(sqlDataReader[0]), newQID);
			// Clearing is needed because the command is reused, so the next row's parameters are
			// not added next to this row's.
			sqlCommand2.Parameters.Clear();
		}
		sqlConnection2.Close();
		sqlDataReader.Close();
		sqlConnection.Close();
	}

	/// <summary>
	/// Copies every answer of source question QID under NewQID.
	/// </summary>
	public void InsertSurveyAnswers(int QID, int NewQID)
	{
		Functions.profile = (jalvoTec.Services.ConnectionProfiles.EncryptedConnection)cboProfiles.Value;
		string connectionString = Functions.strKey.Decrypt(Strings.RTrim(Functions.profile.encr));
		SqlConnection sqlConnection = new SqlConnection(connectionString);
		SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
		sqlConnection.Open();
		sqlCommand.CommandText = "Select * from MarketingAnswers where MarketingQuestionID = @MarketingQuestionID";
		sqlCommand.Parameters.Add(new SqlParameter("@MarketingQuestionID", QID));
		SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
		SqlConnection sqlConnection2 = new SqlConnection(Functions.ADONet);
		SqlCommand sqlCommand2 = new SqlCommand("", sqlConnection2);
		sqlConnection2.Open();
		while (sqlDataReader.Read())
		{
			sqlCommand2.CommandText = "Insert MarketingAnswers(MarketingQuestionID, MarketingAnswer, Enabled, Priority, Type, IsFillIn) VALUES(@MarketingQuestionID, @MarketingAnswer, @Enabled, @Priority, @Type, @IsFillIn)";
			SqlParameter item = new SqlParameter("@MarketingQuestionID", NewQID);
			sqlCommand2.Parameters.Add(item);
			item = new SqlParameter("@MarketingAnswer", Operators.ConcatenateObject(sqlDataReader[2], ""));
			sqlCommand2.Parameters.Add(item);
			// Enabled is always set to 1 for copied answers, whatever the source row holds.
			item = new SqlParameter("@Enabled", 1);
			sqlCommand2.Parameters.Add(item);
			item = new SqlParameter("@Priority", sqlDataReader[4]);
			sqlCommand2.Parameters.Add(item);
			item = new SqlParameter("@Type", sqlDataReader[5]);
			sqlCommand2.Parameters.Add(item);
			item = new SqlParameter("@IsFillIn", sqlDataReader[6]);
			sqlCommand2.Parameters.Add(item);
			sqlCommand2.ExecuteNonQuery();
			sqlCommand2.Parameters.Clear();
		}
		sqlConnection2.Close();
		sqlDataReader.Close();
		sqlConnection.Close();
	}
}
