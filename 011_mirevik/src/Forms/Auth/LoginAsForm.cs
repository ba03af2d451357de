/*
 * Shows a modal list of users from the repository in a grid with only the full name visible, and
 * returns the chosen user's ID through SelectedUserId with DialogResult.OK. Loading starts in the
 * constructor and is not awaited; a failed or empty load shows a message and closes the form with
 * Cancel. Double-clicking a row and pressing the select button both go through SetUserID. The
 * admin button also closes with Cancel, the same result a failed or empty load gives.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace mirevik.Forms.Auth
{
    public partial class LoginAsForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly EMUserRepository _userRepository;

        /// <summary>
        /// Stays 0 unless SetUserID found a focused EMUser, so read it only after an OK result.
        /// </summary>
        public int SelectedUserId { get; private set; }

        public LoginAsForm(EMUserRepository emUserRepository)
        {
            InitializeComponent();
            _userRepository = emUserRepository ?? throw new ArgumentNullException(nameof(emUserRepository));
            // Not awaited: the constructor returns at the first await, and the grid is filled
            // later when the repository call completes.
            LoadUsersAsync();
        }

        /// <summary>
        /// async void from the constructor: the form may already be shown when the users arrive,
        /// and an exception from the repository call is reported and closes the form with Cancel.
        /// </summary>
        private async void LoadUsersAsync()
        {
            System.Collections.Generic.IEnumerable<EMUser> users;
            try
            {
                users = await _userRepository.GetAllUsersMinAsync();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Could not load users: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            if (users != null && users.Any())
            {
                gridLoginAsUser.DataSource = users;
                // The designer defines no columns, so they come from binding the EMUser list and
                // can only be configured after DataSource is set.
                ConfigureGridColumns();
            }
            else
            {
                XtraMessageBox.Show("No users found.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void ConfigureGridColumns()
        {
            if (viewLoginAsUser is GridView gridView)
            {
                for (int columnIndex = 0; columnIndex < gridView.Columns.Count; columnIndex++)
                {
                    GridColumn column = gridView.Columns[columnIndex];
                    // For example, with ID and FullName fields bound, only FullName stays visible,
                    // captioned "Full Name" and placed first.
                    if (column.FieldName == nameof(EMUser.FullName))
                    {
                        column.Caption = "Full Name";
                        column.VisibleIndex = 0;
                    }
                    else
                    {
                        column.Visible = false; // Hide all other columns
                    }
                }
            }
        }

        private void selectUserButton_Click(object sender, EventArgs e)
        {
            // Returns silently with no selection; the warning in SetUserID appears only when a row
            // is selected but the focused row is not an EMUser.
            if (viewLoginAsUser.SelectedRowsCount == 0) return;
            SetUserID();
        }

        private void continueAsAdminButton_Click(object sender, EventArgs e)
        {
               this.DialogResult = DialogResult.Cancel;
               this.Close();
        }

        private void viewLoginAsUser_DoubleClick(object sender, EventArgs e)
        {
            if (viewLoginAsUser.SelectedRowsCount == 0) return;
            SetUserID();
        }

        private void SetUserID()
        {
            // Uses the focused row, not the selected rows, to pick the ID.
            if (viewLoginAsUser.GetFocusedRow() is EMUser selectedUser)
            {
                SelectedUserId = selectedUser.ID;
                // DialogResult is set before Close so a ShowDialog caller sees OK and can then
                // read SelectedUserId.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                XtraMessageBox.Show("Select a User to log in as", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
