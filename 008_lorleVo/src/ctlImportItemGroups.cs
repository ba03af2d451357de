/*
 * Hosts a grid in a panel so QuickBooks item groups can be listed for a chosen corporate division.
 * Picking a division enables the load button. Clicking it passes the division value to
 * Subs.GetQBPath. It then builds two empty tables with fixed columns, hands them to
 * ItemGroup.ImportItemGroups and binds the returned DataSet to the grid.
 */
using System.Runtime.CompilerServices;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using QBPIntegration;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
	[DesignerGenerated()]
	public class ctlImportItemGroups : System.Windows.Forms.UserControl
	{
		// UserControl overrides dispose to clean up the component list.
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

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Panel1 = new System.Windows.Forms.Panel();
			this.btnLoadItemGroups = new System.Windows.Forms.Button();
			this.btnLoadItemGroups.Click += new System.EventHandler(this.btnLoadItemGroups_Click);
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboDivision.SelectionChanged += new System.EventHandler(this.cboDivision_SelectionChanged);
			this.Button1 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)this.cboDivision).BeginInit();
			this.SuspendLayout();
			//
			//Panel1
			//
			this.Panel1.Location = new System.Drawing.Point(4, 38);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(674, 429);
			this.Panel1.TabIndex = 0;
			//
			//btnLoadItemGroups
			//
			this.btnLoadItemGroups.Enabled = false;
			this.btnLoadItemGroups.Location = new System.Drawing.Point(520, 7);
			this.btnLoadItemGroups.Name = "btnLoadItemGroups";
			this.btnLoadItemGroups.Size = new System.Drawing.Size(158, 23);
			this.btnLoadItemGroups.TabIndex = 1;
			this.btnLoadItemGroups.Text = "Load ItemGroups from QB";
			this.btnLoadItemGroups.UseVisualStyleBackColor = true;
			//
			//UltraLabel3
			//
			this.UltraLabel3.Location = new System.Drawing.Point(10, 12);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(103, 15);
			this.UltraLabel3.TabIndex = 13;
			this.UltraLabel3.Text = "Corporate Division";
			//
			//cboDivision
			//
			this.cboDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboDivision.Location = new System.Drawing.Point(126, 8);
			this.cboDivision.Name = "cboDivision";
			this.cboDivision.Size = new System.Drawing.Size(258, 22);
			this.cboDivision.TabIndex = 12;
			//
			//Button1
			//
			this.Button1.Enabled = false;
			this.Button1.Location = new System.Drawing.Point(482, 475);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(196, 23);
			this.Button1.TabIndex = 14;
			this.Button1.Text = "Import Selected ItemGroups from QB";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//ctlImportItemGroups
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.UltraLabel3);
			this.Controls.Add(this.cboDivision);
			this.Controls.Add(this.btnLoadItemGroups);
			this.Controls.Add(this.Panel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.Name = "ctlImportItemGroups";
			this.Size = new System.Drawing.Size(683, 508);
			((System.ComponentModel.ISupportInitialize)this.cboDivision).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.Button btnLoadItemGroups;
		internal UltraLabel UltraLabel3;
		internal UltraComboEditor cboDivision;
		internal System.Windows.Forms.Button Button1;
		private GridTemplate qbCTL;
		private UltraGrid _qbGrid;

		/// <summary>
		/// Both accessors are synchronized on the instance; the constructor sets this to the grid
		/// inside qbCTL.
		/// </summary>
		internal virtual UltraGrid qbGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _qbGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_qbGrid = value;
			}
		}
		public ctlImportItemGroups()
		{
			// InitializeComponent must run first so Panel1 exists before qbCTL is added to it.
			InitializeComponent();
			qbCTL = new GridTemplate(null, "", DragRecordType.None);
			qbCTL.Dock = System.Windows.Forms.DockStyle.Fill;
			Panel1.Controls.Add(qbCTL);

			// Binding in the load handler goes through this reference, so it targets the grid
			// hosted in Panel1.
			qbGrid = qbCTL.grid;

			Subs.LoadCorporateDivisionsInfra(cboDivision);
		}

		private void btnLoadItemGroups_Click(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is chosen; the button is normally disabled then,
			// but this check still shows a message instead of loading.
			if (cboDivision.SelectedIndex > -1)
			{
				// Uses Visual Basic conversion rules, so a value that cannot become an integer
				// throws InvalidCastException.
				Subs.GetQBPath(Conversions.ToInteger(cboDivision.Value));

				ItemGroup objGroup = new ItemGroup();
				System.Data.DataSet objDS_QB = new System.Data.DataSet("ItemGroup Listing");
				System.Data.DataTable objDT_Group = new System.Data.DataTable("ItemGroups");
				System.Data.DataTable objDT_GroupItems = new System.Data.DataTable("GroupItems");

				//QBListID in the DataSource for ItemGroups
				objDT_Group.Columns.Add("QBListID", typeof(string));
				objDT_Group.Columns.Add("GroupName", typeof(string));
				objDT_Group.Columns.Add("GroupDescription", typeof(string));

				// ParentListID holds the QBListID of the group row each item belongs to.
				objDT_GroupItems.Columns.Add("ParentListID", typeof(string));
				objDT_GroupItems.Columns.Add("Qty", typeof(decimal));
				objDT_GroupItems.Columns.Add("UnitofMeasure", typeof(string));
				objDT_GroupItems.Columns.Add("GroupItemType", typeof(string));
				objDT_GroupItems.Columns.Add("PartNumber", typeof(string));
				objDT_GroupItems.Columns.Add("MFGPartNumber", typeof(string));
				objDT_GroupItems.Columns.Add("Description", typeof(string));

				// The returned DataSet replaces the empty one created above.
				objDS_QB = objGroup.ImportItemGroups(objDT_Group, objDT_GroupItems, objDS_QB);

				qbGrid.DataSource = objDS_QB;
				// Selects the table by its name, so it must match the name given to objDT_Group.
				qbGrid.DataMember = "ItemGroups";
			}
			else
			{
				Interaction.MsgBox("You must choose a corporate division in order to connect to a QuickBooks Data File and Load Item Groups");
			}
		}

		private void cboDivision_SelectionChanged(object sender, System.EventArgs e)
		{
			// The load button stays enabled only while a division is selected.
			if (cboDivision.SelectedIndex > -1)
			{
				btnLoadItemGroups.Enabled = true;
			}
			else
			{
				btnLoadItemGroups.Enabled = false;
			}
		}
	}
}
