using System.Runtime.CompilerServices;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using mirevik;
using Infragistics.Win.UltraWinTabControl;
namespace mirevik
{
    public partial class UltraPageSetup : System.Windows.Forms.Form
    {
        internal virtual UltraCheckEditor chkWeeklyExcludeWeekends
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkWeeklyExcludeWeekends; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkWeeklyExcludeWeekends != null)
                {
                    _chkWeeklyExcludeWeekends.CheckedChanged -= chkExcludeWeekends_CheckedChanged;
                }

                _chkWeeklyExcludeWeekends = value;
                if (_chkWeeklyExcludeWeekends != null)
                {
                    _chkWeeklyExcludeWeekends.CheckedChanged += chkExcludeWeekends_CheckedChanged;
                }
            }
        }

        internal virtual UltraComboEditor cboWeeklyPrintFrom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboWeeklyPrintFrom; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboWeeklyPrintFrom != null)
                {
                    _cboWeeklyPrintFrom.BeforeDropDown -= BeforePrintFromDropDown;
                    _cboWeeklyPrintFrom.ValueChanged -= PrintFromValueChanged;
                }

                _cboWeeklyPrintFrom = value;
                if (_cboWeeklyPrintFrom != null)
                {
                    _cboWeeklyPrintFrom.BeforeDropDown += BeforePrintFromDropDown;
                    _cboWeeklyPrintFrom.ValueChanged += PrintFromValueChanged;
                }
            }
        }

        internal virtual UltraCheckEditor chkWeeklyIncludeCalNotes
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkWeeklyIncludeCalNotes; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkWeeklyIncludeCalNotes != null)
                {
                    _chkWeeklyIncludeCalNotes.CheckedChanged -= CheckIncludeNotesChanged;
                }

                _chkWeeklyIncludeCalNotes = value;
                if (_chkWeeklyIncludeCalNotes != null)
                {
                    _chkWeeklyIncludeCalNotes.CheckedChanged += CheckIncludeNotesChanged;
                }
            }
        }

        internal virtual UltraComboEditor cboWeeklyPagesPerWeek
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboWeeklyPagesPerWeek; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboWeeklyPagesPerWeek != null)
                {
                    _cboWeeklyPagesPerWeek.ValueChanged -= cboWeeklyPagesPerWeek_ValueChanged;
                }

                _cboWeeklyPagesPerWeek = value;
                if (_cboWeeklyPagesPerWeek != null)
                {
                    _cboWeeklyPagesPerWeek.ValueChanged += cboWeeklyPagesPerWeek_ValueChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblWeeklyLayout
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblWeeklyLayout; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblWeeklyLayout = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblWeeklyInclude
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblWeeklyInclude; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblWeeklyInclude = value; }
        }

        internal virtual UltraCheckEditor chkWeeklyIncludeBlankNotes
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkWeeklyIncludeBlankNotes; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkWeeklyIncludeBlankNotes != null)
                {
                    _chkWeeklyIncludeBlankNotes.CheckedChanged -= CheckIncludeBlankNotesChanged;
                }

                _chkWeeklyIncludeBlankNotes = value;
                if (_chkWeeklyIncludeBlankNotes != null)
                {
                    _chkWeeklyIncludeBlankNotes.CheckedChanged += CheckIncludeBlankNotesChanged;
                }
            }
        }

        internal virtual UltraCheckEditor chkWeeklyIncludeLinedNotes
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkWeeklyIncludeLinedNotes; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkWeeklyIncludeLinedNotes != null)
                {
                    _chkWeeklyIncludeLinedNotes.CheckedChanged -= CheckIncludeLinedNotesChanged;
                }

                _chkWeeklyIncludeLinedNotes = value;
                if (_chkWeeklyIncludeLinedNotes != null)
                {
                    _chkWeeklyIncludeLinedNotes.CheckedChanged += CheckIncludeLinedNotesChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblWeeklyPrintFrom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblWeeklyPrintFrom; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblWeeklyPrintFrom = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblWeeklyPrintTo
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblWeeklyPrintTo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblWeeklyPrintTo = value; }
        }

        internal virtual UltraComboEditor cboWeeklyPrintTo
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboWeeklyPrintTo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboWeeklyPrintTo != null)
                {
                    _cboWeeklyPrintTo.BeforeDropDown -= BeforePrintToDropDown;
                    _cboWeeklyPrintTo.ValueChanged -= PrintToValueChanged;
                }

                _cboWeeklyPrintTo = value;
                if (_cboWeeklyPrintTo != null)
                {
                    _cboWeeklyPrintTo.BeforeDropDown += BeforePrintToDropDown;
                    _cboWeeklyPrintTo.ValueChanged += PrintToValueChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblWeeklyArrangeDays
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblWeeklyArrangeDays; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblWeeklyArrangeDays = value; }
        }

        internal virtual UltraTabPageControl tabPageFormatMonthly
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _tabPageFormatMonthly; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _tabPageFormatMonthly = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraGroupBox grpMonthlyOptions
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _grpMonthlyOptions; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _grpMonthlyOptions = value; }
        }

        internal virtual UltraCheckEditor chkMonthlyExcludeWeekends
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkMonthlyExcludeWeekends; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkMonthlyExcludeWeekends != null)
                {
                    _chkMonthlyExcludeWeekends.CheckedChanged -= chkExcludeWeekends_CheckedChanged;
                }

                _chkMonthlyExcludeWeekends = value;
                if (_chkMonthlyExcludeWeekends != null)
                {
                    _chkMonthlyExcludeWeekends.CheckedChanged += chkExcludeWeekends_CheckedChanged;
                }
            }
        }

        internal virtual UltraCheckEditor chkMonthlyPrintOneMonthPerPage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkMonthlyPrintOneMonthPerPage; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkMonthlyPrintOneMonthPerPage != null)
                {
                    _chkMonthlyPrintOneMonthPerPage.CheckedChanged -= chkMonthlyPrintOneMonthPerPage_CheckedChanged;
                }

                _chkMonthlyPrintOneMonthPerPage = value;
                if (_chkMonthlyPrintOneMonthPerPage != null)
                {
                    _chkMonthlyPrintOneMonthPerPage.CheckedChanged += chkMonthlyPrintOneMonthPerPage_CheckedChanged;
                }
            }
        }

        internal virtual UltraCheckEditor chkMonthlyIncludeCalNotes
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkMonthlyIncludeCalNotes; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkMonthlyIncludeCalNotes != null)
                {
                    _chkMonthlyIncludeCalNotes.CheckedChanged -= CheckIncludeNotesChanged;
                }

                _chkMonthlyIncludeCalNotes = value;
                if (_chkMonthlyIncludeCalNotes != null)
                {
                    _chkMonthlyIncludeCalNotes.CheckedChanged += CheckIncludeNotesChanged;
                }
            }
        }

        internal virtual UltraComboEditor cboMonthlyPagesPerMonth
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboMonthlyPagesPerMonth; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboMonthlyPagesPerMonth != null)
                {
                    _cboMonthlyPagesPerMonth.ValueChanged -= cboMonthlyPagesPerMonth_ValueChanged;
                }

                _cboMonthlyPagesPerMonth = value;
                if (_cboMonthlyPagesPerMonth != null)
                {
                    _cboMonthlyPagesPerMonth.ValueChanged += cboMonthlyPagesPerMonth_ValueChanged;
                }
            }
        }

        internal virtual UltraLabel lblMonthlyLayout
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblMonthlyLayout; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblMonthlyLayout = value; }
        }

        internal virtual UltraLabel lblMonthlyInclude
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblMonthlyInclude; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblMonthlyInclude = value; }
        }

        internal virtual UltraCheckEditor chkMonthlyIncludeBlankNotes
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkMonthlyIncludeBlankNotes; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkMonthlyIncludeBlankNotes != null)
                {
                    _chkMonthlyIncludeBlankNotes.CheckedChanged -= CheckIncludeBlankNotesChanged;
                }

                _chkMonthlyIncludeBlankNotes = value;
                if (_chkMonthlyIncludeBlankNotes != null)
                {
                    _chkMonthlyIncludeBlankNotes.CheckedChanged += CheckIncludeBlankNotesChanged;
                }
            }
        }

        internal virtual UltraCheckEditor chkMonthlyIncludeLinedNotes
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkMonthlyIncludeLinedNotes; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkMonthlyIncludeLinedNotes != null)
                {
                    _chkMonthlyIncludeLinedNotes.CheckedChanged -= CheckIncludeLinedNotesChanged;
                }

                _chkMonthlyIncludeLinedNotes = value;
                if (_chkMonthlyIncludeLinedNotes != null)
                {
                    _chkMonthlyIncludeLinedNotes.CheckedChanged += CheckIncludeLinedNotesChanged;
                }
            }
        }

        internal virtual UltraTabPageControl tabPageFormatYearly
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _tabPageFormatYearly; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _tabPageFormatYearly = value; }
        }

        internal virtual UltraGroupBox grpYearlyOptions
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _grpYearlyOptions; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _grpYearlyOptions = value; }
        }

        internal virtual UltraCheckEditor chkYearlyIncludeCalNotes
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkYearlyIncludeCalNotes; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkYearlyIncludeCalNotes != null)
                {
                    _chkYearlyIncludeCalNotes.CheckedChanged -= CheckIncludeNotesChanged;
                }

                _chkYearlyIncludeCalNotes = value;
                if (_chkYearlyIncludeCalNotes != null)
                {
                    _chkYearlyIncludeCalNotes.CheckedChanged += CheckIncludeNotesChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblYearlyInclude
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblYearlyInclude; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblYearlyInclude = value; }
        }

        internal virtual UltraCheckEditor chkYearlyIncludeBlankNotes
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkYearlyIncludeBlankNotes; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkYearlyIncludeBlankNotes != null)
                {
                    _chkYearlyIncludeBlankNotes.CheckedChanged -= CheckIncludeBlankNotesChanged;
                }

                _chkYearlyIncludeBlankNotes = value;
                if (_chkYearlyIncludeBlankNotes != null)
                {
                    _chkYearlyIncludeBlankNotes.CheckedChanged += CheckIncludeBlankNotesChanged;
                }
            }
        }

        internal virtual UltraCheckEditor chkYearlyIncludeLinedNotes
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkYearlyIncludeLinedNotes; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkYearlyIncludeLinedNotes != null)
                {
                    _chkYearlyIncludeLinedNotes.CheckedChanged -= CheckIncludeLinedNotesChanged;
                }

                _chkYearlyIncludeLinedNotes = value;
                if (_chkYearlyIncludeLinedNotes != null)
                {
                    _chkYearlyIncludeLinedNotes.CheckedChanged += CheckIncludeLinedNotesChanged;
                }
            }
        }

        internal virtual UltraTabPageControl tabPageFormatTriFold
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _tabPageFormatTriFold; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _tabPageFormatTriFold = value; }
        }

        internal virtual UltraGroupBox grpTriFoldOptions
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _grpTriFoldOptions; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _grpTriFoldOptions = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblTriFoldLayoutStyle
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblTriFoldLayoutStyle; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblTriFoldLayoutStyle = value; }
        }

        internal virtual UltraComboEditor cboTriFoldOwnerDisplayStyle
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboTriFoldOwnerDisplayStyle; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _cboTriFoldOwnerDisplayStyle = value; }
        }

        internal virtual UltraComboEditor cboTriFoldRightSection
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboTriFoldRightSection; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboTriFoldRightSection != null)
                {
                    _cboTriFoldRightSection.ValueChanged -= cboTriFoldRightSection_ValueChanged;
                }

                _cboTriFoldRightSection = value;
                if (_cboTriFoldRightSection != null)
                {
                    _cboTriFoldRightSection.ValueChanged += cboTriFoldRightSection_ValueChanged;
                }
            }
        }

        internal virtual UltraComboEditor cboTriFoldMiddleSection
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboTriFoldMiddleSection; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboTriFoldMiddleSection != null)
                {
                    _cboTriFoldMiddleSection.ValueChanged -= cboTriFoldMiddleSection_ValueChanged;
                }

                _cboTriFoldMiddleSection = value;
                if (_cboTriFoldMiddleSection != null)
                {
                    _cboTriFoldMiddleSection.ValueChanged += cboTriFoldMiddleSection_ValueChanged;
                }
            }
        }

        internal virtual UltraComboEditor cboTriFoldLeftSection
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboTriFoldLeftSection; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboTriFoldLeftSection != null)
                {
                    _cboTriFoldLeftSection.ValueChanged -= cboTriFoldLeftSection_ValueChanged;
                }

                _cboTriFoldLeftSection = value;
                if (_cboTriFoldLeftSection != null)
                {
                    _cboTriFoldLeftSection.ValueChanged += cboTriFoldLeftSection_ValueChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblTriFoldRightSection
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblTriFoldRightSection; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblTriFoldRightSection = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblTriFoldMiddleSection
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblTriFoldMiddleSection; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblTriFoldMiddleSection = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblTriFoldLeftSection
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblTriFoldLeftSection; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblTriFoldLeftSection = value; }
        }

        internal virtual UltraTabPageControl tabPageFormatCalendarDetails
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _tabPageFormatCalendarDetails; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _tabPageFormatCalendarDetails = value; }
        }

        internal virtual UltraGroupBox grpCalDetailsOptions
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _grpCalDetailsOptions; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _grpCalDetailsOptions = value; }
        }
    }
}
