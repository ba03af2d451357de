using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.ComponentModel.Design.Serialization;
using Infragistics.Win.UltraWinEditors;
using DataTable = System.Data.DataTable;

namespace lorleVo
{
    [DesignerGenerated()]
    public class NewGridLayout : Form
    {
        private GridTemplate gControl;

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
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
            this.SuspendLayout();
            //
            //NewGridLayout
            //
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(234, 52);
            Name = "NewGridLayout";
            Text = "NewGridLayout";
            ResumeLayout(false);
        }


        public NewGridLayout(UltraGrid ultragrid, string gridName, UltraComboEditor InfraBox, GridTemplate g)
        {
            // This call is required by the designer.
            InitializeComponent();
            gControl = g;
            LoadLayoutsList(ultragrid, gridName, InfraBox);
        }

        /// <summary>
        /// Fills the combo box with the saved layouts of the grid and applies the default layout.
        /// </summary>
        public void LoadLayoutsList(UltraGrid ultragrid, string GridName, UltraComboEditor Infrabox)
        {
            Cursor.Current = Cursors.WaitCursor;
            Infrabox.Items.Clear();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            System.Data.SqlClient.SqlConnection c_Database = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            string SQLText = "Select * from GridLayoutView Where GridName = @GridName and UserID = " + em7User.CurrentUser.UserID.ToString() + " or Pub = 1 and GridName = @GridName or DefaultFor = " + em7User.CurrentUser.UserID.ToString() + " and GridName = @GridName or CompanyDefault = 1 and GridName = @GridName";
            System.Data.SqlClient.SqlCommand LayoutCommand = new System.Data.SqlClient.SqlCommand(SQLText, c_Database);
            LayoutCommand.Parameters.AddWithValue("@GridName", (object)GridName ?? DBNull.Value);
            c_Database.Open();
            bool Default = true;
            System.Data.SqlClient.SqlDataReader readerLayout;
            readerLayout = LayoutCommand.ExecuteReader(CommandBehavior.Default);
            int DefaultIndex = 0;
            int CompanyDefaultIndex = 0;
            string ComboText = string.Empty;
            string comboValue = null;
            string DefaultComboValue = string.Empty;
            while (readerLayout.Read())
            {
                if (Default)
                {
                    if (readerLayout["DefaultFor"] != System.DBNull.Value && Conversions.ToInteger(readerLayout["DefaultFor"]) == em7User.CurrentUser.UserID)
                    {
                        Default = false;
                        DefaultIndex = Conversions.ToInteger(readerLayout["GridLayoutID"]);
                        ComboText = " (Default)";
                        comboValue = readerLayout["GridLayoutID"] + "@" + readerLayout["Pub"] + "@1@" + readerLayout["UserID"].ToString() + "@" + readerLayout["CompanyDefault"].ToString() + "@";
                        DefaultComboValue = comboValue;
                    }
                    else
                    {
                        comboValue = readerLayout["GridLayoutID"] + "@" + readerLayout["Pub"] + "@0@" + readerLayout["UserID"].ToString() + "@" + readerLayout["CompanyDefault"].ToString() + "@";
                    }

                    if (Conversions.ToInteger(readerLayout["CompanyDefault"]) == 1)
                    {
                        if (string.IsNullOrEmpty(DefaultComboValue))
                        {
                            DefaultComboValue = comboValue;
                        }

                        ComboText = " (Company Default)";
                        CompanyDefaultIndex = Conversions.ToInteger(readerLayout["GridLayoutID"]);
                    }

                    Infrabox.Items.Add(comboValue, Strings.RTrim(readerLayout["Name"] + ComboText));
                    comboValue = "";
                    ComboText = "";
                }
                else
                {
                    comboValue = readerLayout["GridLayoutID"] + "@" + readerLayout["Pub"] + "@0@" + readerLayout["UserID"].ToString() + "@" + readerLayout["CompanyDefault"].ToString() + "@";
                    if (Conversions.ToInteger(readerLayout["CompanyDefault"]) == 1)
                    {
                        ComboText = " (Company Default)";
                        CompanyDefaultIndex = Conversions.ToInteger(readerLayout["GridLayoutID"]);
                    }

                    Infrabox.Items.Add(comboValue, Strings.RTrim(readerLayout["Name"].ToString()) + ComboText);
                    comboValue = "";
                    ComboText = "";
                }
            }

            readerLayout.Close();
            if (DefaultIndex > 0)
            {
                c_Database.Close();
                Infrabox.Value = DefaultComboValue;
                LoadLayout(ultragrid, DefaultIndex);
            }
            else if (CompanyDefaultIndex > 0)
            {
                c_Database.Close();
                Infrabox.Value = DefaultComboValue;
                LoadLayout(ultragrid, CompanyDefaultIndex);
            }

            else
            {
                //Last Ditch, there is no layout, see if there is an Mplace layout...
                LayoutCommand.CommandText = "Select GridLayout, isnull(IsXML,0) as IsXML from MarketplaceDefaultGridLayouts where GridName = @GridName";
                readerLayout = LayoutCommand.ExecuteReader(CommandBehavior.SingleResult);
                if (readerLayout.Read())
                {
                    var arrLayoutInfo = (byte[])readerLayout[0];
                    if (Conversions.ToInteger(readerLayout["IsXML"]) == 0)
                    {
                        ultragrid.DisplayLayout.Load(new MemoryStream(arrLayoutInfo), PropertyCategories.All & ~PropertyCategories.AppearanceCollection);
                    }
                    else
                    {
                        ultragrid.DisplayLayout.LoadFromXml(new MemoryStream(arrLayoutInfo), PropertyCategories.All & ~PropertyCategories.AppearanceCollection);
                    }
                }

                readerLayout.Close();
                c_Database.Close();
                Cursor.Current = Cursors.Default;
                this.Close();
            }
        }

