/*
 * Runs a modal multi-factor sign-in step for one EMUser: the user picks SMS, email or an
 * authenticator app, a code is requested through AuthenticationService, and the typed code is
 * checked before the form closes with DialogResult.OK. The caption of btnContinueConfigure acts as
 * the state, since selection changes set it to Send Code, Verify or Configure and the click
 * handler dispatches on that text. Methods the user has not set up go through ConfigureMFA, which
 * for the authenticator path creates and stores a secret and shows its QR code. A successful first
 * verification adds the method to the user's bracketed AuthTypes string. The running flag blocks
 * the selection handler while code changes the radio group, and layout items are shown or hidden
 * to swap between the method picker and the code entry view.
 */
using DevExpress.XtraEditors;
using mirevik.My.Resources;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using jalvoTec.Services.Auth;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TwoFactorAuthNet;

namespace mirevik
{
    public class MFAForm : XtraForm
    {
        /// <summary>
        /// The signed-in user; its ID scopes each EMDataContext opened here, and its MFA settings
        /// are read and updated in memory.
        /// </summary>
        private readonly EMUser user;
        /// <summary>
        /// Shortcut to user.MFA, taken once in the constructor; AuthTypes holds tokens such as
        /// "[SMS][Email]", and the first token is the default method.
        /// </summary>
        private readonly EMMFA MFA;

        /// <summary>
        /// Issuer name handed to the TwoFactorAuth instance that ConfigureMFA creates.
        /// </summary>
        private static readonly string MFA_CLIENT_NAME = "e-manage|ONE MFA";
        /// <summary>
        /// Resend cooldown; with the one-second timer interval the Resend button stays disabled for
        /// about this many ticks.
        /// </summary>
        private static readonly int COUNTDOWNTIMER_LENGTH_SECONDS = 90;

        /// <summary>
        /// Created lazily on the first ConfigureMFA call and reused after that.
        /// </summary>
        private TwoFactorAuth TFA;

        /// <summary>
        /// Size captured right after InitializeComponent so LoadForm can restore it after layout
        /// items are hidden or shown.
        /// </summary>
        private int ogHeight;
        private int ogWidth;
        private Timer countdownTimer;
        /// <summary>
        /// Seconds left in the resend cooldown; set to the full length by CodeSentSMS and
        /// CodeSentEmail and decremented by CountdownTimer_Tick.
        /// </summary>
        private int timeLeft;

        /// <summary>
        /// Maps the radio item values used in LoadForm to display names for message boxes, so its
        /// keys must match those values exactly.
        /// </summary>
        public static readonly Dictionary<string, string> AuthenticationMethods = new Dictionary<string, string>()
        {
            {"SMS", "SMS" },
            {"Email", "Email" },
            {"ThirdPartyAuth", "Third-Party Authenticator" }
        };

        /// <summary>
        /// Reentrancy guard: while true, MFAMethodSelectionChanged returns at once, which lets code
        /// set SelectedIndex without triggering a send.
        /// </summary>
        bool running = false;

        /// <summary>
        /// Component container disposed in Dispose; the control fields below are created and placed
        /// by InitializeComponent.
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.RadioGroup radioGroupMFA;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMethod;
        private DevExpress.XtraEditors.SimpleButton btnContinueConfigure;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContinue;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
        private DevExpress.XtraEditors.ButtonEdit txtUserInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCode;
        private DevExpress.XtraEditors.PictureEdit picLogo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEMLogo;
        private DevExpress.XtraEditors.LabelControl lblVerify;
        private DevExpress.XtraEditors.LabelControl lblCopyright;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCopyrightLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVerifyLabel;
        private DevExpress.XtraEditors.LabelControl lblEnterCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEnterCode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnResend;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemResend;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl lblCodeSentInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCodeSentInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;

        public MFAForm(EMUser user)
        {
            InitializeComponent();

            // Read after InitializeComponent so the stored size is the initial size of the form.
            ogHeight = Height;
            ogWidth = Width;

            this.user = user;
            MFA = user.MFA;

            // A Windows Forms timer ticks on the UI thread, so CountdownTimer_Tick can update
            // btnResend directly.
            countdownTimer = new Timer();
            countdownTimer.Interval = 1000;
            countdownTimer.Tick += CountdownTimer_Tick;
        }
        /// <summary>
        /// Resets the form to the method picker: rebuilds the three radio items and hides the code
        /// entry and resend items.
        /// </summary>
        public void LoadForm()
        {
            // Items are always added in the order SMS, Email, ThirdPartyAuth; MFAForm_Load maps
            // the default method to indices 0, 1 and 2 by that order.
            radioGroupMFA.Properties.Items.Clear();
            // The masked number is shown only when SMS is both enabled and present in AuthTypes;
            // otherwise the item keeps the same value "SMS" with a plain caption.
            if (MFA.UseSMS && MFA.AuthTypes.Contains("[SMS]"))
            {
                radioGroupMFA.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("SMS", $"SMS ({HidePhoneNumber(MFA.SMS)})"));
            }
            else
            {
                radioGroupMFA.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("SMS", $"SMS"));
            }

