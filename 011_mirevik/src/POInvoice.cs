/*
 * Declares the controls and instance state of the POInvoice WinForms user control, built from
 * Infragistics editors, combo boxes, buttons, grids, a group box and a tab control. Each control
 * in the first block sits in a private field behind an internal virtual property whose getter and
 * setter are both marked Synchronized. For nine of those properties the setter also moves one or
 * two event handlers from the old control to the new one, so the handlers stay on whichever
 * control the field currently holds. The later fields hold amounts, counts, flags, IDs, GST and
 * PST values and references to related windows as plain instance state.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;


namespace mirevik
{
	public partial class POInvoice : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Plain wrapper over _Panel1: the getter returns the field and the setter only stores the
		/// new reference, with no events to move.
		/// </summary>
		internal virtual System.Windows.Forms.Panel Panel1
		{
			// On an instance accessor, MethodImplOptions.Synchronized locks this control object
			// for the whole call. This getter, its setter and every other accessor in this file
			// marked the same way therefore run one at a time per POInvoice instance.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Panel1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboClass
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboClass;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cboClass = value;
			}
		}
		/// <summary>
		/// The setter keeps glDelete_Click attached to whichever button _glDelete holds. It
		/// unsubscribes from the old button, stores the new one, then subscribes to it.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton glDelete
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _glDelete;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// This check covers the first assignment, when _glDelete is still null; applying
				// -= to a null reference would throw NullReferenceException.
				if (_glDelete != null)
				{
					// Unsubscribing has to happen before the field is overwritten. Once the old
					// reference is gone, the old button could no longer be detached and would
					// still call glDelete_Click on every Click.
					_glDelete.Click -= glDelete_Click;
				}
				_glDelete = value;
				// Assigning null leaves no button subscribed. Assigning the same button again runs
				// -= and then +=, so the button ends with one subscription, not two.
				if (_glDelete != null)
				{
					_glDelete.Click += glDelete_Click;
				}
			}
		}
		/// <summary>
		/// Same move-the-handler pattern as glDelete, wiring Click to glApply_Click; the two
		/// buttons never share a handler.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton glApply
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _glApply;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_glApply != null)
				{
					_glApply.Click -= glApply_Click;
				}
				_glApply = value;
				if (_glApply != null)
				{
					_glApply.Click += glApply_Click;
				}
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel15
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel15;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel15 = value;
			}
		}
		/// <summary>
		/// Only KeyDown is moved here, so glAmount_KeyDown sees key presses in the amount editor.
		/// Value changes made without the keyboard raise no handler from this setter.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _glAmount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Skipped when _glAmount is null, for the same reason as in the button setters
				// above.
				if (_glAmount != null)
				{
					_glAmount.KeyDown -= glAmount_KeyDown;
				}
				_glAmount = value;
				if (_glAmount != null)
				{
					_glAmount.KeyDown += glAmount_KeyDown;
				}
			}
		}
		/// <summary>
		/// Plain wrapper: assigning a new combo moves no handlers, so nothing here reacts to its
		/// selection changes.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboClassList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboClassList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cboClassList = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel14
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel14;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel14 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor glAccount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _glAccount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_glAccount = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel13;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel13 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel12;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel12 = value;
			}
		}
		/// <summary>
		/// Plain wrapper around the total-amount currency editor, with no handlers attached by the
		/// setter.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glTotalAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _glTotalAmount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_glTotalAmount = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel11
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel11;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel11 = value;
			}
		}
		/// <summary>
		/// Plain wrapper around the applied-amount editor; like glTotalAmount, replacing it moves
		/// no event handlers.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAppliedAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _glAppliedAmount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_glAppliedAmount = value;
			}
		}
		/// <summary>
		/// The setter wires CheckedChanged to the method named CheckBoxEx1_CheckedChanged_1, suffix
		/// included. Renaming that method means changing both lines below.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _CheckBoxEx1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_CheckBoxEx1 != null)
				{
					_CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged_1;
				}
				_CheckBoxEx1 = value;
				if (_CheckBoxEx1 != null)
				{
					_CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged_1;
				}
			}
		}
		/// <summary>
		/// Moves CheckedChanged to chkQB_CheckedChanged on each assignment, using the same
		/// detach-store-attach order as the buttons.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkQB
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkQB;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_chkQB != null)
				{
					_chkQB.CheckedChanged -= chkQB_CheckedChanged;
				}
				_chkQB = value;
				if (_chkQB != null)
				{
					_chkQB.CheckedChanged += chkQB_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.Panel Panel2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Panel2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Panel2 = value;
			}
		}
		internal virtual System.Windows.Forms.Panel pnlRemitTo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _pnlRemitTo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlRemitTo = value;
			}
		}
		/// <summary>
		/// Plain wrapper around a text editor. Note the capital B in AxAeEntryBox1; C# is
		/// case-sensitive, and the next date editor is spelled AxAeEntrybox2.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox1 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel1 = value;
			}
		}
		/// <summary>
		/// Only this date editor's setter moves a handler: Leave goes to AxAeEntrybox2_Leave, so
		/// that code runs when focus leaves the editor, not as the value changes.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntrybox2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_AxAeEntrybox2 != null)
				{
					// Detaches from the old editor first, so a replaced editor losing focus no
					// longer calls AxAeEntrybox2_Leave.
					_AxAeEntrybox2.Leave -= AxAeEntrybox2_Leave;
				}
				_AxAeEntrybox2 = value;
				if (_AxAeEntrybox2 != null)
				{
					_AxAeEntrybox2.Leave += AxAeEntrybox2_Leave;
				}
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel4 = value;
			}
		}
		/// <summary>
		/// Same editor type as AxAeEntrybox2, but its setter attaches no Leave handler.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntrybox6;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntrybox6 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel2 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel8;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel8 = value;
			}
		}
		/// <summary>
		/// This setter moves two handlers, Enter and EditorButtonClick, so focusing the editor and
		/// clicking one of its editor buttons each reach their own method.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox4
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_AxAeEntryBox4 != null)
				{
					// Both subscriptions are removed together before the field changes, so the old
					// editor keeps neither one.
					_AxAeEntryBox4.Enter -= AxAeEntryBox4_Enter;
					_AxAeEntryBox4.EditorButtonClick -= AxAeEntryBox4_EditorButtonClick;
				}
				_AxAeEntryBox4 = value;
				if (_AxAeEntryBox4 != null)
				{
					// Both are added together, so a non-null editor never ends up with only one of
					// the two handlers attached.
					_AxAeEntryBox4.Enter += AxAeEntryBox4_Enter;
					_AxAeEntryBox4.EditorButtonClick += AxAeEntryBox4_EditorButtonClick;
				}
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel7;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel7 = value;
			}
		}
		/// <summary>
		/// Moves Enter and ValueChanged together. AxAeEntryBox3_ValueChanged follows changes to
		/// this currency value, unlike AxAeEntryBox4, which listens for EditorButtonClick instead.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_AxAeEntryBox3 != null)
				{
					_AxAeEntryBox3.Enter -= AxAeEntryBox3_Enter;
					// Removed in the same order as added below; the order of these two lines has
					// no effect on the result.
					_AxAeEntryBox3.ValueChanged -= AxAeEntryBox3_ValueChanged;
				}
				_AxAeEntryBox3 = value;
				if (_AxAeEntryBox3 != null)
				{
					_AxAeEntryBox3.Enter += AxAeEntryBox3_Enter;
					_AxAeEntryBox3.ValueChanged += AxAeEntryBox3_ValueChanged;
				}
			}
		}
		/// <summary>
		/// Plain wrapper around a date editor whose setter attaches no handlers.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtPaidOn
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _txtPaidOn;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_txtPaidOn = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel3 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel5;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel5 = value;
			}
		}
		/// <summary>
		/// Plain wrapper; UltraCurrencyEditor1 and UltraCurrencyEditor2 below have no handlers
		/// moved by their setters.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UltraCurrencyEditor1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraCurrencyEditor1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraCurrencyEditor1 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel6;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel6 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UltraCurrencyEditor2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraCurrencyEditor2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraCurrencyEditor2 = value;
			}
		}
		/// <summary>
		/// Click goes to Button1_Click. A null assignment removes the subscription and attaches
		/// nothing in its place.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton Button1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Button1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_Button1 != null)
				{
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}
		/// <summary>
		/// Plain wrapper around the account combo; selecting in it raises nothing that this setter
		/// wires.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboAccount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboAccount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cboAccount = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel10;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel10 = value;
			}
		}
		/// <summary>
		/// Plain wrapper around the remaining-amount currency editor.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curRemainingAmt
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _curRemainingAmt;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_curRemainingAmt = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel9;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel9 = value;
			}
		}
		/// <summary>
		/// Plain wrapper around the acknowledgement-amount currency editor.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curAckAmt
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _curAckAmt;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_curAckAmt = value;
			}
		}
		/// <summary>
		/// Plain wrapper around a group box container.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraGroupBox1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraGroupBox1 = value;
			}
		}
		/// <summary>
		/// Plain wrapper around the panel named pnlAckGrid.
		/// </summary>
		internal virtual System.Windows.Forms.Panel pnlAckGrid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _pnlAckGrid;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlAckGrid = value;
			}
		}
		/// <summary>
		/// Plain wrapper around the tab control; tab changes raise nothing wired by this setter.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabControl1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabControl1 = value;
			}
		}
		/// <summary>
		/// Wrapper for the tab control's shared-controls page; the setter only stores the
		/// reference.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabSharedControlsPage1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabSharedControlsPage1 = value;
			}
		}
		/// <summary>
		/// Wrappers for the two tab page controls; each setter only stores the reference.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl1 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl2 = value;
			}
		}

		/// <summary>
		/// Public field, not a Synchronized property, so reads and writes of RemitLabel take no
		/// lock on this control.
		/// </summary>
		public DropCompanyLabel RemitLabel;
		/// <summary>
		/// Public ints that other code can set directly; nothing here checks their values.
		/// </summary>
		public int projid;
		public int STID;
        /// <summary>
        /// Private ID and number fields; HMIIDNum is a string, unlike the int IDs beside it.
        /// </summary>
        private int ProjectOrderID;
        private int CorpDivID;
        private string HMIIDNum;
        /// <summary>
        /// Held as decimal, while TotalPOAmount, totalAlreadyInvoiced and billRemainder are double.
        /// C# has no implicit conversion between decimal and double, so arithmetic mixing them
        /// needs an explicit cast.
        /// </summary>
        private decimal appliedAmount;
        /// <summary>
        /// Standard WinForms IContainer field for components owned by this control.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Public references to other windows. They start null until some code assigns them, so
		/// callers must check for null before use.
		/// </summary>
		public STPOShip frmSTPOShip;
		public POShip2 frmPOShipTo;
		// The inventory PO window that opened this invoice (InvPO sets it when it opens one).
		public InvPO frmInvPO;
		/// <summary>
		/// Public and separate from the private CorpDivID above. Setting one does not change the
		/// other.
		/// </summary>
		public int CorporateDivisionID; 

		/// <summary>
		/// Each GridTemplate field is declared next to an UltraGrid field: AppliedAcksCTl with
		/// _AppliedAcksGrid, POItemListCTL with _POItemsGrid, aList with _aListGrid.
		/// </summary>
		private GridTemplate AppliedAcksCTl;
		private UltraGrid _AppliedAcksGrid;
		/// <summary>
		/// Doubles start at 0.0 until assigned. They are binary floating point, so sums of currency
		/// values can carry small rounding differences.
		/// </summary>
		private double TotalPOAmount;
		private double totalAlreadyInvoiced;
		private double autoQtyBalance;
		/// <summary>
		/// Declared short; values above 32767 cannot be stored here.
		/// </summary>
		private short AckCount;
		/// <summary>
		/// DataTable field; it stays null until some code assigns it.
		/// </summary>
		private DataTable GLList;
		/// <summary>
		/// VendorID defaults to 0 until set.
		/// </summary>
		private int VendorID;
		/// <summary>
		/// Typed as object, so code reading these account defaults must cast or convert them before
		/// use as numbers or strings.
		/// </summary>
		private object DefaultAPAccount;
		private object DefaultWIPAccount;
		/// <summary>
		/// Short fields rather than bool, so they can hold values other than 0 and 1.
		/// </summary>
		private short UseWIP;
		private short UseAcks;
		private GridTemplate POItemListCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid _POItemsGrid;
		private GridTemplate aList;
		private UltraGrid _aListGrid;
		/// <summary>
		/// Int that defaults to 0 until assigned.
		/// </summary>
		private int holdClass;
		/// <summary>
		/// Bool flag that starts false.
		/// </summary>
		private bool ImWorkingOnIt;
		/// <summary>
		/// Public double; unlike the decimal GST and PST fields below, it is set and read without
		/// conversion by double arithmetic.
		/// </summary>
		public double Tax;
		public int CompanyID;
		/// <summary>
		/// String that starts null, not empty, until assigned.
		/// </summary>
		private string CurrentPONum;
		/// <summary>
		/// Two separate bools; nothing here stops both from being true at once.
		/// </summary>
		private bool DepositWillUseAcks;
		private bool DepositWillUsePOs;
		/// <summary>
		/// Short like AckCount, and kept as a separate field from it.
		/// </summary>
		private short NumAcknowledgments;
		/// <summary>
		/// Bool that starts false, with billRemainder starting at 0.0.
		/// </summary>
		private bool QtyCalc;
		private double billRemainder;



        /// <summary>
        /// Backing fields for the wrapper properties above; writing these directly skips both the
        /// lock and the handler moves done by the setters.
        /// </summary>
        private System.Windows.Forms.Panel _Panel1;
        /// <summary>
        /// Infragistics splitter field; it has no Synchronized wrapper of its own.
        /// </summary>
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboClass;
        private Infragistics.Win.Misc.UltraButton _glDelete;
        private Infragistics.Win.Misc.UltraButton _glApply;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _glAmount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboClassList;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _glAccount;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _glTotalAmount;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _glAppliedAmount;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkQB;
        private System.Windows.Forms.Panel _Panel2;
        private System.Windows.Forms.Panel _pnlRemitTo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox2;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox6;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox4;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtPaidOn;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _UltraCurrencyEditor1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _UltraCurrencyEditor2;
        private Infragistics.Win.Misc.UltraButton _Button1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboAccount;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _curRemainingAmt;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _curAckAmt;
        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox1;
        private System.Windows.Forms.Panel _pnlAckGrid;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _UltraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl2;
        /// <summary>
        /// Containers, a button and check editors declared as plain private fields.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox2;
        private System.Windows.Forms.Panel _PNLPOItems;
        private System.Windows.Forms.Panel _Panel4;
        private System.Windows.Forms.Panel _Panel3;
        private Infragistics.Win.Misc.UltraButton _UltraButton1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkUseAcknowledgments;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkQBMapping;
        /// <summary>
        /// A numeric editor field, not a currency editor like the amount fields above.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _Cr8VendorDeposit;
        private Infragistics.Win.Misc.UltraButton _btnCalcQty;
        /// <summary>
        /// Check editor and GST/PST label and combo, declared as plain private fields.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkIsFinalInvoice;
        private Infragistics.Win.Misc.UltraLabel _lblGSTPST;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboGSTPST;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel17;

		/// <summary>
		/// Private int IDs that default to 0 until assigned.
		/// </summary>
		private int POInvoiceID;
		private int _POID;

		/// <summary>
		/// GST and PST amounts are decimal, next to their int account IDs, which default to 0 until
		/// set.
		/// </summary>
		private decimal GST;
        private decimal PST;
        private int gstAccountID;
        private int pstAccountID;
    }
}
