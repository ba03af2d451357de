/*
 * Lets the user pick a corporate division, shows the rows stored in QBNonWageTypes for that
 * division in a grid, and imports non-wage items from QuickBooks into that table. Choosing a
 * division reloads the grid and then awaits Subs.GetQBPath for that division. The Import tool runs
 * SendSelectedReceivables, which awaits GetQBPath again and then calls
 * QBEmployee.ImportNonWageItems. Each returned item is matched by QBListID and division, then
 * updated or inserted, and the grid is reloaded afterwards. The division combo's Value is the key
 * that every query here filters or writes by.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QBPIntegration;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections;

namespace lorleVo
{
    public partial class ImportNonWageItems : UserControl
    {
        public ImportNonWageItems()
        {
            InitializeComponent();
            // The grid template starts with no data set; QBGrid is pointed at its inner grid so
            // that LoadExistingNonWageTypes can later bind a table to it.
            QBControl = new GridTemplate((DataSet)null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            ImportNonWageItems_Fill_Panel.Controls.Add(QBControl);
            this.QBGrid = QBControl.grid;

            // The combo is looked up by the tool key "Corporate Division" here and in every other
            // method, so renaming that key breaks all of them.
            ComboBoxTool cbo = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            Subs.FillQBDivisionDropDown(cbo);

            // With exactly one division there is nothing to choose, so it is selected
            // automatically.
            if (cbo.ValueList.ValueListItems.Count == 1)
                cbo.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds a new DataTable on each call and binds it to the grid, so old rows are replaced
        /// rather than merged. SqlDataAdapter.Fill opens and closes the closed connection itself.
        /// </summary>
        public void LoadExistingNonWageTypes()
        {
            SqlConnection dCon = new SqlConnection(Functions.ADONet);
            SqlCommand dCom = new SqlCommand();
            DataTable dt = new DataTable("NonWageTypes");
            SqlDataAdapter da = new SqlDataAdapter(dCom);

            dCom.Connection = dCon;
            dCom.CommandText = "Select * from QBNonWageTypes Where CorporateDivisionID = @CorporateDivisionID order by Name";
            dCom.Parameters.Add(new SqlParameter("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
            da.Fill(dt);
            QBGrid.DataSource = dt;
           
            QBControl.GridName = "QuickBooks Non Wage Types V7";

        }

        private async void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            string key = e.Tool.Key ?? "";

            if (key == "Corporate Division")
            {
                // Nothing happens when the selection is cleared to index -1.
                if (((ComboBoxTool)(e.Tool)).SelectedIndex > -1)
                {
                    LoadExistingNonWageTypes();
                    await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)(e.Tool)).Value));
                }
            }
        }

        /// <summary>
        /// Requires a selected division; otherwise it only shows a message box.
        /// </summary>
        private async Task SendSelectedReceivables()
        {
            if (((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).SelectedIndex > -1)
            {
                SqlConnection dCon = new SqlConnection(Functions.ADONet);
                SqlCommand dCom = new SqlCommand();
                dCom.Connection = dCon;

                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
                ArrayList ar = QBEmployee.ImportNonWageItems();
                // A null list makes the method return before the connection is opened, so no
                // connection is left open and nothing is written.
                if (ar == null)
                {
                    Interaction.MsgBox("Could not load QB Wage Types");
                    return;
                }
                
                dCon.Open();

                // One open connection and one command are reused for every item. Parameters.Clear
                // after each execution stops the next Add from leaving two parameters with the
                // same name on the command.
                foreach (QBEmployee.NonWageType qbNonWageType in ar)
                {
                    dCom.CommandType = CommandType.Text;
                    dCom.CommandText = "SELECT QBNonWageTypeID FROM qbNonWageTypes WHERE QBListID = @QBListID and CorporateDivisionID = @CorporateDivisionID";
                    // A null ListID is matched as an empty string.
                    dCom.Parameters.Add(new SqlParameter("@QBListID", qbNonWageType.ListID ?? ""));
                    dCom.Parameters.Add(new SqlParameter("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
                    // ExecuteScalar returns null when no row has this QBListID in this division,
                    // which leads to an insert. If a row is found, for example QBListID "A1"
                    // already stored for division 3, that row's QBNonWageTypeID is used and the
                    // row is updated.
                    object NonWageTypeID = dCom.ExecuteScalar();
                    dCom.Parameters.Clear();
                    if (NonWageTypeID != null)
                    {
                        // Modify
                        dCom.CommandText = "Update QBNonWageTypes set Name = @Name, NonWageType = @NonWageType, CorporateDivisioniD = @CorporateDivisionID, Type = @Type, ExpenseAccount = @ExpenseAccount where QBNonWageTypeID = @QBNonWageTypeID";
                        // The update right-trims Name and NonWageType and writes Type and
                        // ExpenseAccount as read. It leaves QBListID and LiabilityAccountRef
                        // unchanged.
                        dCom.Parameters.Add(new SqlParameter("@Name", Strings.RTrim(qbNonWageType.Name ?? "")));
                        dCom.Parameters.Add(new SqlParameter("@NonWageType", Strings.RTrim(qbNonWageType.NonWageTypeField ?? "")));
                        dCom.Parameters.Add(new SqlParameter("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
                        dCom.Parameters.Add(new SqlParameter("@Type", qbNonWageType.Type ?? ""));
                        dCom.Parameters.Add(new SqlParameter("@ExpenseAccount", qbNonWageType.ExpenseAccountRef ?? ""));
                        dCom.Parameters.Add(new SqlParameter("@QBNonWageTypeID", NonWageTypeID));
                        dCom.ExecuteNonQuery();
                        dCom.Parameters.Clear();
                    }
                    else
                    {
                        // Add
                        dCom.CommandType = CommandType.Text;
                        // The insert right-trims every text value, and null fields are stored as
                        // empty strings.
                        dCom.CommandText = "Insert QBNonWageTypes(Name, QBListID, ExpenseAccount, NonWageType, Type, CorporateDivisionID, LiabilityAccountRef) VALUES (@Name, @QBListID, @ExpenseAccount, @NonWageType, @Type, @CorporateDivisionID, @LiabilityAccountRef)";

                        SqlParameter dParam = new SqlParameter("@Name", Strings.RTrim(qbNonWageType.Name ?? ""));
                        dCom.Parameters.Add(dParam);

                        dParam = new SqlParameter("@Type", Strings.RTrim(qbNonWageType.Type ?? ""));
                        dCom.Parameters.Add(dParam);

                        dParam = new SqlParameter("@QBListID", Strings.RTrim(qbNonWageType.ListID ?? ""));
                        dCom.Parameters.Add(dParam);

                        dParam = new SqlParameter("@ExpenseAccount", Strings.RTrim(qbNonWageType.ExpenseAccountRef ?? ""));
                        dCom.Parameters.Add(dParam);

                        dParam = new SqlParameter("@LiabilityAccountRef", Strings.RTrim(qbNonWageType.LiabilityAccountRef ?? ""));
                        dCom.Parameters.Add(dParam);

                        dParam = new SqlParameter("@NonWageType", Strings.RTrim(qbNonWageType.NonWageTypeField ?? ""));
                        dCom.Parameters.Add(dParam);

                        dParam = new SqlParameter("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                        dCom.Parameters.Add(dParam);

                        dCom.ExecuteNonQuery();
                        dCom.Parameters.Clear();
                    }
                }

                dCon.Close();

                // Reloads the grid so that it shows the updated and newly inserted rows.
                LoadExistingNonWageTypes();
            }
            else
                Interaction.MsgBox("Please choose a corporate Division");
        }

        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            string key = e.Tool.Key ?? "";

            // Only the tool keyed "Send To QuickBooks", captioned "Import", acts here. It is
            // handed to AsyncButtonHelper.RunAsync with its shared props and the text
            // "Processing...".
            if (key == "Send To QuickBooks")
                AsyncButtonHelper.RunAsync(((ToolEventArgs)e).Tool.SharedProps, mk, "Processing...");
        }
        /// <summary>
        /// Wraps SendSelectedReceivables so that it can be passed to AsyncButtonHelper.RunAsync as
        /// the work to run.
        /// </summary>
        private async Task mk()
        {
            await SendSelectedReceivables();
        }
    }
}
