/*
 * Wraps each editor, button, label, group box and tab strip of this employee control in a property
 * over a backing field, so that assigning a control also moves its event handlers. Most properties
 * are plain pairs that only return or overwrite their field. The setters of btnSaveEmployee,
 * btnTerminate, UltraButton2, AxAeEntryBox24, AxAeEntryBox12, AxAeEntryBox15 and
 * UltraTabStripControl8 do more: they unhook their handlers from the control currently held, store
 * the new value, then hook the same handlers onto it. Every accessor is marked
 * MethodImplOptions.Synchronized, so for these instance members the runtime locks the
 * EmployeeManager instance for the whole get or set.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Microsoft.EntityFrameworkCore;

namespace mirevik
{
	/// <summary>
	/// File to manage employee information
	/// </summary>
	public partial class EmployeeManager : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Plain accessor pair. The getter returns the backing field and the setter overwrites it
		/// with no event bookkeeping, so assigning a different text editor here detaches nothing
		/// from the old one and attaches nothing to the new one.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox1
		{
			// Synchronized on an instance accessor makes the runtime lock this EmployeeManager
			// object while the get runs. Every other accessor in the class takes the same lock, so
			// a get and a concurrent set on any of these properties cannot interleave.
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox1 = value; }
		}

		/// <summary>
		/// Assigning this property moves the Click subscription. The handler comes off whichever
		/// button was held before and goes onto the new one, so btnSaveEmployee_Click stays bound
		/// to the button currently stored.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton btnSaveEmployee
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _btnSaveEmployee; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// This check must come before the field is overwritten. After the assignment the
				// previous button is no longer reachable through the field, and its Click
				// subscription could not be removed. A field still holding its default null is
				// skipped.
				if (_btnSaveEmployee != null)
				{
					// Removal works even though a new delegate object is built here, because
					// delegates compare equal when they point to the same method on the same
					// target. Without this step, a replaced button would keep invoking
					// btnSaveEmployee_Click on this instance.
					_btnSaveEmployee.Click -= new System.EventHandler(btnSaveEmployee_Click);
				}

				_btnSaveEmployee = value;
				// A null value is accepted and leaves the property with no button and no
				// subscription from this setter, so assigning null is how the handler is detached.
				if (_btnSaveEmployee != null)
				{
					// The handler is subscribed only after the field is updated, so it lands on
					// the stored button. Assigning the same button twice leaves one subscription,
					// not two: the first half of the setter removes it, and this line adds it
					// back.
					_btnSaveEmployee.Click += new System.EventHandler(btnSaveEmployee_Click);
				}
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox21
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntrybox21; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntrybox21 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TextComboBox3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextComboBox3 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TextComboBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextComboBox2 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TextComboBox4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextComboBox4 = value; }
		}

		/// <summary>
		/// Same detach, store and attach sequence as the save button, here for btnTerminate_Click.
		/// For example, replacing button A with button B removes the subscription from A and adds
		/// one to B; assigning null afterwards leaves neither subscribed by this setter.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton btnTerminate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _btnTerminate; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnTerminate != null)
				{
					_btnTerminate.Click -= new System.EventHandler(btnTerminate_Click);
				}

				_btnTerminate = value;
				if (_btnTerminate != null)
				{
					_btnTerminate.Click += new System.EventHandler(btnTerminate_Click);
				}
			}
		}

		/// <summary>
		/// Plain pair like the check and text editors around it; replacing this group box moves no
		/// handlers.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraGroupBox5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraGroupBox5 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _CheckBox5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CheckBox5 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox38
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox38; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox38 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox37
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox37; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox37 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox26
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox26; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox26 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntryBox39
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox39; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox39 = value; }
		}

		/// <summary>
		/// Among the combo editors in this class, this is the only one whose setter wires an event.
		/// It moves a SelectionChanged subscription to AxAeEntryBox24_Change, so selection changes
		/// on whichever combo is currently stored reach that handler.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox24
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox24; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_AxAeEntryBox24 != null)
				{
					// Unsubscribing the old combo keeps a replaced editor from still calling
					// AxAeEntryBox24_Change with selections from a control the property no longer
					// holds.
					_AxAeEntryBox24.SelectionChanged -= new System.EventHandler(this.AxAeEntryBox24_Change);
				}

				_AxAeEntryBox24 = value;
				if (_AxAeEntryBox24 != null)
				{
					_AxAeEntryBox24.SelectionChanged += new System.EventHandler(this.AxAeEntryBox24_Change);
				}
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox25
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntrybox25; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntrybox25 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _CheckBox7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CheckBox7 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox8 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _CheckBox6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CheckBox6 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _CheckBoxEx3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CheckBoxEx3 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor Checkbox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Checkbox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Checkbox2 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox10
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox10 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _CheckBoxEx2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CheckBoxEx2 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntrybox9
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntrybox9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntrybox9 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TextComboBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextComboBox1 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor Checkbox3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Checkbox3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Checkbox3 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox6 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _CheckBox8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CheckBox8 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox11
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox11; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox11 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _CheckBox4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CheckBox4 = value; }
		}

		/// <summary>
		/// The setter moves the Leave subscription to AxAeEntryBox12_Leave1, so the handler runs
		/// when focus leaves whichever text editor is stored. A null assignment leaves no Leave
		/// subscription from this property.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox12
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_AxAeEntryBox12 != null)
				{
					_AxAeEntryBox12.Leave -= new System.EventHandler(this.AxAeEntryBox12_Leave1);
				}

				_AxAeEntryBox12 = value;
				if (_AxAeEntryBox12 != null)
				{
					_AxAeEntryBox12.Leave += new System.EventHandler(this.AxAeEntryBox12_Leave1);
				}
			}
		}

		/// <summary>
		/// Two subscriptions travel together in this setter, Leave and EditorButtonClick. Both are
		/// removed from the old editor and both are added to the new one. An event added later must
		/// go in both blocks, or the old editor keeps firing it after replacement.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox15
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox15; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_AxAeEntryBox15 != null)
				{
					_AxAeEntryBox15.Leave -= new System.EventHandler(this.AxAeEntryBox15_Leave);
					// EditorButtonClick uses the Infragistics EditorButtonEventHandler delegate
					// rather than EventHandler, so AxAeEntryBox15_EditorButtonClick must take the
					// editor button event arguments that delegate carries.
					_AxAeEntryBox15.EditorButtonClick -= new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AxAeEntryBox15_EditorButtonClick);
				}

				_AxAeEntryBox15 = value;
				// Both events are attached only when the new value is non-null, matching the
				// guarded removal above.
				if (_AxAeEntryBox15 != null)
				{
					_AxAeEntryBox15.Leave += new System.EventHandler(this.AxAeEntryBox15_Leave);
					_AxAeEntryBox15.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AxAeEntryBox15_EditorButtonClick);
				}
			}
		}

		/// <summary>
		/// The date, text and combo properties from here on are plain pairs again. Among them, only
		/// the UltraButton2 setter further down moves an event subscription.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox19
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntrybox19; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntrybox19 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx9
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TextBoxEx9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBoxEx9 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor txtLocation
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _txtLocation; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtLocation = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox16
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox16; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox16 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TextBoxEx8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBoxEx8 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox5 = value; }
		}

		/// <summary>
		/// Plain pair; replacing this date editor attaches nothing.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UltraDateTimeEditor2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraDateTimeEditor2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraDateTimeEditor2 = value; }
		}

		/// <summary>
		/// UltraButton2 uses the same Click move as the other two buttons, with UltraButton2_Click
		/// as the handler. The steps run in the same order: remove from old, store, add to new.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton UltraButton2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraButton2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraButton2 != null)
				{
					_UltraButton2.Click -= new System.EventHandler(UltraButton2_Click);
				}
				_UltraButton2 = value;
				if (_UltraButton2 != null)
				{
					_UltraButton2.Click += new System.EventHandler(UltraButton2_Click);
				}
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboLocation
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboLocation; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboLocation = value; }
		}

		/// <summary>
		/// The numeric editor is a plain pair; assigning it wires nothing.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTableNumber
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _txtTableNumber; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtTableNumber = value; }
		}

		/// <summary>
		/// The setter moves a SelectedTabChanging subscription, which uses the Infragistics
		/// SelectedTabChangingEventHandler delegate. SelectedTabChanging is raised while the
		/// selected tab is about to change, so UltraTabStripControl8_SelectedTabChanging is bound
		/// to the strip stored here and sees pending changes on it.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinTabControl.UltraTabStripControl UltraTabStripControl8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraTabStripControl8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraTabStripControl8 != null)
				{
					// Unhooking the previous strip first stops it from raising SelectedTabChanging
					// into this instance after it has been replaced.
					_UltraTabStripControl8.SelectedTabChanging -= new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(UltraTabStripControl8_SelectedTabChanging);
				}
				_UltraTabStripControl8 = value;
				if (_UltraTabStripControl8 != null)
				{
					_UltraTabStripControl8.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(UltraTabStripControl8_SelectedTabChanging);
				}
			}
		}

		/// <summary>
		/// Plain pair for the shared controls page; no handler is moved when it is replaced.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraTabSharedControlsPage8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraTabSharedControlsPage8 = value; }
		}

		/// <summary>
		/// The label properties from here to the end are plain accessor pairs. Like every accessor
		/// in this class they lock the instance, so a label get waits while another thread is
		/// inside any setter here, such as a button setter moving its Click handler.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel1 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel20
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel20; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel20 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel19
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel19; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel19 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel18
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel18; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel18 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel17
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel17; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel17 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel16
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel16; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel16 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel15
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel15; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel15 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel14
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel14; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel14 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel31
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel31; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel31 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel30
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel30; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel30 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel29
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel29; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel29 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel28
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel28; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel28 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel27
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel27; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel27 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel26
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel26; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel26 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel25
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel25; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel25 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel24
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel24; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel24 = value; }
		}

		/// <summary>
		/// UltraLabel33 and UltraLabel32 come after the 24 to 31 range, out of numeric order. The
		/// order has no effect on behavior, because each property only reads or writes its own
		/// field.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel33
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel33; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel33 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel32
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel32; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel32 = value; }
		}
	}
}
