/*
 * Edits one auto part phase inside a host that supplies the three callbacks. LoadPhaseAsync fills
 * the unit list on its first call only, then copies the phase into the editors. Save builds a
 * fresh phase object from the editors, stores it through the repository, keeps the returned phase
 * and then calls OnPhaseSaved and OnClosed. Delete reads usage counts, asks the user, deletes, and
 * resets to an empty phase. Only a phase with a positive ID enables the Delete button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Export.Html;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.MasterParts.AutoParts
{
    public partial class ctlAutoPartPhaseEditor : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Last loaded or saved phase; its ID is carried into each save and is what Delete acts on.
        /// </summary>
        private EMAutoPartPhase _phase = new EMAutoPartPhase();

        public ctlAutoPartPhaseEditor()
        {
            InitializeComponent();

            // BeginUpdate and EndUpdate batch the font defaults, and the finally block ends the
            // update even if a setter throws.
            var doc = txtPhaseDescription.Document;
            doc.BeginUpdate();
            try
            {
                doc.DefaultCharacterProperties.FontName = "Segoe UI";
                doc.DefaultCharacterProperties.FontSize = 7.85f;
            }
            finally
            {
                doc.EndUpdate();
            }
        }

        /// <summary>
        /// Each callback is optional; OnPhaseSaved is awaited before OnClosed runs.
        /// </summary>
        public Func<EMAutoPartPhase, Task> OnPhaseSaved { get; set; }
        public Action OnPhaseDeleted { get; set; }
        public Action OnClosed { get; set; }

        public async Task LoadPhaseAsync(EMAutoPartPhase phase)
        {
            _phase = phase ?? new EMAutoPartPhase();

            // The list is built once and reused on later loads, so units added after the first
            // load will not appear.
            if (cboPhaseUOM.Properties.Items.Count == 0)
            {
                var corpIds = new HashSet<int>(
                    Globals.LoggedInUser.CorporateDivisions.Select(d => d.ID));

                using (var ctx = new EMDataContext())
                {
                    var ddValues = new EMDropDownValues(ctx);
                    var dropDownItems = await ddValues.GetDropDownListItemsAllCorpsAsync("Units of Measure");

                    // The blank first entry is how a user picks no unit, since the text editor is
                    // disabled and only listed values can be chosen.
                    cboPhaseUOM.Properties.Items.Add(String.Empty);
                    // Distinct ignores case before sorting, so "Each" and "each" end up as a
                    // single entry.
                    cboPhaseUOM.Properties.Items.AddRange(
                        dropDownItems
                            .Where(u => corpIds.Contains(u.CorporateDivisionID))
                            .Select(u => u.ParentItem.ItemText)
                            .Where(t => !String.IsNullOrEmpty(t))
                            .Distinct(StringComparer.OrdinalIgnoreCase)
                            .OrderBy(t => t)
                            .ToList());
                }
            }

            txtPhaseName.Text = _phase.Name?.Trim();
            // Stored HTML is preferred, then plain text, then an empty document.
            txtPhaseDescription.HtmlText = _phase.DescriptionHTML ?? _phase.DescriptionText ?? String.Empty;
            txtPhaseQty.Value = _phase.Qty ?? 0;
            cboPhaseUOM.EditValue = _phase.UOM?.Trim();
            picPhasePicture.EditValue = _phase.Picture;

            // IDs of zero or below mean the phase has no stored record yet.
            btnDeletePhase.Enabled = (_phase.ID > 0);
        }

        private async void btnSavePhase_Click(object sender, EventArgs e)
        {
            // Decimal.ToInt32 truncates, though the N00 mask and IsFloatValue=false already keep
            // the spinner at whole numbers up to 100000.
            var phaseToSave = new EMAutoPartPhase
            {
                ID = _phase.ID,
                Name = txtPhaseName.Text.Trim(),
                Qty = Decimal.ToInt32(txtPhaseQty.Value),
                UOM = cboPhaseUOM.Text,
                Picture = picPhasePicture.EditValue as byte[],
            };

            // The name is briefly prepended to the live document to get combined HTML, then the
            // saved copy is restored. For example, NameWithoutSortPrefix "Prime" and text "Sand
            // edges" give a combined value of "Prime / Sand edges".
            if (txtPhaseDescription.Text.Length > 0)
            {
                var htmlCopy = txtPhaseDescription.HtmlText;
                phaseToSave.DescriptionText = txtPhaseDescription.Text;
                phaseToSave.DescriptionHTML = subs.CleanHTMLTextForTelerik(htmlCopy);
                txtPhaseDescription.Document.InsertText(
                    txtPhaseDescription.Document.Range.Start,
                    phaseToSave.NameWithoutSortPrefix + " / ");
                phaseToSave.DescriptionCombined =
                    subs.CleanHTMLTextForTelerik(txtPhaseDescription.HtmlText);
                txtPhaseDescription.HtmlText = htmlCopy;
            }
            else
            {
                // With no description, the combined text is just the name, with no separator.
                phaseToSave.DescriptionCombined = phaseToSave.NameWithoutSortPrefix;
            }

            // Disabled while awaiting so a second click cannot start a parallel save.
            btnSavePhase.Enabled = false;
            try
            {
                using (var ctx = new EMDataContext())
                {
                    var repo = new EMAutoPartLibraryRepository(ctx);
                    // The returned phase replaces _phase, so later saves and deletes use its ID.
                    _phase = await repo.SavePhaseAsync(phaseToSave);
                }
            }
            catch (InvalidOperationException unitException)
            {
                // Both catch blocks return before the callbacks, so a failed save leaves the
                // editor open; finally still re-enables Save.
                XtraMessageBox.Show(unitException.Message, "Save Aborted", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    $"The phase could not be saved.\n\n{ex.Message}",
                    "Auto Part Phase", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                btnSavePhase.Enabled = true;
            }

            btnDeletePhase.Enabled = true;

            if (OnPhaseSaved != null)
                await OnPhaseSaved(_phase);
            OnClosed?.Invoke();
        }

        private async void btnDeletePhase_Click(object sender, EventArgs e)
        {
            // ID 0 means the phase was never saved.
            if (_phase.ID == 0)
                return;

            btnDeletePhase.Enabled = false;
            try
            {
                (int partUsageCount, int vendorUsageCount) usage;
                // Counts are read in one context and the delete runs in another, so no context
                // stays open while the dialog waits.
                using (var ctx = new EMDataContext())
                {
                    var repo = new EMAutoPartLibraryRepository(ctx);
                    usage = await repo.GetPhaseUsageAsync(_phase.ID);
                }

                var confirm = XtraMessageBox.Show(
                    $"This phase is used by {usage.partUsageCount} auto parts and {usage.vendorUsageCount} vendors. Delete it?",
                    "Delete Phase", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // Any answer but Yes aborts; finally re-enables the button.
                if (confirm != DialogResult.Yes)
                    return;

                using (var ctx = new EMDataContext())
                {
                    var repo = new EMAutoPartLibraryRepository(ctx);
                    await repo.DeletePhaseAsync(_phase.ID);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    $"The phase could not be deleted.\n\n{ex.Message}",
                    "Auto Part Phase", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                btnDeletePhase.Enabled = true;
            }

            // Reset so a later save creates a new record rather than using the deleted ID.
            _phase = new EMAutoPartPhase();
            OnPhaseDeleted?.Invoke();
            OnClosed?.Invoke();
        }

        private void btnCancelPhase_Click(object sender, EventArgs e)
        {
            // Closes without saving; typed edits stay in the editors until the next load.
            OnClosed?.Invoke();
        }
    }
}
