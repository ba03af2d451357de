namespace mirevik
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlChangeMultipleOptions : System.Windows.Forms.UserControl
	{
		[System.Diagnostics.DebuggerNonUserCode()]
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
		Infragistics.Win.UltraWinEditors.UltraTextEditor withEventsField_txtOldON;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtOldON
		{
			get { return withEventsField_txtOldON; }
			set
			{
				if (withEventsField_txtOldON != null)
				{
					withEventsField_txtOldON.TextChanged -= txtOldON_TextChanged;
				}
				withEventsField_txtOldON = value;
				if (withEventsField_txtOldON != null)
				{
					withEventsField_txtOldON.TextChanged += txtOldON_TextChanged;
				}
			}
		}
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNewOpt;
		internal Infragistics.Win.Misc.UltraGroupBox grpReplacement;
		Infragistics.Win.Misc.UltraButton withEventsField_btnReplace;
		internal Infragistics.Win.Misc.UltraButton btnReplace
		{
			get { return withEventsField_btnReplace; }
			set
			{
				if (withEventsField_btnReplace != null)
				{
					withEventsField_btnReplace.Click -= btnReplace_Click;
				}
				withEventsField_btnReplace = value;
				if (withEventsField_btnReplace != null)
				{
					withEventsField_btnReplace.Click += btnReplace_Click;
				}
			}
		}
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsError;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNewOptionGroup;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNewDescription;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		Infragistics.Win.UltraWinTree.UltraTree withEventsField_TreeView1;
		internal Infragistics.Win.UltraWinTree.UltraTree TreeView1
		{
			get { return withEventsField_TreeView1; }
			set
			{
				if (withEventsField_TreeView1 != null)
				{
					withEventsField_TreeView1.AfterCheck -= TreeView1_AfterCheck;
				}
				withEventsField_TreeView1 = value;
				if (withEventsField_TreeView1 != null)
				{
					withEventsField_TreeView1.AfterCheck += TreeView1_AfterCheck;
				}
			}
		}
		internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
		internal System.Windows.Forms.Panel pnlParts;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
		internal System.Windows.Forms.ImageList ImageList1;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeError;
		Infragistics.Win.Misc.UltraButton withEventsField_btnLoadParts;
		internal Infragistics.Win.Misc.UltraButton btnLoadParts
		{
			get { return withEventsField_btnLoadParts; }
			set
			{
				if (withEventsField_btnLoadParts != null)
				{
					withEventsField_btnLoadParts.Click -= btnLoadParts_Click;
				}
				withEventsField_btnLoadParts = value;
				if (withEventsField_btnLoadParts != null)
				{
					withEventsField_btnLoadParts.Click += btnLoadParts_Click;
				}
			}
		}
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNewPriority;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
		internal Infragistics.Win.UltraWinProgressBar.UltraProgressBar UltraProgressBar1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
		Infragistics.Win.UltraWinEditors.UltraTextEditor withEventsField_txtPriority;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPriority
		{
			get { return withEventsField_txtPriority; }
			set
			{
				if (withEventsField_txtPriority != null)
				{
					withEventsField_txtPriority.TextChanged -= txtPriority_TextChanged;
				}
				withEventsField_txtPriority = value;
				if (withEventsField_txtPriority != null)
				{
					withEventsField_txtPriority.TextChanged += txtPriority_TextChanged;
				}
			}
		}
		private System.ComponentModel.IContainer components;
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlChangeMultipleOptions));
			this.txtOldON = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNewOpt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.grpReplacement = new Infragistics.Win.Misc.UltraGroupBox();
			this.txtNewPriority = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.chkChangeError = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.btnReplace = new Infragistics.Win.Misc.UltraButton();
			this.chkIsError = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtNewOptionGroup = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNewDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.TreeView1 = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlParts = new System.Windows.Forms.Panel();
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.btnLoadParts = new Infragistics.Win.Misc.UltraButton();
			this.UltraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.txtPriority = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((System.ComponentModel.ISupportInitialize)this.txtOldON).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtNewOpt).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.grpReplacement).BeginInit();
			this.grpReplacement.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtNewPriority).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkChangeError).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkIsError).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtNewOptionGroup).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtNewDescription).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TreeView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtPriority).BeginInit();
			this.SuspendLayout();
			//
			//txtOldON
			//
			Infragistics.Win.UltraWinEditors.StateEditorButton withMultiple = new Infragistics.Win.UltraWinEditors.StateEditorButton();
			this.txtOldON.ButtonsRight.Add(withMultiple);
			this.txtOldON.Location = new System.Drawing.Point(108, 8);
			this.txtOldON.Name = "txtOldON";
			this.txtOldON.Size = new System.Drawing.Size(92, 21);
			this.txtOldON.TabIndex = 0;
			//
			//UltraLabel1
			//
			this.UltraLabel1.Location = new System.Drawing.Point(8, 12);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(99, 16);
			this.UltraLabel1.TabIndex = 1;
			this.UltraLabel1.Text = "Existing Option #";
			//
			//UltraLabel2
			//
			this.UltraLabel2.Location = new System.Drawing.Point(11, 27);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(99, 16);
			this.UltraLabel2.TabIndex = 3;
			this.UltraLabel2.Text = "New Option #";
			//
			//txtNewOpt
			//
			Infragistics.Win.UltraWinEditors.StateEditorButton withMultiple1 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
			withMultiple1.Key = "Use";
			this.txtNewOpt.ButtonsRight.Add(withMultiple1);
			this.txtNewOpt.Location = new System.Drawing.Point(113, 24);
			this.txtNewOpt.Name = "txtNewOpt";
			this.txtNewOpt.Size = new System.Drawing.Size(90, 21);
			this.txtNewOpt.TabIndex = 2;
			//
			//grpReplacement
			//
			this.grpReplacement.Controls.Add(this.txtNewPriority);
			this.grpReplacement.Controls.Add(this.UltraLabel7);
			this.grpReplacement.Controls.Add(this.chkChangeError);
			this.grpReplacement.Controls.Add(this.btnReplace);
			this.grpReplacement.Controls.Add(this.chkIsError);
			this.grpReplacement.Controls.Add(this.txtNewOptionGroup);
			this.grpReplacement.Controls.Add(this.UltraLabel4);
			this.grpReplacement.Controls.Add(this.txtNewDescription);
			this.grpReplacement.Controls.Add(this.UltraLabel3);
			this.grpReplacement.Controls.Add(this.txtNewOpt);
			this.grpReplacement.Controls.Add(this.UltraLabel2);
			this.grpReplacement.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			this.grpReplacement.Location = new System.Drawing.Point(6, 37);
			this.grpReplacement.Name = "grpReplacement";
			this.grpReplacement.Size = new System.Drawing.Size(343, 173);
			this.grpReplacement.TabIndex = 4;
			this.grpReplacement.Text = "Replacement Values";
			this.grpReplacement.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			//
			//txtNewPriority
			//
			Infragistics.Win.UltraWinEditors.StateEditorButton withMultiple2 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
			withMultiple2.Key = "Use";
			this.txtNewPriority.ButtonsRight.Add(withMultiple2);
			this.txtNewPriority.Location = new System.Drawing.Point(113, 105);
			this.txtNewPriority.Name = "txtNewPriority";
			this.txtNewPriority.Size = new System.Drawing.Size(90, 21);
			this.txtNewPriority.TabIndex = 11;
			//
			//UltraLabel7
			//
			this.UltraLabel7.Location = new System.Drawing.Point(11, 108);
			this.UltraLabel7.Name = "UltraLabel7";
			this.UltraLabel7.Size = new System.Drawing.Size(99, 16);
			this.UltraLabel7.TabIndex = 12;
			this.UltraLabel7.Text = "New Priority";
			//
			//chkChangeError
			//
			this.chkChangeError.Location = new System.Drawing.Point(186, 136);
			this.chkChangeError.Name = "chkChangeError";
			this.chkChangeError.Size = new System.Drawing.Size(14, 20);
			this.chkChangeError.TabIndex = 10;
			//
			//btnReplace
			//
			this.btnReplace.Enabled = false;
			this.btnReplace.Location = new System.Drawing.Point(250, 134);
			this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(75, 23);
			this.btnReplace.TabIndex = 9;
			this.btnReplace.Text = "Replace";
			//
			//chkIsError
			//
			this.chkIsError.Location = new System.Drawing.Point(115, 136);
			this.chkIsError.Name = "chkIsError";
			this.chkIsError.Size = new System.Drawing.Size(64, 20);
			this.chkIsError.TabIndex = 8;
			this.chkIsError.Text = "is Error";
			//
			//txtNewOptionGroup
			//
			Infragistics.Win.UltraWinEditors.StateEditorButton withMultiple3 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
			withMultiple3.Key = "Use";
			this.txtNewOptionGroup.ButtonsRight.Add(withMultiple3);
			this.txtNewOptionGroup.Location = new System.Drawing.Point(113, 78);
			this.txtNewOptionGroup.Name = "txtNewOptionGroup";
			this.txtNewOptionGroup.Size = new System.Drawing.Size(214, 21);
			this.txtNewOptionGroup.TabIndex = 6;
			//
			//UltraLabel4
			//
			this.UltraLabel4.Location = new System.Drawing.Point(11, 81);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(99, 16);
			this.UltraLabel4.TabIndex = 7;
			this.UltraLabel4.Text = "New Option Group";
			//
			//txtNewDescription
			//
			Infragistics.Win.UltraWinEditors.StateEditorButton withMultiple4 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
			withMultiple4.Key = "Use";
			this.txtNewDescription.ButtonsRight.Add(withMultiple4);
			this.txtNewDescription.Location = new System.Drawing.Point(113, 51);
			this.txtNewDescription.Name = "txtNewDescription";
			this.txtNewDescription.Size = new System.Drawing.Size(214, 21);
			this.txtNewDescription.TabIndex = 4;
			//
			//UltraLabel3
			//
			this.UltraLabel3.Location = new System.Drawing.Point(11, 54);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(99, 16);
			this.UltraLabel3.TabIndex = 5;
			this.UltraLabel3.Text = "New Description";
			//
			//TreeView1
			//
			this.TreeView1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.TreeView1.ImageList = this.ImageList1;
			this.TreeView1.Location = new System.Drawing.Point(361, 37);
			this.TreeView1.Name = "TreeView1";
			this.TreeView1.Size = new System.Drawing.Size(313, 173);
			this.TreeView1.TabIndex = 5;
			//
			//ImageList1
			//
			this.ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream"));
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageList1.Images.SetKeyName(0, "NewBOMOpt.png");
			this.ImageList1.Images.SetKeyName(1, "photo_album.png");
			this.ImageList1.Images.SetKeyName(2, "photos.png");
			this.ImageList1.Images.SetKeyName(3, "doc_tag.png");
			this.ImageList1.Images.SetKeyName(4, "tryforcompany.png");
			//
			//UltraLabel5
			//
			this.UltraLabel5.Location = new System.Drawing.Point(363, 12);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(252, 16);
			this.UltraLabel5.TabIndex = 6;
			this.UltraLabel5.Text = "Show Parts from Selected";
			//
			//pnlParts
			//
			this.pnlParts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlParts.Location = new System.Drawing.Point(6, 241);
			this.pnlParts.Name = "pnlParts";
			this.pnlParts.Size = new System.Drawing.Size(668, 257);
			this.pnlParts.TabIndex = 7;
			//
			//UltraLabel6
			//
			this.UltraLabel6.Location = new System.Drawing.Point(11, 218);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(256, 16);
			this.UltraLabel6.TabIndex = 8;
			this.UltraLabel6.Text = "Replace Values on Selected Parts";
			//
			//btnLoadParts
			//
			this.btnLoadParts.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnLoadParts.Location = new System.Drawing.Point(592, 213);
			this.btnLoadParts.Name = "btnLoadParts";
			this.btnLoadParts.Size = new System.Drawing.Size(80, 23);
			this.btnLoadParts.TabIndex = 10;
			this.btnLoadParts.Text = "Load Parts";
			//
			//UltraProgressBar1
			//
			this.UltraProgressBar1.Location = new System.Drawing.Point(363, 217);
			this.UltraProgressBar1.Name = "UltraProgressBar1";
			this.UltraProgressBar1.Size = new System.Drawing.Size(204, 17);
			this.UltraProgressBar1.TabIndex = 11;
			this.UltraProgressBar1.Text = "[Formatted]";
			this.UltraProgressBar1.Visible = false;
			//
			//UltraLabel8
			//
			this.UltraLabel8.Location = new System.Drawing.Point(209, 12);
			this.UltraLabel8.Name = "UltraLabel8";
			this.UltraLabel8.Size = new System.Drawing.Size(49, 16);
			this.UltraLabel8.TabIndex = 13;
			this.UltraLabel8.Text = "Priority";
			//
			//txtPriority
			//
			Infragistics.Win.UltraWinEditors.StateEditorButton withMultiple5 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
			this.txtPriority.ButtonsRight.Add(withMultiple5);
			this.txtPriority.Location = new System.Drawing.Point(259, 8);
			this.txtPriority.Name = "txtPriority";
			this.txtPriority.Size = new System.Drawing.Size(90, 21);
			this.txtPriority.TabIndex = 12;
			//
			//ctlChangeMultipleOptions
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 14.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.UltraLabel8);
			this.Controls.Add(this.txtPriority);
			this.Controls.Add(this.UltraProgressBar1);
			this.Controls.Add(this.btnLoadParts);
			this.Controls.Add(this.UltraLabel6);
			this.Controls.Add(this.pnlParts);
			this.Controls.Add(this.UltraLabel5);
			this.Controls.Add(this.TreeView1);
			this.Controls.Add(this.grpReplacement);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.txtOldON);
			this.Name = "ctlChangeMultipleOptions";
			this.Size = new System.Drawing.Size(682, 503);
			((System.ComponentModel.ISupportInitialize)this.txtOldON).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtNewOpt).EndInit();
			((System.ComponentModel.ISupportInitialize)this.grpReplacement).EndInit();
			this.grpReplacement.ResumeLayout(false);
			this.grpReplacement.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.txtNewPriority).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkChangeError).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkIsError).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtNewOptionGroup).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtNewDescription).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TreeView1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtPriority).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
	}
