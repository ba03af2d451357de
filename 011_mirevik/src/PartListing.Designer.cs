using System.Runtime.CompilerServices;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik
{
    public partial class PartListing : global::System.Windows.Forms.UserControl
    {
        internal virtual UltraComboEditor cboAccountType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboAccountType;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboAccountType != null)
                {
                    _cboAccountType.SelectionChanged -= cboAccountType_SelectionChanged;
                }

                _cboAccountType = value;
                if (_cboAccountType != null)
                {
                    _cboAccountType.SelectionChanged += cboAccountType_SelectionChanged;
                }
            }
        }

        internal virtual UltraComboEditor cboCorporateDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboCorporateDivision;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboCorporateDivision != null)
                {
                    _cboCorporateDivision.SelectionChanged -= cboCorporateDivision_SelectionChanged;
                }

                _cboCorporateDivision = value;
                if (_cboCorporateDivision != null)
                {
                    _cboCorporateDivision.SelectionChanged += cboCorporateDivision_SelectionChanged;
                }
            }
        }

        internal virtual UltraCheckEditor chkTaxAccountNotAssigned
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkTaxAccountNotAssigned;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkTaxAccountNotAssigned = value;
            }
        }

        internal virtual UltraCheckEditor chkIncludeCancelled
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkIncludeCancelled;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkIncludeCancelled = value;
            }
        }

        internal virtual UltraButton UltraButton3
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
                    ((global::System.Windows.Forms.Control)_UltraButton3).Click -= UltraButton3_Click;
                }

                _UltraButton3 = value;
                if (_UltraButton3 != null)
                {
                    ((global::System.Windows.Forms.Control)_UltraButton3).Click += UltraButton3_Click;
                }
            }
        }

        internal virtual UltraComboEditor cboPartVendor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboPartVendor;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboPartVendor = value;
            }
        }

        internal virtual UltraComboEditor cboManufacturer
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboManufacturer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboManufacturer = value;
            }
        }

        internal virtual UltraLabel UltraLabel17
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel17 = value;
            }
        }

        internal virtual UltraComboEditor cboProductLine
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboProductLine;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboProductLine = value;
            }
        }

        internal virtual UltraLabel UltraLabel18
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel18 = value;
            }
        }

        internal virtual UltraComboEditor cboRepManufacturer
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboRepManufacturer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboRepManufacturer = value;
            }
        }

        internal virtual UltraLabel UltraLabel19
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel19 = value;
            }
        }

        internal virtual UltraComboEditor cboRepProductLine
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboRepProductLine;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboRepProductLine = value;
            }
        }

        internal virtual UltraLabel UltraLabel20
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel20;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel20 = value;
            }
        }

        internal virtual UltraButton btnNewPart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnNewPart;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnNewPart != null)
                {
                    ((global::System.Windows.Forms.Control)_btnNewPart).Click -= btnNewPart_Click;
                }

                _btnNewPart = value;
                if (_btnNewPart != null)
                {
                    ((global::System.Windows.Forms.Control)_btnNewPart).Click += btnNewPart_Click;
                }
            }
        }

        internal virtual UltraButton UltraButton5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraButton5 != null)
                {
                    ((global::System.Windows.Forms.Control)_UltraButton5).Click -= UltraButton5_Click;
                }

                _UltraButton5 = value;
                if (_UltraButton5 != null)
                {
                    ((global::System.Windows.Forms.Control)_UltraButton5).Click += UltraButton5_Click;
                }
            }
        }

        internal virtual UltraButton UltraButton4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraButton4 != null)
                {
                    ((global::System.Windows.Forms.Control)_UltraButton4).Click -= UltraButton4_Click;
                }

                _UltraButton4 = value;
                if (_UltraButton4 != null)
                {
                    ((global::System.Windows.Forms.Control)_UltraButton4).Click += UltraButton4_Click;
                }
            }
        }

        internal virtual UltraComboEditor cboProductCategory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboProductCategory;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboProductCategory = value;
            }
        }

        internal virtual UltraLabel UltraLabel21
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel21;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel21 = value;
            }
        }

        internal virtual UltraComboEditor cboRepProductCategory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboRepProductCategory;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboRepProductCategory = value;
            }
        }

        internal virtual UltraLabel UltraLabel22
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel22;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel22 = value;
            }
        }

        internal virtual UltraLabel UltraLabel23
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel23;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel23 = value;
            }
        }

        internal virtual UltraComboEditor cboRepWebCategory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboRepWebCategory;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboRepWebCategory = value;
            }
        }

        internal virtual UltraLabel UltraLabel24
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel24;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel24 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCubes
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtCubes;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtCubes = value;
            }
        }

        internal virtual UltraLabel UltraLabel26
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel26;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel26 = value;
            }
        }

        internal virtual UltraTextEditor nupWeight
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _nupWeight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _nupWeight = value;
            }
        }

        internal virtual UltraLabel UltraLabel25
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel25;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel25 = value;
            }
        }

        internal virtual UltraLabel UltraLabel27
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel27;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel27 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtManHours
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtManHours;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtManHours = value;
            }
        }

        internal virtual UltraCheckEditor chkWeight
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkWeight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkWeight = value;
            }
        }

        internal virtual UltraCheckEditor chkManhours
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkManhours;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkManhours = value;
            }
        }

        internal virtual UltraCheckEditor chkCubes
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkCubes;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkCubes = value;
            }
        }

        internal virtual UltraGrid pSearchGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pSearchGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_pSearchGrid != null)
                {
                    _pSearchGrid.AfterEnterEditMode -= pSearchGrid_AfterEnterEditMode;
                    _pSearchGrid.AfterExitEditMode -= pSearchGrid_AfterExitEditMode;
                    _pSearchGrid.AfterCellUpdate -= pSearchGrid_AfterCellUpdate;
                    ((global::System.Windows.Forms.Control)_pSearchGrid).KeyDown -= pSearchGrid_KeyDown;
                }

                _pSearchGrid = value;
                if (_pSearchGrid != null)
                {
                    _pSearchGrid.AfterEnterEditMode += pSearchGrid_AfterEnterEditMode;
                    _pSearchGrid.AfterExitEditMode += pSearchGrid_AfterExitEditMode;
                    _pSearchGrid.AfterCellUpdate += pSearchGrid_AfterCellUpdate;
                    ((global::System.Windows.Forms.Control)_pSearchGrid).KeyDown += pSearchGrid_KeyDown;
                }
            }
        }

        internal virtual UltraToolbarsDockArea _PartListing_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __PartListing_Toolbars_Dock_Area_Left;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __PartListing_Toolbars_Dock_Area_Left = value;
            }
        }

        internal virtual UltraToolbarsManager UltraToolbarsManager1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                }

                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
                }
            }
        }

        internal virtual UltraToolbarsDockArea _PartListing_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __PartListing_Toolbars_Dock_Area_Right;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __PartListing_Toolbars_Dock_Area_Right = value;
            }
        }

        internal virtual UltraToolbarsDockArea _PartListing_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __PartListing_Toolbars_Dock_Area_Top;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __PartListing_Toolbars_Dock_Area_Top = value;
            }
        }

        internal virtual UltraToolbarsDockArea _PartListing_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __PartListing_Toolbars_Dock_Area_Bottom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __PartListing_Toolbars_Dock_Area_Bottom = value;
            }
        }

        internal virtual UltraComboEditor glAccount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _glAccount;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _glAccount = value;
            }
        }

        internal virtual global::System.Windows.Forms.Panel Panel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        internal virtual UltraTabControl UltraTabControl1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabControl1 = value;
            }
        }

        internal virtual UltraTabSharedControlsPage UltraTabSharedControlsPage1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabSharedControlsPage1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabSharedControlsPage1 = value;
            }
        }

        internal virtual UltraTabPageControl UltraTabPageControl1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabPageControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabPageControl1 = value;
            }
        }

        internal virtual UltraButton Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    ((global::System.Windows.Forms.Control)_Button1).Click -= Button1_Click_1;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    ((global::System.Windows.Forms.Control)_Button1).Click += Button1_Click_1;
                }
            }
        }

        internal virtual UltraButton btnReset
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnReset;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnReset != null)
                {
                    ((global::System.Windows.Forms.Control)_btnReset).Click -= btnReset_Click;
                }

                _btnReset = value;
                if (_btnReset != null)
                {
                    ((global::System.Windows.Forms.Control)_btnReset).Click += btnReset_Click;
                }
            }
        }

        internal virtual UltraButton btnSearch
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnSearch;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSearch != null)
                {
                    ((global::System.Windows.Forms.Control)_btnSearch).Click -= btnSearch_Click;
                }

                _btnSearch = value;
                if (_btnSearch != null)
                {
                    ((global::System.Windows.Forms.Control)_btnSearch).Click += btnSearch_Click;
                }
            }
        }

        internal virtual UltraTabPageControl UltraTabPageControl2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabPageControl2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabPageControl2 = value;
            }
        }

        internal virtual UltraLabel UltraLabel3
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

        internal virtual UltraTextEditor txtDescription
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtDescription;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtDescription = value;
            }
        }

        internal virtual UltraLabel UltraLabel2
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

        internal virtual UltraTextEditor txtMfgPart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtMfgPart;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtMfgPart = value;
            }
        }

        internal virtual UltraLabel UltraLabel1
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

        internal virtual UltraTextEditor txtPartNum
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtPartNum;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtPartNum = value;
            }
        }

        internal virtual UltraComboEditor cboWebCategory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboWebCategory;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboWebCategory = value;
            }
        }

        internal virtual UltraLabel UltraLabel7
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

        internal virtual UltraComboEditor cboPartCategory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboPartCategory;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboPartCategory = value;
            }
        }

        internal virtual UltraLabel UltraLabel6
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
    }
}
