/*
 * Shows the current user's follow-ups in an UltraGrid hosted by a GridTemplate, which is built
 * once, on the first call to ListFollowUps. Each row returned by CheckFollowUps10 becomes a row in
 * a new DataTable. A second connection looks up a readable reference for the linked record, chosen
 * by the row's Type column. The toolbar's "Adv" tool holds a days-in-advance number read from
 * Users; pressing Enter in it saves the value and lists again. Clicking a row marks it viewed and
 * changes its read image, and the FUPGrid and adv property setters are what attach the event
 * handlers.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
  [DesignerGenerated]
  public class FollowUpControl : UserControl
  {
    /// <summary>
    /// InitializeComponent never assigns this, so Dispose skips it unless other code sets it.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Stays null until the first ListFollowUps call, and that null check is what makes the
    /// one-time setup run only once.
    /// </summary>
    private GridTemplate FUPControl;
    private UltraGrid _FUPGrid;
    private MaskedEditTool _adv;

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
      // The finally block makes base.Dispose run even if disposing the container throws.
      try
      {
        if (!disposing || this.components == null)
          return;
        this.components.Dispose();
      }
      finally
      {
        base.Dispose(disposing);
      }
    }

    [DebuggerStepThrough]
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.AutoScaleDimensions = new SizeF(7f, 14f);
      this.AutoScaleMode = AutoScaleMode.None;
      this.Name = nameof (FollowUpControl);
      this.Size = new Size(978, 306);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// The setter unhooks handlers from the old grid before hooking the new one. Assigning the same
    /// grid twice therefore leaves one subscription, not two, and a replaced grid no longer drives
    /// this control.
    /// </summary>
    internal virtual UltraGrid FUPGrid
    {
      // Synchronized locks on this instance for each get and set.
      [MethodImpl(MethodImplOptions.Synchronized)] get => this._FUPGrid;
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        if (this._FUPGrid != null)
        {
          this._FUPGrid.DoubleClickRow -= new DoubleClickRowEventHandler(this.FUPGrid_DoubleClickRow);
          ((Control) this._FUPGrid).MouseDown -= new MouseEventHandler(this.FUPGrid_MouseDown);
        }
        this._FUPGrid = value;
        if (this._FUPGrid == null)
          return;
        this._FUPGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.FUPGrid_DoubleClickRow);
        ((Control) this._FUPGrid).MouseDown += new MouseEventHandler(this.FUPGrid_MouseDown);
      }
    }

    /// <summary>
    /// Works like FUPGrid, for the ToolKeyDown handler of the days-in-advance tool.
    /// </summary>
    internal virtual MaskedEditTool adv
    {
      [MethodImpl(MethodImplOptions.Synchronized)] get => this._adv;
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        if (this._adv != null)
          ((ToolBase) this._adv).ToolKeyDown -= new ToolKeyEventHandler(this.adv_ToolKeyDown);
        this._adv = value;
        if (this._adv == null)
          return;
        ((ToolBase) this._adv).ToolKeyDown += new ToolKeyEventHandler(this.adv_ToolKeyDown);
      }
    }

    /// <summary>
    /// Only sets name and size; the grid and its data appear when ListFollowUps is called.
    /// </summary>
    public FollowUpControl() => this.InitializeComponent();

    /// <summary>
    /// Each call runs the query again and binds a brand-new table, so rows from earlier calls are
    /// not kept.
    /// </summary>
    public void ListFollowUps()
    {
      if (FUPControl == null)
      {
        // Created with no DataSet and an empty name because the data is bound later from the
        // DataTable built below.
        this.FUPControl = new GridTemplate((DataSet) null, "", DragRecordType.FollowUp);
        this.FUPControl.Dock = DockStyle.Fill;
        ((Control) this).Controls.Add((Control) this.FUPControl);
        ((Control) this.FUPControl).Show();
        this.FUPGrid = this.FUPControl.grid;
        this.FUPControl.TBar.Tools["Adv"].SharedProps.Visible = true;
        this.adv = (MaskedEditTool) this.FUPControl.TBar.Tools["Adv"];
        SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
        SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
        sqlConnection.Open();
        // isnull makes a NULL column show as 7; if no Users row matches, ExecuteScalar returns
        // null and the box is left empty.
        sqlCommand.CommandText = "Select isnull(followupdaysinadvance,7) from Users where userid = " + em7User.CurrentUser.UserID.ToString();
        this.adv.Value = sqlCommand.ExecuteScalar();
        sqlConnection.Close();
      }
      // Two connections are needed because the first one is held by the open CheckFollowUps10
      // reader while the second runs a lookup for each row.
      SqlConnection connection1 = new SqlConnection(Functions.ADONet);
      SqlCommand sqlCommand1 = new SqlCommand();
      sqlCommand1.Connection = connection1;
      SqlConnection connection2 = new SqlConnection(Functions.ADONet);
      SqlCommand sqlCommand2 = new SqlCommand();
      sqlCommand2.Connection = connection2;
      DataTable dataTable = new DataTable("FUps");
      // The loop writes cells by index, so this column order is relied on: 0 read, 1 type, 2
      // FollowUpID, and so on up to 13 DeliverImmediately.
      dataTable.Columns.Add("read", typeof (Image));
      dataTable.Columns.Add("type", typeof (Image));
      dataTable.Columns.Add("FollowUpID", typeof (int));
      dataTable.Columns.Add("Reference", typeof (string));
      dataTable.Columns.Add("Regarding", typeof (string));
      dataTable.Columns.Add("AssignedBy", typeof (string));
      dataTable.Columns.Add("FollowUpDate", typeof (DateTime));
      dataTable.Columns.Add("JoinField", typeof (int));
      dataTable.Columns.Add("HoldType", typeof (string));
      dataTable.Columns.Add("FollowUpRecipientID", typeof (int));
      dataTable.Columns.Add("FollowUpType", typeof (string));
      dataTable.Columns.Add("Reply", typeof (Image));
      dataTable.Columns.Add("Results", typeof (string));
      dataTable.Columns.Add("DeliverImmediately", typeof (Image));
      Cursor.Current = Cursors.WaitCursor;
      // These are reset for every row so that a lookup that finds nothing leaves nulls, not the
      // previous row's values.
      string reference = null;
      string holdType = null;
      connection1.Open();
      sqlCommand1.CommandText = "EXEC CheckFollowUps10 @UserID, @Today, @FullName";
      sqlCommand1.Parameters.AddWithValue("@UserID", Functions.UserID.ToString());
      // @Today is sent as a short-date string in the current culture's format, not as a DateTime.
      sqlCommand1.Parameters.AddWithValue("@Today", Strings.FormatDateTime(DateAndTime.Now, DateFormat.ShortDate));
      sqlCommand1.Parameters.AddWithValue("@FullName", (object) em7User.CurrentUser.FullName ?? "");
      connection2.Open();
      SqlDataReader sqlDataReader1 = sqlCommand1.ExecuteReader(CommandBehavior.Default);
      SqlDataReader sqlDataReader2;
      while (sqlDataReader1.Read())
      {
        DataRow dataRow1 = dataTable.NewRow();
        reference = null;
        holdType = null;
        object typeValue = sqlDataReader1["Type"];
        // Only a boxed int is accepted. DBNull, or a column of another numeric type such as
        // smallint, becomes -1 and goes to the default case.
        int type = typeValue is int ? (int) typeValue : -1;
        switch (type)
        {
          case 0:
            // JoinField 42 gives the command text "LoadOneContact 42". If no row comes back,
            // reference stays null but the icon is still set.
            sqlCommand2.CommandText = Conversions.ToString(Operators.ConcatenateObject((object) "LoadOneContact ", sqlDataReader1["JoinField"]));
            sqlDataReader2 = sqlCommand2.ExecuteReader(CommandBehavior.SingleRow);
            if (sqlDataReader2.Read())
            {
              // FirstName "Ann  " and LastName "Lee" give "Contact - Ann Lee"; RTrim removes
              // trailing padding only.
              reference = "Contact - " + Strings.RTrim(Conversions.ToString(sqlDataReader2["FirstName"])) + " " + Strings.RTrim(Conversions.ToString(sqlDataReader2["LastName"]));
              holdType = "Contact";
            }
            sqlDataReader2.Close();
            dataRow1[1] = (object) Functions.frmLogin.ImageList1.Images[1].Clone();
            break;
          case 1:
            sqlCommand2.CommandText = Conversions.ToString(Operators.ConcatenateObject((object) "LoadProjectInformation ", sqlDataReader1["JoinField"]));
            sqlDataReader2 = sqlCommand2.ExecuteReader(CommandBehavior.SingleRow);
            if (sqlDataReader2.Read())
            {
              // ProjectID 15 with ProjectName "Roof" gives "Project - 15 - Roof".
              reference = "Project - " + Conversions.ToString(sqlDataReader2["ProjectID"]) + " - " + Strings.RTrim(Conversions.ToString(sqlDataReader2["ProjectName"]));
              holdType = "Project";
            }
            sqlDataReader2.Close();
            dataRow1[1] = (object) Functions.frmLogin.ImageList1.Images[2].Clone();
            break;
          case 2:
            sqlCommand2.CommandText = Conversions.ToString(Operators.ConcatenateObject((object) "LoadCompanyInfo ", sqlDataReader1["JoinField"]));
            sqlDataReader2 = sqlCommand2.ExecuteReader(CommandBehavior.SingleRow);
            if (sqlDataReader2.Read())
            {
              reference = "Company - " + Strings.RTrim(Conversions.ToString(sqlDataReader2["CompanyName"]));
              holdType = "Company";
            }
            sqlDataReader2.Close();
            dataRow1[1] = (object) Functions.frmLogin.ImageList1.Images[0].Clone();
            break;
          case 3:
            sqlCommand2.CommandText = Conversions.ToString(Operators.ConcatenateObject((object) "LoadOneServiceAgreement ", sqlDataReader1["JoinField"]));
            sqlDataReader2 = sqlCommand2.ExecuteReader(CommandBehavior.SingleRow);
            if (sqlDataReader2.Read())
            {
              reference = Conversions.ToString(Operators.ConcatenateObject((object) "Service Agreement - ", sqlDataReader2["ServiceAgreementID"]));
              holdType = "Service";
            }
            sqlDataReader2.Close();
            dataRow1[1] = (object) Functions.frmLogin.ImageList1.Images[4].Clone();
            break;
          case 4:
            sqlCommand2.CommandText = Conversions.ToString(Operators.ConcatenateObject((object) "LoadOneInstalledEquipment ", sqlDataReader1["JoinField"]));
            sqlDataReader2 = sqlCommand2.ExecuteReader(CommandBehavior.SingleRow);
            if (sqlDataReader2.Read())
            {
              reference = Conversions.ToString(Operators.ConcatenateObject((object) "Serviceable Item - ", sqlDataReader2["EquipmentID"]));
              holdType = "Serviceable Item";
            }
            sqlDataReader2.Close();
            dataRow1[1] = (object) Functions.frmLogin.ImageList1.Images[5].Clone();
            break;
          case 5:
            sqlCommand2.CommandText = Conversions.ToString(Operators.ConcatenateObject((object) "LoadOneServiceTicket ", sqlDataReader1["JoinField"]));
            sqlDataReader2 = sqlCommand2.ExecuteReader(CommandBehavior.SingleRow);
            if (sqlDataReader2.Read())
            {
              reference = Conversions.ToString(Operators.ConcatenateObject((object) "Service Ticket - ", sqlDataReader2["SErviceTicketID"]));
              holdType = "Service Ticket";
            }
            sqlDataReader2.Close();
            dataRow1[1] = (object) Functions.frmLogin.ImageList1.Images[6].Clone();
            break;
          case 6:
            sqlCommand2.CommandText = Conversions.ToString(Operators.ConcatenateObject((object) "LoadCompanyAssetDetails ", sqlDataReader1["JoinField"]));
            sqlDataReader2 = sqlCommand2.ExecuteReader(CommandBehavior.SingleRow);
            if (sqlDataReader2.Read())
            {
              reference = Strings.RTrim(Conversions.ToString(sqlDataReader2["AssetName"]));
              holdType = "Asset";
            }
            sqlDataReader2.Close();
            dataRow1[1] = (object) Functions.frmLogin.ImageList1.Images[25].Clone();
            break;
          case 7:
            // Help desk incidents get their title from a helper rather than from the second
            // connection, so no reader is opened here.
            reference = subs.GetHelpDeskIncidentTitle(Conversions.ToInteger(sqlDataReader1["JoinField"]));
            holdType = "Help Desk Incident";
            dataRow1[1] = (object) Functions.frmLogin.ImageList1.Images[7].Clone();
            break;
          default:
            // An unknown type shows a message box for that row while the outer reader is still
            // open, then the row is still added with an empty icon, reference and holdType.
            Interaction.MsgBox(Operators.ConcatenateObject(Operators.ConcatenateObject((object) "FollowUp Corrupt: ", sqlDataReader1["followupid"]), (object) ". Please send this number to support@helpdesk.example along with your name and the name of your company for immediate response."), MsgBoxStyle.OkOnly);
            break;
        }
        // Only reply == 1 adds the prefix; for example, FollowUpType "Call  " becomes "REPLY:
        // Call".
        int reply = Conversions.ToInteger(sqlDataReader1["reply"]);
        if (reply != 1)
        {
          dataRow1[10] = (object) Strings.RTrim(Conversions.ToString(sqlDataReader1["FollowUpType"]));
        }
        else
        {
          dataRow1[10] = (object) ("REPLY: " + Strings.RTrim(Conversions.ToString(sqlDataReader1["FollowUpType"])));
        }
        // Values other than 0 or 1 leave the read column empty.
        switch (Conversions.ToInteger(sqlDataReader1["Viewed"]))
        {
          case 0:
            dataRow1[0] = (object) Functions.frmLogin.ImageList1.Images[72].Clone();
            break;
          case 1:
            dataRow1[0] = (object) Functions.frmLogin.ImageList1.Images[71].Clone();
            break;
        }
        if (Conversions.ToBoolean(sqlDataReader1["DeliverImmediately"]))
          dataRow1[13] = (object) Functions.frmLogin.ImageList1.Images[70].Clone();
        // ToBoolean treats any non-zero value as true, so reply 2 gets the reply image here but no
        // "REPLY: " prefix above.
        if (Conversions.ToBoolean(sqlDataReader1["Reply"]))
          dataRow1[11] = (object) mirevik.My.Resources.Resources.redo;
        dataRow1[2] = sqlDataReader1["FollowUpID"];
        dataRow1[3] = (object) reference;
        dataRow1[4] = (object) Strings.RTrim(Conversions.ToString(sqlDataReader1["Regarding"]));
        dataRow1[5] = (object) Strings.RTrim(Conversions.ToString(sqlDataReader1["AssignedBy"]));
        // Copied as-is, so a DBNull date stays DBNull in the table.
        dataRow1[6] = sqlDataReader1["Followupdate"];
        dataRow1[7] = sqlDataReader1["JoinField"];
        dataRow1[8] = (object) holdType;
        dataRow1[9] = sqlDataReader1["followuprecipientid"];
        dataRow1[12] = sqlDataReader1["Results"];
        dataTable.Rows.Add(dataRow1);
      }
      // The connections are closed only after the loop, because the reader held the first
      // connection and the second was used on every iteration.
      sqlDataReader1.Close();
      connection1.Close();
      connection2.Close();
      ((UltraGridBase) this.FUPGrid).DataSource = (object) dataTable;
      ((UltraGridBase) this.FUPGrid).DataBind();
      this.FUPControl.GridName = "New Follow-Ups";
      Cursor.Current = Cursors.Default;
    }

    private void adv_ToolKeyDown(object sender, ToolKeyEventArgs e)
    {
      // Keys other than Enter are ignored, so typing alone saves nothing.
      if (e.KeyCode != Keys.Return)
        return;
      SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
      SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
      sqlConnection.Open();
      sqlCommand.CommandText = Conversions.ToString(Operators.ConcatenateObject((object) "Update Users set FollowUpDaysInAdvance = @DaysInAdvance where userid = ", (object) em7User.CurrentUser.UserID));
      // An empty box stores NULL, which the isnull in ListFollowUps later reads as 7. The box
      // itself keeps what was typed, because ListFollowUps reads the stored value only during its
      // first setup.
      sqlCommand.Parameters.AddWithValue("@DaysInAdvance", this.adv.Value ?? (object) DBNull.Value);
      sqlCommand.ExecuteNonQuery();
      sqlConnection.Close();
      // Reloads the list through the same path as the first call; the Users value is not read
      // again.
      this.ListFollowUps();
    }

    private void FUPGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
    }

    private void FUPGrid_MouseDown(object sender, MouseEventArgs e)
    {
      // Nothing happens while the template reports a current column, or when no row is active.
      if (this.FUPControl.currentColumn != null || ((UltraGridBase) this.FUPGrid).ActiveRow == null)
        return;
      SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
      SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
      // For FollowUpID 120 and UserID 9 this gives "... where followupid = 120 and userid = 9".
      // This uses Functions.UserID, whereas the Users queries use em7User.CurrentUser.UserID.
      sqlCommand.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject((object) "Update FollowUpRecipients set viewed = 1, vieweddate = getdate() where followupid = ", ((UltraGridBase) this.FUPGrid).ActiveRow.Cells["FollowUpID"].Value), (object) " and userid = "), (object) Functions.UserID));
      sqlConnection.Open();
      sqlCommand.ExecuteNonQuery();
      sqlConnection.Close();
      ((UltraGridBase) this.FUPGrid).ActiveRow.Cells["read"].Value = Functions.frmLogin.ImageList1.Images[71].Clone();
    }
  }
}
