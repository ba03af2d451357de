using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;

namespace mirevik
{
	public partial class frmProject_Information : System.Windows.Forms.UserControl
	{
		internal virtual Infragistics.Win.Misc.UltraLabel LinkLabel2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _LinkLabel2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_LinkLabel2 != null)
				{
					_LinkLabel2.Click -= LinkLabel2_Click;
				}

				_LinkLabel2 = value;
				if (_LinkLabel2 != null)
				{
					_LinkLabel2.Click += LinkLabel2_Click;
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel LinkLabel7
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _LinkLabel7;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_LinkLabel7 != null)
				{
					_LinkLabel7.Click -= LinkLabel7_Click;
				}

				_LinkLabel7 = value;
				if (_LinkLabel7 != null)
				{
					_LinkLabel7.Click += LinkLabel7_Click;
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel LinkLabel3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _LinkLabel3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_LinkLabel3 != null)
				{
					_LinkLabel3.Click -= LinkLabel3_Click;
				}

				_LinkLabel3 = value;
				if (_LinkLabel3 != null)
				{
					_LinkLabel3.Click += LinkLabel3_Click;
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel Label11
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label11;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label11 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel lblCanceledDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _lblCanceledDate;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblCanceledDate = value;
			}
		}

		internal virtual System.Windows.Forms.Panel pnlContacts
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _pnlContacts;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlContacts = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel lnkDeleteContacts
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _lnkDeleteContacts;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_lnkDeleteContacts != null)
				{
					_lnkDeleteContacts.Click -= lnkDeleteContacts_Click;
				}

				_lnkDeleteContacts = value;
				if (_lnkDeleteContacts != null)
				{
					_lnkDeleteContacts.Click += lnkDeleteContacts_Click;
				}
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
				if (_UltraLabel9 != null)
				{
					_UltraLabel9.Click -= UltraLabel9_Click;
				}

				_UltraLabel9 = value;
				if (_UltraLabel9 != null)
				{
					_UltraLabel9.Click += UltraLabel9_Click;
				}
			}
		}

		internal virtual UltraCurrencyEditor UltraCurrencyEditor1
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

		internal virtual UltraCheckEditor CheckBox1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _CheckBox1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_CheckBox1 = value;
			}
		}

		internal virtual UltraCheckEditor CheckBoxEx2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _CheckBoxEx2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_CheckBoxEx2 = value;
			}
		}

		internal virtual UltraCheckEditor CheckBox2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _CheckBox2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_CheckBox2 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraGroupBox grpCreditAcc
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _grpCreditAcc;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_grpCreditAcc = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel16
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

		internal virtual System.Windows.Forms.Panel UltraPanel1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraPanel1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraPanel1 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraPanel pnlHost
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

		internal virtual System.Windows.Forms.Panel pnlBody
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _pnlBody;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlBody = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraSplitter1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraSplitter1 = value;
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
	}
}
