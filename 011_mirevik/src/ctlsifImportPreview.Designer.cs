using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	[DesignerGenerated]
	public class ctlsifImportPreview : UserControl
	{
		private System.ComponentModel.IContainer components;
		private GridTemplate PreviewSifImportCTL;
		private UltraGrid _PreviewSifImportGrid;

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

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			SuspendLayout();
			AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Name = "cltsifImportPreview";
			Size = new System.Drawing.Size(752, 481);
			ResumeLayout(false);
		}

		internal virtual UltraGrid PreviewSifImportGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _PreviewSifImportGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PreviewSifImportGrid = value;
			}
		}

		public ctlsifImportPreview(int TempQQID)
		{
			InitializeComponent();
			PreviewSifImportCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
			PreviewSifImportCTL.Dock = DockStyle.Fill;
			Controls.Add(PreviewSifImportCTL);
			PreviewSifImportGrid = PreviewSifImportCTL.grid;
			DataSet dataSet = new DataSet("SifPreview");
			DataTable dataTable = subs.CreateDataTable("Select * from SifPartImportID where tempQQID = " + TempQQID.ToString());
			dataSet.Tables.Add(dataTable);
			DataTable dataTable2 = subs.CreateDataTable("Select * from SifPartImportOptions where SifImportID in (Select SifImportID from SifPartImportID where tempqqid = " + TempQQID.ToString() + ")");
			dataSet.Tables.Add(dataTable2);
			dataSet.Relations.Add("SifOpts", dataTable.Columns["SifImportID"], dataTable2.Columns["SifImportID"], true);
			PreviewSifImportGrid.DataSource = dataSet;
			PreviewSifImportCTL.GridName = "Sif Preview V7";
		}
	}
}
