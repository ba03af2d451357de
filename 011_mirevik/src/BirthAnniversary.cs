/*
 * Lets the user pick a month and open the work-anniversary or birthday report for it. The chosen
 * month value, the current user ID and a title built from the month text are passed on to
 * subs.OpenReport.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Dynamic;
using System.Security.Cryptography;

namespace mirevik
{
	public partial class BirthAnniversary : UserControl
	{

		public BirthAnniversary()
		{
            // The handler is hooked before the designer setup. It runs when the control first
            // loads, not during construction.
            Load += new EventHandler(BirthAnniversary_Load);
			
			InitializeComponent();
		}

        private void BirthAnniversary_Load(object sender, EventArgs e)
        {
            subs.LoadMonths(cboMonth);
            // The month value is set to today's month number, for example 3 in March.
            cboMonth.Value = DateTime.Today.Month;
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // With no month shown, the click does nothing.
            if (!string.IsNullOrEmpty(cboMonth.Text))
            {
                subs.OpenReport("Anniversary", Functions.UserID.ToString(), Conversions.ToString(cboMonth.Value), "", "Work Anniversaries " + cboMonth.Text, "Work Anniversaries");
            }
        }

        private void btnBirthday_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cboMonth.Text))
            {
                subs.OpenReport("Birthday", Functions.UserID.ToString(), Conversions.ToString(cboMonth.Value), "", "Birthdays " + cboMonth.Text, "Birthday");
            }
        }
    }
}
