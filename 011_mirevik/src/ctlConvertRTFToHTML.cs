/*
 * Converts stored rich-text values in several tables into HTML and switches the database over to
 * use them. Clicking the button runs eight phases in a fixed order. Most phases first copy the raw
 * values into a backup table. Each phase then selects the rows not yet converted and loads each
 * value into the RichTextBox to reduce it to plain text. It inserts that text into the HTML editor
 * and writes the editor's body markup to a companion HTML column, then copies that column over the
 * original one. One SqlCommand on one open connection serves every statement, so its CommandText
 * and Parameters are rewritten before each use.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing.Drawing2D;

namespace mirevik
{
	/// <summary>
	/// Lays out the HTML editor on top, a status bar with progress labels and the button at the
	/// bottom, and the RichTextBox filling the middle; during a run both editors also act as the
	/// conversion engines.
	/// </summary>
	[DesignerGenerated()]
	public class ctlConvertRTFToHTML : UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes sure the base control is disposed even if disposing the
			// component container throws.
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

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal Panel Panel1;
		/// <summary>
		/// Produces the stored markup: plain text inserted through Content.InsertText is read back
		/// as HTML through BodyHtml.
		/// </summary>
		internal SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor newHTMLBox;
		internal Panel Panel2;
		internal Panel Panel3;
		internal Infragistics.Win.Misc.UltraButton UltraButton1;
		/// <summary>
		/// Serves as the RTF parser: assigning Rtf and then reading Text yields the plain text of a
		/// stored value with its formatting dropped.
		/// </summary>
		internal RichTextBox RichTextBox1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.Misc.UltraLabel lblTotal;
		/// <summary>
		/// Together with lblTotal this shows progress as "current Of total"; its text is also the
		/// counter itself, parsed and incremented once per row.
		/// </summary>
		internal Infragistics.Win.Misc.UltraLabel lblCurrent;
		/// <summary>
		/// Names the phase that is running.
		/// </summary>
		internal Infragistics.Win.Misc.UltraLabel converting;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlConvertRTFToHTML));
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.newHTMLBox = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.converting = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblTotal = new Infragistics.Win.Misc.UltraLabel();
			this.lblCurrent = new Infragistics.Win.Misc.UltraLabel();
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
			this.Panel3 = new System.Windows.Forms.Panel();
			this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
			this.Panel1.SuspendLayout();
			this.newHTMLBox.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.SuspendLayout();
			//
			//Panel1
			//
			this.Panel1.Controls.Add(this.newHTMLBox);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(952, 315);
			this.Panel1.TabIndex = 0;
			//
			//newHTMLBox
			//
			this.newHTMLBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.newHTMLBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.newHTMLBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.newHTMLBox.BackgroundImagePath = "";
			this.newHTMLBox.BaseUrl = "";
			this.newHTMLBox.BodyColor = Color.FromArgb(255, 255, 255);
			this.newHTMLBox.BodyCSSClassName = null;
			this.newHTMLBox.BodyHtml = "";
			this.newHTMLBox.BodyStyle = "FONT-SIZE: 8pt; FONT-FAMILY: Verdana; COLOR: black";
			this.newHTMLBox.Charset = "unicode";
			this.newHTMLBox.DefaultFontFamily = "Verdana";
			this.newHTMLBox.DefaultFontSizeInPt = "8pt";
			this.newHTMLBox.DefaultForeColor = Color.Black;
			this.newHTMLBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.newHTMLBox.DocumentCSSFilePath = "";
			this.newHTMLBox.DocumentHtml = ((string)(resources.GetObject("newHTMLBox.DocumentHtml")));
			this.newHTMLBox.DocumentTitle = "";
			this.newHTMLBox.EditorContextMenuStrip = null;
			this.newHTMLBox.HeaderStyleContent = "";
			this.newHTMLBox.HeaderStyleContentElementID = "page_style";
			this.newHTMLBox.HorizontalScroll = null;
			this.newHTMLBox.Location = new System.Drawing.Point(0, 0);
			this.newHTMLBox.Name = "newHTMLBox";
			this.newHTMLBox.Options.ConvertFileUrlsToLocalPaths = true;
			this.newHTMLBox.Options.CustomDOCTYPE = null;
			this.newHTMLBox.Options.DOCTYPEOverrideOptions = SpiceLogic.HtmlEditorControl.Domain.BOs.DocTypes.XHTML11Transitional;
			this.newHTMLBox.Options.FooterTagNavigatorFont = null;
			this.newHTMLBox.Options.FooterTagNavigatorTextColor = Color.Teal;
			this.newHTMLBox.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Ftp;
			this.newHTMLBox.Options.FTPSettingsForRemoteResources.Host = null;
			this.newHTMLBox.Options.FTPSettingsForRemoteResources.Password = null;
			this.newHTMLBox.Options.FTPSettingsForRemoteResources.Port = null;
			this.newHTMLBox.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
			this.newHTMLBox.Options.FTPSettingsForRemoteResources.Timeout = 4000;
			this.newHTMLBox.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
			this.newHTMLBox.Options.FTPSettingsForRemoteResources.UserName = null;
			this.newHTMLBox.ScrollBarSetting = SpiceLogic.HtmlEditorControl.Domain.BOs.ScrollBarVisibility.Both;
			this.newHTMLBox.Size = new System.Drawing.Size(952, 315);
			this.newHTMLBox.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
			this.newHTMLBox.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = "";
			this.newHTMLBox.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
			this.newHTMLBox.TabIndex = 0;
			this.newHTMLBox.Toolbar1.Location = new System.Drawing.Point(0, 0);
			this.newHTMLBox.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
			this.newHTMLBox.Toolbar1.Size = new System.Drawing.Size(952, 29);
			this.newHTMLBox.Toolbar1.TabIndex = 0;
			this.newHTMLBox.Toolbar2.Location = new System.Drawing.Point(0, 29);
			this.newHTMLBox.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
			this.newHTMLBox.Toolbar2.Size = new System.Drawing.Size(952, 29);
			this.newHTMLBox.Toolbar2.TabIndex = 0;
			this.newHTMLBox.ToolbarContextMenuStrip = null;
			this.newHTMLBox.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.newHTMLBox.ToolbarFooter.Location = new System.Drawing.Point(0, 290);
			this.newHTMLBox.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
			this.newHTMLBox.ToolbarFooter.Size = new System.Drawing.Size(952, 25);
			this.newHTMLBox.ToolbarFooter.TabIndex = 7;
			this.newHTMLBox.VerticalScroll = null;
			this.newHTMLBox.z__ignore = false;
			//
			//Panel2
			//
			this.Panel2.Controls.Add(this.converting);
			this.Panel2.Controls.Add(this.UltraLabel2);
			this.Panel2.Controls.Add(this.lblTotal);
			this.Panel2.Controls.Add(this.lblCurrent);
			this.Panel2.Controls.Add(this.UltraButton1);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point(0, 622);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(952, 33);
			this.Panel2.TabIndex = 1;
			//
			//converting
			//
			this.converting.Location = new System.Drawing.Point(6, 8);
			this.converting.Name = "converting";
			this.converting.Size = new System.Drawing.Size(214, 17);
			this.converting.TabIndex = 6;
			//
			//UltraLabel2
			//
			this.UltraLabel2.Location = new System.Drawing.Point(300, 8);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(26, 17);
			this.UltraLabel2.TabIndex = 5;
			this.UltraLabel2.Text = "Of";
			//
			//lblTotal
			//
			Appearance3.TextHAlignAsString = "Right";
			this.lblTotal.Appearance = Appearance3;
			this.lblTotal.Location = new System.Drawing.Point(324, 8);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(94, 17);
			this.lblTotal.TabIndex = 4;
			//
			//lblCurrent
			//
			Appearance4.TextHAlignAsString = "Right";
			this.lblCurrent.Appearance = Appearance4;
			this.lblCurrent.Location = new System.Drawing.Point(226, 8);
			this.lblCurrent.Name = "lblCurrent";
			this.lblCurrent.Size = new System.Drawing.Size(74, 17);
			this.lblCurrent.TabIndex = 3;
			//
			//UltraButton1
			//
			this.UltraButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.UltraButton1.Location = new System.Drawing.Point(841, 4);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.Size = new System.Drawing.Size(105, 23);
			this.UltraButton1.TabIndex = 0;
			this.UltraButton1.Text = "Convert All";
			//
			//Panel3
			//
			this.Panel3.Controls.Add(this.RichTextBox1);
			this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel3.Location = new System.Drawing.Point(0, 315);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(952, 307);
			this.Panel3.TabIndex = 2;
			//
			//RichTextBox1
			//
			this.RichTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.RichTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RichTextBox1.Location = new System.Drawing.Point(0, 0);
			this.RichTextBox1.Name = "RichTextBox1";
			this.RichTextBox1.Size = new System.Drawing.Size(952, 307);
			this.RichTextBox1.TabIndex = 0;
			this.RichTextBox1.Text = "";
			//
			//ctlConvertRTFToHTML
			//
			this.AccessibleDescription = "Convert RTF to HTML";
			this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 14.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.Panel3);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Panel1);
			this.Name = "ctlConvertRTFToHTML";
			this.Size = new System.Drawing.Size(952, 655);
			this.Panel1.ResumeLayout(false);
			this.newHTMLBox.ResumeLayout(false);
			this.newHTMLBox.PerformLayout();
			this.Panel2.ResumeLayout(false);
			this.Panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Runs the whole conversion synchronously on the UI thread, so the Refresh calls are what
		/// repaint the labels between rows. The two quote phases share one backup table, and the
		/// two service ticket phases share another.
		/// </summary>
		private void UltraButton1_Click(System.Object sender, System.EventArgs e)
		{
			converting.Text = "Converting Phase Descriptions";
			// Functions.ADONet supplies the connection string; the connection stays open for every
			// statement below and is closed only after the last one.
			var cnn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand("", cnn);
			cnn.Open();

			// Backs up every non-null value before anything is changed; it does not filter out
			// rows copied before, so each click copies all non-null rows again, including values
			// that by then hold HTML.
			cmd.CommandText = "Insert OldPhaseDescriptions(ProjectPhaseID, rtfDescription) Select ProjectPhaseID, rtfDescription from ProjectPhases where rtfDescription is not null";
			cmd.ExecuteNonQuery();

			DataRow row;

			DataTable temp;
			// Only rows whose HTML column is still null are picked, so a rerun skips rows
			// converted earlier; rows whose text is empty never get HTML and are picked again on
			// every run.
			temp = subs.CreateDataTable("Select ProjectPhaseID, rtfDescription from ProjectPhases where rtfDescription is not null and HTMLDescription is null");
			// Starts the editor from the same empty 8pt Verdana span that each iteration resets
			// to.
			newHTMLBox.BodyHtml = @"<span style='font-size: 8pt; font-family: Verdana'></span>";
			lblTotal.Text = temp.Rows.Count.ToString();
			lblCurrent.Text = "0";



			foreach (DataRow row_loopVariable in temp.Rows) {
				row = row_loopVariable;
				try
				{
					// RTrim drops trailing blanks before parsing; a value that is not valid RTF
					// makes this assignment throw, and the catch below passes over that row.
					RichTextBox1.Rtf = Strings.RTrim(Conversions.ToString(row[1]));
					// CompareString against the empty string is greater than zero for any
					// non-empty string, so this reads as "trimmed text is not empty"; values
					// holding only whitespace or formatting get no update.
					if (Operators.CompareString(Strings.RTrim(RichTextBox1.Text), "", false) > 0)
					{
						// The editor was cleared at the end of the previous iteration, so the
						// BodyHtml read next holds only this row's text.
						newHTMLBox.Content.InsertText(RichTextBox1.Text);
						cmd.CommandText = "Update ProjectPhases set HTMLDescription = @html where ProjectPhaseID = @id";
						cmd.Parameters.Clear();
						// Self-closing breaks are rewritten before storage, e.g. "a<br />b" is
						// saved as "a<br>b".
						cmd.Parameters.AddWithValue("@html", newHTMLBox.BodyHtml.Replace("<br />", "<br>"));
						cmd.Parameters.AddWithValue("@id", row[0]);
						cmd.ExecuteNonQuery();
					}
				}
				catch (Exception)
				{
				}
				// Advances for every row, including skipped and failed ones, so at the end it
				// equals lblTotal.
				lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
				// Clearing and then resetting BodyHtml keeps one row's text out of the next row's
				// markup.
				newHTMLBox.Content.ClearContent();
				newHTMLBox.BodyHtml = @"<span style='font-size: 8pt; font-family: Verdana'></span>";
				// Repaints the control so the labels update while this handler still holds the UI
				// thread.
				this.Refresh();
			}
			// The reused command still carries the last row's parameters; clearing them leaves the
			// copy-back statement with none.
			cmd.Parameters.Clear();
			// Overwrites the original column with the HTML for every row that has it, including
			// rows converted in earlier runs; after this only the backup table keeps the RTF.
			cmd.CommandText = "Update ProjectPhases set rtfDescription = HTMLDescription where HTMLDescription is not null";
			cmd.ExecuteNonQuery();

			converting.Text = "Converting Scope Items";
			this.Refresh();

			// ScopeBuilderID values go into the backup's ScopeItemID column.
			cmd.CommandText = "Insert OldScopeItems(ScopeItemID, rtfScopeItem) Select ScopeBuilderID, rtfScopeItem from ScopeBuilder where rtfScopeItem is not null";
			cmd.ExecuteNonQuery();
			temp = subs.CreateDataTable("Select ScopeBuilderID, rtfScopeItem from ScopeBuilder where rtfScopeItem is not null and HTMLText is null");
			lblTotal.Text = temp.Rows.Count.ToString();
			lblCurrent.Text = "0";
			// Same per-row steps as the phase-description loop, writing to HTMLText.
			foreach (DataRow row_loopVariable in temp.Rows) {
					row = row_loopVariable;
					try
					{
					RichTextBox1.Rtf = Strings.RTrim(Conversions.ToString(row[1]));
					if (Operators.CompareString(Strings.RTrim(RichTextBox1.Text), "", false) > 0)
					{
						newHTMLBox.Content.InsertText(RichTextBox1.Text);
						cmd.CommandText = "Update ScopeBuilder set HTMLText = @html where ScopeBuilderID = @id";
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@html", newHTMLBox.BodyHtml.Replace("<br />", "<br>"));
						cmd.Parameters.AddWithValue("@id", row[0]);
						cmd.ExecuteNonQuery();
					}
					}
					catch
					{
					}
					newHTMLBox.Content.ClearContent();
					newHTMLBox.BodyHtml = @"<span style='font-size: 8pt; font-family: Verdana'></span>";
					lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
					this.Refresh();
				}
				cmd.Parameters.Clear();
				cmd.CommandText = "Update ScopeBuilder set rtfScopeItem = HTMLText where HTMLText is not null";
			cmd.ExecuteNonQuery();

			converting.Text = "Converting Quote Headers";
			this.Refresh();

			// Fills only ProjectQuoteID and QuoteHeader; the footer insert below adds separate
			// rows to the same table for the same quotes.
			cmd.CommandText = "Insert OldQuoteHeaderFooter(ProjectQuoteID, QuoteHeader) Select ProjectQuoteID, QuoteHeader from ProjectQuotes where QuoteHeader is not null";
			cmd.ExecuteNonQuery();
			temp = subs.CreateDataTable("Select ProjectQuoteID, QuoteHeader from ProjectQuotes where QuoteHeader is not null and HeaderHTML is null");
			lblTotal.Text = temp.Rows.Count.ToString();
			lblCurrent.Text = "0";
			foreach (DataRow row_loopVariable in temp.Rows) {
					row = row_loopVariable;
					try
					{

					RichTextBox1.Rtf = Strings.RTrim(Conversions.ToString(row[1]));
					if (Operators.CompareString(Strings.RTrim(RichTextBox1.Text), "", false) > 0)
					{
						newHTMLBox.Content.InsertText(RichTextBox1.Text);
						cmd.CommandText = "Update ProjectQuotes set HeaderHTML = @html where ProjectQuoteID = @id";
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@html", newHTMLBox.BodyHtml.Replace("<br />", "<br>"));
						cmd.Parameters.AddWithValue("@id", row[0]);
						cmd.ExecuteNonQuery();
					}
					}
					catch
					{
					}
					newHTMLBox.Content.ClearContent();
					newHTMLBox.BodyHtml = @"<span style='font-size: 8pt; font-family: Verdana'></span>";
					lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
					this.Refresh();
				}
				cmd.Parameters.Clear();
				cmd.CommandText = "Update ProjectQuotes set QuoteHeader = HeaderHTML where HeaderHTML is not null";
			cmd.ExecuteNonQuery();

			converting.Text = "Converting Quote Footers";
			this.Refresh();

			// Adds a second set of rows in the shared backup table, each with only the footer
			// filled.
			cmd.CommandText = "Insert OldQuoteHeaderFooter(ProjectQuoteID, QuoteFooter) Select ProjectQuoteID, QuoteFooter from ProjectQuotes where QuoteFooter is not null";
			cmd.ExecuteNonQuery();
			temp = subs.CreateDataTable("Select ProjectQuoteID, QuoteFooter from ProjectQuotes where QuoteFooter is not null and FooterHTML is null");
			lblTotal.Text = temp.Rows.Count.ToString();
			lblCurrent.Text = "0";
			foreach (DataRow row_loopVariable in temp.Rows) {
					row = row_loopVariable;

					try
					{

					RichTextBox1.Rtf = Strings.RTrim(Conversions.ToString(row[1]));
					if (Operators.CompareString(Strings.RTrim(RichTextBox1.Text), "", false) > 0)
					{
						newHTMLBox.Content.InsertText(RichTextBox1.Text);
						cmd.CommandText = "Update ProjectQuotes set FooterHTML = @html where ProjectQuoteID = @id";
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@html", newHTMLBox.BodyHtml.Replace("<br />", "<br>"));
						cmd.Parameters.AddWithValue("@id", row[0]);
						cmd.ExecuteNonQuery();
					}
					}
					catch
					{
					}
					newHTMLBox.Content.ClearContent();
					newHTMLBox.BodyHtml = @"<span style='font-size: 8pt; font-family: Verdana'></span>";
					lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
					this.Refresh();
				}
				cmd.Parameters.Clear();
				cmd.CommandText = "Update ProjectQuotes set QuoteFooter = FooterHTML where FooterHTML is not null";
			cmd.ExecuteNonQuery();

			converting.Text = "Converting General Instructions";
			this.Refresh();

			// This phase and the portfolio phase take no backup before their original column is
			// overwritten.
			temp = subs.CreateDataTable("Select ProjectInstallationID, GeneralInstructions from ProjectInstallationSchedule where GeneralInstructions is not null and GeneralInstructionsHTML is null");
			lblTotal.Text = temp.Rows.Count.ToString();
			lblCurrent.Text = "0";
			foreach (DataRow row_loopVariable in temp.Rows) {
					row = row_loopVariable;

					try{
						RichTextBox1.Rtf = Strings.RTrim(Conversions.ToString(row[1]));
					if (Operators.CompareString(Strings.RTrim(RichTextBox1.Text), "", false) > 0)
					{
						newHTMLBox.Content.InsertText(RichTextBox1.Text);
						cmd.CommandText = "Update ProjectInstallationSchedule set GeneralInstructionsHTML = @html where ProjectInstallationID = @id";
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@html", newHTMLBox.BodyHtml.Replace("<br />", "<br>"));
						cmd.Parameters.AddWithValue("@id", row[0]);
						cmd.ExecuteNonQuery();
					}
					}
					catch
					{
					}
					newHTMLBox.Content.ClearContent();
					newHTMLBox.BodyHtml = @"<span style='font-size: 8pt; font-family: Verdana'></span>";
					lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
					this.Refresh();
				}
				cmd.Parameters.Clear();
				cmd.CommandText = "Update ProjectInstallationSchedule set GeneralInstructions = GeneralInstructionsHTML where GeneralInstructionsHTML is not null";
			cmd.ExecuteNonQuery();

			converting.Text = "Converting ST Scope";
			this.Refresh();

			// Backs up statements of work; tech notes go into the same table below as separate
			// rows.
			cmd.CommandText = "Insert OldSTScopeTechNote(ServiceTicketID, SOW) Select ServiceTicketID, SOW from ServiceTickets where SOW is not null";
			cmd.ExecuteNonQuery();
			temp = subs.CreateDataTable("Select ServiceTicketID, SOW from ServiceTickets where SOW is not null and SOWHTML is null");
			lblTotal.Text = temp.Rows.Count.ToString();
			lblCurrent.Text = "0";
			foreach (DataRow row_loopVariable in temp.Rows) {
					row = row_loopVariable;

					try
					{

					RichTextBox1.Rtf = Strings.RTrim(Conversions.ToString(row[1]));
					if (Operators.CompareString(Strings.RTrim(RichTextBox1.Text), "", false) > 0)
					{
						newHTMLBox.Content.InsertText(RichTextBox1.Text);
						cmd.CommandText = "Update ServiceTickets set SOWHTML = @html where ServiceTicketID = @id";
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@html", newHTMLBox.BodyHtml.Replace("<br />", "<br>"));
						cmd.Parameters.AddWithValue("@id", row[0]);
						cmd.ExecuteNonQuery();
					}
					}
					catch
					{
					}
					newHTMLBox.Content.ClearContent();
					newHTMLBox.BodyHtml = @"<span style='font-size: 8pt; font-family: Verdana'></span>";
					lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
					this.Refresh();
				}
				cmd.Parameters.Clear();
				cmd.CommandText = "Update ServiceTickets set SOW = SOWHTML where SOWHTML is not null";
			cmd.ExecuteNonQuery();


			converting.Text = "Converting ST Tech Note";
			this.Refresh();

			// Fills only ServiceTicketID and TechNote, alongside the SOW rows added above.
			cmd.CommandText = "Insert OldSTScopeTechNote(ServiceTicketID, TechNote) Select ServiceTicketID, TechNote from ServiceTickets where TechNote is not null";
			cmd.ExecuteNonQuery();
			temp = subs.CreateDataTable("Select ServiceTicketID, TechNote from ServiceTickets where TechNote is not null and TechNoteHTML is null");
			lblTotal.Text = temp.Rows.Count.ToString();
			lblCurrent.Text = "0";
			foreach (DataRow row_loopVariable in temp.Rows) {
					row = row_loopVariable;

					try
					{

					RichTextBox1.Rtf = Strings.RTrim(Conversions.ToString(row[1]));
					if (Operators.CompareString(Strings.RTrim(RichTextBox1.Text), "", false) > 0)
					{
						newHTMLBox.Content.InsertText(RichTextBox1.Text);
						cmd.CommandText = "Update ServiceTickets set TechNoteHTML = @html where ServiceTicketID = @id";
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@html", newHTMLBox.BodyHtml.Replace("<br />", "<br>"));
						cmd.Parameters.AddWithValue("@id", row[0]);
						cmd.ExecuteNonQuery();
					}
					}
					catch
					{
					}
					newHTMLBox.Content.ClearContent();
					newHTMLBox.BodyHtml = @"<span style='font-size: 8pt; font-family: Verdana'></span>";
					lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
					this.Refresh();
				}
				cmd.Parameters.Clear();
				cmd.CommandText = "Update ServiceTickets set TechNote = TechNoteHTML where TechNoteHTML is not null";
			cmd.ExecuteNonQuery();


			converting.Text = "Converting  Portfolio Descriptions";
			this.Refresh();
			// Converts ReferenceDescription on ProjectOrderEntry using the same per-row steps,
			// without a backup.
			temp = subs.CreateDataTable("Select ProjectOrderID, ReferenceDescription from ProjectOrderEntry where ReferenceDescription is not null and ReferenceDescriptionHTML is null");
			lblTotal.Text = temp.Rows.Count.ToString();
			lblCurrent.Text = "0";
			foreach (DataRow row_loopVariable in temp.Rows) {
					row = row_loopVariable;

					try
					{

					RichTextBox1.Rtf = Strings.RTrim(Conversions.ToString(row[1]));
					if (Operators.CompareString(Strings.RTrim(RichTextBox1.Text), "", false) > 0)
					{
						newHTMLBox.Content.InsertText(RichTextBox1.Text);
						cmd.CommandText = "Update ProjectOrderEntry set ReferenceDescriptionHTML = @html where ProjectOrderID = @id";
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@html", newHTMLBox.BodyHtml.Replace("<br />", "<br>"));
						cmd.Parameters.AddWithValue("@id", row[0]);
						cmd.ExecuteNonQuery();
					}
					}
					catch
					{
					}
					newHTMLBox.Content.ClearContent();
					newHTMLBox.BodyHtml = @"<span style='font-size: 8pt; font-family: Verdana'></span>";
					lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
					this.Refresh();
				}
				cmd.Parameters.Clear();
				cmd.CommandText = "Update ProjectOrderEntry set ReferenceDescription = ReferenceDescriptionHTML where ReferenceDescriptionHTML is not null";
			cmd.ExecuteNonQuery();



			// Sets the stored HTML switch on every GlobalSettings row.
			cmd.CommandText = "Update GlobalSettings set HTMLSwitch = 1";
			cmd.ExecuteNonQuery();
			// Points the listed reports at HTML variants: replace strips "rpt" and "HTML.rpt" is
			// appended, so "ServiceTicket.rpt" becomes "ServiceTicket.HTML.rpt". This must run
			// before the OriginalFileName update below, because its WHERE matches on the old
			// original names; in the other order it would match nothing.
			cmd.CommandText = "Update CrystalReportsReplacements set ReplacementFileName = replace(ReplacementFileName, 'rpt', '') + 'HTML.rpt' where OriginalFileName in ('NewerLineItemQuote.rpt', 'NewerPhaseQuote.rpt', 'ServiceTicket.rpt', 'InstallationInformation.rpt', 'TelviriaInstallationInformationV7.rpt') and ReplacementFileName not like '%HTML'";
			cmd.ExecuteNonQuery();
			// Renames the original names the same way; afterwards they no longer match the IN
			// list, so a second run changes neither column.
			cmd.CommandText = "Update CrystalReportsReplacements set OriginalFileName = replace(OriginalFileName,'rpt', '') + 'HTML.rpt' where OriginalFileName in ('NewerLineItemQuote.rpt', 'NewerPhaseQuote.rpt', 'ServiceTicket.rpt', 'InstallationInformation.rpt', 'TelviriaInstallationInformationV7.rpt') and OriginalFileName not like '%HTML'";
			cmd.ExecuteNonQuery();


			cnn.Close();
			// Updates the switch for the current session only; the message tells the other users
			// to log in again.
			em7User.CurrentUser.HTMLSwitch = true;
			Interaction.MsgBox("Conversion Complete. You can close this tabbed window. All users will need to logout of e-manage One and log back in before they can use and print quotes.", MsgBoxStyle.OkOnly, null);
		}

		/// <summary>
		/// Gives the editor the same empty styled span that each conversion iteration resets to,
		/// right after the designer builds the controls.
		/// </summary>
		public ctlConvertRTFToHTML()
		{
			InitializeComponent();
			newHTMLBox.BodyHtml = "<span style='font-size: 8pt; font-family: Verdana'></span>";
		}
	}
}
