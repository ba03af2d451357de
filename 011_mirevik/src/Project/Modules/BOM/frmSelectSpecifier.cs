/*
 * Dialog for choosing the double-click specifier tool: Spec closes it with DialogResult.Yes,
 * Cyncly with No, and RememberChoice reports the checkbox.
 */
#region

using DevExpress.XtraEditors;

#endregion

namespace mirevik.Project.Modules.BOM;

public partial class frmSelectSpecifier : XtraForm
{
    public frmSelectSpecifier()
    {
        InitializeComponent();

        ActiveControl = null;
        // Clearing focus whenever the read-only prompt gets it keeps a caret out of the label
        // text.
        txtLabel.GotFocus += (s, e) => ActiveControl = null;
    }

    public bool RememberChoice => chkRemember.Checked;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null) components.Dispose();
        base.Dispose(disposing);
    }
}
