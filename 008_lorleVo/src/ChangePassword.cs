/*
 * Shows three masked password fields and a button. On click it validates the input,
 * re-authenticates the logged-in user with the current password, changes the password through the
 * user service, and closes the hosting form. InitializeComponent builds the layout. The button's
 * Click handler is wired inside the btnChangePassword property setter, so the assignment in
 * InitializeComponent is what connects the handler. Any exception from the calls to the services
 * ends in one message that says the current password does not match.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using UltraButton = Infragistics.Win.Misc.UltraButton;
using UltraLabel = Infragistics.Win.Misc.UltraLabel;
using UltraTextEditor = Infragistics.Win.UltraWinEditors.UltraTextEditor;

namespace lorleVo;

[DesignerGenerated]
public class ChangePassword : UserControl
{
    /// <summary>
    /// Holds designer components, and Dispose releases them only when this is non-null.
    /// </summary>
    private IContainer components;

    [field: AccessedThroughProperty("UltraLabel1")]
    internal virtual UltraLabel UltraLabel1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

    [field: AccessedThroughProperty("txtCurrentPassword")]
    internal virtual UltraTextEditor txtCurrentPassword { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

    [field: AccessedThroughProperty("UltraLabel2")]
    internal virtual UltraLabel UltraLabel2 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

    [field: AccessedThroughProperty("txtNewPassword")]
    internal virtual UltraTextEditor txtNewPassword { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

    [field: AccessedThroughProperty("UltraLabel3")]
    internal virtual UltraLabel UltraLabel3 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

    [field: AccessedThroughProperty("txtConfirmPassword")]
    internal virtual UltraTextEditor txtConfirmPassword { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

    [field: AccessedThroughProperty("btnChangePassword")]
    internal virtual UltraButton btnChangePassword
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return field;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // The handler is first removed from the old button and then added to the new one. This
            // way, assigning the property again leaves no stale or doubled Click subscription.
            EventHandler value2 = UltraButton1_Click;
            if (field != null)
            {
                field.Click -= value2;
            }
            field = value;
            if (field != null)
            {
                field.Click += value2;
            }
        }
    }

    public ChangePassword()
    {
        InitializeComponent();
    }

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        btnChangePassword = new UltraButton();
        UltraLabel1 = new UltraLabel();
        txtCurrentPassword = new UltraTextEditor();
        UltraLabel2 = new UltraLabel();
        txtNewPassword = new UltraTextEditor();
        UltraLabel3 = new UltraLabel();
        txtConfirmPassword = new UltraTextEditor();
        ((ISupportInitialize)txtCurrentPassword).BeginInit();
        ((ISupportInitialize)txtNewPassword).BeginInit();
        ((ISupportInitialize)txtConfirmPassword).BeginInit();
        SuspendLayout();
        btnChangePassword.Font = new Font("Tahoma", 7.75f);
        btnChangePassword.Location = new Point(168, 83);
        btnChangePassword.Name = "_btnChangePassword";
        btnChangePassword.Size = new Size(98, 21);
        btnChangePassword.TabIndex = 4;
        btnChangePassword.Text = "Change Password";
        UltraLabel1.AutoSize = true;
        UltraLabel1.Location = new Point(11, 12);
        UltraLabel1.Name = "_UltraLabel1";
        UltraLabel1.Size = new Size(92, 15);
        UltraLabel1.TabIndex = 250;
        UltraLabel1.Text = "Current Password";
        UltraLabel1.TextRenderingMode = TextRenderingMode.GDIPlus;
        txtCurrentPassword.AutoSize = false;
        txtCurrentPassword.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
        txtCurrentPassword.Location = new Point(112, 9);
        txtCurrentPassword.Name = "_txtCurrentPassword";
        txtCurrentPassword.PasswordChar = '*';
        txtCurrentPassword.Size = new Size(156, 20);
        txtCurrentPassword.TabIndex = 249;
        txtCurrentPassword.TextRenderingMode = TextRenderingMode.GDIPlus;
        UltraLabel2.AutoSize = true;
        UltraLabel2.Location = new Point(11, 36);
        UltraLabel2.Name = "_UltraLabel2";
        UltraLabel2.Size = new Size(77, 15);
        UltraLabel2.TabIndex = 252;
        UltraLabel2.Text = "New Password";
        UltraLabel2.TextRenderingMode = TextRenderingMode.GDIPlus;
        txtNewPassword.AutoSize = false;
        txtNewPassword.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
        txtNewPassword.Location = new Point(112, 33);
        txtNewPassword.Name = "_txtNewPassword";
        txtNewPassword.PasswordChar = '*';
        txtNewPassword.Size = new Size(156, 20);
        txtNewPassword.TabIndex = 251;
        txtNewPassword.TextRenderingMode = TextRenderingMode.GDIPlus;
        UltraLabel3.AutoSize = true;
        UltraLabel3.Location = new Point(11, 60);
        UltraLabel3.Name = "_UltraLabel3";
        UltraLabel3.Size = new Size(94, 15);
        UltraLabel3.TabIndex = 254;
        UltraLabel3.Text = "Confirm Password";
        UltraLabel3.TextRenderingMode = TextRenderingMode.GDIPlus;
        txtConfirmPassword.AutoSize = false;
        txtConfirmPassword.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
        txtConfirmPassword.Location = new Point(112, 57);
        txtConfirmPassword.Name = "_txtConfirmPassword";
        txtConfirmPassword.PasswordChar = '*';
        txtConfirmPassword.Size = new Size(156, 20);
        txtConfirmPassword.TabIndex = 253;
        txtConfirmPassword.TextRenderingMode = TextRenderingMode.GDIPlus;
        Controls.Add(UltraLabel3);
        Controls.Add(txtConfirmPassword);
        Controls.Add(UltraLabel2);
        Controls.Add(txtNewPassword);
        Controls.Add(UltraLabel1);
        Controls.Add(txtCurrentPassword);
        Controls.Add(btnChangePassword);
        Font = new Font("Tahoma", 8.25f);
        Name = "ChangePassword";
        Size = new Size(275, 109);
        ((ISupportInitialize)txtCurrentPassword).EndInit();
        ((ISupportInitialize)txtNewPassword).EndInit();
        ((ISupportInitialize)txtConfirmPassword).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private async void UltraButton1_Click(object sender, EventArgs e)
    {
        // The empty-field check runs before the match check. A blank confirmation field therefore
        // reports "All fields are required." and not a mismatch.
        if (string.IsNullOrEmpty(txtCurrentPassword.Text) || string.IsNullOrEmpty(txtNewPassword.Text) ||
            string.IsNullOrEmpty(txtConfirmPassword.Text))
        {
            Interaction.MsgBox("All fields are required.", MsgBoxStyle.OkOnly);
        }
        else if (!("" + txtNewPassword.Text == "" + txtConfirmPassword.Text))
        {
            Interaction.MsgBox("New Password and Confirmation of New Password Do Not Match.", MsgBoxStyle.OkOnly);
        }
        else
        {
            try
            {
                // The user ID from Functions is used to build the data context that the user
                // service then works through.
                var UserId = Functions.UserID;
                var NewPassword = txtNewPassword.Text;

                var context = new jalvoTec.EMDataContext(Functions.ADONet,UserId);

                // Re-authenticates with the typed current password. If this call throws, control
                // goes straight to the catch and ChangePassword is never called.
                var LoggedInUser =
                    await jalvoTec.Services.Auth.AuthenticationService.Authenticate(
                        jalvoTec.BusinessObjects.Globals.LoggedInUser.UserName, txtCurrentPassword.Text,
                        jalvoTec.BusinessObjects.Globals.ConnectionString,
                        jalvoTec.Services.Auth.Clients.DesktopQuickbooks);


                var service = new jalvoTec.Services.User.EMUserService(context);

                // The new password is passed alone, so which account changes depends on the
                // context built with UserId.
                await service.ChangePassword(NewPassword);
                

                Interaction.MsgBox("Password Updated.", MsgBoxStyle.OkOnly);



                // Closes the form that hosts this control, and only after the success message has
                // been dismissed.
                ParentForm.Close();
            }
            catch
            {
                // This catch takes every exception from the try block. A failure in building the
                // context, in the password change or in closing the form therefore shows this same
                // message.
                Interaction.MsgBox("Current Password Does Not Match Your Password.", MsgBoxStyle.OkOnly);
            }
        }
    }

    
}
