using Microsoft.VisualBasic;

using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class SaveBriefcaseDocs : System.Windows.Forms.UserControl
{
	public SaveBriefcaseDocs()
	{
		// This call is required by the Windows Form Designer.
		InitializeComponent();

		// Add any initialization after the InitializeComponent() call.
		BDocsCTL = new GridTemplate(null, "", DragRecordType.None);
		BDocsCTL.Dock =  System.Windows.Forms.DockStyle.Fill;
		this.pnlDocs.Controls.Add(BDocsCTL);
		BDocsGrid = BDocsCTL.grid;

		documentImageList = new System.Collections.Hashtable();
		ImageList1 = new System.Windows.Forms.ImageList();
		ImageList1.ImageSize = new System.Drawing.Size(16, 16);
		ImageList1.TransparentColor =  System.Drawing.Color.Transparent;

		this.LoadDocs();
	}

	//UserControl overrides dispose to clean up the component list.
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

	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;

	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
			this.fDiag = new System.Windows.Forms.FolderBrowserDialog();
			this.sDiag = new System.Windows.Forms.SaveFileDialog();
			this.pnlDocs = new System.Windows.Forms.Panel();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFileLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			 this.txtFileLocation.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtFileLocation_EditorButtonClick);
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			((System.ComponentModel.ISupportInitialize)this.txtFileLocation).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraOptionSet1).BeginInit();
			this.SuspendLayout();
			//
			//sDiag
			//
			this.sDiag.DefaultExt = "zip";
			//
			//pnlDocs
			//
			this.pnlDocs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.pnlDocs.Location = new System.Drawing.Point(8, 28);
			this.pnlDocs.Name = "pnlDocs";
			this.pnlDocs.Size = new System.Drawing.Size(427, 272);
			this.pnlDocs.TabIndex = 174;
			//
			//UltraLabel1
			//
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(12, 6);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(195, 17);
			this.UltraLabel1.TabIndex = 175;
			this.UltraLabel1.Text = "Active Document Listing For Briefcase:  ";
			//
			//UltraLabel2
			//
			this.UltraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new System.Drawing.Point(12, 334);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(43, 17);
			this.UltraLabel2.TabIndex = 176;
			this.UltraLabel2.Text = "Save To";
			//
			//txtFileLocation
			//
			this.txtFileLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			var EditorButton1 =  new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
			var Appearance1 =  new Infragistics.Win.Appearance("Browse");
			Appearance1.FontData.SizeInPoints = 7.75F;
			EditorButton1.Appearance = Appearance1;
			EditorButton1.Key = "Browse";
			EditorButton1.Text = "Browse";

			var EditorButton2 =  new Infragistics.Win.UltraWinEditors.EditorButton("Save");
			var Appearance2 =  new Infragistics.Win.Appearance("Save");
			Appearance2.FontData.SizeInPoints = 7.75F;
			EditorButton2.Appearance = Appearance2;
			EditorButton2.Key = "Save";
			EditorButton2.Text = "Save";
			this.txtFileLocation.ButtonsRight.Add(EditorButton1);
			this.txtFileLocation.ButtonsRight.Add(EditorButton2);
			this.txtFileLocation.Location = new System.Drawing.Point(86, 330);
			this.txtFileLocation.Name = "txtFileLocation";
			this.txtFileLocation.Size = new System.Drawing.Size(345, 24);
			this.txtFileLocation.TabIndex = 177;
			//
			//UltraLabel3
			//
			this.UltraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.Location = new System.Drawing.Point(12, 308);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(52, 17);
			this.UltraLabel3.TabIndex = 178;
			this.UltraLabel3.Text = "Save Files";
			//
			//UltraOptionSet1
			//
			this.UltraOptionSet1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UltraOptionSet1.CheckedIndex = 0;
			var ValueListItem1 = new Infragistics.Win.ValueListItem();
			ValueListItem1.DataValue = "Individually";
			ValueListItem1.DisplayText = "";
			var ValueListItem2 = new Infragistics.Win.ValueListItem();
			ValueListItem2.DataValue = "To A Zip File";
            this.UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2 });
			this.UltraOptionSet1.ItemSpacingHorizontal = 18;
			this.UltraOptionSet1.Location = new System.Drawing.Point(86, 306);
			this.UltraOptionSet1.Name = "UltraOptionSet1";
			this.UltraOptionSet1.Size = new System.Drawing.Size(202, 16);
			this.UltraOptionSet1.TabIndex = 179;
			this.UltraOptionSet1.Text = "Individually";
			this.UltraOptionSet1.TextIndentation = 6;

			//
			//SaveBriefcaseDocs
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.UltraOptionSet1);
			this.Controls.Add(this.UltraLabel3);
			this.Controls.Add(this.txtFileLocation);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.pnlDocs);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "SaveBriefcaseDocs";
			this.Size = new System.Drawing.Size(443, 355);
			((System.ComponentModel.ISupportInitialize)this.txtFileLocation).EndInit();
			((System.ComponentModel.ISupportInitialize)this.UltraOptionSet1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

	}
	internal System.Windows.Forms.FolderBrowserDialog fDiag;
	internal System.Windows.Forms.SaveFileDialog sDiag;
	internal System.Windows.Forms.Panel pnlDocs;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFileLocation;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
	internal Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1;
	private GridTemplate BDocsCTL;
	private Infragistics.Win.UltraWinGrid.UltraGrid _BDocsGrid;

	internal virtual Infragistics.Win.UltraWinGrid.UltraGrid BDocsGrid
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _BDocsGrid;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_BDocsGrid = value;
		}
	}

	private System.Collections.Hashtable documentImageList;
	private System.Windows.Forms.ImageList _ImageList1;

	internal virtual System.Windows.Forms.ImageList ImageList1
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _ImageList1;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_ImageList1 = value;
		}
	}
}
}
