namespace mirevik
{
    public partial class PartListing : System.Windows.Forms.UserControl
    {
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboProdType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboProdType;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboProdType = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboVendor;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboVendor = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsInventoryItem
        {
            get
            {
                return _chkIsInventoryItem;
            }
            set
            {
                _chkIsInventoryItem = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox1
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

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }
    }
}
