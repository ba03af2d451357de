/*
 * A modal dialog that edits the single CustomerRatings row keyed by project ID. The Load event
 * reads the row into the controls, and Save writes the controls back in a fresh data context. Save
 * then creates the row if it is missing and pushes the new rating to the quick quote window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using mirevik.Project.QuickQuote;

namespace mirevik.Ratings
{
    /// <summary>
    /// The customer rating of a project: one to five stars, whether the customer was satisfied and
    /// comments, kept as the project's CustomerRatings row. Saving hands the rating back to the
    /// quick quote window that opened it, if any.
    /// </summary>
    public class CustomerRatings : XtraForm
    {
        private readonly int projectId;
        private readonly int endUserId;
        private readonly int billToId;
        /// <summary>
        /// This may be null; the window is notified only when it was supplied.
        /// </summary>
        private readonly QuickQuotePool quickQuote;
        /// <summary>
        /// The 0 to 5 bounds limit what can be saved. NumericUpDown throws if Value is set outside
        /// them, which is why LoadRating clamps.
        /// </summary>
        private readonly NumericUpDown numRating = new NumericUpDown { Minimum = 0, Maximum = 5, Width = 60 };
        private readonly ComboBox cboSatisfied = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
        /// <summary>
        /// MaxLength 500 caps the comments entered here.
        /// </summary>
        private readonly TextBox txtComments = new TextBox { Multiline = true, Height = 90, Width = 320, MaxLength = 500 };

        public CustomerRatings(int projectId, int endUserId, int billToId, QuickQuotePool quickQuote)
        {
            this.projectId = projectId;
            this.endUserId = endUserId;
            this.billToId = billToId;
            this.quickQuote = quickQuote;

            Text = $"Customer Rating - Project {projectId}";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(360, 230);
            // The empty item lets the satisfied answer stay blank.
            cboSatisfied.Items.AddRange(new object[] { "", "Yes", "No" });

            var save = new Button { Text = "Save", Location = new Point(180, 190), Width = 80 };
            // The Cancel button's DialogResult closes a modal dialog on its own. Save has none, so
            // SaveRating sets the result and closes itself.
            var cancel = new Button { Text = "Cancel", Location = new Point(270, 190), Width = 80, DialogResult = DialogResult.Cancel };
            save.Click += (s, e) => SaveRating();
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Rating (0-5)", Location = new Point(12, 15), AutoSize = true },
                numRating,
                new Label { Text = "Satisfied", Location = new Point(12, 47), AutoSize = true },
                cboSatisfied,
                new Label { Text = "Comments", Location = new Point(12, 79), AutoSize = true },
                txtComments,
                save,
                cancel,
            });
            numRating.Location = new Point(100, 12);
            cboSatisfied.Location = new Point(100, 44);
            txtComments.Location = new Point(12, 96);
            AcceptButton = save;
            CancelButton = cancel;
            // The row is loaded when the form loads, not in the constructor, so the database is
            // read only when the dialog is shown.
            Load += (s, e) => LoadRating();
        }

        private void LoadRating()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var rating = context.CustomerRatings.FirstOrDefault(r => r.ProjectID == projectId);
                // With no stored row, the controls keep their defaults: 0, no selection, and empty
                // comments.
                if (rating == null) return;
                // A null rating becomes 0, and out-of-range values are clamped. For example, 9
                // shows as 5.
                numRating.Value = Math.Max(0, Math.Min(5, rating.Rating ?? 0));
                // Trimming lets a padded stored value match the "Yes" or "No" items.
                cboSatisfied.SelectedItem = rating.Satisfied?.Trim() ?? "";
                txtComments.Text = rating.Comments ?? "";
            }
        }

        private void SaveRating()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // The lookup is the same as LoadRating's, so there is one row per project. The
                // first row found is updated, or a new one is added.
                var rating = context.CustomerRatings.FirstOrDefault(r => r.ProjectID == projectId);
                if (rating == null)
                {
                    rating = new jalvoTec.CustomerRatings { ProjectID = projectId };
                    context.CustomerRatings.Add(rating);
                }
                // A zero company id means the caller had no company of that kind, so the stored one stays.
                if (endUserId > 0) rating.EndUserID = endUserId;
                if (billToId > 0) rating.BillToID = billToId;
                // NumericUpDown holds a decimal with no fraction here, so the cast keeps the value
                // exactly.
                rating.Rating = (int)numRating.Value;
                // This is null when nothing is selected, and "" when the blank item is chosen.
                rating.Satisfied = cboSatisfied.SelectedItem as string;
                rating.Comments = txtComments.Text;
                // If SaveChanges throws, the code below does not run: the quick quote is not
                // updated and the dialog stays open.
                context.SaveChanges();
            }
            // The quick quote is notified only after the database write succeeds.
            quickQuote?.UpdateRating(numRating.Value);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
