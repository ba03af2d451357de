namespace mirevik
{
partial class Cr8InventoryPO
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private Infragistics.Win.Misc.UltraLabel _Label12;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboShipVia;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox6;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox1;
    private Infragistics.Win.Misc.UltraLabel _Label11;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox3;
    private Infragistics.Win.Misc.UltraLabel _Label9;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox2;
    private System.Windows.Forms.CheckBox _CheckBox1;
    private Infragistics.Win.Misc.UltraLabel _Label5;
    private Infragistics.Win.Misc.UltraLabel _Label10;
    private Infragistics.Win.Misc.UltraLabel _Label4;
    private Infragistics.Win.Misc.UltraLabel _Label3;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBox1;
    private Infragistics.Win.Misc.UltraButton _Button1;
    private Infragistics.Win.Misc.UltraLabel _Label7;
    private Infragistics.Win.Misc.UltraLabel _Label8;
    private System.Windows.Forms.Panel pnlShipTo;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBox2;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        foreach (int i in recordIds)
        {
            System.Data.SqlClient.SqlConnection enDelInvCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand enDelInvCom = new System.Data.SqlClient.SqlCommand("DELETE FROM InventoryStockItems WHERE InventoryStockId = " + i.ToString(), enDelInvCon);
            enDelInvCon.Open();
            enDelInvCom.ExecuteNonQuery();
            enDelInvCon.Close();
        }
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this._Label12 = new Infragistics.Win.Misc.UltraLabel();
            this._cboShipVia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._AxAeEntrybox1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._Label11 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Label9 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._CheckBox1 = new System.Windows.Forms.CheckBox();
            this._Label5 = new Infragistics.Win.Misc.UltraLabel();
            this._Label10 = new Infragistics.Win.Misc.UltraLabel();
            this._Label4 = new Infragistics.Win.Misc.UltraLabel();
            this._Label3 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Button1 = new Infragistics.Win.Misc.UltraButton();
            this._Label7 = new Infragistics.Win.Misc.UltraLabel();
            this._Label8 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlShipTo = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this._cboShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // _Label12
            // 
            this._Label12.Location = new System.Drawing.Point(10, 216);
            this._Label12.Name = "_Label12";
            this._Label12.Size = new System.Drawing.Size(116, 20);
            this._Label12.TabIndex = 152;
            this._Label12.Text = "Ship Via";
            // 
            // _cboShipVia
            // 
            this._cboShipVia.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this._cboShipVia.Location = new System.Drawing.Point(143, 213);
            this._cboShipVia.Name = "_cboShipVia";
            this._cboShipVia.Size = new System.Drawing.Size(164, 20);
            this._cboShipVia.TabIndex = 151;
            // 
            // _AxAeEntrybox6
            // 
            this._AxAeEntrybox6.Location = new System.Drawing.Point(143, 305);
            this._AxAeEntrybox6.Name = "_AxAeEntrybox6";
            this._AxAeEntrybox6.Size = new System.Drawing.Size(164, 21);
            this._AxAeEntrybox6.TabIndex = 150;
            this._AxAeEntrybox6.Value = null;
            // 
            // _AxAeEntrybox1
            // 
            this._AxAeEntrybox1.Location = new System.Drawing.Point(143, 235);
            this._AxAeEntrybox1.Name = "_AxAeEntrybox1";
            this._AxAeEntrybox1.Size = new System.Drawing.Size(164, 21);
            this._AxAeEntrybox1.TabIndex = 149;
            this._AxAeEntrybox1.Value = null;
            // 
            // _Label11
            // 
            this._Label11.Location = new System.Drawing.Point(10, 194);
            this._Label11.Name = "_Label11";
            this._Label11.Size = new System.Drawing.Size(116, 20);
            this._Label11.TabIndex = 148;
            this._Label11.Text = "Attention";
            // 
            // _AxAeEntryBox3
            // 
            this._AxAeEntryBox3.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._AxAeEntryBox3.Location = new System.Drawing.Point(143, 191);
            this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
            this._AxAeEntryBox3.Size = new System.Drawing.Size(164, 21);
            this._AxAeEntryBox3.TabIndex = 135;
            // 
            // _Label9
            // 
            this._Label9.Location = new System.Drawing.Point(10, 286);
            this._Label9.Name = "_Label9";
            this._Label9.Size = new System.Drawing.Size(116, 20);
            this._Label9.TabIndex = 147;
            this._Label9.Text = "Send Reminder To";
            // 
            // _AxAeEntryBox2
            // 
            this._AxAeEntryBox2.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this._AxAeEntryBox2.Location = new System.Drawing.Point(143, 283);
            this._AxAeEntryBox2.Name = "_AxAeEntryBox2";
            this._AxAeEntryBox2.Size = new System.Drawing.Size(164, 20);
            this._AxAeEntryBox2.TabIndex = 137;
            // 
            // _CheckBox1
            // 
            this._CheckBox1.Enabled = false;
            this._CheckBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._CheckBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CheckBox1.Location = new System.Drawing.Point(143, 262);
            this._CheckBox1.Name = "_CheckBox1";
            this._CheckBox1.Size = new System.Drawing.Size(161, 18);
            this._CheckBox1.TabIndex = 136;
            this._CheckBox1.Text = "Create Follow-Up Reminder";
            // 
            // _Label5
            // 
            this._Label5.Location = new System.Drawing.Point(10, 238);
            this._Label5.Name = "_Label5";
            this._Label5.Size = new System.Drawing.Size(116, 20);
            this._Label5.TabIndex = 144;
            this._Label5.Text = "Send PO (optional)";
            // 
            // _Label10
            // 
            this._Label10.Location = new System.Drawing.Point(10, 308);
            this._Label10.Name = "_Label10";
            this._Label10.Size = new System.Drawing.Size(116, 20);
            this._Label10.TabIndex = 143;
            this._Label10.Text = "Req Ship (optional)";
            // 
            // _Label4
            // 
            this._Label4.Location = new System.Drawing.Point(325, 171);
            this._Label4.Name = "_Label4";
            this._Label4.Size = new System.Drawing.Size(60, 14);
            this._Label4.TabIndex = 142;
            this._Label4.Text = "Mark For";
            // 
            // _Label3
            // 
            this._Label3.Location = new System.Drawing.Point(13, 342);
            this._Label3.Name = "_Label3";
            this._Label3.Size = new System.Drawing.Size(164, 14);
            this._Label3.TabIndex = 141;
            // 
            // _TextBox1
            // 
            this._TextBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._TextBox1.Location = new System.Drawing.Point(325, 191);
            this._TextBox1.MaxLength = 500;
            this._TextBox1.Multiline = true;
            this._TextBox1.Name = "_TextBox1";
            this._TextBox1.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this._TextBox1.Size = new System.Drawing.Size(266, 135);
            this._TextBox1.TabIndex = 139;
            // 
            // _Button1
            // 
            this._Button1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._Button1.Location = new System.Drawing.Point(457, 337);
            this._Button1.Name = "_Button1";
            this._Button1.Size = new System.Drawing.Size(134, 24);
            this._Button1.TabIndex = 140;
            this._Button1.Text = "Create Purchase Orders";
            this._Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // _Label7
            // 
            this._Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._Label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7.Location = new System.Drawing.Point(325, 9);
            this._Label7.Name = "_Label7";
            this._Label7.Size = new System.Drawing.Size(124, 14);
            this._Label7.TabIndex = 146;
            this._Label7.Text = "Special Instructions";
            // 
            // _Label8
            // 
            this._Label8.Location = new System.Drawing.Point(445, 9);
            this._Label8.Name = "_Label8";
            this._Label8.Size = new System.Drawing.Size(146, 14);
            this._Label8.TabIndex = 145;
            // 
            // _TextBox2
            // 
            this._TextBox2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._TextBox2.Location = new System.Drawing.Point(325, 29);
            this._TextBox2.MaxLength = 500;
            this._TextBox2.Multiline = true;
            this._TextBox2.Name = "_TextBox2";
            this._TextBox2.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this._TextBox2.Size = new System.Drawing.Size(266, 137);
            this._TextBox2.TabIndex = 138;
            // 
            // pnlShipTo
            // 
            this.pnlShipTo.AllowDrop = true;
            this.pnlShipTo.Location = new System.Drawing.Point(10, 9);
            this.pnlShipTo.Name = "pnlShipTo";
            this.pnlShipTo.Size = new System.Drawing.Size(297, 154);
            this.pnlShipTo.TabIndex = 341;
            // 
            // Cr8InventoryPO
            // 
            this.Controls.Add(this.pnlShipTo);
            this.Controls.Add(this._Label12);
            this.Controls.Add(this._cboShipVia);
            this.Controls.Add(this._AxAeEntrybox6);
            this.Controls.Add(this._AxAeEntrybox1);
            this.Controls.Add(this._Label11);
            this.Controls.Add(this._AxAeEntryBox3);
            this.Controls.Add(this._Label9);
            this.Controls.Add(this._AxAeEntryBox2);
            this.Controls.Add(this._CheckBox1);
            this.Controls.Add(this._Label5);
            this.Controls.Add(this._Label10);
            this.Controls.Add(this._Label4);
            this.Controls.Add(this._Label3);
            this.Controls.Add(this._TextBox1);
            this.Controls.Add(this._Button1);
            this.Controls.Add(this._Label7);
            this.Controls.Add(this._Label8);
            this.Controls.Add(this._TextBox2);
            this.Name = "Cr8InventoryPO";
            this.Size = new System.Drawing.Size(600, 372);
            ((System.ComponentModel.ISupportInitialize)(this._cboShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
    internal virtual Infragistics.Win.Misc.UltraLabel Label12 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _Label12; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _Label12 = value; }

    internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboShipVia { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _cboShipVia; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _cboShipVia = value; }

    internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _AxAeEntrybox6; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _AxAeEntrybox6 = value; }

    internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _AxAeEntrybox1; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _AxAeEntrybox1 = value; }

    internal virtual Infragistics.Win.Misc.UltraLabel Label11 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _Label11; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _Label11 = value; }

    internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox3 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _AxAeEntryBox3; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _AxAeEntryBox3 = value; }

    internal virtual Infragistics.Win.Misc.UltraLabel Label9 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _Label9; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _Label9 = value; }

    internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _AxAeEntryBox2; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _AxAeEntryBox2 = value; }

    internal virtual System.Windows.Forms.CheckBox CheckBox1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _CheckBox1; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _CheckBox1 = value; }

    internal virtual Infragistics.Win.Misc.UltraLabel Label5 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _Label5; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _Label5 = value; }

    internal virtual Infragistics.Win.Misc.UltraLabel Label10 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _Label10; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _Label10 = value; }

    internal virtual Infragistics.Win.Misc.UltraLabel Label4 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _Label4; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _Label4 = value; }

    internal virtual Infragistics.Win.Misc.UltraLabel Label3 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _Label3; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _Label3 = value; }

    internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBox1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _TextBox1; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _TextBox1 = value; }

    internal virtual Infragistics.Win.Misc.UltraButton Button1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _Button1; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { if (_Button1 != null) _Button1.Click -= Button1_Click; _Button1 = value; if (_Button1 != null) _Button1.Click += Button1_Click; } }

    internal virtual Infragistics.Win.Misc.UltraLabel Label7 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _Label7; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _Label7 = value; }

    internal virtual Infragistics.Win.Misc.UltraLabel Label8 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _Label8; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _Label8 = value; }

    internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBox2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get => _TextBox2; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set => _TextBox2 = value; }
}
}
