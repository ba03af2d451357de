using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

#nullable disable
namespace mirevik;

[DesignerGenerated]
public class NodePropertyGrid : UserControl
{
  private IContainer components;
  internal PropertyGrid PropertyGrid1;
  private string ctlName;
  [DebuggerNonUserCode]
  protected override void Dispose(bool disposing)
  {
    try
    {
      if (disposing && this.components != null)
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
    this.PropertyGrid1 = new PropertyGrid();
    this.PropertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(this.PropertyGrid1_PropertyValueChanged);
    this.SuspendLayout();
    this.PropertyGrid1.BackColor = Color.FromArgb(51, 51, 51);
    this.PropertyGrid1.CategoryForeColor = Color.FromArgb(165, 165, 165);
    this.PropertyGrid1.CommandsForeColor = Color.FromArgb(165, 165, 165);
    this.PropertyGrid1.CommandsVisibleIfAvailable = false;
    this.PropertyGrid1.Dock = DockStyle.Fill;
    this.PropertyGrid1.HelpBackColor = Color.FromArgb(51, 51, 51);
    this.PropertyGrid1.HelpForeColor = Color.FromArgb(165, 165, 165);
    this.PropertyGrid1.LineColor = Color.FromArgb(51, 51, 51);
    this.PropertyGrid1.Location = new Point(0, 0);
    this.PropertyGrid1.Name = "PropertyGrid1";
    this.PropertyGrid1.Size = new Size(388, 430);
    this.PropertyGrid1.TabIndex = 0;
    this.PropertyGrid1.ToolbarVisible = false;
    this.PropertyGrid1.ViewBackColor = Color.FromArgb(51, 51, 51);
    this.PropertyGrid1.ViewForeColor = Color.FromArgb(165, 165, 165);
    this.AutoScaleDimensions = new SizeF(7f, 14f);
    this.AutoScaleMode = AutoScaleMode.None;
    this.Controls.Add((Control) this.PropertyGrid1);
    this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.Name = nameof (NodePropertyGrid);
    this.Size = new Size(388, 430);
    this.ResumeLayout(false);
  }

  public NodePropertyGrid(object ctl)
  {
    this.InitializeComponent();
    this.PropertyGrid1.SelectedObject = ctl;
    this.ctlName = Conversions.ToString(((dynamic) ctl).Name);
    if (Functions.Theme == "Dark Gray")
      return;
    this.PropertyGrid1.BackColor = Color.White;
    this.PropertyGrid1.CategoryForeColor = Color.Black;
    this.PropertyGrid1.CommandsForeColor = Color.Black;
    this.PropertyGrid1.CommandsBackColor = Color.White;
    this.PropertyGrid1.ViewBackColor = Color.White;
    this.PropertyGrid1.HelpBackColor = Color.White;
    this.PropertyGrid1.HelpForeColor = Color.Black;
    this.PropertyGrid1.ViewForeColor = Color.Black;
    this.PropertyGrid1.LineColor = Color.Silver;
  }

  private void PropertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
  {
    if (!e.ChangedItem.Label.Contains("Visible"))
      return;
    SqlConnection connection = new SqlConnection(Functions.ADONet);
    SqlCommand sqlCommand = new SqlCommand("", connection);
    connection.Open();
    sqlCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
    sqlCommand.Parameters.AddWithValue("@NodeType", (object) this.ctlName ?? (object) DBNull.Value);
    sqlCommand.Parameters.AddWithValue("@PropertyName", e.ChangedItem.Label);
    sqlCommand.CommandText = "Delete from NodeSettings where UserID = @UserID and NodeType = @NodeType and PropertyName = @PropertyName";
    sqlCommand.ExecuteNonQuery();
    sqlCommand.Parameters.AddWithValue("@Visible", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.ChangedItem.Value, (object) true, false)), (object) 1, (object) 0));
    sqlCommand.CommandText = "Insert NodeSettings(UserID,NodeType,PropertyName,Visible) VALUES(@UserID,@NodeType,@PropertyName,@Visible)";
    sqlCommand.ExecuteNonQuery();
    connection.Close();
  }
}
