/*
 * Holds the child controls of the PartListing user control as private fields, wraps many of them
 * in internal virtual properties, and builds the part search screen when the control is
 * constructed. The constructor first runs InitializeComponent. It then fills the corporate
 * division combo and preselects the current user's default division. It creates a GridTemplate
 * docked into Panel2 and keeps that template's grid as pSearchGrid, then loads the vendor,
 * manufacturer and product line lists into their combos. Four setters, for btnUpdate,
 * UltraButton2, btnApply and UltraOptionSet1, move an event handler from the old control to the
 * new one on every assignment. Dispose releases the components container before the base control
 * is disposed.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 1572
#pragma warning disable 1570

using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    public partial class PartListing : System.Windows.Forms.UserControl
    {
        //UserControl overrides dispose to clean up the component list.

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // components can be null when nothing was added to the container, and disposing is
            // false on the finalizer path, where other managed objects must not be touched, so
            // both conditions are checked.
            if (disposing && (components != null))
            {
                // Disposing the container releases every component registered in it, such as
                // non-visual helpers, which the control collection does not reach.
                components.Dispose();
            }
            // This runs whether or not the branch above did, so the base class always gets to
            // release its window handle and child controls.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Created in the constructor with a null DataSet, an empty string and
        /// DragRecordType.UnattachedPart, then docked into Panel2; its grid is what pSearchGrid
        /// refers to.
        /// </summary>
        private GridTemplate pSearchCTL;
		// Required by the Win Form Designer
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Backing field for AxAeEntryBox12; like every plain property here, the getter returns it
        /// and the setter overwrites it with no other effect.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox12;

        /// <summary>
        /// Every wrapper property in this class is internal virtual, so a derived class can
        /// override how the control is read or replaced, and each setter is marked Synchronized.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox12
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _AxAeEntryBox12; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox12 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel11;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel11
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _UltraLabel11; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel11 = value; }
        }

        /// <summary>
        /// Declared ahead of its backing field _AxAeEntryBox10, which C# allows because member
        /// order inside a class does not matter.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox10
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _AxAeEntryBox10; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox10 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox10;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _UltraLabel9; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel9 = value; }
        }

        /// <summary>
        /// Same plain get/set wrapper as above, reading and writing _AxAeEntryBox9.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _AxAeEntryBox9; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox9 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox9;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel10;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _UltraLabel10; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel10 = value; }
        }

        /// <summary>
        /// The constructor passes this combo to ddlists.LoadVendorDropDown, so it ends up with the
        /// same vendor list as cboVendor and cboPartVendor.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _AxAeEntryBox8; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox8 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox8;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;

        /// <summary>
        /// Plain wrapper around _UltraLabel8.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _UltraLabel8; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel8 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel12;
        /// <summary>
        /// Plain wrapper around _UltraLabel12; from here on each field is declared directly above
        /// its property.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _UltraLabel12; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel12 = value; }
        }
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox6;
        /// <summary>
        /// Plain wrapper around the check editor _CheckBox6.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _CheckBox6; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CheckBox6 = value; }
        }
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _AxAeEntryBox13;
        /// <summary>
        /// Wraps a numeric editor rather than a combo, although it shares the AxAeEntryBox prefix
        /// with the combo editors above.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor AxAeEntryBox13
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _AxAeEntryBox13; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox13 = value; }
        }
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox4;
        /// <summary>
        /// Plain wrapper around _CheckBox4.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _CheckBox4; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CheckBox4 = value; }
        }
        private Infragistics.Win.Misc.UltraLabel _UltraLabel15;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel15
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _UltraLabel15; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel15 = value; }
        }
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox12;
        /// <summary>
        /// Plain wrapper around _CheckBox12.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox12
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _CheckBox12; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CheckBox12 = value; }
        }
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox5;
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _CheckBox5; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CheckBox5 = value; }
        }
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _AxAeEntryBox15;
        /// <summary>
        /// Another numeric editor under the AxAeEntryBox prefix, wrapped the same way as
        /// AxAeEntryBox13.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor AxAeEntryBox15
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _AxAeEntryBox15; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox15 = value; }
        }
        private Infragistics.Win.Misc.UltraLabel _UltraLabel14;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel14
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _UltraLabel14; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel14 = value; }
        }
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox8;
        /// <summary>
        /// Plain wrapper around _CheckBox8.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _CheckBox8; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CheckBox8 = value; }
        }
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtProfit;
        /// <summary>
        /// Wraps a numeric editor; the setter only swaps the reference and attaches no handler.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtProfit
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _txtProfit; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _txtProfit = value; }
        }
        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _UltraLabel13; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel13 = value; }
        }
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox7;
        /// <summary>
        /// Plain wrapper around _CheckBox7.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _CheckBox7; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CheckBox7 = value; }
        }
        /// <summary>
        /// Backing field for btnUpdate; it should only be assigned through the property so the
        /// Click handler follows the button.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton _btnUpdate;

        /// <summary>
        /// Unlike the plain wrappers, this setter keeps btnUpdate_Click attached to whichever
        /// button is current.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnUpdate
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _btnUpdate; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is detached from the outgoing button first; otherwise a replaced
                // button would keep firing btnUpdate_Click and keep a reference back to this
                // control.
                if (_btnUpdate != null)
                {
                    _btnUpdate.Click -= btnUpdate_Click;
                }

                // After this assignment the field may be null, for example when the button is
                // cleared during teardown.
                _btnUpdate = value;
                // Only a non-null button is subscribed, so assigning null leaves no handler
                // attached anywhere.
                if (_btnUpdate != null)
                {
                    // Because the old button was unsubscribed first, assigning the same button
                    // again still leaves exactly one subscription.
                    _btnUpdate.Click += btnUpdate_Click;
                }
            }
        }

        /// <summary>
        /// Plain wrapper; its backing field _CheckBox11 is declared just below it.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox11
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _CheckBox11; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CheckBox11 = value; }
        }
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox3;
        /// <summary>
        /// Plain wrapper around _CheckBox3.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _CheckBox3; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CheckBox3 = value; }
        }

        private Infragistics.Win.Misc.UltraButton _UltraButton2;

        /// <summary>
        /// Uses the same detach-then-attach pattern as btnUpdate, this time for UltraButton2_Click.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _UltraButton2; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the previous button means a replaced UltraButton2 no longer
                // raises UltraButton2_Click.
                if (_UltraButton2 != null)
                {
                    _UltraButton2.Click -= UltraButton2_Click;
                }

                _UltraButton2 = value;
                // A null button gets no subscription, so clearing the property is allowed.
                if (_UltraButton2 != null)
                {
                    _UltraButton2.Click += UltraButton2_Click;
                }
            }
        }

        private System.Windows.Forms.Panel _pnlPriceIncrease;

        /// <summary>
        /// Plain wrapper; assigning a different panel does not move any child controls into it.
        /// </summary>
        internal virtual System.Windows.Forms.Panel pnlPriceIncrease
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _pnlPriceIncrease; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlPriceIncrease = value; }
        }

        private Infragistics.Win.Misc.UltraButton _btnApply;

        /// <summary>
        /// Keeps btnApply_Click attached to whichever button is currently assigned to btnApply.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnApply
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _btnApply; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The old button is unhooked before the field changes, so btnApply_Click is never
                // attached to two buttons at once.
                if (_btnApply != null)
                {
                    _btnApply.Click -= btnApply_Click;
                }

                _btnApply = value;
                // Skipping a null value lets the property be cleared without an exception.
                if (_btnApply != null)
                {
                    _btnApply.Click += btnApply_Click;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraOptionSet _UltraOptionSet1;

        /// <summary>
        /// This setter wires ValueChanged, not Click, so UltraOptionSet1_ValueChanged runs whenever
        /// the selected option of the current option set changes.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _UltraOptionSet1; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Removing the handler from the previous option set stops it from raising
                // ValueChanged into this control after being replaced.
                if (_UltraOptionSet1 != null)
                {
                    _UltraOptionSet1.ValueChanged -= UltraOptionSet1_ValueChanged;
                }

                _UltraOptionSet1 = value;
                if (_UltraOptionSet1 != null)
                {
                    // Subscribing only a non-null option set keeps the handler count at one per
                    // assigned control.
                    _UltraOptionSet1.ValueChanged += UltraOptionSet1_ValueChanged;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _TextBoxEx1;

        /// <summary>
        /// Wraps a numeric editor even though the name says TextBox.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor TextBoxEx1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _TextBoxEx1; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _TextBoxEx1 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _TextBoxEx2;

        /// <summary>
        /// Wraps a currency editor; the setter stores the reference with no handler wiring.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor TextBoxEx2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _TextBoxEx2; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _TextBoxEx2 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;

        /// <summary>
        /// Plain wrapper around _CheckBoxEx1.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _CheckBoxEx1; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CheckBoxEx1 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx2;

        /// <summary>
        /// Plain wrapper around _CheckBoxEx2.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _CheckBoxEx2; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CheckBoxEx2 = value; }
        }

        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;

        /// <summary>
        /// Plain wrapper around the splitter control _UltraSplitter1.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _UltraSplitter1; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraSplitter1 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkZeroFactor;

        /// <summary>
        /// Plain wrapper around _chkZeroFactor.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkZeroFactor
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _chkZeroFactor; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _chkZeroFactor = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _numFactor;

        /// <summary>
        /// Plain wrapper around the numeric editor _numFactor.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor numFactor
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _numFactor; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _numFactor = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel16;

        /// <summary>
        /// Plain wrapper around _UltraLabel16.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel16
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _UltraLabel16; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel16 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkApplyFactor;

        /// <summary>
        /// Plain wrapper around _chkApplyFactor.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkApplyFactor
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _chkApplyFactor; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _chkApplyFactor = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkIsSerialized;

        /// <summary>
        /// Plain wrapper around _chkIsSerialized.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsSerialized
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _chkIsSerialized; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _chkIsSerialized = value; }
        }

        /// <summary>
        /// The statements must run in this order, because each one after InitializeComponent uses
        /// controls that InitializeComponent creates.
        /// </summary>
        public PartListing()
        {
            //This call is required by the Component Designer.
            InitializeComponent();
            // The division list has to be loaded before the next line, since FindByDataValue can
            // only match items already in the combo's ValueList.
            subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            // Looks up the item whose data value equals the current user's
            // DefaultCorporateDivisionID and selects it, so the combo opens on the user's own
            // division.
            cboCorporateDivision.SelectedItem = cboCorporateDivision.ValueList.FindByDataValue(em7User.CurrentUser.DefaultCorporateDivisionID);
            //dropdownlists arranged for the controls that call for it
            pSearchCTL = new GridTemplate((System.Data.DataSet)null, "", DragRecordType.UnattachedPart);
            // Fill docking makes the template take the whole client area of Panel2 and resize with
            // it.
            pSearchCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            // The template becomes visible only once it is added to Panel2's control collection.
            Panel2.Controls.Add(pSearchCTL);

            // pSearchGrid and the template's grid are the same object from here on, so code that
            // works with pSearchGrid acts on the grid shown in Panel2; this has to follow the
            // template's construction.
            this.pSearchGrid = pSearchCTL.grid;

            // The same vendor loader fills three separate combos: cboVendor, AxAeEntryBox8 and
            // cboPartVendor.
            ddlists.LoadVendorDropDown(cboVendor);
            ddlists.LoadVendorDropDown(AxAeEntryBox8);
            ddlists.LoadVendorDropDown(cboPartVendor);

            // Each list is loaded twice, once into the plain combo and once into its Rep
            // counterpart, so both start with the same manufacturers or product lines.
            subs.ListManufacturers(cboManufacturer);
            subs.ListManufacturers(cboRepManufacturer);
            subs.ListProductLines(cboProductLine);
            subs.ListProductLines(cboRepProductLine);
            // Button1 is only made visible here; for any other CustomizationType value it keeps
            // whatever visibility InitializeComponent gave it.
            if (em7User.CurrentUser.CustomizationType == 2)
            {
                Button1.Visible = true;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkApplySerialized;

        /// <summary>
        /// Plain wrapper around _chkApplySerialized.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkApplySerialized
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _chkApplySerialized; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _chkApplySerialized = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkQRYIsSerialized;

        /// <summary>
        /// Plain wrapper around _chkQRYIsSerialized.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkQRYIsSerialized
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _chkQRYIsSerialized; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _chkQRYIsSerialized = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboAccountType;
        /// <summary>
        /// Following the _X/X pattern of this class, this field backs the combo that the
        /// constructor fills with corporate divisions and preselects.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCorporateDivision;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkTaxAccountNotAssigned;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkIncludeCancelled;
        private Infragistics.Win.Misc.UltraButton _UltraButton3;
        /// <summary>
        /// Backs cboPartVendor, which the constructor fills from ddlists.LoadVendorDropDown.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPartVendor;
        /// <summary>
        /// This field and _cboRepManufacturer back the two combos the constructor fills through
        /// subs.ListManufacturers.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboManufacturer;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel17;
        /// <summary>
        /// This field and _cboRepProductLine back the two combos the constructor fills through
        /// subs.ListProductLines.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProductLine;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboRepManufacturer;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboRepProductLine;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel20;
        private Infragistics.Win.Misc.UltraButton _btnNewPart;
        private Infragistics.Win.Misc.UltraButton _UltraButton5;
        private Infragistics.Win.Misc.UltraButton _UltraButton4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProductCategory;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboRepProductCategory;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel22;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboRepWebCategory;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel24;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _txtCubes;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel26;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _nupWeight;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel25;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel27;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _txtManHours;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkWeight;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkManhours;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkCubes;

        /// <summary>
        /// The four dock areas, left, right, top and bottom, give the UltraToolbarsManager places
        /// along each edge of the control where toolbars can sit.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __PartListing_Toolbars_Dock_Area_Left;

        /// <summary>
        /// The toolbars manager places its toolbars into the four dock-area fields declared around
        /// it.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __PartListing_Toolbars_Dock_Area_Right;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __PartListing_Toolbars_Dock_Area_Top;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __PartListing_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Set in the constructor to pSearchCTL.grid, so it does not hold a grid of its own but the
        /// one inside the GridTemplate.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _pSearchGrid;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _glAccount;
        /// <summary>
        /// Hosts the GridTemplate that the constructor docks to fill it.
        /// </summary>
        private System.Windows.Forms.Panel _Panel2;
        /// <summary>
        /// Tab control with a shared-controls page and two tab pages, declared on the lines that
        /// follow.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _UltraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl1;
        /// <summary>
        /// Hidden or shown at construction according to the current user's CustomizationType.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton _Button1;
        private Infragistics.Win.Misc.UltraButton _btnReset;
        /// <summary>
        /// Search and reset buttons are held here as fields only; no handler wiring for them
        /// appears in this class.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton _btnSearch;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDescription;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtMfgPart;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        /// <summary>
        /// Part number, manufacturer part and description text editors, each paired with the label
        /// declared next to it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPartNum;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboWebCategory;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPartCategory;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProdType;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        /// <summary>
        /// Backs cboVendor, the first of the three combos filled with the vendor list in the
        /// constructor.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboVendor;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkIsInventoryItem;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox1;
        /// <summary>
        /// The lineal-foot and square-foot inputs come in sets, each with a check editor, a masked
        /// edit box and a label, plus a matching Add variant.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkLinealFtAdd;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkSquareFt;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkSquareFtAdd;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _txtSquareFtAdd;
        private Infragistics.Win.Misc.UltraLabel _lblSquareFtAdd;
        private Infragistics.Win.Misc.UltraLabel _lblLinealFtAdd;
        private Infragistics.Win.Misc.UltraLabel _lblSquareFt;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _txtSquareFt;
        private Infragistics.Win.Misc.UltraLabel _lblLinealFt;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkLinealFt;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _txtLinealFtAdd;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _txtLinealFt;
        /// <summary>
        /// Panel1 is held here alongside Panel2; only Panel2 has the GridTemplate added to it in
        /// the constructor.
        /// </summary>
        private System.Windows.Forms.Panel _Panel1;
    }
}

#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 1572
#pragma warning restore 1570
