using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolTip;
namespace mirevik
{
    public partial class Customer : System.Windows.Forms.UserControl
    {

        internal virtual Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker UltraSpellChecker1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSpellChecker1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraSpellChecker1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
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

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtAddress;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtAddress != null)
                {
                    _txtAddress.Leave -= txtAddress_Leave;
                    _txtAddress.Enter -= txtAddress_Enter;
                }

                _txtAddress = value;
                if (_txtAddress != null)
                {
                    _txtAddress.Leave += txtAddress_Leave;
                    _txtAddress.Enter += txtAddress_Enter;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtLocationName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtLocationName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtLocationName = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtCompanyName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtCompanyName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtCompanyName = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtAddress2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtAddress2 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboContactStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboContactStatus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboContactStatus = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCarrier
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboCarrier;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboCarrier = value;
            }
        }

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

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtCrossStreets
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtCrossStreets;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtCrossStreets = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel28
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel28;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel28 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblNumberofEmployees
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblNumberofEmployees;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblNumberofEmployees = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboNumEmployees
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboNumEmployees;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboNumEmployees = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton btnSaveAndStartProject
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnSaveAndStartProject;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSaveAndStartProject != null)
                {
                    _btnSaveAndStartProject.Click -= btnSaveAndStartProject_Click;
                }

                _btnSaveAndStartProject = value;
                if (_btnSaveAndStartProject != null)
                {
                    _btnSaveAndStartProject.Click += btnSaveAndStartProject_Click;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboGSTPST
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboGSTPST;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboGSTPST = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblGST
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblGST;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblGST = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel21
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
    }
}
