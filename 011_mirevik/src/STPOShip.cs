/*
 * Shows the purchase orders of one service ticket and, for the order picked in the top grid, its
 * details, acknowledgements and vendor invoices, letting users with the right permissions edit
 * totals and add or delete rows. The constructor builds three GridTemplate grids inside the group
 * boxes, then sets ServiceTicketID, which fills the order grid. Picking an order row assigns POID,
 * whose setter clears the detail fields, sets which controls are enabled from the user's rights,
 * reads the order row, then loads invoices and acknowledgements. Buttons open tool windows or run
 * SQL, and invoice deletes recompute the stored actual totals before reading them back. Splitter
 * positions go to per-user settings on each drag and are restored on Load, while a static
 * acknowledgement event subscription lasts until the handle is destroyed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Keeps the current order in _POID and the ticket in STID; each database call opens its own
    /// SqlConnection rather than sharing one.
    /// </summary>
    public class STPOShip : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call, so managed children are
            // released there and not during finalization.
            if (disposing)
            {
                // InitializeComponent never assigns components, so this check is what keeps
                // Dispose from dereferencing null.
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            // The base call must run in both paths so the control's window handle and child
            // controls are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for designer components; it stays null here because no component added by
        /// InitializeComponent uses it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            _UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            _Button3 = new Infragistics.Win.Misc.UltraButton();
            _Button3.Click += new EventHandler(Button3_Click);
            _pnlnvoices = new System.Windows.Forms.Panel();
            _UltraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            _Button2 = new Infragistics.Win.Misc.UltraButton();
            _Button2.Click += new EventHandler(Button2_Click);
            _pnlAck = new System.Windows.Forms.Panel();
            _UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            _Button5 = new Infragistics.Win.Misc.UltraButton();
            _Button5.Click += new System.EventHandler(Button5_Click);
            _Button4 = new Infragistics.Win.Misc.UltraButton();
            _Button4.Click += new System.EventHandler(Button4_Click);
            _UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            _UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            _pnlPOInfo = new System.Windows.Forms.Panel();
            _AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _AxAeEntryBox12 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            _Button1 = new Infragistics.Win.Misc.UltraButton();
            _Button1.Click += new System.EventHandler(Button1_Click);
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox15 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox16 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _AxAeEntryBox16.Leave += new System.EventHandler(AxAeEntryBox16_Leave);
            _CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox14 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox13 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _pnlTop = new System.Windows.Forms.Panel();
            _UltraSplitter4 = new Infragistics.Win.Misc.UltraSplitter();
            _UltraSplitter4.SplitterDragCompleted += new Infragistics.Win.Misc.SplitterDragCompletedEventHandler(UltraSplitter4_SplitterDragCompleted);
            _UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            _UltraSplitter1.SplitterDragCompleted += new Infragistics.Win.Misc.SplitterDragCompletedEventHandler(UltraSplitter1_SplitterDragCompleted);
            _pnlBottom = new System.Windows.Forms.Panel();
            _UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            _UltraSplitter2.SplitterDragCompleted += new Infragistics.Win.Misc.SplitterDragCompletedEventHandler(UltraSplitter2_SplitterDragCompleted);
            ((System.ComponentModel.ISupportInitialize)_UltraGroupBox1).BeginInit();
            this._pnlnvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_UltraGroupBox3).BeginInit();
            this._pnlAck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_UltraGroupBox2).BeginInit();
            this._pnlPOInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox6).BeginInit();
            this._pnlTop.SuspendLayout();
            this._pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // _UltraGroupBox1
            // 
            this._UltraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this._UltraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this._UltraGroupBox1.Name = "_UltraGroupBox1";
            this._UltraGroupBox1.Size = new System.Drawing.Size(507, 290);
            this._UltraGroupBox1.TabIndex = 68;
            this._UltraGroupBox1.Text = "Purchase Orders";
            // 
            // _Button3
            // 
            this._Button3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            Appearance1.Image = global::mirevik.My.Resources.Resources.Delete_16x16;
            this._Button3.Appearance = Appearance1;
            this._Button3.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this._Button3.Location = new System.Drawing.Point(275, 225);
            this._Button3.Name = "_Button3";
            this._Button3.ShowFocusRect = false;
            this._Button3.Size = new System.Drawing.Size(93, 21);
            this._Button3.TabIndex = 314;
            this._Button3.Text = "Delete Invoice";

            // 
            // _pnlnvoices
            // 
            this._pnlnvoices.Controls.Add(_UltraGroupBox3);
            this._pnlnvoices.Controls.Add(_Button3);
            this._pnlnvoices.Controls.Add(_Button2);
            this._pnlnvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlnvoices.Location = new System.Drawing.Point(372, 0);
            this._pnlnvoices.Name = "_pnlnvoices";
            this._pnlnvoices.Size = new System.Drawing.Size(459, 250);
            this._pnlnvoices.TabIndex = 327;
            // 
            // _UltraGroupBox3
            // 
            this._UltraGroupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._UltraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this._UltraGroupBox3.Location = new System.Drawing.Point(3, 3);
            this._UltraGroupBox3.Name = "_UltraGroupBox3";
            this._UltraGroupBox3.Size = new System.Drawing.Size(452, 217);
            this._UltraGroupBox3.TabIndex = 271;
            this._UltraGroupBox3.Text = "Vendor Invoices";
            //             
            // _Button2
            // 
            this._Button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            Appearance2.Image = global::mirevik.My.Resources.Resources.Add_16x16;
            _Button2.Appearance = Appearance2;
            this._Button2.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this._Button2.Location = new System.Drawing.Point(369, 225);
            this._Button2.Name = "_Button2";
            this._Button2.ShowFocusRect = false;
            this._Button2.Size = new System.Drawing.Size(86, 21);
            this._Button2.TabIndex = 313;
            this._Button2.Text = "Add Invoice";
            // 
            // _pnlAck
            // 
            this._pnlAck.Controls.Add(_UltraGroupBox2);
            this._pnlAck.Controls.Add(_Button5);
            this._pnlAck.Controls.Add(_Button4);
            this._pnlAck.Controls.Add(_UltraButton1);
            this._pnlAck.Dock = System.Windows.Forms.DockStyle.Left;
            this._pnlAck.Location = new System.Drawing.Point(0, 0);
            this._pnlAck.Name = "_pnlAck";
            this._pnlAck.Size = new System.Drawing.Size(366, 250);
            this._pnlAck.TabIndex = 324;
            // 
            // _UltraGroupBox2
            // 
            this._UltraGroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this._UltraGroupBox2.Location = new System.Drawing.Point(3, 3);
            this._UltraGroupBox2.Name = "_UltraGroupBox2";
            this._UltraGroupBox2.Size = new System.Drawing.Size(360, 217);
            this._UltraGroupBox2.TabIndex = 69;
            this._UltraGroupBox2.Text = "Acknowledgements";
            // 
            // _Button5
            // 
            this._Button5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            Appearance3.Image = global::mirevik.My.Resources.Resources.Add_16x16;
            _Button5.Appearance = Appearance3;
            this._Button5.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this._Button5.Location = new System.Drawing.Point(230, 225);
            this._Button5.Name = "_Button5";
            this._Button5.ShowFocusRect = false;
            this._Button5.Size = new System.Drawing.Size(133, 21);
            this._Button5.TabIndex = 311;
            this._Button5.Text = "Add Acknowledgement";
            // 
            // _Button4
            // 
            this._Button4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            Appearance4.Image = global::mirevik.My.Resources.Resources.Delete_16x16;
            _Button4.Appearance = Appearance4;
            this._Button4.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this._Button4.Location = new System.Drawing.Point(82, 225);
            this._Button4.Name = "_Button4";
            this._Button4.ShowFocusRect = false;
            this._Button4.Size = new System.Drawing.Size(146, 21);
            this._Button4.TabIndex = 312;
            this._Button4.Text = "Delete Acknowledgement";
            // 
            // _UltraButton1
            // 
            this._UltraButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._UltraButton1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this._UltraButton1.Location = new System.Drawing.Point(40, 225);
            this._UltraButton1.Name = "_UltraButton1";
            this._UltraButton1.ShowFocusRect = false;
            this._UltraButton1.Size = new System.Drawing.Size(40, 21);
            this._UltraButton1.TabIndex = 316;
            this._UltraButton1.Text = "Track";
            // 
            // _pnlPOInfo
            // 
            this._pnlPOInfo.AutoScroll = true;
            this._pnlPOInfo.Controls.Add(_AxAeEntryBox3);
            this._pnlPOInfo.Controls.Add(_AxAeEntryBox12);
            this._pnlPOInfo.Controls.Add(_UltraLabel8);
            this._pnlPOInfo.Controls.Add(_Button1);
            this._pnlPOInfo.Controls.Add(_UltraLabel7);
            this._pnlPOInfo.Controls.Add(_AxAeEntryBox15);
            this._pnlPOInfo.Controls.Add(_UltraLabel9);
            this._pnlPOInfo.Controls.Add(_UltraLabel6);
            this._pnlPOInfo.Controls.Add(_AxAeEntryBox16);
            this._pnlPOInfo.Controls.Add(_CheckBox1);
            this._pnlPOInfo.Controls.Add(_UltraLabel5);
            this._pnlPOInfo.Controls.Add(_AxAeEntryBox14);
            this._pnlPOInfo.Controls.Add(_AxAeEntryBox7);
            this._pnlPOInfo.Controls.Add(_UltraLabel4);
            this._pnlPOInfo.Controls.Add(_AxAeEntryBox13);
            this._pnlPOInfo.Controls.Add(_AxAeEntryBox4);
            this._pnlPOInfo.Controls.Add(_UltraLabel1);
            this._pnlPOInfo.Controls.Add(_UltraLabel3);
            this._pnlPOInfo.Controls.Add(_AxAeEntryBox6);
            this._pnlPOInfo.Controls.Add(_UltraLabel2);
            this._pnlPOInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this._pnlPOInfo.Location = new System.Drawing.Point(513, 0);
            this._pnlPOInfo.Name = "_pnlPOInfo";
            this._pnlPOInfo.Size = new System.Drawing.Size(318, 290);
            this._pnlPOInfo.TabIndex = 323;
            // 
            // _AxAeEntryBox3
            // 
            this._AxAeEntryBox3.AutoSize = false;
            this._AxAeEntryBox3.Location = new System.Drawing.Point(117, 5);
            this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
            this._AxAeEntryBox3.Size = new System.Drawing.Size(171, 22);
            this._AxAeEntryBox3.TabIndex = 249;
            // 
            // _AxAeEntryBox12
            // 
            this._AxAeEntryBox12.AutoSize = false;
            this._AxAeEntryBox12.Location = new System.Drawing.Point(117, 205);
            this._AxAeEntryBox12.Name = "_AxAeEntryBox12";
            this._AxAeEntryBox12.Size = new System.Drawing.Size(115, 22);
            this._AxAeEntryBox12.TabIndex = 321;
            // 
            // _UltraLabel8
            // 
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.Location = new System.Drawing.Point(7, 184);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(55, 17);
            this._UltraLabel8.TabIndex = 266;
            this._UltraLabel8.Text = "Actual Tax";
            // 
            // _Button1
            // 
            this._Button1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this._Button1.Location = new System.Drawing.Point(117, 260);
            this._Button1.Name = "_Button1";
            this._Button1.ShowFocusRect = false;
            this._Button1.Size = new System.Drawing.Size(115, 21);
            this._Button1.TabIndex = 315;
            this._Button1.Text = "Update Purchase Order";
            // 
            // _UltraLabel7
            // 
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(7, 159);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(63, 17);
            this._UltraLabel7.TabIndex = 264;
            this._UltraLabel7.Text = "Actual Total";
            // 
            // _AxAeEntryBox15
            // 
            this._AxAeEntryBox15.AutoSize = false;
            this._AxAeEntryBox15.Location = new System.Drawing.Point(117, 180);
            this._AxAeEntryBox15.Name = "_AxAeEntryBox15";
            this._AxAeEntryBox15.Size = new System.Drawing.Size(115, 22);
            this._AxAeEntryBox15.TabIndex = 320;
            // 
            // _UltraLabel9
            // 
            this._UltraLabel9.AutoSize = true;
            this._UltraLabel9.Location = new System.Drawing.Point(7, 210);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(65, 17);
            this._UltraLabel9.TabIndex = 268;
            this._UltraLabel9.Text = "Comm. Cost";
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(7, 134);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(73, 17);
            this._UltraLabel6.TabIndex = 262;
            this._UltraLabel6.Text = "Estimated Tax";
            // 
            // _AxAeEntryBox16
            // 
            this._AxAeEntryBox16.AutoSize = false;
            this._AxAeEntryBox16.Location = new System.Drawing.Point(117, 155);
            this._AxAeEntryBox16.Name = "_AxAeEntryBox16";
            this._AxAeEntryBox16.Size = new System.Drawing.Size(115, 22);
            this._AxAeEntryBox16.TabIndex = 319;
            // 
            // _CheckBox1
            // 
            Appearance7.FontData.Name = "Tahoma";
            Appearance7.FontData.SizeInPoints = 7.75f;
            this._CheckBox1.Appearance = Appearance7;
            this._CheckBox1.Location = new System.Drawing.Point(117, 233);
            this._CheckBox1.Name = "_CheckBox1";
            this._CheckBox1.Size = new System.Drawing.Size(130, 21);
            this._CheckBox1.TabIndex = 270;
            this._CheckBox1.Text = "Apply To Commissions";
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(7, 109);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(81, 17);
            this._UltraLabel5.TabIndex = 258;
            this._UltraLabel5.Text = "Estimated Total";
            // 
            // _AxAeEntryBox14
            // 
            this._AxAeEntryBox14.AutoSize = false;
            this._AxAeEntryBox14.Location = new System.Drawing.Point(117, 130);
            this._AxAeEntryBox14.Name = "_AxAeEntryBox14";
            this._AxAeEntryBox14.Size = new System.Drawing.Size(115, 22);
            this._AxAeEntryBox14.TabIndex = 318;
            // 
            // _AxAeEntryBox7
            // 
            this._AxAeEntryBox7.AutoSize = false;
            this._AxAeEntryBox7.Location = new System.Drawing.Point(117, 80);
            this._AxAeEntryBox7.Name = "_AxAeEntryBox7";
            this._AxAeEntryBox7.Size = new System.Drawing.Size(171, 22);
            this._AxAeEntryBox7.TabIndex = 257;
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(7, 84);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(41, 17);
            this._UltraLabel4.TabIndex = 256;
            this._UltraLabel4.Text = "Vendor";
            // 
            // _AxAeEntryBox13
            // 
            this._AxAeEntryBox13.AutoSize = false;
            this._AxAeEntryBox13.Location = new System.Drawing.Point(117, 105);
            this._AxAeEntryBox13.Name = "_AxAeEntryBox13";
            this._AxAeEntryBox13.Size = new System.Drawing.Size(115, 22);
            this._AxAeEntryBox13.TabIndex = 317;
            // 
            // _AxAeEntryBox4
            // 
            this._AxAeEntryBox4.AutoSize = false;
            this._AxAeEntryBox4.Location = new System.Drawing.Point(117, 55);
            this._AxAeEntryBox4.Name = "_AxAeEntryBox4";
            this._AxAeEntryBox4.Size = new System.Drawing.Size(171, 22);
            this._AxAeEntryBox4.TabIndex = 255;
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(7, 9);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(61, 17);
            this._UltraLabel1.TabIndex = 250;
            this._UltraLabel1.Text = "Ticket Type";
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(7, 59);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(77, 17);
            this._UltraLabel3.TabIndex = 254;
            this._UltraLabel3.Text = "Parts Category";
            // 
            // _AxAeEntryBox6
            // 
            this._AxAeEntryBox6.AutoSize = false;
            this._AxAeEntryBox6.Location = new System.Drawing.Point(117, 30);
            this._AxAeEntryBox6.Name = "_AxAeEntryBox6";
            this._AxAeEntryBox6.Size = new System.Drawing.Size(171, 22);
            this._AxAeEntryBox6.TabIndex = 253;
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(7, 34);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(35, 17);
            this._UltraLabel2.TabIndex = 252;
            this._UltraLabel2.Text = "Status";
            // 
            // _pnlTop
            // 
            this._pnlTop.Controls.Add(_UltraGroupBox1);
            this._pnlTop.Controls.Add(_UltraSplitter4);
            this._pnlTop.Controls.Add(_pnlPOInfo);
            this._pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._pnlTop.Location = new System.Drawing.Point(0, 0);
            this._pnlTop.Name = "_pnlTop";
            this._pnlTop.Size = new System.Drawing.Size(831, 290);
            this._pnlTop.TabIndex = 324;
            // 
            // _UltraSplitter4
            // 
            this._UltraSplitter4.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter4.Dock = System.Windows.Forms.DockStyle.Right;
            this._UltraSplitter4.Location = new System.Drawing.Point(507, 0);
            this._UltraSplitter4.Name = "_UltraSplitter4";
            this._UltraSplitter4.RestoreExtent = 318;
            this._UltraSplitter4.Size = new System.Drawing.Size(6, 290);
            this._UltraSplitter4.TabIndex = 324;
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 290);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 169;
            this._UltraSplitter1.Size = new System.Drawing.Size(831, 6);
            this._UltraSplitter1.TabIndex = 325;
            // 
            // _pnlBottom
            // 
            this._pnlBottom.Controls.Add(_pnlnvoices);
            this._pnlBottom.Controls.Add(_UltraSplitter2);
            this._pnlBottom.Controls.Add(_pnlAck);
            this._pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlBottom.Location = new System.Drawing.Point(0, 296);
            this._pnlBottom.Name = "_pnlBottom";
            this._pnlBottom.Size = new System.Drawing.Size(831, 250);
            this._pnlBottom.TabIndex = 326;
            // 
            // _UltraSplitter2
            // 
            this._UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter2.Location = new System.Drawing.Point(366, 0);
            this._UltraSplitter2.Name = "_UltraSplitter2";
            this._UltraSplitter2.RestoreExtent = 366;
            this._UltraSplitter2.Size = new System.Drawing.Size(6, 250);
            this._UltraSplitter2.TabIndex = 326;
            
            // 
            // STPOShip
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(_pnlBottom);
            this.Controls.Add(_UltraSplitter1);
            this.Controls.Add(_pnlTop);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "STPOShip";
            this.Size = new System.Drawing.Size(831, 546);
            ((System.ComponentModel.ISupportInitialize)_UltraGroupBox1).EndInit();
            this._pnlnvoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_UltraGroupBox3).EndInit();
            this._pnlAck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_UltraGroupBox2).EndInit();
            this._pnlPOInfo.ResumeLayout(false);
            this._pnlPOInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox15).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox16).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox14).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox6).EndInit();
            this._pnlTop.ResumeLayout(false);
            this._pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox1;

        /// <summary>
        /// MethodImplOptions.Synchronized takes a lock on this instance for each get and set; these
        /// wrapper properties are how the rest of the class reaches the designer fields.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraGroupBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraGroupBox1 = value; }
        }

        private Infragistics.Win.Misc.UltraButton _Button3;

        /// <summary>
        /// InitializeComponent writes the field and attaches Click itself, so this setter's
        /// detach-then-attach runs only when code later assigns the property, keeping one Click
        /// subscription on whichever button is current.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Button3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= Button3_Click;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }

        private System.Windows.Forms.Panel _pnlnvoices;

        internal virtual System.Windows.Forms.Panel pnlnvoices
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _pnlnvoices; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlnvoices = value; }
        }

        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox3;

        internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraGroupBox3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraGroupBox3 = value; }
        }

        private Infragistics.Win.Misc.UltraButton _Button2;

        /// <summary>
        /// Same handler-moving setter as Button3: the old button loses Button2_Click before the new
        /// one gains it, so swapping buttons never leaves two subscriptions.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        private System.Windows.Forms.Panel _pnlAck;

        internal virtual System.Windows.Forms.Panel pnlAck
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _pnlAck; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlAck = value; }
        }

        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox2;

        internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraGroupBox2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraGroupBox2 = value; }
        }

        private Infragistics.Win.Misc.UltraButton _Button5;

        /// <summary>
        /// Button5's enabled state also drives AckGrid.Enabled and Button4.Enabled, so it acts as
        /// the acknowledgement permission flag for the panel.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Button5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button5 != null)
                {
                    _Button5.Click -= Button5_Click;
                }
                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += Button5_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button4;

        internal virtual Infragistics.Win.Misc.UltraButton Button4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Button4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button4 != null)
                {
                    _Button4.Click -= Button4_Click;
                }
                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += Button4_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraButton _UltraButton1;

        /// <summary>
        /// Opens carrier tracking for the active acknowledgement row; it has no enabled-state logic
        /// of its own.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraButton1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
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

        private System.Windows.Forms.Panel _pnlPOInfo;

        internal virtual System.Windows.Forms.Panel pnlPOInfo
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _pnlPOInfo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlPOInfo = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox3;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox3 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox12;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox12; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox12 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel8 = value; }
        }

        private Infragistics.Win.Misc.UltraButton _Button1;

        /// <summary>
        /// The Update Purchase Order button; its enabled state is set in the POID setter and
        /// cleared after a save.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel7 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox15;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox15; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox15 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel9; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel9 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel6 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox16;

        /// <summary>
        /// Leave on this actual-total editor triggers UpdateCommissionCost, so the commission cost
        /// is recomputed when focus moves off it.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox16
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox16; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox16 != null)
                {
                    _AxAeEntryBox16.Leave -= AxAeEntryBox16_Leave;
                }
                _AxAeEntryBox16 = value;
                if (_AxAeEntryBox16 != null)
                {
                    _AxAeEntryBox16.Leave += AxAeEntryBox16_Leave;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _CheckBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CheckBox1 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel5 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox14;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox14; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox14 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox7;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox7 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel4 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox13;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox13; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox13 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox4;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox4 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel1 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel3 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox6;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox6 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel2 = value; }
        }

        #region Declarations

        /// <summary>
        /// Division passed from the constructor to every POInvoice form opened from this panel.
        /// </summary>
        int CorporateDivisionID;
        /// <summary>
        /// Wrapper control for the order grid; it is passed with POGrid to subs.ListPurchaseOrders
        /// whenever the ticket changes.
        /// </summary>
        GridTemplate POList;
        private UltraGrid _POGrid;

        /// <summary>
        /// Unlike the designer controls, this property is assigned in the constructor, so this
        /// setter is what attaches AfterSelectChange to the grid inside POList.
        /// </summary>
        internal virtual UltraGrid POGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _POGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_POGrid != null)
                {
                    _POGrid.AfterSelectChange -= POGrid_AfterSelectChange;
                }

                _POGrid = value;
                if (_POGrid != null)
                {
                    _POGrid.AfterSelectChange += POGrid_AfterSelectChange;
                }
            }
        }

        GridTemplate AckList;
        private UltraGrid _AckGrid;

        /// <summary>
        /// Assigned once in the constructor; the setter attaches selection, double-click and drag
        /// handlers to the grid inside AckList.
        /// </summary>
        internal virtual UltraGrid AckGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AckGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AckGrid != null)
                {
                    _AckGrid.AfterSelectChange -= AckGrid_AfterSelectChange;
                    _AckGrid.DoubleClickRow -= AckGrid_DoubleClickRow;
                    _AckGrid.SelectionDrag -= AckGrid_SelectionDrag;
                }

                _AckGrid = value;
                if (_AckGrid != null)
                {
                    _AckGrid.AfterSelectChange += AckGrid_AfterSelectChange;
                    _AckGrid.DoubleClickRow += AckGrid_DoubleClickRow;
                    _AckGrid.SelectionDrag += AckGrid_SelectionDrag;
                }
            }
        }

        GridTemplate InvList;
        private UltraGrid _InvGrid;

        /// <summary>
        /// The edit-mode handlers attached here are detached and reattached by ListInvoices around
        /// each reload, so each still holds a single subscription afterwards.
        /// </summary>
        internal virtual UltraGrid InvGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _InvGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_InvGrid != null)
                {
                    _InvGrid.AfterEnterEditMode -= InvGrid_AfterEnterEditMode;
                    _InvGrid.AfterExitEditMode -= InvGrid_AfterExitEditMode;
                    _InvGrid.AfterSelectChange -= InvGrid_AfterSelectChange;
                    _InvGrid.DoubleClickRow -= InvGrid_DoubleClickRow;
                }

                _InvGrid = value;
                if (_InvGrid != null)
                {
                    _InvGrid.AfterEnterEditMode += InvGrid_AfterEnterEditMode;
                    _InvGrid.AfterExitEditMode += InvGrid_AfterExitEditMode;
                    _InvGrid.AfterSelectChange += InvGrid_AfterSelectChange;
                    _InvGrid.DoubleClickRow += InvGrid_DoubleClickRow;
                }
            }
        }

        private Panel _pnlTop;

        internal virtual Panel pnlTop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _pnlTop; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlTop = value; }
        }

        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter4;

        /// <summary>
        /// Dragging this splitter resizes pnlPOInfo; the new width is stored as STPOInfoWidth.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraSplitter4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraSplitter4 != null)
                {
                    _UltraSplitter4.SplitterDragCompleted -= UltraSplitter4_SplitterDragCompleted;
                }
                _UltraSplitter4 = value;
                if (_UltraSplitter4 != null)
                {
                    _UltraSplitter4.SplitterDragCompleted += UltraSplitter4_SplitterDragCompleted;
                }
            }
        }

        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;

        /// <summary>
        /// Dragging this splitter resizes pnlTop; the new height is stored as STPOTopHeight.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraSplitter1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraSplitter1 != null)
                {
                    _UltraSplitter1.SplitterDragCompleted -= UltraSplitter1_SplitterDragCompleted;
                }
                _UltraSplitter1 = value;
                if (_UltraSplitter1 != null)
                {
                    _UltraSplitter1.SplitterDragCompleted += UltraSplitter1_SplitterDragCompleted;
                }
            }
        }

        private Panel _pnlBottom;

        internal virtual Panel pnlBottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _pnlBottom; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlBottom = value; }
        }

        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter2;

        /// <summary>
        /// Dragging this splitter resizes pnlAck; the new width is stored as STPOAckWidth.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraSplitter2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraSplitter2 != null)
                {
                    _UltraSplitter2.SplitterDragCompleted -= UltraSplitter2_SplitterDragCompleted;
                }
                _UltraSplitter2 = value;
                if (_UltraSplitter2 != null)
                {
                    _UltraSplitter2.SplitterDragCompleted += UltraSplitter2_SplitterDragCompleted;
                }
            }
        }

        /// <summary>
        /// The order matters: the grids must exist before ServiceTicketID is set, because its
        /// setter passes POGrid and POList to subs.ListPurchaseOrders and would otherwise hand over
        /// nulls.
        /// </summary>
        public STPOShip(int cDivID, int STID)
        {

            // HandleDestroyed undoes the static subscription made below; Load restores saved
            // splitter sizes after construction.
            HandleDestroyed += POShip_HandleDestroyed;
            Load += STPOShip_Load;
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            Dock = DockStyle.Fill;

            CorporateDivisionID = cDivID;

            // The event is static, so it holds a reference to this control until
            // POShip_HandleDestroyed removes the handler.
            frmAcknowledgement.AcknowledgementUpdated += new frmAcknowledgement.AcknowledgementUpdatedHandler(AcknowledgementUpdated);

            POList = new GridTemplate(null, "", DragRecordType.None);
            POList.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraGroupBox1.Controls.Add(POList);
            // Assigning through the property, not the field, is what attaches
            // POGrid_AfterSelectChange.
            POGrid = POList.grid;

            AckList = new GridTemplate(null, "", DragRecordType.None);
            AckList.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraGroupBox2.Controls.Add(AckList);
            AckGrid = AckList.grid;

            InvList = new GridTemplate(null, "", DragRecordType.None);
            InvList.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraGroupBox3.Controls.Add(InvList);
            InvGrid = InvList.grid;

            // The parameter STID hides the field of the same name, so the value goes through the
            // property, which also loads the order list immediately.
            this.ServiceTicketID = STID;
        }
        #endregion

        /// <summary>
        /// Backing field for ServiceTicketID, passed as text to the order list query.
        /// </summary>
        int STID;

        public int ServiceTicketID
        {
            get
            {
                return STID;
            }
            set
            {
                STID = value;
                // Every assignment reloads the order grid, even when the ticket number is
                // unchanged.
                subs.ListPurchaseOrders(STID.ToString(), "ServiceTicketID", POGrid, POList);
            }
        }

        private int _POID;

        /// <summary>
        /// Each assignment, including the same value again, clears the fields and reloads
        /// everything for that order.
        /// </summary>
        public int POID
        {
            get
            {
                return _POID;
            }
            set
            {
                _POID = value;
                // Clearing first means a failed lookup or a permission exit never leaves the
                // previous order's values on screen.
                ClearPO();
                // Adding acknowledgements needs both a real order and the acknowledgement right;
                // POID 0 or below always disables it.
                if (POID > 0)
                {
                    Button5.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates");
                }
                else
                {
                    Button5.Enabled = false;
                }

                // One right gates every actual-total editor, the commission checkbox, Add Invoice
                // and, through Button2, Delete Invoice.
                bool canEditActualTotals = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Enter PO Actual Totals");

                AxAeEntryBox15.Enabled = canEditActualTotals;
                AxAeEntryBox16.Enabled = canEditActualTotals;
                Button2.Enabled = canEditActualTotals;

                AckGrid.Enabled = Button5.Enabled;

                AxAeEntryBox12.Enabled = canEditActualTotals;
                CheckBox1.Enabled = canEditActualTotals;
                Button1.Enabled = canEditActualTotals;
                // Three outcomes: with the totals right Button1 stays enabled; without it but with
                // the acknowledgement right Button1 ends enabled; with neither right the fields
                // are cleared and the method returns before any query, leaving the invoice and
                // acknowledgement grids as they were.
                if (!canEditActualTotals)
                {
                    if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates"))
                    {
                        // Button1 was set false just above in this branch, so this ends with it
                        // enabled because the user holds the acknowledgement right.
                        if (!Button1.Enabled) Button1.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates");

                    }
                    else { ClearPO(); return; }
                }
                else { if (!Button1.Enabled) Button1.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates"); }
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand();
                cmd.Connection = conn;
                conn.Open();
                // A procedure name as the first statement of a text batch runs without EXEC; POID
                // is an int, so the text is the name and a number, e.g. "LoadExistingPOST 57".
                cmd.CommandText = "LoadExistingPOST " + POID.ToString();
                // Only the first result set is read, and only its first row through the single
                // Read call.
                var dr = cmd.ExecuteReader(CommandBehavior.SingleResult);
                if (dr.Read())
                {
                    AxAeEntryBox3.Text = Strings.RTrim(Conversions.ToString(dr["ServiceTicketType"]));
                    AxAeEntryBox6.Text = Strings.RTrim(Conversions.ToString(dr["ServiceTicketStatus"]));
                    AxAeEntryBox4.Text = Strings.RTrim(Conversions.ToString(dr["PartsCategory"]));
                    AxAeEntryBox7.Text = Strings.RTrim(Conversions.ToString(dr["CompanyName"]));
                    // The stored integer maps straight onto CheckState: 0 Unchecked, 1 Checked, 2
                    // Indeterminate; Button1_Click writes it back the same way.
                    CheckBox1.CheckState = (CheckState)Conversions.ToInteger(dr["Commissionable"]);
                    // A null estimated total or tax shows as 0 rather than leaving the editor
                    // empty.
                    if (!(dr["Total"] is DBNull))
                    {
                        AxAeEntryBox13.Value = Conversions.ToDecimal(dr["Total"]);
                    }
                    else
                    {
                        AxAeEntryBox13.Value = 0m;
                    }

                    if (!(dr["Tax"] is DBNull))
                    {
                        AxAeEntryBox14.Value = Conversions.ToDecimal(dr["Tax"]);
                    }
                    else
                    {
                        AxAeEntryBox14.Value = 0m;
                    }

                    // Actual figures are loaded only for users who may edit them; for others the
                    // editors keep the 0 set by ClearPO.
                    if (AxAeEntryBox16.Enabled)
                    {
                        if (!(dr["ActualTotal"] is DBNull))
                        {
                            AxAeEntryBox16.Value = Conversions.ToDecimal(dr["ActualTotal"]);
                        }
                        else
                        {
                            AxAeEntryBox16.Value = 0m;
                        }

                        if (!(dr["actualTax"] is DBNull))
                        {
                            AxAeEntryBox15.Value = Conversions.ToDecimal(dr["ActualTax"]);
                        }
                        else
                        {
                            AxAeEntryBox15.Value = 0m;
                        }

                        // A null commissionable cost leaves the 0 from ClearPO, since there is no
                        // else branch here.
                        if (!(dr["CommissionableCost"] is DBNull))
                        {
                            AxAeEntryBox12.Value = Conversions.ToDecimal(dr["CommissionableCost"]);
                        }
                    }


                    // Invoices and acknowledgements load only when the order row exists; the
                    // parameter passed is this property's value.
                    ListInvoices(POID);
                    LoadAcknowledgements(POID);
                }
                else
                {
                    ClearPO();
                }

                // Both child loads use their own connections, so closing this one here does not
                // affect them.
                dr.Close();
                conn.Close();
            }
        }

        /// <summary>
        /// Reads back the stored actual tax, total and commissionable cost after they are
        /// recomputed on the server, as Button3_Click does after a delete. Unlike the POID setter
        /// it applies no DBNull checks and fills the editors whether or not they are enabled.
        /// </summary>
        public void UpdateActualTotals()
        {
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand command = new SqlCommand("GetActualPOTotals2 " + POID.ToString(), conn);
            conn.Open();

            // SingleRow limits the reader to the first row of the first result.
            var reader = command.ExecuteReader(CommandBehavior.SingleRow);
            if (reader.Read())
            {
                AxAeEntryBox15.Value = Conversions.ToDecimal(reader["ActualTax"]);
                AxAeEntryBox16.Value = Conversions.ToDecimal(reader["ActualTotal"]);
                AxAeEntryBox12.Value = Conversions.ToDecimal(reader["CommissionableCost"]);
            }

            reader.Close();
            conn.Close();
        }

        /// <summary>
        /// Resets only the detail editors and checkbox; the three grids keep their rows.
        /// </summary>
        public void ClearPO()
        {
            AxAeEntryBox3.Text = "";
            AxAeEntryBox4.Text = "";
            AxAeEntryBox6.Text = "";
            AxAeEntryBox12.Value = 0m;
            AxAeEntryBox7.Text = "";
            AxAeEntryBox13.Value = 0m;
            AxAeEntryBox14.Value = 0m;
            AxAeEntryBox15.Value = 0m;
            AxAeEntryBox16.Value = 0m;
            CheckBox1.Checked = false;
        }

        /// <summary>
        /// The parameter hides the POID property. The edit-mode handlers are removed before
        /// rebinding and put back after, so reloading any number of times leaves one subscription
        /// each; with POID 0 or below nothing is reloaded and the handlers stay detached, so cell
        /// edits are not saved.
        /// </summary>
        public void ListInvoices(int POID)
        {
            InvGrid.AfterEnterEditMode -= InvGrid_AfterEnterEditMode;
            InvGrid.AfterExitEditMode -= InvGrid_AfterExitEditMode;
            if (POID > 0)
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                cmd.Connection = conn;

                DataTable dt = new DataTable("Invoices");
                cmd.CommandText = "LoadPOInvoices2 " + POID.ToString();
                // The adapter opens the closed connection for the fill and closes it again, so no
                // explicit Open is needed.
                da.Fill(dt);

                // Binding a new table replaces the previous invoice rows; the grid builds its
                // columns from the procedure's result set.
                InvGrid.DataSource = dt;
                InvList.GridName = "New PO Invoice Grid";

                // These column keys must exist in the procedure's result. AllowEdit with
                // click-to-edit lets a click enter edit mode, which raises AfterEnterEditMode and
                // arms the save handler.
                InvGrid.DisplayLayout.Bands[0].Columns["SendToAccounting"].CellActivation = Activation.AllowEdit;
                InvGrid.DisplayLayout.Bands[0].Columns["SendToAccounting"].CellClickAction = CellClickAction.Edit;

                InvGrid.DisplayLayout.Bands[0].Columns["QBInvoice"].CellActivation = Activation.AllowEdit;
                InvGrid.DisplayLayout.Bands[0].Columns["SendToAccounting"].CellClickAction = CellClickAction.Edit;

                InvGrid.AfterEnterEditMode += InvGrid_AfterEnterEditMode;
                InvGrid.AfterExitEditMode += InvGrid_AfterExitEditMode;
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Only 0 is treated as no order; the message is shown and nothing is written.
            if (POID == 0)
            {
                Interaction.MsgBox("No Purchase order selected to update.");
            }
            else
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", conn);
                conn.Open();

                // The order id is concatenated as an int, while the four edited values travel as
                // parameters, so editor values need no quoting.
                cmd.CommandText = "update projectpurchaseorders set ActualTotal = @ActualTotal, ActualTax = @ActualTax, CommissionableCost = @CommissionableCost, Commissionable = @Commissionable where poid = " + POID.ToString();

                var param = new SqlParameter("@ActualTotal", AxAeEntryBox16.Value);
                cmd.Parameters.Add(param);
                param = new SqlParameter("@ActualTax", AxAeEntryBox15.Value);
                cmd.Parameters.Add(param);
                param = new SqlParameter("@CommissionableCost", AxAeEntryBox12.Value);
                cmd.Parameters.Add(param);
                // CheckState is cast to short so the column gets 0, 1 or 2, the same numbers the
                // POID setter converts back.
                param = new SqlParameter("@Commissionable", (short)CheckBox1.CheckState);
                cmd.Parameters.Add(param);

                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                conn.Close();
                // After saving, the fields are cleared and Button1 disabled; re-selecting an order
                // row runs the POID setter again and re-enables it.
                ClearPO();
                Button1.Enabled = false;
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Positive POID required; the invoice form is created with 0 as its second argument
            // and this order's POID.
            if (POID > 0)
            {
                var frm = new POInvoice(CorporateDivisionID, 0, POID, 0);
                frm.StartMe();
                frm.Dock = DockStyle.Fill;

                // The form's checkbox is preset from a program-wide flag in Functions before the
                // tool window is shown.
                frm.chkQB.Checked = Functions.UseQuickBooks;
                subs.AddV7ToolWindow(frm, "Add / Edit Vendor Invoice Payables");
            }
            else
            {
                Interaction.MsgBox("No purchase order selected to add an invoice.");
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // Requires a real data row (not a group-by or summary row) and the same right that
            // enables Add Invoice, so double-click and delete share one permission check.
            if (InvGrid.ActiveRow != null && InvGrid.ActiveRow.IsDataRow && Button2.Enabled)
            {
                var option = Interaction.MsgBox("Are you sure you want to delete this PO Invoice?", MsgBoxStyle.YesNo);
                switch (option)
                {
                    case MsgBoxResult.Yes:
                        {
                            SqlConnection conn = new SqlConnection(Functions.ADONet);
                            var cmd = new SqlCommand();
                            cmd.Connection = conn;
                            cmd.CommandText = "DeletePOInvoice @POInvoiceID";
                            // The id comes from the active row's POInvoiceID cell; the user is
                            // asked only after the row checks pass.
                            cmd.Parameters.AddWithValue("@POInvoiceID", InvGrid.ActiveRow.Cells["POInvoiceID"].Value);
                            conn.Open();
                            cmd.ExecuteNonQuery();
                            // ListInvoices uses its own connection, so the one opened here stays
                            // open for the recalculation below.
                            ListInvoices(POID);

                            // subs.CheckActuals decides which server procedure recomputes the
                            // order's actual totals: 0 runs UpdatePOActual4, 1 runs
                            // UpdatePOActual3, any other value runs neither.
                            var actuals = Conversions.ToShort(subs.CheckActuals());
                            switch (actuals)
                            {
                                case 0:
                                    {
                                        // The command is reused, so it still carries @POInvoiceID;
                                        // this text does not reference it.
                                        cmd.CommandText = "UpdatePOActual4 " + POID.ToString();
                                        cmd.ExecuteNonQuery();
                                        break;
                                    }
                                case 1:
                                    {
                                        cmd.CommandText = "UpdatePOActual3 " + POID.ToString();
                                        cmd.ExecuteNonQuery();
                                        break;
                                    }
                            }

                            conn.Close();
                            // The recalculation must finish before this read, because
                            // UpdateActualTotals shows the stored totals, not values computed
                            // here.
                            UpdateActualTotals();
                            subs.OnPOInvoiceListChanged();
                            // Stays disabled until InvGrid_AfterSelectChange sees another active
                            // row.
                            Button3.Enabled = false;
                            break;
                        }
                }
            }
        }

        ~STPOShip()
        {
        }

        private void AxAeEntryBox16_Leave(object sender, EventArgs e)
        {
            // Only leaving the actual-total editor triggers this; editing actual tax alone does
            // not recompute the cost.
            UpdateCommissionCost();
        }

        /// <summary>
        /// Sets commission cost to actual total plus actual tax only when subs.CheckActuals returns
        /// 1; e.g. total 100.00 and tax 8.25 give 108.25. Any other result leaves the cost as it
        /// is. Nothing is saved until Button1_Click.
        /// </summary>
        public void UpdateCommissionCost()
        {
            var actuals = Conversions.ToShort(subs.CheckActuals());

            switch (actuals)
            {
                case 1:
                    {
                        // Both editors must hold numeric values; the single & evaluates both
                        // checks either way.
                        if (Information.IsNumeric(AxAeEntryBox16.Value) & Information.IsNumeric(AxAeEntryBox15.Value))
                        {
                            AxAeEntryBox12.Value = AxAeEntryBox16.Value + AxAeEntryBox15.Value;
                        }

                        break;
                    }
            }
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            if (POID > 0)
            {
                // Id 0 with isNew set opens the form for a new acknowledgement on this order; the
                // grid here refreshes through AcknowledgementUpdated when that event names this
                // order.
                var frm = new frmAcknowledgement(0, POID);
                frm.isNew = true;
                subs.AddV7ToolWindow(frm, "Add / Edit Vendor Acknowledgement");
            }
            else
            {
                Interaction.MsgBox("No purchase order selected to add an acknowledgement.");
            }
        }

        /// <summary>
        /// Loads acknowledgements for the order ID passed in. No positive-ID check is
        /// made here, unlike ListInvoices. SqlDataAdapter.Fill opens and closes the connection
        /// itself.
        /// </summary>
        public void LoadAcknowledgements(int ackPOID)
        {

            SqlConnection conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            DataTable dt = new DataTable("Acknowledgements");
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            cmd.Connection = conn;
            cmd.CommandText = "LoadPOAcknowledgements " + ackPOID.ToString();
            da.Fill(dt);
            // Rebinding replaces the previous acknowledgement rows with the new table.
            AckGrid.DataSource = dt;
            AckList.GridName = "New PO Acks";

        }

        /// <summary>
        /// This is raised through a static event by any acknowledgement form, and the grid is
        /// reloaded only when that form's PO is the one shown here. A form for another order
        /// leaves this panel's grid as it is.
        /// </summary>
        private void AcknowledgementUpdated(int ackID, int poID)
        {
            if (poID == POID)
            {
                LoadAcknowledgements(poID);
            }
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            // Works on every selected row, not just the active one; with no selection nothing
            // happens and no prompt appears.
            if (AckGrid.Selected.Rows.Count > 0)
            {
                // The command carries no connection of its own; subs.PerformUpdateQry receives it
                // as built.
                var cmd = new SqlCommand();
                if (Interaction.MsgBox("Are you sure you want to delete the selected item(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    foreach (UltraGridRow row in AckGrid.Selected.Rows)
                    {
                        cmd.CommandText = "DeleteAcknowledgement @AcknowledgementID";
                        // Parameters are cleared on each pass so every delete carries exactly one
                        // @AcknowledgementID.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@AcknowledgementID", row.Cells["ProjectPOAcknowledgementID"].Value);
                        subs.PerformUpdateQry(cmd);
                    }
                    // The cleanup statement below takes no parameters, so the last id is removed
                    // first.
                    cmd.Parameters.Clear();

                    // delete any PO item ack qtys that are left...
                    cmd.CommandText = "Delete from ProjectPOItemsAckQty where ProjectPOAcknowledgementID not in (select ProjectPOAcknowledgementID from ProjectPurchaseOrderAcknowledgements)";
                    // This statement covers the whole table, removing quantity rows for any
                    // acknowledgement that no longer exists, not only this order's.
                    subs.PerformUpdateQry(cmd);

                    // The grid is reloaded only for a real order; otherwise it keeps showing the
                    // deleted rows.
                    if (POID > 0)
                    {
                        LoadAcknowledgements(POID);
                    }
                }
            }
        }

        private void POShip_HandleDestroyed(object sender, EventArgs e)
        {
            // Without this, the static event would keep calling a control whose handle is gone and
            // keep it from being collected.
            frmAcknowledgement.AcknowledgementUpdated -= AcknowledgementUpdated;
        }

        private void POGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // With no rows or no active row, POID keeps its previous value and the detail panel is
            // left as it was.
            if (POGrid.Rows.Count > 0)
            {
                if (POGrid.ActiveRow != null)
                {
                    // Assigning the property runs the whole load in its setter, even when the same
                    // order is picked again.
                    POID = Conversions.ToInteger(POGrid.ActiveRow.Cells["POID"].Value);
                }
            }
        }

        private void AckGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (AckGrid.ActiveRow != null)
            {
                // Delete follows Add, so deletion needs the same acknowledgement right and a
                // positive order id as adding.
                Button4.Enabled = Button5.Enabled;
            }
            else
            {
                Button4.Enabled = false;
            }
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (AckGrid.ActiveRow != null)
            {
                // Tracking values of two characters or fewer open nothing.
                if (Strings.Len(AckGrid.ActiveRow.Cells["TrackingNumber"].Value) > 2)
                {
                    // The prefix test is case-insensitive, e.g. "1z999" also picks the first link,
                    // while a value such as "7712" picks the second.
                    if (Strings.UCase(Strings.Left(Conversions.ToString(AckGrid.ActiveRow.Cells["TrackingNumber"].Value), 2)) == "1Z")
                    {
                        // UPS Tracking
                        subs.CreateALink("http", "http://wwwapps.ups.com/WebTracking/processInputRequest?sort_by=status&tracknums_displayed=1&TypeOfInquiryNumber=T&loc=en_US&InquiryNumber1=" + AckGrid.ActiveRow.Cells["TrackingNumber"].Value + "&track.x=0&track.y=0", "upst");
                    }
                    else
                    {
                        // fedex tracking
                        subs.CreateALink("http", "http://www.fedex.com/Tracking?ascend_header=1&clienttype=dotcom&cntry_code=us&language=english&tracknumbers=" + AckGrid.ActiveRow.Cells["TrackingNumber"].Value, "fedt");
                    }
                }
            }
        }

        private void AckGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (AckGrid.ActiveRow != null)
            {
                // The form opens only when exactly one order row is selected; it is given the
                // current POID.
                if (POGrid.Selected.Rows.Count == 1)
                {
                    var ackFrm = new frmAcknowledgement(Conversions.ToInteger(AckGrid.ActiveRow.Cells["ProjectPOAcknowledgementID"].Value), POID);
                    subs.AddV7ToolWindow(ackFrm, "Add / Edit Vendor Acknowledgement");
                }
            }
        }

        private void AckGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            // The drag payload is the row's AcknowledgementID value with "ack" appended, e.g. 42
            // becomes "42ack", as text with a Copy effect.
            AckGrid.DoDragDrop(AckGrid.ActiveRow.Cells["AcknowledgementID"].Value + "ack", DragDropEffects.Copy);
        }

        /// <summary>
        /// Subscribed only between entering and leaving edit mode, so binding a new table never
        /// writes to the database; only user edits are saved.
        /// </summary>
        private void InvGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // A cell cleared to DBNull is not written, so the stored value stays as it was.
            if (e.Cell.Value != DBNull.Value)
            {

                // ?? "" makes a null key fall to no case instead of failing the switch; only the
                // two editable columns are saved.
                switch (e.Cell.Column.Key ?? "")
                {
                    case "QBInvoice":
                        {
                            var cmd = new SqlCommand();
                            cmd.CommandText = "Update POInvoices set QBinvoice = @Value where POInvoiceID = @POInvoiceID";
                            cmd.Parameters.AddWithValue("@Value", e.Cell.Value);
                            // Each update targets the invoice of the edited row through its own
                            // POInvoiceID cell, not the active row.
                            cmd.Parameters.AddWithValue("@POInvoiceID", e.Cell.Row.Cells["POInvoiceID"].Value);
                            subs.PerformUpdateQry(cmd);
                            break;
                        }
                    case "SendToAccounting":
                        {
                            var cmd2 = new SqlCommand();
                            cmd2.CommandText = "Update POInvoices set SendToAccounting = @Value where POInvoiceID = @POInvoiceID";
                            cmd2.Parameters.AddWithValue("@Value", e.Cell.Value);
                            cmd2.Parameters.AddWithValue("@POInvoiceID", e.Cell.Row.Cells["POInvoiceID"].Value);
                            subs.PerformUpdateQry(cmd2);
                            break;
                        }
                }
            }
        }

        private void InvGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            // Attaching on entry and detaching on exit keeps AfterCellUpdate limited to a user's
            // edit.
            InvGrid.AfterCellUpdate += InvGrid_AfterCellUpdate;
        }

        private void InvGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            InvGrid.AfterCellUpdate -= InvGrid_AfterCellUpdate;
        }

        private void InvGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (InvGrid.ActiveRow != null)
            {
                // Delete Invoice follows Add Invoice, which reflects the actual-totals right set
                // in the POID setter.
                Button3.Enabled = Button2.Enabled;
            }
            else
            {
                Button3.Enabled = false;
            }
        }

        private void InvGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Uses the same three checks as Button3_Click, so users who cannot add invoices cannot
            // open existing ones here either.
            if (InvGrid.ActiveRow != null && InvGrid.ActiveRow.IsDataRow && Button2.Enabled)
            {
                // Passes the row's POInvoiceID so the form loads that invoice through LoadExisting
                // after StartMe.
                var frm = new POInvoice(CorporateDivisionID, Conversions.ToInteger(InvGrid.ActiveRow.Cells["POInvoiceID"].Value), POID, 0);
                subs.AddV7ToolWindow(frm, "Add / Edit Purchase Order Payable");
                frm.StartMe();
                frm.LoadExisting();
            }
        }

        private void UltraSplitter2_SplitterDragCompleted(object sender, SplitterDragCompletedEventArgs e)
        {
            // Stored in per-user settings under the "mirevik" application name; STPOShip_Load
            // reads the same keys back.
            Interaction.SaveSetting("mirevik", "Window Options", "STPOAckWidth", pnlAck.Width.ToString());
        }

        private void UltraSplitter1_SplitterDragCompleted(object sender, SplitterDragCompletedEventArgs e)
        {
            Interaction.SaveSetting("mirevik", "Window Options", "STPOTopHeight", pnlTop.Height.ToString());
        }

        private void UltraSplitter4_SplitterDragCompleted(object sender, SplitterDragCompletedEventArgs e)
        {
            Interaction.SaveSetting("mirevik", "Window Options", "STPOInfoWidth", pnlPOInfo.Width.ToString());
        }

        /// <summary>
        /// Runs after the constructor, so the order list is already loaded; an empty setting means
        /// no saved size, and a stored value that is not a whole number would make ToInteger throw.
        /// </summary>
        private void STPOShip_Load(object sender, EventArgs e)
        {
            if (Interaction.GetSetting("mirevik", "Window Options", "STPOAckWidth", "") != "")
            {
                pnlAck.Width = Conversions.ToInteger(Interaction.GetSetting("mirevik", "Window Options", "STPOAckWidth", ""));
            }

            if (Interaction.GetSetting("mirevik", "Window Options", "STPOTopHeight", "") != "")
            {
                // pnlTop is docked to the top, so its height fixes where the horizontal splitter
                // and the bottom panel start.
                pnlTop.Height = Conversions.ToInteger(Interaction.GetSetting("mirevik", "Window Options", "STPOTopHeight", ""));
            }

            if (Interaction.GetSetting("mirevik", "Window Options", "STPOInfoWidth", "") != "")
            {
                pnlPOInfo.Width = Conversions.ToInteger(Interaction.GetSetting("mirevik", "Window Options", "STPOInfoWidth", ""));
            }

        }
    }
}
