using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace lorleVo
{
public partial class ServiceTicketPayments
{
    [System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent()
    {
            components = new System.ComponentModel.Container();
            _Panel1 = new System.Windows.Forms.Panel();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _Label2 = new Infragistics.Win.Misc.UltraLabel();
            _Label29 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            _Label16 = new Infragistics.Win.Misc.UltraLabel();
            _Label14 = new Infragistics.Win.Misc.UltraLabel();
            _Label31 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            _Label27 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _Label18 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            _Label5 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            _Label10 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            _Label40 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            _Label12 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _Label8 = new Infragistics.Win.Misc.UltraLabel();
            _Panel2 = new System.Windows.Forms.Panel();
            _Panel3 = new System.Windows.Forms.Panel();
            _btnDelete = new Infragistics.Win.Misc.UltraButton();
            _btnDelete.Click += new System.EventHandler(btnDelete_Click);
            _btnNew = new Infragistics.Win.Misc.UltraButton();
            _btnNew.Click += new System.EventHandler(btnNew_Click);
            _UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            _UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            _UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            _UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            __ServiceTicketPayments_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __ServiceTicketPayments_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __ServiceTicketPayments_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __ServiceTicketPayments_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            _Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            _Panel1.Location = new System.Drawing.Point(0, 218);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new System.Drawing.Size(799, 346);
            _Panel1.TabIndex = 74;
            // 
            // UltraLabel1
            // 
            _UltraLabel1.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _UltraLabel1.Location = new System.Drawing.Point(8, 7);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new System.Drawing.Size(102, 14);
            _UltraLabel1.TabIndex = 312;
            _UltraLabel1.Text = "Ticket Type";
            _UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Label2
            // 
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance1.TextHAlignAsString = "Right";
            _Label2.Appearance = appearance1;
            _Label2.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _Label2.Location = new System.Drawing.Point(126, 7);
            _Label2.Name = "_Label2";
            _Label2.Size = new System.Drawing.Size(126, 14);
            _Label2.TabIndex = 323;
            _Label2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Label29
            // 
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            appearance2.TextHAlignAsString = "Right";
            _Label29.Appearance = appearance2;
            _Label29.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _Label29.Location = new System.Drawing.Point(126, 25);
            _Label29.Name = "_Label29";
            _Label29.Size = new System.Drawing.Size(126, 14);
            _Label29.TabIndex = 324;
            _Label29.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel10
            // 
            _UltraLabel10.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _UltraLabel10.Location = new System.Drawing.Point(8, 168);
            _UltraLabel10.Name = "_UltraLabel10";
            _UltraLabel10.Size = new System.Drawing.Size(102, 14);
            _UltraLabel10.TabIndex = 321;
            _UltraLabel10.Text = "Real Balance";
            _UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Label16
            // 
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            appearance3.TextHAlignAsString = "Right";
            _Label16.Appearance = appearance3;
            _Label16.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _Label16.Location = new System.Drawing.Point(126, 42);
            _Label16.Name = "_Label16";
            _Label16.Size = new System.Drawing.Size(126, 14);
            _Label16.TabIndex = 325;
            _Label16.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Label14
            // 
            _Label14.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _Label14.Location = new System.Drawing.Point(8, 150);
            _Label14.Name = "_Label14";
            _Label14.Size = new System.Drawing.Size(102, 14);
            _Label14.TabIndex = 320;
            _Label14.Text = "Percent Paid";
            _Label14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Label31
            // 
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            appearance4.TextHAlignAsString = "Right";
            _Label31.Appearance = appearance4;
            _Label31.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _Label31.Location = new System.Drawing.Point(126, 60);
            _Label31.Name = "_Label31";
            _Label31.Size = new System.Drawing.Size(126, 14);
            _Label31.TabIndex = 326;
            _Label31.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel8
            // 
            _UltraLabel8.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _UltraLabel8.Location = new System.Drawing.Point(8, 132);
            _UltraLabel8.Name = "_UltraLabel8";
            _UltraLabel8.Size = new System.Drawing.Size(102, 14);
            _UltraLabel8.TabIndex = 319;
            _UltraLabel8.Text = "Payments";
            _UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Label27
            // 
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            appearance5.TextHAlignAsString = "Right";
            _Label27.Appearance = appearance5;
            _Label27.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _Label27.Location = new System.Drawing.Point(126, 78);
            _Label27.Name = "_Label27";
            _Label27.Size = new System.Drawing.Size(126, 14);
            _Label27.TabIndex = 327;
            _Label27.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel7
            // 
            _UltraLabel7.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _UltraLabel7.Location = new System.Drawing.Point(8, 114);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new System.Drawing.Size(102, 14);
            _UltraLabel7.TabIndex = 318;
            _UltraLabel7.Text = "Not Yet Invoiced";
            _UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Label18
            // 
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            appearance6.TextHAlignAsString = "Right";
            _Label18.Appearance = appearance6;
            _Label18.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _Label18.Location = new System.Drawing.Point(126, 96);
            _Label18.Name = "_Label18";
            _Label18.Size = new System.Drawing.Size(126, 14);
            _Label18.TabIndex = 328;
            _Label18.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel12
            // 
            _UltraLabel12.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _UltraLabel12.Location = new System.Drawing.Point(8, 96);
            _UltraLabel12.Name = "_UltraLabel12";
            _UltraLabel12.Size = new System.Drawing.Size(102, 14);
            _UltraLabel12.TabIndex = 317;
            _UltraLabel12.Text = "Total Invoiced (w/Tax)";
            _UltraLabel12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Label5
            // 
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            appearance7.TextHAlignAsString = "Right";
            _Label5.Appearance = appearance7;
            _Label5.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _Label5.Location = new System.Drawing.Point(126, 114);
            _Label5.Name = "_Label5";
            _Label5.Size = new System.Drawing.Size(126, 14);
            _Label5.TabIndex = 329;
            _Label5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel14
            // 
            _UltraLabel14.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _UltraLabel14.Location = new System.Drawing.Point(8, 78);
            _UltraLabel14.Name = "_UltraLabel14";
            _UltraLabel14.Size = new System.Drawing.Size(102, 14);
            _UltraLabel14.TabIndex = 316;
            _UltraLabel14.Text = "Total";
            _UltraLabel14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Label10
            // 
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            appearance8.TextHAlignAsString = "Right";
            _Label10.Appearance = appearance8;
            _Label10.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _Label10.Location = new System.Drawing.Point(126, 132);
            _Label10.Name = "_Label10";
            _Label10.Size = new System.Drawing.Size(126, 14);
            _Label10.TabIndex = 330;
            _Label10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel16
            // 
            _UltraLabel16.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _UltraLabel16.Location = new System.Drawing.Point(8, 60);
            _UltraLabel16.Name = "_UltraLabel16";
            _UltraLabel16.Size = new System.Drawing.Size(102, 14);
            _UltraLabel16.TabIndex = 315;
            _UltraLabel16.Text = "Tax";
            _UltraLabel16.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Label40
            // 
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            appearance9.TextHAlignAsString = "Right";
            _Label40.Appearance = appearance9;
            _Label40.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _Label40.Location = new System.Drawing.Point(126, 150);
            _Label40.Name = "_Label40";
            _Label40.Size = new System.Drawing.Size(126, 14);
            _Label40.TabIndex = 331;
            _Label40.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel17
            // 
            _UltraLabel17.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _UltraLabel17.Location = new System.Drawing.Point(8, 42);
            _UltraLabel17.Name = "_UltraLabel17";
            _UltraLabel17.Size = new System.Drawing.Size(102, 14);
            _UltraLabel17.TabIndex = 314;
            _UltraLabel17.Text = "Subtotal";
            _UltraLabel17.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Label12
            // 
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            appearance10.TextHAlignAsString = "Right";
            _Label12.Appearance = appearance10;
            _Label12.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _Label12.Location = new System.Drawing.Point(126, 168);
            _Label12.Name = "_Label12";
            _Label12.Size = new System.Drawing.Size(126, 14);
            _Label12.TabIndex = 332;
            _Label12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel19
            // 
            _UltraLabel19.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _UltraLabel19.Location = new System.Drawing.Point(8, 25);
            _UltraLabel19.Name = "_UltraLabel19";
            _UltraLabel19.Size = new System.Drawing.Size(102, 14);
            _UltraLabel19.TabIndex = 313;
            _UltraLabel19.Text = "Ticket Status";
            _UltraLabel19.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel2
            // 
            _UltraLabel2.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _UltraLabel2.Location = new System.Drawing.Point(496, 164);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new System.Drawing.Size(41, 14);
            _UltraLabel2.TabIndex = 338;
            _UltraLabel2.Text = "Ticket #";
            _UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Label8
            // 
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            appearance11.TextHAlignAsString = "Right";
            _Label8.Appearance = appearance11;
            _Label8.Font = new System.Drawing.Font("Tahoma", 6.75f);
            _Label8.Location = new System.Drawing.Point(543, 164);
            _Label8.Name = "_Label8";
            _Label8.Size = new System.Drawing.Size(73, 14);
            _Label8.TabIndex = 339;
            _Label8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Panel2
            // 
            _Panel2.Location = new System.Drawing.Point(345, 7);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new System.Drawing.Size(276, 151);
            _Panel2.TabIndex = 333;
            // 
            // Panel3
            // 
            _Panel3.Controls.Add(_btnDelete);
            _Panel3.Controls.Add(_btnNew);
            _Panel3.Controls.Add(_UltraButton1);
            _Panel3.Controls.Add(_UltraLabel2);
            _Panel3.Controls.Add(_UltraLabel1);
            _Panel3.Controls.Add(_Panel2);
            _Panel3.Controls.Add(_UltraLabel19);
            _Panel3.Controls.Add(_Label8);
            _Panel3.Controls.Add(_Label12);
            _Panel3.Controls.Add(_UltraLabel17);
            _Panel3.Controls.Add(_Label2);
            _Panel3.Controls.Add(_Label40);
            _Panel3.Controls.Add(_Label29);
            _Panel3.Controls.Add(_UltraLabel16);
            _Panel3.Controls.Add(_UltraLabel10);
            _Panel3.Controls.Add(_Label10);
            _Panel3.Controls.Add(_Label16);
            _Panel3.Controls.Add(_UltraLabel14);
            _Panel3.Controls.Add(_Label14);
            _Panel3.Controls.Add(_Label5);
            _Panel3.Controls.Add(_Label31);
            _Panel3.Controls.Add(_UltraLabel12);
            _Panel3.Controls.Add(_UltraLabel8);
            _Panel3.Controls.Add(_Label18);
            _Panel3.Controls.Add(_Label27);
            _Panel3.Controls.Add(_UltraLabel7);
            _Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            _Panel3.Location = new System.Drawing.Point(0, 0);
            _Panel3.Name = "_Panel3";
            _Panel3.Size = new System.Drawing.Size(799, 212);
            _Panel3.TabIndex = 207;
            // 
            // btnDelete
            // 
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            appearance12.FontData.Name = "Tahoma";
            appearance12.FontData.SizeInPoints = 7.75f;
            _btnDelete.Appearance = appearance12;
            _btnDelete.Location = new System.Drawing.Point(367, 185);
            _btnDelete.Name = "_btnDelete";
            _btnDelete.Size = new System.Drawing.Size(46, 21);
            _btnDelete.TabIndex = 342;
            _btnDelete.Text = "Delete";
            // 
            // btnNew
            // 
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            appearance13.FontData.Name = "Tahoma";
            appearance13.FontData.SizeInPoints = 7.75f;
            _btnNew.Appearance = appearance13;
            _btnNew.Location = new System.Drawing.Point(414, 185);
            _btnNew.Name = "_btnNew";
            _btnNew.Size = new System.Drawing.Size(74, 21);
            _btnNew.TabIndex = 341;
            _btnNew.Text = "New Invoice";
            // 
            // UltraButton1
            // 
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            appearance14.FontData.Name = "Tahoma";
            appearance14.FontData.SizeInPoints = 7.75f;
            _UltraButton1.Appearance = appearance14;
            _UltraButton1.Location = new System.Drawing.Point(489, 185);
            _UltraButton1.Name = "_UltraButton1";
            _UltraButton1.Size = new System.Drawing.Size(130, 21);
            _UltraButton1.TabIndex = 340;
            _UltraButton1.Text = "Print Selected Invoice(s)";
            // 
            // UltraSplitter1
            // 
            _UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            _UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            _UltraSplitter1.Location = new System.Drawing.Point(0, 212);
            _UltraSplitter1.Name = "_UltraSplitter1";
            _UltraSplitter1.RestoreExtent = 212;
            _UltraSplitter1.Size = new System.Drawing.Size(799, 6);
            _UltraSplitter1.TabIndex = 208;
            // 
            // UltraToolbarsManager1
            // 
            _UltraToolbarsManager1.DesignerFlags = 1;
            _UltraToolbarsManager1.DockWithinContainer = this;
            _UltraToolbarsManager1.ShowFullMenusDelay = 500;
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open / Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Payment");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Credit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Invoice");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("InvoiceContextMenu");
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)PopupMenuTool1).SharedPropsInternal).Caption = "InvoiceContextMenu";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)ButtonTool2).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)ButtonTool4).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)PopupMenuTool1.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1,
            ButtonTool2,
            ButtonTool3,
            ButtonTool4});
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Credit");
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)ButtonTool5).SharedPropsInternal).Caption = "Apply Credit";
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Invoice");
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)ButtonTool6).SharedPropsInternal).Caption = "Delete Invoice";
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Payment");
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)ButtonTool7).SharedPropsInternal).Caption = "Apply Payment";
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Payment");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PaymentContextMenu");
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)PopupMenuTool2).SharedPropsInternal).Caption = "PaymentContextMenu";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)PopupMenuTool2.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool8});
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Payment");
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)ButtonTool9).SharedPropsInternal).Caption = "Delete Payment";
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open / Edit");
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)((Infragistics.Win.UltraWinToolbars.ToolBase)ButtonTool10).SharedPropsInternal).Caption = "Open / Edit";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)_UltraToolbarsManager1.Tools).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool1,
            ButtonTool5,
            ButtonTool6,
            ButtonTool7,
            PopupMenuTool2,
            ButtonTool9,
            ButtonTool10});
            // 
            // _ServiceTicketPayments_Toolbars_Dock_Area_Left
            // 
            __ServiceTicketPayments_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __ServiceTicketPayments_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            __ServiceTicketPayments_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            __ServiceTicketPayments_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            __ServiceTicketPayments_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            __ServiceTicketPayments_Toolbars_Dock_Area_Left.Name = "__ServiceTicketPayments_Toolbars_Dock_Area_Left";
            __ServiceTicketPayments_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 564);
            __ServiceTicketPayments_Toolbars_Dock_Area_Left.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _ServiceTicketPayments_Toolbars_Dock_Area_Right
            // 
            __ServiceTicketPayments_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __ServiceTicketPayments_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            __ServiceTicketPayments_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            __ServiceTicketPayments_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            __ServiceTicketPayments_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(799, 0);
            __ServiceTicketPayments_Toolbars_Dock_Area_Right.Name = "__ServiceTicketPayments_Toolbars_Dock_Area_Right";
            __ServiceTicketPayments_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 564);
            __ServiceTicketPayments_Toolbars_Dock_Area_Right.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _ServiceTicketPayments_Toolbars_Dock_Area_Top
            // 
            __ServiceTicketPayments_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __ServiceTicketPayments_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            __ServiceTicketPayments_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            __ServiceTicketPayments_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            __ServiceTicketPayments_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            __ServiceTicketPayments_Toolbars_Dock_Area_Top.Name = "__ServiceTicketPayments_Toolbars_Dock_Area_Top";
            __ServiceTicketPayments_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(799, 0);
            __ServiceTicketPayments_Toolbars_Dock_Area_Top.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _ServiceTicketPayments_Toolbars_Dock_Area_Bottom
            // 
            __ServiceTicketPayments_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __ServiceTicketPayments_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            __ServiceTicketPayments_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            __ServiceTicketPayments_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            __ServiceTicketPayments_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 564);
            __ServiceTicketPayments_Toolbars_Dock_Area_Bottom.Name = "__ServiceTicketPayments_Toolbars_Dock_Area_Bottom";
            __ServiceTicketPayments_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(799, 0);
            __ServiceTicketPayments_Toolbars_Dock_Area_Bottom.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // ServiceTicketPayments
            // 
            AccessibleDescription = "Service Ticket Invoices";
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoScroll = true;
            Controls.Add(_Panel1);
            Controls.Add(_UltraSplitter1);
            Controls.Add(_Panel3);
            Controls.Add(__ServiceTicketPayments_Toolbars_Dock_Area_Left);
            Controls.Add(__ServiceTicketPayments_Toolbars_Dock_Area_Right);
            Controls.Add(__ServiceTicketPayments_Toolbars_Dock_Area_Bottom);
            Controls.Add(__ServiceTicketPayments_Toolbars_Dock_Area_Top);
            Font = new System.Drawing.Font("Tahoma", 8.25f);
            Name = "ServiceTicketPayments";
            Size = new System.Drawing.Size(799, 564);
            _Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).EndInit();
            ResumeLayout(false);

    }

    private System.Windows.Forms.Panel _Panel1;

    internal virtual System.Windows.Forms.Panel Panel1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Panel1;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Panel1 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _UltraLabel1;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _UltraLabel1 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _Label2;

    internal virtual Infragistics.Win.Misc.UltraLabel Label2
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Label2;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label2 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _Label29;

    internal virtual Infragistics.Win.Misc.UltraLabel Label29
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Label29;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label29 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _UltraLabel10;

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _UltraLabel10;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _UltraLabel10 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _Label16;

    internal virtual Infragistics.Win.Misc.UltraLabel Label16
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Label16;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label16 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _Label14;

    internal virtual Infragistics.Win.Misc.UltraLabel Label14
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Label14;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label14 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _Label31;

    internal virtual Infragistics.Win.Misc.UltraLabel Label31
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Label31;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label31 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _UltraLabel8;

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _UltraLabel8;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _UltraLabel8 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _Label27;

    internal virtual Infragistics.Win.Misc.UltraLabel Label27
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Label27;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label27 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _UltraLabel7;

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _UltraLabel7;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _UltraLabel7 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _Label18;

    internal virtual Infragistics.Win.Misc.UltraLabel Label18
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Label18;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label18 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _UltraLabel12;

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _UltraLabel12;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _UltraLabel12 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _Label5;

    internal virtual Infragistics.Win.Misc.UltraLabel Label5
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Label5;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label5 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _UltraLabel14;

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel14
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _UltraLabel14;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _UltraLabel14 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _Label10;

    internal virtual Infragistics.Win.Misc.UltraLabel Label10
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Label10;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label10 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _UltraLabel16;

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel16
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _UltraLabel16;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _UltraLabel16 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _Label40;

    internal virtual Infragistics.Win.Misc.UltraLabel Label40
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Label40;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label40 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _UltraLabel17;

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel17
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _UltraLabel17;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _UltraLabel17 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _Label12;

    internal virtual Infragistics.Win.Misc.UltraLabel Label12
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Label12;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label12 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _UltraLabel19;

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel19
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _UltraLabel19;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _UltraLabel19 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _UltraLabel2;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _UltraLabel2 = value; }
    }

    private System.Windows.Forms.Panel _Panel2;

    internal virtual System.Windows.Forms.Panel Panel2
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Panel2;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Panel2 = value; }
    }

    private Infragistics.Win.Misc.UltraLabel _Label8;

    internal virtual Infragistics.Win.Misc.UltraLabel Label8
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Label8;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label8 = value; }
    }

    private System.Windows.Forms.Panel _Panel3;

    internal virtual System.Windows.Forms.Panel Panel3
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _Panel3;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Panel3 = value; }
    }

    private Infragistics.Win.Misc.UltraButton _UltraButton1;

    internal virtual Infragistics.Win.Misc.UltraButton UltraButton1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _UltraButton1;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_UltraButton1 != null)
            {
                _UltraButton1.Click -= UltraButton1_Click;
            }
            _UltraButton1 = value;
            if (_UltraButton1 != null)
            {
                _UltraButton1.Click += UltraButton1_Click;
            }
        }
    }

    private Infragistics.Win.Misc.UltraButton _btnDelete;

    internal virtual Infragistics.Win.Misc.UltraButton btnDelete
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _btnDelete;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_btnDelete != null)
            {
                _btnDelete.Click -= btnDelete_Click;
            }
            _btnDelete = value;
            if (_btnDelete != null)
            {
                _btnDelete.Click += btnDelete_Click;
            }
        }
    }

    private Infragistics.Win.Misc.UltraButton _btnNew;

    internal virtual Infragistics.Win.Misc.UltraButton btnNew
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _btnNew;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_btnNew != null)
            {
                _btnNew.Click -= btnNew_Click;
            }
            _btnNew = value;
            if (_btnNew != null)
            {
                _btnNew.Click += btnNew_Click;
            }
        }
    }

    private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;

    internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _UltraSplitter1;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _UltraSplitter1 = value; }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;

    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return _UltraToolbarsManager1;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_UltraToolbarsManager1 != null)
            {
                _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
            }
            _UltraToolbarsManager1 = value;
            if (_UltraToolbarsManager1 != null)
            {
                _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            }
        }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ServiceTicketPayments_Toolbars_Dock_Area_Left;

    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ServiceTicketPayments_Toolbars_Dock_Area_Left
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return __ServiceTicketPayments_Toolbars_Dock_Area_Left;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { __ServiceTicketPayments_Toolbars_Dock_Area_Left = value; }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ServiceTicketPayments_Toolbars_Dock_Area_Right;

    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ServiceTicketPayments_Toolbars_Dock_Area_Right
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return __ServiceTicketPayments_Toolbars_Dock_Area_Right;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { __ServiceTicketPayments_Toolbars_Dock_Area_Right = value; }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ServiceTicketPayments_Toolbars_Dock_Area_Top;

    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ServiceTicketPayments_Toolbars_Dock_Area_Top
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return __ServiceTicketPayments_Toolbars_Dock_Area_Top;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { __ServiceTicketPayments_Toolbars_Dock_Area_Top = value; }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ServiceTicketPayments_Toolbars_Dock_Area_Bottom;

    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ServiceTicketPayments_Toolbars_Dock_Area_Bottom
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get { return __ServiceTicketPayments_Toolbars_Dock_Area_Bottom;}
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { __ServiceTicketPayments_Toolbars_Dock_Area_Bottom = value; }
    }
}
}
