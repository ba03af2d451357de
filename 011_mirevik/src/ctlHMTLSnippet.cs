/*
 * A WinForms user control for creating, editing and deleting HTML snippet rows in the Snippets
 * table, using an HTML editor above a details panel. The constructor fills the category and type
 * lists, shows the public checkbox by user right, then assigns SnippetID, whose setter loads that
 * row into the controls or clears them for zero. SaveSnippet inserts when SnippetID is 0 and
 * updates otherwise, then has the owning Snippets window reload its list. The button handlers
 * chain these calls, and the embed-images and email-template checkboxes switch each other off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class ctlHMTLSnippet : UserControl
	{
		#region FormDesigner
		private System.ComponentModel.IContainer components;

		[DebuggerNonUserCode()]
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

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlHMTLSnippet));
			pnlDetails = new System.Windows.Forms.Panel();
			chkIsEmailTemplate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			chkIsEmailTemplate.CheckedChanged += new EventHandler(chkIsEmailTemplate_CheckedChanged);
			chkEmbed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			chkEmbed.CheckedChanged += new EventHandler(chkEmbed_CheckedChanged);
			btnDelete = new Infragistics.Win.Misc.UltraButton();
			btnDelete.Click += new EventHandler(btnDelete_Click);
			btnNew = new Infragistics.Win.Misc.UltraButton();
			btnNew.Click += new EventHandler(btnNew_Click);
			btnSaveClose = new Infragistics.Win.Misc.UltraButton();
			btnSaveClose.Click += new EventHandler(btnSaveClose_Click);
			btnSave = new Infragistics.Win.Misc.UltraButton();
			btnSave.Click += new EventHandler(btnSave_Click);
			chkIsPublic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			cboType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			cboCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			pnlHTML = new System.Windows.Forms.Panel();
			UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			HTMLEditor1 = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
			pnlDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chkIsEmailTemplate).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkEmbed).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkIsPublic).BeginInit();
			((System.ComponentModel.ISupportInitialize)cboType).BeginInit();
			((System.ComponentModel.ISupportInitialize)cboCategory).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDescription).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtName).BeginInit();
			pnlHTML.SuspendLayout();
			this.HTMLEditor1.SuspendLayout();
			this.SuspendLayout();
			//
			//pnlDetails
			//
			this.pnlDetails.Controls.Add(this.chkIsEmailTemplate);
			this.pnlDetails.Controls.Add(this.chkEmbed);
			this.pnlDetails.Controls.Add(this.btnDelete);
			this.pnlDetails.Controls.Add(this.btnNew);
			this.pnlDetails.Controls.Add(this.btnSaveClose);
			this.pnlDetails.Controls.Add(this.btnSave);
			this.pnlDetails.Controls.Add(this.chkIsPublic);
			this.pnlDetails.Controls.Add(this.UltraLabel4);
			this.pnlDetails.Controls.Add(this.cboType);
			this.pnlDetails.Controls.Add(this.UltraLabel3);
			this.pnlDetails.Controls.Add(this.cboCategory);
			this.pnlDetails.Controls.Add(this.UltraLabel2);
			this.pnlDetails.Controls.Add(this.txtDescription);
			this.pnlDetails.Controls.Add(this.UltraLabel1);
			this.pnlDetails.Controls.Add(this.txtName);
			this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlDetails.Location = new System.Drawing.Point(0, 289);
			this.pnlDetails.Name = "pnlDetails";
			this.pnlDetails.Size = new System.Drawing.Size(719, 153);
			this.pnlDetails.TabIndex = 0;
			//
			//chkIsEmailTemplate
			//
			this.chkIsEmailTemplate.Location = new System.Drawing.Point(569, 85);
			this.chkIsEmailTemplate.Name = "chkIsEmailTemplate";
			this.chkIsEmailTemplate.Size = new System.Drawing.Size(141, 20);
			this.chkIsEmailTemplate.TabIndex = 14;
			this.chkIsEmailTemplate.Text = "Is email Template";
			//
			//chkEmbed
			//
			this.chkEmbed.Checked = true;
			this.chkEmbed.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkEmbed.Location = new System.Drawing.Point(455, 85);
			this.chkEmbed.Name = "chkEmbed";
			this.chkEmbed.Size = new System.Drawing.Size(113, 20);
			this.chkEmbed.TabIndex = 13;
			this.chkEmbed.Text = "Embed Image(s)";
			//
			//btnDelete
			//
			this.btnDelete.Enabled = false;
			this.btnDelete.Location = new System.Drawing.Point(393, 114);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(63, 23);
			this.btnDelete.TabIndex = 12;
			this.btnDelete.Text = "Delete";
			//
			//btnNew
			//
			this.btnNew.Location = new System.Drawing.Point(459, 114);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(51, 23);
			this.btnNew.TabIndex = 11;
			this.btnNew.Text = "New";
			//
			//btnSaveClose
			//
			this.btnSaveClose.Location = new System.Drawing.Point(513, 114);
			this.btnSaveClose.Name = "btnSaveClose";
			this.btnSaveClose.Size = new System.Drawing.Size(103, 23);
			this.btnSaveClose.TabIndex = 6;
			this.btnSaveClose.Text = "Save and Close";
			//
			//btnSave
			//
			this.btnSave.Location = new System.Drawing.Point(619, 114);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(91, 23);
			this.btnSave.TabIndex = 5;
			this.btnSave.Text = "Save and New";
			//
			//chkIsPublic
			//
			this.chkIsPublic.Location = new System.Drawing.Point(455, 61);
			this.chkIsPublic.Name = "chkIsPublic";
			this.chkIsPublic.Size = new System.Drawing.Size(227, 20);
			this.chkIsPublic.TabIndex = 4;
			this.chkIsPublic.Text = "All Users Can Use This Snippet";
			//
			//UltraLabel4
			//
			this.UltraLabel4.Location = new System.Drawing.Point(372, 39);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(72, 16);
			this.UltraLabel4.TabIndex = 7;
			this.UltraLabel4.Text = "Type";
			//
			//cboType
			//
			this.cboType.Location = new System.Drawing.Point(451, 35);
			this.cboType.Name = "cboType";
			this.cboType.Size = new System.Drawing.Size(259, 21);
			this.cboType.TabIndex = 3;
			//
			//UltraLabel3
			//
			this.UltraLabel3.Location = new System.Drawing.Point(372, 12);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(72, 16);
			this.UltraLabel3.TabIndex = 5;
			this.UltraLabel3.Text = "Category";
			//
			//cboCategory
			//
			this.cboCategory.Location = new System.Drawing.Point(451, 8);
			this.cboCategory.Name = "cboCategory";
			this.cboCategory.Size = new System.Drawing.Size(259, 21);
			this.cboCategory.TabIndex = 2;
			//
			//UltraLabel2
			//
			this.UltraLabel2.Location = new System.Drawing.Point(9, 39);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(95, 16);
			this.UltraLabel2.TabIndex = 3;
			this.UltraLabel2.Text = "Description";
			//
			//txtDescription
			//
			this.txtDescription.Location = new System.Drawing.Point(111, 36);
			this.txtDescription.MaxLength = 500;
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(246, 102);
			this.txtDescription.TabIndex = 1;
			//
			//UltraLabel1
			//
			this.UltraLabel1.Location = new System.Drawing.Point(9, 12);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(95, 16);
			this.UltraLabel1.TabIndex = 1;
			this.UltraLabel1.Text = "Name *";
			//
			//txtName
			//
			this.txtName.Location = new System.Drawing.Point(111, 9);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(246, 21);
			this.txtName.TabIndex = 0;
			//
			//pnlHTML
			//
			this.pnlHTML.Controls.Add(this.HTMLEditor1);
			this.pnlHTML.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlHTML.Location = new System.Drawing.Point(0, 0);
			this.pnlHTML.Name = "pnlHTML";
			this.pnlHTML.Size = new System.Drawing.Size(719, 289);
			this.pnlHTML.TabIndex = 0;
			//
			//UltraSplitter1
			//
			this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.UltraSplitter1.Location = new System.Drawing.Point(0, 283);
			this.UltraSplitter1.Name = "UltraSplitter1";
			this.UltraSplitter1.RestoreExtent = 100;
			this.UltraSplitter1.Size = new System.Drawing.Size(719, 6);
			this.UltraSplitter1.TabIndex = 2;
			//
			//HTMLEditor1
			//
			this.HTMLEditor1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.HTMLEditor1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.HTMLEditor1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HTMLEditor1.BackgroundImagePath = "";
			this.HTMLEditor1.BaseUrl = "";
			this.HTMLEditor1.BodyColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(System.Convert.ToByte(255)), System.Convert.ToInt32(System.Convert.ToByte(255)), System.Convert.ToInt32(System.Convert.ToByte(255)));
			this.HTMLEditor1.BodyCSSClassName = null;
			this.HTMLEditor1.BodyHtml = "";
			this.HTMLEditor1.BodyStyle = "FONT-SIZE: 10pt; FONT-FAMILY: Calibri; COLOR: black; BACKGROUND-COLOR: white";
			this.HTMLEditor1.Charset = "unicode";
			this.HTMLEditor1.DefaultFontFamily = "Calibri";
			this.HTMLEditor1.DefaultFontSizeInPt = "10pt";
			this.HTMLEditor1.DefaultForeColor = System.Drawing.Color.Black;
			this.HTMLEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HTMLEditor1.DocumentCSSFilePath = "";
			this.HTMLEditor1.DocumentHtml = resources.GetString("HTMLEditor1.DocumentHtml");
			this.HTMLEditor1.DocumentTitle = "";
			this.HTMLEditor1.EditorContextMenuStrip = null;
			this.HTMLEditor1.HeaderStyleContent = "";
			this.HTMLEditor1.HeaderStyleContentElementID = "page_style";
			this.HTMLEditor1.HorizontalScroll = null;
			this.HTMLEditor1.Location = new System.Drawing.Point(0, 0);
			this.HTMLEditor1.Name = "HTMLEditor1";
			this.HTMLEditor1.Options.ConvertFileUrlsToLocalPaths = true;
			this.HTMLEditor1.Options.CustomDOCTYPE = null;
			this.HTMLEditor1.Options.DefaultHtmlType = SpiceLogic.HtmlEditorControl.Domain.BOs.HtmlContentTypes.Auto;
			this.HTMLEditor1.Options.DOCTYPEOverrideOptions = SpiceLogic.HtmlEditorControl.Domain.BOs.DocTypes.DocumentTypeDeclaration_HTML_4_01_Transitional;
			this.HTMLEditor1.Options.FooterTagNavigatorFont = null;
			this.HTMLEditor1.Options.FooterTagNavigatorTextColor = Color.Teal;
			this.HTMLEditor1.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Active;
			this.HTMLEditor1.Options.FTPSettingsForRemoteResources.Host = null;
			this.HTMLEditor1.Options.FTPSettingsForRemoteResources.Password = null;
			this.HTMLEditor1.Options.FTPSettingsForRemoteResources.Port = new int?();
			this.HTMLEditor1.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
			this.HTMLEditor1.Options.FTPSettingsForRemoteResources.Timeout = 4000;
			this.HTMLEditor1.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
			this.HTMLEditor1.Options.FTPSettingsForRemoteResources.UserName = null;
			this.HTMLEditor1.ScrollBarSetting = SpiceLogic.HtmlEditorControl.Domain.BOs.ScrollBarVisibility.Hidden;
			this.HTMLEditor1.Size = new System.Drawing.Size(719, 289);
			this.HTMLEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
			this.HTMLEditor1.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
			this.HTMLEditor1.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = "";
			this.HTMLEditor1.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
			this.HTMLEditor1.TabIndex = 4;
			this.HTMLEditor1.Toolbar1.Location = new System.Drawing.Point(0, 0);
			this.HTMLEditor1.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
			this.HTMLEditor1.Toolbar1.Size = new System.Drawing.Size(719, 29);
			this.HTMLEditor1.Toolbar1.TabIndex = 0;
			this.HTMLEditor1.Toolbar2.Location = new System.Drawing.Point(0, 29);
			this.HTMLEditor1.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
			this.HTMLEditor1.Toolbar2.Size = new System.Drawing.Size(719, 29);
			this.HTMLEditor1.Toolbar2.TabIndex = 0;
			this.HTMLEditor1.ToolbarContextMenuStrip = null;
			this.HTMLEditor1.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.HTMLEditor1.ToolbarFooter.Location = new System.Drawing.Point(0, 264);
			this.HTMLEditor1.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
			this.HTMLEditor1.ToolbarFooter.Size = new System.Drawing.Size(719, 25);
			this.HTMLEditor1.ToolbarFooter.TabIndex = 7;
			this.HTMLEditor1.VerticalScroll = null;
			this.HTMLEditor1.z__ignore = false;
			//
			//ctlHMTLSnippet
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.UltraSplitter1);
			this.Controls.Add(this.pnlHTML);
			this.Controls.Add(this.pnlDetails);
			this.Name = "ctlHMTLSnippet";
			this.Size = new System.Drawing.Size(719, 442);
			this.pnlDetails.ResumeLayout(false);
			this.pnlDetails.PerformLayout();
			((System.ComponentModel.ISupportInitialize)chkIsEmailTemplate).EndInit();
			((System.ComponentModel.ISupportInitialize)chkEmbed).EndInit();
			((System.ComponentModel.ISupportInitialize)chkIsPublic).EndInit();
			((System.ComponentModel.ISupportInitialize)cboType).EndInit();
			((System.ComponentModel.ISupportInitialize)cboCategory).EndInit();
			((System.ComponentModel.ISupportInitialize)txtDescription).EndInit();
			((System.ComponentModel.ISupportInitialize)txtName).EndInit();
			pnlHTML.ResumeLayout(false);
			this.HTMLEditor1.ResumeLayout(false);
			this.HTMLEditor1.PerformLayout();
			this.ResumeLayout(false);

		}
		internal System.Windows.Forms.Panel pnlDetails;
		internal System.Windows.Forms.Panel pnlHTML;
		internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
		internal Infragistics.Win.Misc.UltraButton btnDelete;
		internal Infragistics.Win.Misc.UltraButton btnNew;
		internal Infragistics.Win.Misc.UltraButton btnSaveClose;
		internal Infragistics.Win.Misc.UltraButton btnSave;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsPublic;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboType;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCategory;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEmbed;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsEmailTemplate;
		internal SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HTMLEditor1;
		#endregion

		/// <summary>
		/// Owning Snippets window; SaveSnippet calls its LoadSnippets after every write, so it must
		/// be set before any save.
		/// </summary>
		Snippets snip;

		#region "Constructor"
		/// <summary>
		/// InitializeComponent must run first because the SnippetID setter writes into the
		/// controls, and the lists are filled before SnippetID is assigned, so the loaded category
		/// and type text is set after the lists exist.
		/// </summary>
		public ctlHMTLSnippet(int SnipID, Snippets snipWind)
		{
			InitializeComponent();
            snip = snipWind;
            subs.LoadSnippetCategories(this.cboCategory);
            subs.LoadSnippetTypes(this.cboType);
			SnippetID = SnipID;
			// The public checkbox is only hidden, not cleared, so its check state is still saved
			// for users without the right.
			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Create and Modify Public Snippets"))
			{
				chkIsPublic.Visible = true;
			}
			else
			{
				chkIsPublic.Visible = false;
			}
			HTMLEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = Application.StartupPath + "\\curly_underline_for_spell_checker.gif";
			// Point to a place that's read write or specify a different file if you want a separatate dictionary for this app.
			HTMLEditor1.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\Dictionary.txt";
		}
		#endregion
		#region "Properties"
		/// <summary>
		/// Backing value for SnippetID; 0 marks a snippet that has not been inserted yet.
		/// </summary>
		private int sID;
		public int SnippetID
		{
			get
			{
				return sID;
			}

			// Positive IDs read the matching row into the controls; if no row matches, the
			// controls keep their previous values. Zero or negative IDs reset the fields to an
			// empty body.
			set
			{
				sID = value;
				if (value > 0)
				{
					SqlConnection cn = new SqlConnection(Functions.ADONet);
					SqlCommand cm = new SqlCommand("", cn);
					cn.Open();
					cm.CommandText = "Select * from Snippets where Snippetid = @SnippetID";
					cm.Parameters.Add(new SqlParameter("@SnippetID", value));
					SqlDataReader dr = cm.ExecuteReader();
					if (dr.Read())
					{

					   HTMLEditor1.BodyHtml = Conversions.ToString(dr["Snippet"]);
						txtName.Text = Conversions.ToString(dr["SnippetName"]);
						txtDescription.Text = Conversions.ToString(dr["SnippetDescription"]);
						// Concatenating with "" turns a DBNull column into an empty string before
						// conversion.
						cboCategory.Text = Conversions.ToString(Operators.ConcatenateObject(dr["SnippetCategory"], ""));
						cboType.Text = Conversions.ToString(Operators.ConcatenateObject(dr["SnippetType"], ""));
						if (!(dr["IsPublic"] == DBNull.Value))
						{
							// The stored integer is cast straight to CheckState, so 0 is
							// Unchecked, 1 Checked and 2 Indeterminate.
							chkIsPublic.CheckState = (CheckState)Conversions.ToInteger(dr["IsPublic"]);
						}
						else
						{
							chkIsPublic.CheckState = CheckState.Unchecked;
						}
						if (!(dr["EmbedImages"] == DBNull.Value))
						{
							chkEmbed.CheckState = (CheckState)Conversions.ToInteger(dr["EmbedImages"]);
						}
						else
						{
							// A NULL EmbedImages defaults to checked; as with the cast above,
							// checking it fires chkEmbed_CheckedChanged, which clears the
							// email-template box.
							chkEmbed.Checked = true;
						}
						// Delete is enabled when the row's UserID equals the current user or the
						// user holds the public-snippet right; OrObject evaluates both sides.
						if (Conversions.ToBoolean(Operators.OrObject(Operators.ConditionalCompareObjectEqual(dr["UserID"], em7User.CurrentUser.UserID, false), jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Create and Modify Public Snippets"))))
						{
							btnDelete.Enabled = true;
						}

					}
					dr.Close();
					cn.Close();
				}
				else
				{
					// The embed and email-template checkboxes keep whatever state they already
					// had.
					HTMLEditor1.BodyHtml = "<P><FONT size=2 face=\"Segoe UI\"></FONT></P>";
					txtName.Text = "";
					txtDescription.Text = "";
					cboCategory.Text = "";
					cboType.Text = "";
					chkIsPublic.CheckState = CheckState.Unchecked;
				}
			}
		}
		#endregion
		#region "Functions"
		/// <summary>
		/// Returns false and writes nothing when the name is empty. On success it writes the row,
		/// reloads the owner's list and returns true. Check states are stored as short values 0, 1
		/// or 2.
		/// </summary>
		public bool SaveSnippet()
		{
			if (txtName.TextLength > 0)
			{
				SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand cm = new SqlCommand("", cn);
				cn.Open();
				// SnippetID is not changed after an insert, so while it stays 0 another save
				// inserts another row; the buttons reset or close the control after a save.
				if (SnippetID == 0)
				{
					cm.CommandText = "Insert Snippets(Priority, SnippetName, SnippetCategory, SnippetType, SnippetDescription, InternalType, UserID, IsPublic, EmbedImages, IsEmailTemplate, Snippet) VALUES(0, @SnippetName, @SnippetCategory, @SnippetType, @SnippetDescription, @InternalType, @UserID, @IsPublic, @EmbedImages, @IsEmailTemplate, @Snippet)";
					SqlParameter prm = new SqlParameter("@SnippetName", txtName.Text);
					cm.Parameters.Add(prm);
					 prm = new SqlParameter("@SnippetCategory", cboCategory.Text ?? "");
					cm.Parameters.Add(prm);
					 prm = new SqlParameter("@SnippetType", cboType.Text ?? "");
					cm.Parameters.Add(prm);
					 prm = new SqlParameter("@SnippetDescription", Strings.RTrim(txtDescription.Text) ?? "");
					cm.Parameters.Add(prm);
					 prm = new SqlParameter("@InternalType", "HTML");
					cm.Parameters.Add(prm);
					 prm = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
					cm.Parameters.Add(prm);
					 prm = new SqlParameter("@IsPublic", (short)chkIsPublic.CheckState);
					cm.Parameters.Add(prm);
					 prm = new SqlParameter("@EmbedImages", (short)chkEmbed.CheckState);
					cm.Parameters.Add(prm);
					prm = new SqlParameter("@IsEmailTemplate", (short)chkIsEmailTemplate.CheckState);
					cm.Parameters.Add(prm);
					// Both IIf branches yield BodyHtml, so the stored text is the editor body
					// whatever chkEmbed says; concatenating with "" turns a null body into "".
					prm = new SqlParameter("@Snippet", Operators.ConcatenateObject(Interaction.IIf(chkEmbed.Checked, HTMLEditor1.BodyHtml, HTMLEditor1.BodyHtml), ""));
					cm.Parameters.Add(prm);
					cm.ExecuteNonQuery();
				}
				else
				{
					// UserID and InternalType are left unchanged.
					cm.CommandText = "Update Snippets set SnippetName = @SnippetName, SnippetCategory = @SnippetCategory, SnippetType = @SnippetType, SnippetDescription = @SnippetDescription, IsPublic = @IsPublic, EmbedImages = @EmbedImages, IsEmailTemplate = @IsEmailTemplate, Snippet = @Snippet where SnippetID = @SnippetID";

					SqlParameter prm = new SqlParameter("@SnippetName", txtName.Text);
					cm.Parameters.Add(prm);
					prm = new SqlParameter("@SnippetCategory", cboCategory.Text ?? "");
					cm.Parameters.Add(prm);
					prm = new SqlParameter("@SnippetType", cboType.Text ?? "");
					cm.Parameters.Add(prm);
					prm = new SqlParameter("@SnippetDescription", Strings.RTrim(txtDescription.Text) ?? "");
					cm.Parameters.Add(prm);
					prm = new SqlParameter("@IsPublic", (short)chkIsPublic.CheckState);
					cm.Parameters.Add(prm);
					prm = new SqlParameter("@EmbedImages", (short)chkEmbed.CheckState);
					cm.Parameters.Add(prm);
					prm = new SqlParameter("@IsEmailTemplate", (short)chkIsEmailTemplate.CheckState);
					cm.Parameters.Add(prm);
					prm = new SqlParameter("@Snippet", Operators.ConcatenateObject(Interaction.IIf(chkEmbed.Checked, HTMLEditor1.BodyHtml, HTMLEditor1.BodyHtml), ""));
					cm.Parameters.Add(prm);
					prm = new SqlParameter("@SnippetID", SnippetID);
					cm.Parameters.Add(prm);
					cm.ExecuteNonQuery();
				}

				// The owner's list is reloaded while this connection is still open, then the
				// connection is closed.
				snip.LoadSnippets();
				cn.Close();
				return true;
			}
			else
			{
				Interaction.MsgBox("Name is a required field. Please enter a value for 'name' in order to save.", MsgBoxStyle.Critical, "Save Aborted");
				return false;
			}
		}
		#endregion
		#region "Events"
		/// <summary>
		/// Resetting SnippetID to 0 after a successful save clears the fields, so the next save
		/// inserts a new snippet.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			if (SaveSnippet())
			{
				SnippetID = 0;
			}
		}

		private void btnSaveClose_Click(object sender, System.EventArgs e)
		{
			if (SaveSnippet())
			{
				this.ParentForm.Close();
			}
		}

		private void btnNew_Click(object sender, System.EventArgs e)
		{
			SnippetID = 0;
		}

		/// <summary>
		/// Only a saved snippet (ID above 0) can be deleted; after a Yes answer the row is removed
		/// through subs.PerformUpdateQry and the parent form closes.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if (SnippetID > 0)
			{
				if (Interaction.MsgBox("Are you sure you want to delete this snippet?", MsgBoxStyle.YesNo, "Confirm Snippet Deletion") == MsgBoxResult.Yes)
				{
					SqlCommand cm = new SqlCommand();
					cm.CommandText = "Delete from snippets where snippetID = " + SnippetID.ToString();
					subs.PerformUpdateQry(cm);
					this.ParentForm.Close();
				}
			}
			else
			{
				Interaction.MsgBox("You must save a snippet before you can delete it.", MsgBoxStyle.OkOnly);
			}
		}

		/// <summary>
		/// Checking this box clears the email-template box; unchecking does nothing. The cleared
		/// box's handler then sees itself unchecked and stops, so the two handlers do not loop.
		/// </summary>
		private void chkEmbed_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkEmbed.Checked)
			{
				chkIsEmailTemplate.Checked = false;
			}
		}

		/// <summary>
		/// Mirror of chkEmbed_CheckedChanged: an email template turns off image embedding.
		/// </summary>
		private void chkIsEmailTemplate_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkIsEmailTemplate.Checked)
			{
				chkEmbed.Checked = false;
			}
		}
		#endregion
	}
}
