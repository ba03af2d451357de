namespace evneNix.Support
{
    using System;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using jalvoTec.BusinessObjects;

    /// <summary>
    /// Provides a user interface component for submitting and viewing error reports within the
    /// mireVik administrator application.
    /// </summary>
    /// <remarks>The ErrorReport control displays detailed error information, including machine
    /// details, screenshots, and optional user comments, to assist in troubleshooting application
    /// issues. Users can review the error details and submit a report for analysis or escalation. This
    /// control is typically used in support or diagnostic scenarios where detailed issue reporting is
    /// required.</remarks>
    public partial class ErrorReport : XtraUserControl
    {
        private const string Caption = "Error Reporting";

        private readonly DetailedException _error;

        public ErrorReport(DetailedException error)
        {
            InitializeComponent();
            _error = error;
            // Subject, phone and email are marked required on the layout here, and the same three
            // controls are validated on submit, so the two lists must be kept in step.
            subs.SetRequired(layoutControlErrorReport,   [txtSubject, txtPhone, txtEmail]);
        }

        /// <summary>
        /// Handles the Load event for the ErrorReport control and initializes the report fields with user and environment
        /// information.
        /// </summary>
        /// <remarks>This method populates the phone and email fields with the logged-in user's contact
        /// details. It also fills the error description, machine information, and screenshot fields if available. This
        /// method is intended to be called as part of the form's load process and relies on static information about
        /// the current user and environment.</remarks>
        /// <param name="sender">The source of the event, typically the ErrorReport control itself.</param>
        /// <param name="e">An EventArgs instance containing the event data for the Load event.</param>
        private void ErrorReport_Load(object sender, EventArgs e)
        {
            // Contact details are prefilled from the logged-in user; with no user or no value the
            // box stays empty and the required check on submit makes the user fill it in.
            txtPhone.Text = Globals.LoggedInUser?.MainPhone?.Trim();
            txtEmail.Text = Globals.LoggedInUser?.EmailAddress?.Trim();
            txtError.Text = BuildErrorText(_error.ex);
            // Each item sits on its own line so the text reads the same on screen and in the
            // OtherInformation column.
            txtMachineInfo.Text = "Windows Version: " + Environment.OSVersion.VersionString + Environment.NewLine + "Workstation Name: " + Environment.MachineName +
                                  Environment.NewLine + "User Name: " + Environment.UserName + Environment.NewLine + "Domain Name: " + Environment.UserDomainName;
            // With no screenshot the checkbox is cleared and disabled, so the user cannot ask to
            // send an image that does not exist.
            if(_error.Screenshot != null)
                picScreenshot.Image = Image.FromStream(new MemoryStream(_error.Screenshot));
            else
                chkSendScreenshot.Checked = chkSendScreenshot.Enabled = false;
        }

        /// <summary>
        /// Generates a formatted string containing detailed information about the specified exception and its inner
        /// exceptions.
        /// </summary>
        /// <remarks>If the exception is of type SqlException, additional details about each underlying
        /// SQL error are included. The method is useful for logging or troubleshooting scenarios where comprehensive
        /// exception information is required.</remarks>
        /// <param name="ex">The exception to describe. If null, an empty string is returned.</param>
        /// <returns>A string containing the error message, exception source, stack trace, and details of any nested exceptions.
        /// If the exception is a SqlException, additional SQL error information is included. Returns an empty string if
        /// ex is null.</returns>
        private static string BuildErrorText(Exception ex)
        {
            // A null exception yields an empty error text instead of a NullReferenceException
            // while the control loads.
            if(ex == null) return string.Empty;
            var sb = new StringBuilder();
            sb.AppendLine("Error Message:").AppendLine().AppendLine(ex.Message);
            if(ex.InnerException != null)
                sb.AppendLine().AppendLine($"Exception: {ex.InnerException}");
            sb.AppendLine().AppendLine("Module: " + ex.Source).AppendLine().AppendLine("Site Of: " + ex.TargetSite?.Name).AppendLine().AppendLine("Stack Trace: " + ex.StackTrace);
            // A SqlException can carry several errors in one batch; each is listed with its index
            // so the line number and procedure of every error reach the report, not only the first
            // message.
            if(ex is SqlException exEx)
                for(var index = 0; index < exEx.Errors.Count; index++)
                {
                    var error = exEx.Errors[index];
                    sb.AppendLine().AppendLine($"Index # {index}").AppendLine("Message: " + error.Message).AppendLine($"LineNumber: {error.LineNumber}").AppendLine("Source: " + error.Source).AppendLine("Procedure: " + error.Procedure);
                }

            return sb.ToString();
        }

        /// <summary>
        /// Handles the click event for the submit button and sends the error report to the mireVik help desk.
        /// </summary>
        /// <remarks>This method validates required fields and the email address format before submitting
        /// the error report. If validation fails, the user is prompted to correct the issue. Upon successful
        /// submission, the user is notified and may be redirected to the help desk portal. No report is submitted if the
        /// service is unavailable; a notification is shown in that case.</remarks>
        /// <param name="sender">The source of the event, typically the submit button control.</param>
        /// <param name="e">An EventArgs instance containing the event data for the button click.</param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Required fields are checked first; the email format is checked only once all three
            // are filled in, so an empty email gets the required-field message, not the format
            // one.
            if(!subs.ValidateRequired(dxValidationProvider, layoutControlErrorReport, [txtSubject, txtPhone, txtEmail])) return;
            if(!IsEmailAddress(txtEmail.Text))
            {
                XtraMessageBox.Show("Please enter a valid email address.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtEmail.Focus();
                return;
            }

            try
            {
                using var connection = new SqlConnection(AdminFunctions.ADOHelp);
                using var command = new SqlCommand(
                    "INSERT HelpRequests (UserName, CompanyName, ContactPhone, ContactEmail, UserID, ContactVia, ContactMe, Subject, Question, ErrorMessage, HelpType, ScreenShot, OtherInformation) VALUES (@UserName, @CompanyName, @ContactPhone, @ContactEmail, @UserID, @ContactVia, @ContactMe, @Subject, @Question, @ErrorMessage, @HelpType, @ScreenShot, @OtherInformation)",
                    connection);
                command.Parameters.AddWithValue("@UserName", Globals.LoggedInUser?.FullName?.Trim() ?? "");
                command.Parameters.AddWithValue("@CompanyName", "mirevik Administrator App");
                command.Parameters.AddWithValue("@ContactPhone", txtPhone.Text.Trim());
                command.Parameters.AddWithValue("@ContactEmail", txtEmail.Text.Trim());
                // AddWithValue cannot infer a type from a null reference, so a missing user ID is
                // sent as DBNull.Value instead.
                command.Parameters.AddWithValue("@UserID", (object)Globals.LoggedInUser?.ID ?? DBNull.Value);
                command.Parameters.AddWithValue("@ContactVia", "");
                command.Parameters.AddWithValue("@ContactMe", 0);
                command.Parameters.AddWithValue("@Subject", txtSubject.Text.Trim());
                command.Parameters.AddWithValue("@Question", txtAdditionalInfo.Text);
                // The stored error text is read from the box rather than rebuilt, so it matches
                // exactly what the user saw.
                command.Parameters.AddWithValue("@ErrorMessage", txtError.Text);
                command.Parameters.AddWithValue("@HelpType", "Error");
                command.Parameters.Add("@ScreenShot", System.Data.SqlDbType.Image)
                    .Value = !chkSendScreenshot.Checked || _error.Screenshot == null ? DBNull.Value  : _error.Screenshot;
                // Machine information goes into OtherInformation as the same multi-line text shown
                // on screen.
                command.Parameters.AddWithValue("@OtherInformation", txtMachineInfo.Text);
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch(Exception exc)
            {
                // Any failure while opening the connection or inserting ends here and returns
                // early, so the success prompt and the closing of the parent form happen only
                // after the row is written.
                XtraMessageBox.Show("The error report could not be sent.\n\n" + exc.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if(XtraMessageBox.Show("Your error report has been sent. Thank you.\n\nWould you like to submit a Help Request for this error? If yes, you will be taken to our Help Desk.", Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Information)  == DialogResult.Yes) Process.Start("https://helpdesk.example/servicedesk/customer/portals");
            // The control closes its host form once the report is saved, whatever the user
            // answers; if it has no parent form nothing is closed.
            ParentForm?.Close();
        }

        /// <summary>
        /// Determines whether the specified string represents a valid email address.
        /// </summary>
        /// <remarks>This method uses the MailAddress class to parse the input. It returns true only if
        /// the string can be parsed into a valid email address and the parsed address matches the original string
        /// exactly (ignoring leading and trailing whitespace).</remarks>
        /// <param name="text">The string to evaluate as an email address. Leading and trailing whitespace are ignored.</param>
        /// <returns>true if the string is a valid email address; otherwise, false.</returns>
        private static bool IsEmailAddress(string text)
        {
            try
            {
                // Trimming here matches the trim applied to the email when it is stored, so a
                // value with stray spaces passes the check and is saved without them.
                var address = new System.Net.Mail.MailAddress(text.Trim());
                return address.Address == text.Trim();
            }
            catch(FormatException)
            {
                return false;
            }
        }
    }
}
