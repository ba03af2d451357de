using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using static mirevik.subs;
using static mirevik.Functions;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlRetentionDelete : System.Windows.Forms.UserControl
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
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal System.Windows.Forms.Panel ctlRetentionDelete_Fill_Panel;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlRetentionDelete_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlRetentionDelete_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlRetentionDelete_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlRetentionDelete_Toolbars_Dock_Area_Bottom;
        private DevExpress.XtraWaitForm.ProgressPanel progDeleting;
        private GridTemplate RetentionCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _RetentionGrid;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlRetentionDelete));
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Document Tools");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboRecordType = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboRecordType");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDelete");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboRecordType1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboRecordType");
            Infragistics.Win.ValueList ValueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDelete1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDelete");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            ctlRetentionDelete_Fill_Panel = new System.Windows.Forms.Panel();
            _ctlRetentionDelete_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ctlRetentionDelete_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ctlRetentionDelete_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ctlRetentionDelete_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            progDeleting = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            ctlRetentionDelete_Fill_Panel.SuspendLayout();
            SuspendLayout();
            // 
            // UltraToolbarsManager1
            // 
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedRow = 0;
            cboRecordType.InstanceProps.Width = 264;
            btnDelete.InstanceProps.IsFirstInGroup = true;
            ((UltraToolbarBase)UltraToolbar1).NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { cboRecordType, btnDelete });
            UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Solid;
            UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar1.Text = "Document Tools";
            UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { UltraToolbar1 });
            cboRecordType1.SharedPropsInternal.Caption = "Record Type";
            cboRecordType1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ValueListItem1.DataValue = "Company";
            ValueListItem2.DataValue = "Contact";
            ValueListItem3.DataValue = "Project";
            ValueListItem4.DataValue = "ServiceAgreement";
            ValueListItem4.DisplayText = "Service Agreement";
            ValueListItem5.DataValue = "ServiceTicket";
            ValueListItem5.DisplayText = "Service Ticket";
            ValueListItem6.DataValue = "Equipment";
            ValueListItem6.DisplayText = "Serviceable Item";
            ValueListItem7.DataValue = "HelpDeskIncident";
            ValueListItem7.DisplayText = "Help Desk";
            ValueListItem8.DataValue = "CompanyAsset";
            ValueListItem8.DisplayText = "Asset";
            ValueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7, ValueListItem8 });
            cboRecordType1.ValueList = ValueList1;
            appearance1.Image = (System.Drawing.Image)resources.GetObject("appearance1.Image");
            btnDelete1.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            btnDelete1.SharedPropsInternal.Caption = "Delete Selected";
            btnDelete1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { cboRecordType1, btnDelete1 });
            UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
            // 
            // ctlRetentionDelete_Fill_Panel
            // 
            ctlRetentionDelete_Fill_Panel.Controls.Add(progDeleting);
            ctlRetentionDelete_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            ctlRetentionDelete_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            ctlRetentionDelete_Fill_Panel.Location = new System.Drawing.Point(0, 41);
            ctlRetentionDelete_Fill_Panel.Name = "ctlRetentionDelete_Fill_Panel";
            ctlRetentionDelete_Fill_Panel.Size = new System.Drawing.Size(698, 317);
            ctlRetentionDelete_Fill_Panel.TabIndex = 0;
            // 
            // _ctlRetentionDelete_Toolbars_Dock_Area_Left
            // 
            _ctlRetentionDelete_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ctlRetentionDelete_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _ctlRetentionDelete_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _ctlRetentionDelete_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _ctlRetentionDelete_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 41);
            _ctlRetentionDelete_Toolbars_Dock_Area_Left.Name = "_ctlRetentionDelete_Toolbars_Dock_Area_Left";
            _ctlRetentionDelete_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 317);
            _ctlRetentionDelete_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ctlRetentionDelete_Toolbars_Dock_Area_Right
            // 
            _ctlRetentionDelete_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ctlRetentionDelete_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _ctlRetentionDelete_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _ctlRetentionDelete_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _ctlRetentionDelete_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(698, 41);
            _ctlRetentionDelete_Toolbars_Dock_Area_Right.Name = "_ctlRetentionDelete_Toolbars_Dock_Area_Right";
            _ctlRetentionDelete_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 317);
            _ctlRetentionDelete_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ctlRetentionDelete_Toolbars_Dock_Area_Top
            // 
            _ctlRetentionDelete_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ctlRetentionDelete_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _ctlRetentionDelete_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _ctlRetentionDelete_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ctlRetentionDelete_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _ctlRetentionDelete_Toolbars_Dock_Area_Top.Name = "_ctlRetentionDelete_Toolbars_Dock_Area_Top";
            _ctlRetentionDelete_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(698, 41);
            _ctlRetentionDelete_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ctlRetentionDelete_Toolbars_Dock_Area_Bottom
            // 
            _ctlRetentionDelete_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ctlRetentionDelete_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _ctlRetentionDelete_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _ctlRetentionDelete_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _ctlRetentionDelete_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 358);
            _ctlRetentionDelete_Toolbars_Dock_Area_Bottom.Name = "_ctlRetentionDelete_Toolbars_Dock_Area_Bottom";
            _ctlRetentionDelete_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(698, 0);
            _ctlRetentionDelete_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // progDeleting
            // 
            progDeleting.Appearance.BackColor = System.Drawing.Color.Transparent;
            progDeleting.Appearance.Options.UseBackColor = true;
            progDeleting.Caption = "Deleting Documents";
            progDeleting.Location = new System.Drawing.Point(170, 113);
            progDeleting.MaximumSize = new System.Drawing.Size(300, 66);
            progDeleting.MinimumSize = new System.Drawing.Size(300, 66);
            progDeleting.Name = "progDeleting";
            progDeleting.Size = new System.Drawing.Size(300, 66);
            progDeleting.TabIndex = 0;
            progDeleting.Text = "Deleting";
            progDeleting.Visible = false;
            // 
            // ctlRetentionDelete
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(ctlRetentionDelete_Fill_Panel);
            Controls.Add(_ctlRetentionDelete_Toolbars_Dock_Area_Left);
            Controls.Add(_ctlRetentionDelete_Toolbars_Dock_Area_Right);
            Controls.Add(_ctlRetentionDelete_Toolbars_Dock_Area_Bottom);
            Controls.Add(_ctlRetentionDelete_Toolbars_Dock_Area_Top);
            Name = "ctlRetentionDelete";
            Size = new System.Drawing.Size(698, 358);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            ctlRetentionDelete_Fill_Panel.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid RetentionGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RetentionGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RetentionGrid = value;
            }
        }

        public ctlRetentionDelete()
        {
            InitializeComponent();
            RetentionCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            RetentionCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            ctlRetentionDelete_Fill_Panel.Controls.Add(RetentionCTL);
            RetentionGrid = RetentionCTL.grid;
        }

        private string DocumentType;
        private string TableName;
        private Document.RecentTypes rType;
        private ComboBoxTool cBox;

        private async void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "btnDelete":
                    {
                        if (XtraMessageBox.Show("Are you sure you want to permanently delete the selected documents." + Environment.NewLine + "There is no recovery option for this procedure", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            using (var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                            {
                                var docRepo = new jalvoTec.Repositories.EMDocumentRepository(context);
                                var docIds = new System.Collections.Generic.List<int>();

                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in RetentionGrid.Selected.Rows)
                                    docIds.Add(Convert.ToInt32(r.Cells["Ident"].Value));

                                if (docIds.Count > 0)
                                {
                                    progDeleting.Visible = true;
                                    try
                                    {
                                        await docRepo.DeleteMultiFromDBByIDs(docIds, TableName, cBox?.Value?.ToString());

                                        RetentionGrid.DeleteSelectedRows();
                                    }
                                    catch (Exception ex)
                                    {
                                        Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                                    }
                                    finally
                                    {
                                        progDeleting.Visible = false;
                                    }
                                }
                            }
                        }
                        break;
                    }
            }
        }

        private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            try
            {
                switch (e.Tool.Key ?? "")
                {
                    case "cboRecordType":
                        {
                            cBox = (ComboBoxTool)e.Tool;
                            if (cBox.SelectedIndex > -1)
                            {
                                string sSql = "SELECT " + cBox.Value + "DocumentID as Ident, RTRIM(DocumentName) As DocumentName, RTRIM(DocumentType) As DocumentType, CreateDate, RTRIM(CreatedBy) As CreatedBy, UserID, CurrentDocument, RTRIM(OriginalFileName) As OriginalFileName, RetentionDate, isnull(SecurityLevel, 'Low') as SecurityLevel, ISNULL(Size, 0) as Size FROM  " + cBox.Value + "Documents where RetentionDate <= getdate()";
                                TableName = cBox.Value + "Documents";
                                if (Operators.CompareString(sSql, "", false) > 0)
                                {
                                    DataTable dataTable = subs.CreateDataTable(sSql);
                                    RetentionGrid.DataSource = dataTable;
                                    foreach (UltraGridRow r in RetentionGrid.Rows)
                                    {
                                        if (r.IsDataRow && r.Band.Columns.Exists("CurrentDocument") && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["CurrentDocument"].Value, 0, false)))
                                        {
                                            r.Appearance.FontData.Strikeout = DefaultableBoolean.True;
                                        }
                                    }
                                    RetentionCTL.GridName = "Retention Documents V7";
                                }
                            }

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
            }
        }
    }
}
