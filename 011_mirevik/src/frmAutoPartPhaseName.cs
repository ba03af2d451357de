/*
 * Loads, validates and saves one auto-part phase row (name, HTML description, quantity and unit)
 * in AutoPartPhases, then refreshes the phase picker on whichever parent screen opened the dialog.
 * Each constructor fills the unit list before assigning AutoPartPhaseID, whose setter reads the
 * row into the controls when the id is positive. Saving checks the name for duplicates only when
 * it is new or changed, validates, then runs an insert that returns the new id or an update.
 * Deleting first detaches the phase from AutoParts. pAutoPartPhaseID is the shared state: zero
 * means the phase has not been saved.
 */
using System.Data;
using Microsoft.VisualBasic;
using System;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class frmAutoPartPhaseName
    {
        /// <summary>
        /// Assigning a positive id re-queries the database and fills the controls; zero or a
        /// negative value only stores the id and leaves the designer defaults.
        /// </summary>
        private int AutoPartPhaseID
        {
            get { return pAutoPartPhaseID; }
            set
            {
                pAutoPartPhaseID = value;
                if (value > 0)
                {
                    var conn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", conn);
                    cmd.CommandText = "Select * from AutoPartPhases where AutoPartPhaseID = " + value.ToString();
                    conn.Open();
                    // Only the first matching row is read; if no row matches, every control keeps
                    // its current value.
                    SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                    if (rdr.Read())
                    {
                        txtName.Text = Conversions.ToString(rdr["PhaseName"]);
                        // DBNull columns are skipped so those controls keep their defaults;
                        // PhaseName is converted without a null check.
                        if (!(rdr["PhaseDescriptionHTML"] == DBNull.Value))
                            WinFormHtmlEditor1.BodyHtml = Conversions.ToString(rdr["PhaseDescriptionHTML"]);
                        if (!(rdr["PhaseQty"] == DBNull.Value))
                            PhaseQty.Value = rdr["PhaseQty"];
                        if (!(rdr["PhaseUOM"] == DBNull.Value))
                            cboPhaseUOM.Value = rdr["PhaseUOM"];
                    }

                    rdr.Close();
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// btnSave_Click writes this field directly after an insert, so the setter's reload does
        /// not run again.
        /// </summary>
        private int pAutoPartPhaseID;
        /// <summary>
        /// The unit list is filled before the id is set, so a stored PhaseUOM value has list items
        /// to match when the row is loaded.
        /// </summary>
        public frmAutoPartPhaseName(ctlConfigureAutoPart f, int AutoPhaseID)
        {
            InitializeComponent();
            // Only one of aPartForm and compForm is set per dialog; later branches test which one
            // is non-null to decide which parent to refresh.
            if (f is ctlConfigureAutoPart)
                aPartForm = f;
            subs.LoadDropDownNoDivision(cboPhaseUOM, "Units of Measure");
            AutoPartPhaseID = AutoPhaseID;
        }

        public frmAutoPartPhaseName(frmCompanyView f, int AutoPhaseID)
        {
            InitializeComponent();
            if (f is frmCompanyView)
                compForm = f;
            subs.LoadDropDownNoDivision(cboPhaseUOM, "Units of Measure");
            AutoPartPhaseID = AutoPhaseID;
        }

        private ctlConfigureAutoPart aPartForm;
        private frmCompanyView compForm;

        /// <summary>
        /// Returns how many rows already carry exactly this name, with the comparison done by SQL
        /// Server.
        /// </summary>
        private short CountPhasesNamed(string phaseName)
        {
            var conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("Select Count(AutoPartPhaseID) from AutoPartPhases where PhaseName = @PhaseName", conn);
            cmd.Parameters.Add(new SqlParameter("@PhaseName", phaseName));
            conn.Open();
            short cnt = Conversions.ToShort(cmd.ExecuteScalar());
            conn.Close();
            return cnt;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Check to see if the phase name is unique
            short dupCnt = 0;
            // New phases are always checked; existing ones only when the name differs from the
            // parent's current selection, so an unchanged name does not count itself as a
            // duplicate.
            if (AutoPartPhaseID == 0)
                dupCnt = CountPhasesNamed(txtName.Text);
            else if (aPartForm is ctlConfigureAutoPart)
            {
                if ((txtName.Text ?? "") != (aPartForm.txtDefaultPhaseName.Text ?? ""))
                    dupCnt = CountPhasesNamed(txtName.Text);
            }
            else if (compForm is frmCompanyView)
            {
                if ((txtName.Text ?? "") != (compForm.cboAutoPhaseName.Text ?? ""))
                    dupCnt = CountPhasesNamed(txtName.Text);
            }

            // The duplicate test runs before the blank test, so an empty name on a new phase is
            // first counted against rows whose name is empty.
            if (dupCnt > 0)
            {
                Interaction.MsgBox("This phase name already exists. Each phase name must be unique.", MsgBoxStyle.Exclamation, "Save Aborted");
                return;
            }
            else if (string.IsNullOrEmpty(txtName.Text))
            {
                Interaction.MsgBox("Phase name cannot be blank. Please try again");
                return;
            }
            else if (PhaseQty.Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(PhaseQty.Value, 0, false)) & cboPhaseUOM.SelectedIndex == -1)
            {
                Interaction.MsgBox("You must supply a Phase UOM to continue.", MsgBoxStyle.Critical, "Save Aborted");
                return;
            }

            string html = "";
            string pText = "";
            var conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            // The insert batch ends with Scope_Identity, which ExecuteScalar returns later as the
            // new id; the current user's id is written only on insert.
            if (AutoPartPhaseID == 0)
                cmd.CommandText = "Insert AutoPartPhases(PhaseName, PhaseDescriptionText, PhaseDescriptionHTML, PhaseDescriptionCombined, PhaseQty, PhaseUOM, UserID) VALUES(@PhaseName, @PhaseDescriptionText, @PhaseDescriptionHTML, @PhaseDescriptionCombined, @PhaseQty, @PhaseUOM, " + em7User.CurrentUser.UserID.ToString() + "); Select Scope_Identity()";
            else // Do an update
                cmd.CommandText = "Update AutoPartPhases set PhaseName = @PhaseName, PhaseDescriptionText = @PhaseDescriptionText, PhaseDescriptionHTML = @PhaseDescriptionHTML, PhaseDescriptionCombined = @PhaseDescriptionCombined, PhaseQty = @PhaseQty, PhaseUOM = @PhaseUOM where AutoPartPhaseID = " + AutoPartPhaseID.ToString();
            SqlParameter param;
            param = new SqlParameter("@PhaseName", txtName.Text);
            cmd.Parameters.Add(param);
            // HTML is kept only when the formatted plain text is non-empty, so an editor holding
            // only markup saves a null HTML description.
            string txt = WinFormHtmlEditor1.Content.GetFormattedPlainText() ?? "";
            if (Operators.CompareString(txt, "", false) > 0)
                html = WinFormHtmlEditor1.BodyHtml;
            // Plain text is cut to 2499 characters; for example, 3000 characters of text store the
            // first 2499.
            if (WinFormHtmlEditor1.Content.GetFormattedPlainText() is object && txt.Length > 2499)
                pText = Strings.Mid(txt, 1, 2499);
            else if (WinFormHtmlEditor1.Content.GetFormattedPlainText() is object && txt.Length <= 2499)
                pText = txt;
            else
                pText = "";
            if (Operators.CompareString(pText, "", false) > 0)
                param = new SqlParameter("@PhaseDescriptionText", pText);
            else
                param = new SqlParameter("@PhaseDescriptionText", DBNull.Value);
            cmd.Parameters.Add(param);
            if (Operators.CompareString(html, "", false) > 0)
                param = new SqlParameter("@PhaseDescriptionHTML", html);
            else
                param = new SqlParameter("@PhaseDescriptionHTML", DBNull.Value);
            cmd.Parameters.Add(param);
            // A quantity of zero or less is stored as null.
            if (PhaseQty.Value is object && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(PhaseQty.Value, 0, false)))
                param = new SqlParameter("@PhaseQty", PhaseQty.Value);
            else
                param = new SqlParameter("@PhaseQty", DBNull.Value);
            cmd.Parameters.Add(param);
            // SelectedIndex of -1 means no unit was chosen, which stores null.
            if (cboPhaseUOM.SelectedIndex > -1)
                param = new SqlParameter("@PhaseUOM", cboPhaseUOM.Value);
            else
                param = new SqlParameter("@PhaseUOM", DBNull.Value);
            cmd.Parameters.Add(param);

            // Prefix the description with the phase name (text after ")" when present)
            string p_arr;
            // Conversions.ToChar takes the first character, so the name is split on ')'; "A)
            // Frame" yields "Frame", while a name with no ')' is used whole after trimming.
            if (txtName.Text.Split(Conversions.ToChar(") ")).Count() > 1)
                p_arr = Strings.Trim(txtName.Text.Split(Conversions.ToChar(") "))[1]);
            else
                p_arr = Strings.Trim(txtName.Text.Split(Conversions.ToChar(") "))[0]);
            // With a description, the first 25 characters (or all, if shorter) are replaced by the
            // name, " / " and those same characters: name "Frame" and text "Weld joints" become
            // "Frame / Weld joints". Without one, the name alone is inserted.
            if (Operators.CompareString(html, "", false) > 0)
            {
                string pText2;
                if (pText.Length > 25)
                {
                    pText2 = Strings.Mid(pText, 1, 25);
                    WinFormHtmlEditor1.Editor.ReplaceText(0, 25, p_arr + " / " + pText2);
                }
                else
                {
                    pText2 = Strings.Mid(pText, 1, Strings.Len(pText));
                    WinFormHtmlEditor1.Editor.ReplaceText(0, Strings.Len(pText), p_arr + " / " + pText2);
                }
            }
            else
                WinFormHtmlEditor1.Content.InsertText(p_arr);

            // The combined value is read after the editor was changed above, while
            // @PhaseDescriptionHTML holds the body from before the prefix.
            param = new SqlParameter("@PhaseDescriptionCombined", WinFormHtmlEditor1.BodyHtml);
            cmd.Parameters.Add(param);
            conn.Open();
            if (AutoPartPhaseID == 0)
            {
                // The new id goes into the backing field, then the parent's picker is reloaded and
                // the new phase selected.
                pAutoPartPhaseID = Conversions.ToInteger(cmd.ExecuteScalar());
                if (aPartForm is ctlConfigureAutoPart)
                {
                    subs.LoadPhases(aPartForm.txtDefaultPhaseName);
                    aPartForm.txtDefaultPhaseName.Value = pAutoPartPhaseID;
                }
                else if (compForm is frmCompanyView)
                {
                    subs.LoadPhases(compForm.cboAutoPhaseName);
                    compForm.cboAutoPhaseName.Value = pAutoPartPhaseID;
                }
            }
            else
            {
                // After an update, the parent's list is reloaded only when the name changed;
                // otherwise the auto-part screen refreshes its phase details through
                // LoadPhaseNameInfo, and the company view needs nothing.
                cmd.ExecuteNonQuery();
                if (aPartForm is ctlConfigureAutoPart)
                {
                    if ((txtName.Text ?? "") != (aPartForm.txtDefaultPhaseName.Text ?? ""))
                    {
                        subs.LoadPhases(aPartForm.txtDefaultPhaseName);
                        aPartForm.txtDefaultPhaseName.Value = pAutoPartPhaseID;
                    }
                    else
                        aPartForm.LoadPhaseNameInfo(pAutoPartPhaseID);
                }
                else if (compForm is frmCompanyView)
                {
                    if ((txtName.Text ?? "") != (compForm.cboAutoPhaseName.Text ?? ""))
                    {
                        subs.LoadPhases(compForm.cboAutoPhaseName);
                        compForm.cboAutoPhaseName.Value = pAutoPartPhaseID;
                    }
                }
            }
            conn.Close();
            Close();
        }
        // Handles btnSave.Click

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (pAutoPartPhaseID > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to delete this auto-part phase definition?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    // References in AutoParts are cleared before the phase row is deleted, so no
                    // auto part keeps the removed id.
                    subs.PerformUpdateQry("Update AutoParts set AutoPartPhaseID = Null where AutoPartPhaseID = " + pAutoPartPhaseID.ToString());
                    subs.PerformUpdateQry("Delete from AutoPartPhases where AutoPartPhaseID = " + pAutoPartPhaseID.ToString());
                    // The else branch reloads compForm's picker whenever aPartForm is not set.
                    if (aPartForm is ctlConfigureAutoPart)
                        subs.LoadPhases(aPartForm.txtDefaultPhaseName);
                    else
                        subs.LoadPhases(compForm.cboAutoPhaseName);
                    Close();
                }
            }
            else
                Interaction.MsgBox("This auto-part phase definition has not been saved yet, so it cannot be deleted", MsgBoxStyle.Exclamation, "Unsaved Phase Definition");
        }
    }
}
