using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;

namespace mirevik
{
	[DesignerGenerated()]
	public partial class ctlNewCopiedBOM : UserControl
	{

// -----
// Constructor, Dispose, and InitializeComponent
// -----

		//UserControl overrides dispose to clean up the component list.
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
		//Required by the Windows Form Designer
		private IContainer components;
		public ctlNewCopiedBOM(clsCopyandPasteBOM c)
		{
			InitializeComponent();
			copiedBOM = c;
			LoadCategories();
			chkUsePricingTypeFromCopy.Enabled = false;
			chkAddAutoParts.Enabled = false;
			string IDField = null;
			switch (c.CopyType)
			{
				case DragRecordType.BOMOption:
					chkUsePricingTypeFromCopy.Enabled = true;
					if (c.CopiedID == 0)
					{
						chkAddAutoParts.Enabled = true;
					}
					IDField = "ProjectOptionID";
					break;
				case DragRecordType.BOMPhase:
					if (c.CopiedID == 0)
					{
						chkAddAutoParts.Enabled = true;
					}
					IDField = "ProjectPhaseID";
					break;
				case DragRecordType.BOM:
					IDField = "ProjectBOMID";
					break;
				case DragRecordType.BOMPart:
					IDField = "BOMItemID";
					break;
			}
			if (chkAddAutoParts.Enabled)
			{
				int Cnt = Conversions.ToInteger(subs.PerformScalarQry("Select Count(BOMItemID) from ProjectBOMItems where AutoPartID is not null and " + IDField + " in (" + copiedBOM.BaseCriteria + ")"));
				if (Cnt == 0)
				{
					chkAddAutoParts.CheckedChanged -= chkAddAutoParts_CheckedChanged;
					chkAddAutoParts.Checked = true;
					chkAddAutoParts.Enabled = false;
					chkAddAutoParts.CheckedChanged += chkAddAutoParts_CheckedChanged;
				}
			}
		}
		public ctlNewCopiedBOM(int UserBOMCopyID)
		{
			InitializeComponent();
			copiedBOM = new clsCopyandPasteBOM(UserBOMCopyID);
			switch (copiedBOM.CopyType)
			{
				case DragRecordType.BOMOption:
					chkUsePricingTypeFromCopy.Enabled = true;
					break;
			}
			LoadCategories();
			this.txtName.Text = copiedBOM.Name;
			txtDescription.Text = (copiedBOM.Description ?? "");
			cboCategory.Text = copiedBOM.Category;
			chkAddAutoParts.CheckedChanged -= chkAddAutoParts_CheckedChanged;
			chkAddAutoParts.Checked = copiedBOM.AddAutoParts;
			chkPub.Checked = copiedBOM.Pub;
			if (copiedBOM.UserID == em7User.CurrentUser.UserID | jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))
			{
				btnSave.Enabled = true;
			}
			else
			{
				btnSave.Enabled = false;
			}
			chkUsePricingTypeFromCopy.Checked = copiedBOM.UsePricingTypeFromCopy;
		}
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlNewCopiedBOM));
			this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.layoutControlClipboardManager = new DevExpress.XtraLayout.LayoutControl();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.chkPub = new DevExpress.XtraEditors.CheckEdit();
			this.chkUsePricingTypeFromCopy = new DevExpress.XtraEditors.CheckEdit();
			this.chkAddAutoParts = new DevExpress.XtraEditors.CheckEdit();
			this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this.cboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.lblMainInfo = new DevExpress.XtraEditors.LabelControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutItemInstructions = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemCategory = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemAutoParts = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemPricingType = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemPublic = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlClipboardManager)).BeginInit();
			this.layoutControlClipboardManager.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPub.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUsePricingTypeFromCopy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAddAutoParts.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemInstructions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemAutoParts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemPricingType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemPublic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
			this.SuspendLayout();
			//
			//UltraLabel17
			//
			this.UltraLabel17.ImeMode = ImeMode.NoControl;
			this.UltraLabel17.Location = new System.Drawing.Point(12, 137);
			this.UltraLabel17.Name = "UltraLabel17";
			this.UltraLabel17.Size = new System.Drawing.Size(61, 14);
			this.UltraLabel17.TabIndex = 502;
			this.UltraLabel17.Text = "Category";
			//
			//layoutControlClipboardManager
			//
			this.layoutControlClipboardManager.Controls.Add(this.btnSave);
			this.layoutControlClipboardManager.Controls.Add(this.chkPub);
			this.layoutControlClipboardManager.Controls.Add(this.chkUsePricingTypeFromCopy);
			this.layoutControlClipboardManager.Controls.Add(this.chkAddAutoParts);
			this.layoutControlClipboardManager.Controls.Add(this.txtDescription);
			this.layoutControlClipboardManager.Controls.Add(this.cboCategory);
			this.layoutControlClipboardManager.Controls.Add(this.txtName);
			this.layoutControlClipboardManager.Controls.Add(this.lblMainInfo);
			this.layoutControlClipboardManager.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlClipboardManager.Location = new System.Drawing.Point(0, 0);
			this.layoutControlClipboardManager.Name = "layoutControlClipboardManager";
			this.layoutControlClipboardManager.Root = this.Root;
			this.layoutControlClipboardManager.Size = new System.Drawing.Size(484, 492);
			this.layoutControlClipboardManager.TabIndex = 509;
			this.layoutControlClipboardManager.Text = "layoutControl1";
			//
			//btnSave
			//
			this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage"));
			this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.btnSave.Location = new System.Drawing.Point(11, 445);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(462, 36);
			this.btnSave.StyleController = this.layoutControlClipboardManager;
			this.btnSave.TabIndex = 11;
			this.btnSave.Text = "Save";
			this.btnSave.Click += this.btnSave_Click;
			//
			//chkPub
			//
			this.chkPub.Location = new System.Drawing.Point(11, 379);
			this.chkPub.Name = "chkPub";
			this.chkPub.Properties.Caption = "Public";
			this.chkPub.Size = new System.Drawing.Size(462, 28);
			this.chkPub.StyleController = this.layoutControlClipboardManager;
			this.chkPub.TabIndex = 10;
			this.chkPub.ToolTip = "Allow all users to use this Clipboard Manager Item.";
			//
			//chkUsePricingTypeFromCopy
			//
			this.chkUsePricingTypeFromCopy.Location = new System.Drawing.Point(11, 347);
			this.chkUsePricingTypeFromCopy.Name = "chkUsePricingTypeFromCopy";
			this.chkUsePricingTypeFromCopy.Properties.Caption = "Use Source Pricing Type";
			this.chkUsePricingTypeFromCopy.Size = new System.Drawing.Size(462, 28);
			this.chkUsePricingTypeFromCopy.StyleController = this.layoutControlClipboardManager;
			this.chkUsePricingTypeFromCopy.TabIndex = 9;
			this.chkUsePricingTypeFromCopy.ToolTip = "Use the Pricing Type From The Copied Item(s). Uncheck To Use Pricing Type Chosen" + " At Time of Paste";
			//
			//chkAddAutoParts
			//
			this.chkAddAutoParts.Location = new System.Drawing.Point(11, 315);
			this.chkAddAutoParts.Name = "chkAddAutoParts";
			this.chkAddAutoParts.Properties.Appearance.Options.UseTextOptions = true;
			this.chkAddAutoParts.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkAddAutoParts.Properties.Caption = "Remove Auto Parts";
			this.chkAddAutoParts.Size = new System.Drawing.Size(462, 28);
			this.chkAddAutoParts.StyleController = this.layoutControlClipboardManager;
			this.chkAddAutoParts.TabIndex = 8;
			this.chkAddAutoParts.ToolTip = "Remove Auto Parts from Copied Option / Phase  and Add Based on Chosen Template(s" + ") At Time of Paste";
			this.chkAddAutoParts.CheckedChanged += this.chkAddAutoParts_CheckedChanged;
			//
			//txtDescription
			//
			this.txtDescription.Location = new System.Drawing.Point(102, 163);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(371, 148);
			this.txtDescription.StyleController = this.layoutControlClipboardManager;
			this.txtDescription.TabIndex = 7;
			//
			//cboCategory
			//
			this.cboCategory.Location = new System.Drawing.Point(102, 127);
			this.cboCategory.Name = "cboCategory";
			this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboCategory.Size = new System.Drawing.Size(371, 32);
			this.cboCategory.StyleController = this.layoutControlClipboardManager;
			this.cboCategory.TabIndex = 6;
			//
			//txtName
			//
			this.txtName.Location = new System.Drawing.Point(102, 91);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(371, 32);
			this.txtName.StyleController = this.layoutControlClipboardManager;
			this.txtName.TabIndex = 5;
			//
			//lblMainInfo
			//
			this.lblMainInfo.Appearance.Options.UseTextOptions = true;
			this.lblMainInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblMainInfo.Location = new System.Drawing.Point(11, 11);
			this.lblMainInfo.Name = "lblMainInfo";
			this.lblMainInfo.Size = new System.Drawing.Size(461, 76);
			this.lblMainInfo.StyleController = this.layoutControlClipboardManager;
			this.lblMainInfo.TabIndex = 4;
			this.lblMainInfo.Text = "You can save the item(s) you just copied, including the " + Constants.vbCrLf + "Option / Phase / BOM stucture, names, descriptions and pictures." + Constants.vbCrLf + Constants.vbCrLf + "To use copied items without saving, simply close this window" + Constants.vbCrLf;
			//
			//Root
			//
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutItemInstructions, this.emptySpaceItem1, this.layoutItemName, this.layoutItemCategory, this.layoutItemDescription, this.layoutItemAutoParts, this.layoutItemPricingType, this.layoutItemPublic, this.layoutItemSave});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(484, 492);
			this.Root.TextVisible = false;
			//
			//layoutItemInstructions
			//
			this.layoutItemInstructions.Control = this.lblMainInfo;
			this.layoutItemInstructions.Location = new System.Drawing.Point(0, 0);
			this.layoutItemInstructions.Name = "layoutItemInstructions";
			this.layoutItemInstructions.Size = new System.Drawing.Size(466, 80);
			this.layoutItemInstructions.Text = "layoutItemMainLabel";
			this.layoutItemInstructions.TextVisible = false;
			//
			//emptySpaceItem1
			//
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 400);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(466, 34);
			//
			//layoutItemName
			//
			this.layoutItemName.Control = this.txtName;
			this.layoutItemName.Location = new System.Drawing.Point(0, 80);
			this.layoutItemName.Name = "layoutItemName";
			this.layoutItemName.Size = new System.Drawing.Size(466, 36);
			this.layoutItemName.Text = "Name*";
			this.layoutItemName.TextSize = new System.Drawing.Size(79, 19);
			//
			//layoutItemCategory
			//
			this.layoutItemCategory.Control = this.cboCategory;
			this.layoutItemCategory.Location = new System.Drawing.Point(0, 116);
			this.layoutItemCategory.Name = "layoutItemCategory";
			this.layoutItemCategory.Size = new System.Drawing.Size(466, 36);
			this.layoutItemCategory.Text = "Category";
			this.layoutItemCategory.TextSize = new System.Drawing.Size(79, 19);
			//
			//layoutItemDescription
			//
			this.layoutItemDescription.Control = this.txtDescription;
			this.layoutItemDescription.Location = new System.Drawing.Point(0, 152);
			this.layoutItemDescription.Name = "layoutItemDescription";
			this.layoutItemDescription.Size = new System.Drawing.Size(466, 152);
			this.layoutItemDescription.Text = "Description";
			this.layoutItemDescription.TextSize = new System.Drawing.Size(79, 19);
			//
			//layoutItemAutoParts
			//
			this.layoutItemAutoParts.Control = this.chkAddAutoParts;
			this.layoutItemAutoParts.Location = new System.Drawing.Point(0, 304);
			this.layoutItemAutoParts.Name = "layoutItemAutoParts";
			this.layoutItemAutoParts.Size = new System.Drawing.Size(466, 32);
			this.layoutItemAutoParts.TextVisible = false;
			//
			//layoutItemPricingType
			//
			this.layoutItemPricingType.Control = this.chkUsePricingTypeFromCopy;
			this.layoutItemPricingType.Location = new System.Drawing.Point(0, 336);
			this.layoutItemPricingType.Name = "layoutItemPricingType";
			this.layoutItemPricingType.Size = new System.Drawing.Size(466, 32);
			this.layoutItemPricingType.TextVisible = false;
			//
			//layoutItemPublic
			//
			this.layoutItemPublic.Control = this.chkPub;
			this.layoutItemPublic.Location = new System.Drawing.Point(0, 368);
			this.layoutItemPublic.Name = "layoutItemPublic";
			this.layoutItemPublic.Size = new System.Drawing.Size(466, 32);
			this.layoutItemPublic.TextVisible = false;
			//
			//layoutItemSave
			//
			this.layoutItemSave.Control = this.btnSave;
			this.layoutItemSave.Location = new System.Drawing.Point(0, 434);
			this.layoutItemSave.Name = "layoutItemSave";
			this.layoutItemSave.Size = new System.Drawing.Size(466, 40);
			this.layoutItemSave.TextVisible = false;
			//
			//ctlNewCopiedBOM
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(144.0f, 144.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.layoutControlClipboardManager);
			this.Controls.Add(this.UltraLabel17);
			this.Name = "ctlNewCopiedBOM";
			this.Size = new System.Drawing.Size(484, 492);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlClipboardManager)).EndInit();
			this.layoutControlClipboardManager.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkPub.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUsePricingTypeFromCopy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAddAutoParts.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemInstructions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemAutoParts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemPricingType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemPublic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
			this.ResumeLayout(false);
		}
		internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
		private DevExpress.XtraEditors.LabelControl lblMainInfo;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemInstructions;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemName;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemCategory;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemDescription;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemAutoParts;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemPricingType;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemPublic;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
		internal DevExpress.XtraEditors.MemoEdit txtDescription;
		internal DevExpress.XtraEditors.TextEdit txtName;
		internal DevExpress.XtraEditors.ComboBoxEdit cboCategory;
		internal DevExpress.XtraLayout.LayoutControl layoutControlClipboardManager;
		internal DevExpress.XtraEditors.CheckEdit chkPub;
		internal DevExpress.XtraEditors.CheckEdit chkUsePricingTypeFromCopy;
		internal DevExpress.XtraEditors.CheckEdit chkAddAutoParts;
		internal DevExpress.XtraEditors.SimpleButton btnSave;

