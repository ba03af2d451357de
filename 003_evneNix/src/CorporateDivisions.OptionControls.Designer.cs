namespace evneNix
{
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinListView;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinToolbars;
	using System;
	using System.Windows.Forms;

	public partial class CorporateDivisions : UserControl
	{
		internal virtual UltraLabel UltraLabel15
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

		internal virtual UltraTextEditor txtWebName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _txtWebName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_txtWebName = value;
			}
		}

		internal virtual UltraLabel UltraLabel16
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel16;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel16 = value;
			}
		}

		internal virtual UltraCheckEditor chkKnowledgeBase
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkKnowledgeBase;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkKnowledgeBase = value;
			}
		}

		internal virtual UltraCheckEditor chkHelpDesk
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkHelpDesk;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkHelpDesk = value;
			}
		}

		internal virtual UltraCheckEditor chkReorder
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkReorder;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkReorder = value;
			}
		}

		internal virtual UltraCheckEditor chkLargeProjects
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkLargeProjects;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkLargeProjects = value;
			}
		}

		internal virtual UltraCheckEditor chkShoppingCart
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkShoppingCart;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkShoppingCart = value;
			}
		}

		internal virtual UltraCheckEditor chkUseQBTax
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkUseQBTax;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkUseQBTax = value;
			}
		}

		internal virtual UltraLabel UltraLabel17
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel17;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel17 = value;
			}
		}

		internal virtual UltraComboEditor cboLogo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboLogo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cboLogo = value;
			}
		}

		internal virtual UltraCheckEditor chkUseSif
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkUseSif;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkUseSif = value;
			}
		}

		internal virtual UltraCheckEditor chkDefaultTermsRequired
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkDefaultTermsRequired;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkDefaultTermsRequired = value;
			}
		}

		internal virtual UltraCheckEditor chkNumberOfEmployeesRequired
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkNumberOfEmployeesRequired;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkNumberOfEmployeesRequired = value;
			}
		}

		internal virtual UltraCheckEditor chkReferredByRequired
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkReferredByRequired;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkReferredByRequired = value;
			}
		}

		internal virtual UltraCheckEditor chkStatusRequired
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkStatusRequired;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkStatusRequired = value;
			}
		}

		internal virtual UltraCheckEditor chkMarketTypeRequired
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkMarketTypeRequired;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkMarketTypeRequired = value;
			}
		}

		internal virtual UltraCheckEditor chkSalesTerritoryRequired
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkSalesTerritoryRequired;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkSalesTerritoryRequired = value;
			}
		}

		internal virtual UltraLabel UltraLabel19
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel19;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel19 = value;
			}
		}

		internal virtual UltraComboEditor glTaxAccount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _glTaxAccount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_glTaxAccount = value;
			}
		}

		internal virtual UltraLabel UltraLabel18
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel18;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel18 = value;
			}
		}

		internal virtual UltraComboEditor glAccount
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

		internal virtual UltraComboEditor gridglTaxAccount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _gridglTaxAccount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_gridglTaxAccount = value;
			}
		}

		internal virtual UltraComboEditor gridglAccount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _gridglAccount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_gridglAccount = value;
			}
		}

		internal virtual UltraComboEditor gridQBClass
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _gridQBClass;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_gridQBClass = value;
			}
		}

		internal virtual UltraLabel UltraLabel20
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel20;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel20 = value;
			}
		}

		internal virtual UltraComboEditor qbClass
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _qbClass;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_qbClass = value;
			}
		}

		internal virtual UltraCheckEditor chkUseProjectTypes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkUseProjectTypes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkUseProjectTypes = value;
			}
		}

		internal virtual UltraComboEditor cboGridCOGS
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboGridCOGS;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cboGridCOGS = value;
			}
		}

		internal virtual UltraLabel UltraLabel21
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel21;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel21 = value;
			}
		}

		internal virtual UltraComboEditor cboCOGS
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboCOGS;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cboCOGS = value;
			}
		}

		internal virtual UltraTextEditor txtIxrelinPIN
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _txtIxrelinPIN;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_txtIxrelinPIN = value;
			}
		}

		internal virtual UltraLabel UltraLabel22
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel22;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel22 = value;
			}
		}

		internal virtual UltraComboEditor cboShipTo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboShipTo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cboShipTo = value;
			}
		}

		internal virtual UltraCheckEditor chkDirect
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkDirect;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_chkDirect != null)
				{
					_chkDirect.CheckedChanged -= new System.EventHandler(chkDirect_CheckedChanged);
				}

				_chkDirect = value;
				if (_chkDirect != null)
				{
					_chkDirect.CheckedChanged += new System.EventHandler(chkDirect_CheckedChanged);
				}
			}
		}

		internal virtual UltraLabel Label1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual UltraCheckEditor chkPST
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkPST;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkPST = value;
			}
		}

		internal virtual UltraCheckEditor chkGST
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkGST;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkGST = value;
			}
		}

		internal virtual UltraComboEditor cboWipAccount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboWipAccount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cboWipAccount = value;
			}
		}

		internal virtual UltraToolbarsManager UltraToolbarsManager1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraToolbarsManager1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraToolbarsManager1 = value;
			}
		}

		internal virtual UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Left
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return __ProjectInvoice_Toolbars_Dock_Area_Left;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				__ProjectInvoice_Toolbars_Dock_Area_Left = value;
			}
		}

		internal virtual UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Right
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return __ProjectInvoice_Toolbars_Dock_Area_Right;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				__ProjectInvoice_Toolbars_Dock_Area_Right = value;
			}
		}

		internal virtual UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Bottom
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return __ProjectInvoice_Toolbars_Dock_Area_Bottom;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				__ProjectInvoice_Toolbars_Dock_Area_Bottom = value;
			}
		}

		internal virtual UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Top
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return __ProjectInvoice_Toolbars_Dock_Area_Top;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				__ProjectInvoice_Toolbars_Dock_Area_Top = value;
			}
		}

		internal virtual UltraComboEditor cboGridWIP
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboGridWIP;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_cboGridWIP != null)
				{
					_cboGridWIP.EditorButtonClick -= new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboGridWIP_EditorButtonClick);
				}

				_cboGridWIP = value;
				if (_cboGridWIP != null)
				{
					_cboGridWIP.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboGridWIP_EditorButtonClick);
				}
			}
		}

		internal virtual UltraComboEditor cboGridCOGS2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboGridCOGS2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_cboGridCOGS2 != null)
				{
					_cboGridCOGS2.EditorButtonClick -= new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboGridCOGS2_EditorButtonClick);
				}

				_cboGridCOGS2 = value;
				if (_cboGridCOGS2 != null)
				{
					_cboGridCOGS2.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboGridCOGS2_EditorButtonClick);
				}
			}
		}

		internal virtual UltraComboEditor cboGridTax
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboGridTax;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_cboGridTax != null)
				{
					_cboGridTax.EditorButtonClick -= new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboGridTax_EditorButtonClick);
				}

				_cboGridTax = value;
				if (_cboGridTax != null)
				{
					_cboGridTax.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboGridTax_EditorButtonClick);
				}
			}
		}

		internal virtual UltraComboEditor cboGridIncome
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboGridIncome;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_cboGridIncome != null)
				{
					_cboGridIncome.EditorButtonClick -= new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboGridIncome_EditorButtonClick);
				}

				_cboGridIncome = value;
				if (_cboGridIncome != null)
				{
					_cboGridIncome.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboGridIncome_EditorButtonClick);
				}
			}
		}

		internal virtual UltraLabel UltraLabel23
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel23;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel23 = value;
			}
		}

		internal virtual UltraTextEditor txtIxrelinAccount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _txtIxrelinAccount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_txtIxrelinAccount = value;
			}
		}

		internal virtual UltraCheckEditor chkCreditHoldDefault
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkCreditHoldDefault;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkCreditHoldDefault = value;
			}
		}

		internal virtual UltraTextEditor txtSpaceNetID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _txtSpaceNetID;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_txtSpaceNetID = value;
			}
		}

		internal virtual UltraLabel UltraLabel24
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel24;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel24 = value;
			}
		}

		internal virtual UltraTabPageControl UltraTabPageControl4
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl4 = value;
			}
		}

		internal virtual UltraLabel UltraLabel26
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel26;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel26 = value;
			}
		}

		internal virtual UltraLabel UltraLabel25
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel25;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel25 = value;
			}
		}

		internal virtual UltraCheckEditor chkRequireMarketingCamapaign
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkRequireMarketingCamapaign;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkRequireMarketingCamapaign = value;
			}
		}

		internal virtual UltraCheckEditor chkDoNotReplaceApproxValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkDoNotReplaceApproxValue;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkDoNotReplaceApproxValue = value;
			}
		}

		internal virtual UltraLabel UltraLabel27
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel27;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel27 = value;
			}
		}

		internal virtual UltraLabel UltraLabel28
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel28;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel28 = value;
			}
		}

		internal virtual UltraNumericEditor nupDefExpComplete
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _nupDefExpComplete;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_nupDefExpComplete = value;
			}
		}

	}
}
