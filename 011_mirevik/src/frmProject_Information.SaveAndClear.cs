/*
 * Saves the project form to the database when Button3 is clicked. A direct-bill prompt runs first,
 * then a chain of required-field checks that stops at the first failure. One SqlCommand serves
 * every statement: a shared parameter set feeds either an INSERT (empty project ID box) or an
 * UPDATE, and Parameters.Clear() precedes each follow-up stored procedure. A first save (prID of
 * 0) reads the new identity into AxAeEntryBox2 and Functions, stores the scope, links contact and
 * sales lead, and unlocks the parent form; later saves update the row and scope. A flyout then
 * shows until panelTimer's first tick, and ClearFields empties the inputs.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Immutable;
using System.Data.Common;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using jalvoTec;
using DevExpress.Utils;

namespace mirevik
{
    public partial class frmProject_Information : UserControl
    {
        /// <summary>
        /// Handler shape that receives the ID of the company chosen for a new project.
        /// </summary>
        public delegate void NewProjectCompanyChangedEventHandler(int companyID);
        /// <summary>
        /// Handler shape that receives the ID of a newly saved project.
        /// </summary>
        public delegate void NewProjectSavedEventHandler(int projectID);
        #region Event Handling
        /// <summary>
        /// Save handler: the validation chain is an if/else-if ladder, so only the first failing
        /// check shows a message and nothing is written to the database unless every check passes.
        /// </summary>
        private void Button3_Click(object sender, System.EventArgs e)
        {
            // The prompt appears only for a new project (empty project ID box), when the end user
            // is flagged as direct bill and CheckBox2 is still unchecked.
            if ((this.isDirectBill == 1) && (CheckBox2.Checked == false) && (string.IsNullOrEmpty(AxAeEntryBox2.Text)))
            {
                if (Interaction.MsgBox(("The end user for this project was set to remind you that they are sometimes direcly billed from your vendor." + "\r\n\r\nYou did not mark this job as a direct bill." + "\r\n\r\nPress \'Yes\' button and it will be set to direct bill automatically.\r\n\r\nPress \'No\' button and it will stay a non direct bill project"), MsgBoxStyle.YesNo, "Confirm Direct Bill Status") == MsgBoxResult.Yes)
                {
                    // Checking CheckBox2 here matters because the same box later supplies the @GSA
                    // parameter, so answering Yes changes what is stored.
                    CheckBox2.CheckState = CheckState.Checked;
                    this.isDirectBill = 1;
                }
                
            }

            //REGULAR FILE SAVE PROCESSING

            if (lblProjMgr.Text.Contains(" *") & string.IsNullOrEmpty(_cboProjectManager.Text))
            {
                // A label text containing " *" marks the field as required; when the label lacks
                // the marker, an empty project manager is allowed through.
                Interaction.MsgBox("Project Manager Is a required field.  Please fill it out And save project again.", MsgBoxStyle.OkOnly, null);
                _cboProjectManager.Focus();
            }
            else if (_lblDesigner.Text.Contains(" *") & string.IsNullOrEmpty(_cboDesigner.Text))
            {
                Interaction.MsgBox("Designer Is a required field.  Please fill it out And save project again.", MsgBoxStyle.OkOnly, null);
                _cboDesigner.Focus();
            }
            else if (string.IsNullOrEmpty(_cboCorpDiv.Text))
            {
                // Division is checked regardless of any label marker, and no control receives
                // focus for this failure.
                Interaction.MsgBox("Division Is a required field.  Please choose a division to continue.", MsgBoxStyle.Critical, "Save Aborted");
            }
            else if (pCompanyLabel.RecordID == 0)
            {
                // RecordID of 0 means no end-user company location has been attached to the label
                // yet.
                Interaction.MsgBox("Please supply an End User Location for this project.  You can drag And drop a company location from search e-manage, Company Explorer, Recent, Or Favorites onto the End User Box Or click the Add Button inside Of the End User Box Located On the Top Right Of this window", MsgBoxStyle.OkOnly, null);
            }
            else if (_dtDecisionDate.EditValue is null)
            {
                // Decision date is tested by EditValue, but the value saved later is the editor's
                // Text.
                Interaction.MsgBox("You must supply a decision Date To Continue.", MsgBoxStyle.OkOnly, null);
                _dtDecisionDate.Focus();
            }
            else
            {
                // Global settings are read through a separate data context that is disposed before
                // the ADO.NET connection opens; only UseLabor is used, and only by the insert.
                GlobalSettings gSettings;
                using (var dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    gSettings = dbContext.GlobalSettings.FirstOrDefault();
                }
                SqlConnection Conn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand();
                var newProject = false;

                cmd.Connection = Conn;
                Conn.Open();

                // Scope is right-trimmed before the test, so a scope of only trailing spaces
                // counts as empty, e.g. "   " becomes "" and the save is refused.
                if (!string.IsNullOrEmpty(projectNameTextEdit.Text) & !string.IsNullOrEmpty(_cboProjectType.Text) & !string.IsNullOrEmpty(_cboProjectStatus.Text) & !string.IsNullOrEmpty(_cboProbability.Text) & !string.IsNullOrEmpty(Strings.RTrim(_txtScope.Text)))
                {
                        // Creation time is passed as a string from the Visual Basic conversion,
                        // leaving the conversion to datetime to the database.
                        string DateString = Conversions.ToString(DateTime.Now);
                        // An empty project ID box selects the INSERT statement; any text selects
                        // the UPDATE keyed on that text.
                        switch (AxAeEntryBox2.Text ?? "")
                        {
                            case "":
                                {
                                    // QuoteDate is written as a literal NULL, and the trailing
                                    // Select @@IDENTITY makes ExecuteScalar return the new
                                    // ProjectID.
                                    cmd.CommandText =
                                        "INSERT INTO Projects (CompanyID, UserID, CreateDate, ProjectName, " +
                                                                "ProjectSTatus, ProjectType, ProbabilityPercent, " +
                                                                "Probability, DecisionDate, ApproxValue, TaxExempt, " +
                                                                "GSA, SendToTellevan, QuoteDate, RequiresInstallation, " +
                                                                "RegisteredProject, CorporateDivisionID, FurnitureDealerID, " +
                                                                "FurnitureContact, ArchitectID, ArchitectContact, " +
                                                                "ProjectManager, NextTouchDate, NextTouchType, " +
                                                                "ActualLaborCommissionable, Designer, UseOriginSalesTax) VALUES " +
                                        "(@CompanyID, @UserID, @CreateDate, @ProjectName, @ProjectSTatus, @ProjectType, " +
                                        "@ProbabilityPercent, @Probability, @DecisionDate, @ApproxValue, @TaxExempt, @GSA, " +
                                        "@SendToTellevan, NULL, @RequiresInstallation, @RegisteredProject, @CorporateDivisionID, " +
                                        "@FurnitureDealerID, @FurnitureContact, @ArchitectID, @ArchitectContact, @ProjectManager, " +
                                        "@NextTouchDate, @NextTouchType, @ActualLaborCommissionable, @Designer, @OriginTax); Select @@IDENTITY";
                                    // Only the four insert-only parameters are added here; every
                                    // other name is added after the switch and is shared by both
                                    // statements.
                                    var param = new SqlParameter("@CompanyID", pCompanyLabel.RecordID);
                                    cmd.Parameters.Add(param);
                                    param = new SqlParameter("@ActualLaborCommissionable", gSettings.UseLabor);
                                    cmd.Parameters.Add(param);
                                    param = new SqlParameter("@UserID", Functions.UserID);
                                    cmd.Parameters.Add(param);
                                    param = new SqlParameter("@CreateDate", DateString);
                                    cmd.Parameters.Add(param);
                                    // This flag later decides whether company documents are copied
                                    // into the project.
                                    newProject = true;
                                    break;
                                }

                            default:
                                {
                                    cmd.CommandText = "UPDATE Projects Set ProjectName = @ProjectName, ProjectSTatus = @ProjectSTatus, " +
                                                            "ProjectType = @ProjectType, ProbabilityPercent = @ProbabilityPercent, Probability = @Probability, " +
                                                            "DecisionDate = @DecisionDate, ApproxValue = @ApproxValue, TaxExempt = @TaxExempt, GSA = @GSA, " +
                                                            "SendToTellevan = @SendToTellevan, RequiresInstallation = @RequiresInstallation, RegisteredProject = @RegisteredProject, " +
                                                            "CorporateDivisionID = @CorporateDivisionID, " +
                                                            "FurnitureDealerID = @FurnitureDealerID, " +
                                                            "FurnitureContact = @FurnitureContact, ArchitectID = @ArchitectID, " +
                                                            "ArchitectContact = @ArchitectContact, ProjectManager = @ProjectManager, NextTouchType = @NextTouchType, NextTouchDate=@NextTouchDate, " +
                                                            "Designer = @Designer, UseOriginSalesTax = @OriginTax WHERE ProjectID = @ProjectID";
                                    // ProjectID is passed as the box's text, so the database
                                    // converts it to the key column's type.
                                    var param = new SqlParameter("@ProjectID", AxAeEntryBox2.Text);
                                    cmd.Parameters.Add(param);
                                    break;
                                }
                        }

                        var param2 = new SqlParameter("@ProjectName", projectNameTextEdit.Text);
                        cmd.Parameters.Add(param2);
                        // Both a missing selection and a division whose ID is 0 store NULL; a
                        // division with ID 4 stores 4.
                        if (_cboCorpDiv.EditValue is null)
                        {
                            param2 = new SqlParameter("@CorporateDivisionID", DBNull.Value);
                        }                        
                        else if ((_cboCorpDiv.EditValue as jalvoTec.BusinessObjects.EMCorporateDivision).ID != 0)
                        {
                            param2 = new SqlParameter("@CorporateDivisionID", (_cboCorpDiv.EditValue as jalvoTec.BusinessObjects.EMCorporateDivision).ID);
                        }
                        else
                        {
                            param2 = new SqlParameter("@CorporateDivisionID", DBNull.Value);
                        }
                        cmd.Parameters.Add(param2);

                        param2 = new SqlParameter("@ProjectStatus", _cboProjectStatus.Text);
                        cmd.Parameters.Add(param2);

                        param2 = new SqlParameter("@NextTouchType", _cboTouchType.Text);
                        cmd.Parameters.Add(param2);

                        // An empty touch date is sent as DBNull rather than as an empty string.
                        if (_dtTouchDate.EditValue is null)
                        {
                            param2 = new SqlParameter("@NextTouchDate", DBNull.Value);
                        }
                        else
                        {
                            param2 = new SqlParameter("@NextTouchDate", _dtTouchDate.EditValue);
                        }
                        cmd.Parameters.Add(param2);

                        param2 = new SqlParameter("@ProjectType", _cboProjectType.Text);
                        cmd.Parameters.Add(param2);
                        // Val reads the leading number of the text, so a probability of "75%"
                        // stores 75 here while the next parameter stores the text "75%".
                        param2 = new SqlParameter("@ProbabilityPercent", Conversion.Val(_cboProbability.Text));
                        cmd.Parameters.Add(param2);
                        param2 = new SqlParameter("@Probability", _cboProbability.Text);
                        cmd.Parameters.Add(param2);
                        // The decision date goes in as the editor's display text, not its
                        // EditValue.
                        param2 = new SqlParameter("@DecisionDate", _dtDecisionDate.Text);
                        cmd.Parameters.Add(param2);
                        param2 = new SqlParameter("@ApproxValue", UltraCurrencyEditor1.Value);
                        cmd.Parameters.Add(param2);
                        // IIf returns a boxed 1 or 0, so the column gets an integer flag rather
                        // than a boolean.
                        param2 = new SqlParameter("@TaxExempt", Interaction.IIf((CheckBox1.CheckState == CheckState.Checked), 1, 0));
                        cmd.Parameters.Add(param2);
                        param2 = new SqlParameter("@GSA", Interaction.IIf((CheckBox2.CheckState == CheckState.Checked), 1, 0));
                        cmd.Parameters.Add(param2);
                        // This column is always written as 0 by both statements.
                        param2 = new SqlParameter("@SendToTellevan", (object)0);
                        cmd.Parameters.Add(param2);
                        
                        // Casting CheckState gives 0 for Unchecked, 1 for Checked and 2 for
                        // Indeterminate, and that number is stored.
                        param2 = new SqlParameter("@RegisteredProject", (short)CheckBoxEx2.CheckState);
                        cmd.Parameters.Add(param2);
                        param2 = new SqlParameter("@RequiresInstallation", (((short)CheckBoxEx1.CheckState)));
                        cmd.Parameters.Add(param2);
                        // The dealer ID comes from the ID column of the selected row, not from the
                        // displayed text.
                        if (_cboFurn.EditValue is not null)
                        {
                            param2 = new SqlParameter("@FurnitureDealerID", _cboFurn.GetColumnValue("ID"));
                        }
                        else
                        {
                            param2 = new SqlParameter("@FurnitureDealerID", DBNull.Value);
                        }

                        cmd.Parameters.Add(param2);

                        // A hidden architect combo always stores NULL, even if it still holds a
                        // selection.
                        if (_cboArch.Visible)
                        {
                            if (_cboArch.EditValue is not null)
                            {
                                param2 = new SqlParameter("@ArchitectID", _cboArch.GetColumnValue("ID"));
                            }
                            else
                            {
                                param2 = new SqlParameter("@ArchitectID", DBNull.Value);
                            }
                        }
                        else
                        {
                            param2 = new SqlParameter("@ArchitectID", DBNull.Value);
                        }
                        cmd.Parameters.Add(param2);
                        // Project manager and both contact fields are stored as display text, so
                        // an empty combo stores an empty string rather than NULL.
                        param2 = new SqlParameter("@ProjectManager", _cboProjectManager.Text);
                        cmd.Parameters.Add(param2);
                        param2 = new SqlParameter("@FurnitureContact", _cboFurnContact.Text);
                        cmd.Parameters.Add(param2);
                        param2 = new SqlParameter("@ArchitectContact", _cboArchContact.Text);
                        cmd.Parameters.Add(param2);
                        // The designer text is stored only when the combo has an EditValue;
                        // otherwise NULL is stored.
                        if (_cboDesigner.EditValue is not null)
                        {
                            param2 = new SqlParameter("@Designer", _cboDesigner.Text);
                        }
                        else
                        {
                            param2 = new SqlParameter("@Designer", DBNull.Value);
                        }

                        cmd.Parameters.Add(param2);

                        param2 = new SqlParameter("@OriginTax", (short)chkOriginTax.CheckState);

                        cmd.Parameters.Add(param2);
                        // prID, not the project ID box, chooses this branch; a zero value runs the
                        // command as an insert and reads back the new identity.
                        if (prID == 0)
                        {
                            //cmd is the Dynamic Insert Of the new project
                            prID = Conversions.ToInteger(cmd.ExecuteScalar());
                            // Writing the new ID into the box makes the next click build the
                            // UPDATE statement instead of another INSERT.
                            AxAeEntryBox2.Text = prID.ToString();
                            pCompanyLabel.ParentID = Conversions.ToInteger(AxAeEntryBox2.Text);
                            // Clearing is required before each reuse of cmd, or the previous
                            // statement's parameters would be sent to the stored procedure as
                            // well.
                            cmd.Parameters.Clear();
                            cmd.CommandText = "InsertScopeofWork @ProjectID, @Scope";
                            cmd.Parameters.Add(new SqlParameter("@ProjectID", AxAeEntryBox2.Text));
                            cmd.Parameters.Add(new SqlParameter("@Scope", _txtScope.Text));
                            cmd.ExecuteNonQuery();
                            subs.CreateNewOrder(Conversions.ToInteger(AxAeEntryBox2.Text));
                            psales.PrjID = Conversions.ToInteger(AxAeEntryBox2.Text);
                            Functions.ProjectID = Conversions.ToInteger(AxAeEntryBox2.Text);
                            Functions.ProjectName = projectNameTextEdit.Text;
                            // A known contact without a known sales lead triggers a lookup for an
                            // open lead on that contact that has no project and no delete date.
                            if (((PCID > 0) & (SLead == 0)))
                            {
                                cmd.Parameters.Clear();
                                cmd.CommandText = "Select SalesLeadID from SalesLeads where contactid = @ContactID and projectid is null and deletedate is null";
                                cmd.Parameters.Add(new SqlParameter("@ContactID", PCID));
                                // With no matching row ExecuteScalar returns null, which passes
                                // this test, and Conversions.ToInteger turns null into 0, so SLead
                                // stays 0.
                                if (cmd.ExecuteScalar() is not DBNull)
                                {
                                    SLead = Conversions.ToInteger(cmd.ExecuteScalar());
                                }
                            }

                            // With a lead, the contact and lead are linked together; the plain
                            // link below runs only when a contact exists and no lead was found,
                            // and with neither value no contact is linked.
                            if (SLead > 0)
                            {
                                cmd.Parameters.Clear();
                                cmd.CommandText = "InsertProjectContact2 @ProjectID, @ContactID, @SalesLeadID";
                                cmd.Parameters.Add(new SqlParameter("@ProjectID", AxAeEntryBox2.Text));
                                cmd.Parameters.Add(new SqlParameter("@ContactID", PCID));
                                cmd.Parameters.Add(new SqlParameter("@SalesLeadID", SLead));
                                cmd.ExecuteNonQuery();
                            }

                            if (PCID > 0 & SLead == 0)
                            {
                                cmd.Parameters.Clear();
                                cmd.CommandText = "InsertProjectContact @ProjectID, @ContactID";
                                cmd.Parameters.Add(new SqlParameter("@ProjectID", AxAeEntryBox2.Text));
                                cmd.Parameters.Add(new SqlParameter("@ContactID", PCID));
                                cmd.ExecuteNonQuery();
                            }

                            // Resetting SLead keeps a lead used for this project from being
                            // carried into the next new project.
                            SLead = 0;
                            if (em7User.CurrentUser.InfoLinkOnCreate)
                                subs.CreateInfoLinxProjectFile(Functions.ProjectID);

                            // The tag joins the ID and "prj", e.g. project 1234 gives "1234prj".
                            MainProjWind.Tag = AxAeEntryBox2.Text + "prj";
                            MainProjWind.EntityID = Conversions.ToInteger(AxAeEntryBox2.Text);
                            MainProjWind.Text = "Project #: " + AxAeEntryBox2.Text + " - " + projectNameTextEdit.Text;// this changes the windows name in AdvPanel

                            // The earlier division check only guarantees non-empty combo text; the
                            // ID here is read from the combo's EditValue.
                            MainProjWind.CorporateDivisionID = (_cboCorpDiv.EditValue as jalvoTec.BusinessObjects.EMCorporateDivision).ID;
                            // Other project information is reloaded only when the selected tab's
                            // text contains "Activity".
                            if (UltraTabControl1.SelectedTab.Text.Contains("Activity"))
                            {
                                LoadOtherProjectinformation();
                            }
                            ((ProjectMainForm)this.ParentForm).ToggleAllRibbonItems(true);
                            ((ProjectMainForm)this.ParentForm).ToggleAccordionControlItems(true);
                            ((ProjectMainForm)this.ParentForm).ApplyRights();
                        }
                        else
                        {
                            // For an existing project the UPDATE built above runs first, then the
                            // scope is saved through its own procedure.
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();

                            cmd.CommandText = "UpdateScopeofWork @ProjectID, @Scope";
                            cmd.Parameters.Add(new SqlParameter("@ProjectID", AxAeEntryBox2.Text));
                            cmd.Parameters.Add(new SqlParameter("@Scope", _txtScope.Text));

                            cmd.ExecuteNonQuery();

                            // The main project window refreshes only on this update path; the
                            // insert path sets its tag, entity ID and title instead.
                            MainProjWind.RefreshDT();

                        }

                        // CompanyID is set from the end-user label before ProjectContacts runs.
                        CompanyID = pCompanyLabel.RecordID;
                        ProjectContacts();
                        // Dropping onto the contact grid is allowed once a project row exists;
                        // ClearFields turns it off again.
                        if (ContactGrid != null)
                        {
                            ContactGrid.AllowDrop = true;
                        }

                        // Company documents are copied only when the INSERT statement was chosen,
                        // and a missing full name is sent as DBNull.
                        if (newProject == true)
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = "InsertMyCompanyDocsToProject @ProjectID, @UserID, @FullName";
                            cmd.Parameters.Add(new SqlParameter("@ProjectID", AxAeEntryBox2.Text));
                            cmd.Parameters.Add(new SqlParameter("@UserID", em7User.CurrentUser.UserID));
                            cmd.Parameters.Add(new SqlParameter("@FullName", (object)em7User.CurrentUser.FullName ?? DBNull.Value));
                            cmd.ExecuteNonQuery();
                        }

                        // These controls are unlocked after any successful save; ClearFields
                        // disables the contact types combo again.
                        _cboProjectContactTypes.Enabled = true;
                        LinkLabel2.Enabled = true;
                        Conn.Close();

                        // The confirmation popup stays up until the first panelTimer tick hides
                        // it.
                        saveFlyoutPanel.ShowPopup();
                        panelTimer.Start();
                    }

                    else
                    {
                        // Reached when name, type, status, probability or scope is empty; nothing
                        // has been written at this point.
                        Interaction.MsgBox("One of the following pieces of required information is missing:  Project Name, Corporate Division, Project Type, Project Status, Probability, Decision Date, Approximate Value, or Scope Of Work.  Please enter values for each of these and try again.", MsgBoxStyle.OkOnly, null);
                    }
                // This close runs after either branch of the field check.
                Conn.Close();
            }
        }

        /// <summary>
        /// Hides the save popup and stops the timer, so the popup lasts exactly one timer interval.
        /// </summary>
        private void panelTimer_Tick(object sender, EventArgs e)
        {
            saveFlyoutPanel.HidePopup();
            panelTimer.Stop();
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Resets the shown inputs to blank: combos to null, the currency editor to zero, check
        /// boxes to unchecked, and the status labels to empty and hidden.
        /// </summary>
        public void ClearFields()
        {
            AxAeEntryBox1.Text = "";
            projectNameTextEdit.Text = "";
            _cboProjectType.EditValue = null;
            _cboProjectStatus.EditValue = null;
            _cboProbability.EditValue = null;
            _dtDecisionDate.Text = "";
            UltraCurrencyEditor1.Value = decimal.Zero;
            CheckBox1.CheckState = CheckState.Unchecked;
            CheckBox2.CheckState = CheckState.Unchecked;
            Label11.Text = "";
            lblCanceledDate.Text = "";
            // Hiding these labels along with the emptied texts leaves no stale cancel details
            // visible.
            Label12.Visible = false;
            Label11.Visible = false;
            Label10.Visible = false;
            lblCanceledDate.Visible = false;
            _txtScope.Text = "";
            // Disabling drop and the contact types combo reverses what a successful save enabled.
            ContactGrid.AllowDrop = false;
            _cboProjectContactTypes.Enabled = false;
        }
        #endregion
        /// <summary>
        /// Empty paint handler; painting the panel does nothing extra.
        /// </summary>
        private void Panel1_Paint(System.Object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Empty paint handler; painting the tab page does nothing extra.
        /// </summary>
        private void UltraTabPageControl3_Paint(System.Object sender, PaintEventArgs e)
        {

        }
    }
}
