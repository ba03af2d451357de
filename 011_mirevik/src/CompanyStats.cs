/*
 * Exposes the child controls of a Windows Forms user control as internal virtual properties: list
 * views and their column headers, labels, date-time editors, panels, splitters and one button.
 * Each property reads or writes a single backing field, and every accessor is marked Synchronized,
 * so all of these reads and writes take the same lock on the control instance and run one at a
 * time. Only the button property does more than store a value: its setter moves the Click
 * subscription from the old button to the new one, so Button1_Click stays wired to whichever
 * button is current. The getters do no work of their own; a control reads back as whatever was
 * last assigned to its field, which has to happen before any code uses it.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace mirevik
{
	public partial class CompanyStats : UserControl
	{
		/// <summary>
		/// Pattern shared by the column header properties: the getter returns the backing field and
		/// the setter stores the given value with no checks, so null is accepted and read back as
		/// null. Because both accessors are Synchronized instance members, each call locks this
		/// control object; a thread reading any of these properties waits while another thread is
		/// inside any other synchronized accessor of the same instance. Being virtual, a derived
		/// class may override them.
		/// </summary>
		internal virtual ColumnHeader ColumnHeader16
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader16; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader16 = value; }
		}

		internal virtual ColumnHeader ColumnHeader17
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader17; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader17 = value; }
		}

		internal virtual ColumnHeader ColumnHeader18
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader18; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader18 = value; }
		}

		internal virtual ColumnHeader ColumnHeader19
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader19; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader19 = value; }
		}

		/// <summary>
		/// Label properties follow the same store-and-return pattern; assigning a different
		/// UltraLabel only swaps the reference held in the field and does not add it to or remove
		/// it from any parent's Controls collection.
		/// </summary>
		internal virtual UltraLabel Label31
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label31; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label31 = value; }
		}

		/// <summary>
		/// ListView properties hold the reference only; replacing one here does not move its items,
		/// columns or layout to the new instance, which keeps whatever it was given when it was
		/// built.
		/// </summary>
		internal virtual ListView ListView11
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ListView11; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ListView11 = value; }
		}

		internal virtual ColumnHeader ColumnHeader20
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader20; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader20 = value; }
		}

		internal virtual ColumnHeader ColumnHeader21
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader21; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader21 = value; }
		}

		internal virtual ColumnHeader ColumnHeader22
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader22; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader22 = value; }
		}

		internal virtual UltraLabel Label32
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label32; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label32 = value; }
		}

		internal virtual ListView ListView12
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ListView12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ListView12 = value; }
		}

		internal virtual ColumnHeader ColumnHeader23
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader23; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader23 = value; }
		}

		internal virtual ColumnHeader ColumnHeader24
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader24; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader24 = value; }
		}

		internal virtual ColumnHeader ColumnHeader25
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader25; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader25 = value; }
		}

		internal virtual ColumnHeader ColumnHeader26
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader26; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader26 = value; }
		}

		internal virtual UltraLabel Label30
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label30; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label30 = value; }
		}

		internal virtual UltraLabel Label33
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label33; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label33 = value; }
		}

		internal virtual UltraLabel Label34
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label34; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label34 = value; }
		}

		/// <summary>
		/// Same synchronized store-and-return accessors as the other list views; the number in the
		/// name does not follow the order of the neighbouring properties and is kept as is.
		/// </summary>
		internal virtual ListView ListView8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ListView8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ListView8 = value; }
		}

		internal virtual ColumnHeader ColumnHeader2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader2 = value; }
		}

		internal virtual ColumnHeader ColumnHeader27
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader27; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader27 = value; }
		}

		internal virtual ColumnHeader ColumnHeader28
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader28; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader28 = value; }
		}

		internal virtual UltraLabel Label35
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label35; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label35 = value; }
		}

		internal virtual ListView ListView13
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ListView13; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ListView13 = value; }
		}

		internal virtual ColumnHeader ColumnHeader29
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader29; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader29 = value; }
		}

		internal virtual ColumnHeader ColumnHeader30
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader30; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader30 = value; }
		}

		internal virtual ColumnHeader ColumnHeader31
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader31; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader31 = value; }
		}

		internal virtual UltraLabel Label36
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label36; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label36 = value; }
		}

		internal virtual ListView ListView14
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ListView14; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ListView14 = value; }
		}

		internal virtual ColumnHeader ColumnHeader32
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader32; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader32 = value; }
		}

		internal virtual ColumnHeader ColumnHeader33
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader33; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader33 = value; }
		}

		internal virtual ColumnHeader ColumnHeader34
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader34; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader34 = value; }
		}

		internal virtual UltraLabel Label37
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label37; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label37 = value; }
		}

		internal virtual ListView ListView15
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ListView15; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ListView15 = value; }
		}

		internal virtual ColumnHeader ColumnHeader35
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader35; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader35 = value; }
		}

		internal virtual ColumnHeader ColumnHeader36
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader36; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader36 = value; }
		}

		internal virtual ColumnHeader ColumnHeader37
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader37; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader37 = value; }
		}

		internal virtual ColumnHeader ColumnHeader38
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader38; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader38 = value; }
		}

		internal virtual ColumnHeader ColumnHeader39
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader39; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader39 = value; }
		}

		internal virtual ColumnHeader ColumnHeader40
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader40; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader40 = value; }
		}

		internal virtual ColumnHeader ColumnHeader41
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader41; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader41 = value; }
		}

		internal virtual ColumnHeader ColumnHeader42
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader42; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader42 = value; }
		}

		internal virtual ColumnHeader ColumnHeader43
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader43; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader43 = value; }
		}

		internal virtual UltraLabel Label38
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label38; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label38 = value; }
		}

		internal virtual UltraLabel Label39
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label39; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label39 = value; }
		}

		/// <summary>
		/// The one property with wiring logic: swapping the button also swaps which control raises
		/// Button1_Click, so the handler follows the property value rather than the first control
		/// that was assigned.
		/// </summary>
		internal virtual UltraButton Button1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Detach from the outgoing button first; without this step a replaced button would
				// keep calling Button1_Click after it is no longer the one this property returns.
				// The null check covers the first assignment, when no button has been stored yet.
				if (_Button1 != null)
					_Button1.Click -= Button1_Click;
				// The field is updated between the two steps, so the removal acts on the old
				// instance and the addition acts on the new one.
				_Button1 = value;
				// Attach only when a button was given; assigning null leaves no subscription at
				// all. Assigning the same instance again first removes and then re-adds the
				// handler, so it ends with exactly one subscription rather than two, and
				// Button1_Click runs once per click.
				if (_Button1 != null)
					_Button1.Click += Button1_Click;
			}
		}

		/// <summary>
		/// Date-time editor properties store the reference only; they read no value from the editor
		/// and set none on it, so any date range or format lives in the editor itself.
		/// </summary>
		internal virtual UltraDateTimeEditor AxAeEntrybox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntrybox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntrybox1 = value; }
		}

		/// <summary>
		/// Declared out of numeric order next to the other editors; the synchronized getter and
		/// setter behave the same as the rest.
		/// </summary>
		internal virtual UltraDateTimeEditor AxAeEntrybox3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntrybox3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntrybox3 = value; }
		}

		internal virtual UltraDateTimeEditor AxAeEntrybox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntrybox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntrybox2 = value; }
		}

		/// <summary>
		/// Panel properties return and store the container reference; assigning a new panel does
		/// not move the controls held in the old one.
		/// </summary>
		internal virtual Panel Panel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel2 = value; }
		}

		internal virtual Panel Panel5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel5 = value; }
		}

		/// <summary>
		/// Splitter properties only hold the reference; the sizing the splitter performs depends on
		/// its own docking and on the neighbouring panels it was laid out with, and none of that is
		/// set here.
		/// </summary>
		internal virtual UltraSplitter UltraSplitter2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraSplitter2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraSplitter2 = value; }
		}

		internal virtual Panel Panel4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel4 = value; }
		}

		/// <summary>
		/// Same plain synchronized accessors as the other splitter; it is listed between the panels
		/// rather than grouped with it, and its behaviour does not depend on that order.
		/// </summary>
		internal virtual UltraSplitter UltraSplitter1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraSplitter1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraSplitter1 = value; }
		}

		internal virtual Panel Panel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel3 = value; }
		}

		/// <summary>
		/// The last editor, grouped apart from the other three but backed in the same way by a
		/// single field read and written under the instance lock.
		/// </summary>
		internal virtual UltraDateTimeEditor AxAeEntrybox4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntrybox4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntrybox4 = value; }
		}
	}
}
