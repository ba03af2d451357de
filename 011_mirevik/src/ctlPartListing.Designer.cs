using Infragistics.Win.UltraWinEditors;

namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlPartListing : System.Windows.Forms.UserControl
	{
		// UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				try
				{
					this.FileSystemWatcher1.Created -= new System.IO.FileSystemEventHandler(this.FileSystemWatcher1_Created);
				}
				catch (global::System.Exception)
				{
				}
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Panel Panel1;
		internal DevExpress.XtraLayout.LayoutControl LayoutControl1;
		internal UltraNumericEditor UltraNumericEditor1;
		private System.IO.FileSystemWatcher _FileSystemWatcher1;
		internal DevExpress.XtraEditors.SimpleButton pMat;
		internal DevExpress.XtraEditors.ButtonEdit txtAddQty;
		internal DevExpress.XtraEditors.ComboBoxEdit cboCriteriaField;
		internal DevExpress.XtraEditors.ComboBoxEdit cboFindFrom;
		internal DevExpress.XtraEditors.TextEdit txtSearchParts;
		internal DevExpress.XtraLayout.LayoutControlGroup LayoutGroup1;
		internal DevExpress.Utils.Behaviors.BehaviorManager BehaviorManager1;
		internal DevExpress.Utils.FlyoutPanel FlyoutPanel1;
		internal DevExpress.Utils.FlyoutPanelControl fpFoundParts;
		internal System.Windows.Forms.Panel pnlPlisting;
		internal UltraComboEditor cboBOMVendor;
		internal DevExpress.XtraLayout.LayoutControlGroup lcGroupAddParts;
		internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;
		internal DevExpress.XtraLayout.LayoutControlItem lciCriteria;
		internal DevExpress.XtraLayout.LayoutControlItem lciAddQty;
		internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1;
		internal DevExpress.XtraLayout.LayoutControlItem lciFindFrom;
		internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;

		private string oldOptionStr;
		private string oldPhaseStr;
		private string oldBOMStr;

		public bool UseSif;
		public string oldSifQry;
		public string oldSTDQry;
		public GridTemplate PartsListing;
		private Infragistics.Win.UltraWinGrid.UltraGrid _PartsListingGrid;
		public mirevikBOM NewEst;
		private int CorpDivID;
		private string BOMPartsView;

		public Infragistics.Win.UltraWinGrid.SelectedRowsCollection selrows;
		public bool Reloading;
		public bool ReloadingPart;
		private string lastPartEditColumn;
		public string ChangedFromBItem;
		public string ChangedColumnKeyBItem;
		public string ChangedColumnCaptionBItem;
		public System.Type ChangedColDataTypeBItem;
		public string ChangedToBItem;
		public int tmpBOMItemID;
		private GridTemplate FoundParts;
		private Infragistics.Win.UltraWinGrid.UltraGrid _FoundPartsGrid;
		private System.Windows.Forms.Timer _docTimed;
		private System.IO.FileInfo sInf;
		private string SpecialDiscPart;
	}
}
