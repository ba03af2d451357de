/*
 * Emails the login details of a picked password request and then marks that request as handled in
 * the database. Double-clicking a grid row fills the entry boxes and stores the row's
 * PassRequestID in AxAeEntryBox1.Tag. Button5_Click later reads that Tag as @PassRequestID.
 * Button1 opens a text builder window that writes into the body box. After sending, the grid
 * reloads.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class PassReq
{
    private void Button5_Click(object sender, EventArgs e)
    {
        string MyMsg;
        if (System.IO.File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Links\" + 
        "PassReq.url"))
        {
            System.IO.File.Delete(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Links\" + 
            "PassReq.url");
        }

        FileSystem.FileOpen(1, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Links\" + 
        "PassReq.url", OpenMode.Output, OpenAccess.Write, OpenShare.Default, -1);
        FileSystem.Print(1, "[InternetShortcut]" + "\r" + "\n");
        if (string.IsNullOrEmpty(TextBoxEx1.Text))
        {
            MyMsg = "Use your username and password to access project information, Create Projects, view documents, upload documents, create and read notes, and order products from us.";
        }
        else
        {
            MyMsg = TextBoxEx1.Text;
        }
        // The address is the user-name box text. User text is URL-escaped first, so its own line
        // breaks are already %0D%0A; the replaces then turn each literal separator CR into %0D%0A
        // and drop any bare LF.
        FileSystem.Print(1, "URL=mailto:" + AxAeEntryBox2.Text + "?subject=Your Username and Password&body=" + 
        Strings.Replace(Strings.Replace("Welcome to our web portal, " + Uri.EscapeDataString(AxAeEntryBox1.Text) + "!" + "\r" + "\r" + Uri.EscapeDataString(MyMsg) + "\r" + "\r" + 
        "Username: " + Uri.EscapeDataString(AxAeEntryBox2.Text) + "\r" + "Password: " + Uri.EscapeDataString(AxAeEntryBox3.Text), Conversions.ToString('\r'), "%0D%0A"), Conversions.ToString('\n'), "") + "\r" + "\n");
        FileSystem.FileClose(1);

        // Starting the shortcut hands the mailto URL to the system's default mail handler.
        System.Diagnostics.Process.Start(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Links\" + "passreq.url");
        var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
        var mycmda = new System.Data.SqlClient.SqlCommand("", cn);
        cn.Open();
        mycmda.CommandText = "EXEC UpdatePasswordRequest @PassRequestID, @FullName";
        // If no row was double-clicked, the Tag is null and DBNull is sent.
        mycmda.Parameters.AddWithValue("@PassRequestID", AxAeEntryBox1.Tag ?? DBNull.Value);
        mycmda.Parameters.AddWithValue("@FullName", (object)em7User.CurrentUser.FullName ?? DBNull.Value);
        mycmda.ExecuteNonQuery();
        if (em7User.CurrentUser.CustomizationType == 2)
        {
            if (CheckBox1.Checked)
            {
                // This reuses mycmda, so @PassRequestID is still bound from the first command.
                mycmda.CommandText = "Update Contacts set ViewListPricing = 1 where ContactID = (Select ContactID from Passwordrequestsview where PassRequestID = @PassRequestID)";
                mycmda.ExecuteNonQuery();
            }
        }

        cn.Close();
        ReloadGrid();
    }

    private void Button1_Click(object sender, EventArgs e)
    {
        var frmBuild = new NewScopeBuilder(TextBoxEx1, null, "PassReq");
        subs.AddV7ToolWindow(frmBuild, "Password Request Text Builder");
    }

    private void RequestsGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
    {
        AxAeEntryBox1.Text = Conversions.ToString(e.Row.Cells["ContactName"].Value);
        AxAeEntryBox1.Tag = e.Row.Cells["PassRequestID"].Value;
        AxAeEntryBox2.Text = Conversions.ToString(e.Row.Cells["UserName"].Value);
        AxAeEntryBox3.Text = Conversions.ToString(e.Row.Cells["WebPassword"].Value);
        AxAeEntryBox4.Text = Conversions.ToString(e.Row.Cells["MainPhone"].Value);
        Button5.Enabled = true;
    }
}
