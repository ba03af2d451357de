/*
 * Exposes two DropCompanyLabel controls and three Infragistics UltraGrid controls of this user
 * control as internal virtual properties, and a public boolean dBill. Every control accessor is
 * marked synchronized, so each get and set takes the lock on the control instance; dBill's
 * accessors take no lock.
 */
using DevExpress.XtraEditors.Controls;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlQuoteSettings : UserControl
    {
        internal virtual DropCompanyLabel btLabel
        {
            // MethodImplOptions.Synchronized on an instance accessor locks this object, so these
            // getters and setters wait on each other and on any lock(this) elsewhere in the class.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btLabel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btLabel = value;
            }
        }

        /// <summary>
        /// Same synchronized pattern as btLabel; assigning replaces the reference only and does not
        /// add or remove anything from the control's Controls collection.
        /// </summary>
        internal virtual DropCompanyLabel eulabel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _eulabel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _eulabel = value;
            }
        }

        /// <summary>
        /// The three grid properties repeat the synchronized accessor pattern.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid BuilderGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _BuilderGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BuilderGrid = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid PaymentTermsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PaymentTermsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PaymentTermsGrid = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid PriceReqGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PriceReqGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PriceReqGrid = value;
            }
        }

        public bool dBill
        {
            // dBill reads and writes direcBill without the instance lock the control properties
            // take.
            get
            {
                return direcBill;
            }

            set
            {
                direcBill = value;
            }
        }
    }
}