// -----
// Public variable declarations
// -----

		public clsCopyandPasteBOM copiedBOM;
		public bool IsDelete = false;

// -----
// Code Section
// -----

		public void LoadCategories()
		{
			SqlConnection conn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", conn);
			conn.Open();
			SqlDataReader reader;
			string CurrText = "";
			if (!string.IsNullOrEmpty(cboCategory.Text))
			{
				CurrText = cboCategory.Text;
			}
			cboCategory.Properties.Items.Clear();
			cmd.CommandText = "Select distinct CopyCategory from UserCopyPasteBOM where CopyCategory is not null and copycategory > '' and UserID = " + em7User.CurrentUser.UserID.ToString();
			reader = cmd.ExecuteReader();
			while (reader.Read())
				cboCategory.Properties.Items.Add(reader[0].ToString());
			reader.Close();
			conn.Close();
			if (Operators.CompareString(CurrText, "", false) > 0)
			{
				cboCategory.Text = CurrText;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtName.Text.Trim()))
			{
				Interaction.MsgBox("Name is Required to save to clipboard manager", MsgBoxStyle.Exclamation, "Save Aborted");
			}
			else
			{
				SqlConnection conn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", conn);
				SqlParameter updateCmdParam = new SqlParameter();
				conn.Open();
				if (copiedBOM.CopiedID == 0)
				{
					cmd.CommandText = "Insert UserCopyPasteBOM(UserID, CopyType, CopyTypeName, ProjectID, Pub, CopyName, CopyDescription, " + "CopyCategory, AddAutoParts, UsePricingTypeFromCopy, BaseCriteria, XMLString) Values(" 
						+ em7User.CurrentUser.UserID.ToString() + ", " + ((int)copiedBOM.CopyType).ToString() + ", @CopyTypeName, " 
						+ copiedBOM.ProjectID.ToString() + ", " + 
						((int)chkPub.CheckState).ToString() + ", @CopyName, @CopyDescription, @CopyCategory," 
						+ ((int)chkAddAutoParts.CheckState).ToString() + "," 
						+ ((int)chkUsePricingTypeFromCopy.CheckState).ToString() + ", @BaseCriteria, @XMLString); Select Scope_Identity()";
					cmd.Parameters.AddWithValue("@CopyTypeName", copiedBOM.CopyTypeName ?? "");
					cmd.Parameters.AddWithValue("@CopyName", txtName.Text);
					cmd.Parameters.AddWithValue("@CopyDescription", txtDescription.Text);
					cmd.Parameters.AddWithValue("@CopyCategory", cboCategory.Text);
					cmd.Parameters.AddWithValue("@BaseCriteria", copiedBOM.BaseCriteria ?? "");
					updateCmdParam = new SqlParameter("@XMLString", SqlDbType.VarChar);
					updateCmdParam.Value = copiedBOM.XMLString;
					cmd.Parameters.Add(updateCmdParam);
					copiedBOM.CopiedID = Conversions.ToInteger(cmd.ExecuteScalar());
					cmd.Parameters.Clear();
				}
				else
				{
					cmd.CommandText = "Update UserCopyPasteBOM set Pub = " + ((int)chkPub.CheckState).ToString() + ", CopyName = @CopyName" + 
						", CopyDescription = @CopyDescription, CopyCategory = @CopyCategory" + 
						", UsePricingTypeFromCopy = " + ((int)chkUsePricingTypeFromCopy.CheckState).ToString() + " where UserBOMCopyID = " + copiedBOM.CopiedID.ToString();
					cmd.Parameters.AddWithValue("@CopyName", txtName.Text);
					cmd.Parameters.AddWithValue("@CopyDescription", txtDescription.Text);
					cmd.Parameters.AddWithValue("@CopyCategory", cboCategory.Text);
					cmd.ExecuteNonQuery();
				}
				conn.Close();
				this.ParentForm.Close();
			}
		}

		private void chkAddAutoParts_CheckedChanged(object sender, EventArgs e)
		{
			if (IsDelete == false && copiedBOM.CopiedID == 0)
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to remove the auto-parts from the Copied Item(s)?", "Confirm Removal of Auto-Parts", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					copiedBOM.AddAutoParts = chkAddAutoParts.Checked;
					copiedBOM.RebuildDataset(chkAddAutoParts.Checked);
				}
				else
				{
					chkAddAutoParts.CheckedChanged -= chkAddAutoParts_CheckedChanged;
					chkAddAutoParts.Checked = !chkAddAutoParts.Checked;
					chkAddAutoParts.CheckedChanged += chkAddAutoParts_CheckedChanged;
				}
			}
		}
	}
}
