/*
 * Exposes the control's child editors, labels, panels, splitters, tab pages and catalog tree view
 * as internal virtual properties over their backing fields, so the rest of the class reaches each
 * control through one accessor. Every getter and setter carries MethodImplOptions.Synchronized, so
 * each access takes the lock on this control instance and no two accessors of the same instance
 * run at once. Four setters do more than store the value: for nupMFGDisc, tvwCatalog, CheckBox1
 * and UltraTabControl1 they unhook this class's handlers from the outgoing control and hook them
 * to the incoming one, so event wiring follows whatever instance is assigned. All other setters
 * only replace the field.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using System.Windows.Forms;

namespace mirevik
{
    public partial class WebCatalogDefinition : UserControl
    {
        /// <summary>
        /// Plain pass-through property: the getter returns the field and the setter overwrites it
        /// with no event wiring, so swapping the label needs no cleanup here. Most properties below
        /// follow this same shape.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel Label81
        {
            // Synchronized on an instance accessor locks on the control object itself, so any
            // other code that locks on this same instance shares one monitor with these getters
            // and setters and can block them while it holds it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _Label81; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _Label81 = value; }
        }

        /// <summary>
        /// The setter does nothing but store the reference, so a replacement currency editor
        /// arrives with none of the old editor's value, bindings or handlers unless the caller sets
        /// them up.
        /// </summary>
        internal virtual UltraCurrencyEditor txtCustomerPrice
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _txtCustomerPrice; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _txtCustomerPrice = value; }
        }

        /// <summary>
        /// These four check editors are plain properties. Unlike CheckBox1 further down, none of
        /// their setters subscribes to a check event, so no change in their state is routed to a
        /// handler through these accessors.
        /// </summary>
        internal virtual UltraCheckEditor chkDiscontinued
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _chkDiscontinued; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _chkDiscontinued = value; }
        }

        internal virtual UltraCheckEditor chkWebSale
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _chkWebSale; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _chkWebSale = value; }
        }

        internal virtual UltraCheckEditor chkAdders
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _chkAdders; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _chkAdders = value; }
        }

        internal virtual UltraCheckEditor chkStarters
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _chkStarters; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _chkStarters = value; }
        }

        /// <summary>
        /// Another currency editor exposed without wiring; reads and writes of the reference are
        /// serialized by the same instance lock as every other accessor here.
        /// </summary>
        internal virtual UltraCurrencyEditor txtCost
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _txtCost; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _txtCost = value; }
        }

        /// <summary>
        /// Plain text editor accessor; the getter can return null until the field has been
        /// assigned, and nothing here guards against that.
        /// </summary>
        internal virtual UltraTextEditor txtPartNumber
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _txtPartNumber; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _txtPartNumber = value; }
        }

        /// <summary>
        /// Label77, Label74, Label75 and Label68 are plain label accessors with no wiring, like
        /// Label81 above.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel Label77
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _Label77; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _Label77 = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label74
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _Label74; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _Label74 = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label75
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _Label75; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _Label75 = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label68
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _Label68; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _Label68 = value; }
        }

        /// <summary>
        /// Plain currency editor accessor; it holds no link to txtCost or txtCustomerPrice, so any
        /// relation between their values is not kept by these properties.
        /// </summary>
        internal virtual UltraCurrencyEditor txtList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _txtList; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _txtList = value; }
        }

        /// <summary>
        /// Plain text editor accessor, separate from txtPartNumber; each wraps its own field.
        /// </summary>
        internal virtual UltraTextEditor txtMfgPartNum
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _txtMfgPartNum; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _txtMfgPartNum = value; }
        }

        /// <summary>
        /// Numeric editor with a plain setter, in contrast to nupMFGDisc just below, which carries
        /// a ValueChanged subscription.
        /// </summary>
        internal virtual UltraNumericEditor nupWeight
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _nupWeight; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _nupWeight = value; }
        }

        /// <summary>
        /// The only numeric editor whose setter wires an event: ValueChanged goes to
        /// nupMFGDisc_ValueChanged, so that handler runs for whichever editor is currently assigned
        /// and stops running for one that has been replaced.
        /// </summary>
        internal virtual UltraNumericEditor nupMFGDisc
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _nupMFGDisc; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Unhook the outgoing editor first; if it stayed subscribed, value changes on the
                // discarded editor would still call nupMFGDisc_ValueChanged after the field points
                // elsewhere.
                if (this._nupMFGDisc != null)
                {
                    this._nupMFGDisc.ValueChanged -= nupMFGDisc_ValueChanged;
                }

                // Once this line runs the old editor is no longer reachable from here, which is
                // why the removal above has to come first.
                this._nupMFGDisc = value;
                // The null check lets the property be cleared: assigning null detaches the old
                // editor and attaches nothing, leaving no ValueChanged subscription at all.
                if (this._nupMFGDisc != null)
                {
                    // Assigning the same editor twice runs -= and then += on that one instance, so
                    // it ends with exactly one subscription rather than two and the handler is not
                    // called twice per change.
                    this._nupMFGDisc.ValueChanged += nupMFGDisc_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Label67, Label76 and Label78 are plain label accessors with no wiring.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel Label67
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _Label67; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _Label67 = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label76
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _Label76; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _Label76 = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label78
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _Label78; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _Label78 = value; }
        }

        /// <summary>
        /// Plain currency editor accessor with no handler attached through this property.
        /// </summary>
        internal virtual UltraCurrencyEditor txtGSA
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _txtGSA; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _txtGSA = value; }
        }

        /// <summary>
        /// Numeric editor with a plain setter; unlike nupMFGDisc, no ValueChanged handler is
        /// attached here, so its value changes trigger nothing through this accessor.
        /// </summary>
        internal virtual UltraNumericEditor nupProfitPerc
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _nupProfitPerc; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _nupProfitPerc = value; }
        }

        /// <summary>
        /// Plain label accessor.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel Label79
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _Label79; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _Label79 = value; }
        }

        /// <summary>
        /// Plain text editor accessor with no wiring.
        /// </summary>
        internal virtual UltraTextEditor txtPartDescription
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _txtPartDescription; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _txtPartDescription = value; }
        }

        /// <summary>
        /// Plain label accessor.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel Label69
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _Label69; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _Label69 = value; }
        }

        /// <summary>
        /// Six TreeView events are routed to this class's handlers: selection, the three
        /// drag-and-drop phases, key presses and label edits. The remove list and the add list must
        /// stay paired; a handler added below but not removed above would keep firing for a
        /// replaced tree, and one removed but not added would be lost for the new tree.
        /// </summary>
        internal virtual System.Windows.Forms.TreeView tvwCatalog
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _tvwCatalog; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Detach all six handlers while _tvwCatalog still names the old tree, because
                // after the assignment below that instance can no longer be reached through this
                // field.
                if (this._tvwCatalog != null)
                {
                    this._tvwCatalog.AfterSelect -= TvwCatalog_AfterSelect;
                    this._tvwCatalog.DragEnter -= tvwCatalog_DragEnter;
                    this._tvwCatalog.DragOver -= TvwCatalog_DragOver;
                    this._tvwCatalog.DragDrop -= TvwCatalog_DragDrop;
                    this._tvwCatalog.KeyDown -= tvwCatalog_KeyDown;
                    this._tvwCatalog.AfterLabelEdit -= tvwCatalog_AfterLabelEdit;
                }

                // Assigning null leaves the class with no tree and with none of the six handlers
                // attached through this property.
                this._tvwCatalog = value;
                // Subscribing only after the field is set means a tree assigned here is wired to
                // exactly the handlers removed above, one subscription each even when the same
                // tree is assigned again.
                if (this._tvwCatalog != null)
                {
                    this._tvwCatalog.AfterSelect += TvwCatalog_AfterSelect;
                    // The WinForms drag events fire only on a control whose AllowDrop is true;
                    // this setter wires the handlers but does not set that property.
                    this._tvwCatalog.DragEnter += tvwCatalog_DragEnter;
                    this._tvwCatalog.DragOver += TvwCatalog_DragOver;
                    this._tvwCatalog.DragDrop += TvwCatalog_DragDrop;
                    this._tvwCatalog.KeyDown += tvwCatalog_KeyDown;
                    // A TreeView raises AfterLabelEdit only when label editing is enabled through
                    // its LabelEdit property, which this setter does not change.
                    this._tvwCatalog.AfterLabelEdit += tvwCatalog_AfterLabelEdit;
                }
            }
        }

        /// <summary>
        /// Setter follows the same unhook, store, rehook order as the others, here for
        /// CheckStateChanged, so CheckBox1_CheckStateChanged stays tied to the current editor only.
        /// </summary>
        internal virtual UltraCheckEditor CheckBox1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _CheckBox1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Removing from the old check editor before replacing it stops
                // CheckBox1_CheckStateChanged from firing for a check editor no longer held in
                // this field.
                if (this._CheckBox1 != null)
                {
                    // CheckStateChanged follows the CheckState value, so on a three-state editor
                    // moves to and from Indeterminate are reported as well as plain checked and
                    // unchecked changes.
                    this._CheckBox1.CheckStateChanged -= CheckBox1_CheckStateChanged;
                }

                this._CheckBox1 = value;
                // A null assignment skips the subscription and leaves the handler detached from
                // every check editor reached through this property.
                if (this._CheckBox1 != null)
                {
                    this._CheckBox1.CheckStateChanged += CheckBox1_CheckStateChanged;
                }
            }
        }

        /// <summary>
        /// Plain text editor accessor with no wiring.
        /// </summary>
        internal virtual UltraTextEditor TextBoxEx1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _TextBoxEx1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _TextBoxEx1 = value; }
        }

        /// <summary>
        /// PanelEx1, PanelEx2 and PanelEx3 are plain accessors over standard WinForms panels;
        /// replacing one here changes only the field, not which panel is in the control's layout.
        /// </summary>
        internal virtual System.Windows.Forms.Panel PanelEx1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _PanelEx1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _PanelEx1 = value; }
        }

        internal virtual System.Windows.Forms.Panel PanelEx2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _PanelEx2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _PanelEx2 = value; }
        }

        /// <summary>
        /// Plain accessor for an UltraSplitter, a different type from the WinForms Splitter exposed
        /// as Splitter1 below.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraSplitter ExpandableSplitter2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _ExpandableSplitter2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _ExpandableSplitter2 = value; }
        }

        internal virtual System.Windows.Forms.Panel PanelEx3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _PanelEx3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _PanelEx3 = value; }
        }

        /// <summary>
        /// Check editor with a plain setter; no CheckStateChanged handler is wired here, unlike
        /// CheckBox1.
        /// </summary>
        internal virtual UltraCheckEditor CheckBoxEx1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _CheckBoxEx1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _CheckBoxEx1 = value; }
        }

        /// <summary>
        /// cboProdType and cboProductType further down are separate properties over separate
        /// fields, each a plain combo editor accessor.
        /// </summary>
        internal virtual UltraComboEditor cboProdType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _cboProdType; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _cboProdType = value; }
        }

        /// <summary>
        /// Plain label accessor.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel lblProductType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _lblProductType; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _lblProductType = value; }
        }

        /// <summary>
        /// cboVendor and cboPartVendor are distinct combo editors with independent fields; nothing
        /// here keeps their selections in step.
        /// </summary>
        internal virtual UltraComboEditor cboVendor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _cboVendor; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _cboVendor = value; }
        }

        /// <summary>
        /// Plain label accessor.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel lblVendor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _lblVendor; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _lblVendor = value; }
        }

        /// <summary>
        /// Combo editor with a plain setter; no selection event is wired through this property.
        /// </summary>
        internal virtual UltraComboEditor cboWebCategory
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _cboWebCategory; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _cboWebCategory = value; }
        }

        /// <summary>
        /// Plain label accessor.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel lblWebCategory
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _lblWebCategory; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _lblWebCategory = value; }
        }

        /// <summary>
        /// cboPartCategory and cboPartPartsCategory are separate accessors over separate fields.
        /// </summary>
        internal virtual UltraComboEditor cboPartCategory
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _cboPartCategory; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _cboPartCategory = value; }
        }

        /// <summary>
        /// Plain label accessor.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel lblPartsCategory
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _lblPartsCategory; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _lblPartsCategory = value; }
        }

        /// <summary>
        /// Combo editor with a plain setter, independent of cboWebCategory above.
        /// </summary>
        internal virtual UltraComboEditor cboPartWebCategory
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _cboPartWebCategory; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _cboPartWebCategory = value; }
        }

        /// <summary>
        /// UltraLabel4 through UltraLabel8 are plain label accessors with no wiring.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _UltraLabel4; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _UltraLabel4 = value; }
        }

        /// <summary>
        /// Plain combo editor accessor with no event subscription.
        /// </summary>
        internal virtual UltraComboEditor cboPartPartsCategory
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _cboPartPartsCategory; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _cboPartPartsCategory = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _UltraLabel5; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _UltraLabel5 = value; }
        }

        /// <summary>
        /// Plain combo editor accessor, separate from cboProdType.
        /// </summary>
        internal virtual UltraComboEditor cboProductType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _cboProductType; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _cboProductType = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _UltraLabel6; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _UltraLabel6 = value; }
        }

        /// <summary>
        /// Plain combo editor accessor, separate from cboVendor.
        /// </summary>
        internal virtual UltraComboEditor cboPartVendor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _cboPartVendor; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _cboPartVendor = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _UltraLabel7; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _UltraLabel7 = value; }
        }

        /// <summary>
        /// Plain combo editor accessor with no wiring.
        /// </summary>
        internal virtual UltraComboEditor cboUOM
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _cboUOM; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _cboUOM = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _UltraLabel8; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _UltraLabel8 = value; }
        }

        /// <summary>
        /// WinForms Splitter, distinct from the UltraSplitter in ExpandableSplitter2; plain
        /// accessor.
        /// </summary>
        internal virtual System.Windows.Forms.Splitter Splitter1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _Splitter1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _Splitter1 = value; }
        }

        /// <summary>
        /// Tab control whose setter routes SelectedTabChanging to
        /// UltraTabControl1_SelectedTabChanging; as a Changing event it is raised before the
        /// selected tab switches, so the handler runs while the previous tab is still selected.
        /// </summary>
        internal virtual UltraTabControl UltraTabControl1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _UltraTabControl1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Unhook the old tab control before replacing it so a discarded tab control does
                // not keep calling the handler when its tabs change.
                if (this._UltraTabControl1 != null)
                {
                    this._UltraTabControl1.SelectedTabChanging -= UltraTabControl1_SelectedTabChanging;
                }

                // Assigning null here clears the field and, with the check below, leaves no
                // SelectedTabChanging subscription in place.
                this._UltraTabControl1 = value;
                if (this._UltraTabControl1 != null)
                {
                    // Subscribing after the -= above keeps one subscription even when the same tab
                    // control is assigned twice.
                    this._UltraTabControl1.SelectedTabChanging += UltraTabControl1_SelectedTabChanging;
                }
            }
        }

        /// <summary>
        /// Plain accessor for the tab control's shared controls page; no wiring.
        /// </summary>
        internal virtual UltraTabSharedControlsPage UltraTabSharedControlsPage1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _UltraTabSharedControlsPage1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _UltraTabSharedControlsPage1 = value; }
        }

        /// <summary>
        /// UltraTabPageControl1 and UltraTabPageControl2 are plain accessors; setting one replaces
        /// only the field and does not move a page into or out of the tab control.
        /// </summary>
        internal virtual UltraTabPageControl UltraTabPageControl1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _UltraTabPageControl1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _UltraTabPageControl1 = value; }
        }

        internal virtual UltraTabPageControl UltraTabPageControl2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _UltraTabPageControl2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _UltraTabPageControl2 = value; }
        }

        /// <summary>
        /// Plain label accessor, the last of the control properties; like the rest it uses the
        /// instance lock on both getter and setter.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel Label2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get{ return _Label2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set{ _Label2 = value; }
        }
    }
}
