namespace mirevik
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Runtime.CompilerServices;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolTip;
    using System.Windows.Forms;

    public partial class Main : Form
    {
        private void ToggleChatPopup()
        {
            if (this.askEMOForm != null && !this.askEMOForm.IsDisposed && this.askEMOForm.Visible)
                this.askEMOForm.StartHideAnimation();
            else
            {
                if (this.askEMOForm == null || this.askEMOForm.IsDisposed)
                    this.askEMOForm = new mirevik.Forms.AskEMO.AskEMOForm(false) { Owner = this };
                this.askEMOForm.ShowAt(this.Bounds);
            }
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            if (this.askEMOForm != null && this.askEMOForm.Visible) this.askEMOForm.ShowAt(this.Bounds);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this.askEMOForm != null && this.askEMOForm.Visible) this.askEMOForm.ShowAt(this.Bounds);
        }

        private void dtTouchDate_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (Functions.RecordArray.Count > 0)
            {
                if (Interaction.MsgBox((object)("Would you like to change the Next Touch Date for all " + Functions.RecordArray.Count.ToString() + " selected records."), MsgBoxStyle.YesNo, (object)null) == MsgBoxResult.Yes)
                {
                    System.Collections.IDictionaryEnumerator d = Functions.RecordArray.GetEnumerator();
                    Cursor.Current = Cursors.WaitCursor;
                    while (d.MoveNext())
                    {
                        if (dtTouchDate.Value == DBNull.Value)
                            subs.changeNextTouchDateDate("", Conversions.ToInteger(d.Key.ToString().Replace("prj", "")));
                        else
                            subs.changeNextTouchDateDate(Conversions.ToString(dtTouchDate.Value), Conversions.ToInteger(d.Key.ToString().Replace("prj", "")));
                        if (d.Value.GetType() == typeof(UltraGridRow))
                        {
                            UltraGridRow ugRow = (UltraGridRow)d.Value;
                            if (ugRow.Band.Columns.Exists("NextTouchDate"))
                            {
                                if (dtTouchDate.Value == DBNull.Value)
                                {
                                    ugRow.Cells["NextTouchDate"].Value = DBNull.Value;
                                    ugRow.Update();
                                }
                                else
                                {
                                    ugRow.Cells["NextTouchDate"].Value = dtTouchDate.Value;
                                    ugRow.Update();
                                }
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void cboProjectStatus_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (Functions.RecordArray.Count > 0)
            {
                if (Interaction.MsgBox((object)("Are you sure you would like to change the project status for all " + Functions.RecordArray.Count.ToString() + " selected record(s)"), MsgBoxStyle.YesNo, (object)null) == MsgBoxResult.Yes)
                {
                    System.Collections.IDictionaryEnumerator d = Functions.RecordArray.GetEnumerator();
                    Cursor.Current = Cursors.WaitCursor;
                    while (d.MoveNext())
                    {
                        subs.changeProjectStatus(Conversions.ToString(cboProjectStatus.Value), Conversions.ToInteger(d.Key.ToString().Replace("prj", "")));
                        if (d.Value.GetType() == typeof(UltraGridRow))
                        {
                            UltraGridRow ugRow = (UltraGridRow)d.Value;
                            if (ugRow.Cells.Exists("ProjectStatus"))
                            {
                                ugRow.Cells["ProjectStatus"].Value = cboProjectStatus.Value;
                                ugRow.Update();
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void cboProjectTouchType_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (Functions.RecordArray.Count > 0)
            {
                if (Interaction.MsgBox((object)("Are you sure you want to change the Next Touch Type for all " + Functions.RecordArray.Count.ToString() + " selected record(s)."), MsgBoxStyle.YesNo, (object)null) == MsgBoxResult.Yes)
                {
                    System.Collections.IDictionaryEnumerator d = Functions.RecordArray.GetEnumerator();
                    Cursor.Current = Cursors.WaitCursor;
                    while (d.MoveNext())
                    {
                        if (d.Value.GetType() == typeof(UltraGridRow))
                        {
                            UltraGridRow ugRow = (UltraGridRow)d.Value;
                            if (ugRow.Cells.Exists("NextTouchType"))
                            {
                                ugRow.Cells["NextTouchType"].Value = cboProjectTouchType.Value;
                                ugRow.Update();
                            }
                        }
                        subs.changeNextTouchType(Conversions.ToString(cboProjectTouchType.Value), Conversions.ToInteger(d.Key.ToString().Replace("prj", "")));
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void dtProjDecision_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (Functions.RecordArray.Count > 1)
            {
                if (Interaction.MsgBox((object)("Would you like to change the Decision Date for all " + Functions.RecordArray.Count.ToString() + " selected records.  If no, only the last selected row will be affected"), MsgBoxStyle.YesNo, (object)null) == MsgBoxResult.Yes)
                {
                    System.Collections.IDictionaryEnumerator d = Functions.RecordArray.GetEnumerator();
                    Cursor.Current = Cursors.WaitCursor;
                    while (d.MoveNext())
                    {
                        subs.changeProjectDecisionDate(Conversions.ToString(dtProjDecision.Value), Conversions.ToInteger(d.Key.ToString().Replace("prj", "")));
                        if (d.Value.GetType() == typeof(UltraGridRow))
                        {
                            UltraGridRow ugRow = (UltraGridRow)d.Value;
                            if (ugRow.Cells.Exists("DecisionDate"))
                            {
                                ugRow.Cells["DecisionDate"].Value = dtProjDecision.Value;
                                ugRow.Update();
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    System.Collections.IDictionaryEnumerator d = Functions.RecordArray.GetEnumerator();
                    Cursor.Current = Cursors.WaitCursor;
                    while (d.MoveNext())
                    {
                        if (Conversions.ToDouble(d.Key.ToString().Replace("prj", "")) == Functions.ProjectID)
                        {
                            subs.changeProjectDecisionDate(Conversions.ToString(dtProjDecision.Value), Conversions.ToInteger(d.Key.ToString().Replace("prj", "")));
                            if (d.Value.GetType() == typeof(UltraGridRow))
                            {
                                UltraGridRow ugRow = (UltraGridRow)d.Value;
                                if (ugRow.Cells.Exists("DecisionDate"))
                                {
                                    ugRow.Cells["DecisionDate"].Value = dtProjDecision.Value;
                                    ugRow.Update();
                                }
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                System.Collections.IDictionaryEnumerator d = Functions.RecordArray.GetEnumerator();
                Cursor.Current = Cursors.WaitCursor;
                while (d.MoveNext())
                {
                    if (Conversions.ToDouble(d.Key.ToString().Replace("prj", "")) == Functions.ProjectID)
                    {
                        subs.changeProjectDecisionDate(Conversions.ToString(dtProjDecision.Value), Conversions.ToInteger(d.Key.ToString().Replace("prj", "")));
                        if (d.Value.GetType() == typeof(UltraGridRow))
                        {
                            UltraGridRow ugRow = (UltraGridRow)d.Value;
                            if (ugRow.Cells.Exists("DecisionDate"))
                            {
                                ugRow.Cells["DecisionDate"].Value = dtProjDecision.Value;
                                ugRow.Update();
                            }
                        }
                    }
                }
                Cursor.Current = Cursors.Default;
            }
        }

        private void cboProbability_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (Functions.RecordArray.Count > 0)
            {
                if (Interaction.MsgBox((object)("Are you sure you ould like to change the Probability for all " + Functions.RecordArray.Count.ToString() + " selected record(s)."), MsgBoxStyle.YesNo, (object)null) == MsgBoxResult.Yes)
                {
                    System.Collections.IDictionaryEnumerator d = Functions.RecordArray.GetEnumerator();
                    Cursor.Current = Cursors.WaitCursor;
                    while (d.MoveNext())
                    {
                        subs.changeProjectProbability(Conversions.ToString(cboProbability.Value), Conversions.ToInteger(d.Key.ToString().Replace("prj", "")));
                        if (d.Value.GetType() == typeof(UltraGridRow))
                        {
                            UltraGridRow ugRow = (UltraGridRow)d.Value;
                            if (ugRow.Cells.Exists("Probability"))
                            {
                                ugRow.Cells["Probability"].Value = cboProbability.Value;
                                ugRow.Update();
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void tmrGalteZa_Tick(object sender, EventArgs e)
        {
            if (!this.bwGalteZa.IsBusy)
            {
                this.dtQuotes = subs.CreateDataTable("Select * from MFGPriceRequestStatCheck where Processed = 0 and ReturnedDate is null and userid = " + em7User.CurrentUser.UserID.ToString() + " and checkedoutby is null");
                if (this.dtQuotes.Rows.Count > 0)
                {
                    this.tmrGalteZa.Stop();
                    System.Data.SqlClient.SqlConnection cnSQL = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand("", cnSQL);
                    cnSQL.Open();
                    cmd2.CommandText = "Update OFDAAutoQuotePricing set CheckedOutBy = @UserID where Processed = 0 and ReturnedDate is null and userid = @UserID and checkedoutby is null";
                    cmd2.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    cmd2.ExecuteNonQuery();
                    cnSQL.Close();
                    if (em7User.CurrentUser.HasZalvovex)
                        this.tmrGalteZa.Interval = 120000;
                    else
                        this.tmrGalteZa.Interval = 30000;
                    this.bwGalteZa.RunWorkerAsync();
                }
            }
        }
    }
}
