/*
 * A user control for reviewing employees. A grid of employees and a grid of that employee's review
 * history sit side by side, above a Details tab (the review form) and a Goals tab (a goal grid).
 * Selecting an employee reloads the history through LoadEmployeeReviews. Selecting one review
 * stores its key in ReviewID, and LoadReviewDetails then fills the form, the absence counts and
 * the goal grid. Saving inserts a new row when ReviewID is 0 and updates the row otherwise.
 * Handlers on the salary editors recalculate one another, gated by the shared Functions.Perform
 * flag, and copied goal keys stay in copiedGoals until the next Copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public class EmployeeReviews : UserControl
    {
        internal System.Data.DataTable dataTable;

        /// <summary>
        /// The methods below declare their own local dcon variables, which hide this field inside
        /// those methods; each one opens a fresh connection from Functions.ADONet.
        /// </summary>
        protected SqlConnection dcon;

        protected SqlDataAdapter dAdapter;

        private Infragistics.Win.UltraWinTabControl.UltraTabControl _UltraTabControl1;
        /// <summary>
        /// Every wrapper property here marks both accessors Synchronized, so each get or set takes
        /// a lock on this control instance. InitializeComponent writes the backing fields directly
        /// and so does not go through these accessors.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraTabControl1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraTabControl1 = value; }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage1;
        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraTabSharedControlsPage1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraTabSharedControlsPage1 = value; }
        }

        private Panel _pnlEREmployees;
        internal virtual Panel pnlEREmployees
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _pnlEREmployees; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlEREmployees = value; }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl1;
        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraTabPageControl1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraTabPageControl1 = value; }
        }

        private Panel _pnlHistory;
        internal virtual Panel pnlHistory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _pnlHistory; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlHistory = value; }
        }

        private Panel _pnlGoals;
        internal virtual Panel pnlGoals
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _pnlGoals; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlGoals = value; }
        }

        private Panel _Panel4;
        internal virtual Panel Panel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Panel4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Panel4 = value; }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl2;
        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraTabPageControl2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraTabPageControl2 = value; }
        }

        private Infragistics.Win.Misc.UltraButton _Button5;
        internal virtual Infragistics.Win.Misc.UltraButton Button5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Button5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the old button before storing the new one means that replacing
                // the control moves the Click handler instead of leaving it on both buttons. A
                // null value simply unhooks.
                if (_Button5 != null)
                {
                    _Button5.Click -= Button5_Click;
                }
                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += Button5_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button6;
        internal virtual Infragistics.Win.Misc.UltraButton Button6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Button6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button6 != null)
                {
                    _Button6.Click -= Button6_Click;
                }
                _Button6 = value;
                if (_Button6 != null)
                {
                    _Button6.Click += Button6_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button7;
        internal virtual Infragistics.Win.Misc.UltraButton Button7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Button7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button7 != null)
                {
                    _Button7.Click -= Button7_Click;
                }
                _Button7 = value;
                if (_Button7 != null)
                {
                    _Button7.Click += Button7_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button8;
        internal virtual Infragistics.Win.Misc.UltraButton Button8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Button8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button8 != null)
                {
                    _Button8.Click -= Button8_Click;
                }
                _Button8 = value;
                if (_Button8 != null)
                {
                    _Button8.Click += Button8_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button3;
        internal virtual Infragistics.Win.Misc.UltraButton Button3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Button3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= Button3_Click;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button1;
        internal virtual Infragistics.Win.Misc.UltraButton Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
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

        private Infragistics.Win.Misc.UltraButton _Button2;
        internal virtual Infragistics.Win.Misc.UltraButton Button2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button4;
        internal virtual Infragistics.Win.Misc.UltraButton Button4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Button4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button4 != null)
                {
                    _Button4.Click -= Button4_Click;
                }
                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += Button4_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel2 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox5;
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox5 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _lblLocation;
        internal virtual Infragistics.Win.Misc.UltraLabel lblLocation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblLocation; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblLocation = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel8 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox14;
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntrybox14; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntrybox14 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox1;
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Text changes in the target-percent editor run AxAeEntryBox1_Change, which
                // recomputes the target raise amount. The handler moves with the control when the
                // property is reassigned.
                if (_AxAeEntryBox1 != null)
                {
                    _AxAeEntryBox1.TextChanged -= AxAeEntryBox1_Change;
                }
                _AxAeEntryBox1 = value;
                if (_AxAeEntryBox1 != null)
                {
                    _AxAeEntryBox1.TextChanged += AxAeEntryBox1_Change;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel3 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel5 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox3;
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox3 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel4 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox2;
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox2 != null)
                {
                    // ValueChanged on the target-raise-amount editor drives AxAeEntryBox2_Change,
                    // which writes the matching percentage back into AxAeEntryBox1.
                    _AxAeEntryBox2.ValueChanged -= AxAeEntryBox2_Change;
                }
                _AxAeEntryBox2 = value;
                if (_AxAeEntryBox2 != null)
                {
                    _AxAeEntryBox2.ValueChanged += AxAeEntryBox2_Change;
                }
            }
        }

        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox1;
        internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraGroupBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraGroupBox1 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel11;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel11; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel11 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox12;
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntrybox12; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntrybox12 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel9; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel9 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox13;
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox13; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox13 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel10; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel10 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox7;
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox7 != null)
                {
                    // ValueChanged on the new-salary editor runs AxAeEntryBox7_Change, which
                    // rewrites the new salary as raise plus current salary.
                    _AxAeEntryBox7.ValueChanged -= AxAeEntryBox7_Change;
                }
                _AxAeEntryBox7 = value;
                if (_AxAeEntryBox7 != null)
                {
                    _AxAeEntryBox7.ValueChanged += AxAeEntryBox7_Change;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel7 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox6;
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox6 != null)
                {
                    // ValueChanged on the raise-amount editor runs AxAeEntryBox6_Change, which
                    // recomputes the new salary and, when the raise exceeds the target, the bonus.
                    _AxAeEntryBox6.ValueChanged -= AxAeEntryBox6_Change;
                }
                _AxAeEntryBox6 = value;
                if (_AxAeEntryBox6 != null)
                {
                    _AxAeEntryBox6.ValueChanged += AxAeEntryBox6_Change;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox4;
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox4 != null)
                {
                    // Text changes in the review-percentage editor run AxAeEntryBox4_Change, the
                    // main calculation of raise, new salary and bonus.
                    _AxAeEntryBox4.TextChanged -= AxAeEntryBox4_Change;
                }
                _AxAeEntryBox4 = value;
                if (_AxAeEntryBox4 != null)
                {
                    _AxAeEntryBox4.TextChanged += AxAeEntryBox4_Change;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel6 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox11;
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox11; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox11 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel14;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel14; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel14 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox10;
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox10; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox10 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel15;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel15; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel15 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox9;
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox9; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox9 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel13; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel13 = value; }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox8;
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AxAeEntryBox8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AxAeEntryBox8 = value; }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel12;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel12; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel12 = value; }
        }

        /// <summary>
        /// Unlike the other two grids, this setter attaches no events; goal edits happen in the
        /// grid and are not handled in this class.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _ERGoalsGrid;
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ERGoalsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _ERGoalsGrid; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ERGoalsGrid = value; }
        }

        private Panel _Panel1;
        internal virtual Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Panel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Panel1 = value; }
        }

        private Panel _Panel2;
        internal virtual Panel Panel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Panel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Panel2 = value; }
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid _EREmployeesGrid;
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid EREmployeesGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _EREmployeesGrid; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The constructor assigns the template's grid through this property, which is what
                // attaches AfterSelectChange, so picking an employee reloads the review history.
                if (_EREmployeesGrid != null)
                {
                    _EREmployeesGrid.AfterSelectChange -= EREmployeesGrid_AfterSelectChange;
                }
                _EREmployeesGrid = value;
                if (_EREmployeesGrid != null)
                {
                    _EREmployeesGrid.AfterSelectChange += EREmployeesGrid_AfterSelectChange;
                }
            }
        }

        internal Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1;
        internal Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2;
        private GridTemplate GoalCTL;
        internal Infragistics.Win.UltraWinGrid.UltraGrid GoalGrid;
        private GridTemplate EREmployeesCTL;

        private Infragistics.Win.UltraWinGrid.UltraGrid _ERReviewsGrid;
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ERReviewsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _ERReviewsGrid; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Attaches both selection, which loads a review into the form, and KeyDown, which
                // handles deleting a review with the Delete key. Both are hooked when the
                // constructor assigns the grid.
                if (_ERReviewsGrid != null)
                {
                    _ERReviewsGrid.AfterSelectChange -= ERReviewsGrid_AfterSelectChange;
                    _ERReviewsGrid.KeyDown -= ERReviewsGrid_KeyDown;
                }
                _ERReviewsGrid = value;
                if (_ERReviewsGrid != null)
                {
                    _ERReviewsGrid.AfterSelectChange += ERReviewsGrid_AfterSelectChange;
                    _ERReviewsGrid.KeyDown += ERReviewsGrid_KeyDown;
                }
            }
        }

        private GridTemplate ERReviewsCTL;
        private GridTemplate ERGoalsCTL;
        /// <summary>
        /// Key of the review shown in the form. 0 means a new, unsaved review, so Button2_Click
        /// inserts. A positive value means an existing row, so it updates. It is set by selecting a
        /// history row, reset by Button1_Click and filled from the identity after an insert.
        /// </summary>
        private int ReviewID;
        private decimal ReviewIncrement;

        private Panel _Panel3;
        internal virtual Panel Panel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Panel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Panel3 = value; }
        }

        private Splitter _Splitter1;
        internal virtual Splitter Splitter1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Splitter1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Splitter1 = value; }
        }

        private Panel _Panel5;
        internal virtual Panel Panel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Panel5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Panel5 = value; }
        }

        private Splitter _Splitter2;
        internal virtual Splitter Splitter2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Splitter2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Splitter2 = value; }
        }

        /// <summary>
        /// Goal keys chosen by Copy, stored as both key and value. The table outlives changes of
        /// review and employee, so goals can be pasted into another review.
        /// </summary>
        private System.Collections.Hashtable copiedGoals;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the designed layout, then places three grid templates into their host panels and
        /// routes each template's grid through a wrapper property so that its events are attached.
        /// </summary>
        public EmployeeReviews()
        {
            ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            // InitializeComponent must run first because it creates pnlEREmployees, pnlGoals and
            // pnlHistory, which the templates below are added to.
            InitializeComponent();
            copiedGoals = new System.Collections.Hashtable();
            // Each template is built with no data set, an empty string and no drag support. Data
            // is bound later by the Load methods, which assign DataSource and GridName.
            this.EREmployeesCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            this.EREmployeesCTL.Dock = DockStyle.Fill;
            this.pnlEREmployees.Controls.Add(this.EREmployeesCTL);
            this.EREmployeesGrid = this.EREmployeesCTL.grid;

            // The goal template; GetReviewDetails rebuilds it the same way if this field is ever
            // null.
            this.ERGoalsCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            this.ERGoalsCTL.Dock = DockStyle.Fill;
            this.pnlGoals.Controls.Add(this.ERGoalsCTL);
            this.ERGoalsGrid = this.ERGoalsCTL.grid;

            // The review history template; its grid's selection and Delete key drive the review
            // form.
            this.ERReviewsCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            this.ERReviewsCTL.Dock = DockStyle.Fill;
            this.pnlHistory.Controls.Add(this.ERReviewsCTL);
            this.ERReviewsGrid = this.ERReviewsCTL.grid;
        }

        /// <summary>
        /// Only the designer container is disposed here; the grid templates are disposed as
        /// children of their panels through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab detailsTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab goalsTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this._UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._Panel2 = new Panel();
            this._UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this._Button4 = new Infragistics.Win.Misc.UltraButton();
            this._Button4.Click += this.Button4_Click;
            this._AxAeEntryBox11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox12 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox13 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._AxAeEntryBox7.ValueChanged += this.AxAeEntryBox7_Change;
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._AxAeEntryBox6.ValueChanged += this.AxAeEntryBox6_Change;
            this._AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._AxAeEntryBox4.TextChanged += this.AxAeEntryBox4_Change;
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._AxAeEntryBox2.ValueChanged += this.AxAeEntryBox2_Change;
            this._AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._AxAeEntryBox1.TextChanged += this.AxAeEntryBox1_Change;
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox14 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this._Button3 = new Infragistics.Win.Misc.UltraButton();
            this._Button3.Click += this.Button3_Click;
            this._Button1 = new Infragistics.Win.Misc.UltraButton();
            this._Button1.Click += this.Button1_Click;
            this._Button2 = new Infragistics.Win.Misc.UltraButton();
            this._Button2.Click += this.Button2_Click;
            this._UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._Panel1 = new Panel();
            this._pnlGoals = new Panel();
            this._Panel4 = new Panel();
            this._Button8 = new Infragistics.Win.Misc.UltraButton();
            this._Button8.Click += this.Button8_Click;
            this._Button7 = new Infragistics.Win.Misc.UltraButton();
            this._Button7.Click += this.Button7_Click;
            this._Button6 = new Infragistics.Win.Misc.UltraButton();
            this._Button6.Click += this.Button6_Click;
            this._Button5 = new Infragistics.Win.Misc.UltraButton();
            this._Button5.Click += this.Button5_Click;
            this._UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._pnlEREmployees = new Panel();
            this._pnlHistory = new Panel();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._Panel3 = new Panel();
            this._Splitter1 = new Splitter();
            this._Panel5 = new Panel();
            this._Splitter2 = new Splitter();
            this._UltraTabPageControl1.SuspendLayout();
            this._Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).BeginInit();
            this._UltraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox5).BeginInit();
            this._UltraTabPageControl2.SuspendLayout();
            this._Panel1.SuspendLayout();
            this._Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraTabControl1).BeginInit();
            this._UltraTabControl1.SuspendLayout();
            this._Panel3.SuspendLayout();
            this._Panel5.SuspendLayout();
            this.SuspendLayout();
            //
            //_UltraTabPageControl1
            //
            this._UltraTabPageControl1.Controls.Add(this._Panel2);
            this._UltraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this._UltraTabPageControl1.Name = "_UltraTabPageControl1";
            this._UltraTabPageControl1.Size = new System.Drawing.Size(912, 431);
            //
            //_Panel2
            //
            this._Panel2.Controls.Add(this._UltraGroupBox1);
            this._Panel2.Controls.Add(this._UltraLabel11);
            this._Panel2.Controls.Add(this._AxAeEntrybox12);
            this._Panel2.Controls.Add(this._UltraLabel9);
            this._Panel2.Controls.Add(this._AxAeEntryBox13);
            this._Panel2.Controls.Add(this._UltraLabel10);
            this._Panel2.Controls.Add(this._AxAeEntryBox7);
            this._Panel2.Controls.Add(this._UltraLabel7);
            this._Panel2.Controls.Add(this._AxAeEntryBox6);
            this._Panel2.Controls.Add(this._AxAeEntryBox4);
            this._Panel2.Controls.Add(this._UltraLabel6);
            this._Panel2.Controls.Add(this._UltraLabel5);
            this._Panel2.Controls.Add(this._AxAeEntryBox3);
            this._Panel2.Controls.Add(this._UltraLabel4);
            this._Panel2.Controls.Add(this._AxAeEntryBox2);
            this._Panel2.Controls.Add(this._AxAeEntryBox1);
            this._Panel2.Controls.Add(this._UltraLabel3);
            this._Panel2.Controls.Add(this._UltraLabel8);
            this._Panel2.Controls.Add(this._AxAeEntrybox14);
            this._Panel2.Controls.Add(this._AxAeEntryBox5);
            this._Panel2.Controls.Add(this._lblLocation);
            this._Panel2.Controls.Add(this._Button3);
            this._Panel2.Controls.Add(this._Button1);
            this._Panel2.Controls.Add(this._Button2);
            this._Panel2.Dock = DockStyle.Fill;
            this._Panel2.Location = new System.Drawing.Point(0, 0);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(912, 431);
            this._Panel2.TabIndex = 8;
            //
            //_UltraGroupBox1
            //
            this._UltraGroupBox1.Controls.Add(this._Button4);
            this._UltraGroupBox1.Controls.Add(this._AxAeEntryBox11);
            this._UltraGroupBox1.Controls.Add(this._UltraLabel14);
            this._UltraGroupBox1.Controls.Add(this._AxAeEntryBox10);
            this._UltraGroupBox1.Controls.Add(this._UltraLabel15);
            this._UltraGroupBox1.Controls.Add(this._AxAeEntryBox9);
            this._UltraGroupBox1.Controls.Add(this._UltraLabel13);
            this._UltraGroupBox1.Controls.Add(this._AxAeEntryBox8);
            this._UltraGroupBox1.Controls.Add(this._UltraLabel12);
            this._UltraGroupBox1.Location = new System.Drawing.Point(220, 158);
            this._UltraGroupBox1.Name = "_UltraGroupBox1";
            this._UltraGroupBox1.Size = new System.Drawing.Size(200, 141);
            this._UltraGroupBox1.TabIndex = 365;
            this._UltraGroupBox1.Text = "Review Period Absences";
            //
            //_Button4
            //
            this._Button4.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this._Button4.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this._Button4.Location = new System.Drawing.Point(147, 117);
            this._Button4.Name = "_Button4";
            this._Button4.ShowFocusRect = false;
            this._Button4.Size = new System.Drawing.Size(42, 19);
            this._Button4.TabIndex = 311;
            this._Button4.Text = "Details";
            this._Button4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_AxAeEntryBox11
            //
            this._AxAeEntryBox11.AutoSize = false;
            this._AxAeEntryBox11.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this._AxAeEntryBox11.Location = new System.Drawing.Point(110, 92);
            this._AxAeEntryBox11.Name = "_AxAeEntryBox11";
            this._AxAeEntryBox11.ShowOverflowIndicator = false;
            this._AxAeEntryBox11.Size = new System.Drawing.Size(80, 20);
            this._AxAeEntryBox11.TabIndex = 357;
            this._AxAeEntryBox11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._AxAeEntryBox11.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            //
            //_UltraLabel14
            //
            this._UltraLabel14.AutoSize = true;
            this._UltraLabel14.Location = new System.Drawing.Point(11, 95);
            this._UltraLabel14.Name = "_UltraLabel14";
            this._UltraLabel14.Size = new System.Drawing.Size(77, 15);
            this._UltraLabel14.TabIndex = 358;
            this._UltraLabel14.Text = "Paid PTO Days";
            this._UltraLabel14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_AxAeEntryBox10
            //
            this._AxAeEntryBox10.AutoSize = false;
            this._AxAeEntryBox10.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this._AxAeEntryBox10.Location = new System.Drawing.Point(110, 70);
            this._AxAeEntryBox10.Name = "_AxAeEntryBox10";
            this._AxAeEntryBox10.ShowOverflowIndicator = false;
            this._AxAeEntryBox10.Size = new System.Drawing.Size(80, 20);
            this._AxAeEntryBox10.TabIndex = 355;
            this._AxAeEntryBox10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._AxAeEntryBox10.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            //
            //_UltraLabel15
            //
            this._UltraLabel15.AutoSize = true;
            this._UltraLabel15.Location = new System.Drawing.Point(11, 73);
            this._UltraLabel15.Name = "_UltraLabel15";
            this._UltraLabel15.Size = new System.Drawing.Size(95, 15);
            this._UltraLabel15.TabIndex = 356;
            this._UltraLabel15.Text = "Un-Paid PTO Days";
            this._UltraLabel15.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_AxAeEntryBox9
            //
            this._AxAeEntryBox9.AutoSize = false;
            this._AxAeEntryBox9.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this._AxAeEntryBox9.Location = new System.Drawing.Point(110, 48);
            this._AxAeEntryBox9.Name = "_AxAeEntryBox9";
            this._AxAeEntryBox9.ShowOverflowIndicator = false;
            this._AxAeEntryBox9.Size = new System.Drawing.Size(80, 20);
            this._AxAeEntryBox9.TabIndex = 353;
            this._AxAeEntryBox9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._AxAeEntryBox9.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            //
            //_UltraLabel13
            //
            this._UltraLabel13.AutoSize = true;
            this._UltraLabel13.Location = new System.Drawing.Point(11, 51);
            this._UltraLabel13.Name = "_UltraLabel13";
            this._UltraLabel13.Size = new System.Drawing.Size(76, 15);
            this._UltraLabel13.TabIndex = 354;
            this._UltraLabel13.Text = "Paid Sick Days";
            this._UltraLabel13.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_AxAeEntryBox8
            //
            this._AxAeEntryBox8.AutoSize = false;
            this._AxAeEntryBox8.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this._AxAeEntryBox8.Location = new System.Drawing.Point(110, 26);
            this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
            this._AxAeEntryBox8.ShowOverflowIndicator = false;
            this._AxAeEntryBox8.Size = new System.Drawing.Size(80, 20);
            this._AxAeEntryBox8.TabIndex = 351;
            this._AxAeEntryBox8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._AxAeEntryBox8.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            //
            //_UltraLabel12
            //
            this._UltraLabel12.AutoSize = true;
            this._UltraLabel12.Location = new System.Drawing.Point(11, 29);
            this._UltraLabel12.Name = "_UltraLabel12";
            this._UltraLabel12.Size = new System.Drawing.Size(94, 15);
            this._UltraLabel12.TabIndex = 352;
            this._UltraLabel12.Text = "Un-Paid Sick Days";
            this._UltraLabel12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_UltraLabel11
            //
            this._UltraLabel11.AutoSize = true;
            this._UltraLabel11.Location = new System.Drawing.Point(219, 103);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(79, 15);
            this._UltraLabel11.TabIndex = 364;
            this._UltraLabel11.Text = "Final Rvw Date";
            this._UltraLabel11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_AxAeEntrybox12
            //
            this._AxAeEntrybox12.AutoSize = false;
            this._AxAeEntrybox12.Location = new System.Drawing.Point(318, 99);
            this._AxAeEntrybox12.Name = "_AxAeEntrybox12";
            this._AxAeEntrybox12.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntrybox12.TabIndex = 363;
            this._AxAeEntrybox12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._AxAeEntrybox12.Value = null;
            //
            //_UltraLabel9
            //
            this._UltraLabel9.AutoSize = true;
            this._UltraLabel9.Location = new System.Drawing.Point(219, 80);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(35, 15);
            this._UltraLabel9.TabIndex = 362;
            this._UltraLabel9.Text = "Bonus";
            this._UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_AxAeEntryBox13
            //
            this._AxAeEntryBox13.AutoSize = false;
            this._AxAeEntryBox13.Location = new System.Drawing.Point(318, 76);
            this._AxAeEntryBox13.Name = "_AxAeEntryBox13";
            this._AxAeEntryBox13.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntryBox13.TabIndex = 361;
            this._AxAeEntryBox13.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_UltraLabel10
            //
            this._UltraLabel10.AutoSize = true;
            this._UltraLabel10.Location = new System.Drawing.Point(219, 57);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(60, 15);
            this._UltraLabel10.TabIndex = 360;
            this._UltraLabel10.Text = "New Salary";
            this._UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_AxAeEntryBox7
            //
            this._AxAeEntryBox7.AutoSize = false;
            this._AxAeEntryBox7.Location = new System.Drawing.Point(318, 53);
            this._AxAeEntryBox7.Name = "_AxAeEntryBox7";
            this._AxAeEntryBox7.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntryBox7.TabIndex = 359;
            this._AxAeEntryBox7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_UltraLabel7
            //
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(219, 34);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(73, 15);
            this._UltraLabel7.TabIndex = 358;
            this._UltraLabel7.Text = "Raise Amount";
            this._UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_AxAeEntryBox6
            //
            this._AxAeEntryBox6.AutoSize = false;
            this._AxAeEntryBox6.Location = new System.Drawing.Point(318, 30);
            this._AxAeEntryBox6.Name = "_AxAeEntryBox6";
            this._AxAeEntryBox6.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntryBox6.TabIndex = 357;
            this._AxAeEntryBox6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_AxAeEntryBox4
            //
            this._AxAeEntryBox4.AutoSize = false;
            this._AxAeEntryBox4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this._AxAeEntryBox4.Location = new System.Drawing.Point(106, 122);
            this._AxAeEntryBox4.Name = "_AxAeEntryBox4";
            this._AxAeEntryBox4.ShowOverflowIndicator = false;
            this._AxAeEntryBox4.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntryBox4.TabIndex = 355;
            this._AxAeEntryBox4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._AxAeEntryBox4.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            //
            //_UltraLabel6
            //
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(7, 125);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(54, 15);
            this._UltraLabel6.TabIndex = 356;
            this._UltraLabel6.Text = "Review %";
            this._UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_UltraLabel5
            //
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(7, 103);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(76, 15);
            this._UltraLabel5.TabIndex = 354;
            this._UltraLabel5.Text = "Current Salary";
            this._UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_AxAeEntryBox3
            //
            this._AxAeEntryBox3.AutoSize = false;
            this._AxAeEntryBox3.Location = new System.Drawing.Point(106, 99);
            this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
            this._AxAeEntryBox3.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntryBox3.TabIndex = 353;
            this._AxAeEntryBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_UltraLabel4
            //
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(7, 80);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(67, 15);
            this._UltraLabel4.TabIndex = 352;
            this._UltraLabel4.Text = "Target Raise";
            this._UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_AxAeEntryBox2
            //
            this._AxAeEntryBox2.AutoSize = false;
            this._AxAeEntryBox2.Location = new System.Drawing.Point(106, 76);
            this._AxAeEntryBox2.Name = "_AxAeEntryBox2";
            this._AxAeEntryBox2.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntryBox2.TabIndex = 351;
            this._AxAeEntryBox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_AxAeEntryBox1
            //
            this._AxAeEntryBox1.AutoSize = false;
            this._AxAeEntryBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this._AxAeEntryBox1.Location = new System.Drawing.Point(106, 53);
            this._AxAeEntryBox1.Name = "_AxAeEntryBox1";
            this._AxAeEntryBox1.ShowOverflowIndicator = false;
            this._AxAeEntryBox1.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntryBox1.TabIndex = 349;
            this._AxAeEntryBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._AxAeEntryBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            //
            //_UltraLabel3
            //
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(7, 56);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(82, 15);
            this._UltraLabel3.TabIndex = 350;
            this._UltraLabel3.Text = "Target Raise %";
            this._UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_UltraLabel8
            //
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.Location = new System.Drawing.Point(7, 34);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(88, 15);
            this._UltraLabel8.TabIndex = 348;
            this._UltraLabel8.Text = "Rvw Period Start";
            this._UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_AxAeEntrybox14
            //
            this._AxAeEntrybox14.AutoSize = false;
            this._AxAeEntrybox14.Location = new System.Drawing.Point(106, 30);
            this._AxAeEntrybox14.Name = "_AxAeEntrybox14";
            this._AxAeEntrybox14.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntrybox14.TabIndex = 347;
            this._AxAeEntrybox14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._AxAeEntrybox14.Value = null;
            //
            //_AxAeEntryBox5
            //
            this._AxAeEntryBox5.AutoSize = false;
            this._AxAeEntryBox5.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this._AxAeEntryBox5.Location = new System.Drawing.Point(106, 7);
            this._AxAeEntryBox5.Name = "_AxAeEntryBox5";
            this._AxAeEntryBox5.ShowOverflowIndicator = false;
            this._AxAeEntryBox5.Size = new System.Drawing.Size(314, 20);
            this._AxAeEntryBox5.TabIndex = 337;
            this._AxAeEntryBox5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._AxAeEntryBox5.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            //
            //_lblLocation
            //
            this._lblLocation.AutoSize = true;
            this._lblLocation.Location = new System.Drawing.Point(7, 10);
            this._lblLocation.Name = "_lblLocation";
            this._lblLocation.Size = new System.Drawing.Size(72, 15);
            this._lblLocation.TabIndex = 338;
            this._lblLocation.Text = "Review Name";
            this._lblLocation.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_Button3
            //
            this._Button3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this._Button3.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this._Button3.Location = new System.Drawing.Point(784, 3);
            this._Button3.Name = "_Button3";
            this._Button3.ShowFocusRect = false;
            this._Button3.Size = new System.Drawing.Size(43, 19);
            this._Button3.TabIndex = 312;
            this._Button3.Text = "Print";
            this._Button3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_Button1
            //
            this._Button1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this._Button1.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this._Button1.Location = new System.Drawing.Point(827, 3);
            this._Button1.Name = "_Button1";
            this._Button1.ShowFocusRect = false;
            this._Button1.Size = new System.Drawing.Size(40, 19);
            this._Button1.TabIndex = 311;
            this._Button1.Text = "New";
            this._Button1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_Button2
            //
            this._Button2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this._Button2.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this._Button2.Location = new System.Drawing.Point(867, 3);
            this._Button2.Name = "_Button2";
            this._Button2.ShowFocusRect = false;
            this._Button2.Size = new System.Drawing.Size(42, 19);
            this._Button2.TabIndex = 310;
            this._Button2.Text = "Save";
            this._Button2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_UltraTabPageControl2
            //
            this._UltraTabPageControl2.Controls.Add(this._Panel1);
            this._UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl2.Name = "_UltraTabPageControl2";
            this._UltraTabPageControl2.Size = new System.Drawing.Size(912, 431);
            //
            //_Panel1
            //
            this._Panel1.Controls.Add(this._pnlGoals);
            this._Panel1.Controls.Add(this._Panel4);
            this._Panel1.Dock = DockStyle.Fill;
            this._Panel1.Location = new System.Drawing.Point(0, 0);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(912, 431);
            this._Panel1.TabIndex = 7;
            //
            //_pnlGoals
            //
            this._pnlGoals.Dock = DockStyle.Fill;
            this._pnlGoals.Location = new System.Drawing.Point(0, 24);
            this._pnlGoals.Name = "_pnlGoals";
            this._pnlGoals.Size = new System.Drawing.Size(912, 407);
            this._pnlGoals.TabIndex = 13;
            //
            //_Panel4
            //
            this._Panel4.Controls.Add(this._Button8);
            this._Panel4.Controls.Add(this._Button7);
            this._Panel4.Controls.Add(this._Button6);
            this._Panel4.Controls.Add(this._Button5);
            this._Panel4.Dock = DockStyle.Top;
            this._Panel4.Location = new System.Drawing.Point(0, 0);
            this._Panel4.Name = "_Panel4";
            this._Panel4.Size = new System.Drawing.Size(912, 24);
            this._Panel4.TabIndex = 14;
            //
            //_Button8
            //
            this._Button8.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this._Button8.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this._Button8.Location = new System.Drawing.Point(750, 2);
            this._Button8.Name = "_Button8";
            this._Button8.ShowFocusRect = false;
            this._Button8.Size = new System.Drawing.Size(43, 19);
            this._Button8.TabIndex = 309;
            this._Button8.Text = "Paste";
            this._Button8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_Button7
            //
            this._Button7.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this._Button7.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this._Button7.Location = new System.Drawing.Point(793, 2);
            this._Button7.Name = "_Button7";
            this._Button7.ShowFocusRect = false;
            this._Button7.Size = new System.Drawing.Size(38, 19);
            this._Button7.TabIndex = 308;
            this._Button7.Text = "Copy";
            this._Button7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_Button6
            //
            this._Button6.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this._Button6.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this._Button6.Location = new System.Drawing.Point(831, 2);
            this._Button6.Name = "_Button6";
            this._Button6.ShowFocusRect = false;
            this._Button6.Size = new System.Drawing.Size(42, 19);
            this._Button6.TabIndex = 307;
            this._Button6.Text = "Delete";
            this._Button6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_Button5
            //
            this._Button5.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this._Button5.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this._Button5.Location = new System.Drawing.Point(873, 2);
            this._Button5.Name = "_Button5";
            this._Button5.ShowFocusRect = false;
            this._Button5.Size = new System.Drawing.Size(34, 19);
            this._Button5.TabIndex = 306;
            this._Button5.Text = "New";
            this._Button5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_UltraTabControl1
            //
            this._UltraTabControl1.Controls.Add(this._UltraTabSharedControlsPage1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl2);
            this._UltraTabControl1.Dock = DockStyle.Fill;
            this._UltraTabControl1.Location = new System.Drawing.Point(0, 184);
            this._UltraTabControl1.Name = "_UltraTabControl1";
            this._UltraTabControl1.SharedControlsPage = this._UltraTabSharedControlsPage1;
            this._UltraTabControl1.Size = new System.Drawing.Size(916, 457);
            this._UltraTabControl1.TabIndex = 9;
            detailsTab.Key = "Details";
            detailsTab.TabPage = this._UltraTabPageControl1;
            detailsTab.Text = "Details";
            goalsTab.Key = "Goals";
            goalsTab.TabPage = this._UltraTabPageControl2;
            goalsTab.Text = "Goals";
            this._UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { detailsTab, goalsTab });
            //
            //_UltraTabSharedControlsPage1
            //
            this._UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            this._UltraTabSharedControlsPage1.Size = new System.Drawing.Size(912, 431);
            //
            //_pnlEREmployees
            //
            this._pnlEREmployees.Dock = DockStyle.Left;
            this._pnlEREmployees.Location = new System.Drawing.Point(0, 0);
            this._pnlEREmployees.Name = "_pnlEREmployees";
            this._pnlEREmployees.Size = new System.Drawing.Size(365, 181);
            this._pnlEREmployees.TabIndex = 11;
            //
            //_pnlHistory
            //
            this._pnlHistory.Dock = DockStyle.Fill;
            this._pnlHistory.Location = new System.Drawing.Point(368, 0);
            this._pnlHistory.Name = "_pnlHistory";
            this._pnlHistory.Size = new System.Drawing.Size(548, 181);
            this._pnlHistory.TabIndex = 12;
            //
            //_UltraLabel2
            //
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(287, 3);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(78, 15);
            this._UltraLabel2.TabIndex = 13;
            this._UltraLabel2.Text = "Review History";
            this._UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //_Panel3
            //
            this._Panel3.BackColor = System.Drawing.SystemColors.Control;
            this._Panel3.Controls.Add(this._pnlHistory);
            this._Panel3.Controls.Add(this._Splitter1);
            this._Panel3.Controls.Add(this._pnlEREmployees);
            this._Panel3.Dock = DockStyle.Top;
            this._Panel3.Location = new System.Drawing.Point(0, 0);
            this._Panel3.Name = "_Panel3";
            this._Panel3.Size = new System.Drawing.Size(916, 181);
            this._Panel3.TabIndex = 14;
            //
            //_Splitter1
            //
            this._Splitter1.Location = new System.Drawing.Point(365, 0);
            this._Splitter1.Name = "_Splitter1";
            this._Splitter1.Size = new System.Drawing.Size(3, 181);
            this._Splitter1.TabIndex = 12;
            this._Splitter1.TabStop = false;
            //
            //_Panel5
            //
            this._Panel5.BackColor = System.Drawing.SystemColors.Control;
            this._Panel5.Controls.Add(this._UltraTabControl1);
            this._Panel5.Controls.Add(this._Splitter2);
            this._Panel5.Controls.Add(this._Panel3);
            this._Panel5.Dock = DockStyle.Fill;
            this._Panel5.Location = new System.Drawing.Point(0, 0);
            this._Panel5.Name = "_Panel5";
            this._Panel5.Size = new System.Drawing.Size(916, 641);
            this._Panel5.TabIndex = 15;
            //
            //_Splitter2
            //
            this._Splitter2.Dock = DockStyle.Top;
            this._Splitter2.Location = new System.Drawing.Point(0, 181);
            this._Splitter2.Name = "_Splitter2";
            this._Splitter2.Size = new System.Drawing.Size(916, 3);
            this._Splitter2.TabIndex = 15;
            this._Splitter2.TabStop = false;
            //
            //EmployeeReviews
            //
            this.AccessibleDescription = "Employee Review Window";
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this._Panel5);
            this.Controls.Add(this._UltraLabel2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Name = "EmployeeReviews";
            this.Size = new System.Drawing.Size(916, 641);
            this._UltraTabPageControl1.ResumeLayout(false);
            this._Panel2.ResumeLayout(false);
            this._Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).EndInit();
            this._UltraGroupBox1.ResumeLayout(false);
            this._UltraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox14).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox5).EndInit();
            this._UltraTabPageControl2.ResumeLayout(false);
            this._Panel1.ResumeLayout(false);
            this._Panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._UltraTabControl1).EndInit();
            this._UltraTabControl1.ResumeLayout(false);
            this._Panel3.ResumeLayout(false);
            this._Panel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Re-reads the stored review percentage for ReviewID and shows it with two decimals.
        /// Writing the text fires AxAeEntryBox4_Change, so when Functions.Perform is true the
        /// raise, new salary and bonus are recalculated from it.
        /// </summary>
        public void ReloadPercentage()
        {
            SqlConnection dcon = new SqlConnection(Functions.ADONet);
            SqlCommand dcmd = new SqlCommand("", dcon);
            dcon.Open();
            // The procedure name followed by the key is sent as command text, which SQL Server
            // runs as a call of that procedure. ReviewID is an int, so the text is always a plain
            // number.
            dcmd.CommandText = "LoadEmployeeReview2 " + Conversions.ToString(ReviewID);
            SqlDataReader ar = dcmd.ExecuteReader();
            // Only the first row is read; if there is no row or the percentage is null, the editor
            // keeps its current text.
            if (ar.Read())
            {
                if (!object.ReferenceEquals(ar["ReviewPercentage"], DBNull.Value))
                {
                    AxAeEntryBox4.Text = Strings.FormatNumber(ar["ReviewPercentage"], 2);
                }
            }
            ar.Close();
            dcon.Close();
        }

        /// <summary>
        /// Binds the goals of ReviewID to the goal grid, makes the six goal columns editable on
        /// click and sets whether Paste is available.
        /// </summary>
        public void GetReviewDetails()
        {
            // Rebuilds the goal template exactly as the constructor does when the field is null,
            // so the binding below always has a grid.
            if (this.ERGoalsCTL == null)
            {
                this.ERGoalsCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
                this.ERGoalsCTL.Dock = DockStyle.Fill;
                this.pnlGoals.Controls.Add(this.ERGoalsCTL);
                this.ERGoalsGrid = this.ERGoalsCTL.grid;
            }

            // A new table replaces the old binding on every call, so unsaved in-grid edits are
            // discarded. GridName is set after binding, so the template applies its settings to
            // the new columns.
            ERGoalsGrid.DataSource = subs.CreateDataTable("LoadEmployeeReviewDetails " + ReviewID.ToString());
            ERGoalsCTL.GridName = "Emp Goals V7";
            // The columns are looked up by key, so the result of LoadEmployeeReviewDetails must
            // contain Goal, Results, Rating, Weight, CarryOver and Priority. Columns not listed
            // here keep the template's activation.
            ERGoalsGrid.DisplayLayout.Bands[0].Columns["Goal"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ERGoalsGrid.DisplayLayout.Bands[0].Columns["Goal"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ERGoalsGrid.DisplayLayout.Bands[0].Columns["Results"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ERGoalsGrid.DisplayLayout.Bands[0].Columns["Results"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ERGoalsGrid.DisplayLayout.Bands[0].Columns["Rating"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ERGoalsGrid.DisplayLayout.Bands[0].Columns["Rating"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ERGoalsGrid.DisplayLayout.Bands[0].Columns["Weight"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ERGoalsGrid.DisplayLayout.Bands[0].Columns["Weight"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ERGoalsGrid.DisplayLayout.Bands[0].Columns["CarryOver"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ERGoalsGrid.DisplayLayout.Bands[0].Columns["CarryOver"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ERGoalsGrid.DisplayLayout.Bands[0].Columns["Priority"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ERGoalsGrid.DisplayLayout.Bands[0].Columns["Priority"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            // Paste stays enabled whenever copied goal keys exist, even after switching to another
            // review or employee.
            if (copiedGoals.Count != 0)
            {
                Button8.Enabled = true;
            }
            else
            {
                Button8.Enabled = false;
            }
        }

        /// <summary>
        /// Locks the form for a finished review (one with a review date). The period start editor,
        /// the four absence boxes and the buttons other than Details are left as they are.
        /// </summary>
        public void DisableForm()
        {
            AxAeEntryBox5.Enabled = false;
            AxAeEntryBox1.Enabled = false;
            AxAeEntryBox2.Enabled = false;
            AxAeEntryBox3.Enabled = false;
            AxAeEntryBox4.Enabled = false;
            AxAeEntryBox6.Enabled = false;
            AxAeEntryBox7.Enabled = false;
            AxAeEntrybox12.Enabled = false;
            AxAeEntryBox13.Enabled = false;
            Button4.Enabled = false;
        }

        /// <summary>
        /// Unlocks exactly the controls DisableForm locks; it is called for a review without a
        /// review date and for a new review.
        /// </summary>
        public void EnableForm()
        {
            AxAeEntryBox5.Enabled = true;
            AxAeEntryBox1.Enabled = true;
            AxAeEntryBox2.Enabled = true;
            AxAeEntryBox3.Enabled = true;
            AxAeEntryBox4.Enabled = true;
            AxAeEntryBox6.Enabled = true;
            AxAeEntryBox7.Enabled = true;
            AxAeEntrybox12.Enabled = true;
            AxAeEntryBox13.Enabled = true;
            Button4.Enabled = true;
        }

        /// <summary>
        /// Resets the form for a new review. The period start editor and the four absence boxes
        /// keep their previous contents.
        /// </summary>
        public void ClearReviewForm()
        {
            // Clearing the flag first keeps the percentage, target-percent and target-amount
            // handlers from recalculating while each field is zeroed. The raise and new-salary
            // handlers do not check the flag and may still run.
            Functions.Perform = false;
            AxAeEntryBox5.Text = "";
            AxAeEntryBox1.Tag = 0;
            AxAeEntryBox1.Value = 0;
            AxAeEntryBox2.Value = 0;
            AxAeEntryBox3.Value = 0;
            AxAeEntryBox4.Value = 0;
            AxAeEntryBox6.Value = 0;
            AxAeEntryBox7.Value = 0;
            AxAeEntryBox13.Value = 0;
            AxAeEntrybox12.Tag = "";
            AxAeEntrybox12.Value = null;
            // Turns recalculation back on, so any later edit by the user triggers the cascade
            // again.
            Functions.Perform = true;
        }

        /// <summary>
        /// Loads one review into the Details tab, then the employee's absence counts for the review
        /// period, then the goals. It needs ReviewID to be a saved review and one row selected in
        /// the employee grid.
        /// </summary>
        public void LoadReviewDetails()
        {
            bool args = true;
            // A new review (0) has nothing stored, so nothing is loaded and the form keeps its
            // cleared state.
            if (ReviewID <= 0)
                return;
            SqlConnection dcon = new SqlConnection(Functions.ADONet);
            SqlCommand dcmd = new SqlCommand();
            // A second connection is used for the salary lookup because the review reader is still
            // open on dcon, and a connection cannot run a second command while a reader is open on
            // it.
            SqlConnection salaryConnection = new SqlConnection(Functions.ADONet);
            SqlCommand salaryCommand = new SqlCommand("", salaryConnection);
            dcmd.Connection = dcon;
            dcon.Open();
            dcmd.CommandText = "LoadEmployeeReview2 " + Conversions.ToString(ReviewID);
            // SingleRow because the key identifies at most one review.
            SqlDataReader ar = dcmd.ExecuteReader(CommandBehavior.SingleRow);
            if (ar.Read())
            {
                AxAeEntryBox5.Text = Strings.RTrim(Conversions.ToString(ar["ReviewName"]));
                if (object.ReferenceEquals(ar["ReviewStart"], DBNull.Value) == false)
                {
                    AxAeEntrybox14.Text = Conversions.ToString(ar["ReviewStart"]);
                }
                else
                {
                    AxAeEntrybox14.Text = "";
                }
                // The increment is kept on the start editor's Tag only; the ReviewIncrement field
                // that saving writes is not changed here.
                if (object.ReferenceEquals(ar["ReviewIncrement"], DBNull.Value) == false)
                {
                    AxAeEntrybox14.Tag = ar["ReviewIncrement"];
                }
                // ReviewID is reassigned from the row itself, so it matches the database key from
                // here on.
                ReviewID = Conversions.ToInteger(ar["EmployeeReviewID"]);
                AxAeEntryBox13.Text = Conversions.ToString(ar["Bonus"]);
                // A review date marks the review as finished. The date is shown, the period start
                // is derived from it, and the form is locked.
                if (object.ReferenceEquals(ar["ReviewDate"], DBNull.Value) == false)
                {
                    AxAeEntrybox12.Text = Strings.FormatDateTime(Conversions.ToDate(ar["ReviewDate"]), DateFormat.ShortDate);
                    if (object.ReferenceEquals(ar["ReviewIncrement"], DBNull.Value) == false)
                    {
                        // The period start is the review date moved back by the increment in
                        // months. With an increment of 12, the Tag holds the date twelve months
                        // before the review date, as a short-date string. It is later used as the
                        // start of the absence range.
                        AxAeEntrybox12.Tag = Strings.FormatDateTime(DateAndTime.DateAdd(DateInterval.Month, Conversions.ToDouble(Operators.NegateObject(ar["ReviewIncrement"])), Conversions.ToDate(ar["ReviewDate"])), DateFormat.ShortDate);
                    }
                    if (object.ReferenceEquals(ar["ReviewedBy"], DBNull.Value) == false)
                    {
                        // The reviewer's name is parked on the label's Tag, and Button2_Click
                        // saves it as @ReviewedBy.
                        lblLocation.Tag = Strings.RTrim(Conversions.ToString(ar["ReviewedBy"]));
                    }
                    DisableForm();
                }
                else
                {
                    // With no review date, the current user becomes the reviewer that a later save
                    // records. AxAeEntrybox12.Tag is not reassigned in this branch.
                    AxAeEntrybox12.Text = "";
                    lblLocation.Tag = em7User.CurrentUser.FullName;
                    EnableForm();
                }
                // The percent is assigned before the amount. AxAeEntryBox1_Change may recompute
                // the amount from it, but the stored amount written next replaces that result.
                if (object.ReferenceEquals(ar["TargetRaisePercent"], DBNull.Value) == false)
                {
                    AxAeEntryBox1.Text = Conversions.ToString(ar["TargetRaisePercent"]);
                }
                else
                {
                    AxAeEntryBox1.Text = Conversions.ToString(0);
                }
                if (object.ReferenceEquals(ar["TargetRaiseAmount"], DBNull.Value) == false)
                {
                    AxAeEntryBox2.Value = Conversions.ToDecimal(ar["TargetRaiseAmount"]);
                }
                else
                {
                    AxAeEntryBox2.Value = 0;
                }
                if (object.ReferenceEquals(ar["CurrentSalary"], DBNull.Value) == false)
                {
                    AxAeEntryBox3.Value = Conversions.ToDecimal(ar["CurrentSalary"]);
                }
                else
                {
                    // With no stored current salary, the PayRate column from the same row is used
                    // instead.
                    AxAeEntryBox3.Value = Conversions.ToDecimal(ar["PayRate"]);
                }
                // If the salary is still zero, CheckCurrentSalary is asked for the selected
                // employee's salary on the second connection, which is opened and closed around
                // the single call.
                args = decimal.Compare(AxAeEntryBox3.Value, decimal.Zero) == 0;
                if (args)
                {
                    salaryConnection.Open();
                    salaryCommand.CommandText = "CheckCurrentSalary @EmployeeID";
                    salaryCommand.Parameters.AddWithValue("@EmployeeID", EREmployeesGrid.Selected.Rows[0].Cells["EmployeeID"].Value);
                    AxAeEntryBox3.Value = Conversions.ToDecimal(salaryCommand.ExecuteScalar());
                    salaryConnection.Close();
                }
                // The flag decides whether showing the stored percentage recalculates. Reviews
                // without a stored pay increase get raise, new salary and bonus computed from the
                // percentage. Reviews with one keep their stored values.
                if (object.ReferenceEquals(ar["ReviewPercentage"], DBNull.Value) == false)
                {
                    if (object.ReferenceEquals(ar["PayIncrease"], DBNull.Value))
                    {
                        Functions.Perform = true;
                    }
                    else
                    {
                        Functions.Perform = false;
                    }
                    AxAeEntryBox4.Text = Strings.FormatNumber(ar["ReviewPercentage"], 2);
                }
                else
                {
                    AxAeEntryBox4.Text = Conversions.ToString(0);
                }
                // Recalculation is re-enabled regardless of the branch above, before the stored
                // raise and new salary are written.
                Functions.Perform = true;
                // Assigning the raise fires AxAeEntryBox6_Change, which does not check the flag
                // and recomputes the new salary. The stored new salary assigned next then goes
                // through AxAeEntryBox7_Change.
                if (object.ReferenceEquals(ar["PayIncrease"], DBNull.Value) == false)
                {
                    AxAeEntryBox6.Value = Conversions.ToDecimal(ar["PayIncrease"]);
                }
                else
                {
                    AxAeEntryBox6.Value = 0;
                }
                if (object.ReferenceEquals(ar["NewSalary"], DBNull.Value) == false)
                {
                    AxAeEntryBox7.Value = Conversions.ToDecimal(ar["NewSalary"]);
                }
                else
                {
                    AxAeEntryBox7.Value = 0;
                }
            }
            // The reader must be closed before dcmd runs again on the same connection.
            ar.Close();
            // Absence range: for a finished review, from the derived period start to the review
            // date. Otherwise, from the Tag to today if the Tag is set, or today to today if it is
            // not. All dates are passed as short-date strings.
            args = Operators.CompareString(AxAeEntrybox12.Text, "", false) != 0;
            dcmd.CommandText = "LoadReviewAbsences @EmployeeID,@StartDate,@EndDate";
            // dcmd had no parameters until now, because the review was loaded by concatenated
            // text, so no clearing is needed before adding these.
            dcmd.Parameters.AddWithValue("@EmployeeID", EREmployeesGrid.Selected.Rows[0].Cells["EmployeeID"].Value);
            if (args)
            {
                dcmd.Parameters.AddWithValue("@StartDate", Conversions.ToString(AxAeEntrybox12.Tag));
                dcmd.Parameters.AddWithValue("@EndDate", AxAeEntrybox12.Text);
            }
            else
            {
                // In the unfinished case the Tag still holds whatever an earlier load or
                // ClearReviewForm put there.
                args = AxAeEntrybox12.Tag != null;
                if (args)
                {
                    dcmd.Parameters.AddWithValue("@StartDate", Conversions.ToString(AxAeEntrybox12.Tag));
                    dcmd.Parameters.AddWithValue("@EndDate", Strings.FormatDateTime(DateTime.Now, DateFormat.ShortDate));
                }
                else
                {
                    dcmd.Parameters.AddWithValue("@StartDate", Strings.FormatDateTime(DateTime.Now, DateFormat.ShortDate));
                    dcmd.Parameters.AddWithValue("@EndDate", Strings.FormatDateTime(DateTime.Now, DateFormat.ShortDate));
                }
            }
            ar = dcmd.ExecuteReader();
            // Each row carries a count in column 0 and flag columns that say which kind of absence
            // it counts. A row flagged 1 writes its count into the matching box. Boxes with no
            // matching row keep their earlier text.
            while (ar.Read())
            {
                // The flag is compared with 1 using Visual Basic equality on objects, so numeric
                // and bit values compare by value.
                args = Operators.ConditionalCompareObjectEqual(ar["UnPaidSickDay"], 1, false);
                if (args)
                {
                    AxAeEntryBox8.Text = Conversions.ToString(ar[0]);
                }
                args = Operators.ConditionalCompareObjectEqual(ar["PaidSickDay"], 1, false);
                if (args)
                {
                    AxAeEntryBox9.Text = Conversions.ToString(ar[0]);
                }
                args = Operators.ConditionalCompareObjectEqual(ar["UnPaidPTO"], 1, false);
                if (args)
                {
                    AxAeEntryBox10.Text = Conversions.ToString(ar[0]);
                }
                args = Operators.ConditionalCompareObjectEqual(ar["PaidPTODay"], 1, false);
                if (args)
                {
                    AxAeEntryBox11.Text = Conversions.ToString(ar[0]);
                }
            }
            ar.Close();
            dcon.Close();
            // Goals are bound last, after both readers are closed and the connection is released.
            GetReviewDetails();
        }

        /// <summary>
        /// Fills the history grid with the reviews of the first selected employee. It is called on
        /// employee selection, after a save and after a review is deleted.
        /// </summary>
        public void LoadEmployeeReviews()
        {
            SqlConnection dcon = new SqlConnection(Functions.ADONet);
            SqlCommand dcmd = new SqlCommand();
            SqlDataAdapter da = new SqlDataAdapter(dcmd);
            DataTable table = new DataTable("Reviews");
            dcmd.Connection = dcon;
            dcmd.CommandText = "LoadEmployeeReviews @EmployeeID";
            dcmd.Parameters.AddWithValue("@EmployeeID", EREmployeesGrid.Selected.Rows[0].Cells["EmployeeID"].Value);
            // Fill opens the closed connection itself and closes it again when done, so no
            // explicit Open or Close is needed here.
            da.Fill(table);
            // Rebinding clears the history selection, so the form keeps showing the previously
            // loaded review until a new row is picked.
            ERReviewsGrid.DataSource = table;
            ERReviewsCTL.GridName = "Employee Reviews V7";
        }

        /// <summary>
        /// Fills the employee grid. Users with the right to view all reviews get every employee;
        /// the others get the list returned for their own user ID.
        /// </summary>
        public void LoadEmployeesforReview()
        {
            SqlConnection dcon = new SqlConnection(Functions.ADONet);
            SqlCommand dcmd = new SqlCommand();
            SqlDataAdapter da = new SqlDataAdapter(dcmd);
            DataTable table = new DataTable("EmployeesForReview");
            dcmd.Connection = dcon;
            // The right is checked on the logged-in user each time the list is loaded, so a change
            // of rights takes effect on the next reload.
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can View All Employee Reviews"))
            {
                dcmd.CommandText = "LoadAllEmployeesforReview";
            }
            else
            {
                dcmd.CommandText = "LoadEmployeesforReview " + Functions.UserID;
            }
            // As in LoadEmployeeReviews, Fill manages the connection's opening and closing.
            da.Fill(table);
            EREmployeesGrid.DataSource = table;
            EREmployeesCTL.GridName = "Employees For Review V7";
        }

        /// <summary>
        /// Save. It validates the name and start, optionally copies the new salary into the
        /// employee's pay rate, inserts or updates the review, and then reloads the history and
        /// goals.
        /// </summary>
        private void Button2_Click(object eventSender, EventArgs eventArgs)
        {
            SqlParameter PA;
            // The non-short-circuit & evaluates both checks; a blank name or an empty start editor
            // skips the save and shows the message at the end.
            bool args = Operators.CompareString(AxAeEntryBox5.Text, "", false) != 0 & (AxAeEntrybox14.Value != null);
            if (args)
            {
                SqlConnection dcon = new SqlConnection(Functions.ADONet);
                SqlCommand dcmd = new SqlCommand();
                dcmd.Connection = dcon;
                dcon.Open();
                // The pay rate question is only asked when the review has a review date, that is,
                // when it is being finished.
                args = Information.IsDate(AxAeEntrybox12.Value);
                if (args)
                {
                    try
                    {
                        dcmd.CommandText = "Select PayRate From Employees WHERE EmployeeID = @EmployeeID";
                        dcmd.Parameters.AddWithValue("@EmployeeID", EREmployeesGrid.Selected.Rows[0].Cells["EmployeeID"].Value);
                        // Asks only when the new salary exceeds the employee's current PayRate.
                        // For example, 52000 against a PayRate of 50000 asks, and 50000 does not.
                        args = Operators.ConditionalCompareObjectGreater(AxAeEntryBox7.Value, dcmd.ExecuteScalar(), false);
                        if (args)
                        {
                            // On Yes, the Employees row is updated at once on the same connection,
                            // before the review itself is saved.
                            args = Interaction.MsgBox("Would you like to update the current salary with the new salary? Changes will take effect immediately.", MsgBoxStyle.YesNo, "Update Current Salary") == MsgBoxResult.Yes;
                            if (args)
                            {
                                dcmd.CommandText = "Update Employees Set PayRate = @PayRate WHERE EmployeeID = @EmployeeID";
                                dcmd.Parameters.AddWithValue("@PayRate", AxAeEntryBox7.Value);
                                dcmd.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                    }
                    // Clearing here removes the @EmployeeID added above, so the insert branch can
                    // add its own @EmployeeID without a duplicate name.
                    dcmd.Parameters.Clear();
                }

                // The create time is captured once as text and used only by the insert.
                string t = Conversions.ToString(DateTime.Now);
                args = ReviewID == 0;
                if (args)
                {
                    // The insert is followed by Select @@Identity in the same batch, so
                    // ExecuteScalar below returns the new review's key.
                    dcmd.CommandText = "Insert EmployeeReview(UserID,EmployeeID,CreateDate,ReviewName,ReviewStart,ReviewIncrement,TargetRaisePercent,TargetRaiseAmount,CurrentSalary,ReviewPercentage,PayIncrease,NewSalary,Bonus,ReviewDate,ReviewedBy) VALUES(@UserID,@EmployeeID,@CreateDate,@ReviewName,@ReviewStart,@ReviewIncrement,@TargetRaisePercent,@TargetRaiseAmount,@CurrentSalary,@ReviewPercentage,@PayIncrease,@NewSalary,@Bonus,@ReviewDate,@ReviewedBy);  Select @@Identity";
                    PA = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                    dcmd.Parameters.Add(PA);
                    PA = new SqlParameter("@EmployeeID", EREmployeesGrid.Selected.Rows[0].Cells["EmployeeID"].Value);
                    dcmd.Parameters.Add(PA);
                    PA = new SqlParameter("@CreateDate", t);
                    dcmd.Parameters.Add(PA);
                }
                else if (ReviewID > 0)
                {
                    // The update keys on ReviewID, concatenated as a number, and leaves UserID,
                    // EmployeeID and CreateDate unchanged.
                    dcmd.CommandText = "Update EmployeeReview set ReviewName = @ReviewName,ReviewStart = @ReviewStart,ReviewIncrement = @ReviewIncrement,TargetRaisePercent = @TargetRaisePercent,TargetRaiseAmount = @TargetRaiseAmount,CurrentSalary = @CurrentSalary,ReviewPercentage = @ReviewPercentage, PayIncrease = @PayIncrease,NewSalary = @NewSalary,Bonus = @Bonus,ReviewDate = @ReviewDate,ReviewedBy = @ReviewedBy where EmployeeReviewID = " + Conversions.ToString(ReviewID);
                }
                PA = new SqlParameter("@ReviewName", AxAeEntryBox5.Text);
                dcmd.Parameters.Add(PA);
                PA = new SqlParameter("@ReviewStart", AxAeEntrybox14.Value);
                dcmd.Parameters.Add(PA);
                // For an existing review this is whatever Button1_Click last stored, or 0 if it
                // never ran.
                PA = new SqlParameter("@ReviewIncrement", ReviewIncrement);
                dcmd.Parameters.Add(PA);
                // The target percent is sent as the editor's text, while the money fields are sent
                // as decimal values.
                PA = new SqlParameter("@TargetRaisePercent", AxAeEntryBox1.Text);
                dcmd.Parameters.Add(PA);
                PA = new SqlParameter("@TargetRaiseAmount", AxAeEntryBox2.Value);
                dcmd.Parameters.Add(PA);
                PA = new SqlParameter("@CurrentSalary", AxAeEntryBox3.Value);
                dcmd.Parameters.Add(PA);
                PA = new SqlParameter("@ReviewPercentage", AxAeEntryBox4.Value);
                dcmd.Parameters.Add(PA);
                PA = new SqlParameter("@PayIncrease", AxAeEntryBox6.Value);
                dcmd.Parameters.Add(PA);
                PA = new SqlParameter("@NewSalary", AxAeEntryBox7.Value);
                dcmd.Parameters.Add(PA);
                PA = new SqlParameter("@Bonus", AxAeEntryBox13.Value);
                dcmd.Parameters.Add(PA);
                // A review date finishes the review and records the reviewer from lblLocation.Tag.
                // Without a date, both columns are written as null.
                args = AxAeEntrybox12.Value != null;
                if (args)
                {
                    PA = new SqlParameter("@ReviewDate", AxAeEntrybox12.Value);
                    dcmd.Parameters.Add(PA);
                    PA = new SqlParameter("@ReviewedBy", lblLocation.Tag);
                    dcmd.Parameters.Add(PA);
                }
                else
                {
                    PA = new SqlParameter("@ReviewDate", DBNull.Value);
                    dcmd.Parameters.Add(PA);
                    PA = new SqlParameter("@ReviewedBy", DBNull.Value);
                    dcmd.Parameters.Add(PA);
                }
                // After an insert, carry-over goals are copied from the employee's most recent
                // earlier review into the new one.
                if (ReviewID == 0)
                {
                    // ReviewID now holds the new key, so the next save of this form updates
                    // instead of inserting again.
                    ReviewID = Conversions.ToInteger(dcmd.ExecuteScalar());
                    dcmd.Parameters.Clear();
                    dcmd.CommandType = CommandType.Text;
                    // Picks the highest review key for the employee other than the new one. For
                    // example, with earlier reviews 5 and 9 and new key 12, it returns 9 and the
                    // next command becomes InsertCarryOverDetails2 with 9 and 12.
                    dcmd.CommandText = "Select Top 1 EmployeeReviewID from EmployeeReview where EmployeeID = @EmployeeID and employeereviewid <> " + ReviewID + " order by employeereviewid desc";
                    dcmd.Parameters.AddWithValue("@EmployeeID", EREmployeesGrid.Selected.Rows[0].Cells["EmployeeID"].Value);
                    var ar = dcmd.ExecuteReader(CommandBehavior.SingleResult);
                    // The carry-over call is only prepared here, because the reader still holds
                    // the connection; it runs after the reader is closed.
                    if (ar.Read())
                    {
                        dcmd.CommandText = "InsertCarryOverDetails2 @PreviousReviewID," + ReviewID;
                        dcmd.Parameters.Clear();
                        dcmd.Parameters.AddWithValue("@PreviousReviewID", ar[0]);
                    }
                    ar.Close();
                    // The command text changes only when an earlier review was found, so this test
                    // decides whether there is anything to carry over.
                    args = dcmd.CommandText.Contains("InsertCarry");
                    if (args)
                    {
                        dcmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // The update path runs the statement built above with all its parameters.
                    dcmd.ExecuteNonQuery();
                    dcmd.Parameters.Clear();

                    dcmd.CommandText = this.Text;
                }
                // History and goals are reloaded while the connection is still open; both open
                // their own connections.
                LoadEmployeeReviews();
                GetReviewDetails();
                dcon.Close();
            }
            else
            {
                // Shown when the name or the period start is missing; nothing is written in that
                // case.
                Interaction.MsgBox("Review Name and Review Period Start are required fields. Please enter a name and Review Period Start for the review and try again.", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// New review. It clears and unlocks the form and sets ReviewID to 0 so the next save
        /// inserts, then fills in the employee's review increment and current default pay rate.
        /// </summary>
        private void Button1_Click(object eventSender, EventArgs eventArgs)
        {
            ClearReviewForm();
            EnableForm();
            ReviewID = 0;
            SqlConnection dcon = new SqlConnection(Functions.ADONet);
            SqlCommand dcmd = new SqlCommand();
            dcmd.Connection = dcon;
            dcon.Open();
            // Lookups run only with exactly one employee selected. Otherwise the current salary
            // stays at 0 from ClearReviewForm.
            if (EREmployeesGrid.Selected.Rows.Count == 1)
            {
                dcmd.CommandText = "Select ReviewIncrement From Employees WHERE EmployeeID = @EmployeeID";
                dcmd.Parameters.AddWithValue("@EmployeeID", EREmployeesGrid.Selected.Rows[0].Cells["EmployeeID"].Value);
                SqlDataReader ar = dcmd.ExecuteReader(CommandBehavior.SingleResult);
                if (ar.Read())
                {
                    // A null increment leaves ReviewIncrement at its previous value, for instance
                    // one from another employee.
                    if (!(ar["ReviewIncrement"] == DBNull.Value))
                    {
                        ReviewIncrement = Conversions.ToDecimal(ar["ReviewIncrement"]);
                    }
                }
                ar.Close();
                // The @EmployeeID added for the first query is still on the command and is reused
                // here. The query takes the latest default pay whose effective date is before now.
                dcmd.CommandText = "Select Top 1 PayRate from EmployeeSalaryLookup where defaultpay = 1 and employeeid = @EmployeeID and effectivedate < getdate() order by effectivedate desc";
                // Setting the current salary does not recalculate anything until the user edits a
                // percent or amount.
                ar = dcmd.ExecuteReader(CommandBehavior.SingleResult);
                if (ar.Read())
                {
                    AxAeEntryBox3.Value = Conversions.ToDecimal(ar["PayRate"]);
                }
                ar.Close();
            }
            dcon.Close();
        }

        /// <summary>
        /// Percent
        /// </summary>
        private void AxAeEntryBox4_Change(object eventSender, EventArgs eventArgs)
        {
            // Runs only when recalculation is on, the target, current salary and percent are all
            // numeric, and the percent is above 0. At 0 or below, the raise and new salary are
            // left as they are.
            if (Functions.Perform && Information.IsNumeric(AxAeEntryBox2.Text) && Information.IsNumeric(AxAeEntryBox3.Text) && Information.IsNumeric(AxAeEntryBox4.Text) && Conversions.ToDouble(AxAeEntryBox4.Text) > 0)
            {
                // Above 100%, the raise is capped at the target and the excess becomes a bonus.
                // With target 2000, salary 50000 and 120%, the raise is 2000, the new salary 52000
                // and the bonus 2000 × 20 / 100 = 400.
                if (Operators.ConditionalCompareObjectGreater(AxAeEntryBox4.Value, 100, false))
                {
                    AxAeEntryBox6.Text = AxAeEntryBox2.Text;
                    AxAeEntryBox7.Text = Strings.FormatCurrency(Operators.AddObject(AxAeEntryBox6.Value, AxAeEntryBox3.Value), -1);
                    AxAeEntryBox13.Text = Strings.FormatCurrency(Operators.MultiplyObject(AxAeEntryBox2.Value, Operators.DivideObject(Operators.SubtractObject(AxAeEntryBox4.Value, 100), 100)), -1);
                }
                else
                {
                    // Up to 100%, the raise is that share of the target. With target 2000 and 80%,
                    // the raise is 1600 and the new salary is 51600. The -1 digit count formats
                    // with the regional default. Writing these texts fires the raise and
                    // new-salary handlers as well.
                    AxAeEntryBox6.Text = Strings.FormatCurrency(Operators.MultiplyObject(AxAeEntryBox2.Value, Operators.DivideObject(AxAeEntryBox4.Value, 100)), -1);
                    AxAeEntryBox7.Text = Strings.FormatCurrency(Operators.AddObject(AxAeEntryBox6.Value, AxAeEntryBox3.Value), -1);
                }
            }
        }
        /// <summary>
        /// Turns a target percent into a target amount. With a current salary of 50000 and 4, the
        /// amount becomes 50000 × 4 / 100 = 2000.
        /// </summary>
        private void AxAeEntryBox1_Change(object eventSender, EventArgs eventArgs)
        {
            if (Functions.Perform && Information.IsNumeric(AxAeEntryBox2.Value) && Information.IsNumeric(AxAeEntryBox3.Value) && Information.IsNumeric(AxAeEntryBox1.Value))
            {
                // The flag is cleared around the write so that AxAeEntryBox2_Change does not write
                // a percent back into this box while it is changing.
                Functions.Perform = false;
                AxAeEntryBox2.Value = Conversions.ToDecimal(Operators.MultiplyObject(AxAeEntryBox3.Value, Operators.DivideObject(AxAeEntryBox1.Value, 100)));
                Functions.Perform = true;
            }
        }

        /// <summary>
        /// The reverse of AxAeEntryBox1_Change: it turns a target amount back into a percent of the
        /// current salary.
        /// </summary>
        private void AxAeEntryBox2_Change(object eventSender, EventArgs eventArgs)
        {
            // AndObject on Booleans yields a Boolean, and Conversions.ToInteger turns True into
            // -1. So the test passes only when both values are numeric, the salary is above 0 and
            // the amount is above 0, which also rules out dividing by 0.
            if (Functions.Perform && Conversions.ToInteger(Operators.AndObject(Operators.AndObject(Operators.AndObject(Information.IsNumeric(AxAeEntryBox3.Value), Information.IsNumeric(AxAeEntryBox2.Value)), decimal.Compare(AxAeEntryBox3.Value, 0) > 0), decimal.Compare(AxAeEntryBox2.Value, 0) > 0)) == -1)
            {
                Functions.Perform = false;
                // With 2000 and 50000, the percent text becomes 2000 / 50000 × 100 = 4. The flag
                // stops AxAeEntryBox1_Change from recomputing the amount in turn.
                AxAeEntryBox1.Text = Conversions.ToString(decimal.Multiply(decimal.Divide(AxAeEntryBox2.Value, AxAeEntryBox3.Value), 100));
                Functions.Perform = true;
            }
        }

        /// <summary>
        /// Keeps the new salary equal to raise plus current salary. Any value written here,
        /// including a stored one, is replaced by that sum when both parts are numeric. It does not
        /// check Functions.Perform.
        /// </summary>
        private void AxAeEntryBox7_Change(object eventSender, EventArgs eventArgs)
        {
            // Same -1 test as above: both parts must be numeric for the sum to be written.
            if (Conversions.ToInteger(Operators.AndObject(Information.IsNumeric(AxAeEntryBox6.Value), Information.IsNumeric(AxAeEntryBox3.Value))) == -1)
            {
                AxAeEntryBox7.Text = Strings.FormatCurrency(Operators.AddObject(AxAeEntryBox6.Value, AxAeEntryBox3.Value), -1);
            }
        }

        /// <summary>
        /// Opens the absence listing for the selected employee over the review period. The window
        /// is registered as a tool window first and then started with its range.
        /// </summary>
        private void Button4_Click(object eventSender, EventArgs eventArgs)
        {

            var absenseListingForm = new AbsenceListing();
            // Startme is called on the form after it has been added, so the window exists when it
            // loads its data.
            subs.AddV7ToolWindow(absenseListingForm, "Employee Absence Listing", null);

            var employeeAbsenseListing = absenseListingForm;

            // A finished review ends its range at the review date; an unfinished one ends at the
            // current time. Both start at the period start kept on AxAeEntrybox12.Tag.
            if (Operators.CompareString(AxAeEntrybox12.Text, "", false) != 0)
            {
                employeeAbsenseListing.Startme(Conversions.ToInteger(EREmployeesGrid.Selected.Rows[0].Cells["EmployeeID"].Value), Conversions.ToString(AxAeEntrybox12.Tag), AxAeEntrybox12.Text);
            }
            else
            {
                employeeAbsenseListing.Startme(Conversions.ToInteger(EREmployeesGrid.Selected.Rows[0].Cells["EmployeeID"].Value), Conversions.ToString(AxAeEntrybox12.Tag), Conversions.ToString(DateTime.Now));
            }
        }

        /// <summary>
        /// When the raise exceeds the target, the excess is split off as bonus. With target 2000,
        /// raise 2500 and salary 50000, the new salary is 52000 and the bonus 500. Otherwise, the
        /// new salary is the salary plus the raise. It does not check Functions.Perform.
        /// </summary>
        private void AxAeEntryBox6_Change(object eventSender, EventArgs eventArgs)
        {
            if (Information.IsNumeric(AxAeEntryBox6.Text) && Information.IsNumeric(AxAeEntryBox3.Value))
            {
                // The comparison uses the decimal Values, while the numeric check above uses the
                // raise's text.
                if (decimal.Compare(AxAeEntryBox6.Value, AxAeEntryBox2.Value) > 0)
                {
                    AxAeEntryBox7.Text = Conversions.ToString(decimal.Add(AxAeEntryBox3.Value, AxAeEntryBox2.Value));
                    AxAeEntryBox13.Text = Conversions.ToString(decimal.Subtract(AxAeEntryBox6.Value, AxAeEntryBox2.Value));
                }
                else
                {
                    // A raise equal to the target goes here too, so no bonus is written and any
                    // earlier bonus stays.
                    AxAeEntryBox7.Text = Conversions.ToString(decimal.Add(AxAeEntryBox3.Value, AxAeEntryBox6.Value));
                }
            }
        }

        /// <summary>
        /// Deletes every selected goal after confirmation, then reloads the whole review, form and
        /// absences included, not only the goal grid.
        /// </summary>
        private void Button6_Click(object eventSender, EventArgs eventArgs)
        {
            bool args = Interaction.MsgBox("Are you sure you want to delete the selected goal(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes;
            if (!args)
                return;
            SqlConnection dcon = new SqlConnection(Functions.ADONet);
            SqlCommand dcmd = new SqlCommand();
            dcmd.Connection = dcon;
            dcon.Open();
            // The first cell of each selected row is taken as the goal key.
            var selectedRowsEnumerator = ERGoalsGrid.Selected.Rows.GetEnumerator();
            while (selectedRowsEnumerator.MoveNext())
            {
                // Parameters are cleared on every pass so each DeleteGoal call carries only the
                // current @GoalID.
                dcmd.Parameters.Clear();
                dcmd.CommandText = "DeleteGoal @GoalID";
                dcmd.Parameters.AddWithValue("@GoalID", selectedRowsEnumerator.Current.Cells[0].Value);
                dcmd.ExecuteNonQuery();
            }
            dcon.Close();
            // LoadReviewDetails ends by calling GetReviewDetails, which rebinds the goal grid
            // without the deleted rows.
            LoadReviewDetails();
        }

        /// <summary>
        /// Opens the EmployeeReview report for the current user, review and selected employee,
        /// titled with the review key.
        /// </summary>
        private void Button3_Click(object eventSender, EventArgs eventArgs)
        {
            // An unsaved review (ReviewID 0) or no selected employee gives nothing to print, so
            // the click is ignored.
            if (ReviewID == 0 || EREmployeesGrid.Selected.Rows.Count == 0)
            {
                return;
            }            
            subs.OpenReport("EmployeeReview", em7User.CurrentUser.UserID.ToString(), ReviewID.ToString(), Conversions.ToString(EREmployeesGrid.Selected.Rows[0].Cells["EmployeeID"].Value), "Employee Review " + ReviewID, "Employee Reviews");
        }

        /// <summary>
        /// Adds a goal named 'New Goal' with zero values to the current review for the current
        /// user, then rebinds the goal grid so it appears.
        /// </summary>
        private void Button5_Click(object eventSender, EventArgs eventArgs)
        {
            SqlConnection dcon = new SqlConnection(Functions.ADONet);
            SqlCommand dcmd = new SqlCommand();
            dcmd.Connection = dcon;
            dcon.Open();
            // The review key and user ID are concatenated as numbers into the procedure call.
            dcmd.CommandText = "InsertGoal " + Conversions.ToString(ReviewID) + ", 'New Goal' , 0, 0, 0, 0," + Conversions.ToString(Functions.UserID);
            dcmd.ExecuteNonQuery();
            dcon.Close();
            GetReviewDetails();
        }

        /// <summary>
        /// Copy. It replaces the clipboard of goal keys with the keys of the selected goal rows.
        /// </summary>
        private void Button7_Click(object eventSender, EventArgs eventArgs)
        {
            // Clearing first means each Copy replaces, and does not add to, the previous
            // selection.
            copiedGoals.Clear();

            bool args;
            var selectedRowsEnumerator = ERGoalsGrid.Selected.Rows.GetEnumerator();

            while (selectedRowsEnumerator.MoveNext())
            {
                var selectedRow = selectedRowsEnumerator.Current;
                // Only data rows are copied; grouping or other non-data rows in the selection are
                // skipped.
                args = selectedRow.IsDataRow;
                if (args)
                {
                    copiedGoals.Add(selectedRow.Cells[0].Value, selectedRow.Cells[0].Value);
                }
            }
            // Paste is enabled even when no data row was selected, in which case it does nothing.
            Button8.Enabled = true;
        }

        /// <summary>
        /// Paste. Each copied goal is handed to PasteGoal with the current review and user, and the
        /// goal grid is reloaded afterwards.
        /// </summary>
        private void Button8_Click(object eventSender, EventArgs eventArgs)
        {
            SqlConnection dcon = new SqlConnection(Functions.ADONet);
            SqlCommand dcmd = new SqlCommand();
            dcmd.Connection = dcon;
            dcon.Open();
            // The copied keys are not removed, so the same goals can be pasted again into this or
            // another review. Hashtable order is not defined, so the paste order can differ from
            // the copy order.
            var copiedGoalsEnumerator = copiedGoals.GetEnumerator();
            while (copiedGoalsEnumerator.MoveNext())
            {
                dcmd.Parameters.Clear();
                // The review and user keys are concatenated into the text, while the goal key is
                // passed as @GoalID, which is cleared and re-added on each pass.
                dcmd.CommandText = "PasteGoal " + Conversions.ToString(ReviewID) + ",@GoalID," + Functions.UserID;
                dcmd.Parameters.AddWithValue("@GoalID", copiedGoalsEnumerator.Key);
                dcmd.ExecuteNonQuery();
            }
            dcon.Close();
            // Rebinding shows the pasted goals and re-evaluates whether Paste stays enabled.
            GetReviewDetails();
        }

        /// <summary>
        /// Loads the selected history row into the form. The row's first cell is the review key.
        /// </summary>
        private void ERReviewsGrid_AfterSelectChange(object eventSender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs eventArgs)
        {
            // With zero or several rows selected, ReviewID and the form stay unchanged.
            if (ERReviewsGrid.Selected.Rows.Count == 1)
            {
                ReviewID = Conversions.ToInteger(ERReviewsGrid.Selected.Rows[0].Cells[0].Value);
                LoadReviewDetails();
            }
        }

        /// <summary>
        /// Delete key on the history grid. After confirmation it removes the first selected review,
        /// reloads the history, then clears and locks the form.
        /// </summary>
        private void ERReviewsGrid_KeyDown(object eventSender, KeyEventArgs eventArgs)
        {
            if (ERReviewsGrid.Selected.Rows.Count == 0)
            {
                return;
            }
            // Other keys are ignored, and deleting does nothing when no review is selected (the
            // check above).
            if (eventArgs.KeyCode == Keys.Delete)
            {
                if (Interaction.MsgBox("Delete selected review?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    SqlConnection dcon = new SqlConnection(Functions.ADONet);
                    SqlCommand dcmd = new SqlCommand();
                    dcmd.Connection = dcon;
                    dcon.Open();
                    dcmd.CommandText = "DeleteReview @ReviewID";
                    // Only the first selected row is deleted, even when several are selected.
                    dcmd.Parameters.AddWithValue("@ReviewID", ERReviewsGrid.Selected.Rows[0].Cells[0].Value);
                    dcmd.ExecuteNonQuery();
                    dcon.Close();
                    LoadEmployeeReviews();
                    // Clearing comes before locking, so the form shows zeros and cannot be edited
                    // until another review is chosen or New is clicked.
                    ClearReviewForm();
                    DisableForm();
                }
            }
        }

        /// <summary>
        /// A new employee selection refreshes only the review history; the form and goal grid keep
        /// showing the previous review until a history row is picked.
        /// </summary>
        private void EREmployeesGrid_AfterSelectChange(object eventSender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs eventArgs)
        {
            LoadEmployeeReviews();
        }
    }
}
