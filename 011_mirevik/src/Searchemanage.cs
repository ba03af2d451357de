/*
 * Declares the designer-managed half of a WinForms UserControl. It holds the Dispose override that
 * releases the component container, the Infragistics and WinForms controls kept as internal
 * fields, and a few private and public fields for search state. The controls are internal, so
 * other code in the same assembly can reach them directly. The grid, criteria and
 * navigation-location fields are private to the class. Nothing here creates or lays out the
 * controls, so these fields stay null until something assigns them.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace mirevik
{
  [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
  public partial class Searchmirevik : System.Windows.Forms.UserControl
  {        //UserControl overrides dispose to clean up the component list.
    /// <summary>
    /// disposing is true when this is reached through Dispose() rather than a finalizer. Only then
    /// are managed components released, because during finalization those objects may already have
    /// been collected.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
      try
      {
        // components stays null when nothing was added to the container, so this check avoids a
        // NullReferenceException on a control that has no designer components.
        if (disposing && components != null)
        {
          components.Dispose();
        }
      }
      finally
      {
        // Placing the base call in finally means the control's handle and child controls are still
        // released even if disposing the container throws.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Container released by Dispose above; it may be null, which is why Dispose tests it first.
    /// </summary>
    private System.ComponentModel.IContainer components;
    internal System.Windows.Forms.Panel dcSearchEM;
    internal Infragistics.Win.Misc.UltraExpandableGroupBox UltraExpandableGroupBox1;
    internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel5;
    internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxaeentryBox6;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtInvoiceNum;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomerPO;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtSerialNum;
    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboStatus;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtJobNum;
    internal Infragistics.Win.Misc.UltraExpandableGroupBox exComp;
    internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel2;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactName;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtLocation;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor aeCompanySearch;
    internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtProjectID;
    internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtQuoteID;
    internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTicketNum;
    internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtContractNum;
    internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSIncident;
    internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel6;
    internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel7;
    internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel8;
    internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel9;
    internal Infragistics.Win.Misc.UltraExpandableGroupBox exServ;
    internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel grpSW;
    internal Infragistics.Win.Misc.UltraExpandableGroupBox exOther;
    internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel grpOther;
    /// <summary>
    /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handlers can touch these
    /// controls without Invoke.
    /// </summary>
    internal System.Windows.Forms.Timer tmCompSearch;
    internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel1;
    internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel3;
    internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel4;
    internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel11;
    internal Infragistics.Win.Misc.UltraButton btnCollapse;
    internal UltraComboEditor UltraComboEditor1;
    internal UltraLabel UltraLabel9;
    internal UltraTextEditor txtProjectName;
    internal UltraMaskedEdit txtPhone;
    internal UltraLabel UltraLabel11;
    internal UltraTextEditor txtAccountID;
    internal UltraNavigationBar UltraNavigationBar1;
    internal UltraTextEditor txtPONum;
    internal Panel Panel2;
    internal Panel Panel1;

    private System.Data.DataTable qHistory;

    private DragRecordType ChosenSearch;
    private bool RestrictSearch;

    /// <summary>
    /// Public and settable from outside the class, unlike the private _SearchUltraGrid below.
    /// </summary>
    public GridTemplate SearchControl;
    private UltraGrid _SearchUltraGrid;
    private string SearchCriteria;
    public string TimerType;
    private Infragistics.Win.Misc.UltraNavigationBarLocation LastLocation;
    private Infragistics.Win.Misc.UltraNavigationBarLocation iQuery;
    private bool bOut;

    /// <summary>
    /// Public and writable, so any caller can set it directly with no range check here.
    /// </summary>
    public int maxWidth;
  }

}
