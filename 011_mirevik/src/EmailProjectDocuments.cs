/*
 * A WinForms control for composing an Outlook e-mail about one project and attaching selected
 * project documents to it. The constructor fills the recipient list and calls LoadDocs to bind the
 * project's documents to a grid with an Attach checkbox per row. The Load event then puts the
 * user's default signature into the HTML editor. On Send, the ticked documents are written to a
 * working folder under AppData, either as separate files or as one zip. The mail is built, saved
 * as a .msg, uploaded as a project document and sent, and then the host form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Data.SqlClient;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using System.Linq;
using System.IO.Compression;
using Infragistics.Win.Misc;
using System.Runtime.CompilerServices;
using Infragistics.Win.UltraWinEditors;

namespace mirevik
{

	/// <summary>
	/// A user control hosting the recipient box, subject, zip option, HTML body editor and document
	/// grid; PID and JobNum, set in the constructor, feed every query and file name.
	/// </summary>
	public class EmailProjectDocuments : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Wrapper that owns the document grid; its inner grid is exposed through AttachmentsGrid.
		/// </summary>
		private GridTemplate AttachmentsCTL;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Pr is the project id. When SendOrder is true, recipients come from a division-level
		/// address list and the subject is prefilled with the job number. Otherwise recipients are
		/// the project contacts' work e-mails.
		/// </summary>
		public EmailProjectDocuments(int Pr, bool SendOrder)
		{
		   // Hooked here, so the signature is loaded when the control is first shown, after the
		   // constructor has finished.
		   this.Load += new System.EventHandler(SendOrderToTellevan_Load);
			InitializeComponent();
			
			this.PID = Pr;
			AttachmentsCTL = new GridTemplate(null,"",DragRecordType.Document);
			AttachmentsCTL.Dock = DockStyle.Fill;
			pnlAttachments.Controls.Add(AttachmentsCTL);
			// AttachmentsGrid must be set before LoadDocs runs, because LoadDocs binds to it.
			this.AttachmentsGrid = AttachmentsCTL.grid;
			// Maps a file extension including its dot, such as ".pdf", to that extension's icon
			// index in ImageList1, so each extension's icon is extracted only once.
			documentImageList = new System.Collections.Hashtable();
			this.ImageList1 = new ImageList();
            ImageList1.ImageSize = new Size(16, 16);
			ImageList1.TransparentColor = Color.Transparent;
			SqlConnection objConnection = new SqlConnection(Functions.ADONet);
			SqlCommand objCommand = new SqlCommand("", objConnection);
			objConnection.Open();
			if (SendOrder)
			{
				// JobNum is assigned only on this branch; in the other mode it stays null, and the
				// later zip and .msg names concatenate it as empty text.
				objCommand.CommandText = "Select rtrim(JobNumber) as JobNumber from Projects where projectid = " + PID.ToString();
				JobNum = Conversions.ToString(objCommand.ExecuteScalar());
				this.TextBoxEx1.Text = "Order for Job Number " + JobNum;
				UltraComboEditor toCombo = cboTo;
				// A property cannot be passed by ref, so the combo is copied to a local, passed
				// in, and assigned back.
				subs.LoadDropDownInfra(subs.getDivisionFromRecordString("Project", PID),ref toCombo,"Send Order e-mail Addresses");
				cboTo = toCombo;
			}
			else
			{
				// Only contacts linked to this project with a non-null, non-empty work e-mail are
				// listed, ordered by contact name.
				objCommand.CommandText = "Select workemail from contacts, ProjectContacts where ProjectID = " + PID.ToString() + " and contacts.ContactID = projectcontacts.ContactID and WorkEMail is not null and workemail <> '' order by contactname";
				SqlDataReader objRecordSet = objCommand.ExecuteReader(CommandBehavior.Default);
				// Appending "" turns a DBNull value into text before RTrim; each address becomes a
				// dropdown item.
				while (objRecordSet.Read())
				cboTo.Items.Add(Strings.RTrim(Conversions.ToString(objRecordSet["WorkEmail"] + "")));
				objRecordSet.Close();
			}
			objConnection.Close();
			
			// LoadDocs opens its own connection, so it can run after this one has closed.
			this.LoadDocs();
			
			// The spell-check underline image is read from the application folder; the user
			// dictionary lives under AppData\emanage\Documents.
			this.HTMLEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = Application.StartupPath + @"\curly_underline_for_spell_checker.gif";
			this.HTMLEditor1.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\Dictionary.txt";

		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (!(components == null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private UltraComboEditor _cboTo;

		internal virtual UltraComboEditor cboTo
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _cboTo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_cboTo = value;
			}
		}

		private UltraLabel _UltraLabel1;

		internal virtual UltraLabel UltraLabel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _UltraLabel1;
			}
			// Setters that carry Click handlers unhook the old control before hooking the new one,
			// so a replaced control keeps exactly one subscription.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UltraLabel1 != null) {
					_UltraLabel1.Click -= UltraLabel1_Click;
				}
				_UltraLabel1 = value;
				if (_UltraLabel1 != null) {
					_UltraLabel1.Click += UltraLabel1_Click;
				}
			}
		}

		private UltraLabel _UltraLabel2;

		internal virtual UltraLabel UltraLabel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _UltraLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UltraLabel2 != null) {
					_UltraLabel2.Click -= UltraLabel2_Click;
				}
				_UltraLabel2 = value;
				if (_UltraLabel2 != null) {
					_UltraLabel2.Click += UltraLabel2_Click;
				}
			}
		}

		private UltraTextEditor _TextBoxEx1;

		internal virtual UltraTextEditor TextBoxEx1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _TextBoxEx1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_TextBoxEx1 = value;
			}
		}

		private UltraCheckEditor _CheckBox1;

		internal virtual UltraCheckEditor CheckBox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _CheckBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_CheckBox1 = value;
			}
		}

		private UltraLabel _UltraLabel4;

		internal virtual UltraLabel UltraLabel4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _UltraLabel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_UltraLabel4 = value;
			}
		}

		private UltraLabel _UltraLabel3;

		internal virtual UltraLabel UltraLabel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _UltraLabel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_UltraLabel3 = value;
			}
		}

		private System.Windows.Forms.Panel _pnlHTML;

		internal virtual System.Windows.Forms.Panel pnlHTML
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _pnlHTML;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_pnlHTML = value;
			}
		}

		private UltraButton _UltraButton1;

		internal virtual UltraButton UltraButton1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _UltraButton1;
			}
			// This is the Send button; its clicks run ButtonItem2_Click.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UltraButton1 != null) {
					_UltraButton1.Click -= ButtonItem2_Click;
				}
				_UltraButton1 = value;
				if (_UltraButton1 != null) {
					_UltraButton1.Click += ButtonItem2_Click;
				}
			}
		}

		private System.Windows.Forms.Panel _pnlAttachments;

		internal virtual System.Windows.Forms.Panel pnlAttachments
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _pnlAttachments;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_pnlAttachments = value;
			}
		}

		/// <summary>
		/// Designer layout. It writes the backing fields directly and attaches the Click handlers
		/// itself, and hides most of the HTML editor's toolbar buttons.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailProjectDocuments));
			SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo dictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
			this._cboTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel1.Click += new System.EventHandler(this.UltraLabel1_Click);
			this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel2.Click += new System.EventHandler(this.UltraLabel2_Click);
			this._TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this._UltraButton1.Click += new System.EventHandler(this.ButtonItem2_Click);
			this._pnlAttachments = new System.Windows.Forms.Panel();
			this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this._pnlHTML = new System.Windows.Forms.Panel();
			this._HTMLEditor1 = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
			((System.ComponentModel.ISupportInitialize)this._cboTo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBox1).BeginInit();
			this._pnlHTML.SuspendLayout();
			this._HTMLEditor1.Toolbar1.SuspendLayout();
			this._HTMLEditor1.Toolbar2.SuspendLayout();
			this._HTMLEditor1.SuspendLayout();
			this.SuspendLayout();
			//
			//_cboTo
			//
			this._cboTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this._cboTo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboTo.AutoSize = false;
			this._cboTo.Location = new System.Drawing.Point(148, 19);
			this._cboTo.Name = "_cboTo";
			this._cboTo.Size = new System.Drawing.Size(719, 22);
			this._cboTo.TabIndex = 98;
			//
			//_UltraLabel1
			//
			this._UltraLabel1.Location = new System.Drawing.Point(84, 24);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(58, 15);
			this._UltraLabel1.TabIndex = 99;
			this._UltraLabel1.Text = "To:";
			//
			//_UltraLabel2
			//
			this._UltraLabel2.Location = new System.Drawing.Point(84, 50);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new System.Drawing.Size(58, 15);
			this._UltraLabel2.TabIndex = 100;
			this._UltraLabel2.Text = "Subject:";
			//
			//_TextBoxEx1
			//
			this._TextBoxEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this._TextBoxEx1.AutoSize = false;
			this._TextBoxEx1.Location = new System.Drawing.Point(148, 45);
			this._TextBoxEx1.Name = "_TextBoxEx1";
			this._TextBoxEx1.Size = new System.Drawing.Size(719, 22);
			this._TextBoxEx1.TabIndex = 101;
			//
			//_CheckBox1
			//
			this._CheckBox1.Location = new System.Drawing.Point(148, 73);
			this._CheckBox1.Name = "_CheckBox1";
			this._CheckBox1.Size = new System.Drawing.Size(187, 20);
			this._CheckBox1.TabIndex = 103;
			this._CheckBox1.Text = "Create .Zip File of Attachments";
			//
			//_UltraLabel4
			//
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.Location = new System.Drawing.Point(5, 281);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(70, 14);
			this._UltraLabel4.TabIndex = 104;
			this._UltraLabel4.Text = "Attachments:";
			this._UltraLabel4.Visible = false;
			//
			//_UltraButton1
			//
			appearance3.Image = global::mirevik.My.Resources.Resources.Send_32x321;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
			appearance3.TextVAlignAsString = "Middle";
			this._UltraButton1.Appearance = appearance3;
			this._UltraButton1.ImageSize = new System.Drawing.Size(34, 34);
			this._UltraButton1.Location = new System.Drawing.Point(16, 14);
			this._UltraButton1.Name = "_UltraButton1";
			this._UltraButton1.Size = new System.Drawing.Size(50, 77);
			this._UltraButton1.TabIndex = 105;
			this._UltraButton1.Text = "Send";
			this._UltraButton1.UseAppStyling = false;
			//
			//pnlAttachments
			//
			this._pnlAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this._pnlAttachments.Location = new System.Drawing.Point(5, 477);
			this._pnlAttachments.Name = "_pnlAttachments";
			this._pnlAttachments.Size = new System.Drawing.Size(862, 235);
			this._pnlAttachments.TabIndex = 106;
			//
			//_UltraLabel3
			//
			this._UltraLabel3.Location = new System.Drawing.Point(8, 107);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new System.Drawing.Size(72, 15);
			this._UltraLabel3.TabIndex = 159;
			this._UltraLabel3.Text = "Body";
			this._UltraLabel3.Visible = false;
			//
			//_pnlHTML
			//
			this._pnlHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this._pnlHTML.Controls.Add(this._HTMLEditor1);
			this._pnlHTML.Location = new System.Drawing.Point(5, 107);
			this._pnlHTML.Name = "_pnlHTML";
			this._pnlHTML.Size = new System.Drawing.Size(862, 364);
			this._pnlHTML.TabIndex = 160;
			//
			//_HTMLEditor1
			//
			this._HTMLEditor1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._HTMLEditor1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._HTMLEditor1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._HTMLEditor1.BodyStyle = "FONT-SIZE: 10pt; FONT-FAMILY: Calibri; COLOR: black; BACKGROUND-COLOR: white";
			this._HTMLEditor1.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnAlignCenter.Image")));
			this._HTMLEditor1.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
			this._HTMLEditor1.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
			this._HTMLEditor1.BtnAlignCenter.Text = "Align Centre";
			this._HTMLEditor1.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnAlignLeft.Image")));
			this._HTMLEditor1.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
			this._HTMLEditor1.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
			this._HTMLEditor1.BtnAlignLeft.Text = "Align Left";
			this._HTMLEditor1.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnAlignRight.Image")));
			this._HTMLEditor1.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnAlignRight.Name = "_factoryBtnAlignRight";
			this._HTMLEditor1.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
			this._HTMLEditor1.BtnAlignRight.Text = "Align Right";
			this._HTMLEditor1.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnBodyStyle.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnBodyStyle.Image")));
			this._HTMLEditor1.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
			this._HTMLEditor1.BtnBodyStyle.Size = new System.Drawing.Size(27, 26);
			this._HTMLEditor1.BtnBodyStyle.Text = "Document Style ";
			this._HTMLEditor1.BtnBodyStyle.Visible = false;
			this._HTMLEditor1.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnBold.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnBold.Image")));
			this._HTMLEditor1.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnBold.Name = "_factoryBtnBold";
			this._HTMLEditor1.BtnBold.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnBold.Text = "Bold";
			this._HTMLEditor1.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnCopy.Image")));
			this._HTMLEditor1.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnCopy.Name = "_factoryBtnCopy";
			this._HTMLEditor1.BtnCopy.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnCopy.Text = "Copy";
			this._HTMLEditor1.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnCut.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnCut.Image")));
			this._HTMLEditor1.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnCut.Name = "_factoryBtnCut";
			this._HTMLEditor1.BtnCut.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnCut.Text = "Cut";
			this._HTMLEditor1.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnFontColor.Image")));
			this._HTMLEditor1.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnFontColor.Name = "_factoryBtnFontColor";
			this._HTMLEditor1.BtnFontColor.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnFontColor.Text = "Apply Font Color";
			this._HTMLEditor1.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnFormatRedo.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnFormatRedo.Image")));
			this._HTMLEditor1.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnFormatRedo.Name = "_factoryBtnRedo";
			this._HTMLEditor1.BtnFormatRedo.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnFormatRedo.Text = "Redo";
			this._HTMLEditor1.BtnFormatRedo.Visible = false;
			this._HTMLEditor1.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnFormatReset.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnFormatReset.Image")));
			this._HTMLEditor1.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnFormatReset.Name = "_factoryBtnFormatReset";
			this._HTMLEditor1.BtnFormatReset.Size = new System.Drawing.Size(34, 26);
			this._HTMLEditor1.BtnFormatReset.Text = "Remove Format";
			this._HTMLEditor1.BtnFormatReset.Visible = false;
			this._HTMLEditor1.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnFormatUndo.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnFormatUndo.Image")));
			this._HTMLEditor1.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnFormatUndo.Name = "_factoryBtnUndo";
			this._HTMLEditor1.BtnFormatUndo.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnFormatUndo.Text = "Undo";
			this._HTMLEditor1.BtnFormatUndo.Visible = false;
			this._HTMLEditor1.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnHighlightColor.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnHighlightColor.Image")));
			this._HTMLEditor1.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
			this._HTMLEditor1.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
			this._HTMLEditor1.BtnHighlightColor.Text = "Apply Highlight Color";
			this._HTMLEditor1.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnHorizontalRule.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnHorizontalRule.Image")));
			this._HTMLEditor1.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
			this._HTMLEditor1.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
			this._HTMLEditor1.BtnHorizontalRule.Text = "Insert Horizontal Rule";
			this._HTMLEditor1.BtnHorizontalRule.Visible = false;
			this._HTMLEditor1.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnHyperlink.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnHyperlink.Image")));
			this._HTMLEditor1.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnHyperlink.Name = "_factoryBtnHyperlink";
			this._HTMLEditor1.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnHyperlink.Text = "Hyperlink";
			this._HTMLEditor1.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnImage.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnImage.Image")));
			this._HTMLEditor1.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnImage.Name = "_factoryBtnImage";
			this._HTMLEditor1.BtnImage.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnImage.Text = "Image";
			this._HTMLEditor1.BtnImage.Visible = false;
			this._HTMLEditor1.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnIndent.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnIndent.Image")));
			this._HTMLEditor1.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnIndent.Name = "_factoryBtnIndent";
			this._HTMLEditor1.BtnIndent.Size = new System.Drawing.Size(27, 26);
			this._HTMLEditor1.BtnIndent.Text = "Indent";
			this._HTMLEditor1.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnInsertYouTubeVideo.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnInsertYouTubeVideo.Image")));
			this._HTMLEditor1.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
			this._HTMLEditor1.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
			this._HTMLEditor1.BtnInsertYouTubeVideo.Visible = false;
			this._HTMLEditor1.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnItalic.Image")));
			this._HTMLEditor1.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnItalic.Name = "_factoryBtnItalic";
			this._HTMLEditor1.BtnItalic.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnItalic.Text = "Italic";
			this._HTMLEditor1.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnNew.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnNew.Image")));
			this._HTMLEditor1.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnNew.Name = "_factoryBtnNew";
			this._HTMLEditor1.BtnNew.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnNew.Text = "New";
			this._HTMLEditor1.BtnNew.Visible = false;
			this._HTMLEditor1.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnOpen.Image")));
			this._HTMLEditor1.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnOpen.Name = "_factoryBtnOpen";
			this._HTMLEditor1.BtnOpen.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnOpen.Text = "Open";
			this._HTMLEditor1.BtnOpen.Visible = false;
			this._HTMLEditor1.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnOrderedList.Image")));
			this._HTMLEditor1.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnOrderedList.Name = "_factoryBtnOrderedList";
			this._HTMLEditor1.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
			this._HTMLEditor1.BtnOrderedList.Text = "Numbered List";
			this._HTMLEditor1.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnOutdent.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnOutdent.Image")));
			this._HTMLEditor1.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnOutdent.Name = "_factoryBtnOutdent";
			this._HTMLEditor1.BtnOutdent.Size = new System.Drawing.Size(27, 26);
			this._HTMLEditor1.BtnOutdent.Text = "Outdent";
			this._HTMLEditor1.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnPaste.Image")));
			this._HTMLEditor1.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnPaste.Name = "_factoryBtnPaste";
			this._HTMLEditor1.BtnPaste.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnPaste.Text = "Paste";
			this._HTMLEditor1.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnPasteFromMSWord.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnPasteFromMSWord.Image")));
			this._HTMLEditor1.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
			this._HTMLEditor1.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
			this._HTMLEditor1.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnPrint.Image")));
			this._HTMLEditor1.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnPrint.Name = "_factoryBtnPrint";
			this._HTMLEditor1.BtnPrint.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnPrint.Text = "Print";
			this._HTMLEditor1.BtnPrint.Visible = false;
			this._HTMLEditor1.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnSave.Image")));
			this._HTMLEditor1.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnSave.Name = "_factoryBtnSave";
			this._HTMLEditor1.BtnSave.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnSave.Text = "Save";
			this._HTMLEditor1.BtnSave.Visible = false;
			this._HTMLEditor1.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnSearch.Image")));
			this._HTMLEditor1.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnSearch.Name = "_factoryBtnSearch";
			this._HTMLEditor1.BtnSearch.Size = new System.Drawing.Size(24, 26);
			this._HTMLEditor1.BtnSearch.Text = "Search";
			this._HTMLEditor1.BtnSearch.Visible = false;
			this._HTMLEditor1.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnSpellCheck.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnSpellCheck.Image")));
			this._HTMLEditor1.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
			this._HTMLEditor1.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
			this._HTMLEditor1.BtnSpellCheck.Text = "Check Spelling";
			this._HTMLEditor1.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnStrikeThrough.Image")));
			this._HTMLEditor1.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
			this._HTMLEditor1.BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
			this._HTMLEditor1.BtnStrikeThrough.Text = "Strike Thru";
			this._HTMLEditor1.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnSubscript.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnSubscript.Image")));
			this._HTMLEditor1.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnSubscript.Name = "_factoryBtnSubscript";
			this._HTMLEditor1.BtnSubscript.Size = new System.Drawing.Size(27, 26);
			this._HTMLEditor1.BtnSubscript.Text = "Subscript";
			this._HTMLEditor1.BtnSubscript.Visible = false;
			this._HTMLEditor1.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnSuperScript.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnSuperScript.Image")));
			this._HTMLEditor1.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnSuperScript.Name = "_factoryBtnSuperScript";
			this._HTMLEditor1.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
			this._HTMLEditor1.BtnSuperScript.Text = "Superscript";
			this._HTMLEditor1.BtnSuperScript.Visible = false;
			this._HTMLEditor1.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnSymbol.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnSymbol.Image")));
			this._HTMLEditor1.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnSymbol.Name = "_factoryBtnSymbol";
			this._HTMLEditor1.BtnSymbol.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnSymbol.Text = "Insert Symbols";
			this._HTMLEditor1.BtnSymbol.Visible = false;
			this._HTMLEditor1.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnTable.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnTable.Image")));
			this._HTMLEditor1.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnTable.Name = "_factoryBtnTable";
			this._HTMLEditor1.BtnTable.Size = new System.Drawing.Size(24, 26);
			this._HTMLEditor1.BtnTable.Text = "Table";
			this._HTMLEditor1.BtnTable.Visible = false;
			this._HTMLEditor1.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnUnderline.Image")));
			this._HTMLEditor1.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnUnderline.Name = "_factoryBtnUnderline";
			this._HTMLEditor1.BtnUnderline.Size = new System.Drawing.Size(23, 26);
			this._HTMLEditor1.BtnUnderline.Text = "Underline";
			this._HTMLEditor1.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._HTMLEditor1.BtnUnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnUnOrderedList.Image")));
			this._HTMLEditor1.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._HTMLEditor1.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._HTMLEditor1.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
			this._HTMLEditor1.BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
			this._HTMLEditor1.BtnUnOrderedList.Text = "Bullet List";
			this._HTMLEditor1.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this._HTMLEditor1.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this._HTMLEditor1.CmbFontName.MaxDropDownItems = 17;
			this._HTMLEditor1.CmbFontName.Name = "_factoryCmbFontName";
			this._HTMLEditor1.CmbFontName.Size = new System.Drawing.Size(125, 29);
			this._HTMLEditor1.CmbFontName.Text = "Calibri";
			this._HTMLEditor1.CmbFontSize.Name = "_factoryCmbFontSize";
			this._HTMLEditor1.CmbFontSize.Size = new System.Drawing.Size(75, 29);
			this._HTMLEditor1.CmbFontSize.Text = "10pt";
			this._HTMLEditor1.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
			this._HTMLEditor1.CmbTitleInsert.Size = new System.Drawing.Size(100, 29);
			this._HTMLEditor1.CmbTitleInsert.Visible = false;
			this._HTMLEditor1.DefaultFontFamily = "Calibri";
			this._HTMLEditor1.DefaultFontSizeInPt = "10pt";
			this._HTMLEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._HTMLEditor1.DocumentHtml = resources.GetString("HTMLEditor1.DocumentHtml");
			this._HTMLEditor1.EditorContextMenuStrip = null;
			this._HTMLEditor1.HeaderStyleContentElementID = "page_style";
			this._HTMLEditor1.HorizontalScroll = null;
			this._HTMLEditor1.Location = new System.Drawing.Point(0, 0);
			this._HTMLEditor1.Name = "_HTMLEditor1";
			this._HTMLEditor1.Options.ConvertFileUrlsToLocalPaths = true;
			this._HTMLEditor1.Options.CustomDOCTYPE = null;
			this._HTMLEditor1.Options.DefaultHtmlType = SpiceLogic.HtmlEditorControl.Domain.BOs.HtmlContentTypes.HTML5;
			this._HTMLEditor1.Options.FooterTagNavigatorFont = null;
			this._HTMLEditor1.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
			this._HTMLEditor1.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Auto;
			this._HTMLEditor1.Options.FTPSettingsForRemoteResources.Host = null;
			this._HTMLEditor1.Options.FTPSettingsForRemoteResources.Password = null;
			this._HTMLEditor1.Options.FTPSettingsForRemoteResources.Port = null;
			this._HTMLEditor1.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
			this._HTMLEditor1.Options.FTPSettingsForRemoteResources.Timeout = 4000;
			this._HTMLEditor1.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
			this._HTMLEditor1.Options.FTPSettingsForRemoteResources.UserName = null;
			this._HTMLEditor1.Size = new System.Drawing.Size(862, 364);
			this._HTMLEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
			dictionaryFileInfo1.AffixFilePath = null;
			dictionaryFileInfo1.DictionaryFilePath = null;
			dictionaryFileInfo1.EnableUserDictionary = true;
			dictionaryFileInfo1.UserDictionaryFilePath = "";
			this._HTMLEditor1.SpellCheckOptions.DictionaryFile = dictionaryFileInfo1;
			this._HTMLEditor1.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
			this._HTMLEditor1.SpellCheckOptions.NHunspellDllFolderPath = null;
			this._HTMLEditor1.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
			this._HTMLEditor1.TabIndex = 3;
			this._HTMLEditor1.TlstrpSeparator1.Name = "_toolStripSeparator1";
			this._HTMLEditor1.TlstrpSeparator1.Size = new System.Drawing.Size(6, 29);
			this._HTMLEditor1.TlstrpSeparator1.Visible = false;
			this._HTMLEditor1.TlstrpSeparator2.Name = "_toolStripSeparator2";
			this._HTMLEditor1.TlstrpSeparator2.Size = new System.Drawing.Size(6, 29);
			this._HTMLEditor1.TlstrpSeparator2.Visible = false;
			this._HTMLEditor1.TlstrpSeparator3.Name = "_toolStripSeparator3";
			this._HTMLEditor1.TlstrpSeparator3.Size = new System.Drawing.Size(6, 29);
			this._HTMLEditor1.TlstrpSeparator3.Visible = false;
			this._HTMLEditor1.TlstrpSeparator4.Name = "_toolStripSeparator4";
			this._HTMLEditor1.TlstrpSeparator4.Size = new System.Drawing.Size(6, 29);
			this._HTMLEditor1.TlstrpSeparator4.Visible = false;
			this._HTMLEditor1.TlstrpSeparator5.Name = "_toolStripSeparator5";
			this._HTMLEditor1.TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
			this._HTMLEditor1.TlstrpSeparator5.Visible = false;
			this._HTMLEditor1.TlstrpSeparator6.Name = "_toolStripSeparator6";
			this._HTMLEditor1.TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
			this._HTMLEditor1.TlstrpSeparator6.Visible = false;
			this._HTMLEditor1.TlstrpSeparator7.Name = "_toolStripSeparator7";
			this._HTMLEditor1.TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
			this._HTMLEditor1.TlstrpSeparator7.Visible = false;
			this._HTMLEditor1.TlstrpSeparator8.Name = "_toolStripSeparator8";
			this._HTMLEditor1.TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
			this._HTMLEditor1.TlstrpSeparator8.Visible = false;
			this._HTMLEditor1.TlstrpSeparator9.Name = "_toolStripSeparator9";
			this._HTMLEditor1.TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
			this._HTMLEditor1.TlstrpSeparator9.Visible = false;
			this._HTMLEditor1.Toolbar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this._HTMLEditor1.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._HTMLEditor1.TlstrpSeparator1,
			this._HTMLEditor1.TlstrpSeparator2,
			this._HTMLEditor1.TlstrpSeparator3,
			this._HTMLEditor1.TlstrpSeparator4,
			this._HTMLEditor1.BtnNew,
			this._HTMLEditor1.BtnOpen,
			this._HTMLEditor1.BtnSave,
			this._HTMLEditor1.CmbFontName,
			this._HTMLEditor1.CmbFontSize,
			this._HTMLEditor1.BtnCut,
			this._HTMLEditor1.BtnCopy,
			this._HTMLEditor1.BtnPaste,
			this._HTMLEditor1.BtnPasteFromMSWord,
			this._HTMLEditor1.BtnBold,
			this._HTMLEditor1.BtnItalic,
			this._HTMLEditor1.BtnUnderline,
			this._HTMLEditor1.BtnFormatReset,
			this._HTMLEditor1.BtnFormatUndo,
			this._HTMLEditor1.BtnFormatRedo,
			this._HTMLEditor1.BtnPrint,
			this._HTMLEditor1.BtnSpellCheck,
			this._HTMLEditor1.BtnSearch});
			this._HTMLEditor1.Toolbar1.Location = new System.Drawing.Point(0, 0);
			this._HTMLEditor1.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
			this._HTMLEditor1.Toolbar1.Size = new System.Drawing.Size(862, 29);
			this._HTMLEditor1.Toolbar1.TabIndex = 0;
			this._HTMLEditor1.Toolbar2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this._HTMLEditor1.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._HTMLEditor1.TlstrpSeparator5,
			this._HTMLEditor1.TlstrpSeparator6,
			this._HTMLEditor1.TlstrpSeparator7,
			this._HTMLEditor1.TlstrpSeparator8,
			this._HTMLEditor1.TlstrpSeparator9,
			this._HTMLEditor1.CmbTitleInsert,
			this._HTMLEditor1.BtnHighlightColor,
			this._HTMLEditor1.BtnFontColor,
			this._HTMLEditor1.BtnHyperlink,
			this._HTMLEditor1.BtnImage,
			this._HTMLEditor1.BtnInsertYouTubeVideo,
			this._HTMLEditor1.BtnTable,
			this._HTMLEditor1.BtnSymbol,
			this._HTMLEditor1.BtnHorizontalRule,
			this._HTMLEditor1.BtnOrderedList,
			this._HTMLEditor1.BtnUnOrderedList,
			this._HTMLEditor1.BtnAlignLeft,
			this._HTMLEditor1.BtnAlignCenter,
			this._HTMLEditor1.BtnAlignRight,
			this._HTMLEditor1.BtnOutdent,
			this._HTMLEditor1.BtnIndent,
			this._HTMLEditor1.BtnStrikeThrough,
			this._HTMLEditor1.BtnSuperScript,
			this._HTMLEditor1.BtnSubscript,
			this._HTMLEditor1.BtnBodyStyle});
			this._HTMLEditor1.Toolbar2.Location = new System.Drawing.Point(0, 29);
			this._HTMLEditor1.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
			this._HTMLEditor1.Toolbar2.Size = new System.Drawing.Size(862, 29);
			this._HTMLEditor1.Toolbar2.TabIndex = 0;
			this._HTMLEditor1.ToolbarContextMenuStrip = null;
			this._HTMLEditor1.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.None;
			this._HTMLEditor1.ToolbarFooter.Location = new System.Drawing.Point(0, 190);
			this._HTMLEditor1.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
			this._HTMLEditor1.ToolbarFooter.Size = new System.Drawing.Size(87, 25);
			this._HTMLEditor1.ToolbarFooter.TabIndex = 7;
			this._HTMLEditor1.VerticalScroll = null;
			this._HTMLEditor1.z__ignore = false;
			//
			//EmailProjectDocuments
			//
			this.Controls.Add(this._pnlHTML);
			this.Controls.Add(this._UltraLabel3);
			this.Controls.Add(this._pnlAttachments);
			this.Controls.Add(this._UltraButton1);
			this.Controls.Add(this._UltraLabel4);
			this.Controls.Add(this._CheckBox1);
			this.Controls.Add(this._TextBoxEx1);
			this.Controls.Add(this._UltraLabel2);
			this.Controls.Add(this._UltraLabel1);
			this.Controls.Add(this._cboTo);
			this.Name = "SendOrderToTellevan";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.Size = new System.Drawing.Size(872, 717);
			((System.ComponentModel.ISupportInitialize)this._cboTo).EndInit();
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBox1).EndInit();
			this._pnlHTML.ResumeLayout(false);
			this._HTMLEditor1.Toolbar1.ResumeLayout(false);
			this._HTMLEditor1.Toolbar1.PerformLayout();
			this._HTMLEditor1.Toolbar2.ResumeLayout(false);
			this._HTMLEditor1.Toolbar2.PerformLayout();
			this._HTMLEditor1.ResumeLayout(false);
			this._HTMLEditor1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Replaced in the constructor by a 16x16 list that LoadDocs fills with file-type icons.
		/// </summary>
		private System.Windows.Forms.ImageList _ImageList1;

		internal virtual System.Windows.Forms.ImageList ImageList1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _ImageList1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ImageList1 = value;
			}
		}

		/// <summary>
		/// Project id used by every query and by the uploaded document's mapping.
		/// </summary>
		private int PID;
		private string JobNum;
		private System.Collections.Hashtable documentImageList;
		private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor _HTMLEditor1;

		internal virtual SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HTMLEditor1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _HTMLEditor1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_HTMLEditor1 = value;
			}
		}

		private Infragistics.Win.UltraWinGrid.UltraGrid _AttachmentsGrid;

		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AttachmentsGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _AttachmentsGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_AttachmentsGrid = value;
			}
		}

        #region Document Gridding Procedures

        /// <summary>
        /// Runs LoadProjectDocsV72 for PID, then adds two client-side columns, Image (file-type
        /// icon) and Attach (checkbox). It binds the table to the grid, and each call rebuilds the
        /// data source.
        /// </summary>
        public void LoadDocs()
		{
			SqlConnection objConnection = new SqlConnection(Functions.ADONet);
			SqlCommand objCommand = new SqlCommand();
			SqlDataAdapter objDataAdapter = new SqlDataAdapter();
			objCommand.Connection = objConnection;
			// The procedure name and id are sent as plain command text; Fill opens and closes the
			// connection itself.
			objCommand.CommandText = "LoadProjectDocsV72 " + PID.ToString();
			objDataAdapter.SelectCommand = objCommand;

			DataTable Results = new DataTable("Results");
			objDataAdapter.Fill(Results);

			// Image allows null because files without a usable extension get no icon.
			DataColumn newColumn = Results.Columns.Add("Image",typeof(System.Drawing.Image));
			newColumn.AllowDBNull = true;
			Results.Columns.Add("Attach",typeof(bool));
			string sFilename;
			foreach (DataRow docRow in Results.Rows)
			{
				sFilename = Strings.RTrim(Conversions.ToString(docRow["OriginalFileName"] + ""));
				// Requires a dot after the first character. "plan.v2.pdf" gives ".pdf", while
				// "README" (-1) and ".hidden" (0) get no icon.
				if (sFilename.LastIndexOf(".") > 0)
				{
					if (!(documentImageList.Contains(sFilename.Substring(sFilename.LastIndexOf(".")))))
					{
						ImageList1.Images.Add(ExtractIcon.GetIcon(sFilename.Substring(sFilename.LastIndexOf(".")),true));
						// The icon just added is the last one, so its index is Count-1.
						documentImageList.Add(sFilename.Substring(sFilename.LastIndexOf(".")), ImageList1.Images.Count-1);
					}
					docRow["Image"] = ImageList1.Images[(int)documentImageList[sFilename.Substring(sFilename.LastIndexOf("."))]];
				}
				// Every row starts unticked; the user chooses what to attach.
				docRow["Attach"] = false;
			}

			AttachmentsGrid.DataSource = Results;
			AttachmentsCTL.GridName = "Project Documents Grid V7";
			// Makes the Attach cell editable and toggled by a single click.
			AttachmentsGrid.DisplayLayout.Bands["Results"].Columns["Attach"].CellActivation = Activation.AllowEdit;
			AttachmentsGrid.DisplayLayout.Bands["Results"].Columns["Attach"].CellClickAction = CellClickAction.Edit;
			
		}
	 #endregion      

		#region Send Documents as E-mail Attachments
		/// <summary>
		/// Send handler. It validates the recipient and ticks, clears the working folders, stages
		/// the attachments and builds the mail. It then saves and uploads a .msg copy, sends,
		/// removes the staged files and closes the parent form.
		/// </summary>
		private void ButtonItem2_Click(object sender, System.EventArgs e)
		{
			// An empty To box stops here before any file is touched.
			if (string.IsNullOrEmpty(cboTo.Text))
			{
				Interaction.MsgBox("You must supply an e-mail address.");
			}
			else
			{
				// Empties ZipDir so only this send's documents get attached from it;
				// Directory.GetFiles throws if the folder does not exist.
				string[] arrayFiles = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\ZipDir\", "*.*");
				for (int i = 0; i <= arrayFiles.GetUpperBound(0); i++)
				{
					var fileInfo = new FileInfo(arrayFiles[i].ToString());
					System.IO.File.Delete(arrayFiles[i]);
				}

				// Also empties SendOrder, which holds the zip and .msg of the previous send.
				arrayFiles = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\SendOrder\", "*.*");
				for (int i = 0; i <= arrayFiles.GetUpperBound(0); i++)
				{
					var fileInfo = new FileInfo(arrayFiles[i].ToString());
					System.IO.File.Delete(arrayFiles[i]);
				}

				TextBoxEx1.Focus();
				// Counts ticked rows among rows that pass the grid filter and are not group-by
				// rows; DBNull cells count as unticked.
				short i2 = 0;
				foreach (UltraGridRow tmpRow in AttachmentsGrid.Rows.GetFilteredInNonGroupByRows())
				{
					UltraGridRow gridRow = tmpRow;
					if (!(gridRow.Cells["Attach"].Value is DBNull))
					{
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gridRow.Cells["Attach"].Value, true, false)))
						 {
							i2++;
						}
					}

				}

				// With no ticked document, only a message is shown and nothing is sent.
				if (i2 == 0)
				{
				   Interaction.MsgBox("You must attach at least one document to send this e-mail");
				}
				else
				{
					SqlConnection objConnection = new SqlConnection(Functions.ADONet);
					SqlCommand objCommand = new SqlCommand();
					objCommand.Connection = objConnection;
					objConnection.Open();

					// Without the zip option, each ticked document is written to ZipDir as its own
					// file, all of which are attached later.
					if (!(CheckBox1.Checked))
				{
						foreach (UltraGridRow tmpRow in AttachmentsGrid.Rows.GetFilteredInNonGroupByRows())
						{
							UltraGridRow gridRow = tmpRow;
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gridRow.Cells["Attach"].Value, true, false)))
							{
								// The document bytes are fetched by the row's ident value through
								// a parameter, one row at a time.
								objCommand.CommandText = "SELECT OriginalFileName, Document FROM ProjectDocuments WHERE ProjectDocumentID = @ProjectDocumentID";
								objCommand.Parameters.Clear();
								objCommand.Parameters.AddWithValue("@ProjectDocumentID", gridRow.Cells["ident"].Value);
								SqlDataReader objRecordSet = objCommand.ExecuteReader(CommandBehavior.SingleRow);
								if (objRecordSet.Read())
								{
									// The file is named from the grid's OriginalFileName; a second
									// row with the same name deletes and overwrites the first.
									object newPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\ZipDir\" + gridRow.Cells["OriginalFileName"].Value;
									if (System.IO.File.Exists(Conversions.ToString(newPath))) System.IO.File.Delete(Conversions.ToString(newPath));
									System.IO.File.WriteAllBytes(Conversions.ToString(newPath), (byte[])objRecordSet["Document"]);
									objRecordSet.Close();
								}
							}
						}
					}
					else
				{
						// With the zip option, all ticked documents go into one archive built in
						// memory, named from the database's OriginalFileName.
						using (var memoryStream = new MemoryStream())
						{
							using (var archive = new ZipArchive(memoryStream, ZipArchiveMode.Create, false))
							{
								foreach (UltraGridRow tmpRow in AttachmentsGrid.Rows.GetFilteredInNonGroupByRows())
								{
									UltraGridRow gridRow = tmpRow;
									if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gridRow.Cells["Attach"].Value, true, false)))
									{
										objCommand.CommandText = "SELECT OriginalFileName, Document FROM ProjectDocuments WHERE ProjectDocumentID = @ProjectDocumentID";
										objCommand.Parameters.Clear();
										objCommand.Parameters.AddWithValue("@ProjectDocumentID", gridRow.Cells["ident"].Value);
										SqlDataReader objRecordSet = objCommand.ExecuteReader(CommandBehavior.SingleRow);
										if (objRecordSet.Read())
										{
											var fileInArchive = archive.CreateEntry(objRecordSet["OriginalFileName"].ToString());
											using (var f = new MemoryStream((byte[])objRecordSet["Document"]))
											{
												using (var entryStream = fileInArchive.Open())
												{
													f.CopyTo(entryStream);
												}
											}
										}
										objRecordSet.Close();
									}
								}
							}
							// ToArray is called after the archive is disposed, because disposing
							// writes the zip's central directory; MemoryStream.ToArray still works
							// on a closed stream.
							System.IO.File.WriteAllBytes(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\SendOrder\VendorOrder-" + JobNum + ".zip", memoryStream.ToArray());
						}
					}
					objConnection.Close();

					string sTo = cboTo.Text;
					Microsoft.Office.Interop.Outlook.MailItem newMail = (Microsoft.Office.Interop.Outlook.MailItem)Functions.olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
					// One pass collapses doubled separators. "a;;b" becomes "a;b" and gives two
					// recipients, but ";;;" only shrinks to ";;".
					sTo = Strings.Replace(sTo, ";;", ";", 1, -1, (CompareMethod)CompareMethod.Binary);
					string[] to = sTo.Split(';');
					short i3;
					short on2 = (short)(to.Length - 1);
					for (i3 = 0; i3 <= on2; i3++) newMail.Recipients.Add(to[i3]);
					// The To line is rebuilt for display with "; " between addresses.
					newMail.To = Strings.Replace(sTo, ";", "; ", 1, -1, (CompareMethod)CompareMethod.Binary);

					newMail.Subject = TextBoxEx1.Text;

                    // LinkImages may return a replacement mail item, which is used if not null.
                    // The body is then taken from subs.ReplacedHTML, not directly from the editor.
                    Microsoft.Office.Interop.Outlook.MailItem outlookwithImages = subs.LinkImages(HTMLEditor1.BodyHtml, ref newMail);
                    if (outlookwithImages != null)
                    {
                        newMail = outlookwithImages;
                    }
                    newMail.HTMLBody = subs.ReplacedHTML;

					// Attaches either the single zip or every file staged in ZipDir, matching how
					// the files were written above.
					if (CheckBox1.Checked)
					{
						newMail.Attachments.Add(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\SendOrder\VendorOrder-" + JobNum + ".zip");
					}
					else
				{
						string[] paths = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\ZipDir\");
						foreach(string path in paths) newMail.Attachments.Add(path);
					}

					// The mail is saved before sending, so the stored .msg reflects the final
					// recipients, subject, body and attachments.
					newMail.SaveAs(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\SendOrder\VendorOrder-" + JobNum + ".msg", Microsoft.Office.Interop.Outlook.OlSaveAsType.olMSG);

					// The saved copy is filed as a project-level document mapped to PID.
					var newDoc = new Document();
					newDoc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
					newDoc.DocumentMap.MapID = PID;

					// The .msg is opened read-only with ReadWrite sharing and read fully into
					// memory for the upload.
					var file1 = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\SendOrder\VendorOrder-" + JobNum + ".msg", FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite);
					var reader = new BinaryReader(file1);
					byte[] bData = reader.ReadBytes((int)file1.Length);
					reader.Close();
					file1.Close();
					var newFile = new File(bData, "VendorOrder-" + JobNum + ".msg", "VendorOrder-" + JobNum + ".msg");
					newFile.DocumentRef = newDoc;
					newFile.CreatedBy = em7User.CurrentUser.FullName;
					// Round-tripping Now through text drops the sub-second part of the timestamp.
					newFile.CreatedDate = Conversions.ToDate(DateAndTime.Now.ToString());
					newFile.IsCustomerViewable = false;
					newFile.IsLocked = false;
					newFile.IsPublic = true;
					newFile.Type = "Vendor Order Sent";
					newFile.UserID = Functions.UserID;
					newFile.TableMapping = newDoc.DocumentMap.Table;
					newFile.ColumnMapping = newDoc.DocumentMap.MapColumn;
					newFile.ColumnMappingID = newDoc.DocumentMap.MapID;


                    // The upload happens before Send, so the record is stored even if sending then
                    // fails.
                    FileTransferManager.UploadFile(newFile);

					newMail.Send();

					// Staged files are removed. The zip and ZipDir contents go in zip mode, ZipDir
					// contents otherwise, and the .msg stays until the next send clears SendOrder.
					if (CheckBox1.Checked)
					{
						System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\SendOrder\VendorOrder-" + JobNum + ".zip");
						string[] paths = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\ZipDir\");
						foreach(string path in paths) System.IO.File.Delete(path);
					}
					else
				{
						string[] paths = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\ZipDir\");
						foreach(string path in paths) System.IO.File.Delete(path);
					}
					 this.ParentForm.Close();

				}
			}
		}
		#endregion

		/// <summary>
		/// Replaces the designer's initial HTML with the user's default signature when the control
		/// loads.
		/// </summary>
		private void SendOrderToTellevan_Load(System.Object sender, System.EventArgs e)
		{
			EmailSignature MySignature = EmailSignature.GetDefaultSignature(Functions.UserID);
			HTMLEditor1.BodyHtml = MySignature.Signature;
		}

		private void UltraLabel2_Click(object sender, System.EventArgs e)
		{
		}

		private void UltraLabel1_Click(object sender, System.EventArgs e)
		{
		}
	}

}
