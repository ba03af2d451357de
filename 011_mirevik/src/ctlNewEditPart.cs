/*
 * Declares a user control's child controls and state fields, and overrides Dispose to release its
 * component container. The controls are Infragistics text, combo, currency, numeric, masked and
 * check editors with their labels, two picture boxes and two file dialogs, plus a tab control,
 * panels, splitters and save and new buttons. Beside them sit a public mirevikBOM field, a few
 * integer IDs, and four pairs of GridTemplate and UltraGrid fields. Every field starts at its
 * default value (null or zero), since nothing in these lines assigns one.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.EntityFrameworkCore;
using static Infragistics.Win.UltraWinGrid.UltraGridRow;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlNewEditPart : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if disposing the container throws, so
            // the control's own handle and children are still released.
            try
            {
                // When disposing is false the call comes from the finalizer, where other managed
                // objects may already be finalized, so the container is left alone. The null check
                // covers a control whose container was never created.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Holds non-control components so they can be disposed together. It is only touched in
        /// Dispose here, and only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The child controls are internal, so other code in the same assembly can reach them
        /// directly. The declared type fixes which editor each field holds, so changing a field's
        /// type means changing every place that reads its value. Generic names such as TextBoxEx10
        /// or UltraLabel1 carry no meaning beyond their type.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx10;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPartNumber;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMfgPartNum;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPartDescription;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPartVendor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPartPartsCategory;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPartWebCategory;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboUOM;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        /// <summary>
        /// Money fields use UltraCurrencyEditor, while percentages and other figures use
        /// UltraNumericEditor. Code reading them must expect the value type each editor returns.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtCost;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor nupMFGDisc;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtList;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtGSA;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor nupProfitPerc;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor TextBoxEx1;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtCustomerPrice;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel19;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor nupWebDisc;
        /// <summary>
        /// UltraMaskedEdit fields accept input only in the shape their mask allows. The mask is set
        /// outside these lines.
        /// </summary>
        internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit TextBoxEx8;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel20;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel21;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor NumericUpDownEx1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel22;
        internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit TextBoxEx5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel23;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor TextBoxEx6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel24;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel25;
        /// <summary>
        /// Check editors hold a checked state rather than text.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAdders;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx9;
        internal Infragistics.Win.Misc.UltraButton btnSavePart;
        internal Infragistics.Win.Misc.UltraButton btnNewPart;
        /// <summary>
        /// Although named like the numeric fields, nupWeight is a plain UltraTextEditor, so its
        /// value arrives as text and is not range-checked by the editor.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor nupWeight;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoPartAssembly;
        internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCubes;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel26;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel28;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtSmall;
        internal Infragistics.Win.UltraWinEditors.UltraPictureBox smallPic;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel27;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtLarge;
        internal Infragistics.Win.UltraWinEditors.UltraPictureBox largePic;
        /// <summary>
        /// OpenFileDialog is a component rather than a control, so it takes no place in the layout.
        /// Holding each one in a field keeps the same object, with its settings, from one showing
        /// to the next.
        /// </summary>
        internal System.Windows.Forms.OpenFileDialog LoadPicLarge;
        internal System.Windows.Forms.OpenFileDialog LoadPicSmall;
        /// <summary>
        /// One tab control with a shared-controls page and three page controls. A control placed on
        /// the shared page appears on every tab.
        /// </summary>
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3;
        internal System.Windows.Forms.Panel Panel2;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal System.Windows.Forms.Panel Panel3;
        /// <summary>
        /// The two splitters let the user resize the panels beside them.
        /// </summary>
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel Panel4;
        internal System.Windows.Forms.Panel pnlCalcParts;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel29;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
        internal System.Windows.Forms.Panel Panel5;
        internal System.Windows.Forms.Panel pnlProductTypesGrid;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAssociatedProductTypes;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel31;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel30;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel32;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel39;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel36;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel38;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel37;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditor1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx3;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseCustomerPrice;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsSerialized;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssembly;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWebSale;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDiscontinued;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStarters;
        /// <summary>
        /// Unlike the other controls, the warehouse combo and its label are private, so only this
        /// class can reach them.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboWarehouse;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWarehouse;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductCategory;
        internal Infragistics.Win.Misc.UltraLabel ultraLabel33;

        /// <summary>
        /// Public, so any code holding the control can read or replace it. It is null until
        /// something assigns it.
        /// </summary>
        public mirevikBOM NewEst;
        /// <summary>
        /// Plain int fields start at zero, so a zero here cannot be told apart from an ID that was
        /// never set.
        /// </summary>
        private int pID;

        private int PartPicID;
        private int CorporateDivisionID;
        /// <summary>
        /// Each GridTemplate is paired by name with an UltraGrid field, giving four pairs. All
        /// eight are null until assigned, so code using a grid must run after its pair is set up.
        /// </summary>
        private GridTemplate ReplCTL;
        private UltraGrid _RepGrid;
        private GridTemplate AssCTL;
        private UltraGrid _AssGrid;
        private GridTemplate ProdCTL;
        private UltraGrid _ProdGrid;
        private GridTemplate CalcCTL;
        private UltraGrid _CalcGrid;
    }
}
