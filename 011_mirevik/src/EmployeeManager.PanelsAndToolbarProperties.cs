/*
 * Exposes the EmployeeManager's child controls (panels, labels, editors, combos, buttons, picture
 * boxes, the toolbar manager and its four dock areas) as internal virtual properties over backing
 * fields. Every getter and setter is marked Synchronized, so accessors on one instance lock on
 * that instance and run one at a time. Most setters only store the reference. Five of them
 * (UltraToolbarsManager1, UltraCombo1, UltraButton1, btnResize and cboSalaryTemplates) instead
 * move event subscriptions from the old control to the new one, so handlers follow whichever
 * instance is currently assigned.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik
{
    public partial class EmployeeManager : UserControl
	{
		/// <summary>
		/// The setter only swaps the stored reference; assigning a different panel does not add it
		/// to any Controls collection or change layout.
		/// </summary>
		internal virtual Panel pnlSalary
		{
			// Synchronized on an instance accessor locks on the EmployeeManager object itself, so
			// this getter waits while any other accessor of the same instance runs on another
			// thread.
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _pnlSalary; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _pnlSalary = value; }
		}
		internal virtual Panel Panel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel3 = value; }
		}
		internal virtual UltraPictureBox UltraPictureBox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraPictureBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraPictureBox1 = value; }
		}
		/// <summary>
		/// Assigning here re-routes toolbar events: with manager A held and B assigned, both
		/// handlers are removed from A, B is stored, then both are added to B, so tool clicks and
		/// value changes on A no longer reach this control.
		/// </summary>
		internal virtual UltraToolbarsManager UltraToolbarsManager1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraToolbarsManager1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The null check lets the first assignment, when the field is still empty, skip
				// unsubscribing; without it the -= would dereference null and throw.
				if (_UltraToolbarsManager1 != null) {
					_UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
					_UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
				}
				// The field is replaced between the detach and attach steps so each acts on the
				// right instance. Assigning the same manager again detaches then reattaches it,
				// leaving one subscription per event rather than two.
				_UltraToolbarsManager1 = value;
				// Assigning null stops after the detach, so the old manager keeps no handlers and
				// none are added.
				if (_UltraToolbarsManager1 != null) {
					_UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
					_UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
				}
			}
		}
		/// <summary>
		/// The four dock-area properties only hold references and wire no events.
		/// </summary>
		internal virtual UltraToolbarsDockArea _EmployeeManager_Toolbars_Dock_Area_Left
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return __EmployeeManager_Toolbars_Dock_Area_Left; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { __EmployeeManager_Toolbars_Dock_Area_Left = value; }
		}
		internal virtual UltraToolbarsDockArea _EmployeeManager_Toolbars_Dock_Area_Right
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return __EmployeeManager_Toolbars_Dock_Area_Right; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { __EmployeeManager_Toolbars_Dock_Area_Right = value; }
		}
		internal virtual UltraToolbarsDockArea _EmployeeManager_Toolbars_Dock_Area_Top
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return __EmployeeManager_Toolbars_Dock_Area_Top; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { __EmployeeManager_Toolbars_Dock_Area_Top = value; }
		}
		internal virtual UltraToolbarsDockArea _EmployeeManager_Toolbars_Dock_Area_Bottom
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return __EmployeeManager_Toolbars_Dock_Area_Bottom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { __EmployeeManager_Toolbars_Dock_Area_Bottom = value; }
		}
		/// <summary>
		/// Plain stored reference with no event wiring, like the label, check and panel properties
		/// that follow.
		/// </summary>
		internal virtual UltraNumericEditor TextBoxEx10
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TextBoxEx10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBoxEx10 = value; }
		}
		/// <summary>
		/// Only KeyDown is subscribed, so other combo events are not routed to this control by this
		/// setter.
		/// </summary>
		internal virtual UltraCombo UltraCombo1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraCombo1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same detach-before-replace order as the toolbar manager, which keeps
				// UltraCombo1_KeyDown attached to at most the current combo.
				if (_UltraCombo1 != null) {
					_UltraCombo1.KeyDown -= UltraCombo1_KeyDown;
				}
				_UltraCombo1 = value;
				if (_UltraCombo1 != null) {
					_UltraCombo1.KeyDown += UltraCombo1_KeyDown;
				}
			}
		}
		internal virtual UltraComboEditor cboSalesperson
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboSalesperson; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboSalesperson = value; }
		}
		internal virtual UltraLabel UltraLabel13
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel13; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel13 = value; }
		}
		/// <summary>
		/// The check editors are stored as-is, so code reading their state uses whichever instance
		/// was assigned last.
		/// </summary>
		internal virtual UltraCheckEditor chkBarcodeOvertime
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _chkBarcodeOvertime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _chkBarcodeOvertime = value; }
		}
		internal virtual UltraCheckEditor chkBarcodeDrive
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _chkBarcodeDrive; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _chkBarcodeDrive = value; }
		}
		internal virtual UltraCheckEditor chkBarcodeReg
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _chkBarcodeReg; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _chkBarcodeReg = value; }
		}
		internal virtual UltraCheckEditor chkDefaultInternalCost
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _chkDefaultInternalCost; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _chkDefaultInternalCost = value; }
		}
		internal virtual UltraLabel UltraLabel21
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel21; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel21 = value; }
		}
		internal virtual UltraTimeZoneEditor UltraTimeZoneEditor1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraTimeZoneEditor1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraTimeZoneEditor1 = value; }
		}
		internal virtual UltraCheckEditor chkDTDefault
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _chkDTDefault; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _chkDTDefault = value; }
		}
		/// <summary>
		/// These container panels are plain references; replacing one does not move its child
		/// controls.
		/// </summary>
		internal virtual Panel pnlContain
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _pnlContain; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _pnlContain = value; }
		}
		internal virtual Panel pnlTb
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _pnlTb; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _pnlTb = value; }
		}
		internal virtual Panel Panel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel2 = value; }
		}
		internal virtual Panel Panel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel1 = value; }
		}
		internal virtual Panel Panel4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel4 = value; }
		}
		internal virtual UltraPictureBox UltraPictureBox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraPictureBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraPictureBox2 = value; }
		}
		/// <summary>
		/// Replacing the button moves UltraButton1_Click to the new one; setting null leaves the
		/// old button unsubscribed and none attached.
		/// </summary>
		internal virtual UltraButton UltraButton1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraButton1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraButton1 != null) {
					_UltraButton1.Click -= UltraButton1_Click;
				}
				_UltraButton1 = value;
				if (_UltraButton1 != null) {
					_UltraButton1.Click += UltraButton1_Click;
				}
			}
		}
		/// <summary>
		/// The same pattern applies to Click, so btnResize_Click is bound to at most one button at
		/// a time.
		/// </summary>
		internal virtual UltraButton btnResize
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _btnResize; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnResize != null) {
					_btnResize.Click -= btnResize_Click;
				}
				_btnResize = value;
				if (_btnResize != null) {
					_btnResize.Click += btnResize_Click;
				}
			}
		}
		internal virtual UltraComboEditor cboPaySchedule
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboPaySchedule; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboPaySchedule = value; }
		}
		/// <summary>
		/// Only EditorButtonClick is wired, so clicks on the editor's buttons reach
		/// cboSalaryTemplates_EditorButtonClick while selection changes are not subscribed here.
		/// </summary>
		internal virtual UltraComboEditor cboSalaryTemplates
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboSalaryTemplates; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Unsubscribing first keeps a replaced combo from still firing the handler after
				// this property points elsewhere.
				if (_cboSalaryTemplates != null) {
					_cboSalaryTemplates.EditorButtonClick -= cboSalaryTemplates_EditorButtonClick;
				}
				_cboSalaryTemplates = value;
				if (_cboSalaryTemplates != null) {
					_cboSalaryTemplates.EditorButtonClick += cboSalaryTemplates_EditorButtonClick;
				}
			}
		}
		internal virtual UltraLabel UltraLabel22
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel22; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel22 = value; }
		}
		/// <summary>
		/// Stores the text editor reference only; no validation or event handling happens in this
		/// accessor.
		/// </summary>
		internal virtual UltraTextEditor tbPersonalEmail
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _tbPersonalEmail; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tbPersonalEmail = value; }
		}
		/// <summary>
		/// The last label property, again a synchronized reference with no side effects.
		/// </summary>
		internal virtual UltraLabel UltraLabel44
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel44; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel44 = value; }
		}
	}
}
