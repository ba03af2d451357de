/*
 * Hands report printing to a separate executable. Optionally it first shows a modal logo dialog.
 * For two report kinds it stamps a printed date in the database. It then closes itself. Callers
 * set the public Proposed*, BillingCycle and SpecialText fields before calling RunReport, because
 * those values are sent to the report process.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;

namespace lorleVo
{
    public class frmReport : System.Windows.Forms.Form
    {
        public frmReport()
        {
            InitializeComponent();
        }

        public string ProposedStart;
        public string ProposedLength;
        public string ProposedEnd;
        public string BillingCycle;
        public string SpecialText;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only disables the form and does nothing else.
        /// </summary>
        public void Initialize()
        {
            this.Enabled = false;
        }

        public void RunReport(string ReportName, string UserID, string OptionID, string PrjID, DateTime FromDate, DateTime ToDate)
        {
            // The registry value defaults to "0" when it is absent, so the logo dialog appears
            // unless the setting has been stored as a nonzero number.
            short showLogoOption = Conversions.ToShort(Interaction.GetSetting("mirevik", "Startup", "ShowLogoOption", "0"));
            if (showLogoOption == 0)
            {
                Form frm = new CrystalLogo();
                frm.Owner = this;
                frm.ShowDialog();
            }

            var sql = new SqlCommand();
            // Both names stamp ServiceTickets.PrintedDate and "OnePO" stamps LastDatePrinted, each
            // keyed by PrjID. A null PrjID is sent as DBNull, so it matches no row.
            if (ReportName == "TelviriaServiceTicket" | ReportName == "ServiceTicket")
            {
                sql.CommandText = "Update ServiceTickets set PrintedDate = getdate() where serviceticketid = @PrjID";
                sql.Parameters.AddWithValue("@PrjID", (object)PrjID ?? DBNull.Value);
                Subs.PerformUpdateQry(sql);
            }
            else if (ReportName == "OnePO")
            {
                sql.CommandText = "Update ProjectPurchaseOrders set LastDatePrinted = getdate() where POID = @PrjID";
                sql.Parameters.AddWithValue("@PrjID", (object)PrjID ?? DBNull.Value);
                Subs.PerformUpdateQry(sql);
            }

            // Arguments are positional and separated by semicolons, with an empty first field and
            // an empty field after ToDate. Null string fields concatenate as empty text, so
            // ReportName "OnePO" with PrjID "12" and no proposals sends
            // ";OnePO;<user>;<option>;12;<from>;<to>;;;;;;".
            Process.Start(Application.StartupPath + @"\mirevikCrystalReports.exe", ";" + ReportName + ";" + UserID + ";" + OptionID + ";" + PrjID + ";" + Conversions.ToString(FromDate) + ";" + Conversions.ToString(ToDate) + ";;" + ProposedStart + ";" + ProposedLength + ";" + ProposedEnd + ";" + BillingCycle + ";" + SpecialText);
            this.Close();
        }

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

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(116, 0);
            this.Name = "frmReport";
            this.Text = "Report Preview";
            this.ResumeLayout(false);
        }
    }
}
