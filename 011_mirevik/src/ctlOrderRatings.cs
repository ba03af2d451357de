/*
 * Loads one order's ratings and reference text into three spin boxes and a multiline text box when
 * the control is built, and writes them back when Save is clicked. Each load or save opens its own
 * EMDataContext and finds the ProjectOrderEntry row by the ID given to the constructor. If no such
 * row exists, the load or save does nothing. Saving also stores an HTML copy of the text in two
 * columns and then closes the hosting form.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using jalvoTec;

namespace mirevik
{
    /// <summary>
    /// Enters or edits an order's ratings (overall, installation, sales, 0 to 5) and its reference
    /// description, the text the references search shows (it is opened for an order for users with
    /// the ratings right).
    /// </summary>
    public class ctlOrderRatings : UserControl
    {
        private readonly int projectOrderID;
        /// <summary>
        /// Minimum stays at the NumericUpDown default of zero, so each rating is held to 0 through
        /// 5 and fits the short it is cast to on save.
        /// </summary>
        private readonly NumericUpDown numOverall = new NumericUpDown { Maximum = 5 };
        private readonly NumericUpDown numInstallation = new NumericUpDown { Maximum = 5 };
        private readonly NumericUpDown numSales = new NumericUpDown { Maximum = 5 };
        private readonly TextBox txtReference = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };

        public ctlOrderRatings(int projectOrderID)
        {
            this.projectOrderID = projectOrderID;
            var ratings = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            ratings.Controls.AddRange(new Control[]
            {
                new Label { Text = "Overall", AutoSize = true }, numOverall,
                new Label { Text = "Installation", AutoSize = true }, numInstallation,
                new Label { Text = "Sales", AutoSize = true }, numSales
            });
            var save = new Button { Text = "Save", Dock = DockStyle.Bottom };
            // The form closes only after the save returns. If the control sits on no form,
            // ParentForm is null and only the save runs.
            save.Click += (sender, e) => { SaveRatings(); ParentForm?.Close(); };
            // WinForms docks the last-added control first. The button and the rating row therefore
            // take their edges before the label, and the text box fills what remains.
            Controls.Add(txtReference);
            Controls.Add(new Label { Text = "Reference Description", Dock = DockStyle.Top });
            Controls.Add(ratings);
            Controls.Add(save);
            LoadRatings();
        }

        private void LoadRatings()
        {
            using (var context = new EMDataContext())
            {
                var order = context.ProjectOrderEntry.FirstOrDefault(o => o.ProjectOrderId == projectOrderID);
                if (order == null) return;
                // Null ratings show as zero, so saving an order that was never rated writes zeros
                // in place of the nulls.
                numOverall.Value = order.OverallRating ?? 0;
                numInstallation.Value = order.InstallationRating ?? 0;
                numSales.Value = order.SalesRating ?? 0;
                txtReference.Text = order.ReferenceDescriptionNonRtf ?? "";
            }
        }

        /// <summary>Stores the ratings and the description, as plain text and as the HTML the printed references use.</summary>
        public void SaveRatings()
        {
            using (var context = new EMDataContext())
            {
                var order = context.ProjectOrderEntry.FirstOrDefault(o => o.ProjectOrderId == projectOrderID);
                if (order == null) return;
                order.OverallRating = (short)numOverall.Value;
                order.InstallationRating = (short)numInstallation.Value;
                order.SalesRating = (short)numSales.Value;
                order.ReferenceDescriptionNonRtf = txtReference.Text;
                // The text is HTML-encoded first, and then each Environment.NewLine becomes <br/>;
                // the two lines a<b and c give <p>a&lt;b<br/>c</p>.
                order.ReferenceDescriptionHtml = "<p>" + WebUtility.HtmlEncode(txtReference.Text).Replace(Environment.NewLine, "<br/>") + "</p>";
                order.ReferenceDescription = order.ReferenceDescriptionHtml;
                context.SaveChanges();
            }
        }
    }
}
