/*
 * A user control that shows an earlier note read-only beside a reply box, and on the button click
 * stores the reply and notifies the contact. The click handler uses one SQL connection for every
 * step. It reads the division's web name and URL, inserts the reply note linked to the original
 * project or service-ticket note, and links that note to the contact. It can then post an SMS
 * request, mails the contact's work address through Outlook, acknowledges the alert, refreshes the
 * alert list and closes the hosting form. The constructor supplies every identifier the handler
 * uses, and nothing else sets them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;

using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Linq;
using Infragistics.Win.UltraWinListView;
using Microsoft.Office.Interop.Outlook;
using System.Data.SqlClient;

namespace mirevik
{
    public class replyWebNote : UserControl
    {
        private int corpDivID;
        private int AlertID;
        /// <summary>
        /// Chooses the foreign-key column of the reply insert: Project fills ProjectNoteID, and any
        /// other value fills ServiceTicketNoteID.
        /// </summary>
        private HistoryType hType;
        private IContainer components;
        internal UltraLabel Label3;
        internal UltraTextEditor txtReply;
        internal UltraLabel UltraLabel1;
        internal UltraCheckEditor chkSMS;
        internal UltraButton btnReply;
        internal UltraTextEditor txtOriginalNote;
        /// <summary>
        /// Id of the note being answered, written into the new note's project or service-ticket
        /// note column.
        /// </summary>
        private int replyNoteID;
        /// <summary>
        /// Contact id used for the note link, the SMS lookups and the e-mail lookup.
        /// </summary>
        private int ReplyCont;

        public replyWebNote(int origNoteID, int ContID, string ONote, int cDivID, int AlID, HistoryType nType)
        {
            InitializeComponent();
            replyNoteID = origNoteID;
            ReplyCont = ContID;
            // The original note text is only displayed, never saved again.
            txtOriginalNote.Text = ONote;
            corpDivID = cDivID;
            AlertID = AlID;
            hType = nType;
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

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Label3 = new UltraLabel();
            this.txtOriginalNote = new UltraTextEditor();
            this.txtReply = new UltraTextEditor();
            this.UltraLabel1 = new UltraLabel();
            this.chkSMS = new UltraCheckEditor();
            this.btnReply = new UltraButton();
            ((ISupportInitialize)this.txtOriginalNote).BeginInit();
            ((ISupportInitialize)this.txtReply).BeginInit();
            ((ISupportInitialize)this.chkSMS).BeginInit();
            this.SuspendLayout();
            // 
            // Label3
            // 
            this.Label3.Location = new Point(304, 6);
            this.Label3.Name = "_Label3";
            this.Label3.Size = new Size(56, 16);
            this.Label3.TabIndex = 12;
            this.Label3.Text = "Reply";
            // 
            // txtOriginalNote
            // 
            this.txtOriginalNote.Location = new Point(4, 26);
            this.txtOriginalNote.Multiline = true;
            this.txtOriginalNote.Name = "_txtOriginalNote";
            this.txtOriginalNote.ReadOnly = true;
            this.txtOriginalNote.Scrollbars = ScrollBars.Vertical;
            this.txtOriginalNote.Size = new Size(294, 274);
            this.txtOriginalNote.TabIndex = 17;
            // 
            // txtReply
            // 
            this.txtReply.Location = new Point(302, 26);
            this.txtReply.Multiline = true;
            this.txtReply.Name = "_txtReply";
            this.txtReply.Scrollbars = ScrollBars.Vertical;
            this.txtReply.Size = new Size(238, 274);
            this.txtReply.TabIndex = 18;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new Point(6, 6);
            this.UltraLabel1.Name = "_UltraLabel1";
            this.UltraLabel1.Size = new Size(121, 15);
            this.UltraLabel1.TabIndex = 19;
            this.UltraLabel1.Text = "Original Note";
            // 
            // chkSMS
            // 
            this.chkSMS.Checked = true;
            this.chkSMS.CheckState = CheckState.Checked;
            this.chkSMS.Location = new Point(307, 309);
            this.chkSMS.Name = "_chkSMS";
            this.chkSMS.Size = new Size(153, 20);
            this.chkSMS.TabIndex = 20;
            this.chkSMS.Text = "Send SMS If Applicable";
            // 
            // btnReply
            // 
            this.btnReply.Location = new Point(495, 307);
            this.btnReply.Name = "_btnReply";
            this.btnReply.Size = new Size(43, 21);
            this.btnReply.TabIndex = 21;
            this.btnReply.Text = "Reply";
            this.btnReply.Click += new EventHandler(this.btnReply_Click);
            // 
            // replyWebNote
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.btnReply);
            this.Controls.Add(this.chkSMS);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.txtReply);
            this.Controls.Add(this.txtOriginalNote);
            this.Controls.Add(this.Label3);
            this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = "replyWebNote";
            this.Size = new Size(546, 335);
            ((ISupportInitialize)this.txtOriginalNote).EndInit();
            ((ISupportInitialize)this.txtReply).EndInit();
            ((ISupportInitialize)this.chkSMS).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnReply_Click(object sender, System.EventArgs e)
        {
            // An empty reply writes nothing and leaves the form open. TextLength counts
            // whitespace, so a reply of only spaces still passes.
            if (txtReply.TextLength > 0)
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand myCommand = new SqlCommand();
                SqlDataReader myReader;
                string strSenderName = null;
                object oWebURL = null;

                myCommand.Connection = conn;
                conn.Open();

                // If no division row matches, strSenderName and oWebURL stay null. Concatenating
                // null in the SMS and e-mail text yields empty text in their place.
                myCommand.CommandText = "Select * from CorporateDivision where CorporateDivisionID = " + corpDivID.ToString();
                myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    // Appending "" turns a DBNull column into an empty string before conversion.
                    strSenderName = Conversions.ToString(myReader["WebCompanyName"] + "");
                    oWebURL = myReader["WebURL"] + "";
                }
                myReader.Close();

                if (hType == HistoryType.Project)
                {
                    // ValidFrom is the server's current time, and ValidTo is today plus five days
                    // as an eight-digit year-month-day string. Select @@IDENTITY returns the new
                    // note id, which ExecuteScalar reads.
                    myCommand.CommandText = "Insert CustomerWebNotes(Name, NonPoolCustomer, CustomerWebNote, UserID, ValidFrom, ValidTo, ProjectNoteID) VALUES('Reply',1,@Note," + em7User.CurrentUser.UserID.ToString() + ",getdate(), '" + DateAndTime.Today.AddDays(5).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "', " + replyNoteID.ToString() + "); Select @@IDENTITY";
                }
                else
                {
                    myCommand.CommandText = "Insert CustomerWebNotes(Name, NonPoolCustomer, CustomerWebNote, UserID, ValidFrom, ValidTo, ServiceTicketNoteID) VALUES('Reply',1,@Note," + em7User.CurrentUser.UserID.ToString() + ",getdate(), '" + DateAndTime.Today.AddDays(5).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "', " + replyNoteID.ToString() + "); Select @@IDENTITY";
                }
                myCommand.Parameters.AddWithValue("@Note", txtReply.Text);
                int ID = Conversions.ToInteger(myCommand.ExecuteScalar());
                // Clearing the parameters keeps @Note from being attached to the later commands
                // that reuse this SqlCommand.
                myCommand.Parameters.Clear();

                // Uses the id from the previous insert, so this step must follow it.
                myCommand.CommandText = "Insert CustomerWebNoteContacts(ContactID, CustomerWebNoteID) VALUES(" + ReplyCont.ToString() + "," + ID.ToString() + ")";
                myCommand.ExecuteNonQuery();

                if (chkSMS.Checked)
                {
                    if (subs.CheckSMS(ReplyCont))
                    {
                        string cellNo = Conversions.ToString(subs.FormatPhoneSMS(ReplyCont));
                        string carrier = Conversions.ToString(subs.GetMobileCarrier(ReplyCont));

                        // The SMS is sent only when both the formatted number and the carrier are
                        // non-empty.
                        if (!string.IsNullOrEmpty(cellNo) & !string.IsNullOrEmpty(carrier))
                        {
                            System.Net.WebRequest req = System.Net.WebRequest.Create("http://www.google.com/sendtophone");
                            req.Method = "POST"; // Default is "GET"

                            // The form body carries the phone number, the carrier and a fixed
                            // notice naming the sender and the web URL.
                            string postData = Conversions.ToString("mobile_user_id=" + cellNo + "&gl=US&hl=en&client=navclient-ffsms&text=There has been new activity on the " + strSenderName + " website. Please login to " + oWebURL + " to view."+ "&c=1&carrier="+ carrier + "&ec=checked&subject=");

                            // Encode postData to ensure it is sent in the request body correctly

                            System.Text.UTF8Encoding converter = new System.Text.UTF8Encoding();

                            byte[] bytes = converter.GetBytes(postData);

                            // Set Content-Type to application/x-www-form-urlencoded

                            req.ContentType = "application/x-www-form-urlencoded";

                            // The length is the UTF-8 byte count, which can exceed the character
                            // count for non-ASCII text.
                            req.ContentLength = bytes.LongLength;

                            System.IO.Stream reqStream = req.GetRequestStream();

                            reqStream.Write(bytes, 0, bytes.Length);

                            reqStream.Close();

                            // Get the response

                            System.Net.WebResponse resp = req.GetResponse();

                            reqStream = resp.GetResponseStream();

                            System.IO.StreamReader reader1 = new System.IO.StreamReader(reqStream);

                            // The server's reply is only written to the console; its content does
                            // not affect the rest of the handler.
                            string respFromServer = reader1.ReadToEnd();

                            // Display the content.

                            Console.WriteLine(respFromServer);

                            reader1.Close();

                            reqStream.Close();

                            resp.Close();
                        }
                    }
                }

                string strEmail = null;
                myCommand.CommandText = "Select WorkEmail from contacts where contactID = " + ReplyCont.ToString();
                // A contact with a null WorkEmail gives an empty string, and a missing contact
                // leaves strEmail null; either skips the e-mail.
                myReader = myCommand.ExecuteReader(CommandBehavior.SingleResult);
                if (myReader.Read())
                {
                    strEmail = Conversions.ToString(myReader[0] + "");
                }
                myReader.Close();

                if (!string.IsNullOrEmpty(strEmail))
                {
                    // The mail goes through the shared Outlook application and is sent at once
                    // with Send, not shown for editing.
                    var olItem = (Microsoft.Office.Interop.Outlook.MailItem)Functions.olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                    olItem.Recipients.Add(strEmail);
                    olItem.To = strEmail;
                    olItem.Subject = "Important Information from " + strSenderName;
                    olItem.Body = Conversions.ToString("There has been a reply to your communication on the " + strSenderName + " website. Please login to " + oWebURL + " to view.");
                    olItem.Send();
                }

                // Runs the AcknowledgeNoteAlert procedure for this alert, after the note, the
                // contact link, the SMS and the e-mail have been handled.
                myCommand.CommandText = "AcknowledgeNoteAlert " + AlertID.ToString();
                myCommand.ExecuteNonQuery();

                // Any failure while refreshing the alert list is swallowed, so the connection is
                // still closed and the form still closes.
                try
                {
                    if (Functions.ShowExplorer.AlertsControl1 != null)
                    {
                        Functions.ShowExplorer.AlertsControl1.ListMilestoneAlerts();
                    }
                }
                catch
                {
                }
                conn.Close();
                // Closing the parent form ends the reply dialog once every step has succeeded.
                this.ParentForm.Close();
            }
            else
            {
                Interaction.MsgBox("You must supply a note to complete this operation... Save aborted.", MsgBoxStyle.OkOnly, null);
            }
        }

    }
}
