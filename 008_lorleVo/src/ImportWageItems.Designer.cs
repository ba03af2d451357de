using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using lorleVo;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using QBPIntegration;

namespace lorleVo
{
	[DesignerGenerated]
	public class ImportWageItems : UserControl
	{
		private IContainer components;
		internal UltraToolbarsManager UltraToolbarsManager1;
		internal Panel ImportWageItems_Fill_Panel;
		internal UltraToolbarsDockArea _ImportWageItems_Toolbars_Dock_Area_Left;
		internal UltraToolbarsDockArea _ImportWageItems_Toolbars_Dock_Area_Right;
		internal UltraToolbarsDockArea _ImportWageItems_Toolbars_Dock_Area_Top;
		internal UltraToolbarsDockArea _ImportWageItems_Toolbars_Dock_Area_Bottom;
		public GridTemplate QBControl;
		private UltraGrid _QBGrid;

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
			this.components = new Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			UltraToolbar ultraToolbar1 = new UltraToolbar("QBToolbar");
			ComboBoxTool comboBoxTool1 = new ComboBoxTool("Corporate Division");
			ButtonTool buttonTool1 = new ButtonTool("btnRefresh");
			ButtonTool buttonTool2 = new ButtonTool("Send To QuickBooks");
			ComboBoxTool comboBoxTool2 = new ComboBoxTool("Corporate Division");
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
			ButtonTool buttonTool3 = new ButtonTool("Send To QuickBooks");
			ButtonTool buttonTool4 = new ButtonTool("btnRefresh");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			PopupMenuTool popupMenuTool1 = new PopupMenuTool("ClassGrid");
			ButtonTool buttonTool5 = new ButtonTool("btnUseIn");
			ButtonTool buttonTool6 = new ButtonTool("btnUseIn");
			this.UltraToolbarsManager1 = new UltraToolbarsManager(this.components);
			this.ImportWageItems_Fill_Panel = new Panel();
			this._ImportWageItems_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
			this._ImportWageItems_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
			this._ImportWageItems_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
			this._ImportWageItems_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
			((ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
			this.SuspendLayout();
			// 
			// UltraToolbarsManager1
			// 
			appearance1.FontData.Name = "Tahoma";
			appearance1.FontData.SizeInPoints = 8.25F;
			this.UltraToolbarsManager1.Appearance = appearance1;
			this.UltraToolbarsManager1.DesignerFlags = 1;
			this.UltraToolbarsManager1.DockWithinContainer = this;
			this.UltraToolbarsManager1.MdiMergeable = false;
			this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
			this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
			this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
			this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			comboBoxTool1.InstanceProps.Width = 311;
			ultraToolbar1.NonInheritedTools.AddRange(new ToolBase[] { comboBoxTool1, buttonTool1, buttonTool2 });
			ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.WindowsVista;
			ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Settings.ToolSpacing = 6;
			ultraToolbar1.Text = "QBToolbar";
			this.UltraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { ultraToolbar1 });
			comboBoxTool2.SharedPropsInternal.Caption = "Corporate Division";
			comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			comboBoxTool2.ValueList = valueList1;
			buttonTool3.SharedPropsInternal.Caption = "Import";
			buttonTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
			appearance2.Image = global::lorleVo.My.Resources.Resources.Refresh_16x16;
			buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			popupMenuTool1.SharedPropsInternal.Caption = "ClassGrid";
			popupMenuTool1.Tools.AddRange(new ToolBase[] { buttonTool5 });
			buttonTool6.SharedPropsInternal.Caption = "Change Use In e-manage State";
			this.UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { comboBoxTool2, buttonTool3, buttonTool4, popupMenuTool1, buttonTool6 });
			this.UltraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			this.UltraToolbarsManager1.ToolValueChanged += new ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
			// 
			// ImportWageItems_Fill_Panel
			// 
			this.ImportWageItems_Fill_Panel.Cursor = Cursors.Default;
			this.ImportWageItems_Fill_Panel.Dock = DockStyle.Fill;
			this.ImportWageItems_Fill_Panel.Location = new Point(0, 75);
			this.ImportWageItems_Fill_Panel.Name = "ImportWageItems_Fill_Panel";
			this.ImportWageItems_Fill_Panel.Size = new Size(475, 376);
			this.ImportWageItems_Fill_Panel.TabIndex = 0;
			// 
			// _ImportWageItems_Toolbars_Dock_Area_Left
			// 
			this._ImportWageItems_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
			this._ImportWageItems_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(255, 255, 255);
			this._ImportWageItems_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ImportWageItems_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
			this._ImportWageItems_Toolbars_Dock_Area_Left.Location = new Point(0, 75);
			this._ImportWageItems_Toolbars_Dock_Area_Left.Name = "_ImportWageItems_Toolbars_Dock_Area_Left";
			this._ImportWageItems_Toolbars_Dock_Area_Left.Size = new Size(0, 376);
			this._ImportWageItems_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// _ImportWageItems_Toolbars_Dock_Area_Right
			// 
			this._ImportWageItems_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
			this._ImportWageItems_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(255, 255, 255);
			this._ImportWageItems_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ImportWageItems_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
			this._ImportWageItems_Toolbars_Dock_Area_Right.Location = new Point(475, 75);
			this._ImportWageItems_Toolbars_Dock_Area_Right.Name = "_ImportWageItems_Toolbars_Dock_Area_Right";
			this._ImportWageItems_Toolbars_Dock_Area_Right.Size = new Size(0, 376);
			this._ImportWageItems_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// _ImportWageItems_Toolbars_Dock_Area_Top
			// 
			this._ImportWageItems_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
			this._ImportWageItems_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(255, 255, 255);
			this._ImportWageItems_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ImportWageItems_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
			this._ImportWageItems_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
			this._ImportWageItems_Toolbars_Dock_Area_Top.Name = "_ImportWageItems_Toolbars_Dock_Area_Top";
			this._ImportWageItems_Toolbars_Dock_Area_Top.Size = new Size(475, 75);
			this._ImportWageItems_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// _ImportWageItems_Toolbars_Dock_Area_Bottom
			// 
			this._ImportWageItems_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
			this._ImportWageItems_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(255, 255, 255);
			this._ImportWageItems_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ImportWageItems_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
			this._ImportWageItems_Toolbars_Dock_Area_Bottom.Location = new Point(0, 451);
			this._ImportWageItems_Toolbars_Dock_Area_Bottom.Name = "_ImportWageItems_Toolbars_Dock_Area_Bottom";
			this._ImportWageItems_Toolbars_Dock_Area_Bottom.Size = new Size(475, 0);
			this._ImportWageItems_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// ImportWageItems
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.ImportWageItems_Fill_Panel);
			this.Controls.Add(this._ImportWageItems_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ImportWageItems_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ImportWageItems_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._ImportWageItems_Toolbars_Dock_Area_Top);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ImportWageItems";
			this.Size = new Size(475, 451);
			((ISupportInitialize)this.UltraToolbarsManager1).EndInit();
			this.ResumeLayout(false);
		}

		internal virtual UltraGrid QBGrid
		{
			get
			{
				return _QBGrid;
			}
			set
			{
				_QBGrid = value;
			}
		}

		public ImportWageItems()
		{
            this.InitializeComponent();
			QBControl = new GridTemplate((DataSet)null, "", DragRecordType.None);
			QBControl.Dock = DockStyle.Fill;
			ImportWageItems_Fill_Panel.Controls.Add(QBControl);
			QBGrid = QBControl.grid;
			var usedin = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
			Subs.FillQBDivisionDropDown(usedin);
            if (usedin.ValueList.ValueListItems.Count == 1)
			{
				usedin.SelectedIndex = 0;
			}
		}

		public void LoadExistingWageTypes()
		{
			var dCon = new SqlConnection(Functions.ADONet);
			var dCom = new SqlCommand();
			var dTable = new DataTable("WageTypes");
			var AdapterName = new SqlDataAdapter(dCom);
			dCom.Connection = dCon;
			dCom.CommandText = "Select * from QBWageTypes Where CorporateDivisionID = @CorporateDivisionID order by Name";
			dCom.Parameters.Add(new SqlParameter("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value.ToString()));
			AdapterName.Fill(dTable);
			QBGrid.DataSource = dTable;
			QBControl.GridName = "QuickBooks Wage Types V7";
		}

		private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
				case "Corporate Division":
					{
						if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
						{
							LoadExistingWageTypes();
						}

						break;
					}
			}
		}

	private async Task SendSelectedReceivables()
	{
		if (((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).SelectedIndex > -1)
		{
			var dCon = new SqlConnection(Functions.ADONet);
			var dCom = new SqlCommand();
			dCom.Connection = dCon;

			{
				await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
				var ar = global::QBPIntegration.QBEmployee.ImportWageItems();
				if (ar == null)
				{
					Interaction.MsgBox("Could not load QB Wage Types", MsgBoxStyle.OkOnly);
					return;
				}

				dCon.Open();
				dCom.CommandText = "Delete from QBWageTypes Where CorporateDivisionID = @CorporateDivisionID";
				dCom.Parameters.Add(new SqlParameter("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value.ToString()));
				dCom.ExecuteNonQuery();
				dCom.Parameters.Clear();
				foreach (global::QBPIntegration.QBEmployee.WageType qbWageType in ar)
				{
					dCom.CommandType = CommandType.Text;
					dCom.CommandText = "SELECT QBWageTypeID FROM qbWageTypes WHERE QBListID = @QBListID and CorporateDivisionID = @CorporateDivisionID";
					dCom.Parameters.Add(new SqlParameter("@QBListID", qbWageType.ListID ?? ""));
					dCom.Parameters.Add(new SqlParameter("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value.ToString()));
					object WageTypeID = dCom.ExecuteScalar();
					dCom.Parameters.Clear();
					if (WageTypeID != null)
					{
						dCom.CommandText = "Update QBWageTypes set Name = @Name, WageType = @WageType, CorporateDivisioniD = @CorporateDivisionID, Type = @Type, ExpenseAccount = @ExpenseAccount where QBWageTypeID = @QBWageTypeID";
						dCom.Parameters.Add(new SqlParameter("@Name", Strings.RTrim(qbWageType.Name ?? "")));
						dCom.Parameters.Add(new SqlParameter("@WageType", Strings.RTrim(qbWageType.WageTypeField ?? "")));
						dCom.Parameters.Add(new SqlParameter("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value.ToString()));
						dCom.Parameters.Add(new SqlParameter("@Type", qbWageType.Type.ToString()));
						dCom.Parameters.Add(new SqlParameter("@ExpenseAccount", qbWageType.ExpenseAccountRef ?? ""));
						dCom.Parameters.Add(new SqlParameter("@QBWageTypeID", WageTypeID.ToString()));
						dCom.ExecuteNonQuery();
						dCom.Parameters.Clear();
					}
					else
					{
						dCom.CommandType = CommandType.Text;
						dCom.CommandText = "Insert QBWageTypes(Name, QBListID, ExpenseAccount, WageType, Type, CorporateDivisionID) " + "VALUES (@Name, @QBListID, @ExpenseAccount, @WageType, @Type, @CorporateDivisionID)";
						var dParam = new SqlParameter("@Name", Strings.RTrim(qbWageType.Name ?? ""));
						dCom.Parameters.Add(dParam);
						dParam = new SqlParameter("@Type", Strings.RTrim(qbWageType.Type ?? ""));
						dCom.Parameters.Add(dParam);
						dParam = new SqlParameter("@QBListID", Strings.RTrim(qbWageType.ListID ?? ""));
						dCom.Parameters.Add(dParam);
						dParam = new SqlParameter("@ExpenseAccount", Strings.RTrim(qbWageType.ExpenseAccountRef ?? ""));
						dCom.Parameters.Add(dParam);
						dParam = new SqlParameter("@WageType", Strings.RTrim(qbWageType.WageTypeField ?? ""));
						dCom.Parameters.Add(dParam);
						dParam = new SqlParameter("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
						dCom.Parameters.Add(dParam);
						dCom.ExecuteNonQuery();
						dCom.Parameters.Clear();
					}
				}
			}

			dCon.Close();
			LoadExistingWageTypes();
		}
		else
		{
			Interaction.MsgBox("Please choose a corporate Division", MsgBoxStyle.OkOnly);
		}
	}

		private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
				case "Send To QuickBooks":
				{
					AsyncButtonHelper.RunAsync(e.Tool.SharedProps, new Func<Task>(Mn), "Processing...");
					break;
				}
			}
		}

	private async Task Mn()
	{
		await SendSelectedReceivables();
	}
	}
}