        public NewGridLayout(UltraGrid Ultragrid, string gridName, short Pub, short Def, UltraComboEditor InfraBox, int GridLayoutID, short CompanyDefault, bool mplaceDefault, int CreatedBy, GridTemplate g)
        {
            InitializeComponent();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            InitializeComponent();
            gControl = g;
            System.Data.SqlClient.SqlConnection c_Database = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand c_Command = new System.Data.SqlClient.SqlCommand();
            c_Command.Connection = c_Database;
            string XmlName = "";
            if (mplaceDefault)
            {
                XmlName = gridName + " - mplace.xml";
            }
            else
            {
                XmlName = gridName + " - " + InfraBox.Text + ".xml";
            }

            c_Database.Open();
            System.Data.SqlClient.SqlParameter c_Param;
            var objLayoutStream = new MemoryStream();
            Ultragrid.DisplayLayout.SaveAsXml(objLayoutStream, PropertyCategories.All);
            if (Functions.UserID == 38 && c_Database.Database == "Marketplace")
            {
                Ultragrid.DisplayLayout.SaveAsXml(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\GridLayouts\" + XmlName, PropertyCategories.All);
            }

            if (!mplaceDefault)
            {
                if (GridLayoutID > 0)
                {
                    if (CreatedBy == Functions.UserID)
                    {
                        if (Pub == 0)
                        {
                            c_Command.CommandText = "Delete from GridLayoutDefault where GridLayoutID = " + GridLayoutID.ToString() + " and UserID <> " + Functions.UserID.ToString();
                            c_Command.ExecuteNonQuery();
                        }

                        c_Command.CommandText = "Update GridLayout set Layout = @Layout, CompanyDefault = @CompanyDefault, Pub = @Pub, isXML = 1 where GridLayoutID = " + GridLayoutID.ToString();
                        c_Param = new System.Data.SqlClient.SqlParameter("@Layout", objLayoutStream.ToArray());
                        c_Param.DbType = DbType.Binary;
                        c_Command.Parameters.Add(c_Param);
                        c_Param = new System.Data.SqlClient.SqlParameter("@CompanyDefault", CompanyDefault);
                        c_Command.Parameters.Add(c_Param);
                        if (CompanyDefault == 0)
                        {
                            c_Param = new System.Data.SqlClient.SqlParameter("@Pub", Pub);
                        }
                        else
                        {
                            c_Param = new System.Data.SqlClient.SqlParameter("@Pub", (object)0);
                        }

                        c_Command.Parameters.Add(c_Param);
                        c_Command.ExecuteNonQuery();
                        c_Command.Parameters.Clear();
                        if (Def == 0)
                        {
                            c_Command.CommandText = "Delete from GridLayoutDefault where GridLayoutID = " + GridLayoutID.ToString() + " and UserID = " + Functions.UserID.ToString();
                            c_Command.ExecuteNonQuery();
                        }
                        else
                        {
                            c_Command.CommandText = "Delete from GridLayoutDefault where GridLayoutID in (select GridLayoutID From GridLayout where GridName = @GridName) and UserID = " + Functions.UserID.ToString();
                            c_Command.Parameters.AddWithValue("@GridName", (object)gridName ?? DBNull.Value);
                            c_Command.ExecuteNonQuery();
                            c_Command.Parameters.Clear();
                            c_Command.CommandText = "Insert GridLayoutDefault(GridLayoutID, UserID) VALUES(" + GridLayoutID.ToString() + "," + Functions.UserID.ToString() + ")";
                            c_Command.ExecuteNonQuery();
                        }
                    }
                    else if (CompanyDefault == 0)
                    {
                        c_Command.CommandText = "Delete from GridLayoutDefault where GridLayoutID in (select GridLayoutID From GridLayout where GridName = @GridName) and UserID = " + Functions.UserID.ToString();
                        c_Command.Parameters.AddWithValue("@GridName", (object)gridName ?? DBNull.Value);
                        c_Command.ExecuteNonQuery();
                        c_Command.Parameters.Clear();
                        c_Command.CommandText = "Insert GridLayoutDefault(GridLayoutID, UserID) VALUES(" + GridLayoutID.ToString() + "," + Functions.UserID.ToString() + ")";
                        c_Command.ExecuteNonQuery();
                    }
                }
                else
                {
                    if (CompanyDefault == 1)
                    {
                        c_Command.CommandText = "Delete from GridLayout where GridName = @GridName and CompanyDefault = 1";
                        c_Command.Parameters.AddWithValue("@GridName", (object)gridName ?? DBNull.Value);
                        c_Command.ExecuteNonQuery();
                        c_Command.Parameters.Clear();
                    }

                    c_Command.CommandType = CommandType.StoredProcedure;
                    c_Command.CommandText = "InsertGridLayout4";
                    c_Param = new System.Data.SqlClient.SqlParameter("@GridName", gridName);
                    c_Param.DbType = DbType.String;
                    c_Command.Parameters.Add(c_Param);
                    c_Param = new System.Data.SqlClient.SqlParameter("@UserID", Functions.UserID);
                    c_Param.DbType = DbType.Int32;
                    c_Command.Parameters.Add(c_Param);
                    c_Param = new System.Data.SqlClient.SqlParameter("@Name", InfraBox.Text.Replace(" (Company Default)", "").Replace(" (Default)", ""));
                    c_Param.DbType = DbType.String;
                    c_Command.Parameters.Add(c_Param);
                    if (CompanyDefault == 0)
                    {
                        c_Param = new System.Data.SqlClient.SqlParameter("@Pub", Pub);
                    }
                    else
                    {
                        c_Param = new System.Data.SqlClient.SqlParameter("@Pub", (object)0);
                    }

                    c_Command.Parameters.Add(c_Param);
                    c_Param = new System.Data.SqlClient.SqlParameter("@CompanyDefault", CompanyDefault);
                    c_Command.Parameters.Add(c_Param);
                    c_Param = new System.Data.SqlClient.SqlParameter("@Layout", objLayoutStream.ToArray());
                    c_Param.DbType = DbType.Binary;
                    c_Command.Parameters.Add(c_Param);
                    GridLayoutID = Conversions.ToInteger(c_Command.ExecuteScalar());
                    c_Command.Parameters.Clear();
                    c_Command.CommandType = CommandType.Text;
                    if (Def == 1 && CompanyDefault == 0)
                    {
                        c_Command.CommandText = "Delete from GridLayoutDefault where GridLayoutID in (select GridLayoutID From GridLayout where GridName = @GridName) and UserID = " + Functions.UserID.ToString();
                        c_Command.Parameters.AddWithValue("@GridName", (object)gridName ?? DBNull.Value);
                        c_Command.ExecuteNonQuery();
                        c_Command.Parameters.Clear();
                        c_Command.CommandText = "Insert GridLayoutDefault(GridLayoutID, UserID) VALUES(" + GridLayoutID.ToString() + "," + Functions.UserID.ToString() + ")";
                        c_Command.ExecuteNonQuery();
                    }
                }
            }
            else
            {
                c_Command.CommandText = "Delete MarketplaceDefaultGridLayouts WHERE GridName = @GridName";
                c_Command.Parameters.AddWithValue("@GridName", (object)gridName ?? DBNull.Value);
                c_Command.ExecuteNonQuery();
                c_Command.Parameters.Clear();
                c_Command.CommandType = CommandType.StoredProcedure;
                c_Command.CommandText = "InsertMarketplaceGridLayoutXML";
                c_Param = new System.Data.SqlClient.SqlParameter("@GridName", gridName);
                c_Param.DbType = DbType.String;
                c_Command.Parameters.Add(c_Param);
                c_Param = new System.Data.SqlClient.SqlParameter("@GridLayout", objLayoutStream.ToArray());
                c_Param.DbType = DbType.Binary;
                c_Command.Parameters.Add(c_Param);
                GridLayoutID = Conversions.ToInteger(c_Command.ExecuteScalar());
            }
            c_Database.Close();
            LoadLayoutsList(Ultragrid, gridName, InfraBox);
        }

        public NewGridLayout(UltraGrid Ultragrid, string GrName, GridTemplate g)
        {
            // This call is required by the designer.
            InitializeComponent();
            gControl = g;
        }

        /// This is for loading docs from doc package. We don't want to save the layout. 
        public NewGridLayout(UltraGrid Ultragrid, int UltraGridID, GridTemplate g)
        {
            // This call is required by the designer.
            InitializeComponent();
            gControl = g;
            LoadLayout(Ultragrid, UltraGridID);
        }

        private void LoadLayout(UltraGrid Ultragrid, int UltraGridID)
        {
            Cursor.Current = Cursors.WaitCursor;
            System.Data.SqlClient.SqlConnection c_Database = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand c_Command = new System.Data.SqlClient.SqlCommand("Select layout, isnull(isXML,0) as IsXML from GridLayout where GridLayoutID = " + UltraGridID.ToString(), c_Database);
            c_Database.Open();
            bool IsXMLLayout = false;
            System.Data.SqlClient.SqlDataReader readerLayout = c_Command.ExecuteReader();
            if (readerLayout.Read())
            {
                var arrLayoutInfo = (byte[])readerLayout["Layout"];
                Ultragrid.Layouts.Clear();

                try
                {
                    if (Conversions.ToInteger(readerLayout["IsXML"]) == 0)
                    {
                        Ultragrid.DisplayLayout.Load(new MemoryStream(arrLayoutInfo), PropertyCategories.All);
                    }
                    else
                    {
                        IsXMLLayout = true;
                        Ultragrid.DisplayLayout.LoadFromXml(new MemoryStream(arrLayoutInfo), PropertyCategories.All);
                    }
                }
                catch
                {
                    readerLayout.Close();
                    c_Command.CommandText = "Delete from GridLayout where Gridlayoutid = " + UltraGridID.ToString();
                    c_Command.ExecuteNonQuery();
                }
            }

            readerLayout.Close();
            Ultragrid.DisplayLayout.ResetAppearance();
            if (!IsXMLLayout)
            {
                Ultragrid.DisplayLayout.ResetValueLists();
            }

            c_Database.Close();
            Cursor.Current = Cursors.Default;
            gControl.CheckForCustomEditableFields();
            this.Close();
        }
    }
}
