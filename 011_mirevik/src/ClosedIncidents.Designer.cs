using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.XtraRichEdit;
using DevExpress.LookAndFeel;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ClosedIncidents : DevExpress.XtraEditors.XtraUserControl
    {
        private IContainer components;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            GridControl1 = new DevExpress.XtraGrid.GridControl();
            GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridView1.DoubleClick += new EventHandler(gridView_DoubleClick);
            GridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(GridView1_PopupMenuShowing);
            IncidentID = new DevExpress.XtraGrid.Columns.GridColumn();
            Company = new DevExpress.XtraGrid.Columns.GridColumn();
            Customer = new DevExpress.XtraGrid.Columns.GridColumn();
            Type = new DevExpress.XtraGrid.Columns.GridColumn();
            Status = new DevExpress.XtraGrid.Columns.GridColumn();
            Level = new DevExpress.XtraGrid.Columns.GridColumn();
            Priority = new DevExpress.XtraGrid.Columns.GridColumn();
            CreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            CreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            Closed = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ClosedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            Description = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            CorporateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            dataRefreshTimer = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)GridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemRichTextEdit1).BeginInit();
            SuspendLayout();
            // 
            // GridControl1
            // 
            GridControl1.Dock = DockStyle.Fill;
            GridControl1.Location = new System.Drawing.Point(0, 0);
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepositoryItemCheckEdit1, RepositoryItemRichTextEdit1 });
            GridControl1.Size = new System.Drawing.Size(1043, 555);
            GridControl1.TabIndex = 0;
            GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView1 });
            // 
            // GridView1
            // 
            GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { IncidentID, Company, Customer, Type, Status, Level, Priority, CreateDate, CreatedBy, Closed, ClosedDate, Description, CorporateDivision });
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsBehavior.Editable = false;
            GridView1.OptionsFind.AlwaysVisible = true;
            GridView1.OptionsView.RowAutoHeight = true;
            GridView1.OptionsView.ShowGroupPanel = false;
            GridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            GridView1.RowHeight = 22;
            // 
            // IncidentID
            // 
            IncidentID.Caption = "Incident ID";
            IncidentID.FieldName = "HelpDeskIncidentID";
            IncidentID.Name = "IncidentID";
            IncidentID.Visible = true;
            IncidentID.VisibleIndex = 0;
            IncidentID.Width = 77;
            // 
            // Company
            // 
            Company.Caption = "Company";
            Company.FieldName = "Company";
            Company.Name = "Company";
            Company.Visible = true;
            Company.VisibleIndex = 1;
            // 
            // Customer
            // 
            Customer.Caption = "Customer";
            Customer.FieldName = "Customer";
            Customer.Name = "Customer";
            Customer.Visible = true;
            Customer.VisibleIndex = 2;
            // 
            // Type
            // 
            Type.Caption = "Type";
            Type.FieldName = "Type";
            Type.Name = "Type";
            Type.Visible = true;
            Type.VisibleIndex = 3;
            Type.Width = 93;
            // 
            // Status
            // 
            Status.Caption = "Status";
            Status.FieldName = "Status";
            Status.Name = "Status";
            Status.Visible = true;
            Status.VisibleIndex = 4;
            Status.Width = 62;
            // 
            // Level
            // 
            Level.Caption = "Level";
            Level.FieldName = "Level";
            Level.Name = "Level";
            Level.Visible = true;
            Level.VisibleIndex = 5;
            Level.Width = 61;
            // 
            // Priority
            // 
            Priority.Caption = "Priority";
            Priority.FieldName = "Priority";
            Priority.Name = "Priority";
            Priority.Visible = true;
            Priority.VisibleIndex = 6;
            Priority.Width = 60;
            // 
            // CreateDate
            // 
            CreateDate.Caption = "Create Date";
            CreateDate.FieldName = "CreateDate";
            CreateDate.Name = "CreateDate";
            CreateDate.Visible = true;
            CreateDate.VisibleIndex = 7;
            CreateDate.Width = 83;
            // 
            // CreatedBy
            // 
            CreatedBy.Caption = "Created By";
            CreatedBy.FieldName = "CreatedBy";
            CreatedBy.Name = "CreatedBy";
            CreatedBy.Visible = true;
            CreatedBy.VisibleIndex = 8;
            CreatedBy.Width = 91;
            // 
            // Closed
            // 
            Closed.Caption = "Closed";
            Closed.ColumnEdit = RepositoryItemCheckEdit1;
            Closed.FieldName = "Closed";
            Closed.Name = "Closed";
            Closed.Visible = true;
            Closed.VisibleIndex = 9;
            Closed.Width = 77;
            // 
            // RepositoryItemCheckEdit1
            // 
            RepositoryItemCheckEdit1.AutoHeight = false;
            RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
            // 
            // ClosedDate
            // 
            ClosedDate.Caption = "Closed Date";
            ClosedDate.FieldName = "ClosedDate";
            ClosedDate.Name = "ClosedDate";
            ClosedDate.Visible = true;
            ClosedDate.VisibleIndex = 10;
            ClosedDate.Width = 103;
            // 
            // Description
            // 
            Description.Caption = "Description";
            Description.ColumnEdit = RepositoryItemRichTextEdit1;
            Description.FieldName = "Description";
            Description.Name = "Description";
            Description.Visible = true;
            Description.VisibleIndex = 11;
            Description.Width = 210;
            // 
            // RepositoryItemRichTextEdit1
            // 
            RepositoryItemRichTextEdit1.Name = "RepositoryItemRichTextEdit1";
            RepositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // CorporateDivision
            // 
            CorporateDivision.Caption = "Corporate Division";
            CorporateDivision.FieldName = "CorporateDivision";
            CorporateDivision.Name = "CorporateDivision";
            CorporateDivision.Visible = true;
            CorporateDivision.VisibleIndex = 12;
            CorporateDivision.Width = 95;
            // 
            // dataRefreshTimer
            // 
            dataRefreshTimer.Enabled = true;
            dataRefreshTimer.Interval = 3000;
            // 
            // ClosedIncidents
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(GridControl1);
            Name = "ClosedIncidents";
            Size = new System.Drawing.Size(1043, 555);
            ((System.ComponentModel.ISupportInitialize)GridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemRichTextEdit1).EndInit();
            ResumeLayout(false);
        }

        internal DevExpress.XtraGrid.GridControl GridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView GridView1;
        internal System.Windows.Forms.Timer dataRefreshTimer;
        internal DevExpress.XtraGrid.Columns.GridColumn IncidentID;
        internal DevExpress.XtraGrid.Columns.GridColumn Type;
        internal DevExpress.XtraGrid.Columns.GridColumn Status;
        internal DevExpress.XtraGrid.Columns.GridColumn Level;
        internal DevExpress.XtraGrid.Columns.GridColumn Priority;
        internal DevExpress.XtraGrid.Columns.GridColumn CreateDate;
        internal DevExpress.XtraGrid.Columns.GridColumn CreatedBy;
        internal DevExpress.XtraGrid.Columns.GridColumn Closed;
        internal DevExpress.XtraGrid.Columns.GridColumn ClosedDate;
        internal DevExpress.XtraGrid.Columns.GridColumn Description;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1;
        internal DevExpress.XtraGrid.Columns.GridColumn CorporateDivision;
        internal DevExpress.XtraGrid.Columns.GridColumn Company;
        internal DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RepositoryItemRichTextEdit1;
        internal DevExpress.XtraGrid.Columns.GridColumn Customer;
    }
}
