using System;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;

namespace mirevik
{
    public partial class OrderEntry : System.Windows.Forms.UserControl
    {
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UltraCurrencyEditor5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraCurrencyEditor5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraCurrencyEditor5 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel34
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel34;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel34 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit UltraMaskedEdit1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraMaskedEdit1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraMaskedEdit1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel35
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel35;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel35 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit UltraMaskedEdit2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraMaskedEdit2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraMaskedEdit2 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel36
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel36;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel36 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor UltraComboEditor1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraComboEditor1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraComboEditor1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel37
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel37;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel37 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTextEditor1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraTextEditor1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel38
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel38;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel38 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTextEditor2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraTextEditor2 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel39
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel39;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel39 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel4 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraPanel Panel3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
        }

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
                if (_UltraTabControl1 != null)
                {
                    _UltraTabControl1.SelectedTabChanging -= new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(UltraTabControl1_SelectedTabChanging);
                }

                _UltraTabControl1 = value;
                if (_UltraTabControl1 != null)
                {
                    _UltraTabControl1.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(UltraTabControl1_SelectedTabChanging);
                }
            }
        }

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

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabPageControl3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabPageControl3 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalWeight
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtTotalWeight;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtTotalWeight = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtWeight
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtWeight;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtWeight != null)
                {
                    _txtWeight.ValueChanged -= new System.EventHandler(txtWeight_TextChanged);
                }

                _txtWeight = value;
                if (_txtWeight != null)
                {
                    _txtWeight.ValueChanged += new System.EventHandler(txtWeight_TextChanged);
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid LineItemGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _LineItemGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_LineItemGrid != null)
                {
                    _LineItemGrid.AfterSelectChange -= new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(LineItemGrid_AfterSelectChange);
                    _LineItemGrid.BeforeCellUpdate -= new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(LineItemGrid_BeforeCellUpdate);
                    _LineItemGrid.DoubleClickRow -= new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(LineItemGrid_DoubleClickRow);
                    _LineItemGrid.KeyDown -= new System.Windows.Forms.KeyEventHandler(LineItemGrid_KeyDown);
                    _LineItemGrid.MouseDown -= new System.Windows.Forms.MouseEventHandler(LineItemGrid_MouseDown);
                    _LineItemGrid.AfterEnterEditMode -= new System.EventHandler(LineItemGrid_AfterEnterEditMode);
                    _LineItemGrid.AfterExitEditMode -= new System.EventHandler(LineItemGrid_AfterExitEditMode);
                }

                _LineItemGrid = value;
                if (_LineItemGrid != null)
                {
                    _LineItemGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(LineItemGrid_AfterSelectChange);
                    _LineItemGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(LineItemGrid_BeforeCellUpdate);
                    _LineItemGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(LineItemGrid_DoubleClickRow);
                    _LineItemGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(LineItemGrid_KeyDown);
                    _LineItemGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(LineItemGrid_MouseDown);
                    _LineItemGrid.AfterEnterEditMode += new System.EventHandler(LineItemGrid_AfterEnterEditMode);
                    _LineItemGrid.AfterExitEditMode += new System.EventHandler(LineItemGrid_AfterExitEditMode);
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabControl2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabControl2 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabSharedControlsPage2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabSharedControlsPage2 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTPBilTo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UTPBilTo;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UTPBilTo = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTShipTo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UTShipTo;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UTShipTo = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTEndUser
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UTEndUser;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UTEndUser = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboChosenQuote
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboChosenQuote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_cboChosenQuote != null)
                {
                    _cboChosenQuote.EditorButtonClick -= new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboChosenQuote_EditorButtonClick);
                    _cboChosenQuote.SelectionChanged -= new System.EventHandler(cboChosenQuote_SelectionChanged);
                }

                _cboChosenQuote = value;
                if (_cboChosenQuote != null)
                {
                    _cboChosenQuote.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboChosenQuote_EditorButtonClick);
                    _cboChosenQuote.SelectionChanged += new System.EventHandler(cboChosenQuote_SelectionChanged);
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel40
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel40;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel40 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboMoveToOrder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboMoveToOrder;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_cboMoveToOrder != null)
                {
                    _cboMoveToOrder.SelectionChanged -= new System.EventHandler(cboMoveToOrder_SelectionChanged);
                }

                _cboMoveToOrder = value;
                if (_cboMoveToOrder != null)
                {
                    _cboMoveToOrder.SelectionChanged += new System.EventHandler(cboMoveToOrder_SelectionChanged);
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRequiresInstallation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _chkRequiresInstallation;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkRequiresInstallation = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlHost
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlHost;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlHost = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlOrderItems
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlOrderItems;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlOrderItems = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlTabControl
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlTabControl;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlTabControl = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlButtons
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlButtons;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlButtons = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlOrderListing
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlOrderListing;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_pnlOrderListing != null)
                {
                    _pnlOrderListing.Paint -= new System.Windows.Forms.PaintEventHandler(pnlOrderListing_Paint);
                }

                _pnlOrderListing = value;
                if (_pnlOrderListing != null)
                {
                    _pnlOrderListing.Paint += new System.Windows.Forms.PaintEventHandler(pnlOrderListing_Paint);
                }
            }
        }

        internal virtual System.Windows.Forms.Panel pnlTop
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlTop;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlTop = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor glPartNumber
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _glPartNumber;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _glPartNumber = value;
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

        internal virtual Infragistics.Win.Misc.UltraButton btnDuplicate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnDuplicate;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnDuplicate != null)
                {
                    _btnDuplicate.Click -= new System.EventHandler(btnDuplicate_Click);
                }

                _btnDuplicate = value;
                if (_btnDuplicate != null)
                {
                    _btnDuplicate.Click += new System.EventHandler(btnDuplicate_Click);
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid OrderListingGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _OrderListingGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_OrderListingGrid != null)
                {
                    _OrderListingGrid.AfterEnterEditMode -= new System.EventHandler(OrderListingGrid_AfterEnterEditMode);
                    _OrderListingGrid.AfterSelectChange -= new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(OrderListingGrid_AfterSelectChange);
                    _OrderListingGrid.DoubleClickRow -= new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(OrderListingGrid_DoubleClickRow);
                    _OrderListingGrid.KeyDown -= new System.Windows.Forms.KeyEventHandler(OrderListingGrid_KeyDown);
                    _OrderListingGrid.AfterExitEditMode -= new System.EventHandler(OrderListingGrid_AfterExitEditMode);
                }

                _OrderListingGrid = value;
                if (_OrderListingGrid != null)
                {
                    _OrderListingGrid.AfterEnterEditMode += new System.EventHandler(OrderListingGrid_AfterEnterEditMode);
                    _OrderListingGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(OrderListingGrid_AfterSelectChange);
                    _OrderListingGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(OrderListingGrid_DoubleClickRow);
                    _OrderListingGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(OrderListingGrid_KeyDown);
                    _OrderListingGrid.AfterExitEditMode += new System.EventHandler(OrderListingGrid_AfterExitEditMode);
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.ToolClick -= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
                }

                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OrderEntry_Toolbars_Dock_Area_Left
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __OrderEntry_Toolbars_Dock_Area_Left;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __OrderEntry_Toolbars_Dock_Area_Left = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OrderEntry_Toolbars_Dock_Area_Right
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __OrderEntry_Toolbars_Dock_Area_Right;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __OrderEntry_Toolbars_Dock_Area_Right = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OrderEntry_Toolbars_Dock_Area_Bottom
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __OrderEntry_Toolbars_Dock_Area_Bottom;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __OrderEntry_Toolbars_Dock_Area_Bottom = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OrderEntry_Toolbars_Dock_Area_Top
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __OrderEntry_Toolbars_Dock_Area_Top;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __OrderEntry_Toolbars_Dock_Area_Top = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPortfolioItem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _chkPortfolioItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkPortfolioItem != null)
                {
                    _chkPortfolioItem.CheckedChanged -= new System.EventHandler(chkPortfolioItem_CheckedChanged);
                }

                _chkPortfolioItem = value;
                if (_chkPortfolioItem != null)
                {
                    _chkPortfolioItem.CheckedChanged += new System.EventHandler(chkPortfolioItem_CheckedChanged);
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTDeliverTo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UTDeliverTo;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UTDeliverTo = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderStaus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboOrderStaus;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboOrderStaus = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel41
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel41;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel41 = value;
            }
        }
    }
}
