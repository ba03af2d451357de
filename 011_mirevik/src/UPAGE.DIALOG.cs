/*
 * Holds the page setup form's child controls as private fields behind internal virtual properties:
 * header and footer text editors, toolbar buttons, tab pages, check and combo editors, print
 * buttons, a font dialog and a printer settings control. For controls whose events the form
 * listens to, each setter removes the form's handler from the previous control, stores the new one
 * and then adds the handler to it. Reassigning a control therefore moves its event wiring with it.
 * Every getter and setter is marked Synchronized, so calls on one form instance are serialized
 * against each other. The remaining setters only store the reference.
 */
#region Using Directives

using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;

#endregion

namespace mirevik
{
    public partial class UltraPageSetup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Backing field for the checkbox, read and written only through the chkCalDetailsBreakMode
        /// property below, so its CheckedChanged subscription always follows whichever instance is
        /// current.
        /// </summary>
        private UltraCheckEditor _chkCalDetailsBreakMode;
        /// <summary>
        /// Internal virtual, so other code in the assembly can swap the control and a derived form
        /// can override the accessors; an override that bypasses this setter also bypasses the
        /// handler wiring.
        /// </summary>
        internal virtual UltraCheckEditor chkCalDetailsBreakMode
        {
            // Synchronized on an instance accessor takes a lock on the form instance itself for
            // the whole call. This getter therefore waits while any other Synchronized member of
            // the same form is running, including every setter in this class.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkCalDetailsBreakMode;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The null check covers the first assignment, when the field is still null and
                // there is no previous control to detach from.
                if (_chkCalDetailsBreakMode != null)
                {
                    // Detaching has to come before the field is overwritten. Once the new value is
                    // stored, nothing here refers to the old checkbox, and it would keep calling
                    // chkCalDetailsBreakMode_CheckedChanged on this form.
                    _chkCalDetailsBreakMode.CheckedChanged -= chkCalDetailsBreakMode_CheckedChanged;
                }

                // Assigning null is allowed: the old control has been detached above, and the
                // check below skips the wiring, leaving the property with no control and no
                // subscription.
                _chkCalDetailsBreakMode = value;
                // Example: assigning the same checkbox twice removes the handler in the first
                // block and adds it back here. The control ends with one subscription, not two, so
                // the handler runs once per change.
                if (_chkCalDetailsBreakMode != null)
                {
                    _chkCalDetailsBreakMode.CheckedChanged += chkCalDetailsBreakMode_CheckedChanged;
                }
            }
        }

        /// <summary>
        /// Combo editor paired with the checkbox above; its setter keeps the same detach, store,
        /// attach order but wires ValueChanged to cboCalDetailsBreakMode_ValueChanged.
        /// </summary>
        private UltraComboEditor _cboCalDetailsBreakMode;

        internal virtual UltraComboEditor cboCalDetailsBreakMode
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboCalDetailsBreakMode;
            }
            // Same lock as every other accessor here, so a read of cboCalDetailsBreakMode from
            // another thread cannot observe the field between the detach and the attach below.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboCalDetailsBreakMode != null)
                {
                    _cboCalDetailsBreakMode.ValueChanged -= cboCalDetailsBreakMode_ValueChanged;
                }

                _cboCalDetailsBreakMode = value;
                if (_cboCalDetailsBreakMode != null)
                {
                    _cboCalDetailsBreakMode.ValueChanged += cboCalDetailsBreakMode_ValueChanged;
                }
            }
        }

        /// <summary>
        /// From here, the tab page and group box properties only store the reference. No events are
        /// attached, so replacing them changes nothing but the field.
        /// </summary>
        private UltraTabPageControl _tabPageFormatMemo;

        internal virtual UltraTabPageControl tabPageFormatMemo
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _tabPageFormatMemo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabPageFormatMemo = value;
            }
        }

        private UltraGroupBox _grpMemoOptions;

        internal virtual UltraGroupBox grpMemoOptions
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _grpMemoOptions;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _grpMemoOptions = value;
            }
        }

        /// <summary>
        /// Memo-format checkbox, wired like chkCalDetailsBreakMode but to
        /// chkMemoStartEachItemOnNewPage_CheckedChanged.
        /// </summary>
        private UltraCheckEditor _chkMemoStartEachItemOnNewPage;

        internal virtual UltraCheckEditor chkMemoStartEachItemOnNewPage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkMemoStartEachItemOnNewPage;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // On replacement, only the form's handler is taken off the previous checkbox; the
                // control itself is not disposed or removed from its parent here.
                if (_chkMemoStartEachItemOnNewPage != null)
                {
                    _chkMemoStartEachItemOnNewPage.CheckedChanged -= chkMemoStartEachItemOnNewPage_CheckedChanged;
                }

                _chkMemoStartEachItemOnNewPage = value;
                if (_chkMemoStartEachItemOnNewPage != null)
                {
                    _chkMemoStartEachItemOnNewPage.CheckedChanged += chkMemoStartEachItemOnNewPage_CheckedChanged;
                }
            }
        }

        private UltraTabPageControl _tabPagePaper;

        internal virtual UltraTabPageControl tabPagePaper
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _tabPagePaper;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabPagePaper = value;
            }
        }

        private UltraTabPageControl _tabPageHeaderFooter;

        internal virtual UltraTabPageControl tabPageHeaderFooter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _tabPageHeaderFooter;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabPageHeaderFooter = value;
            }
        }

        /// <summary>
        /// Panel holding the toolbar buttons below; its setter stores the reference and attaches
        /// nothing.
        /// </summary>
        private Panel _pnlToolbar;

        internal virtual Panel pnlToolbar
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlToolbar;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlToolbar = value;
            }
        }

        /// <summary>
        /// The four toolbar buttons (user name, page number, time, date) all send Click to the
        /// single OnToolbarButtonClick handler. The sender argument is therefore the only thing
        /// that tells that handler which button was pressed.
        /// </summary>
        private UltraButton _btnToolbarUserName;

        internal virtual UltraButton btnToolbarUserName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnToolbarUserName;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnToolbarUserName != null)
                {
                    // This removes only this button's subscription. The other three toolbar
                    // buttons keep theirs, because each removal targets one event on one control,
                    // even though the handler is shared.
                    _btnToolbarUserName.Click -= OnToolbarButtonClick;
                }

                _btnToolbarUserName = value;
                if (_btnToolbarUserName != null)
                {
                    _btnToolbarUserName.Click += OnToolbarButtonClick;
                }
            }
        }

        private UltraButton _btnToolbarPageNumber;

        internal virtual UltraButton btnToolbarPageNumber
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnToolbarPageNumber;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnToolbarPageNumber != null)
                {
                    _btnToolbarPageNumber.Click -= OnToolbarButtonClick;
                }

                // Example: if btnToolbarPageNumber is given the control already held by
                // btnToolbarDate, that control gets a second OnToolbarButtonClick subscription and
                // raises it twice per click, since each property wires its own field
                // independently.
                _btnToolbarPageNumber = value;
                if (_btnToolbarPageNumber != null)
                {
                    _btnToolbarPageNumber.Click += OnToolbarButtonClick;
                }
            }
        }

        private UltraButton _btnToolbarTime;

        internal virtual UltraButton btnToolbarTime
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnToolbarTime;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnToolbarTime != null)
                {
                    _btnToolbarTime.Click -= OnToolbarButtonClick;
                }

                _btnToolbarTime = value;
                if (_btnToolbarTime != null)
                {
                    _btnToolbarTime.Click += OnToolbarButtonClick;
                }
            }
        }

        private UltraButton _btnToolbarDate;

        internal virtual UltraButton btnToolbarDate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnToolbarDate;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnToolbarDate != null)
                {
                    _btnToolbarDate.Click -= OnToolbarButtonClick;
                }

                _btnToolbarDate = value;
                if (_btnToolbarDate != null)
                {
                    _btnToolbarDate.Click += OnToolbarButtonClick;
                }
            }
        }

        /// <summary>
        /// Checkbox whose CheckedChanged goes to chkReverseOnEvenPages_CheckedChanged, using the
        /// same replace-and-rewire pattern as the other checkboxes.
        /// </summary>
        private UltraCheckEditor _chkReverseOnEvenPages;

        internal virtual UltraCheckEditor chkReverseOnEvenPages
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkReverseOnEvenPages;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkReverseOnEvenPages != null)
                {
                    _chkReverseOnEvenPages.CheckedChanged -= chkReverseOnEvenPages_CheckedChanged;
                }

                _chkReverseOnEvenPages = value;
                if (_chkReverseOnEvenPages != null)
                {
                    _chkReverseOnEvenPages.CheckedChanged += chkReverseOnEvenPages_CheckedChanged;
                }
            }
        }

        /// <summary>
        /// Caption label for the header row; it stores the reference only.
        /// </summary>
        private UltraLabel _lblHeader;

        internal virtual UltraLabel lblHeader
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblHeader;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblHeader = value;
            }
        }

        /// <summary>
        /// The six header and footer text editors (left, middle and right for each) share
        /// OnHeaderFooterTextBoxEnter and OnHeaderFooterTextBoxLeave, while each has its own
        /// ValueChanged handler.
        /// </summary>
        private UltraTextEditor _txtHeaderLeft;

        internal virtual UltraTextEditor txtHeaderLeft
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtHeaderLeft;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // All three subscriptions come off together and go back on together. Example:
                // replacing editor A with editor B leaves A with none of the three handlers and B
                // with all three.
                if (_txtHeaderLeft != null)
                {
                    _txtHeaderLeft.Enter -= OnHeaderFooterTextBoxEnter;
                    _txtHeaderLeft.Leave -= OnHeaderFooterTextBoxLeave;
                    _txtHeaderLeft.ValueChanged -= txtHeaderLeft_ValueChanged;
                }

                _txtHeaderLeft = value;
                if (_txtHeaderLeft != null)
                {
                    // The three additions target three different events, so their order does not
                    // affect one another.
                    _txtHeaderLeft.Enter += OnHeaderFooterTextBoxEnter;
                    _txtHeaderLeft.Leave += OnHeaderFooterTextBoxLeave;
                    _txtHeaderLeft.ValueChanged += txtHeaderLeft_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Header font button: this setter only stores the reference, and no Click handler is
        /// attached through this property.
        /// </summary>
        private UltraButton _btnHeaderFont;

        internal virtual UltraButton btnHeaderFont
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnHeaderFont;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnHeaderFont = value;
            }
        }

        /// <summary>
        /// Text editor beside the font button; it stores the reference only, with no events wired
        /// through this property.
        /// </summary>
        private UltraTextEditor _txtHeaderFont;

        internal virtual UltraTextEditor txtHeaderFont
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtHeaderFont;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtHeaderFont = value;
            }
        }

        /// <summary>
        /// Middle header editor, wired like txtHeaderLeft with txtHeaderMiddle_ValueChanged as its
        /// own change handler.
        /// </summary>
        private UltraTextEditor _txtHeaderMiddle;

        internal virtual UltraTextEditor txtHeaderMiddle
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtHeaderMiddle;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtHeaderMiddle != null)
                {
                    _txtHeaderMiddle.Enter -= OnHeaderFooterTextBoxEnter;
                    _txtHeaderMiddle.Leave -= OnHeaderFooterTextBoxLeave;
                    _txtHeaderMiddle.ValueChanged -= txtHeaderMiddle_ValueChanged;
                }

                _txtHeaderMiddle = value;
                if (_txtHeaderMiddle != null)
                {
                    _txtHeaderMiddle.Enter += OnHeaderFooterTextBoxEnter;
                    _txtHeaderMiddle.Leave += OnHeaderFooterTextBoxLeave;
                    _txtHeaderMiddle.ValueChanged += txtHeaderMiddle_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Right header editor, wired the same way with txtHeaderRight_ValueChanged.
        /// </summary>
        private UltraTextEditor _txtHeaderRight;

        internal virtual UltraTextEditor txtHeaderRight
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtHeaderRight;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtHeaderRight != null)
                {
                    // Enter and Leave are shared with five other editors, so removing them here
                    // affects only this control's events, not the shared handler methods.
                    _txtHeaderRight.Enter -= OnHeaderFooterTextBoxEnter;
                    _txtHeaderRight.Leave -= OnHeaderFooterTextBoxLeave;
                    _txtHeaderRight.ValueChanged -= txtHeaderRight_ValueChanged;
                }

                _txtHeaderRight = value;
                if (_txtHeaderRight != null)
                {
                    _txtHeaderRight.Enter += OnHeaderFooterTextBoxEnter;
                    _txtHeaderRight.Leave += OnHeaderFooterTextBoxLeave;
                    _txtHeaderRight.ValueChanged += txtHeaderRight_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Right footer editor; it follows the header editors' pattern with
        /// txtFooterRight_ValueChanged.
        /// </summary>
        private UltraTextEditor _txtFooterRight;

        internal virtual UltraTextEditor txtFooterRight
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtFooterRight;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtFooterRight != null)
                {
                    _txtFooterRight.Enter -= OnHeaderFooterTextBoxEnter;
                    _txtFooterRight.Leave -= OnHeaderFooterTextBoxLeave;
                    _txtFooterRight.ValueChanged -= txtFooterRight_ValueChanged;
                }

                _txtFooterRight = value;
                if (_txtFooterRight != null)
                {
                    _txtFooterRight.Enter += OnHeaderFooterTextBoxEnter;
                    _txtFooterRight.Leave += OnHeaderFooterTextBoxLeave;
                    _txtFooterRight.ValueChanged += txtFooterRight_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Caption label for the footer row; it stores the reference only.
        /// </summary>
        private UltraLabel _lblFooter;

        internal virtual UltraLabel lblFooter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblFooter;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFooter = value;
            }
        }

        /// <summary>
        /// Footer counterpart of txtHeaderFont; it stores the reference only.
        /// </summary>
        private UltraTextEditor _txtFooterFont;

        internal virtual UltraTextEditor txtFooterFont
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtFooterFont;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtFooterFont = value;
            }
        }

        /// <summary>
        /// Middle footer editor, wired to the shared Enter and Leave handlers and to
        /// txtFooterMiddle_ValueChanged.
        /// </summary>
        private UltraTextEditor _txtFooterMiddle;

        internal virtual UltraTextEditor txtFooterMiddle
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtFooterMiddle;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtFooterMiddle != null)
                {
                    _txtFooterMiddle.Enter -= OnHeaderFooterTextBoxEnter;
                    _txtFooterMiddle.Leave -= OnHeaderFooterTextBoxLeave;
                    _txtFooterMiddle.ValueChanged -= txtFooterMiddle_ValueChanged;
                }

                _txtFooterMiddle = value;
                if (_txtFooterMiddle != null)
                {
                    _txtFooterMiddle.Enter += OnHeaderFooterTextBoxEnter;
                    _txtFooterMiddle.Leave += OnHeaderFooterTextBoxLeave;
                    _txtFooterMiddle.ValueChanged += txtFooterMiddle_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Left footer editor, wired to the shared Enter and Leave handlers and to
        /// txtFooterLeft_ValueChanged.
        /// </summary>
        private UltraTextEditor _txtFooterLeft;

        internal virtual UltraTextEditor txtFooterLeft
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtFooterLeft;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtFooterLeft != null)
                {
                    _txtFooterLeft.Enter -= OnHeaderFooterTextBoxEnter;
                    _txtFooterLeft.Leave -= OnHeaderFooterTextBoxLeave;
                    _txtFooterLeft.ValueChanged -= txtFooterLeft_ValueChanged;
                }

                _txtFooterLeft = value;
                if (_txtFooterLeft != null)
                {
                    // Same wiring order as the other five editors, so all six behave the same on
                    // focus changes, each reporting its own value changes.
                    _txtFooterLeft.Enter += OnHeaderFooterTextBoxEnter;
                    _txtFooterLeft.Leave += OnHeaderFooterTextBoxLeave;
                    _txtFooterLeft.ValueChanged += txtFooterLeft_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Footer font button: like btnHeaderFont, no Click handler is attached through this
        /// setter.
        /// </summary>
        private UltraButton _btnFooterFont;

        internal virtual UltraButton btnFooterFont
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnFooterFont;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnFooterFont = value;
            }
        }

        /// <summary>
        /// Top panel of the form; its setter stores the reference and attaches nothing.
        /// </summary>
        private Panel _pnlTop;

        internal virtual Panel pnlTop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlTop;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlTop = value;
            }
        }

        /// <summary>
        /// Style name combo. Unlike cboCalDetailsBreakMode, no ValueChanged handler is attached
        /// through this setter.
        /// </summary>
        private UltraComboEditor _cboStyleName;

        internal virtual UltraComboEditor cboStyleName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboStyleName;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboStyleName = value;
            }
        }

        private UltraLabel _lblStyleName;

        internal virtual UltraLabel lblStyleName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblStyleName;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblStyleName = value;
            }
        }

        /// <summary>
        /// The font dialog is held as a property like the controls; its setter does no event
        /// wiring.
        /// </summary>
        private FontDialog _fontDialog1;

        internal virtual FontDialog fontDialog1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _fontDialog1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _fontDialog1 = value;
            }
        }

        /// <summary>
        /// Bottom panel of the form; it stores the reference only.
        /// </summary>
        private Panel _pnlBottom;

        internal virtual Panel pnlBottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlBottom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlBottom = value;
            }
        }

        /// <summary>
        /// Print button, wired to btnPrint_Click through the same detach, store, attach setter.
        /// </summary>
        private UltraButton _btnPrint;

        internal virtual UltraButton btnPrint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnPrint;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnPrint != null)
                {
                    // Detaching first means a print button replaced at run time no longer starts
                    // btnPrint_Click when clicked.
                    _btnPrint.Click -= btnPrint_Click;
                }

                _btnPrint = value;
                if (_btnPrint != null)
                {
                    _btnPrint.Click += btnPrint_Click;
                }
            }
        }

        /// <summary>
        /// Print preview button, wired to its own btnPrintPreview_Click handler in the same way.
        /// </summary>
        private UltraButton _btnPrintPreview;

        internal virtual UltraButton btnPrintPreview
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnPrintPreview;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnPrintPreview != null)
                {
                    _btnPrintPreview.Click -= btnPrintPreview_Click;
                }

                _btnPrintPreview = value;
                if (_btnPrintPreview != null)
                {
                    _btnPrintPreview.Click += btnPrintPreview_Click;
                }
            }
        }

        /// <summary>
        /// Cancel button: it stores the reference only, with no Click handler attached here.
        /// </summary>
        private UltraButton _btnCancel;

        internal virtual UltraButton btnCancel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnCancel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnCancel = value;
            }
        }

        /// <summary>
        /// OK button: it stores the reference only, with no Click handler attached here.
        /// </summary>
        private UltraButton _btnOk;

        internal virtual UltraButton btnOk
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnOk;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnOk = value;
            }
        }

        /// <summary>
        /// Printer settings control; the property keeps the field's capitalisation, and the setter
        /// only stores the reference.
        /// </summary>
        private PrinterSettingsControl _PrinterSettingsControl1;

        internal virtual PrinterSettingsControl PrinterSettingsControl1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PrinterSettingsControl1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Like every setter in this class, this runs under the form-instance lock, so it
                // cannot interleave with another Synchronized accessor on the same form.
                _PrinterSettingsControl1 = value;
            }
        }
    }
}
