/*
 * Creates purchase orders for a project's customer order. The user picks the order, a ship-to
 * company, a ship method, optional dates and free text, and the control creates one PO for each
 * distinct vendor and commissionable pair whose items still have no POID. The constructor fills
 * the dropdowns and defaults through the subs helpers and selects the order it was given.
 * btnGenerate_Click reads those controls and runs a fixed sequence of stored procedures and SQL
 * statements for each PO. ProjID is set in the constructor and read by the handler. When the
 * handler succeeds, it opens the project's ViewPO window and closes the hosting form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace mirevik
{
    /// <summary>
    /// A user control hosted on a form. The click handler closes that form through ParentForm when
    /// it finishes, so the control must sit on a form.
    /// </summary>
    public class Cr8PO2 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// PID is the project and ProjectOrderID is the customer order to preselect. InvWind is
        /// kept only when it is not null.
        /// </summary>
        public Cr8PO2(int PID, int ProjectOrderID, InventorySelection InvWind)
        {
            this.InitializeComponent();
             ProjID = PID;


            // The division comes from the project record, and the Ship Via list below is loaded
            // for that division.
            CorpDivID = subs.getDivisionFromRecord(HistoryType.Project, PID);
            // The combo is copied to a local because a property cannot be passed by ref. The
            // result is written back in case the helper replaces the control instance.
            var shipVia = cboShipVia;
           subs.LoadDropDownInfra(CorpDivID, ref shipVia, "Ship Via");
            cboShipVia = shipVia;
        // The ship-to label is built in code rather than in InitializeComponent. The click handler
        // refuses to create POs while its RecordID is 0.
        shtoLabel = new DropCompanyLabel("PO Ship To", false);
        shtoLabel.UltraGroupBox1.Text = "PO Ship To Company";
        shtoLabel.ParentID = ProjID;
        POrderID = ProjectOrderID;
        Panel1.Controls.Add(shtoLabel);
      
            // This runs after the label is added to Panel1, because the helper fills the label,
            // Ship Via and required ship date from the order.
            subs.LoadDefaultShipTo2(ProjectOrderID, cboShipVia, shtoLabel, dtReqShipDate);
                // The order list must be loaded before the assignment below, or setting Value has
                // no matching item to select.
                subs.LoadOrdersForOther(PID, cboCustOrder);
            if (!(InvWind == null))
            {
                IWind = InvWind;
            }
            // This selects the passed order. The click handler reads cboCustOrder.Value, not
            // POrderID, so a later choice by the user is what gets used.
            cboCustOrder.Value = POrderID;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCustOrder;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCustOrder
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _cboCustOrder;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _cboCustOrder = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _UltraLabel9;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _UltraLabel9 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _UltraCheckEditor1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditor1
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _UltraCheckEditor1;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _UltraCheckEditor1 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel1;

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _Panel1;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _Panel1 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblDivision;

        internal virtual Infragistics.Win.Misc.UltraLabel lblDivision
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _lblDivision;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _lblDivision = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboShipVia;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboShipVia
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _cboShipVia;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _cboShipVia = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _UltraLabel4;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _UltraLabel4 = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _btnGenerate;

        internal virtual Infragistics.Win.Misc.UltraButton btnGenerate
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _btnGenerate;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // The Click handler is moved from the old button to the new one, so only the
                // button currently held by the property raises btnGenerate_Click.
                // InitializeComponent writes the field directly and subscribes the handler itself.
                if (_btnGenerate != null)
                {
                    _btnGenerate.Click -= btnGenerate_Click;
                }

                _btnGenerate = value;
                if (_btnGenerate != null)
                {
                    _btnGenerate.Click += btnGenerate_Click;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtReqShipDate;

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtReqShipDate
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _dtReqShipDate;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _dtReqShipDate = value;
            }
        }

        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox1;

        internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _UltraGroupBox1;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _UltraGroupBox1 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtSpecialInstructions;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtSpecialInstructions
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _txtSpecialInstructions;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _txtSpecialInstructions = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _UltraLabel1;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _UltraLabel1 = value;
            }
        }

        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox2;

        internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _UltraGroupBox2;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _UltraGroupBox2 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtMarkFor;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtMarkFor
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _txtMarkFor;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _txtMarkFor = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtSendPOOnDate;

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtSendPOOnDate
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _dtSendPOOnDate;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _dtSendPOOnDate = value;
            }
        }

        /// <summary>
        /// Public field. The click handler reads its RecordID and txtBillToAttention.
        /// </summary>
        public DropCompanyLabel shtoLabel;
        InventorySelection IWind;
        /// <summary>
        /// POrderID is the order given to the constructor. HoldQuoteNumber is filled in the click
        /// handler with the quote behind the selected order.
        /// </summary>
        int POrderID, HoldQuoteNumber;

        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraLabel _Label6;

        internal virtual Infragistics.Win.Misc.UltraLabel Label6
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _Label6;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _Label6 = value;
            }
        }

        /// <summary>
        /// Lays out the controls. Both date editors start with Value null, so their PO updates are
        /// skipped unless the user enters a date. Mark For and Special Instructions each accept up
        /// to 500 characters. The generate button's Click is subscribed here directly on the field.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var Appearance26 = new Infragistics.Win.Appearance();
            this._Label6 = new Infragistics.Win.Misc.UltraLabel();
            this._cboCustOrder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._Panel1 = new System.Windows.Forms.Panel();
            this._lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this._cboShipVia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._btnGenerate = new Infragistics.Win.Misc.UltraButton();
            this._btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this._dtReqShipDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this._txtSpecialInstructions = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this._txtMarkFor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._dtSendPOOnDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this._cboCustOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtReqShipDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox1)).BeginInit();
            this._UltraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtSpecialInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).BeginInit();
            this._UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtMarkFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtSendPOOnDate)).BeginInit();
            this.SuspendLayout();
            // 
            // Label6
            // 
            this._Label6.Dock = System.Windows.Forms.DockStyle.Top;
            this._Label6.Location = new System.Drawing.Point(0, 0);
            this._Label6.Name = "_Label6";
            this._Label6.Size = new System.Drawing.Size(680, 3);
            this._Label6.TabIndex = 54;
            this._Label6.Visible = false;
            // 
            // cboCustOrder
            // 
            Appearance26.FontData.Name = "Tahoma";
            Appearance26.FontData.SizeInPoints = 7.25F;
            this._cboCustOrder.Appearance = Appearance26;
            this._cboCustOrder.AutoSize = false;
            this._cboCustOrder.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboCustOrder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this._cboCustOrder.Location = new System.Drawing.Point(116, 169);
            this._cboCustOrder.Name = "_cboCustOrder";
            this._cboCustOrder.Size = new System.Drawing.Size(175, 22);
            this._cboCustOrder.TabIndex = 1212;
            // 
            // UltraLabel9
            // 
            this._UltraLabel9.Location = new System.Drawing.Point(12, 174);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(101, 14);
            this._UltraLabel9.TabIndex = 1213;
            this._UltraLabel9.Text = "Customer Order";
            // 
            // UltraCheckEditor1
            // 
            this._UltraCheckEditor1.Checked = true;
            this._UltraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this._UltraCheckEditor1.Location = new System.Drawing.Point(116, 272);
            this._UltraCheckEditor1.Name = "_UltraCheckEditor1";
            this._UltraCheckEditor1.Size = new System.Drawing.Size(166, 16);
            this._UltraCheckEditor1.TabIndex = 1211;
            this._UltraCheckEditor1.Text = "Force One PO Per Vendor";
            // 
            // Panel1
            // 
            this._Panel1.AllowDrop = true;
            this._Panel1.Location = new System.Drawing.Point(4, 5);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(287, 156);
            this._Panel1.TabIndex = 1203;
            // 
            // lblDivision
            // 
            this._lblDivision.Location = new System.Drawing.Point(12, 249);
            this._lblDivision.Name = "_lblDivision";
            this._lblDivision.Size = new System.Drawing.Size(101, 15);
            this._lblDivision.TabIndex = 1201;
            this._lblDivision.Text = "Ship Via";
            this._lblDivision.UseAppStyling = false;
            // 
            // cboShipVia
            // 
            this._cboShipVia.AutoSize = false;
            this._cboShipVia.Location = new System.Drawing.Point(116, 246);
            this._cboShipVia.Name = "_cboShipVia";
            this._cboShipVia.Size = new System.Drawing.Size(175, 20);
            this._cboShipVia.TabIndex = 1202;
            // 
            // UltraLabel4
            // 
            this._UltraLabel4.Location = new System.Drawing.Point(12, 200);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(101, 14);
            this._UltraLabel4.TabIndex = 1204;
            this._UltraLabel4.Text = "Req Ship Date";
            // 
            // btnGenerate
            // 
            this._btnGenerate.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._btnGenerate.Location = new System.Drawing.Point(567, 282);
            this._btnGenerate.Name = "_btnGenerate";
            this._btnGenerate.ShowFocusRect = false;
            this._btnGenerate.Size = new System.Drawing.Size(86, 22);
            this._btnGenerate.TabIndex = 1210;
            this._btnGenerate.Text = "Create PO\'s";
            
            // 
            // dtReqShipDate
            // 
            this._dtReqShipDate.AutoSize = false;
            this._dtReqShipDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._dtReqShipDate.Location = new System.Drawing.Point(116, 196);
            this._dtReqShipDate.Name = "_dtReqShipDate";
            this._dtReqShipDate.Size = new System.Drawing.Size(104, 20);
            this._dtReqShipDate.TabIndex = 1205;
            this._dtReqShipDate.Value = null;
            // 
            // UltraGroupBox1
            // 
            this._UltraGroupBox1.Controls.Add(this._txtSpecialInstructions);
            this._UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomOutsideBorder;
            this._UltraGroupBox1.Location = new System.Drawing.Point(314, 141);
            this._UltraGroupBox1.Name = "_UltraGroupBox1";
            this._UltraGroupBox1.Size = new System.Drawing.Size(360, 135);
            this._UltraGroupBox1.TabIndex = 1209;
            this._UltraGroupBox1.Text = "Special Instructions";
            // 
            // txtSpecialInstructions
            // 
            this._txtSpecialInstructions.AutoSize = false;
            this._txtSpecialInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtSpecialInstructions.Location = new System.Drawing.Point(3, 3);
            this._txtSpecialInstructions.MaxLength = 500;
            this._txtSpecialInstructions.Multiline = true;
            this._txtSpecialInstructions.Name = "_txtSpecialInstructions";
            this._txtSpecialInstructions.Size = new System.Drawing.Size(336, 129);
            this._txtSpecialInstructions.TabIndex = 0;
            // 
            // UltraLabel1
            // 
            this._UltraLabel1.Location = new System.Drawing.Point(12, 225);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(101, 14);
            this._UltraLabel1.TabIndex = 1206;
            this._UltraLabel1.Text = "Send PO On";
            // 
            // UltraGroupBox2
            // 
            this._UltraGroupBox2.Controls.Add(this._txtMarkFor);
            this._UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomOutsideBorder;
            this._UltraGroupBox2.Location = new System.Drawing.Point(314, 4);
            this._UltraGroupBox2.Name = "_UltraGroupBox2";
            this._UltraGroupBox2.Size = new System.Drawing.Size(360, 131);
            this._UltraGroupBox2.TabIndex = 1208;
            this._UltraGroupBox2.Text = "Mark For";
            // 
            // txtMarkFor
            // 
            this._txtMarkFor.AutoSize = false;
            this._txtMarkFor.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtMarkFor.Location = new System.Drawing.Point(3, 3);
            this._txtMarkFor.MaxLength = 500;
            this._txtMarkFor.Multiline = true;
            this._txtMarkFor.Name = "_txtMarkFor";
            this._txtMarkFor.Size = new System.Drawing.Size(336, 125);
            this._txtMarkFor.TabIndex = 0;
            // 
            // dtSendPOOnDate
            // 
            this._dtSendPOOnDate.AutoSize = false;
            this._dtSendPOOnDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._dtSendPOOnDate.Location = new System.Drawing.Point(116, 221);
            this._dtSendPOOnDate.Name = "_dtSendPOOnDate";
            this._dtSendPOOnDate.Size = new System.Drawing.Size(104, 20);
            this._dtSendPOOnDate.TabIndex = 1207;
            this._dtSendPOOnDate.Value = null;
            // 
            // Cr8PO2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this._cboCustOrder);
            this.Controls.Add(this._UltraLabel9);
            this.Controls.Add(this._UltraCheckEditor1);
            this.Controls.Add(this._Panel1);
            this.Controls.Add(this._lblDivision);
            this.Controls.Add(this._cboShipVia);
            this.Controls.Add(this._UltraLabel4);
            this.Controls.Add(this._btnGenerate);
            this.Controls.Add(this._dtReqShipDate);
            this.Controls.Add(this._UltraGroupBox1);
            this.Controls.Add(this._UltraLabel1);
            this.Controls.Add(this._UltraGroupBox2);
            this.Controls.Add(this._dtSendPOOnDate);
            this.Controls.Add(this._Label6);
            this.Name = "Cr8PO2";
            this.Size = new System.Drawing.Size(680, 309);
            ((System.ComponentModel.ISupportInitialize)(this._cboCustOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtReqShipDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox1)).EndInit();
            this._UltraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtSpecialInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).EndInit();
            this._UltraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtMarkFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtSendPOOnDate)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Both values are set once in the constructor. ProjID is concatenated into several SQL
        /// texts in the handler.
        /// </summary>
        int ProjID, CorpDivID;

        /// <summary>
        /// Validates the job number and the ship-to, gathers the quote's phases, then for each
        /// vendor and commissionable pair inserts a PO header, applies the optional fields, copies
        /// the items, and stamps the new POID on the source rows.
        /// </summary>
        void btnGenerate_Click(object sender, EventArgs e)
        {
            var wConn = new SqlConnection(Functions.ADONet);
            var wCmd = new SqlCommand("", wConn);

            wCmd.CommandText = "Select rtrim(JobNumber) from projects where ProjectID = " + ProjID.ToString();

            wConn.Open();

            // Appending "" to the scalar turns both a missing row and a NULL value into "". After
            // RTrim, a blank job number also lands in the empty case.
            switch (Strings.RTrim(wCmd.ExecuteScalar() + "") ?? "")
            {
                case "":
                    {
                        short iMsg;
                        // Only No stops the process; Yes falls through and creates the POs.
                        iMsg = (short)Interaction.MsgBox("You are about to create purchase orders on a project that does not have a job number.  Are you sure you want to continue?", MsgBoxStyle.YesNo, "Confirm Purchase Order Creation");
                        switch (iMsg)
                        {
                            case (short)MsgBoxResult.No:
                                {
                                    return;
                                }
                        }

                        break;
                    }
            }

            wConn.Close();

            var wConn2 = new SqlConnection(Functions.ADONet);
            var wCmd2 = new SqlCommand();
            wCmd2.Connection = wConn2;

            var wConn3 = new SqlConnection(Functions.ADONet);
            var wCmd3 = new SqlCommand();
            wCmd3.Connection = wConn3;

            var wUpdConn = new SqlConnection(Functions.ADONet);
            var wUpdCmd = new SqlCommand();
            wUpdCmd.Connection = wUpdConn;

            wUpdConn.Open();

            var wUpdConn2 = new SqlConnection(Functions.ADONet);
            var wUpdCmd2 = new SqlCommand();
            wUpdCmd2.Connection = wUpdConn2;

            wUpdConn2.Open();

            var wChkConn = new SqlConnection(Functions.ADONet);
            var wChkCmd = new SqlCommand("", wChkConn);

            wChkConn.Open();

            // On SQL Server a bare procedure name sent as a text batch runs that procedure. Its
            // integer result, PrepJ, chooses which insert procedure and which PO numbering path
            // the loop uses.
            wChkCmd.CommandText = "CheckPOJobNumber";


            wConn3.Open();

            int PrepJ;
            PrepJ = Conversions.ToInteger(wChkCmd.ExecuteScalar());
            // The quote behind the selected order decides which phases are included.
            wChkCmd.CommandText = "Select projectQuoteID from ProjectOrderEntry where projectorderid = @ProjectOrderID";
            wChkCmd.Parameters.AddWithValue("@ProjectOrderID", cboCustOrder.Value);
            HoldQuoteNumber = Conversions.ToInteger(wChkCmd.ExecuteScalar());
            // Clearing the parameters lets wChkCmd be reused without parameters after the loop.
            wChkCmd.Parameters.Clear();

            string PhaseString = null;
            string dtc = Conversions.ToString(DateTime.Now);
            int POID1 = default;
            string POIDString = null;

            string MFPA;
            MFPA = Strings.Replace(shtoLabel.txtBillToAttention.Text, "'", "''", 1, -1, CompareMethod.Binary);

            // A RecordID of 0 means no ship-to company was chosen, so nothing is created.
            if (shtoLabel.RecordID == 0)
            {
                Interaction.MsgBox("You must supply a ship to in order to create purchase orders.", MsgBoxStyle.OkOnly, null);
            }
            else
            {
                // Collects the quote's phase ids as a comma list. For example, phases 12 and 15
                // give "12,15,".
                wCmd3.CommandText = "Select Distinct ProjectPhaseID from ProjectQuotePhases where ProjectQuoteID = " + HoldQuoteNumber.ToString();
                SqlDataReader wReader2 = wCmd3.ExecuteReader();
                while (wReader2.Read())
                    PhaseString += Conversions.ToString(wReader2[0] + ",");
                wReader2.Close();

                // CompareString treats null as "", so the trim runs only when at least one phase
                // was read. "12,15," becomes "12,15", which is used later inside an IN (...)
                // clause.
                if (Operators.CompareString(PhaseString, "", false) > 0)
                {
                    PhaseString = PhaseString.TrimEnd(new char[] { ',' });
                }

                // Each distinct VendorID and Commissionable row becomes one PO. The reader stays
                // open on wConn3 while the per-PO commands run on wUpdConn, because a
                // SqlConnection cannot run another command while one of its readers is open unless
                // multiple active result sets are enabled.
                wCmd3.CommandText = "Select Distinct VendorID, Commissionable from CreateInventoryJITPoView where projectOrderid = @ProjectOrderID and poid is null and VendorID is not null";
                wCmd3.Parameters.AddWithValue("@ProjectOrderID", cboCustOrder.Value);

                SqlDataReader wReader3 = wCmd3.ExecuteReader(CommandBehavior.Default);
                wConn2.Open();
                while (wReader3.Read())
                {
                    string ProNeckbone;
                    // The current time as text is passed as a quoted argument to the insert
                    // procedures.
                    ProNeckbone = Conversions.ToString(DateTime.Now);
                    switch (PrepJ)
                    {
                        case 0:
                            {
                                // This builds, for example, "InsertProcessedPOV72
                                // 40,'','',@ProjectOrderID,7,'<time>',3,5,1" from ProjID 40,
                                // vendor 7, ship-to 3, user 5 and commissionable 1. The
                                // procedure's scalar result is taken as the new POID.
                                wUpdCmd.CommandText = "InsertProcessedPOV72 " + ProjID.ToString() + ",'',''," + Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("@ProjectOrderID", ","), wReader3["VendorID"]), ",'"), ProNeckbone), "',"), shtoLabel.RecordID), ","), Functions.UserID), ","), wReader3["Commissionable"]));
                                wUpdCmd.Parameters.AddWithValue("@ProjectOrderID", cboCustOrder.Value);
                                POID1 = Conversions.ToInteger(wUpdCmd.ExecuteScalar());
                                wUpdCmd.Parameters.Clear();
                                break;
                            }

                        case 1:
                            {
                                // This text must be set first. In the next statement, the
                                // ExecuteScalar inside the concatenation runs before CommandText
                                // is reassigned, so it executes GetAssignedPONext. Its result,
                                // trimmed and with quotes doubled, becomes a quoted argument. For
                                // example, "A-1" yields "InsertProcessedPO2V7
                                // 40,'','',7,'<time>',3,5,'A-1',1,@ProjectOrderID".
                                wUpdCmd.CommandText = "GetAssignedPONext " + ProjID.ToString();

                                wUpdCmd.CommandText = "InsertProcessedPO2V7 " + ProjID.ToString() + ",'','',"
                                    + Conversions.ToString(Operators.ConcatenateObject(
                                        Operators.ConcatenateObject(
                                            Operators.ConcatenateObject(
                                                Operators.ConcatenateObject(
                                                    Operators.ConcatenateObject(
                                                        Operators.ConcatenateObject(
                                                            Operators.ConcatenateObject(
                                                                Operators.ConcatenateObject(
                                                                    Operators.ConcatenateObject(
                                                                        Operators.ConcatenateObject(
                                                                            Operators.ConcatenateObject(
                                                                                Operators.ConcatenateObject(
                                                                                    Operators.ConcatenateObject(
                                                                                        "",
                                                                                        wReader3["VendorID"]),
                                                                                    ",'"),
                                                                                ProNeckbone),
                                                                            "',"),
                                                                        shtoLabel.RecordID),
                                                                    ","),
                                                                Functions.UserID),
                                                            ",'"),
                                                        Strings.Replace(Strings.RTrim(Conversions.ToString(wUpdCmd.ExecuteScalar())), "'", "''", 1, -1, CompareMethod.Binary)),
                                                    "',"),
                                                wReader3["Commissionable"]),
                                            ","),
                                        "@ProjectOrderID"));
                                // This supplies the trailing @ProjectOrderID argument. The
                                // parameter is cleared after the call so the next command starts
                                // without parameters.
                                wUpdCmd.Parameters.AddWithValue("@ProjectOrderID", cboCustOrder.Value);
                                POID1 = Conversions.ToInteger(wUpdCmd.ExecuteScalar());
                                wUpdCmd.Parameters.Clear();
                                break;
                            }
                    }

                    // Appends each new POID followed by a comma. For example, two vendors give
                    // "101,102,".
                    POIDString = POIDString + POID1.ToString() + ",";

                    // The attention text goes in as a parameter, and only when it is non-empty.
                    if (shtoLabel.txtBillToAttention.TextLength > 0)
                    {
                        wUpdCmd.CommandText = "UpdatePOAtten " + POID1.ToString() + ",@Text";
                        wUpdCmd.Parameters.AddWithValue("@Text", shtoLabel.txtBillToAttention.Text);
                        wUpdCmd.ExecuteNonQuery();
                        wUpdCmd.Parameters.Clear();
                    }

                    // A date is sent as quoted text formatted by Conversions.ToString. An empty
                    // editor leaves the PO's process date untouched.
                    if (!(dtSendPOOnDate.Value == null))
                    {
                        wUpdCmd.CommandText = "UpdatePOProcessDate " + POID1.ToString() + ",'" + Conversions.ToString(dtSendPOOnDate.Value) + "'";
                        wUpdCmd.ExecuteNonQuery();
                    }

                    if (!(dtReqShipDate.Value == null))
                    {
                        wUpdCmd.CommandText = "UpdatePOReqShipDate " + POID1.ToString() + ",'" + Conversions.ToString(dtReqShipDate.Value) + "'";
                        wUpdCmd.ExecuteNonQuery();
                    }


                    // Special instructions and Mark For below are each written only when
                    // non-empty, both as the @Text parameter.
                    if (txtSpecialInstructions.TextLength > 0)
                    {
                        wUpdCmd.CommandText = "UpdatePOSpecial " + POID1.ToString() + ",@Text";
                        wUpdCmd.Parameters.AddWithValue("@Text", txtSpecialInstructions.Text);
                        wUpdCmd.ExecuteNonQuery();
                        wUpdCmd.Parameters.Clear();

                    }

                    if (txtMarkFor.TextLength > 0)
                    {
                        wUpdCmd.CommandText = "UpdatePOMarkFor " + POID1.ToString() + ",@Text";
                        wUpdCmd.Parameters.AddWithValue("@Text", txtMarkFor.Text);
                        wUpdCmd.ExecuteNonQuery();
                        wUpdCmd.Parameters.Clear();
                    }


                    // Under PrepJ 0 the PO gets its assigned number after insertion. Under PrepJ 1
                    // the number was already passed to the insert, so nothing more is needed.
                    switch (PrepJ)
                    {
                        case 0:
                            {
                                wUpdCmd.CommandText = "UpdatePOAssignedPO " + POID1.ToString();
                                wUpdCmd.ExecuteNonQuery();
                                break;
                            }

                        case 1:
                            {
                                break;
                            }
                    }

                    // Copies the vendor's items for this commissionable flag into the new PO. Only
                    // rows without a POID, with Balance above 0 and in the phase list are copied.
                    // Rows are grouped so Balance and UseTax are summed per distinct part line,
                    // and MFGPartNumber is PartNumber with ExtPartNum appended.
                    wUpdCmd.CommandText = "Insert ProjectPurchaseOrderItems(POID, ProjectID, Qty, MFGPartNumber, PartNumber, Description, Unit, PriceEA, WeightEA, Tax, CreateDate, ProductType, "
                        + "PartsCategory, ExtPartNum, ExtDescription, OFDAComments, BidNumber, Phase, ProjectPhaseID, Cubes, BOMItemID, MFGCode, PackagingTag, ListEach) "
                        + "Select " + POID1.ToString() + ", " + ProjID.ToString() + ", Sum(Balance), rtrim(PartNumber) + isnull(ExtPartNum, ''), rtrim(PartNumber), rtrim(Description), rtrim(UnitOfMeasure), CostEach,"
                        + " WeightEach, isnull(Sum(UseTax),0), getdate(), ProductType, PartsCategory, ExtPartNum, ExtendedDescription, OFDAComments, "
                        + "OFDABidNumber, PhaseName, ProjectPhaseID, "
                        + "Cubes, BOMItemID, MFGCode, PackagingTag, ListEach from CreateInventoryJITPoView where poid is null and companyID = "
                        + Conversions.ToString(wReader3["VendorID"]) + " and Balance > 0 and commissionable = " + Conversions.ToString(wReader3["Commissionable"]) + " and ProjectPhaseID in (" + PhaseString + ") "
                        + "group by ProjectPhaseID, PhaseName, PartNumber, Description,UnitOfMeasure, CostEach, WeightEach, ProductType, PartsCategory, ExtPartNum, "
                        + "ExtendedDescription, OFDAComments, OFDABidNumber,Cubes, BOMItemID, ProcessPOID, MFGCode, PackagingTag, ListEach Order By ProcessPOID";
                    wUpdCmd.ExecuteNonQuery();

                    // Stamps the new POID on the matching non-deleted BOM items. The phase set
                    // comes from a subquery over the order's quote, which is the same set as
                    // PhaseString.
                    wUpdCmd.CommandText = "Update ProjectBOMItems set POID = " + POID1.ToString() + " where deleted = 0 and poid is null and companyID =  "
                        + Conversions.ToString(wReader3["VendorID"]) + " and commissionable = " + Conversions.ToString(wReader3["Commissionable"]) + " and "
                        + "ProjectPhaseID in (Select ProjectPhaseID from ProjectQuotePhases where ProjectQuoteID = (Select ProjectQuoteID from "
                        + "ProjectOrderEntry where ProjectOrderID = @ProjectOrderID))";
                    wUpdCmd.Parameters.AddWithValue("@ProjectOrderID", cboCustOrder.Value);

                    wUpdCmd.ExecuteNonQuery();


                    // This reuses the @ProjectOrderID parameter added for the BOM update. The
                    // parameters are cleared only after both updates have run.
                    wUpdCmd.CommandText = "Update ProcessPOInterimTable set POID = " + POID1.ToString() + " where poid is null and companyID =  "
                        + Conversions.ToString(wReader3["VendorID"]) + " and commissionable = " + Conversions.ToString(wReader3["Commissionable"]) + " and "
                        + "ProjectPhaseID in (Select ProjectPhaseID from ProjectQuotePhases where ProjectQuoteID = (Select ProjectQuoteID from "
                        + "ProjectOrderEntry where ProjectOrderID = @ProjectOrderID))";

                    wUpdCmd.ExecuteNonQuery();
                    wUpdCmd.Parameters.Clear();

                    // Runs once for each created PO, after its items and source rows are stamped.
                    wUpdCmd.CommandText = "UpdateEstPO " + POID1.ToString();
                    wUpdCmd.ExecuteNonQuery();
                }

                // Runs once for the whole quote, after every vendor's PO has been created.
                wChkCmd.CommandText = "ImportPurchaseOrderItemSifOptions " + HoldQuoteNumber.ToString();
                wChkCmd.ExecuteNonQuery();

                wConn2.Close();
                wReader3.Close();
                wConn3.Close();
                wUpdConn2.Close();
                wUpdConn.Close();
                wChkConn.Close();

                // Shows the project's POs, then closes the form that hosts this control.
                subs.OpenProjectSubWindow(ProjID, "ViewPO");
                this.ParentForm.Close();
            }
        }
    }
}
