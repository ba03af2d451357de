namespace mirevik
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated]
    public class ctlGroupContract : UserControl
    {
        private int _ContractID;
        private IContainer components;
        private UltraGrid _DetailsGrid;
        internal UltraComboEditor cboVendor;
        private ctlGroupContractTemplates configContracts;
        private GridTemplate DetailsCTL;
        internal UltraButton UltraButton8;
        internal UltraDateTimeEditor txtEffectiveDate;
        internal UltraLabel UltraLabel1;
        internal UltraLabel UltraLabel2;
        internal UltraLabel UltraLabel3;
        internal UltraLabel UltraLabel4;
        internal UltraTextEditor txtContractName;
        internal UltraTextEditor txtContractNumber;
        internal UltraButton btnAddDetail;
        internal Panel pnlDetails;

        public ctlGroupContract(int contID, ctlGroupContractTemplates tempConfig)
        {
            this.InitializeComponent();
            this.DetailsCTL = new GridTemplate(null, "", DragRecordType.None);
            this.DetailsCTL.Dock = DockStyle.Fill;
            this.pnlDetails.Controls.Add(this.DetailsCTL);
            this.DetailsGrid = this.DetailsCTL.grid;
            this._ContractID = contID;
            this.ContractID = contID;
            this.configContracts = tempConfig;
            ddlists.LoadVendorDropDown(this.cboVendor);
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            GroupDiscountDetails control = new GroupDiscountDetails(this._ContractID, 0, this);
            subs.UserControlBackgroundChanger(control);
            subs.AddV7ToolWindow(control, "Add New Contract Details Record", null);
        }

        private void DetailsGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow)
            {
                GroupDiscountDetails control = new GroupDiscountDetails(this._ContractID, Conversions.ToInteger(e.Row.Cells["GroupContractDetailID"].Value), this);
                subs.UserControlBackgroundChanger(control);
                subs.AddV7ToolWindow(control, "Modify Contract Details Record", null);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.UltraLabel3 = new UltraLabel();
            this.cboVendor = new UltraComboEditor();
            this.txtContractName = new UltraTextEditor();
            this.UltraLabel1 = new UltraLabel();
            this.UltraLabel2 = new UltraLabel();
            this.txtContractNumber = new UltraTextEditor();
            this.UltraButton8 = new UltraButton();
            this.UltraButton8.Click += new EventHandler(this.UltraButton8_Click);
            this.btnAddDetail = new UltraButton();
            this.btnAddDetail.Click += new EventHandler(this.btnAddDetail_Click);
            this.pnlDetails = new Panel();
            this.txtEffectiveDate = new UltraDateTimeEditor();
            this.UltraLabel4 = new UltraLabel();
            this.cboVendor.BeginInit();
            this.txtContractName.BeginInit();
            this.txtContractNumber.BeginInit();
            this.txtEffectiveDate.BeginInit();
            base.SuspendLayout();
            appearance.FontData.Name = "Tahoma";
            appearance.FontData.SizeInPoints = 8f;
            this.UltraLabel3.Appearance = appearance;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new Point(9, 0x42);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new Size(0x30, 15);
            this.UltraLabel3.TabIndex = 0x452;
            this.UltraLabel3.Text = "Vendor *";
            this.UltraLabel3.TextRenderingMode = TextRenderingMode.GDIPlus;
            this.cboVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboVendor.AutoSize = false;
            this.cboVendor.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            this.cboVendor.Location = new Point(0x66, 0x3e);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Size = new Size(0x147, 0x15);
            this.cboVendor.TabIndex = 2;
            this.cboVendor.TextRenderingMode = TextRenderingMode.GDIPlus;
            this.txtContractName.Location = new Point(0x66, 10);
            this.txtContractName.Name = "txtContractName";
            this.txtContractName.Size = new Size(0x147, 0x16);
            this.txtContractName.TabIndex = 0;
            this.txtContractName.TextRenderingMode = TextRenderingMode.GDIPlus;
            appearance2.FontData.Name = "Tahoma";
            appearance2.FontData.SizeInPoints = 8f;
            this.UltraLabel1.Appearance = appearance2;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new Point(9, 14);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new Size(0x56, 15);
            this.UltraLabel1.TabIndex = 0x454;
            this.UltraLabel1.Text = "Contract Name *";
            this.UltraLabel1.TextRenderingMode = TextRenderingMode.GDIPlus;
            appearance3.FontData.Name = "Tahoma";
            appearance3.FontData.SizeInPoints = 8f;
            this.UltraLabel2.Appearance = appearance3;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new Point(9, 40);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new Size(0x42, 15);
            this.UltraLabel2.TabIndex = 0x456;
            this.UltraLabel2.Text = "Contract # *";
            this.UltraLabel2.TextRenderingMode = TextRenderingMode.GDIPlus;
            this.txtContractNumber.Location = new Point(0x66, 0x24);
            this.txtContractNumber.Name = "txtContractNumber";
            this.txtContractNumber.Size = new Size(0xc9, 0x16);
            this.txtContractNumber.TabIndex = 1;
            this.txtContractNumber.TextRenderingMode = TextRenderingMode.GDIPlus;
            this.UltraButton8.ImageSize = new Size(11, 11);
            this.UltraButton8.Location = new Point(0x181, 0x59);
            this.UltraButton8.Name = "UltraButton8";
            this.UltraButton8.Size = new Size(0x2a, 0x13);
            this.UltraButton8.TabIndex = 5;
            this.UltraButton8.Text = "Save";
            this.btnAddDetail.Enabled = false;
            this.btnAddDetail.ImageSize = new Size(11, 11);
            this.btnAddDetail.Location = new Point(0x103, 0x59);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new Size(0x7a, 0x13);
            this.btnAddDetail.TabIndex = 6;
            this.btnAddDetail.Text = "Add Discount Details";
            this.pnlDetails.Location = new Point(8, 0x72);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new Size(0x1a6, 280);
            this.pnlDetails.TabIndex = 0x459;
            this.txtEffectiveDate.AutoSize = false;
            this.txtEffectiveDate.DateTime = new DateTime(0x6d9, 1, 1, 0, 0, 0, 0);
            this.txtEffectiveDate.Location = new Point(0x66, 0x57);
            this.txtEffectiveDate.Name = "txtEffectiveDate";
            this.txtEffectiveDate.Size = new Size(0x58, 20);
            this.txtEffectiveDate.TabIndex = 4;
            this.txtEffectiveDate.TextRenderingMode = TextRenderingMode.GDIPlus;
            this.txtEffectiveDate.Value = null;
            appearance4.FontData.Name = "Tahoma";
            appearance4.FontData.SizeInPoints = 8f;
            this.UltraLabel4.Appearance = appearance4;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new Point(9, 0x5b);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new Size(0x51, 15);
            this.UltraLabel4.TabIndex = 0x45b;
            this.UltraLabel4.Text = "Effective Date *";
            this.UltraLabel4.TextRenderingMode = TextRenderingMode.GDIPlus;
            this.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.UltraLabel4);
            base.Controls.Add(this.txtEffectiveDate);
            base.Controls.Add(this.pnlDetails);
            base.Controls.Add(this.btnAddDetail);
            base.Controls.Add(this.UltraButton8);
            base.Controls.Add(this.UltraLabel2);
            base.Controls.Add(this.txtContractNumber);
            base.Controls.Add(this.UltraLabel1);
            base.Controls.Add(this.txtContractName);
            base.Controls.Add(this.UltraLabel3);
            base.Controls.Add(this.cboVendor);
            base.Name = "ctlGroupContract";
            base.Size = new Size(440, 0x193);
            this.cboVendor.EndInit();
            this.txtContractName.EndInit();
            this.txtContractNumber.EndInit();
            this.txtEffectiveDate.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public void LoadDetails()
        {
            using (var conn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("SELECT * FROM [GroupContractDetails] WHERE [GroupContractID] = @GroupContractID", conn))
            using (var adapter = new SqlDataAdapter(cmd))
            {
                cmd.Parameters.Add(new SqlParameter("@GroupContractID", this.ContractID));

                var table = new DataTable();
                adapter.Fill(table);
                this.DetailsGrid.DataSource = table;
            }
            this.DetailsCTL.GridName = "Group Contract Details V7";
        }

        private void UltraButton8_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(this.txtContractName.Text, "", false) == 0)
            {
                Interaction.MsgBox("Contract Name is Required.", MsgBoxStyle.OkOnly, null);
            }
            else if (Operators.CompareString(this.txtContractNumber.Text, "", false) == 0)
            {
                Interaction.MsgBox("Contract Number is Required.", MsgBoxStyle.OkOnly, null);
            }
            else if (this.cboVendor.SelectedIndex == -1)
            {
                Interaction.MsgBox("Vendor is Required.", MsgBoxStyle.OkOnly, null);
            }
            else if (this.txtEffectiveDate.Value == null)
            {
                Interaction.MsgBox("Effective Date is Required.", MsgBoxStyle.OkOnly, null);
            }
            else
            {
                SqlParameter value;

                using (var connection = new SqlConnection(Functions.ADONet))
                using (var command = new SqlCommand())
                {
                    command.Connection = connection;

                    if (this._ContractID == 0)
                    {
                        command.CommandText = "INSERT [GroupContracts] ([GroupContractName], [GroupContractNumber], [VendorID], [ValidDate], [UserID]) VALUES (@ContractName, @ContractNumber, @VendorID, @ValidDate, @UserID); SELECT CAST(@@IDENTITY AS INT)";

                        value = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                        command.Parameters.Add(value);
                    }
                    else
                    {
                        command.CommandText = "UPDATE [GroupContracts] SET [GroupContractName] = @ContractName, [GroupContractNumber] = @ContractNumber, [VendorID] = @VendorID, [ValidDate] = @ValidDate WHERE [GroupContractID] = @GroupContractID";

                        command.Parameters.Add(new SqlParameter("@GroupContractID", this._ContractID));
                    }

                    value = new SqlParameter("@ContractName", this.txtContractName.Text);
                    command.Parameters.Add(value);

                    value = new SqlParameter("@ContractNumber", this.txtContractNumber.Text);
                    command.Parameters.Add(value);

                    value = new SqlParameter("@VendorID", this.cboVendor.Value);
                    command.Parameters.Add(value);

                    value = new SqlParameter("@ValidDate", this.txtEffectiveDate.Value);
                    command.Parameters.Add(value);

                    connection.Open();

                    if (this._ContractID == 0)
                    {
                        this._ContractID = Conversions.ToInteger(command.ExecuteScalar());
                    }
                    else
                    {
                        command.ExecuteNonQuery();
                    }

                    connection.Close();
                }

                this.btnAddDetail.Enabled = this._ContractID != 0;

                this.LoadDetails();

                this.configContracts.LoadAvailableContracts();
                this.configContracts.ReloadContracts();
            }
        }

        public int ContractID
        {
            get
            {
                return this._ContractID;
            }
            set
            {
                if (!((this._ContractID == 0) && (value > 0)))
                {
                    this._ContractID = value;

                    using (var conn = new SqlConnection(Functions.ADONet))
                    using (var cmd = new SqlCommand("SELECT * FROM [GroupContracts] WHERE [GroupContractID] = @GroupContractID", conn))
                    {
                        cmd.Parameters.Add(new SqlParameter("@GroupContractID", value));

                        conn.Open();

                        var reader = cmd.ExecuteReader();

                        if (reader.Read())
                        {
                            this.txtContractName.Text = Conversions.ToString(reader["GroupContractName"]);
                            this.txtContractNumber.Text = Conversions.ToString(reader["GroupContractNumber"]);
                            this.cboVendor.Value = reader["VendorID"];
                            this.txtEffectiveDate.Value = reader["ValidDate"];
                        }

                        reader.Close();

                        conn.Close();
                    }
                }

                this.btnAddDetail.Enabled = this._ContractID != 0;

                this.LoadDetails();
            }
        }

        internal virtual UltraGrid DetailsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._DetailsGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._DetailsGrid != null)
                {
                    this._DetailsGrid.DoubleClickRow -= new DoubleClickRowEventHandler(this.DetailsGrid_DoubleClickRow);
                }
                this._DetailsGrid = value;
                if (this._DetailsGrid != null)
                {
                    this._DetailsGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.DetailsGrid_DoubleClickRow);
                }
            }
        }
    }
}
