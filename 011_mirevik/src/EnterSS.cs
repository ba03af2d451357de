/*
 * Verifies a typed SS number for one employee by running the CheckSS procedure, then records the
 * outcome in Functions.ValidEmployee. Pressing Return with text present clicks OK. A match closes
 * the hosting form as valid. A mismatch asks whether to retry, and answering No closes the form as
 * invalid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class EnterSS
    {
        private int EmpID;

        public EnterSS(int EmployeeID)
        {
            InitializeComponent();
            EmpID = EmployeeID;
        }

        private void txtSS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return with an empty box does nothing.
                if (txtSS.TextLength > 0)
                    btnOK.PerformClick();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SqlConnection cnn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cnn);

            cnn.Open();

            cmd.CommandText = "EXEC CheckSS @EmpID, @SS";
            cmd.Parameters.AddWithValue("@EmpID", EmpID);
            // Every hyphen is stripped before sending, so "12-34" is sent as "1234".
            cmd.Parameters.AddWithValue("@SS", Strings.Replace(txtSS.Text, "-", "", 1, -1, CompareMethod.Binary) ?? "");
            SqlDataReader rst = cmd.ExecuteReader(CommandBehavior.SingleResult);

            // Any returned row counts as a match, and no row as a mismatch.
            if (!rst.Read())
            {
                var argvbCritical = MsgBoxStyle.YesNo;
                short DialogChoice = (short)Conversions.ToInteger(Interaction.MsgBox("You have entered the wrong SS Number for the the selected employee.  Try again?", argvbCritical, "Invalid SS#"));
                switch (DialogChoice)
                {
                    case (short)MsgBoxResult.No:
                        {
                            Functions.ValidEmployee = false;
                            rst.Close();
                            cnn.Close();
                            ParentForm.Close();
                            break;
                        }

                    // Yes closes only the database objects and keeps the form open for another
                    // attempt.
                    case (short)MsgBoxResult.Yes:
                        {
                            rst.Close();
                            cnn.Close();
                            break;
                        }
                }
            }
            else
            {
                Functions.ValidEmployee = true;
                rst.Close();
                cnn.Close();
                ParentForm.Close();
            }
        }
    }

}
