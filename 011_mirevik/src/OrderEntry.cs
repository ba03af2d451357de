/*
 * Holds the child-control references and a few plain state fields for an order-entry WinForms
 * UserControl that is built from Infragistics and DevExpress controls. Most editors and labels sit
 * in a private backing field behind an internal virtual property whose get and set are marked
 * Synchronized, so every such access locks the OrderEntry instance itself. Two setters,
 * cboOrderType and txtTaxCode, also move event subscriptions from the old control to the new one
 * whenever the property is reassigned. The remaining members are bare fields: buttons, panels, tab
 * pages, toolbar dock areas, a DevExpress flyout, and scalar state such as IDs, flags and tax
 * values that start at their type defaults.
 */
using Infragistics.Win.UltraWinToolbars;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace mirevik
{
    public partial class OrderEntry : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing store for btLabel; it starts null and is reached through the property below,
        /// whose accessors take the instance lock.
        /// </summary>
        DropCompanyLabel _btLabel;

        /// <summary>
        /// Pass-through property with no side effects. Being virtual, a derived class can override
        /// either accessor, and code that goes through the property then gets the override instead
        /// of the raw field.
        /// </summary>
        internal virtual DropCompanyLabel btLabel
        {
            // Synchronized on an instance member locks the OrderEntry object for the call. A
            // getter and a setter on this or any sibling property therefore never run at the same
            // time on two threads. The lock covers only the field read or write, not later use of
            // the returned control.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btLabel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btLabel = value;
            }
        }
        /// <summary>
        /// Backing field whose assignment also moves two event subscriptions; replace the control
        /// only through cboOrderType so that the handlers follow it.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor _cboOrderType;

        /// <summary>
        /// Setter order matters: it unhooks the old editor, stores the new one, then hooks it.
        /// Writing _cboOrderType directly would leave the handlers on whatever editor was there
        /// before and none on the new one.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboOrderType;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // On first assignment the field is still null, so this check skips the unsubscribe
                // that would otherwise throw a NullReferenceException.
                if (_cboOrderType != null)
                {
                    // Both handlers are removed from the outgoing editor so it no longer calls
                    // into this control. If the same editor is assigned twice, the -= and then +=
                    // leave exactly one subscription per event; without the removal there would be
                    // two, and each handler would fire twice per event.
                    _cboOrderType.BeforeEnterEditMode -= cboOrderType_BeforeEnterEditMode;
                    _cboOrderType.Enter -= cboOrderType_Enter;
                }

                // The new reference is stored before subscribing, so the handlers attached next
                // always belong to the editor the field now holds.
                _cboOrderType = value;
                // Assigning null ends here with both handlers detached from the previous editor
                // and nothing attached, which cleanly unwires the combo.
                if (_cboOrderType != null)
                {
                    // BeforeEnterEditMode and Enter are hooked on the new editor. Both handler
                    // methods must exist on this class for the file to compile.
                    _cboOrderType.BeforeEnterEditMode += cboOrderType_BeforeEnterEditMode;
                    _cboOrderType.Enter += cboOrderType_Enter;
                }
            }
        }

        /// <summary>
        /// Combo editor kept as a plain backing field; unlike cboOrderType, its setter wires no
        /// events.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox1;

        /// <summary>
        /// Same locked pass-through pattern as btLabel. Reassigning it affects nothing but the
        /// stored reference.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox1 = value;
            }
        }

        /// <summary>
        /// Label backing field; the labels below follow the same locked get and set with no side
        /// effects.
        /// </summary>
        Infragistics.Win.Misc.UltraLabel _UltraLabel2;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _lblDivision;

        internal virtual Infragistics.Win.Misc.UltraLabel lblDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblDivision;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblDivision = value;
            }
        }

        /// <summary>
        /// Another combo editor with a side-effect-free locked property.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox3;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox3 = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _lblSalesTerritory;

        internal virtual Infragistics.Win.Misc.UltraLabel lblSalesTerritory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblSalesTerritory;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblSalesTerritory = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _lblMarket;

        internal virtual Infragistics.Win.Misc.UltraLabel lblMarket
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblMarket;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblMarket = value;
            }
        }

        /// <summary>
        /// Combo editor backing field, plain locked access like AxAeEntryBox1 and AxAeEntryBox3.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox2;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox2 = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _UltraLabel3;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }

        /// <summary>
        /// Despite the txt prefix this is an UltraComboEditor. Its property keeps an
        /// EditorButtonClick subscription attached to whichever editor is current.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor _txtTaxCode;

        /// <summary>
        /// Same detach-store-attach sequence as cboOrderType, but for the single EditorButtonClick
        /// event.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor txtTaxCode
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtTaxCode;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The null guard covers the first assignment and any earlier null assignment, both
                // of which leave no old editor to unhook.
                if (_txtTaxCode != null)
                {
                    // Removing the handler first means a replaced editor stops routing button
                    // clicks here, and reassigning the same editor keeps one subscription rather
                    // than two.
                    _txtTaxCode.EditorButtonClick -= txtTaxCode_EditorButtonClick;
                }

                _txtTaxCode = value;
                if (_txtTaxCode != null)
                {
                    // EditorButtonClick is raised when one of the editor's buttons is clicked, and
                    // from then on it reaches txtTaxCode_EditorButtonClick.
                    _txtTaxCode.EditorButtonClick += txtTaxCode_EditorButtonClick;
                }
            }
        }

        /// <summary>
        /// Text editor backing fields; the next three properties are plain locked accessors.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox7;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox7 = value;
            }
        }

        Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox4;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox4 = value;
            }
        }

        Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox5;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox5 = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _UltraLabel4;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _lblLocation;

        internal virtual Infragistics.Win.Misc.UltraLabel lblLocation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblLocation;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblLocation = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _UltraLabel1;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        /// <summary>
        /// Job-number text editor held behind the same locked pass-through property.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraTextEditor _txtJobNumber;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtJobNumber
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtJobNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtJobNumber = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _UltraLabel7;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel7 = value;
            }
        }

        /// <summary>
        /// Date-time editor fields start here. Each one, like the text editors, has a property that
        /// only locks, stores and returns.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox10;

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox10 = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _UltraLabel6;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel6 = value;
            }
        }

        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox11;

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox11 = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _UltraLabel5;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }

        /// <summary>
        /// Date editor backing field accessed through dtJobBookDate under the instance lock.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtJobBookDate;

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtJobBookDate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _dtJobBookDate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dtJobBookDate = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _UltraLabel8;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel8 = value;
            }
        }

        /// <summary>
        /// Currency editor property that reads and writes _AxAeEntryBox8 under the same instance
        /// lock as its siblings, with no event wiring.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox8 = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _UltraLabel9;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel9 = value;
            }
        }

        /// <summary>
        /// Date-time editor field whose property name keeps this lower-case spelling; references
        /// must match it exactly because C# names are case-sensitive.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _Axaeentrybox9;

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor Axaeentrybox9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Axaeentrybox9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Axaeentrybox9 = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _UltraLabel10;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel10 = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _UltraLabel14;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel14 = value;
            }
        }

        /// <summary>
        /// Combo editor reached through TextComboBox1; its setter, like most here, only stores the
        /// reference.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextComboBox1 = value;
            }
        }

        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox12;

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox12 = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _UltraLabel12;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel12 = value;
            }
        }

        /// <summary>
        /// Date editor field behind datepicker1, which uses the same locked accessor pattern.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _datepicker1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datepicker1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _datepicker1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _datepicker1 = value;
            }
        }

        Infragistics.Win.Misc.UltraLabel _UltraLabel11;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel11 = value;
            }
        }

        /// <summary>
        /// From here on, controls are bare fields with no property wrapper. Code that reads or
        /// writes them does not take the instance lock, and assigning one never moves event
        /// subscriptions.
        /// </summary>
        Infragistics.Win.Misc.UltraButton _btnNewOrder;

        Infragistics.Win.Misc.UltraButton _btnSaveOrder;

        Infragistics.Win.Misc.UltraButton _btnProcessBOM;
        Infragistics.Win.Misc.UltraButton _UltraButton3;

        Infragistics.Win.Misc.UltraButton _btnInvoice;

        Infragistics.Win.Misc.UltraButton _btnPrintOrder;
        /// <summary>
        /// Panel reference; it is null until assigned, like every reference field in this class.
        /// </summary>
        System.Windows.Forms.Panel _pnlGInvList;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtOrderbookDate;

        Infragistics.Win.Misc.UltraLabel _UltraLabel15;

        /// <summary>
        /// Bare DropCompanyLabel field. Unlike btLabel it has no property, so access to it is never
        /// locked.
        /// </summary>
        DropCompanyLabel euLabel;

        /// <summary>
        /// Both flags default to false until some code assigns them.
        /// </summary>
        bool MultipleSelect;
        bool UseTCodes;
        /// <summary>
        /// Public mutable field: any code holding the control can change it directly, with no lock
        /// and no notification.
        /// </summary>
        public bool CheckInfoLinx;
        /// <summary>
        /// The four ID strings start null. Code that reads them before they are set must handle
        /// null rather than an empty string.
        /// </summary>
        string custListID;
        string jobListID;
        string clistID;

        string jLIstID;

        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        int PID;

        /// <summary>
        /// Null until assigned; callers must check before dereferencing.
        /// </summary>
        GridTemplate LineItemList;
        Infragistics.Win.Misc.UltraButton _UltraButton1;
        System.Windows.Forms.Panel _Panel19;
        /// <summary>
        /// Numeric and currency editors, with the labels paired to them, are held as bare fields
        /// without accessors.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtTaxRate;

        Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtQty;
        Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkPack;
        Infragistics.Win.Misc.UltraButton _ButtonEx9;
        Infragistics.Win.Misc.UltraButton _Button3;
        Infragistics.Win.Misc.UltraButton _ButtonEx6;
        Infragistics.Win.Misc.UltraLabel _UltraLabel27;
        Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtLineTotal;

        Infragistics.Win.Misc.UltraLabel _UltraLabel26;
        Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtTax;

        Infragistics.Win.Misc.UltraLabel _UltraLabel25;
        Infragistics.Win.Misc.UltraLabel _UltraLabel24;

        Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtNonCommIncome;

        Infragistics.Win.Misc.UltraLabel _UltraLabel23;
        Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtCommIncome;

        Infragistics.Win.Misc.UltraLabel _UltraLabel22;
        Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtPrice;

        Infragistics.Win.Misc.UltraLabel _UltraLabel21;

        Infragistics.Win.Misc.UltraLabel _UltraLabel20;

        Infragistics.Win.Misc.UltraLabel _UltraLabel19;
        Infragistics.Win.UltraWinEditors.UltraComboEditor _cboUOM;

        Infragistics.Win.Misc.UltraLabel _UltraLabel18;
        Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDescription;

        Infragistics.Win.Misc.UltraLabel _UltraLabel17;
        Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPartNumber;
        Infragistics.Win.Misc.UltraLabel _UltraLabel16;

        /// <summary>
        /// Holds a general Control reference, null until set, so it can point at any of the panels
        /// declared here.
        /// </summary>
        private Control currentpanel;
        /// <summary>
        /// Further editors, buttons and labels, all bare fields that default to null.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraNumericEditor _UltraNumericEditor1;
        Infragistics.Win.UltraWinEditors.UltraNumericEditor _UltraNumericEditor2;
        Infragistics.Win.UltraWinEditors.UltraCheckEditor _UltraCheckEditor1;
        Infragistics.Win.Misc.UltraButton _UltraButton2;
        Infragistics.Win.Misc.UltraButton _UltraButton4;
        Infragistics.Win.Misc.UltraButton _UltraButton5;
        Infragistics.Win.Misc.UltraLabel _UltraLabel28;
        Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _UltraCurrencyEditor1;
        Infragistics.Win.Misc.UltraLabel _UltraLabel29;
        Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _UltraCurrencyEditor2;
        Infragistics.Win.Misc.UltraButton _UltraButton6;
        Infragistics.Win.Misc.UltraLabel _UltraLabel30;

        Infragistics.Win.Misc.UltraLabel _UltraLabel31;
        Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _UltraCurrencyEditor3;

        Infragistics.Win.Misc.UltraLabel _UltraLabel32;
        Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _UltraCurrencyEditor4;

        Infragistics.Win.Misc.UltraLabel _UltraLabel33;
        Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _UltraCurrencyEditor5;
        Infragistics.Win.Misc.UltraLabel _UltraLabel34;
        /// <summary>
        /// UltraMaskedEdit fields hold masked-input editors; the mask itself is configured wherever
        /// the control is built.
        /// </summary>
        Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _UltraMaskedEdit1;

        Infragistics.Win.Misc.UltraLabel _UltraLabel35;
        Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _UltraMaskedEdit2;
        Infragistics.Win.Misc.UltraLabel _UltraLabel36;
        Infragistics.Win.UltraWinEditors.UltraComboEditor _UltraComboEditor1;

        Infragistics.Win.Misc.UltraLabel _UltraLabel37;
        Infragistics.Win.UltraWinEditors.UltraTextEditor _UltraTextEditor1;
        Infragistics.Win.Misc.UltraLabel _UltraLabel38;

        Infragistics.Win.UltraWinEditors.UltraTextEditor _UltraTextEditor2;
        Infragistics.Win.Misc.UltraLabel _UltraLabel39;

        /// <summary>
        /// Panel4 is a standard WinForms Panel, while _Panel3 is an Infragistics UltraPanel despite
        /// the matching naming.
        /// </summary>
        System.Windows.Forms.Panel _Panel4;

        Infragistics.Win.Misc.UltraPanel _Panel3;

        /// <summary>
        /// In an UltraTabControl, the shared-controls page holds controls shown on every tab, and
        /// each UltraTabPageControl holds one tab's own controls.
        /// </summary>
        Infragistics.Win.UltraWinTabControl.UltraTabControl _UltraTabControl1;

        Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage1;

        Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl1;

        Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl2;

        Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl3;
        /// <summary>
        /// Weight editors are numeric editors, separate from the currency editors used for amounts.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtTotalWeight;
        Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtWeight;

        /// <summary>
        /// Grid field, null until assigned; it is distinct from LineItemList, which is a
        /// GridTemplate.
        /// </summary>
        Infragistics.Win.UltraWinGrid.UltraGrid _LineItemGrid;

        /// <summary>
        /// Second tab control with its own shared page; the _UT fields that follow, plus
        /// _UTDeliverTo further down, are its per-tab pages.
        /// </summary>
        Infragistics.Win.UltraWinTabControl.UltraTabControl _UltraTabControl2;

        Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage2;

        Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UTPBilTo;

        Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UTShipTo;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UTEndUser;
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        bool useSif;
        /// <summary>
        /// Combo editors here are bare fields, so no events are wired by assignment, unlike
        /// cboOrderType.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor _cboChosenQuote;
        Infragistics.Win.Misc.UltraLabel _UltraLabel40;
        Infragistics.Win.UltraWinEditors.UltraComboEditor _cboMoveToOrder;
        Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkRequiresInstallation;

        /// <summary>
        /// The panels below are bare WinForms Panel fields used to group and lay out child
        /// controls.
        /// </summary>
        System.Windows.Forms.Panel _pnlHost;

        System.Windows.Forms.Panel _pnlOrderItems;

        System.Windows.Forms.Panel _pnlTabControl;

        System.Windows.Forms.Panel _pnlButtons;

        System.Windows.Forms.Panel _pnlOrderListing;

        System.Windows.Forms.Panel _pnlTop;

        /// <summary>
        /// Private decimal that starts at 0m. Any arithmetic using it before assignment yields zero
        /// tax.
        /// </summary>
        decimal TaxRate;
        /// <summary>
        /// Combo editors for the part number and account, bare fields with no accessor or event
        /// wiring.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor _glPartNumber;
        Infragistics.Win.UltraWinEditors.UltraComboEditor _glAccount;
        Infragistics.Win.Misc.UltraButton _btnDuplicate;

        /// <summary>
        /// Second UltraGrid reference, independent of _LineItemGrid.
        /// </summary>
        Infragistics.Win.UltraWinGrid.UltraGrid _OrderListingGrid;
        /// <summary>
        /// The UltraToolbarsManager docks its toolbars into the four dock-area fields below, one
        /// for each edge of the control.
        /// </summary>
        Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
        Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __OrderEntry_Toolbars_Dock_Area_Left;
        Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __OrderEntry_Toolbars_Dock_Area_Right;
        Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __OrderEntry_Toolbars_Dock_Area_Bottom;
        Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __OrderEntry_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Check editor field, null until assigned.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkPortfolioItem;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UTDeliverTo;
        /// <summary>
        /// Public decimals that any caller can write directly; both start at 0m.
        /// </summary>
        public decimal GST;
        public decimal PST;
        /// <summary>
        /// The field name is spelled _cboOrderStaus, and references must use that exact spelling.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor _cboOrderStaus;
        Infragistics.Win.Misc.UltraLabel _UltraLabel41;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtExpectedComplete;
        Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProductType;
        Infragistics.Win.Misc.UltraLabel _lblProductType;
        Infragistics.Win.UltraWinEditors.UltraComboEditor _cboVendor;
        Infragistics.Win.Misc.UltraLabel _UltraLabel43;
        /// <summary>
        /// Combo editor and label, both bare fields.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPhase;
        Infragistics.Win.Misc.UltraLabel _UltraLabel42;
        Infragistics.Win.Misc.UltraButton _btnAddDeposit;
        Infragistics.Win.Misc.UltraButton _UltraButton7;
        /// <summary>
        /// UltraSplitter fields let the user resize the controls docked on either side of each
        /// splitter.
        /// </summary>
        Infragistics.Win.Misc.UltraSplitter _UltraSplitter2;
        Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
        Infragistics.Win.Misc.UltraLabel _UltraLabel45;
        Infragistics.Win.Misc.UltraLabel _lblRequiresInstallation;
        /// <summary>
        /// DevExpress FlyoutPanelControl that slides a panel over its owner. Here it is paired with
        /// the layout control and saved label declared below.
        /// </summary>
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        /// <summary>
        /// In DevExpress, a LayoutControl arranges its child controls through a tree of groups and
        /// items; Root is the top group, and layoutcontrolSave is the item that hosts one control
        /// within it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// DevExpress label held as a private field; its text is set where the flyout is
        /// configured.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblSaved;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutcontrolSave;

        /// <summary>
        /// Private Infragistics label and button, the last controls in the class; both are null
        /// until assigned and have no accessor.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblAutomations;
        private Infragistics.Win.Misc.UltraButton btnBetaOE;
    }
}
