/*
 * Shows one service ticket's invoices and received payments, with summary totals and bill-to
 * details. The constructor reads the ticket's bill-to company, division and end user, and calls
 * StartMe, which calls LoadTotals to fill the summary labels and then binds a two-level grid of
 * invoices with their payments. Grid mouse-up picks a context menu by row level. Menu tools and
 * buttons either open editor windows, passing this control, or delete rows and then reload through
 * StartMe or LoadTotals. serviceTicketID and CorpDivID are set once in the constructor and reused
 * by the loaders and handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public class ServiceTicketPayments : UserControl
    {

        /// <summary>
        /// Bill-to company picker hosted in Panel2; its EndUserID, set from the ticket's CompanyID,
        /// is copied onto new invoices.
        /// </summary>
        DropCompanyLabel btLabel;
        private static ServiceTicketPayments instance;
        /// <summary>
        /// Filters every query this control runs against the views and ServiceTickets.
        /// </summary>
        private int serviceTicketID;
        private decimal ticketTotal;
        private int currentRowIndex;
        private int currentInvoiceID;

        internal Panel Panel1;
        internal UltraLabel UltraLabel1;
        internal UltraLabel Label2;
        internal UltraLabel Label29;
        internal UltraLabel UltraLabel10;
        internal UltraLabel Label16;
        internal UltraLabel Label14;
        internal UltraLabel Label31;
        internal UltraLabel UltraLabel8;
        internal UltraLabel Label27;
        internal UltraLabel UltraLabel7;
        internal UltraLabel Label18;
        internal UltraLabel UltraLabel12;
        internal UltraLabel Label5;
        internal UltraLabel UltraLabel14;
        internal UltraLabel Label10;
        internal UltraLabel UltraLabel16;
        internal UltraLabel Label40;
        internal UltraLabel UltraLabel17;
        internal UltraLabel Label12;
        internal UltraLabel UltraLabel19;
        internal UltraLabel UltraLabel2;
        internal Panel Panel2;
        internal UltraLabel Label8;
        internal Panel Panel3;
        internal UltraButton UltraButton1;
        internal UltraButton btnDelete;
        internal UltraButton btnNew;
        internal UltraSplitter UltraSplitter1;
        internal UltraToolbarsManager UltraToolbarsManager1;
        internal UltraToolbarsDockArea _ServiceTicketPayments_Toolbars_Dock_Area_Left;
        internal UltraToolbarsDockArea _ServiceTicketPayments_Toolbars_Dock_Area_Right;
        internal UltraToolbarsDockArea _ServiceTicketPayments_Toolbars_Dock_Area_Top;
        internal UltraToolbarsDockArea _ServiceTicketPayments_Toolbars_Dock_Area_Bottom;

        /// <summary>
        /// Corporate division of the ticket, or 0 when the column is null or no ticket row is
        /// found; passed to every invoice and payment editor opened from here.
        /// </summary>
        public int CorpDivID;

        private IContainer components;
        /// <summary>
        /// Created on the first StartMe call and reused afterwards; its grid backs InvoiceGrid, and
        /// its currentRow and currentColumn drive the mouse-up handling.
        /// </summary>
        private GridTemplate InvoiceCTL;
        private UltraGrid _InvoiceGrid;

        /// <summary>
        /// InitializeComponent must run first because Panel2 and the labels it creates are used
        /// below. StartMe runs before the ServiceTickets row is read, so CorpDivID is still 0 while
        /// totals and grid load; neither loader reads it.
        /// </summary>
        public ServiceTicketPayments(int serviceTicketID)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.serviceTicketID = serviceTicketID;
            btLabel = new DropCompanyLabel("Service Ticket Bill To", false);

            Panel2.Controls.Add(btLabel);
            btLabel.UltraGroupBox1.Text = "Bill To";
            btLabel.ParentID = this.serviceTicketID;

            StartMe();

            SqlConnection openConnection = new SqlConnection { ConnectionString = Functions.ADONet };
            SqlCommand cmbCompany = new SqlCommand { Connection = openConnection };

            openConnection.Open();
            // CommandBehavior.SingleRow reads at most one row; if the ticket is missing, btLabel
            // keeps its defaults and CorpDivID stays 0.
            cmbCompany.CommandText = "Select BillToCompanyID, Attention, CorporateDivisionID, isnull(TaxCode, '') as TaxCode, CompanyID from ServiceTickets where Serviceticketid = " + serviceTicketID;
            SqlDataReader dr = cmbCompany.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                // With no stored bill-to company, the picker is filled through LoadDefaultShipToST
                // instead of from this row, and Attention is not read.
                if (dr["BillToCompanyID"] is DBNull)
                {
                    subs.LoadDefaultShipToST(serviceTicketID, btLabel);
                }
                else
                {
                    btLabel.RecordID = Convert.ToInt32(dr["BillToCompanyID"]);
                    // Appending "" turns a DBNull Attention into an empty string before trimming.
                    btLabel.txtBillToAttention.Text = Strings.RTrim(dr["Attention"] + "");
                }
                if (!(dr["CorporateDivisionID"] is DBNull))
                    CorpDivID = Convert.ToInt32(dr["CorporateDivisionID"]);
                else
                    CorpDivID = 0;
                // Convert.ToInt32 throws on DBNull, so the row must carry a CompanyID.
                btLabel.EndUserID = Convert.ToInt32(dr["CompanyID"]);
                
            }
            dr.Close();
            openConnection.Close();
        }

        /// <summary>
        /// components owns UltraToolbarsManager1, which was created with it, so disposing it also
        /// releases the toolbars.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The popup menus are registered under the keys "InvoiceContextMenu" and
        /// "PaymentContextMenu", which the mouse-up handler looks up by name. The button keys "Open
        /// / Edit", "Apply Payment", "Apply Credit", "Delete Invoice" and "Delete Payment" are the
        /// cases of the tool-click switch, so renaming one means changing both places. The
        /// right-aligned Label* controls start empty and are filled by LoadTotals.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            PopupMenuTool popupMenuTool1 = new PopupMenuTool("InvoiceContextMenu");
            ButtonTool buttonTool1 = new ButtonTool("Open / Edit");
            ButtonTool buttonTool2 = new ButtonTool("Apply Payment");
            ButtonTool buttonTool3 = new ButtonTool("Apply Credit");
            ButtonTool buttonTool4 = new ButtonTool("Delete Invoice");
            ButtonTool buttonTool5 = new ButtonTool("Apply Credit");
            ButtonTool buttonTool6 = new ButtonTool("Delete Invoice");
            ButtonTool buttonTool7 = new ButtonTool("Apply Payment");
            PopupMenuTool popupMenuTool2 = new PopupMenuTool("PaymentContextMenu");
            ButtonTool buttonTool8 = new ButtonTool("Delete Payment");
            ButtonTool buttonTool9 = new ButtonTool("Delete Payment");
            ButtonTool buttonTool10 = new ButtonTool("Open / Edit");
            this.Panel1 = new Panel();
            this.UltraLabel1 = new UltraLabel();
            this.Label2 = new UltraLabel();
            this.Label29 = new UltraLabel();
            this.UltraLabel10 = new UltraLabel();
            this.Label16 = new UltraLabel();
            this.Label14 = new UltraLabel();
            this.Label31 = new UltraLabel();
            this.UltraLabel8 = new UltraLabel();
            this.Label27 = new UltraLabel();
            this.UltraLabel7 = new UltraLabel();
            this.Label18 = new UltraLabel();
            this.UltraLabel12 = new UltraLabel();
            this.Label5 = new UltraLabel();
            this.UltraLabel14 = new UltraLabel();
            this.Label10 = new UltraLabel();
            this.UltraLabel16 = new UltraLabel();
            this.Label40 = new UltraLabel();
            this.UltraLabel17 = new UltraLabel();
            this.Label12 = new UltraLabel();
            this.UltraLabel19 = new UltraLabel();
            this.UltraLabel2 = new UltraLabel();
            this.Label8 = new UltraLabel();
            this.Panel2 = new Panel();
            this.Panel3 = new Panel();
            this.btnDelete = new UltraButton();
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnNew = new UltraButton();
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.UltraButton1 = new UltraButton();
            this.UltraButton1.Click += new EventHandler(this.UltraButton1_Click);
            this.UltraSplitter1 = new UltraSplitter();
            this.UltraToolbarsManager1 = new UltraToolbarsManager(this.components);
            this.UltraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this._ServiceTicketPayments_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._ServiceTicketPayments_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._ServiceTicketPayments_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._ServiceTicketPayments_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this.Panel3.SuspendLayout();
            ((ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Dock = DockStyle.Fill;
            this.Panel1.Location = new Point(0, 218);
            this.Panel1.Name = "_Panel1";
            this.Panel1.Size = new Size(799, 346);
            this.Panel1.TabIndex = 74;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Font = new Font("Tahoma", 6.75F);
            this.UltraLabel1.Location = new Point(8, 7);
            this.UltraLabel1.Name = "_UltraLabel1";
            this.UltraLabel1.Size = new Size(102, 14);
            this.UltraLabel1.TabIndex = 312;
            this.UltraLabel1.Text = "Ticket Type";
            this.UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Label2
            // 
            appearance1.TextHAlignAsString = "Right";
            this.Label2.Appearance = appearance1;
            this.Label2.Font = new Font("Tahoma", 6.75F);
            this.Label2.Location = new Point(126, 7);
            this.Label2.Name = "_Label2";
            this.Label2.Size = new Size(126, 14);
            this.Label2.TabIndex = 323;
            this.Label2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Label29
            // 
            appearance2.TextHAlignAsString = "Right";
            this.Label29.Appearance = appearance2;
            this.Label29.Font = new Font("Tahoma", 6.75F);
            this.Label29.Location = new Point(126, 25);
            this.Label29.Name = "_Label29";
            this.Label29.Size = new Size(126, 14);
            this.Label29.TabIndex = 324;
            this.Label29.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.Font = new Font("Tahoma", 6.75F);
            this.UltraLabel10.Location = new Point(8, 168);
            this.UltraLabel10.Name = "_UltraLabel10";
            this.UltraLabel10.Size = new Size(102, 14);
            this.UltraLabel10.TabIndex = 321;
            this.UltraLabel10.Text = "Real Balance";
            this.UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Label16
            // 
            appearance3.TextHAlignAsString = "Right";
            this.Label16.Appearance = appearance3;
            this.Label16.Font = new Font("Tahoma", 6.75F);
            this.Label16.Location = new Point(126, 42);
            this.Label16.Name = "_Label16";
            this.Label16.Size = new Size(126, 14);
            this.Label16.TabIndex = 325;
            this.Label16.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Label14
            // 
            this.Label14.Font = new Font("Tahoma", 6.75F);
            this.Label14.Location = new Point(8, 150);
            this.Label14.Name = "_Label14";
            this.Label14.Size = new Size(102, 14);
            this.Label14.TabIndex = 320;
            this.Label14.Text = "Percent Paid";
            this.Label14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Label31
            // 
            appearance4.TextHAlignAsString = "Right";
            this.Label31.Appearance = appearance4;
            this.Label31.Font = new Font("Tahoma", 6.75F);
            this.Label31.Location = new Point(126, 60);
            this.Label31.Name = "_Label31";
            this.Label31.Size = new Size(126, 14);
            this.Label31.TabIndex = 326;
            this.Label31.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.Font = new Font("Tahoma", 6.75F);
            this.UltraLabel8.Location = new Point(8, 132);
            this.UltraLabel8.Name = "_UltraLabel8";
            this.UltraLabel8.Size = new Size(102, 14);
            this.UltraLabel8.TabIndex = 319;
            this.UltraLabel8.Text = "Payments";
            this.UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Label27
            // 
            appearance5.TextHAlignAsString = "Right";
            this.Label27.Appearance = appearance5;
            this.Label27.Font = new Font("Tahoma", 6.75F);
            this.Label27.Location = new Point(126, 78);
            this.Label27.Name = "_Label27";
            this.Label27.Size = new Size(126, 14);
            this.Label27.TabIndex = 327;
            this.Label27.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.Font = new Font("Tahoma", 6.75F);
            this.UltraLabel7.Location = new Point(8, 114);
            this.UltraLabel7.Name = "_UltraLabel7";
            this.UltraLabel7.Size = new Size(102, 14);
            this.UltraLabel7.TabIndex = 318;
            this.UltraLabel7.Text = "Not Yet Invoiced";
            this.UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Label18
            // 
            appearance6.TextHAlignAsString = "Right";
            this.Label18.Appearance = appearance6;
            this.Label18.Font = new Font("Tahoma", 6.75F);
            this.Label18.Location = new Point(126, 96);
            this.Label18.Name = "_Label18";
            this.Label18.Size = new Size(126, 14);
            this.Label18.TabIndex = 328;
            this.Label18.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.Font = new Font("Tahoma", 6.75F);
            this.UltraLabel12.Location = new Point(8, 96);
            this.UltraLabel12.Name = "_UltraLabel12";
            this.UltraLabel12.Size = new Size(102, 14);
            this.UltraLabel12.TabIndex = 317;
            this.UltraLabel12.Text = "Total Invoiced (w/Tax)";
            this.UltraLabel12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Label5
            // 
            appearance7.TextHAlignAsString = "Right";
            this.Label5.Appearance = appearance7;
            this.Label5.Font = new Font("Tahoma", 6.75F);
            this.Label5.Location = new Point(126, 114);
            this.Label5.Name = "_Label5";
            this.Label5.Size = new Size(126, 14);
            this.Label5.TabIndex = 329;
            this.Label5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.Font = new Font("Tahoma", 6.75F);
            this.UltraLabel14.Location = new Point(8, 78);
            this.UltraLabel14.Name = "_UltraLabel14";
            this.UltraLabel14.Size = new Size(102, 14);
            this.UltraLabel14.TabIndex = 316;
            this.UltraLabel14.Text = "Total";
            this.UltraLabel14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Label10
            // 
            appearance8.TextHAlignAsString = "Right";
            this.Label10.Appearance = appearance8;
            this.Label10.Font = new Font("Tahoma", 6.75F);
            this.Label10.Location = new Point(126, 132);
            this.Label10.Name = "_Label10";
            this.Label10.Size = new Size(126, 14);
            this.Label10.TabIndex = 330;
            this.Label10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel16
            // 
            this.UltraLabel16.Font = new Font("Tahoma", 6.75F);
            this.UltraLabel16.Location = new Point(8, 60);
            this.UltraLabel16.Name = "_UltraLabel16";
            this.UltraLabel16.Size = new Size(102, 14);
            this.UltraLabel16.TabIndex = 315;
            this.UltraLabel16.Text = "Tax";
            this.UltraLabel16.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Label40
            // 
            appearance9.TextHAlignAsString = "Right";
            this.Label40.Appearance = appearance9;
            this.Label40.Font = new Font("Tahoma", 6.75F);
            this.Label40.Location = new Point(126, 150);
            this.Label40.Name = "_Label40";
            this.Label40.Size = new Size(126, 14);
            this.Label40.TabIndex = 331;
            this.Label40.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel17
            // 
            this.UltraLabel17.Font = new Font("Tahoma", 6.75F);
            this.UltraLabel17.Location = new Point(8, 42);
            this.UltraLabel17.Name = "_UltraLabel17";
            this.UltraLabel17.Size = new Size(102, 14);
            this.UltraLabel17.TabIndex = 314;
            this.UltraLabel17.Text = "Subtotal";
            this.UltraLabel17.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Label12
            // 
            appearance10.TextHAlignAsString = "Right";
            this.Label12.Appearance = appearance10;
            this.Label12.Font = new Font("Tahoma", 6.75F);
            this.Label12.Location = new Point(126, 168);
            this.Label12.Name = "_Label12";
            this.Label12.Size = new Size(126, 14);
            this.Label12.TabIndex = 332;
            this.Label12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel19
            // 
            this.UltraLabel19.Font = new Font("Tahoma", 6.75F);
            this.UltraLabel19.Location = new Point(8, 25);
            this.UltraLabel19.Name = "_UltraLabel19";
            this.UltraLabel19.Size = new Size(102, 14);
            this.UltraLabel19.TabIndex = 313;
            this.UltraLabel19.Text = "Ticket Status";
            this.UltraLabel19.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Font = new Font("Tahoma", 6.75F);
            this.UltraLabel2.Location = new Point(496, 164);
            this.UltraLabel2.Name = "_UltraLabel2";
            this.UltraLabel2.Size = new Size(41, 14);
            this.UltraLabel2.TabIndex = 338;
            this.UltraLabel2.Text = "Ticket #";
            this.UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Label8
            // 
            appearance11.TextHAlignAsString = "Right";
            this.Label8.Appearance = appearance11;
            this.Label8.Font = new Font("Tahoma", 6.75F);
            this.Label8.Location = new Point(543, 164);
            this.Label8.Name = "_Label8";
            this.Label8.Size = new Size(73, 14);
            this.Label8.TabIndex = 339;
            this.Label8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Panel2
            // 
            this.Panel2.Location = new Point(345, 7);
            this.Panel2.Name = "_Panel2";
            this.Panel2.Size = new Size(276, 151);
            this.Panel2.TabIndex = 333;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.btnDelete);
            this.Panel3.Controls.Add(this.btnNew);
            this.Panel3.Controls.Add(this.UltraButton1);
            this.Panel3.Controls.Add(this.UltraLabel2);
            this.Panel3.Controls.Add(this.UltraLabel1);
            this.Panel3.Controls.Add(this.Panel2);
            this.Panel3.Controls.Add(this.UltraLabel19);
            this.Panel3.Controls.Add(this.Label8);
            this.Panel3.Controls.Add(this.Label12);
            this.Panel3.Controls.Add(this.UltraLabel17);
            this.Panel3.Controls.Add(this.Label2);
            this.Panel3.Controls.Add(this.Label40);
            this.Panel3.Controls.Add(this.Label29);
            this.Panel3.Controls.Add(this.UltraLabel16);
            this.Panel3.Controls.Add(this.UltraLabel10);
            this.Panel3.Controls.Add(this.Label10);
            this.Panel3.Controls.Add(this.Label16);
            this.Panel3.Controls.Add(this.UltraLabel14);
            this.Panel3.Controls.Add(this.Label14);
            this.Panel3.Controls.Add(this.Label5);
            this.Panel3.Controls.Add(this.Label31);
            this.Panel3.Controls.Add(this.UltraLabel12);
            this.Panel3.Controls.Add(this.UltraLabel8);
            this.Panel3.Controls.Add(this.Label18);
            this.Panel3.Controls.Add(this.Label27);
            this.Panel3.Controls.Add(this.UltraLabel7);
            this.Panel3.Dock = DockStyle.Top;
            this.Panel3.Location = new Point(0, 0);
            this.Panel3.Name = "_Panel3";
            this.Panel3.Size = new Size(799, 212);
            this.Panel3.TabIndex = 207;
            // 
            // btnDelete
            // 
            appearance12.FontData.Name = "Tahoma";
            appearance12.FontData.SizeInPoints = 7.75F;
            this.btnDelete.Appearance = appearance12;
            this.btnDelete.Location = new Point(367, 185);
            this.btnDelete.Name = "_btnDelete";
            this.btnDelete.Size = new Size(46, 21);
            this.btnDelete.TabIndex = 342;
            this.btnDelete.Text = "Delete";
            // 
            // btnNew
            // 
            appearance13.FontData.Name = "Tahoma";
            appearance13.FontData.SizeInPoints = 7.75F;
            this.btnNew.Appearance = appearance13;
            this.btnNew.Location = new Point(414, 185);
            this.btnNew.Name = "_btnNew";
            this.btnNew.Size = new Size(74, 21);
            this.btnNew.TabIndex = 341;
            this.btnNew.Text = "New Invoice";
            // 
            // UltraButton1
            // 
            appearance14.FontData.Name = "Tahoma";
            appearance14.FontData.SizeInPoints = 7.75F;
            this.UltraButton1.Appearance = appearance14;
            this.UltraButton1.Location = new Point(489, 185);
            this.UltraButton1.Name = "_UltraButton1";
            this.UltraButton1.Size = new Size(130, 21);
            this.UltraButton1.TabIndex = 340;
            this.UltraButton1.Text = "Print Selected Invoice(s)";
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = SystemColors.Control;
            this.UltraSplitter1.Dock = DockStyle.Top;
            this.UltraSplitter1.Location = new Point(0, 212);
            this.UltraSplitter1.Name = "_UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 212;
            this.UltraSplitter1.Size = new Size(799, 6);
            this.UltraSplitter1.TabIndex = 208;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "InvoiceContextMenu";
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new ToolBase[] { buttonTool1, buttonTool2, buttonTool3, buttonTool4 });
            buttonTool5.SharedPropsInternal.Caption = "Apply Credit";
            buttonTool6.SharedPropsInternal.Caption = "Delete Invoice";
            buttonTool7.SharedPropsInternal.Caption = "Apply Payment";
            popupMenuTool2.SharedPropsInternal.Caption = "PaymentContextMenu";
            popupMenuTool2.Tools.AddRange(new ToolBase[] { buttonTool8 });
            buttonTool9.SharedPropsInternal.Caption = "Delete Payment";
            buttonTool10.SharedPropsInternal.Caption = "Open / Edit";
            this.UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { popupMenuTool1, buttonTool5, buttonTool6, buttonTool7, popupMenuTool2, buttonTool9, buttonTool10 });
            // 
            // _ServiceTicketPayments_Toolbars_Dock_Area_Left
            // 
            this._ServiceTicketPayments_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            this._ServiceTicketPayments_Toolbars_Dock_Area_Left.Name = "__ServiceTicketPayments_Toolbars_Dock_Area_Left";
            this._ServiceTicketPayments_Toolbars_Dock_Area_Left.Size = new Size(0, 564);
            this._ServiceTicketPayments_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ServiceTicketPayments_Toolbars_Dock_Area_Right
            // 
            this._ServiceTicketPayments_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Right.Location = new Point(799, 0);
            this._ServiceTicketPayments_Toolbars_Dock_Area_Right.Name = "__ServiceTicketPayments_Toolbars_Dock_Area_Right";
            this._ServiceTicketPayments_Toolbars_Dock_Area_Right.Size = new Size(0, 564);
            this._ServiceTicketPayments_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ServiceTicketPayments_Toolbars_Dock_Area_Top
            // 
            this._ServiceTicketPayments_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._ServiceTicketPayments_Toolbars_Dock_Area_Top.Name = "__ServiceTicketPayments_Toolbars_Dock_Area_Top";
            this._ServiceTicketPayments_Toolbars_Dock_Area_Top.Size = new Size(799, 0);
            this._ServiceTicketPayments_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ServiceTicketPayments_Toolbars_Dock_Area_Bottom
            // 
            this._ServiceTicketPayments_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._ServiceTicketPayments_Toolbars_Dock_Area_Bottom.Location = new Point(0, 564);
            this._ServiceTicketPayments_Toolbars_Dock_Area_Bottom.Name = "__ServiceTicketPayments_Toolbars_Dock_Area_Bottom";
            this._ServiceTicketPayments_Toolbars_Dock_Area_Bottom.Size = new Size(799, 0);
            this._ServiceTicketPayments_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // ServiceTicketPayments
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.UltraSplitter1);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this._ServiceTicketPayments_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ServiceTicketPayments_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ServiceTicketPayments_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ServiceTicketPayments_Toolbars_Dock_Area_Top);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ServiceTicketPayments";
            this.Size = new Size(799, 564);
            this.Panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs two queries in turn on one connection. The first sums the ticket's invoices, tax
        /// and payments. The second reads the ticket itself, so uninvoiced value can be computed
        /// from both.
        /// </summary>
        private void LoadTotals()
        {
            SqlConnection openConnection = new SqlConnection(Functions.ADONet);
            SqlCommand InvoiceCommand = new SqlCommand("Select Sum(isnull(InvoiceAmount,0)), Sum(isnull(Tax,0)), Sum(isnull(TotalPayments,0)) from STPendingInvoicesView Where ServiceTicketID = " + serviceTicketID, openConnection);

            openConnection.Open();

            SqlDataReader dr = InvoiceCommand.ExecuteReader();
            decimal totalInvoice = 0;
            decimal totalPayments = 0;
            decimal tax = 0;
            // SUM over zero matching rows still returns one row of NULLs, so each null check
            // leaves its total at 0.
            if (dr.Read())
            {
                if (dr[0] != DBNull.Value)
                    totalInvoice = Convert.ToDecimal(dr[0]);
                if (dr[2] != DBNull.Value)
                    totalPayments = Convert.ToDecimal(dr[2]);
                if (dr[1] != DBNull.Value)
                    tax = Convert.ToDecimal(dr[1]);

                Label18.Text = Strings.FormatCurrency(totalInvoice + tax);
                // IIf evaluates both branches, so the division runs even when the test is true.
                // With zero invoice and tax, the double division gives NaN rather than an
                // exception, and "0%" is picked. The test looks only at the pre-tax amount.
                // Example: invoice 100, tax 8, payments 54 gives 54 / 108 = 0.5, rounded to 0.5,
                // times 100, shown as "50%".
                Label40.Text = Convert.ToString(Interaction.IIf(Conversions.ToDouble(Strings.FormatCurrency(totalInvoice)) == 0, "0%", Math.Round(Conversions.ToDouble(Strings.FormatCurrency(totalPayments, 2)) / Conversions.ToDouble(Strings.FormatCurrency(totalInvoice + tax)), 2) * 100 + "%"));
                Label10.Text = Strings.FormatCurrency(totalPayments);
                // Real balance is invoiced with tax minus payments: 108 − 54 shows $54.00.
                Label12.Text = Strings.FormatCurrency(totalInvoice + tax - totalPayments, 2);
            }

            dr.Close();

            // Reuses the open connection and command. The first reader must be closed first,
            // because a connection allows only one open reader by default.
            InvoiceCommand.CommandText = "LoadOneServiceTicket " + serviceTicketID;

            dr = InvoiceCommand.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                this.Label8.Text = this.serviceTicketID.ToString();
                this.Label2.Text = Convert.ToString(dr["ServiceTicketType"]);
                Label29.Text = Convert.ToString(dr["ServiceTicketStatus"]);
                Label16.Text = Strings.FormatCurrency(dr["sale"], 2);
                Label27.Text = Strings.FormatCurrency(Operators.AddObject(dr["sale"], dr["tax"]), 2);
                Label31.Text = Strings.FormatCurrency(dr["Tax"],2);
                // Ticket sale plus tax, compared with everything already invoiced including tax.
                Decimal totalAmount = Convert.ToDecimal(Operators.AddObject(dr["Sale"], dr["Tax"]));
                // Not yet invoiced: sale 200 and tax 16 give 216; minus 108 invoiced shows
                // $108.00.
                Label5.Text = Strings.FormatCurrency((totalAmount - (totalInvoice + tax)), 2);
            }
            
            dr.Close();
            openConnection.Close();

        }
        /// <summary>
        /// Public full reload, also called after deletions. It recomputes totals, creates the grid
        /// host only once, refetches both tables and rebinds. Adapter.Fill opens and closes the
        /// connection itself.
        /// </summary>
        public void StartMe()
        {
            LoadTotals();

            if (InvoiceCTL is null)
            {
                InvoiceCTL = new GridTemplate(null, "", DragRecordType.None);

                InvoiceCTL.Dock = DockStyle.Fill;
                Panel1.Controls.Add(InvoiceCTL);

                InvoiceGrid = InvoiceCTL.grid;
            }
            SqlConnection openConnection = new SqlConnection(Functions.ADONet);
            DataTable Invoices = new DataTable("Invoices");
            SqlDataAdapter Adapter = new SqlDataAdapter("Select * from STPendingInvoicesView where ServiceTicketID = " + serviceTicketID, openConnection);
            Adapter.Fill(Invoices);


            Adapter = new SqlDataAdapter("Select * from STPaymentsView where ServiceTicketID = " + serviceTicketID, openConnection);
            DataTable payments = new DataTable("Payments");
            Adapter.Fill(payments);

            DataSet chan = new DataSet("InvoicePayment");
            chan.Tables.Add(Invoices);
            chan.Tables.Add(payments);
            // The relation is created with constraints. This adds a unique constraint on the
            // invoices' ProjectPaymentID and a foreign key on payments, so a payment row with no
            // matching invoice row makes this line throw.
            chan.Relations.Add("InvoicePayments", Invoices.Columns["ProjectPaymentID"], payments.Columns["ProjectPaymentID"], true);
            InvoiceGrid.SetDataBinding(chan, "Invoices");
            InvoiceCTL.GridName = "ServiceTicket Payments v7";
        }

        /// <summary>
        /// The setter moves the DoubleClickRow and MouseUp handlers from the old grid to the new
        /// one. A grid therefore never keeps handlers after being replaced, and assigning the same
        /// grid again does not double them.
        /// </summary>
        internal virtual UltraGrid InvoiceGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _InvoiceGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_InvoiceGrid != null)
                {
                    _InvoiceGrid.DoubleClickRow -= InvoiceGrid_DoubleClickRow;
                    _InvoiceGrid.MouseUp -= InvoiceGrid_MouseUp;
                }

                _InvoiceGrid = value;
                if (_InvoiceGrid != null)
                {
                    _InvoiceGrid.DoubleClickRow += InvoiceGrid_DoubleClickRow;
                    _InvoiceGrid.MouseUp += InvoiceGrid_MouseUp;
                }
            }
        }

        /// <summary>
        /// Opens one ServiceTicketInvoice report per selected row, keyed by that row's
        /// ProjectPaymentID; does nothing when no row is selected.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (InvoiceGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow dr in InvoiceGrid.Selected.Rows)
                    subs.OpenReport("ServiceTicketInvoice",
                        Functions.UserID.ToString(), Convert.ToString(dr.Cells["ProjectPaymentID"].Value),
                        serviceTicketID.ToString(), string.Format("Invoice Service Ticket {0}", serviceTicketID), "Cust Invoice for Ticket " + serviceTicketID);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // An id of 0 opens the editor for a new invoice; this is passed so the editor can
            // refer back to this control.
            STInvoice newInvoice = new STInvoice(serviceTicketID, 0, CorpDivID, this);
            newInvoice.EndUserID = btLabel.EndUserID;
            subs.AddV7ToolWindow(newInvoice, "Add New Service Ticket Invoice");
        }

        /// <summary>
        /// Asks once for all selected rows. For each row it removes the invoice, its received
        /// payments and its accounting line items. It then takes the rows out of the grid directly
        /// and refreshes only the totals, rather than refetching through StartMe.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (InvoiceGrid.Selected.Rows.Count > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to delete the selected invoices?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    SqlCommand cmbDelete = new SqlCommand();
                    foreach (UltraGridRow dr in InvoiceGrid.Selected.Rows)
                    {
                        cmbDelete.CommandText = "Delete from projectPayments where projectpaymentid = " + dr.Cells["ProjectPaymentID"].Value;
                        subs.PerformUpdateQry(cmbDelete);
                        cmbDelete.CommandText = "DELETE FROM ProjectPaymentsReceived WHERE ProjectPaymentID = " + dr.Cells["ProjectPaymentID"].Value;
                        subs.PerformUpdateQry(cmbDelete);
                        cmbDelete.CommandText = "DELETE FROM AccountingInvoiceLineItems WHERE ProjectPaymentID = " + dr.Cells["ProjectPaymentID"].Value;
                        subs.PerformUpdateQry(cmbDelete);
                    }
                    // Rows leave the grid only after every delete command has been issued; the
                    // totals are reloaded afterwards.
                    InvoiceGrid.DeleteSelectedRows();
                    LoadTotals();
                    subs.OnInvoiceListChanged();
                    subs.OnPaymentListChanged();
                }
            }
        }

        /// <summary>
        /// Picks the editor by the band key of the double-clicked row; any other key does nothing.
        /// </summary>
        private void InvoiceGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            switch (e.Row.Band.Key ?? "")
            {
                case "Invoices":
                    STInvoice newInvoice = new STInvoice(Convert.ToInt32(e.Row.Cells["ProjectPaymentID"].Value), CorpDivID, this);
                    subs.AddV7ToolWindow(newInvoice, "Modify Service Ticket Invoice");
                    break;
                case "Payments":
                    // Payments need both the invoice id and their own ProjectPaymentReceivedID to
                    // open the existing received payment.
                    ProjectPayment newPayment = new ProjectPayment(Convert.ToInt32(e.Row.Cells["ProjectPaymentID"].Value), Convert.ToInt32(e.Row.Cells["ProjectPaymentReceivedID"].Value), serviceTicketID, CorpDivID, this);
                    subs.AddV7ToolWindow(newPayment, "View / Edit Received Payment");
                    newPayment.Button5.Text = "Update";
                    break;
            }
        }

        /// <summary>
        /// Acts only when InvoiceCTL reports no current column. It moves the active row to
        /// InvoiceCTL.currentRow and, if nothing is selected, selects it, because the tool handlers
        /// work on Selected.Rows.
        /// </summary>
        private void InvoiceGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (InvoiceCTL.currentColumn is null)
            {
                if (InvoiceCTL.currentRow != null)
                {
                    InvoiceGrid.ActiveRow = InvoiceCTL.currentRow;
                    if (InvoiceGrid.Selected.Rows.Count == 0)
                    {
                        try { InvoiceGrid.ActiveRow.Selected = true; }
                        catch
                        {
                            // just get rid of it
                            // not sure what is causing the error, but each time the error can be ignored
                        }
                    }
                }
                // Rows in a child band, where ParentBand is non-null, get the payment menu; root
                // invoice rows get the invoice menu.
                if (e.Button == MouseButtons.Right && InvoiceGrid.ActiveRow != null)
                {
                    if (InvoiceGrid.ActiveRow.Band.ParentBand != null)
                    {
                        UltraToolbarsManager1.SetContextMenuUltra(InvoiceGrid, "PaymentContextMenu");
                    }
                    else
                    {
                        UltraToolbarsManager1.SetContextMenuUltra(InvoiceGrid, "InvoiceContextMenu");
                    }
                }
            }
        }

        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {

            // Cases match the ButtonTool keys created in InitializeComponent; unknown keys fall to
            // default and do nothing.
            switch (e.Tool.Key ?? "")
            {
                case "Delete Payment":
                    // Makes the grid reload once, and only if at least one row was deleted;
                    // answering No to every prompt leaves the grid untouched.
                    bool paymentDeleted = false;
                    foreach (UltraGridRow dr in InvoiceGrid.Selected.Rows)
                    {

                        string whichType;

                        // IsCredit equal to 0 counts as a payment, and any other value as a
                        // credit; this only changes the prompt text.
                        if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(dr.Cells["IsCredit"].Value, 0, false)))
                            whichType = "Payment";
                        else whichType = "Credit";

                        // Each selected row gets its own prompt, and the grid is reloaded once
                        // after all rows are handled.
                        if (Interaction.MsgBox("Are you sure you want to delete this " + whichType + "?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                        {
                            SqlConnection openConnection = new SqlConnection(Functions.ADONet);
                            SqlCommand DeleteCommand = new SqlCommand();
                            DeleteCommand.Connection = openConnection;
                            openConnection.Open();
                            // Removes just this received payment, by its own id; the invoice row
                            // stays.
                            DeleteCommand.CommandText = "DELETE FROM ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = " + dr.Cells["ProjectPaymentReceivedID"].Value;
                            DeleteCommand.ExecuteNonQuery();
                            openConnection.Close();
                            paymentDeleted = true;

                        }
                    }
                    if (paymentDeleted)
                        StartMe();
                    break;
                case "Delete Invoice":
                    // One prompt covers all selected rows. The same three tables as btnDelete are
                    // cleared, but each row gets its own connection, and the grid is then fully
                    // refetched through StartMe.
                    if (Interaction.MsgBox("Are you sure you want to delete the selected Invoice(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                    {
                        foreach (UltraGridRow dr in InvoiceGrid.Selected.Rows)
                        {
                            SqlConnection openConnection = new SqlConnection(Functions.ADONet);
                            SqlCommand DeleteCommand = new SqlCommand("DELETE FROM ProjectPayments WHERE ProjectPaymentID = " + dr.Cells["ProjectPaymentID"].Value, openConnection);
                            openConnection.Open();
                            DeleteCommand.ExecuteNonQuery();
                            DeleteCommand.CommandText = "DELETE FROM ProjectPaymentsReceived WHERE ProjectPaymentID = " + dr.Cells["ProjectPaymentID"].Value;
                            DeleteCommand.ExecuteNonQuery();
                            DeleteCommand.CommandText = "DELETE FROM AccountingInvoiceLineItems WHERE ProjectPaymentID = " + dr.Cells["ProjectPaymentID"].Value;
                            DeleteCommand.ExecuteNonQuery();
                            openConnection.Close();
                        }

                        StartMe();
                        subs.OnInvoiceListChanged();
                        subs.OnPaymentListChanged();
                    }
                    break;
                case "Open / Edit":
                    // Opens one editor window per selected data row. Rows outside the "Invoices"
                    // band are treated as payments and must carry a ProjectPaymentReceivedID cell.
                    foreach (UltraGridRow dr in InvoiceGrid.Selected.Rows)
                    {
                        if (dr.IsDataRow)
                        {
                            if (dr.Band.Key == "Invoices")
                            {
                                STInvoice newInvoice = new STInvoice(Convert.ToInt32(dr.Cells["ProjectPaymentID"].Value), CorpDivID, this);
                                subs.AddV7ToolWindow(newInvoice, "Edit Service Ticket Invoice");
                                newInvoice.Button5.Text = "Update";
                            }
                            else
                            {
                                ProjectPayment paymentForm = new ProjectPayment(Convert.ToInt32(dr.Cells["ProjectPaymentID"].Value), Convert.ToInt32(dr.Cells["ProjectPaymentReceivedID"].Value), serviceTicketID, CorpDivID, this);
                                subs.AddV7ToolWindow(paymentForm, "View / Edit Received Payment");
                                paymentForm.Button5.Text = "Update";
                            }
                        }
                    }
                    break;
                case "Apply Credit":

                    // IsDataRow skips selected rows that carry no data, so each remaining invoice
                    // row gets its own credit window.
                    foreach (UltraGridRow dr in InvoiceGrid.Selected.Rows)
                    {
                        if (dr.IsDataRow)
                        {
                            STCredit newCredit = new STCredit((Convert.ToInt32(dr.Cells["ProjectPaymentID"].Value)), serviceTicketID, this);
                            subs.AddV7ToolWindow(newCredit, "Apply Service Ticket Credit");
                        }
                    }
                    break;
                case "Apply Payment":
                    foreach (UltraGridRow dr in InvoiceGrid.Selected.Rows)
                    {
                        if (dr != null)
                        {
                            // This constructor takes no received-payment id, so the window records
                            // a new payment against the row's invoice, dated now.
                            ProjectPayment payment = new ProjectPayment(Convert.ToInt32(dr.Cells["ProjectPaymentID"].Value), serviceTicketID,CorpDivID, this);
                            subs.AddV7ToolWindow(payment, "Apply A Received Payment");
                            payment.Button5.Text = "Save";
                            payment.AxAeEntrybox6.Value = DateTime.Now;
                            // RTrim lets a padded "Final" still match. The box is ticked only if
                            // it is shown and not already checked.
                            if (Strings.RTrim(Convert.ToString(dr.Cells["PaymentType"].Value))
                                        == "Final" && !payment.CheckBoxEx1.Checked
                                && payment.CheckBoxEx1.Visible)
                            {
                                payment.CheckBoxEx1.Checked = true;
                            }
                        }

                    }
                    break;
                default:
                    break;
            }
            

        }
    }
}
