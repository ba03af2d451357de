namespace evneNix
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinTabControl;
	
public partial class CorporateDivisions : System.Windows.Forms.UserControl
{

    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkDivisionActive;


    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDivisionActive
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkDivisionActive;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkDivisionActive = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor _TextBoxEx1;

    internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor TextBoxEx1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _TextBoxEx1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _TextBoxEx1 = value;
        }
    }
    private Infragistics.Win.Misc.UltraLabel _UltraLabel7;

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
    private System.Windows.Forms.Panel _pnlUserAssignment;

    internal virtual System.Windows.Forms.Panel pnlUserAssignment
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _pnlUserAssignment;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _pnlUserAssignment = value;
        }
    }
    private Infragistics.Win.Misc.UltraLabel _UltraLabel8;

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
    private Infragistics.Win.UltraWinEditors.UltraComboEditor _UltraComboEditor1;

    internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor UltraComboEditor1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraComboEditor1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _UltraComboEditor1 = value;
        }
    }
    private System.Windows.Forms.Panel _pnlDDListItems;

    internal virtual System.Windows.Forms.Panel pnlDDListItems
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _pnlDDListItems;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _pnlDDListItems = value;
        }
    }
    private System.Windows.Forms.Splitter _Splitter2;

    internal virtual System.Windows.Forms.Splitter Splitter2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _Splitter2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Splitter2 = value;
        }
    }
    private System.Windows.Forms.Panel _pnlDDLists;

    internal virtual System.Windows.Forms.Panel pnlDDLists
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _pnlDDLists;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _pnlDDLists = value;
        }
    }
    private System.Windows.Forms.Panel _pnlPartsCategories;

    internal virtual System.Windows.Forms.Panel pnlPartsCategories
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _pnlPartsCategories;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _pnlPartsCategories = value;
        }
    }
    private System.Windows.Forms.Panel _pnlCompanies;

    internal virtual System.Windows.Forms.Panel pnlCompanies
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _pnlCompanies;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _pnlCompanies = value;
        }
    }
    private System.Windows.Forms.Panel _pnlSalesperson;

    internal virtual System.Windows.Forms.Panel pnlSalesperson
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _pnlSalesperson;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _pnlSalesperson = value;
        }
    }
    private Infragistics.Win.Misc.UltraLabel _Label27;

    internal virtual Infragistics.Win.Misc.UltraLabel Label27
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _Label27;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label27 = value;
        }
    }
    private System.Windows.Forms.Panel _pnlContactTypes;

    internal virtual System.Windows.Forms.Panel pnlContactTypes
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _pnlContactTypes;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _pnlContactTypes = value;
        }
    }
    private System.Windows.Forms.Panel _pnlTerms;

    internal virtual System.Windows.Forms.Panel pnlTerms
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _pnlTerms;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _pnlTerms = value;
        }
    }
    private System.Windows.Forms.Panel _pnlProjectType;

    internal virtual System.Windows.Forms.Panel pnlProjectType
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _pnlProjectType;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _pnlProjectType = value;
        }
    }
    private System.Windows.Forms.Panel _pnlProductType;

    internal virtual System.Windows.Forms.Panel pnlProductType
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _pnlProductType;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _pnlProductType = value;
        }
    }
    private System.Windows.Forms.Splitter _Splitter3;

    internal virtual System.Windows.Forms.Splitter Splitter3
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _Splitter3;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Splitter3 = value;
        }
    }
    private System.Windows.Forms.Panel _pnlDetails;

    internal virtual System.Windows.Forms.Panel pnlDetails
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _pnlDetails;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _pnlDetails = value;
        }
    }
    private System.Windows.Forms.Panel _pnlNewListItem;

    internal virtual System.Windows.Forms.Panel pnlNewListItem
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _pnlNewListItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _pnlNewListItem = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx2;

    internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _TextBoxEx2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_TextBoxEx2 != null)
            {
                _TextBoxEx2.KeyDown -= TextBoxEx2_KeyDown;
            }

            _TextBoxEx2 = value;
            if (_TextBoxEx2 != null)
            {
                _TextBoxEx2.KeyDown += TextBoxEx2_KeyDown;
            }
        }
    }
    private Infragistics.Win.Misc.UltraLabel _UltraLabel9;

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
    private Infragistics.Win.Misc.UltraButton _Button10;

    internal virtual Infragistics.Win.Misc.UltraButton Button10
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _Button10;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_Button10 != null)
            {
                _Button10.Click -= Button10_Click;
            }

            _Button10 = value;
            if (_Button10 != null)
            {
                _Button10.Click += Button10_Click;
            }
        }
    }
    private Infragistics.Win.Misc.UltraButton _Button8;

    internal virtual Infragistics.Win.Misc.UltraButton Button8
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _Button8;
        }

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
    private Infragistics.Win.Misc.UltraButton _Button9;

    internal virtual Infragistics.Win.Misc.UltraButton Button9
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _Button9;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_Button9 != null)
            {
                _Button9.Click -= Button9_Click;
            }

            _Button9 = value;
            if (_Button9 != null)
            {
                _Button9.Click += Button9_Click;
            }
        }
    }
    private System.Windows.Forms.Splitter _Splitter4;

    internal virtual System.Windows.Forms.Splitter Splitter4
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _Splitter4;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Splitter4 = value;
        }
    }
    private Infragistics.Win.Misc.UltraButton _Button3;

    internal virtual Infragistics.Win.Misc.UltraButton Button3
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _Button3;
        }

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
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkDefProf;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDefProf
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkDefProf;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkDefProf = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkAdjustable;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAdjustable
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkAdjustable;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkAdjustable = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkTaxable;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTaxable
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkTaxable;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkTaxable = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkApplyMarkup;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkApplyMarkup
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkApplyMarkup;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkApplyMarkup = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkDefCustDisc;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDefCustDisc
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkDefCustDisc;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkDefCustDisc = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkAllSalespeople;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllSalespeople
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkAllSalespeople;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkAllSalespeople = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkUser4Required;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUser4Required
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkUser4Required;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkUser4Required = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkUser3Required;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUser3Required
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkUser3Required;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkUser3Required = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkUser2Required;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUser2Required
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkUser2Required;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkUser2Required = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkUser1Required;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUser1Required
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkUser1Required;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkUser1Required = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkDropDownRequired;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDropDownRequired
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkDropDownRequired;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkDropDownRequired = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkLocationRequired;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLocationRequired
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkLocationRequired;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkLocationRequired = value;
        }
    }
    private Infragistics.Win.Misc.UltraLabel _UltraLabel10;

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
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor _nupTerms;

    internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor nupTerms
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _nupTerms;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _nupTerms = value;
        }
    }
    private Infragistics.Win.Misc.UltraLabel _UltraLabel11;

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
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx12;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx12
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _CheckBoxEx12;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _CheckBoxEx12 = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkCommissionable;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCommissionable
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkCommissionable;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkCommissionable = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx13;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx13
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _CheckBoxEx13;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _CheckBoxEx13 = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkRequireEmailEntry;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRequireEmailEntry
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkRequireEmailEntry;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkRequireEmailEntry = value;
        }
    }
    private Infragistics.Win.Misc.UltraLabel _UltraLabel12;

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
    private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboDivision;

    internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _cboDivision;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _cboDivision = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkSalesPerformance;

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSalesPerformance
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _chkSalesPerformance;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _chkSalesPerformance = value;
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtRedLeads;

    internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtRedLeads
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _txtRedLeads;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _txtRedLeads = value;
        }
    }
    private Infragistics.Win.Misc.UltraLabel _Label20;

    internal virtual Infragistics.Win.Misc.UltraLabel Label20
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _Label20;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label20 = value;
        }
    }
    private Infragistics.Win.Misc.UltraLabel _UltraLabel13;

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel13;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel13 = value;
        }
    }
    private Infragistics.Win.Misc.UltraLabel _Label26;

    internal virtual Infragistics.Win.Misc.UltraLabel Label26
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _Label26;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label26 = value;
        }
    }
    private Infragistics.Win.UltraWinListView.UltraListView _ListView1;

    internal virtual Infragistics.Win.UltraWinListView.UltraListView ListView1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _ListView1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_ListView1 != null)
            {
                _ListView1.ItemCheckStateChanged -= ListView1_ItemCheckStateChanged;
            }

            _ListView1 = value;
            if (_ListView1 != null)
            {
                _ListView1.ItemCheckStateChanged += ListView1_ItemCheckStateChanged;
            }
        }
    }
    private Infragistics.Win.UltraWinListView.UltraListView _ListView2;

    internal virtual Infragistics.Win.UltraWinListView.UltraListView ListView2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _ListView2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_ListView2 != null)
            {
                _ListView2.ItemCheckStateChanged -= ListView2_ItemCheckStateChanged;
            }

            _ListView2 = value;
            if (_ListView2 != null)
            {
                _ListView2.ItemCheckStateChanged += ListView2_ItemCheckStateChanged;
            }
        }
    }
    private Infragistics.Win.Misc.UltraLabel _UltraLabel14;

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
    private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboRemitTo;

    internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboRemitTo
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _cboRemitTo;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _cboRemitTo = value;
        }
    }
    private Infragistics.Win.UltraWinListView.UltraListView _ListViewEx1;

    internal virtual Infragistics.Win.UltraWinListView.UltraListView ListViewEx1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _ListViewEx1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _ListViewEx1 = value;
        }
    }
    private Infragistics.Win.UltraWinListView.UltraListView _lvwAvailableDivisions;

    internal virtual Infragistics.Win.UltraWinListView.UltraListView lvwAvailableDivisions
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _lvwAvailableDivisions;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _lvwAvailableDivisions = value;
        }
    }
    private Infragistics.Win.Misc.UltraButton _UltraButton1;

    internal virtual Infragistics.Win.Misc.UltraButton UltraButton1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraButton1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_UltraButton1 != null)
            {
                _UltraButton1.Click -= UltraButton1_Click;
            }

            _UltraButton1 = value;
            if (_UltraButton1 != null)
            {
                _UltraButton1.Click += UltraButton1_Click;
            }
        }
    }
    private Infragistics.Win.Misc.UltraButton _UltraButton2;

    internal virtual Infragistics.Win.Misc.UltraButton UltraButton2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraButton2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_UltraButton2 != null)
            {
                _UltraButton2.Click -= UltraButton2_Click;
            }

            _UltraButton2 = value;
            if (_UltraButton2 != null)
            {
                _UltraButton2.Click += UltraButton2_Click;
            }
        }
    }
    private Infragistics.Win.Misc.UltraButton _UltraButton3;

    internal virtual Infragistics.Win.Misc.UltraButton UltraButton3
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraButton3;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_UltraButton3 != null)
            {
                _UltraButton3.Click -= btnSave_Click;
            }

            _UltraButton3 = value;
            if (_UltraButton3 != null)
            {
                _UltraButton3.Click += btnSave_Click;
            }
        }
    }
    private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtWebUrl;

    internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebUrl
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _txtWebUrl;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _txtWebUrl = value;
        }
    }
}
}
