/*
 * Collects a new employee's names, corporate division and two dates in a dialog, then saves them
 * through the employee repository in a short-lived data context. After saving, the owning grid is
 * reloaded when one was given, the new record window opens under this dialog's owner, and the
 * dialog closes. Failed validation shows a message and keeps the dialog open with its entries
 * intact.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.HumanResources.Employees
{
    /// <summary>
    /// For the employee list's and the employee record's New Employee buttons: a small
    /// window that adds an employee (name, corporate division, birth and hire dates), reloads the owning list and
    /// opens the new employee's record.
    /// </summary>
    public class AddNewEmployee : XtraForm
    {
        private readonly EmployeeManagerGrid parent;
        private readonly TextEdit txtFirstName = new TextEdit();
        private readonly TextEdit txtLastName = new TextEdit();
        private readonly LookUpEdit cboCorpDiv = new LookUpEdit();
        private readonly DateEdit dtBirthday = new DateEdit();
        private readonly DateEdit dtHireDate = new DateEdit();
        /// <summary>
        /// DialogResult None keeps a Save click from closing the form on its own, so the form
        /// closes only after a successful save in btnSave_Click.
        /// </summary>
        private readonly SimpleButton btnSave = new SimpleButton { Text = "Save", DialogResult = DialogResult.None };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public AddNewEmployee(EmployeeManagerGrid parentGrid)
        {
            parent = parentGrid;
            Text = "New Employee";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoSize = true };
            // With two columns, each call fills one row: the caption on the left and the editor on
            // the right. The Cancel and Save buttons added afterwards share the last row.
            void Row(string caption, Control editor)
            {
                table.Controls.Add(new LabelControl { Text = caption, AutoSize = true });
                editor.Width = 220;
                table.Controls.Add(editor);
            }
            Row("First Name", txtFirstName);
            Row("Last Name", txtLastName);
            Row("Corporate Division", cboCorpDiv);
            Row("Birthday", dtBirthday);
            Row("Hire Date", dtHireDate);
            table.Controls.Add(btnCancel);
            table.Controls.Add(btnSave);
            Controls.Add(table);
            ClientSize = new System.Drawing.Size(380, 220);
            CancelButton = btnCancel;
            // Only the hire date has a default (today). The birthday starts empty, so the user
            // must pick one before saving.
            dtHireDate.EditValue = DateTime.Today;
            // The drop-down lists only the logged-in user's corporate divisions, so a new employee
            // can be placed in one of those divisions only.
            subs.LoadDevExpressDropDown<EMCorporateDivision>(cboCorpDiv, Globals.LoggedInUser.CorporateDivisions,
                new[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name") }, displayMember: "Name", valueMember: "ID");
            btnSave.Click += btnSave_Click;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // EditValue is tried first as a division object. If it holds anything else, the
            // lookup's selected data row is used instead.
            var division = cboCorpDiv.EditValue as EMCorporateDivision ?? cboCorpDiv.GetSelectedDataRow() as EMCorporateDivision;
            // The pattern variables birthday and hireDate are assigned only when every check
            // passes. Names are trimmed only at save, so "  Ann " is stored as "Ann".
            if (string.IsNullOrWhiteSpace(txtFirstName.Text) || string.IsNullOrWhiteSpace(txtLastName.Text) || division == null
                || !(dtBirthday.EditValue is DateTime birthday) || !(dtHireDate.EditValue is DateTime hireDate))
            {
                XtraMessageBox.Show(this, "Enter the first and last name, the corporate division, the birthday and the hire date.", "New Employee");
                return;
            }

            EMEmployee added;
            using (var context = new EMDataContext())
            {
                added = new EMEmployeeRepository(context).Add(new EMEmployee
                {
                    FirstName = txtFirstName.Text.Trim(),
                    LastName = txtLastName.Text.Trim(),
                    CorporateDivisionId = division.ID,
                    Birthday = birthday,
                    HireDate = hireDate
                });
            }

            // The grid reload is awaited before the record opens, so the list already holds the
            // new employee. A null parent skips the reload and is passed on to EmployeeRecord
            // unchanged.
            if (parent != null) await parent.LoadEmployeeGrid();
            new EmployeeRecord(added.ID, division.ID, parent).Show(Owner);
            Close();
        }
    }
}
