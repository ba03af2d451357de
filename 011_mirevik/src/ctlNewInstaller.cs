/*
 * Adds one name to a drop-down list by inserting the item and then linking it to the user's
 * default corporate division as active for all users. The derived constructor lets subclasses
 * target another list and prompt; the window closes only after both saves succeed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace mirevik
{
    /// <summary>
    /// Adds a new installer: a name in the "Installers" drop-down list, active for the user's default
    /// corporate division, so install items can schedule it. Opened from the install item's installer
    /// grid (with the typed name when there is one); the window closes once the item is saved.
    /// </summary>
    public class ctlNewInstaller : UserControl
    {
        private readonly string listName;
        protected readonly TextBox txtName = new TextBox { Dock = DockStyle.Top };
        private readonly Button btnSave = new Button { Text = "Save", Dock = DockStyle.Bottom, Height = 30 };

        public InteractionTypes InteractionType { get; }
        /// <summary>Whether the request came from the install item's grid.</summary>
        public bool FromInstallItem { get; }

        /// <summary>
        /// Fixes the list to "Installers"; the given name is trimmed, and a null name leaves the
        /// box empty.
        /// </summary>
        public ctlNewInstaller(InteractionTypes type, bool fromInstallItem = false, string name = null)
            : this(type, "Installers", "Installer name:", fromInstallItem, name)
        {
        }

        /// <summary>
        /// Subclasses pass their own list name and prompt text.
        /// </summary>
        protected ctlNewInstaller(InteractionTypes type, string listName, string prompt, bool fromInstallItem, string name)
        {
            InteractionType = type;
            FromInstallItem = fromInstallItem;
            this.listName = listName;
            txtName.Text = name?.Trim() ?? "";
            btnSave.Click += async (s, e) => await SaveAsync();
            Controls.Add(txtName);
            Controls.Add(new Label { Text = prompt, Dock = DockStyle.Top, Height = 20 });
            Controls.Add(btnSave);
            Size = new Size(320, 90);
        }

        private async System.Threading.Tasks.Task SaveAsync()
        {
            string name = txtName.Text.Trim();
            // A blank or spaces-only name is refused and the window stays open for another try.
            if (name.Length == 0)
            {
                MessageBox.Show("Please enter a name.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // Finds the list by trimmed text; FirstAsync throws when no list has that name.
                int listId = await context.DropDownLists.Where(l => l.DropDownListText.Trim() == listName).Select(l => l.DropDownListId).FirstAsync();
                var item = new DropDownListItems { DropDownListId = listId, DropDownListItemText = name, UserId = Globals.LoggedInUser.ID };
                context.DropDownListItems.Add(item);
                // This first save gives the new item its generated DropDownListItemId, which the
                // division link below needs.
                await context.SaveChangesAsync();
                context.CorporateDivisionDropDown.Add(new CorporateDivisionDropDown
                {
                    CorporateDivisionId = em7User.CurrentUser.DefaultCorporateDivisionID,
                    DropDownListItemId = item.DropDownListItemId,
                    ListId = listId,
                    Active = 1,
                    AllUsers = 1,
                    Priority = 999,
                    Window = string.Empty,
                    Taxable = 0,
                    TermsOfSaleDays = 0,
                    Commissionable = 0,
                    FreeForm = 0
                });
                await context.SaveChangesAsync();
            }
            // The hosting form is closed only when there is one.
            FindForm()?.Close();
        }
    }
}
