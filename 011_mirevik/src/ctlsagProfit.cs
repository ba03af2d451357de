/*
 * Shows the profit picture for one service ticket, identified by the id passed to the constructor
 * and kept in STID for every query. The constructor builds the designer layout, puts five
 * GridTemplate grids and a ctlCostGrid into the tile panels, and then calls LoadProfit,
 * LoadInternalCostGrid and the costing grid's reload. LoadProfit reads one summary row to fill the
 * currency and percentage boxes. It then closes its connection and reloads the time sheet,
 * commission, expense and income grids. The Expenses option set switches the expense grid between
 * a category query and a vendor query. The print button opens a report window that takes the same
 * ticket id.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    [DesignerGenerated()]
    public class ctlsagProfit : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base.Dispose still runs even if disposing the component
            // container throws.
            try
            {
                // The container is disposed only on an explicit Dispose call, never from a
                // finalizer pass, and only when it is not null.
                if (disposing && components is object)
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
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Button3 = new Infragistics.Win.Misc.UltraButton();
            Button3.Click += new System.EventHandler(Button3_Click);
            AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox13 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            AxAeEntryBox11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            txtTotalCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            pnlTimeSheets = new Panel();
            UltraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            UltraTile4 = new Infragistics.Win.Misc.UltraTile();
            UltraTile1 = new Infragistics.Win.Misc.UltraTile();
            Panel3 = new Panel();
            pnlExpense = new Panel();
            UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            UltraOptionSet1.ValueChanged += new EventHandler(UltraOptionSet1_ValueChanged);
            UltraTile2 = new Infragistics.Win.Misc.UltraTile();
            pnlIncome = new Panel();
            UltraTile3 = new Infragistics.Win.Misc.UltraTile();
            pnlCommission = new Panel();
            UltraTile6 = new Infragistics.Win.Misc.UltraTile();
            pnlLaborCosting = new Panel();
            UltraTile5 = new Infragistics.Win.Misc.UltraTile();
            pnlInternalCostDetails = new Panel();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            txtProductCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            txtLaborCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            Panel2 = new Panel();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTilePanel1).BeginInit();
            UltraTilePanel1.SuspendLayout();
            UltraTile4.SuspendLayout();
            UltraTile1.SuspendLayout();
            Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraOptionSet1).BeginInit();
            UltraTile2.SuspendLayout();
            UltraTile3.SuspendLayout();
            UltraTile6.SuspendLayout();
            UltraTile5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProductCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLaborCost).BeginInit();
            Panel2.SuspendLayout();
            SuspendLayout();
            // 
            // Button3
            // 
            Button3.Font = new Font("Tahoma", 7.75f);
            Button3.Location = new Point(649, 104);
            Button3.Name = "Button3";
            Button3.ShowFocusRect = false;
            Button3.Size = new Size(81, 20);
            Button3.TabIndex = 292;
            Button3.TabStop = false;
            Button3.Text = "Print Profit Rpt";
            Button3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // AxAeEntryBox3
            // 
            AxAeEntryBox3.AutoSize = false;
            AxAeEntryBox3.Location = new Point(105, 12);
            AxAeEntryBox3.Name = "AxAeEntryBox3";
            AxAeEntryBox3.ReadOnly = true;
            AxAeEntryBox3.Size = new Size(105, 20);
            AxAeEntryBox3.TabIndex = 1221;
            AxAeEntryBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel4
            // 
            UltraLabel4.AutoSize = true;
            UltraLabel4.Location = new Point(454, 109);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new Size(68, 14);
            UltraLabel4.TabIndex = 1243;
            UltraLabel4.Text = "Profit Margin";
            UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // AxAeEntryBox13
            // 
            AxAeEntryBox13.AutoSize = false;
            AxAeEntryBox13.Location = new Point(536, 82);
            AxAeEntryBox13.Name = "AxAeEntryBox13";
            AxAeEntryBox13.ReadOnly = true;
            AxAeEntryBox13.Size = new Size(105, 20);
            AxAeEntryBox13.TabIndex = 1254;
            AxAeEntryBox13.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // AxAeEntryBox11
            // 
            Appearance1.TextHAlignAsString = "Right";
            AxAeEntryBox11.Appearance = Appearance1;
            AxAeEntryBox11.AutoSize = false;
            AxAeEntryBox11.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            AxAeEntryBox11.Font = new Font("Tahoma", 8.25f);
            AxAeEntryBox11.Location = new Point(536, 105);
            AxAeEntryBox11.Name = "AxAeEntryBox11";
            AxAeEntryBox11.ReadOnly = true;
            AxAeEntryBox11.ShowOverflowIndicator = false;
            AxAeEntryBox11.Size = new Size(105, 20);
            AxAeEntryBox11.TabIndex = 1242;
            AxAeEntryBox11.TabStop = false;
            AxAeEntryBox11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            AxAeEntryBox11.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel11
            // 
            UltraLabel11.AutoSize = true;
            UltraLabel11.Location = new Point(11, 63);
            UltraLabel11.Name = "UltraLabel11";
            UltraLabel11.Size = new Size(46, 14);
            UltraLabel11.TabIndex = 1227;
            UltraLabel11.Text = "Invoiced";
            UltraLabel11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // AxAeEntryBox7
            // 
            Appearance2.TextHAlignAsString = "Right";
            AxAeEntryBox7.Appearance = Appearance2;
            AxAeEntryBox7.AutoSize = false;
            AxAeEntryBox7.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            AxAeEntryBox7.Font = new Font("Tahoma", 8.25f);
            AxAeEntryBox7.Location = new Point(536, 36);
            AxAeEntryBox7.Name = "AxAeEntryBox7";
            AxAeEntryBox7.ReadOnly = true;
            AxAeEntryBox7.ShowOverflowIndicator = false;
            AxAeEntryBox7.Size = new Size(105, 20);
            AxAeEntryBox7.TabIndex = 1244;
            AxAeEntryBox7.TabStop = false;
            AxAeEntryBox7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            AxAeEntryBox7.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel10
            // 
            UltraLabel10.AutoSize = true;
            UltraLabel10.Location = new Point(454, 88);
            UltraLabel10.Name = "UltraLabel10";
            UltraLabel10.Size = new Size(31, 14);
            UltraLabel10.TabIndex = 1255;
            UltraLabel10.Text = "Profit";
            UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel3
            // 
            UltraLabel3.AutoSize = true;
            UltraLabel3.Font = new Font("Tahoma", 8.25f);
            UltraLabel3.Location = new Point(454, 62);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new Size(41, 15);
            UltraLabel3.TabIndex = 1241;
            UltraLabel3.Text = "% Cost";
            UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel9
            // 
            UltraLabel9.AutoSize = true;
            UltraLabel9.Location = new Point(11, 85);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new Size(62, 14);
            UltraLabel9.TabIndex = 1228;
            UltraLabel9.Text = "Pymts Rec.";
            UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel12
            // 
            UltraLabel12.AutoSize = true;
            UltraLabel12.Font = new Font("Tahoma", 8.25f);
            UltraLabel12.Location = new Point(454, 40);
            UltraLabel12.Name = "UltraLabel12";
            UltraLabel12.Size = new Size(40, 15);
            UltraLabel12.TabIndex = 1245;
            UltraLabel12.Text = "% Paid";
            UltraLabel12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // txtTotalCost
            // 
            txtTotalCost.AutoSize = false;
            txtTotalCost.Location = new Point(308, 81);
            txtTotalCost.Name = "txtTotalCost";
            txtTotalCost.ReadOnly = true;
            txtTotalCost.Size = new Size(115, 20);
            txtTotalCost.TabIndex = 1249;
            txtTotalCost.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // AxAeEntryBox9
            // 
            Appearance3.TextHAlignAsString = "Right";
            AxAeEntryBox9.Appearance = Appearance3;
            AxAeEntryBox9.AutoSize = false;
            AxAeEntryBox9.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            AxAeEntryBox9.Font = new Font("Tahoma", 8.25f);
            AxAeEntryBox9.Location = new Point(536, 59);
            AxAeEntryBox9.Name = "AxAeEntryBox9";
            AxAeEntryBox9.ReadOnly = true;
            AxAeEntryBox9.ShowOverflowIndicator = false;
            AxAeEntryBox9.Size = new Size(105, 20);
            AxAeEntryBox9.TabIndex = 1240;
            AxAeEntryBox9.TabStop = false;
            AxAeEntryBox9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            AxAeEntryBox9.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel8
            // 
            UltraLabel8.AutoSize = true;
            UltraLabel8.Location = new Point(11, 39);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new Size(23, 14);
            UltraLabel8.TabIndex = 1226;
            UltraLabel8.Text = "Tax";
            UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // TextBoxEx1
            // 
            TextBoxEx1.AutoSize = false;
            TextBoxEx1.Location = new Point(308, 58);
            TextBoxEx1.Name = "TextBoxEx1";
            TextBoxEx1.ReadOnly = true;
            TextBoxEx1.Size = new Size(115, 20);
            TextBoxEx1.TabIndex = 1248;
            TextBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = Color.Transparent;
            UltraSplitter1.Dock = DockStyle.Top;
            UltraSplitter1.Location = new Point(0, 134);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 158;
            UltraSplitter1.Size = new Size(800, 6);
            UltraSplitter1.TabIndex = 45;
            // 
            // UltraLabel6
            // 
            UltraLabel6.AutoSize = true;
            UltraLabel6.Location = new Point(222, 62);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new Size(77, 14);
            UltraLabel6.TabIndex = 1252;
            UltraLabel6.Text = "Inventory Cost";
            UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel14
            // 
            UltraLabel14.AutoSize = true;
            UltraLabel14.Font = new Font("Tahoma", 8.25f);
            UltraLabel14.Location = new Point(454, 17);
            UltraLabel14.Name = "UltraLabel14";
            UltraLabel14.Size = new Size(61, 15);
            UltraLabel14.TabIndex = 1239;
            UltraLabel14.Text = "% Invoiced";
            UltraLabel14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // pnlTimeSheets
            // 
            pnlTimeSheets.Location = new Point(0, 18);
            pnlTimeSheets.Name = "pnlTimeSheets";
            pnlTimeSheets.Size = new Size(253, 175);
            pnlTimeSheets.TabIndex = 0;
            // 
            // UltraTilePanel1
            // 
            UltraTilePanel1.Dock = DockStyle.Fill;
            UltraTilePanel1.Location = new Point(0, 134);
            UltraTilePanel1.Name = "UltraTilePanel1";
            UltraTilePanel1.NormalModeDimensions = new Size(3, 2);
            UltraTilePanel1.Size = new Size(800, 416);
            UltraTilePanel1.TabIndex = 43;
            UltraTilePanel1.Tiles.Add(UltraTile4);
            UltraTilePanel1.Tiles.Add(UltraTile1);
            UltraTilePanel1.Tiles.Add(UltraTile2);
            UltraTilePanel1.Tiles.Add(UltraTile3);
            UltraTilePanel1.Tiles.Add(UltraTile6);
            UltraTilePanel1.Tiles.Add(UltraTile5);
            // 
            // UltraTile4
            // 
            UltraTile4.Caption = "Time Sheet Details";
            UltraTile4.Control = pnlTimeSheets;
            UltraTile4.Controls.Add(pnlTimeSheets);
            UltraTile4.Name = "UltraTile4";
            UltraTile4.PositionInNormalMode = new Point(2, 0);
            UltraTile4.TabIndex = 3;
            // 
            // UltraTile1
            // 
            UltraTile1.Caption = "Expenses";
            UltraTile1.Control = Panel3;
            UltraTile1.Controls.Add(Panel3);
            UltraTile1.Name = "UltraTile1";
            UltraTile1.PositionInNormalMode = new Point(1, 0);
            UltraTile1.TabIndex = 5;
            // 
            // Panel3
            // 
            Panel3.Controls.Add(pnlExpense);
            Panel3.Controls.Add(UltraOptionSet1);
            Panel3.Location = new Point(0, 18);
            Panel3.Name = "Panel3";
            Panel3.Size = new Size(253, 175);
            Panel3.TabIndex = 125;
            // 
            // pnlExpense
            // 
            pnlExpense.Dock = DockStyle.Fill;
            pnlExpense.Location = new Point(0, 0);
            pnlExpense.Name = "pnlExpense";
            pnlExpense.Size = new Size(253, 155);
            pnlExpense.TabIndex = 4;
            // 
            // UltraOptionSet1
            // 
            UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            UltraOptionSet1.Dock = DockStyle.Bottom;
            UltraOptionSet1.ItemOrigin = new Point(6, 2);
            ValueListItem1.DataValue = "Vendor";
            ValueListItem1.DisplayText = "Expenses By Vendor";
            ValueListItem2.DataValue = "Category";
            ValueListItem2.DisplayText = "Expenses By Category";
            UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2 });
            UltraOptionSet1.ItemSpacingHorizontal = 12;
            UltraOptionSet1.Location = new Point(0, 155);
            UltraOptionSet1.Name = "UltraOptionSet1";
            UltraOptionSet1.Size = new Size(253, 20);
            UltraOptionSet1.TabIndex = 0;
            // 
            // UltraTile2
            // 
            UltraTile2.Caption = "Income";
            UltraTile2.Control = pnlIncome;
            UltraTile2.Controls.Add(pnlIncome);
            UltraTile2.Name = "UltraTile2";
            UltraTile2.PositionInNormalMode = new Point(0, 0);
            UltraTile2.TabIndex = 5;
            // 
            // pnlIncome
            // 
            pnlIncome.Location = new Point(0, 18);
            pnlIncome.Name = "pnlIncome";
            pnlIncome.Size = new Size(253, 175);
            pnlIncome.TabIndex = 0;
            // 
            // UltraTile3
            // 
            UltraTile3.Caption = "Commission";
            UltraTile3.Control = pnlCommission;
            UltraTile3.Controls.Add(pnlCommission);
            UltraTile3.Name = "UltraTile3";
            UltraTile3.PositionInNormalMode = new Point(1, 1);
            UltraTile3.TabIndex = 6;
            // 
            // pnlCommission
            // 
            pnlCommission.Location = new Point(0, 18);
            pnlCommission.Name = "pnlCommission";
            pnlCommission.Size = new Size(253, 175);
            pnlCommission.TabIndex = 2;
            // 
            // UltraTile6
            // 
            UltraTile6.Caption = "Labor Cost";
            UltraTile6.Control = pnlLaborCosting;
            UltraTile6.Controls.Add(pnlLaborCosting);
            UltraTile6.Name = "UltraTile6";
            UltraTile6.PositionInNormalMode = new Point(0, 1);
            UltraTile6.TabIndex = 7;
            // 
            // pnlLaborCosting
            // 
            pnlLaborCosting.Dock = DockStyle.Fill;
            pnlLaborCosting.Location = new Point(0, 18);
            pnlLaborCosting.Name = "pnlLaborCosting";
            pnlLaborCosting.Size = new Size(253, 175);
            pnlLaborCosting.TabIndex = 0;
            // 
            // UltraTile5
            // 
            UltraTile5.Caption = "Internal Cost Details";
            UltraTile5.Control = pnlInternalCostDetails;
            UltraTile5.Controls.Add(pnlInternalCostDetails);
            UltraTile5.Name = "UltraTile5";
            UltraTile5.PositionInNormalMode = new Point(2, 1);
            UltraTile5.TabIndex = 8;
            // 
            // pnlInternalCostDetails
            // 
            pnlInternalCostDetails.Location = new Point(0, 18);
            pnlInternalCostDetails.Name = "pnlInternalCostDetails";
            pnlInternalCostDetails.Size = new Size(253, 175);
            pnlInternalCostDetails.TabIndex = 1;
            // 
            // UltraLabel5
            // 
            UltraLabel5.AutoSize = true;
            UltraLabel5.Location = new Point(222, 85);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new Size(56, 14);
            UltraLabel5.TabIndex = 1253;
            UltraLabel5.Text = "Total Cost";
            UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // AxAeEntryBox6
            // 
            Appearance4.TextHAlignAsString = "Right";
            AxAeEntryBox6.Appearance = Appearance4;
            AxAeEntryBox6.AutoSize = false;
            AxAeEntryBox6.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            AxAeEntryBox6.Font = new Font("Tahoma", 8.25f);
            AxAeEntryBox6.Location = new Point(536, 13);
            AxAeEntryBox6.Name = "AxAeEntryBox6";
            AxAeEntryBox6.ReadOnly = true;
            AxAeEntryBox6.ShowOverflowIndicator = false;
            AxAeEntryBox6.Size = new Size(105, 20);
            AxAeEntryBox6.TabIndex = 1238;
            AxAeEntryBox6.TabStop = false;
            AxAeEntryBox6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            AxAeEntryBox6.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // AxAeEntryBox4
            // 
            AxAeEntryBox4.AutoSize = false;
            AxAeEntryBox4.Location = new Point(105, 35);
            AxAeEntryBox4.Name = "AxAeEntryBox4";
            AxAeEntryBox4.ReadOnly = true;
            AxAeEntryBox4.Size = new Size(105, 20);
            AxAeEntryBox4.TabIndex = 1222;
            AxAeEntryBox4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // AxAeEntryBox5
            // 
            AxAeEntryBox5.AutoSize = false;
            AxAeEntryBox5.Location = new Point(105, 58);
            AxAeEntryBox5.Name = "AxAeEntryBox5";
            AxAeEntryBox5.ReadOnly = true;
            AxAeEntryBox5.Size = new Size(105, 20);
            AxAeEntryBox5.TabIndex = 1223;
            AxAeEntryBox5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel7
            // 
            UltraLabel7.AutoSize = true;
            UltraLabel7.Location = new Point(11, 16);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new Size(56, 14);
            UltraLabel7.TabIndex = 1225;
            UltraLabel7.Text = "Sale Price";
            UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new Point(222, 39);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new Size(59, 14);
            UltraLabel2.TabIndex = 1251;
            UltraLabel2.Text = "Labor Cost";
            UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // txtProductCost
            // 
            txtProductCost.AutoSize = false;
            txtProductCost.Location = new Point(308, 12);
            txtProductCost.Name = "txtProductCost";
            txtProductCost.ReadOnly = true;
            txtProductCost.Size = new Size(115, 20);
            txtProductCost.TabIndex = 1246;
            txtProductCost.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // AxAeEntryBox8
            // 
            AxAeEntryBox8.AutoSize = false;
            AxAeEntryBox8.Location = new Point(105, 81);
            AxAeEntryBox8.Name = "AxAeEntryBox8";
            AxAeEntryBox8.ReadOnly = true;
            AxAeEntryBox8.Size = new Size(105, 20);
            AxAeEntryBox8.TabIndex = 1224;
            AxAeEntryBox8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // txtLaborCost
            // 
            txtLaborCost.AutoSize = false;
            txtLaborCost.Location = new Point(308, 35);
            txtLaborCost.Name = "txtLaborCost";
            txtLaborCost.ReadOnly = true;
            txtLaborCost.Size = new Size(115, 20);
            txtLaborCost.TabIndex = 1247;
            txtLaborCost.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new Point(222, 16);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(70, 14);
            UltraLabel1.TabIndex = 1250;
            UltraLabel1.Text = "Product Cost";
            UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // Panel2
            // 
            Panel2.Controls.Add(Button3);
            Panel2.Controls.Add(AxAeEntryBox3);
            Panel2.Controls.Add(UltraLabel4);
            Panel2.Controls.Add(AxAeEntryBox13);
            Panel2.Controls.Add(AxAeEntryBox11);
            Panel2.Controls.Add(UltraLabel11);
            Panel2.Controls.Add(AxAeEntryBox7);
            Panel2.Controls.Add(UltraLabel10);
            Panel2.Controls.Add(UltraLabel3);
            Panel2.Controls.Add(UltraLabel9);
            Panel2.Controls.Add(UltraLabel12);
            Panel2.Controls.Add(txtTotalCost);
            Panel2.Controls.Add(AxAeEntryBox9);
            Panel2.Controls.Add(UltraLabel8);
            Panel2.Controls.Add(UltraLabel6);
            Panel2.Controls.Add(TextBoxEx1);
            Panel2.Controls.Add(UltraLabel14);
            Panel2.Controls.Add(UltraLabel7);
            Panel2.Controls.Add(UltraLabel5);
            Panel2.Controls.Add(txtLaborCost);
            Panel2.Controls.Add(AxAeEntryBox6);
            Panel2.Controls.Add(AxAeEntryBox4);
            Panel2.Controls.Add(UltraLabel2);
            Panel2.Controls.Add(txtProductCost);
            Panel2.Controls.Add(AxAeEntryBox8);
            Panel2.Controls.Add(AxAeEntryBox5);
            Panel2.Controls.Add(UltraLabel1);
            Panel2.Dock = DockStyle.Top;
            Panel2.Location = new Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(800, 134);
            Panel2.TabIndex = 44;
            // 
            // ctlsagProfit
            // 
            AutoScaleDimensions = new SizeF(7.0f, 14.0f);
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(UltraSplitter1);
            Controls.Add(UltraTilePanel1);
            Controls.Add(Panel2);
            Name = "ctlsagProfit";
            Size = new Size(800, 550);
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTilePanel1).EndInit();
            UltraTilePanel1.ResumeLayout(false);
            UltraTile4.ResumeLayout(false);
            UltraTile1.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraOptionSet1).EndInit();
            UltraTile2.ResumeLayout(false);
            UltraTile3.ResumeLayout(false);
            UltraTile6.ResumeLayout(false);
            UltraTile5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProductCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLaborCost).EndInit();
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Each grid section keeps two references: the GridTemplate wrapper, which gets the
        /// GridName, and its inner UltraGrid, which the Load methods bind data to.
        /// </summary>
        private GridTemplate IncomeCTL;

        private UltraGrid _IncomeGrid;

        internal virtual UltraGrid IncomeGrid
        {
            // Synchronized on an instance accessor means get and set lock on this control
            // instance.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _IncomeGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _IncomeGrid = value;
            }
        }

        private GridTemplate ExpenseCTL;

        private UltraGrid _ExpenseGrid;

        internal virtual UltraGrid ExpenseGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ExpenseGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ExpenseGrid = value;
            }
        }

        private GridTemplate CommissionCTL;

        private UltraGrid _CommissionGrid;

        internal virtual UltraGrid CommissionGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CommissionGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CommissionGrid = value;
            }
        }

        public bool saveCheck = false;
        /// <summary>
        /// STID is set once in the constructor. Every query, stored procedure call and report in
        /// this class adds it as plain digits through ToString.
        /// </summary>
        private int STID;
        /// <summary>
        /// The labor cost tile is a ctlCostGrid created for the "Service Ticket" context with STID
        /// as its fifth argument. The constructor reloads it separately from LoadProfit.
        /// </summary>
        private ctlCostGrid Costing;
        internal Infragistics.Win.Misc.UltraButton Button3;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox13;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox11;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox7;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtTotalCost;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox9;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor TextBoxEx1;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        internal Panel pnlTimeSheets;
        internal Infragistics.Win.Misc.UltraTilePanel UltraTilePanel1;
        internal Infragistics.Win.Misc.UltraTile UltraTile4;
        internal Infragistics.Win.Misc.UltraTile UltraTile1;
        internal Panel Panel3;
        internal Panel pnlExpense;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1;
        internal Infragistics.Win.Misc.UltraTile UltraTile2;
        internal Panel pnlIncome;
        internal Infragistics.Win.Misc.UltraTile UltraTile3;
        internal Panel pnlCommission;
        internal Infragistics.Win.Misc.UltraTile UltraTile6;
        internal Panel pnlLaborCosting;
        internal Infragistics.Win.Misc.UltraTile UltraTile5;
        internal Panel pnlInternalCostDetails;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox6;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox4;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtProductCost;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox8;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtLaborCost;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Panel Panel2;
        private GridTemplate TimeSheetCTL;

        private UltraGrid _TimeSheetGrid;

        internal virtual UltraGrid TimeSheetGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TimeSheetGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TimeSheetGrid = value;
            }
        }

        private GridTemplate InternalCostCTL;

        private UltraGrid _InternalCostGrid;

        internal virtual UltraGrid InternalCostGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _InternalCostGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InternalCostGrid = value;
            }
        }

        public ctlsagProfit(int AGID)
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            STID = AGID;

            // The income, expense, commission and time sheet templates are all built with
            // DragRecordType.None. Only the internal cost template uses ActionItem.
            IncomeCTL = new GridTemplate(null, "", DragRecordType.None);
            IncomeCTL.Dock = DockStyle.Fill;
            pnlIncome.Controls.Add(IncomeCTL);
            // The inner grid is captured after the template is docked into its panel, so the Load
            // methods can bind to it directly.
            IncomeGrid = IncomeCTL.grid;

            ExpenseCTL = new GridTemplate(null, "", DragRecordType.None);
            ExpenseCTL.Dock = DockStyle.Fill;
            pnlExpense.Controls.Add(ExpenseCTL);
            ExpenseGrid = ExpenseCTL.grid;

            CommissionCTL = new GridTemplate(null, "", DragRecordType.None);
            CommissionCTL.Dock = DockStyle.Fill;
            pnlCommission.Controls.Add(CommissionCTL);
            CommissionGrid = CommissionCTL.grid;
            TimeSheetCTL = new GridTemplate(null, "", DragRecordType.None);
            TimeSheetCTL.Dock = DockStyle.Fill;
            pnlTimeSheets.Controls.Add(TimeSheetCTL);
            TimeSheetGrid = TimeSheetCTL.grid;
            InternalCostCTL = new GridTemplate(null, "", DragRecordType.ActionItem);
            InternalCostCTL.Dock = DockStyle.Fill;
            pnlInternalCostDetails.Controls.Add(InternalCostCTL);
            InternalCostGrid = InternalCostCTL.grid;

            Costing = new ctlCostGrid("Service Ticket", 0, 0, 0, STID, 0);
            Costing.Dock = DockStyle.Fill;
            pnlLaborCosting.Controls.Add(Costing);

            // ValueChanged is wired to LoadExpenseGrid, so this default also decides which expense
            // query runs, both now and when LoadProfit calls LoadExpenseGrid.
            UltraOptionSet1.Value = "Category";

            // LoadProfit fills the summary boxes and four of the grids. The internal cost grid and
            // the costing grid are loaded by their own calls after it.
            LoadProfit();
            LoadInternalCostGrid();
            Costing.ReloadCostingGrid();
        }

        public void LoadTimeSheetGrid()
        {
            // STID is an int, so the WHERE clause only ever receives digits. The grid is bound
            // first and its template is named afterwards.
            TimeSheetGrid.DataSource = subs.CreateDataTable("Select * from TimeSheetViewV7 where ServiceTicketID = " + STID.ToString());
            TimeSheetCTL.GridName = "Profit Time Sheet V7";
        }

        public void LoadInternalCostGrid()
        {
            InternalCostGrid.DataSource = subs.CreateDataTable("Select * from InternalCostViewV7 where ServiceTicketID = " + STID.ToString());
            InternalCostCTL.GridName = "Internal Cost V7 PNL";
        }

        public void LoadIncome()
        {
            // The text passed is a procedure name followed by the ticket id, for example
            // "LoadSTIncome3 42" for ticket 42.
            IncomeGrid.DataSource = subs.CreateDataTable("LoadSTIncome3 " + STID.ToString());
            IncomeCTL.GridName = "Profit Income V7";
        }

        public void LoadCommissions()
        {
            CommissionGrid.DataSource = subs.CreateDataTable("LoadSTCommPay " + STID.ToString());
            CommissionCTL.GridName = "Profit Commission V7";
        }

        /// <summary>
        /// Switching between "Expenses By Vendor" and "Expenses By Category" rebinds only the
        /// expense grid.
        /// </summary>
        private void UltraOptionSet1_ValueChanged(object sender, EventArgs e)
        {
            LoadExpenseGrid();
        }

        public void LoadProfit()
        {
            // This connection stays open while the summary row is read and is closed before the
            // grid loads at the end.
            var Company = new SqlConnection(Functions.ADONet);
            SqlCommand Command = new SqlCommand("", Company);
            Company.Open();

            Command.CommandText = "Select * from PNLServiceTicketV7 where ServiceTicketID = " + STID.ToString();
            SqlDataReader rs1 = Command.ExecuteReader();

            // Only the first row of the view is used. If there is no row for the ticket, every box
            // falls back to zero.
            if (rs1.Read())
            {
                {
                    AxAeEntryBox3.Value = Conversions.ToDecimal(rs1["Sale"]);
                    AxAeEntryBox5.Value = Conversions.ToDecimal(rs1["Invoices"]);
                    AxAeEntryBox8.Value = Conversions.ToDecimal(rs1["Payments"]);
                    AxAeEntryBox4.Value = Conversions.ToDecimal(rs1["Tax"]);
                    txtProductCost.Value = Conversions.ToDecimal(rs1["ProductCost"]);
                    txtLaborCost.Value = Conversions.ToDecimal(rs1["LaborCost"]);
                    // Total cost is product plus labor plus inventory cost, added late-bound
                    // because reader columns are objects. For example, 100 + 200 + 50 gives 350.
                    txtTotalCost.Value = Conversions.ToDecimal(Operators.AddObject(Operators.AddObject(rs1["ProductCost"], rs1["LaborCost"]), rs1["InventoryCost"]));
                    // Profit is Sale minus total cost minus Tax. With Sale 1000, Tax 80 and total
                    // cost 350, profit is 570.
                    AxAeEntryBox13.Value = Conversions.ToDecimal(Operators.SubtractObject(Operators.SubtractObject(rs1["Sale"], txtTotalCost.Value), rs1["Tax"]));
                    TextBoxEx1.Value = Conversions.ToDecimal(rs1["InventoryCost"]);

                    // The percentages are computed only when Sale is greater than zero, because
                    // Sale is the divisor of the paid and invoiced ratios.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rs1["Sale"], 0, false)))
                    {
                        // Percent paid is Payments / Sale * 100, rounded to two places. For
                        // example, 500 of 1000 gives 50.
                        AxAeEntryBox7.Value = Math.Round(AxAeEntryBox8.Value / AxAeEntryBox3.Value * 100, 2);
                        AxAeEntryBox6.Value = Math.Round(AxAeEntryBox5.Value / AxAeEntryBox3.Value * 100, 2);
                        // Percent cost uses the sale minus tax as its base. With the numbers
                        // above, 350 / (1000 - 80) * 100 rounds to 38.04.
                        AxAeEntryBox9.Value = Math.Round(txtTotalCost.Value / (AxAeEntryBox3.Value - AxAeEntryBox4.Value) * 100, 2);
                    }
                    else
                    {
                        // When a row exists but Sale is zero or negative, the four percentage
                        // boxes show the text "0", including the margin box.
                        AxAeEntryBox7.Value = Conversions.ToString(0);
                        AxAeEntryBox6.Value = Conversions.ToString(0);
                        AxAeEntryBox9.Value = Conversions.ToString(0);
                        AxAeEntryBox11.Value = Conversions.ToString(0);
                    }
                }
            }
            else
            {
                // With no summary row, every currency box gets 0m and every percentage box gets 0.
                AxAeEntryBox3.Value = 0m;
                AxAeEntryBox5.Value = 0m;
                AxAeEntryBox8.Value = 0m;
                AxAeEntryBox4.Value = 0m;
                txtProductCost.Value = 0m;
                txtLaborCost.Value = 0m;
                txtTotalCost.Value = 0m;
                AxAeEntryBox13.Value = 0m;
                TextBoxEx1.Value = 0m;
                AxAeEntryBox7.Value = 0;
                AxAeEntryBox6.Value = 0;
                AxAeEntryBox9.Value = 0;
                AxAeEntryBox11.Value = 0;
            }

            rs1.Close();
            // Profit margin is computed after the reader is closed, from the values already in the
            // boxes. Only a positive sale overwrites the "0" set above: 570 / (1000 - 80) * 100
            // rounds to 61.96.
            if (AxAeEntryBox3.Value > 0m)
            {
                AxAeEntryBox11.Value = Math.Round(AxAeEntryBox13.Value / (AxAeEntryBox3.Value - AxAeEntryBox4.Value) * 100, 2);
            }

            Company.Close();
            // The four grid loads run after the summary connection is closed. Each one gets its
            // data through subs.CreateDataTable rather than this connection.
            LoadTimeSheetGrid();
            LoadCommissions();
            LoadExpenseGrid();
            LoadIncome();
        }

        public void LoadExpenseGrid()
        {
            // Only an exact "Category" value picks the category procedure. "Vendor" or any other
            // value runs the vendor procedure.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Category", false)))
            {
                ExpenseGrid.DataSource = subs.CreateDataTable("LoadSTExpensesByPartsCategory " + STID.ToString());
            }
            else
            {
                ExpenseGrid.DataSource = subs.CreateDataTable("LoadSTExpensesByVendor " + STID.ToString());
            }

            // The template name is chosen by the same test, so the grid name always matches the
            // procedure that was bound.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Category", false)))
            {
                ExpenseCTL.GridName = "Profit Expense Category V7";
            }
            else
            {
                ExpenseCTL.GridName = "Profit Expense Vendor V7";
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // When subs.CrystalReportRetired returns true, the handler stops before it creates a
            // form or opens a connection.
            if (subs.CrystalReportRetired())
                return;
            var frmReport = new frmReport();
            frmReport.Initialize();
            var QBfiles = new SqlConnection(Functions.ADONet);
            SqlCommand Command = new SqlCommand("", QBfiles);
            QBfiles.Open();
            Command.CommandText = "Select count(QBFileID) from QBCompanyFiles";
            // If the QBCompanyFiles table has at least one row, the "FinalSTProfitQB" report runs;
            // otherwise "FinalSTProfit" runs. Both receive the current user id and the ticket id.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Command.ExecuteScalar(), 0, false)))
            {
                frmReport.RunReport2("FinalSTProfitQB", Functions.UserID.ToString(), null, STID.ToString(), default, default);
            }
            else
            {
                frmReport.RunReport2("FinalSTProfit", Functions.UserID.ToString(), null, STID.ToString(), default, default);
            }

            // The window is labelled with the ticket number and then shown as a new MDI child. The
            // connection is closed only after that.
            frmReport.AccessibleDescription = "Service Ticket Profit Report for Ticket " + STID.ToString();
            subs.AddNewMDIWindow(frmReport);
            QBfiles.Close();
        }
    }
}
