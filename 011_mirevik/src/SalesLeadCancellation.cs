/*
 * Lets the user pick a reason and cancel one sales lead, whose ID is fixed at construction. On
 * load it fetches the "Sales Lead Cancellation Reason" drop-down values for the user's default
 * division and sets up the combo box from them. The button checks that a reason and a lead exist,
 * calls DeleteLeadAsync with the reason, raises LeadCancelled and closes the hosting form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;

namespace mirevik {
  public partial class SalesLeadCancellation : DevExpress.XtraEditors.XtraUserControl {

    /// <summary>
    /// Raised only after DeleteLeadAsync completes without throwing, with the chosen reason text.
    /// </summary>
    public event LeadCancelledHandler LeadCancelled;

    private int _leadID;

    public SalesLeadCancellation(int leadID) {
      InitializeComponent();

      _leadID = leadID;
    }

    private async void SalesLeadCancellation_Load(object sender, EventArgs e) {
      using (EMDataContext context = new EMDataContext()) {
        EMDropDownValues drops = new EMDropDownValues(context);
        // A user with no default division is queried with division 0.
        Dictionary<string, EMDropDownListItemData> values = await drops.GetActiveDropDownValuesCombinedAsync(
                   new string[] { "Sales Lead Cancellation Reason" }, Globals.LoggedInUser.DefaultDivision?.ID ?? 0);

        EMDropDownListItemData cancellationReasons;
        if (values.TryGetValue("Sales Lead Cancellation Reason", out cancellationReasons)) {
          // IsFreeForm equal to 1 allows typed text; any other value restricts the editor to list
          // picks.
          if (cancellationReasons.IsFreeForm == 1) {
            cboCancellationReason.Properties.TextEditStyle = TextEditStyles.Standard;
          }
          else {
            cboCancellationReason.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
          }
          if (cancellationReasons?.Items != null) { cboCancellationReason.Properties.Items.AddRange(cancellationReasons.Items); }
          if (cancellationReasons?.Items?.Count > 0) {
            // A list with exactly one reason selects it automatically when nothing is chosen yet.
            if (cancellationReasons.Items?.Count == 1 && cboCancellationReason.EditValue == null) { cboCancellationReason.SelectedIndex = 0; }
            if (!string.IsNullOrEmpty(cancellationReasons.DefaultValue) && cboCancellationReason.EditValue == null) { cboCancellationReason.EditValue = cancellationReasons.DefaultValue; }
            if (!string.IsNullOrEmpty(cboCancellationReason.EditValue?.ToString())) cboCancellationReason.EditValue = cboCancellationReason.EditValue.ToString().TrimEnd();
            // A preset value not among the items, with free-form off, becomes a red prompt and is
            // cleared, so the user must pick a listed reason.
            if (!string.IsNullOrEmpty(cboCancellationReason.EditValue?.ToString()) && !cancellationReasons.Items.Contains(cboCancellationReason.EditValue?.ToString()?.TrimEnd()) && cancellationReasons.IsFreeForm != 1) {
              cboCancellationReason.Properties.NullValuePrompt = cboCancellationReason.EditValue.ToString();
              cboCancellationReason.Properties.NullValuePromptForeColor = System.Drawing.Color.Red;
              cboCancellationReason.EditValue = null;
            }
          }
        }
      }
    }

    private async void btnCancelLead_Click(object sender, EventArgs e) {
      if (string.IsNullOrEmpty(cboCancellationReason.EditValue?.ToString()) || _leadID == 0) {
        DevExpress.XtraEditors.XtraMessageBox.Show("Please ensure a lead was selected and a reason for cancelling this lead was entered.",
          "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        return;
      }

      // The button stays disabled during the delete to block repeat clicks; the finally block
      // re-enables it even if the delete throws.
      btnCancelLead.Enabled = false;
      try {
        using (EMDataContext context = new EMDataContext()) {
          EMLeadRepository leadRepo = new EMLeadRepository(context);
          await leadRepo.DeleteLeadAsync(_leadID, cboCancellationReason.EditValue?.ToString());
        }
      }
      finally {
        btnCancelLead.Enabled = true;
      }
      // If the delete throws, this line and the form close are skipped.
      LeadCancelled?.Invoke(cboCancellationReason.EditValue?.ToString());

      this.ParentForm.Close();
    }

    public delegate void LeadCancelledHandler(string reason);
  }
}