            if (MFA.UseEmail && MFA.AuthTypes.Contains("[Email]"))
            {
                radioGroupMFA.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("Email", $"Email ({HideEmail(MFA.Email)})"));
            }
            else
            {
                radioGroupMFA.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("Email", $"Email"));
            }

            radioGroupMFA.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("ThirdPartyAuth", $"Third-Party Authenticator"));

            layoutItemMethod.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemContinue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutItemResend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            btnCancel.Text = "Cancel";

            Height = ogHeight;
            Width = ogWidth;
        }

        /// <summary>
        /// Keeps the last four characters and masks the rest, for example "0123456789" becomes
        /// "******6789"; input of four characters or fewer is returned unchanged.
        /// </summary>
        public string HidePhoneNumber(string phoneNumber)
        {
            return phoneNumber.Length > 4
                ? new string('*', phoneNumber.Length - 4) + phoneNumber.Substring(phoneNumber.Length - 4)
                : phoneNumber;
        }
        public string HideEmail(string email)
        {
            return email.Contains('@')
                ? $"{email[0]}{new string('*', email.IndexOf('@') - 1)}{email.Substring(email.IndexOf('@'))}"
                : email;
        }

        private void radioGroupMFA_EditValueChanged(object sender, EventArgs e)
        {
            MFAMethodSelectionChanged();
        }
        /// <summary>
        /// Chooses the next action for the selected method and writes it into the continue button
        /// caption, which ConfigureContinueButtonClicked dispatches on.
        /// </summary>
        private void MFAMethodSelectionChanged()
        {
            if (running) return;
            running = true;
            layoutItemCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemContinue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutItemEnterCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // The selected item's Value is one of the AuthenticationMethods keys; with no
            // selection the empty string falls to the default case below.
            string mfaMethod = (radioGroupMFA.EditValue != null) ? radioGroupMFA.Properties.Items[radioGroupMFA.SelectedIndex].Value.ToString() : "";

            // A method counts as set up only when its Use flag is true and its bracketed token is
            // in AuthTypes; any other value gives false.
            var userHasMethod = mfaMethod switch
            {
                "SMS" => MFA.UseSMS && MFA.AuthTypes.Contains("[SMS]"),
                "Email" => MFA.UseEmail && MFA.AuthTypes.Contains("[Email]"),
                "ThirdPartyAuth" => MFA.UseThirdPartyAuth && MFA.AuthTypes.Contains("[ThirdPartyAuth]"),
                _ => false,
            };

            // Set-up SMS or Email waits for the user to press Send Code, while a set-up
            // authenticator needs no delivery, so SendMFACode runs at once and the button moves on
            // to Verify.
            if (userHasMethod && mfaMethod != "ThirdPartyAuth")
            {
                btnContinueConfigure.Text = "Send Code";
            }
            else if (userHasMethod && mfaMethod == "ThirdPartyAuth")
            {
                SendMFACode();
                btnContinueConfigure.Text = "Verify";
            }
            else
            {
                btnContinueConfigure.Text = "Configure";
            }
            running = false;
        }

        private void btnContinueConfigure_Click(object sender, EventArgs e)
        {
            ConfigureContinueButtonClicked();
        }
        /// <summary>
        /// Dispatches on the button caption; the designer caption "Continue" matches no case, so
        /// the button does nothing until a selection sets one of the three captions.
        /// </summary>
        private void ConfigureContinueButtonClicked()
        {
            switch (btnContinueConfigure.Text)
            {
                case "Send Code":
                    SendMFACode();
                    break;

                case "Verify":
                    VerifyMFA();
                    break;

                case "Configure":
                    ConfigureMFA();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// async void: callers get control back at the first await, so code after a call runs
        /// before the request finishes.
        /// </summary>
        private async void SendMFACode()
        {
            string mfaMethod = (radioGroupMFA.EditValue != null) ? radioGroupMFA.Properties.Items[radioGroupMFA.SelectedIndex].Value.ToString() : "";

            try
            {
                // Any exception from InitiateMFA lands in the catch below, shows a message and
                // returns the form to the picker through LoadForm.
                string res = await AuthenticationService.InitiateMFA(mfaMethod);
            }
            catch
            {
                string errorMsg = $"There was an error sending the verification code via {AuthenticationMethods[mfaMethod ?? ""]}.";
                // Adds the profile hint for SMS and Email failures; the check is a substring test
                // against the token string.
                if ("[SMS][Email]".Contains(mfaMethod))
                {
                    errorMsg += $"\n\nPlease contact your system admin to ensure the correct {mfaMethod}\n is set correctly in your user profile in the administrator application.";
                }

                var confirm = XtraMessageBox.Show(errorMsg, $"Error sending verification code via {AuthenticationMethods[mfaMethod ?? ""]}", MessageBoxButtons.OK);
                LoadForm();
                return;
            }

            // Reached only after InitiateMFA returns without throwing; switches the form from the
            // picker to code entry.
            layoutItemMethod.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutItemCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemContinue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemCodeSentInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemEnterCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemResend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // btnCancel_Click treats this caption as the cue to go back to the picker rather than
            // close.
            btnCancel.Text = "Use Other Method";

            switch (mfaMethod)
            {
                case "SMS":
                    CodeSentSMS(user);
                    break;

                case "Email":
                    CodeSentEmail(user);
                    break;

                case "ThirdPartyAuth":
                    CodeSentThirdPartyAuth();
                    break;
            }
        }

        /// <summary>
        /// Shows the masked number, switches the button to Verify and starts the resend cooldown
        /// with Resend disabled.
        /// </summary>
        private void CodeSentSMS(EMUser user)
        {
            lblCodeSentInfo.Text = $"Enter code sent to {HidePhoneNumber(user.MFA.SMS)}:";
            layoutItemCodeSentInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            btnContinueConfigure.Text = "Verify";

            layoutItemResend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            btnResend.Enabled = false;
            timeLeft = COUNTDOWNTIMER_LENGTH_SECONDS;
            btnResend.Text = $"Resend ({timeLeft}s)";
            countdownTimer.Start();
        }
        /// <summary>
        /// Counts down once a second; for example, from 90 the caption reads "Resend (1s)" after 89
        /// ticks and the 90th tick stops the timer and enables the button.
        /// </summary>
        private void CountdownTimer_Tick(object sender, EventArgs e)
        {
            timeLeft--;
            if (timeLeft > 0)
            {
                btnResend.Text = $"Resend ({timeLeft}s)";
            }
            else
            {
                countdownTimer.Stop();
                btnResend.Text = "Resend";
                btnResend.Enabled = true;
            }
        }
        /// <summary>
        /// Same steps as CodeSentSMS but with the masked email address.
        /// </summary>
        private void CodeSentEmail(EMUser user)
        {
            lblCodeSentInfo.Text = $"Enter code sent to {HideEmail(user.MFA.Email)}:";
            layoutItemCodeSentInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemResend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            btnResend.Enabled = false;
            timeLeft = COUNTDOWNTIMER_LENGTH_SECONDS;
            btnResend.Text = $"Resend ({timeLeft}s)";
            countdownTimer.Start();
            btnContinueConfigure.Text = "Verify";
        }
        /// <summary>
        /// No code is sent for an authenticator app, so there is no resend cooldown here.
        /// </summary>
        private void CodeSentThirdPartyAuth()
        {
            lblCodeSentInfo.Text = "Enter code generated by your third-party authenticator app:";
            layoutItemCodeSentInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            btnContinueConfigure.Text = "Verify";
        }

        /// <summary>
        /// Sends the typed code to AuthenticationService.VerifyMFA; any exception is shown as an
        /// invalid code and the form stays open.
        /// </summary>
        private async void VerifyMFA()
        {
            string mfaMethod = (radioGroupMFA.EditValue != null) ? radioGroupMFA.Properties.Items[radioGroupMFA.SelectedIndex].Value.ToString() : "";

            layoutItemCode.Text.Replace("\n\nInvalid code. Please try again", "");

            try
            {
                string? code = txtUserInput.Text?.ToString();

                string res = await AuthenticationService.VerifyMFA(mfaMethod, code);

                layoutItemMethod.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // First successful verification of a method that is not yet in AuthTypes: the
                // method is added so later sign-ins treat it as set up.
                if (!MFA.AuthTypes.Contains($"[{mfaMethod}]"))
                {
                    // Prepending makes the new method the default, since MFAForm_Load reads the
                    // first token.
                    var newAuthType = $"[{mfaMethod}]{MFA.AuthTypes}";

                    // With an empty AuthTypes no prompt is shown and the new token becomes the
                    // only entry; otherwise "No" appends it, for example "[SMS]" plus Email gives
                    // "[Email][SMS]" on Yes and "[SMS][Email]" on No.
                    if (!string.IsNullOrEmpty(MFA.AuthTypes))
                    {
                        var confirm = XtraMessageBox.Show($"Would you like to set {AuthenticationMethods[mfaMethod ?? ""]} as your default authentication method?", $"Set {AuthenticationMethods[mfaMethod ?? ""]} as Default MFA Method for e-manage|ONE Login", MessageBoxButtons.YesNo);
                        if (confirm != DialogResult.Yes)
                            newAuthType = $"{MFA.AuthTypes}[{mfaMethod}]";
                    }

                    SetDefaultMFAMethod(newAuthType);
                }

                // Setting DialogResult before Close lets the caller of ShowDialog see OK.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            {
                XtraMessageBox.Show("Invalid Code. Please try again.", "Invalid Code", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stores the whole bracketed AuthTypes string for the user in a short-lived data context
        /// that the using block disposes.
        /// </summary>
        private void SetDefaultMFAMethod(string mfaMethod)
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, user.ID))
            {
                new EMUserRepository(context).UpdateMFATypes(user.ID, mfaMethod);
            }
        }

        /// <summary>
        /// Starts setup for a method the user has not yet configured, then shows the code entry
        /// view and runs the method-specific step.
        /// </summary>
        private async void ConfigureMFA()
        {
            // only create one instance of our MFA object.
            TFA = TFA ?? new TwoFactorAuth(MFA_CLIENT_NAME);

            // Reading Items[SelectedIndex] needs a selected item. The index is checked before that
            // read takes place.
            if (radioGroupMFA.SelectedIndex < 0 || radioGroupMFA.Properties.Items[radioGroupMFA.SelectedIndex].Value == null)
            {
                XtraMessageBox.Show("Please select an authentication method before continuing", "Invalid Selection");
                return;
            }

            string mfaMethod = radioGroupMFA.Properties.Items[radioGroupMFA.SelectedIndex].Value.ToString();

            try
            {
                // For SMS and Email a failure here ends setup; for ThirdPartyAuth the exception is
                // ignored and the QR code step still runs.
                string res = await AuthenticationService.InitiateMFA(mfaMethod);
            }
            catch
            {
                if (mfaMethod != "ThirdPartyAuth")
                {
                    XtraMessageBox.Show($"There was an error sending the verification code via {AuthenticationMethods[mfaMethod]}.", $"Error sending verification code via {AuthenticationMethods[mfaMethod]}", MessageBoxButtons.OK);
                    LoadForm();
                    return;
                }
            }

            // Unlike SendMFACode, these lines leave layoutItemCancel and layoutItemContinue as
            // they are.
            layoutItemMethod.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutItemCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemResend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemCodeSentInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutItemEnterCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            btnCancel.Text = "Use Other Method";

            switch (mfaMethod)
            {
                case "SMS":
                    ConfigureMFASMS(user);
                    break;

                case "Email":
                    ConfigureMFAEmail(user);
                    break;

                case "ThirdPartyAuth":
                    ConfigureMFAThirdPartyAuth(TFA, user);
                    break;
            }
        }

        private void ConfigureMFASMS(EMUser user)
        {
            CodeSentSMS(user);
        }
        private void ConfigureMFAEmail(EMUser user)
        {
            CodeSentEmail(user);
        }
        /// <summary>
        /// Makes sure the user has a stored secret, shows it as a QR code in an MFAQRCode dialog,
        /// and on OK waits for the first code from the app.
        /// </summary>
        private void ConfigureMFAThirdPartyAuth(TwoFactorAuth tfa, EMUser user)
        {
            try
            {
                // A secret is created only when none is stored, so reopening setup reuses the
                // existing secret until the dialog is cancelled.
                if (string.IsNullOrEmpty(user.MFA.MFASecret))
                {
                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, user.ID))
                    {
                        var secretString = TFA.CreateSecret();
                        new EMUserRepository(context).UpdateMFASecret(user.ID, secretString);
                        // Kept in step with the database so the QR code below uses the new secret
                        // without reloading the user.
                        user.MFA.MFASecret = secretString;
                    }
                }

                PictureBox qr = new PictureBox()
                {
                    Dock = DockStyle.Left
                };
                var textBox = new MemoEdit()
                {
                    Dock = DockStyle.Right
                };

                // The QR image comes back as a data URI; the base64 payload after the first comma
                // is decoded into an Image.
                var qrUri = tfa.GetQrCodeImageAsDataUri(user.FullName, user.MFA.MFASecret);
                var srtBase64 = qrUri.Substring(qrUri.IndexOf(",") + 1);

                var bytes = Convert.FromBase64String(srtBase64);
                Image image = Image.FromStream(new MemoryStream(bytes));

                MFAQRCode frmQRCode = new MFAQRCode(user, image)
                {
                    Text = "Scan QR Code",
                    StartPosition = FormStartPosition.CenterScreen,
                    FormBorderStyle = FormBorderStyle.FixedDialog,
                    MaximizeBox = false,
                    MinimizeBox = false
                };

                var result = frmQRCode.ShowDialog(this);

                // OK means the user scanned the code; the button moves to Verify so the next click
                // calls VerifyMFA.
                if (frmQRCode.DialogResult == DialogResult.OK)
                {
                    btnContinueConfigure.Text = "Verify";
                    txtUserInput.Focus();
                    // This text matches the NullText placeholder and is selected so the first
                    // keystroke replaces it.
                    txtUserInput.Text = "Enter Code Here";
                    txtUserInput.SelectAll();
                }
                else
                {
                    // Any other dialog result clears the secret in the database and in memory, so
                    // the next setup attempt creates a new one.
                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, user.ID))
                    {
                        // clear out our secret
                        new EMUserRepository(context).UpdateMFASecret(user.ID, string.Empty);
                        user.MFA.MFASecret = string.Empty;
                        layoutItemCodeSentInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutItemEnterCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutItemResend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors from the database, decoding or the dialog are shown as their message and
                // the form stays open.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Dispatches on the caption: "Cancel" closes the form with DialogResult.Cancel, and "Use
        /// Other Method" goes back to the picker.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            switch (btnCancel.Text)
            {
                case "Cancel":
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
                case "Use Other Method":
                    // Clearing the selection and rebuilding the items would fire EditValueChanged,
                    // so running suppresses MFAMethodSelectionChanged here.
                    running = true;
                    radioGroupMFA.SelectedIndex = -1;
                    LoadForm();
                    running = false;
                    break;
            }
        }

        /// <summary>
        /// On load, preselects the user's default method and, when there is one, requests a code at
        /// once without waiting for a click.
        /// </summary>
        private void MFAForm_Load(object sender, EventArgs e)
        {
            LoadForm();
            running = true;

            // Takes the first bracketed token, for example "[Email][SMS]" gives "Email" and
            // selects index 1; an empty AuthTypes gives "" and no selection.
            string mfaMethod = MFA.AuthTypes.Split(']')[0].Replace("[", "");
            switch (mfaMethod)
            {
                case "SMS":
                    radioGroupMFA.SelectedIndex = 0;
                    break;
                case "Email":
                    radioGroupMFA.SelectedIndex = 1;
                    break;
                case "ThirdPartyAuth":
                    radioGroupMFA.SelectedIndex = 2;
                    break;
                default:
                    radioGroupMFA.SelectedIndex = -1;
                    break;
            }
            running = false;

            // With a default method the picker and buttons are hidden; SendMFACode shows Cancel
            // and Continue again once the code has been sent.
            if (radioGroupMFA.SelectedIndex != -1)
            {
                // SendMFACode returns at its first await, so the default cursor comes back before
                // the request completes.
                Cursor.Current = Cursors.WaitCursor;

                layoutItemMethod.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Runs with running already false so the button caption is set; for ThirdPartyAuth
                // this call also runs SendMFACode.
                MFAMethodSelectionChanged();
                layoutItemCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutItemContinue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                SendMFACode();

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The editor's button selects the first radio item, which LoadForm always makes SMS, and
        /// requests a code for it.
        /// </summary>
        private void txtUserInput_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            radioGroupMFA.SelectedIndex = 0;
            SendMFACode();
        }
        private void txtUserInput_Paint(object sender, PaintEventArgs e)
        {
            if (sender is ButtonEdit buttonEdit)
            {
                // Draw a custom border at the bottom of the ButtonEdit control
                using (Pen pen = new Pen(Color.FromArgb(0, 133, 201), 1)) // Change color and thickness as needed
                {
                    // Draws at Height - 1, the last pixel row inside the control, across its full
                    // width.
                    e.Graphics.DrawLine(pen, 0, buttonEdit.Height - 1, buttonEdit.Width, buttonEdit.Height - 1);
                }
            }
        }

        /// <summary>
        /// The button is disabled during the cooldown, so this runs only after CountdownTimer_Tick
        /// has enabled it again.
        /// </summary>
        private void btnResend_Click(object sender, EventArgs e)
        {
            SendMFACode();
        }

        /// <summary>
        /// Selecting all on focus lets a new code replace whatever text is already in the editor.
        /// </summary>
        private void txtUserInput_Enter(object sender, EventArgs e)
        {
            txtUserInput.SelectAll();
        }

        /// <summary>
        /// Disposes the component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and layout items, sets their initial look and wires every event
        /// handler used above; layoutItemEnterCode and layoutItemCodeSentInfo start hidden until a
        /// code is sent.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MFAForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnContinueConfigure = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupMFA = new DevExpress.XtraEditors.RadioGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContinue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtUserInput = new DevExpress.XtraEditors.ButtonEdit();
            this.picLogo = new DevExpress.XtraEditors.PictureEdit();
            this.layoutItemEMLogo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCopyright = new DevExpress.XtraEditors.LabelControl();
            this.layoutItemCopyrightLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblVerify = new DevExpress.XtraEditors.LabelControl();
            this.layoutItemVerifyLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblEnterCode = new DevExpress.XtraEditors.LabelControl();
            this.layoutItemEnterCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnResend = new DevExpress.XtraEditors.SimpleButton();
            this.layoutItemResend = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblCodeSentInfo = new DevExpress.XtraEditors.LabelControl();
            this.layoutItemCodeSentInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMFA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContinue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEMLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCopyrightLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVerifyLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnterCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemResend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCodeSentInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblCodeSentInfo);
            this.layoutControl1.Controls.Add(this.btnResend);
            this.layoutControl1.Controls.Add(this.lblEnterCode);
            this.layoutControl1.Controls.Add(this.lblVerify);
            this.layoutControl1.Controls.Add(this.picLogo);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnContinueConfigure);
            this.layoutControl1.Controls.Add(this.radioGroupMFA);
            this.layoutControl1.Controls.Add(this.txtUserInput);
            this.layoutControl1.Controls.Add(this.lblCopyright);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(681, 518);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCancel.Location = new System.Drawing.Point(248, 451);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(175, 32);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnContinueConfigure
            // 
            this.btnContinueConfigure.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnContinueConfigure.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.btnContinueConfigure.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnContinueConfigure.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnContinueConfigure.Appearance.Options.UseBackColor = true;
            this.btnContinueConfigure.Appearance.Options.UseFont = true;
            this.btnContinueConfigure.Appearance.Options.UseForeColor = true;
            this.btnContinueConfigure.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnContinueConfigure.Location = new System.Drawing.Point(52, 397);
            this.btnContinueConfigure.Margin = new System.Windows.Forms.Padding(4);
            this.btnContinueConfigure.MaximumSize = new System.Drawing.Size(0, 50);
            this.btnContinueConfigure.Name = "btnContinueConfigure";
            this.btnContinueConfigure.Size = new System.Drawing.Size(577, 50);
            this.btnContinueConfigure.StyleController = this.layoutControl1;
            this.btnContinueConfigure.TabIndex = 5;
            this.btnContinueConfigure.Text = "Continue";
            this.btnContinueConfigure.Click += new System.EventHandler(this.btnContinueConfigure_Click);
            // 
            // radioGroupMFA
            // 
            this.radioGroupMFA.Location = new System.Drawing.Point(229, 216);
            this.radioGroupMFA.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroupMFA.Name = "radioGroupMFA";
            this.radioGroupMFA.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupMFA.Properties.ColumnIndent = 2;
            this.radioGroupMFA.Properties.Columns = 1;
            this.radioGroupMFA.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
            this.radioGroupMFA.Size = new System.Drawing.Size(227, 23);
            this.radioGroupMFA.StyleController = this.layoutControl1;
            this.radioGroupMFA.TabIndex = 4;
            this.radioGroupMFA.EditValueChanged += new System.EventHandler(this.radioGroupMFA_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCancel,
            this.layoutItemCode,
            this.layoutItemEMLogo,
            this.layoutItemCopyrightLabel,
            this.layoutItemVerifyLabel,
            this.emptySpaceItem1,
            this.layoutItemCodeSentInfo,
            this.layoutItemEnterCode,
            this.emptySpaceItem2,
            this.layoutItemResend,
            this.layoutItemContinue,
            this.layoutItemMethod,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem8,
            this.emptySpaceItem6,
            this.emptySpaceItem7});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(50, 50, 10, 10);
            this.Root.Size = new System.Drawing.Size(681, 518);
            this.Root.TextVisible = false;
            // 
            // layoutItemMethod
            // 
            this.layoutItemMethod.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemMethod.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemMethod.Control = this.radioGroupMFA;
            this.layoutItemMethod.Location = new System.Drawing.Point(177, 204);
            this.layoutItemMethod.Name = "layoutItemMethod";
            this.layoutItemMethod.Size = new System.Drawing.Size(231, 27);
            this.layoutItemMethod.Text = "Preferred MFA Method:";
            this.layoutItemMethod.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutItemMethod.TextVisible = false;
            // 
            // layoutItemContinue
            // 
            this.layoutItemContinue.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.layoutItemContinue.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemContinue.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.layoutItemContinue.Control = this.btnContinueConfigure;
            this.layoutItemContinue.Location = new System.Drawing.Point(0, 372);
            this.layoutItemContinue.MinSize = new System.Drawing.Size(134, 40);
            this.layoutItemContinue.Name = "layoutItemContinue";
            this.layoutItemContinue.Size = new System.Drawing.Size(581, 67);
            this.layoutItemContinue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemContinue.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new System.Drawing.Point(196, 439);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new System.Drawing.Size(179, 36);
            this.layoutItemCancel.TextVisible = false;
            // 
            // layoutItemCode
            // 
            this.layoutItemCode.Control = this.txtUserInput;
            this.layoutItemCode.Location = new System.Drawing.Point(0, 267);
            this.layoutItemCode.MinSize = new System.Drawing.Size(75, 37);
            this.layoutItemCode.Name = "layoutItemCode";
            this.layoutItemCode.Size = new System.Drawing.Size(581, 105);
            this.layoutItemCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemCode.Text = "Enter Code:";
            this.layoutItemCode.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutItemCode.TextVisible = false;
            // 
            // txtUserInput
            // 
            this.txtUserInput.Location = new System.Drawing.Point(52, 279);
            this.txtUserInput.Margin = new System.Windows.Forms.Padding(4);
            this.txtUserInput.Name = "txtUserInput";
            this.txtUserInput.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUserInput.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.txtUserInput.Properties.Appearance.Options.UseFont = true;
            this.txtUserInput.Properties.Appearance.Options.UseForeColor = true;
            this.txtUserInput.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUserInput.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtUserInput.Properties.AutoHeight = false;
            this.txtUserInput.Properties.NullText = "Enter Code Here";
            this.txtUserInput.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtUserInput_Properties_ButtonClick);
            this.txtUserInput.Size = new System.Drawing.Size(577, 101);
            this.txtUserInput.StyleController = this.layoutControl1;
            this.txtUserInput.TabIndex = 9;
            this.txtUserInput.Paint += new System.Windows.Forms.PaintEventHandler(this.txtUserInput_Paint);
            this.txtUserInput.Enter += new System.EventHandler(this.txtUserInput_Enter);
            // 
            // picLogo
            // 
            this.picLogo.EditValue = resources.GetObject("picLogo.EditValue");
            this.picLogo.Location = new System.Drawing.Point(52, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picLogo.Size = new System.Drawing.Size(577, 75);
            this.picLogo.StyleController = this.layoutControl1;
            this.picLogo.TabIndex = 1002;
            // 
            // layoutItemEMLogo
            // 
            this.layoutItemEMLogo.Control = this.picLogo;
            this.layoutItemEMLogo.Location = new System.Drawing.Point(0, 0);
            this.layoutItemEMLogo.Name = "layoutItemEMLogo";
            this.layoutItemEMLogo.Size = new System.Drawing.Size(581, 79);
            this.layoutItemEMLogo.TextVisible = false;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.lblCopyright.Appearance.Options.UseForeColor = true;
            this.lblCopyright.Location = new System.Drawing.Point(240, 487);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(201, 19);
            this.lblCopyright.StyleController = this.layoutControl1;
            this.lblCopyright.TabIndex = 1003;
            this.lblCopyright.Text = "© Fabrikam Holdings";
            // 
            // layoutItemCopyrightLabel
            // 
            this.layoutItemCopyrightLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemCopyrightLabel.Control = this.lblCopyright;
            this.layoutItemCopyrightLabel.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemCopyrightLabel.CustomizationFormText = "layoutItemCopyrightLabel";
            this.layoutItemCopyrightLabel.Location = new System.Drawing.Point(0, 475);
            this.layoutItemCopyrightLabel.Name = "layoutItemCopyrightLabel";
            this.layoutItemCopyrightLabel.Size = new System.Drawing.Size(581, 23);
            this.layoutItemCopyrightLabel.Text = "layoutItemCopyrightLabel";
            this.layoutItemCopyrightLabel.TextVisible = false;
            // 
            // lblVerify
            // 
            this.lblVerify.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.lblVerify.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.lblVerify.Appearance.Options.UseFont = true;
            this.lblVerify.Appearance.Options.UseForeColor = true;
            this.lblVerify.Appearance.Options.UseTextOptions = true;
            this.lblVerify.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblVerify.Location = new System.Drawing.Point(134, 105);
            this.lblVerify.Name = "lblVerify";
            this.lblVerify.Size = new System.Drawing.Size(413, 58);
            this.lblVerify.StyleController = this.layoutControl1;
            this.lblVerify.TabIndex = 1004;
            this.lblVerify.Text = "Verify Your Identity";
            // 
            // layoutItemVerifyLabel
            // 
            this.layoutItemVerifyLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemVerifyLabel.Control = this.lblVerify;
            this.layoutItemVerifyLabel.Location = new System.Drawing.Point(0, 93);
            this.layoutItemVerifyLabel.Name = "layoutItemVerifyLabel";
            this.layoutItemVerifyLabel.Size = new System.Drawing.Size(581, 62);
            this.layoutItemVerifyLabel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 79);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(581, 14);
            // 
            // lblEnterCode
            // 
            this.lblEnterCode.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblEnterCode.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.lblEnterCode.Appearance.Options.UseFont = true;
            this.lblEnterCode.Appearance.Options.UseForeColor = true;
            this.lblEnterCode.Location = new System.Drawing.Point(52, 243);
            this.lblEnterCode.Name = "lblEnterCode";
            this.lblEnterCode.Size = new System.Drawing.Size(192, 24);
            this.lblEnterCode.StyleController = this.layoutControl1;
            this.lblEnterCode.TabIndex = 1005;
            this.lblEnterCode.Text = "Enter the 6 digit code";
            // 
            // layoutItemEnterCode
            // 
            this.layoutItemEnterCode.Control = this.lblEnterCode;
            this.layoutItemEnterCode.Location = new System.Drawing.Point(0, 231);
            this.layoutItemEnterCode.Name = "layoutItemEnterCode";
            this.layoutItemEnterCode.Size = new System.Drawing.Size(196, 36);
            this.layoutItemEnterCode.TextVisible = false;
            this.layoutItemEnterCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // btnResend
            // 
            this.btnResend.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnResend.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnResend.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnResend.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.btnResend.Appearance.Options.UseBackColor = true;
            this.btnResend.Appearance.Options.UseBorderColor = true;
            this.btnResend.Appearance.Options.UseFont = true;
            this.btnResend.Appearance.Options.UseForeColor = true;
            this.btnResend.Appearance.Options.UseTextOptions = true;
            this.btnResend.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnResend.Location = new System.Drawing.Point(427, 243);
            this.btnResend.Name = "btnResend";
            this.btnResend.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnResend.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnResend.Size = new System.Drawing.Size(202, 32);
            this.btnResend.StyleController = this.layoutControl1;
            this.btnResend.TabIndex = 1006;
            this.btnResend.Text = "Resend";
            this.btnResend.Click += new System.EventHandler(this.btnResend_Click);
            // 
            // layoutItemResend
            // 
            this.layoutItemResend.Control = this.btnResend;
            this.layoutItemResend.Location = new System.Drawing.Point(375, 231);
            this.layoutItemResend.Name = "layoutItemResend";
            this.layoutItemResend.Size = new System.Drawing.Size(206, 36);
            this.layoutItemResend.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(196, 231);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(179, 36);
            // 
            // lblCodeSentInfo
            // 
            this.lblCodeSentInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCodeSentInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.lblCodeSentInfo.Appearance.Options.UseFont = true;
            this.lblCodeSentInfo.Appearance.Options.UseForeColor = true;
            this.lblCodeSentInfo.Location = new System.Drawing.Point(52, 178);
            this.lblCodeSentInfo.Name = "lblCodeSentInfo";
            this.lblCodeSentInfo.Size = new System.Drawing.Size(577, 24);
            this.lblCodeSentInfo.StyleController = this.layoutControl1;
            this.lblCodeSentInfo.TabIndex = 1007;
            // 
            // layoutItemCodeSentInfo
            // 
            this.layoutItemCodeSentInfo.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemCodeSentInfo.Control = this.lblCodeSentInfo;
            this.layoutItemCodeSentInfo.Location = new System.Drawing.Point(0, 166);
            this.layoutItemCodeSentInfo.Name = "layoutItemCodeSentInfo";
            this.layoutItemCodeSentInfo.Size = new System.Drawing.Size(581, 28);
            this.layoutItemCodeSentInfo.TextVisible = false;
            this.layoutItemCodeSentInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 439);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(196, 36);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(375, 439);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(206, 36);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 155);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(581, 11);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 204);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(177, 27);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(408, 204);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(173, 27);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 194);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(581, 10);
            // 
            // MFAForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 518);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Image = Resources._32x32;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MFAForm";
            this.Text = "Multi-Factor Authentication";
            this.Load += new System.EventHandler(this.MFAForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMFA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContinue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEMLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCopyrightLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVerifyLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnterCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemResend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCodeSentInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
