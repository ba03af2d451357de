/*
 * Declares, as internal fields of a user control, the Infragistics labels, editors, buttons, check
 * boxes and toolbar parts plus two plain panels that make up its screen, with no logic of its own.
 * The class is partial and carries the Visual Basic designer-generated attribute, so these fields
 * are written for a form designer to create, place and wire. Being internal, every field can be
 * read and changed by any code in the same assembly, not only by the control itself.
 */
namespace mirevik;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public partial class ctlBatchSTInvoice : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Nullable and left unset here, so any code that reaches the container must allow for null
    /// before adding to it or disposing it.
    /// </summary>
    private global::System.ComponentModel.IContainer? components;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel15;
    /// <summary>
    /// Combo editors hold both a list of items and the current value or text, so code reading these
    /// fields gets whatever item or text the user chose.
    /// </summary>
    internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1;
    internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboTaxCode;
    /// <summary>
    /// Numeric editors hold plain numbers, while the currency editors declared further down format
    /// their values as money.
    /// </summary>
    internal global::Infragistics.Win.UltraWinEditors.UltraNumericEditor TextBoxEx3;
    internal global::Infragistics.Win.UltraWinEditors.UltraNumericEditor AxAeEntryBox3;
    internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboAccount;
    internal global::Infragistics.Win.Misc.UltraButton UltraButton1;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel17;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel14;
    internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor glAccount;
    /// <summary>
    /// Each currency editor keeps its amount in its Value property, so totals built from these
    /// fields read that property rather than the displayed text.
    /// </summary>
    internal global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtCredits;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel16;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel21;
    internal global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAmount;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel13;
    internal global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtDiscounts;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel11;
    internal global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtDeposits;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel20;
    internal global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtNewBalance;
    internal global::Infragistics.Win.Misc.UltraButton Button1;
    internal global::Infragistics.Win.Misc.UltraButton Button5;
    internal global::Infragistics.Win.Misc.UltraButton glApply;
    internal global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glTotalAmount;
    internal global::Infragistics.Win.Misc.UltraButton Button2;
    internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboClass;
    /// <summary>
    /// Check editors expose the tick state through their Checked property.
    /// </summary>
    internal global::Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx2;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel10;
    internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx2;
    /// <summary>
    /// Date-time editors carry a date value rather than free text, so code can read a date without
    /// parsing the text.
    /// </summary>
    internal global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel9;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel8;
    internal global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox10;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel7;
    internal global::Infragistics.Win.Misc.UltraButton glDelete;
    internal global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAppliedAmount;
    internal global::Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1;
    /// <summary>
    /// The toolbars manager places its toolbars into the four dock areas declared below, one for
    /// each edge of the control.
    /// </summary>
    internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
    /// <summary>
    /// Plain Windows Forms panels group other controls, so moving or hiding a panel moves or hides
    /// the controls placed inside it.
    /// </summary>
    internal global::System.Windows.Forms.Panel ProjectInvoice_Fill_Panel;
    internal global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox8;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel6;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel5;
    internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox7;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel3;
    internal global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox9;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel4;
    internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx1;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel1;
    internal global::System.Windows.Forms.Panel Panel1;
    internal global::System.Windows.Forms.Panel Panel2;
    internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesTaxItem;
    internal global::Infragistics.Win.Misc.UltraLabel lblSalesTaxItem;
    internal global::Infragistics.Win.Misc.UltraLabel UltraLabel18;
    internal global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkQB;
    /// <summary>
    /// Left, right, bottom and top dock areas; each needs to exist for toolbars to dock on that
    /// edge.
    /// </summary>
    internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Left;
    internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Right;
    internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Bottom;
    internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Top;
    /// <summary>
    /// Field order sets neither layout nor tab order, so adding a control last here does not place
    /// it last on screen.
    /// </summary>
    internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrder;
}
