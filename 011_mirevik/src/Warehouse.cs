/*
 * Provides a user control for creating or editing one row of the InventoryWarehouse table through
 * division, location, name, description, enabled and manager fields. The constructor fills the
 * division and location combos, and if given a positive id it calls LoadWarehouseInfo to copy that
 * row into the controls. Picking a division in TextComboBox5 refills cboManager through
 * TextComboBox5_SelectionChanged. Button1_Click checks the required fields, then runs an UPDATE
 * for a positive WarehouseID or an INSERT otherwise. After saving it asks the owning InvWarehouse,
 * if one was passed, to reload its list, and then closes the hosting form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinEditors;

namespace mirevik
{
	public class Warehouse : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Owner list to refresh after a save; stays null when the constructor gets no
        /// InvWarehouse, and then the refresh is skipped.
        /// </summary>
        private InvWarehouse IWarehouse;
		#region  Windows Form Designer generated code

          private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

          internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
          {
            // Synchronized locks on the control instance for each get and set, so concurrent
            // callers are serialized on this object.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
              return _UltraLabel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
              _UltraLabel1 = value;
            }
          }

          private UltraComboEditor _TextComboBox5;

          internal virtual UltraComboEditor TextComboBox5
          {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
              return _TextComboBox5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
              // Moves the SelectionChanged subscription from the old combo to the new one, so
              // replacing the control never leaves the handler on both.
              if (_TextComboBox5 != null)
              {
                _TextComboBox5.SelectionChanged -= TextComboBox5_SelectionChanged;
              }

              _TextComboBox5 = value;
              if (_TextComboBox5 != null)
              {
                _TextComboBox5.SelectionChanged += TextComboBox5_SelectionChanged;
              }
            }
          }

          private UltraTextEditor _AxAeEntryBox3;

          internal virtual UltraTextEditor AxAeEntryBox3
          {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
              return _AxAeEntryBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
              _AxAeEntryBox3 = value;
            }
          }

          private Infragistics.Win.Misc.UltraLabel _lblDivision;

          internal virtual Infragistics.Win.Misc.UltraLabel lblDivision
          {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
              return _lblDivision;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
              _lblDivision = value;
            }
          }

          private UltraComboEditor _TextComboBox2;

          internal virtual UltraComboEditor TextComboBox2
          {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
              return _TextComboBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
              _TextComboBox2 = value;
            }
          }

          private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

          internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
          {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
              return _UltraLabel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
              _UltraLabel2 = value;
            }
          }

          private Infragistics.Win.Misc.UltraLabel _UltraLabel7;

          internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
          {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
              return _UltraLabel7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
              _UltraLabel7 = value;
            }
          }

          private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox1;

          internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox1
          {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
              return _CheckBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
              _CheckBox1 = value;
            }
          }

          private Infragistics.Win.Misc.UltraButton _Button1;

          internal virtual Infragistics.Win.Misc.UltraButton Button1
          {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
              return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
              // Same handler move as for TextComboBox5, here for the Save button's Click event.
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

          private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboManager;

          internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboManager
          {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
              return _cboManager;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
              _cboManager = value;
            }
          }

          private Infragistics.Win.Misc.UltraLabel _UltraLabel3;

          internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
          {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
              return _UltraLabel3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
              _UltraLabel3 = value;
            }
          }

          private UltraTextEditor _TextBox1;

          internal virtual UltraTextEditor TextBox1
          {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
              return _TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
              _TextBox1 = value;
            }
          }

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Only an explicit Dispose call releases the designer container; a finalizer pass
			// (disposing false) leaves managed components alone.
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private IContainer components = null;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._TextComboBox5.SelectionChanged += new System.EventHandler(this.TextComboBox5_SelectionChanged);
            this._AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._Button1 = new Infragistics.Win.Misc.UltraButton();
            this._Button1.Click += new System.EventHandler(this.Button1_Click);
            this._cboManager = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboManager)).BeginInit();
            this.SuspendLayout();
            //
            //_UltraLabel1
            //
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(13, 65);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(43, 15);
            this._UltraLabel1.TabIndex = 260;
            this._UltraLabel1.Text = "Name *";
            this._UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //_TextComboBox5
            //
            this._TextComboBox5.AutoSize = false;
            this._TextComboBox5.Location = new System.Drawing.Point(106, 9);
            this._TextComboBox5.Name = "_TextComboBox5";
            this._TextComboBox5.Size = new System.Drawing.Size(191, 22);
            this._TextComboBox5.TabIndex = 0;
            this._TextComboBox5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //_AxAeEntryBox3
            //
            this._AxAeEntryBox3.AutoSize = false;
            this._AxAeEntryBox3.Location = new System.Drawing.Point(106, 61);
            this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
            this._AxAeEntryBox3.Size = new System.Drawing.Size(191, 22);
            this._AxAeEntryBox3.TabIndex = 2;
            this._AxAeEntryBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //_lblDivision
            //
            this._lblDivision.AutoSize = true;
            this._lblDivision.Location = new System.Drawing.Point(13, 13);
            this._lblDivision.Name = "_lblDivision";
            this._lblDivision.Size = new System.Drawing.Size(53, 15);
            this._lblDivision.TabIndex = 261;
            this._lblDivision.Text = "Division *";
            this._lblDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //_TextComboBox2
            //
            this._TextComboBox2.AutoSize = false;
            this._TextComboBox2.Location = new System.Drawing.Point(106, 35);
            this._TextComboBox2.Name = "_TextComboBox2";
            this._TextComboBox2.Size = new System.Drawing.Size(191, 22);
            this._TextComboBox2.TabIndex = 1;
            this._TextComboBox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //_UltraLabel2
            //
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(13, 39);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(56, 15);
            this._UltraLabel2.TabIndex = 263;
            this._UltraLabel2.Text = "Location *";
            this._UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //_UltraLabel7
            //
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(13, 90);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(60, 15);
            this._UltraLabel7.TabIndex = 386;
            this._UltraLabel7.Text = "Description";
            this._UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //_TextBox1
            //
            this._TextBox1.AutoSize = false;
            this._TextBox1.Location = new System.Drawing.Point(106, 87);
            this._TextBox1.Multiline = true;
            this._TextBox1.Name = "_TextBox1";
            this._TextBox1.Size = new System.Drawing.Size(309, 88);
            this._TextBox1.TabIndex = 3;
            this._TextBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //_CheckBox1
            //
            this._CheckBox1.Checked = true;
            this._CheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this._CheckBox1.Location = new System.Drawing.Point(108, 237);
            this._CheckBox1.Name = "_CheckBox1";
            this._CheckBox1.Size = new System.Drawing.Size(79, 21);
            this._CheckBox1.TabIndex = 4;
            this._CheckBox1.Text = "Enabled";
            this._CheckBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //_Button1
            //
            this._Button1.Location = new System.Drawing.Point(375, 237);
            this._Button1.Name = "_Button1";
            this._Button1.ShowFocusRect = false;
            this._Button1.Size = new System.Drawing.Size(38, 21);
            this._Button1.TabIndex = 5;
            this._Button1.Text = "Save";
            this._Button1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //_cboManager
            //
            this._cboManager.AutoSize = false;
            this._cboManager.Location = new System.Drawing.Point(106, 179);
            this._cboManager.Name = "_cboManager";
            this._cboManager.Size = new System.Drawing.Size(191, 22);
            this._cboManager.TabIndex = 387;
            this._cboManager.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //_UltraLabel3
            //
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(13, 183);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(57, 15);
            this._UltraLabel3.TabIndex = 388;
            this._UltraLabel3.Text = "Manager *";
            this._UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //Warehouse
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._cboManager);
            this.Controls.Add(this._UltraLabel3);
            this.Controls.Add(this._CheckBox1);
            this.Controls.Add(this._Button1);
            this.Controls.Add(this._UltraLabel7);
            this.Controls.Add(this._TextBox1);
            this.Controls.Add(this._TextComboBox2);
            this.Controls.Add(this._UltraLabel2);
            this.Controls.Add(this._UltraLabel1);
            this.Controls.Add(this._TextComboBox5);
            this.Controls.Add(this._AxAeEntryBox3);
            this.Controls.Add(this._lblDivision);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Warehouse";
            this.Size = new System.Drawing.Size(426, 287);
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            }
		#endregion
        /// <summary>
        /// Record key: a positive value means an existing row that is loaded and then updated, and
        /// zero or less means a new row that is inserted on save.
        /// </summary>
        private int WarehouseID;

        public Warehouse(int WID, mirevik.InvWarehouse IWare)
        {
            //Inicializar el componente
            InitializeComponent();

            // Both combos are filled before LoadWarehouseInfo runs, so the texts it assigns can
            // match existing items.
            subs.LoadCorporateDivisionsInfra(this.TextComboBox5);

            subs.LoadWarehouseDropDown(this._TextComboBox2);

            WarehouseID = WID;
            // For a new warehouse (WID of 0 or less) no query runs and the designer defaults stay
            // in place, including Enabled checked.
            if (WarehouseID > 0)
            {
                LoadWarehouseInfo();
            }

            if (IWare != null)
            {
                this.IWarehouse = IWare ;
            }
        }
		
        /// <summary>
        /// Copies the row for WarehouseID into the controls; if no row matches, Read returns false
        /// and every control keeps its current value.
        /// </summary>
        public void LoadWarehouseInfo()
        {
            SqlConnection Conn = new SqlConnection(Functions.ADONet);
            SqlCommand Cmd = new SqlCommand("", Conn);

            // Open the Connection
            Conn.Open();
            Cmd.CommandText = "Select * from InventoryWarehouse where invwarehouseid = " + WarehouseID;
            // SingleRow asks for at most one row, which matches the single Read below.
            SqlDataReader SqlRdr = Cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (SqlRdr.Read())
            {
                // The division is set before Manager because, in the code shown, cboManager gets
                // its items only from TextComboBox5_SelectionChanged.
                this._TextComboBox5.Text = Conversions.ToString(subs.ReturnCorpDivision(Conversions.ToInteger(SqlRdr["CorporateDivisionID"])));
                if (!(SqlRdr["CompanyID"] is DBNull))
                {
                    this._TextComboBox2.Text = Strings.Mid(subs.GetCompanyTitle(Conversions.ToInteger(SqlRdr["CompanyID"])), 1, 5);
                    // Replace with start 1 and count -1 removes every bracket, so a title such as
                    // "[ABC] Store" shows as "ABC Store".
                    this._TextComboBox2.Text = Strings.Replace(Strings.Replace(subs.GetCompanyTitle(Conversions.ToInteger(SqlRdr["CompanyID"])), "[", "", 1, -1, CompareMethod.Binary), "]", "", 1, -1, CompareMethod.Binary);
                }
                // VB concatenation turns a DBNull column into an empty string before RTrim, so a
                // null description shows as blank instead of throwing.
                this._TextBox1.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(SqlRdr["description"], "")));
                this._AxAeEntryBox3.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(SqlRdr["Warehouse"], "")));
                // The stored integer maps directly onto CheckState: 0 Unchecked, 1 Checked, 2
                // Indeterminate. The save writes the same integer back.
                this._CheckBox1.CheckState = (CheckState)Conversions.ToInteger(SqlRdr["Enabled"]);
                if (!(SqlRdr["Manager"] == System.DBNull.Value))
                {
                    // Assigning Value selects the manager item whose data value matches; this
                    // needs cboManager to already hold that division's users.
                    cboManager.Value = SqlRdr["Manager"];
                }

            }

            SqlRdr.Close();
            Conn.Close();
            
        }

        /// <summary>
        /// Saves the form; the first failed check shows a message box and returns without touching
        /// the database.
        /// </summary>
        private void Button1_Click(object sender, System.EventArgs e)
        {
            // Checks run in order: manager, then location, then name. The division combo is not
            // checked here.
            if (cboManager.SelectedIndex == -1)
            {
                Interaction.MsgBox("Manager is a Required Field. Transfers and Other Inventory Alerts will be Delivered to this User.", MsgBoxStyle.Critical, "Missing Manger Data");
            }
            else if (TextComboBox2.SelectedIndex == -1)
            {
                Interaction.MsgBox("You must supply an e-manage company location for this warehouse.", MsgBoxStyle.Critical, "Missing Location Data");
            }
            else if (string.IsNullOrEmpty(Strings.RTrim(AxAeEntryBox3.Text)))
            {
                Interaction.MsgBox("You must supply a name for this warehouse to distinguish it from others.", MsgBoxStyle.Critical, "Missing Name Data");
            }
            else
            {
                SqlConnection Conn = new SqlConnection(Functions.ADONet);
                SqlCommand Cmd = new SqlCommand("", Conn);

                // Open the Connection
                Conn.Open();
                // The choice between UPDATE and INSERT depends only on WarehouseID. The
                // InvWarehouseID parameter is used only by the UPDATE, and UserID only by the
                // INSERT.
                if (WarehouseID > 0)
                {
                    if (TextComboBox2.SelectedIndex > -1)
                    {
                        Cmd.CommandText = "Update InventoryWarehouse set CorporateDivisionID = @CorporateDivisionID, CompanyID = @CompanyID, Warehouse = @Warehouse, Description = @Description, enabled = @Enabled, Manager = @Manager where InvWarehouseID = @InvWarehouseID";
                    }
                    else
                    {
                        Cmd.CommandText = "Update InventoryWarehouse set CorporateDivisionID = @CorporateDivisionID, Warehouse = @Warehouse, Description = @Description, enabled = @Enabled, Manager = @Manager where InvWarehouseID = @InvWarehouseID";
                    }
                }
                else if (TextComboBox2.SelectedIndex > -1)
                {
                    Cmd.CommandText = "Insert InventoryWarehouse(CorporateDivisionID, CompanyID, UserID, Warehouse, Description, Enabled, Manager) VALUES(@CorporateDivisionID, @CompanyID, @UserID, @Warehouse, @Description, @Enabled, @Manager)";
                }
                else
                {
                    Cmd.CommandText = "Insert InventoryWarehouse(CorporateDivisionID, UserID, Warehouse, Description, Enabled, Manager) VALUES(@CorporateDivisionID, @UserID, @Warehouse, @Description, @Enabled, @Manager)";
                }

                // A null combo Value becomes DBNull.Value because ADO.NET treats a null parameter
                // value as not supplied; DBNull sends SQL NULL.
                Cmd.Parameters.AddWithValue("@CorporateDivisionID", TextComboBox5.Value ?? DBNull.Value);
                Cmd.Parameters.AddWithValue("@CompanyID", TextComboBox2.Value ?? DBNull.Value);
                Cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                Cmd.Parameters.AddWithValue("@Warehouse", AxAeEntryBox3.Text ?? "");
                Cmd.Parameters.AddWithValue("@Description", TextBox1.Text ?? "");
                // Sends the CheckState as its integer, the same mapping LoadWarehouseInfo reads
                // back.
                Cmd.Parameters.AddWithValue("@Enabled", (int)CheckBox1.CheckState);
                Cmd.Parameters.AddWithValue("@Manager", cboManager.Value ?? DBNull.Value);
                Cmd.Parameters.AddWithValue("@InvWarehouseID", WarehouseID);

                // No transaction or row-count check is made; a database error propagates out of
                // the click handler with the connection still open.
                Cmd.ExecuteNonQuery();
                Conn.Close();
                // The owner list is reloaded before closing, so it shows the saved row.
                if (IWarehouse != null)
                {
                    IWarehouse.LoadWarehouses();
                }
                // Closes whatever form hosts this control, ending the edit session; ParentForm
                // must be non-null here.
                this.ParentForm.Close();
            }
        }

        /// <summary>
        /// When a division is chosen, reloads cboManager with that division's current users. A
        /// cleared selection (index -1) leaves the manager list unchanged.
        /// </summary>
        private void TextComboBox5_SelectionChanged(object sender, System.EventArgs e)
        {
            if (TextComboBox5.SelectedIndex > -1)
            {
                ddlists.ListCurrentUsersInCorpDiv(Conversions.ToInteger(TextComboBox5.Value), cboManager);
            }
        }
	}
	
}
