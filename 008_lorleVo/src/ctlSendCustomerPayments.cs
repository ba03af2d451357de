/*
 * Lists customer payments that are ready for QuickBooks for one corporate division, and lets the
 * user send them, mark them as sent without sending, open one for editing, or pull paid invoices
 * back from QuickBooks. The division comes from a toolbar dropdown passed to the constructor. Both
 * the Load event and the dropdown's change event set CorpDivID and call LoadCustomerPayments,
 * which fills the grid and writes the row count into the passed-in menu element. Sending and
 * marking act on the grid's selected rows, and each action opens its own data context. The
 * loadVersion counter lets only the newest load touch the grid and the progress bar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using lorleVo;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Windows.Forms;

namespace lorleVo
{
    public partial class ctlSendCustomerPayments : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The menu element is passed by ref, but only its current reference is stored; the loads
        /// and the mark-as-sent handler later rewrite its Text with the payment count.
        /// </summary>
        public ctlSendCustomerPayments( ref AccordionControlElement paymentMenu, DevExpress.XtraBars.BarEditItem corpDrop)
        {
            InitializeComponent();

            cboCorp = corpDrop;
            mnuPayments = paymentMenu;

            // The handler is attached to the dropdown passed in, not to a control this class
            // creates, so choosing another division in the toolbar reloads this grid.
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }

        private async void ctlSendCustomerPayments_Load( object sender, EventArgs e )
        {
            // If the dropdown is empty, the logged-in user's default division is used; when
            // EditValue is set, it is expected to be an EMCorporateDivision.
            CorpDivID = cboCorp.EditValue != null ? ( cboCorp.EditValue as EMCorporateDivision ).ID : Globals.LoggedInUser.DefaultDivision.ID;
            await LoadCustomerPayments();
        }

        /// <summary>
        /// Counts load requests. A load that finds a different number after its await has been
        /// overtaken, so it must not write the grid or hide the indicators. For example, load 1
        /// starts, the division changes and load 2 starts; load 1 then returns with version 1
        /// against loadVersion 2 and drops its result.
        /// </summary>
        private int loadVersion;

        private async Task LoadCustomerPayments()
        {
            // CorpDivID is 0 when the dropdown has been cleared (see cboCorp_EditValueChanged). No
            // version number is taken in this case, so a load that is already running still
            // finishes and hides its own indicators.
            if( cboCorp == null || CorpDivID == 0 )
            {
                XtraMessageBox.Show( "Please select a Corporate Division from the Top Toolbar.",
                                     "No Division Selected",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Hand );
                return;
            }
            int version = ++loadVersion;

            viewCustomerPayments.LoadingPanelVisible = true;
            loadingBar.Text = "Loading Customer Payments to Send";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                using( var context = new EMDataContext( Globals.ConnectionString, Globals.LoggedInUser.ID ) )
                {
                    EMCustomerPaymentRepository invRepo = new EMCustomerPaymentRepository( context );

                    var payments = await invRepo.GetCustomerPaymentsToSendToQBAsync( CorpDivID );
                    // A stale result is dropped here. The return still runs the finally block,
                    // where the same check keeps the newer load's loading panel on screen.
                    if( version != loadVersion ) return;
                    gridQBSendCustomerPayments.DataSource = payments;
                    gridQBSendCustomerPayments.Refresh();
                    mnuPayments.Text = $"Customer Payments ({payments.Count})";
                }
            }
            catch(Exception ex)
            {
                XtraMessageBox.Show( $"An error occured while loading Payments to send\n\n{ex.Message}" );
                Console.WriteLine( $"An error occured while loading Payments to send\n\n{ex.Message}" );
            }
            finally
            {
                // Only the newest load hides the indicators. Otherwise an older load that finished
                // first would hide them while the newer one is still running.
                if( version == loadVersion )
                {
                    viewCustomerPayments.LoadingPanelVisible = false;
                    layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        private async void cboCorp_EditValueChanged( object sender, EventArgs e )
        {
            EMCorporateDivision corp = cboCorp.EditValue as EMCorporateDivision;
            // A cleared dropdown gives 0, which LoadCustomerPayments treats as no division: it
            // shows a message instead of querying.
            CorpDivID = corp?.ID ?? 0;
            await LoadCustomerPayments();
        }

        private async void btnMarkAsSent_ItemClick( object sender, ItemClickEventArgs e )
        {
            int rowCount = viewCustomerPayments.SelectedRowsCount;
            if( rowCount == 0 )
            {
                XtraMessageBox.Show( "Please select at least one Payment to Mark as Sent.",
                                     "No Selection",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Hand );
                return;
            }

            if( XtraMessageBox.Show( $"Are you sure you'd like to mark {rowCount} Payments as Sent?",
                                     "Confirm",
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question ) != DialogResult.Yes )
                return;

            // GetRow returns something other than EMCustomerPayment for rows such as group rows,
            // and those rows are skipped. The set can therefore hold fewer IDs than rowCount, or
            // none at all, which is why the selection is checked a second time below.
            var ids = new HashSet<int>();
            foreach( int handle in viewCustomerPayments.GetSelectedRows() )
            {
                if( viewCustomerPayments.GetRow( handle ) is EMCustomerPayment pay )
                    ids.Add( pay.ID );
            }
            if( ids.Count == 0 )
            {
                XtraMessageBox.Show( "Please select at least one Payment to Mark as Sent.",
                                     "No Selection",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Hand );
                return;
            }

            viewCustomerPayments.LoadingPanelVisible = true;
            try
            {
                using( var context = new EMDataContext( Globals.ConnectionString, Globals.LoggedInUser.ID ) )
                {
                    EMCustomerPaymentRepository payRepo = new EMCustomerPaymentRepository( context );
                    await payRepo.MarkAsSentAsync( ids );
                }

                // Rows leave the view only after MarkAsSentAsync finishes without throwing; if it
                // throws, the grid keeps them. RowCount after the deletion gives the new count for
                // the menu.
                viewCustomerPayments.DeleteSelectedRows();
                mnuPayments.Text = $"Customer Payments ({viewCustomerPayments.RowCount})";
            }
            catch( Exception ex )
            {
                Console.WriteLine( $"An error occured while marking Payments as sent:\n\n{ex.Message}" );
                XtraMessageBox.Show( $"An error occured while marking Payments as sent:\n\n{ex.Message}" );
            }
            finally
            {
                viewCustomerPayments.LoadingPanelVisible = false;
            }
        }

        private void btnViewPayment_ItemClick( object sender, ItemClickEventArgs e )
        {
            // This uses the focused row rather than the selection, so only one payment opens even
            // when several rows are selected.
            var focusedPayment = viewCustomerPayments.GetFocusedRow() as EMCustomerPayment;

            if( focusedPayment == null )
            {
                XtraMessageBox.Show( "Please select a Payment to Open / View.",
                                     "No Selection",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Hand );
                return;
            }

            // The record type decides which ProjectPayment constructor is used. ProjectID > 0 is
            // false when ProjectID is null, so .Value is read only when it has a value. A payment
            // that matches neither branch opens nothing and shows no message.
            if( focusedPayment.Invoice.RecordType == "Project" && focusedPayment.ProjectID > 0 )
            {
                ProjectPayment proj = new ProjectPayment( focusedPayment.InvoiceID, focusedPayment.ID, focusedPayment.ProjectID.Value, CorpDivID );


                Subs.AddDXToolWindow( proj, "View / Edit Received Payment" );

                proj.Button5.Text = "Update";
            }
            else if( focusedPayment.Invoice.RecordType == "ServiceTicket" && focusedPayment.ServiceTicketID > 0 )
            {
                ProjectPayment proj = new ProjectPayment( focusedPayment.InvoiceID, focusedPayment.ID, focusedPayment.ServiceTicketID.Value, CorpDivID, null, 0 );


                Subs.AddDXToolWindow( proj, "View / Edit Received Payment" );

                proj.Button5.Text = "Update";
            }
        }

        private async void btnRefresh_ItemClick( object sender, ItemClickEventArgs e )
        {
            await LoadCustomerPayments();
        }

        private async void btnSendToQB_ItemClick( object sender, ItemClickEventArgs e )
        {
            await SendSelectedCustomerPayments();
        }

        private async Task SendSelectedCustomerPayments()
        {
            int rowCount = viewCustomerPayments.SelectedRowsCount;
            if( rowCount == 0 )
            {
                XtraMessageBox.Show( "Please select at least one Payment to send.",
                                     "No Selection",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Hand );
                return;
            }

            if( XtraMessageBox.Show( $"Are you sure you'd like to send {rowCount} Payments?",
                                     "Confirm",
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question ) != DialogResult.Yes )
                return;


            viewCustomerPayments.LoadingPanelVisible = true;
            // The send button is disabled while this send awaits, so it cannot start a second
            // send; the finally block turns it back on.
            btnSendToQB.Enabled = false;
            loadingBar.Text = $"Attempting to Send {rowCount} Customer Payments to QB";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                // If GetQBPath throws, the outer catch reports the error and no payment is sent.
                await Subs.GetQBPath( CorpDivID );

                QBPIntegration.ReceivePayment receivePayment = new QBPIntegration.ReceivePayment();
                Dictionary<int, string> newIDs = new Dictionary<int, string>();

                using( var context = new EMDataContext( Globals.ConnectionString, Globals.LoggedInUser.ID ) )
                {
                    int[] selectedRows = viewCustomerPayments.GetSelectedRows();

                    // Each payment is sent on its own. An exception is logged and the loop moves
                    // on, so one failing payment does not stop the rest. A payment that returns
                    // false is simply not recorded.
                    for( int i = 0; i < selectedRows.Length; i++ )
                    {
                        var pay = viewCustomerPayments.GetRow( selectedRows[i] ) as EMCustomerPayment;
                        if( pay == null ) continue;

                        try
                        {
                            Globals.GenericError = "AddPayment";
                            if( await receivePayment.AddPaymentAsync( pay ) )
                            {
                                // Keyed by payment ID, holding the QuickBooksID found on pay after
                                // AddPaymentAsync returns true.
                                newIDs[pay.ID] = pay.QuickBooksID;
                            }
                        }
                        catch( Exception ex2)
                        {
                            Console.WriteLine( $"Error received from QB during AddPayment:\n\n{ex2.Message}" );
                            NewExplorer63.QBExceptionLogger( ex2 );
                        }
                    }

                    // All successful payments are written back in a single repository call, and
                    // only when at least one succeeded.
                    int successCount = newIDs.Count;
                    if( successCount > 0 )
                    {
                        var payRepo = new EMCustomerPaymentRepository( context );
                        await payRepo.UpdateWithQBIDAsync( newIDs );
                    }


                    string s = $"{successCount} Payment(s) were succesfully sent to QuickBooks.";

                    // The failure count is the number of selected rows minus the successes, so
                    // rows skipped as non-payments also count as failed. For example, 5 selected
                    // and 3 sent gives "3 ... sent" and "2 ... failed".
                    if( rowCount > 0 && newIDs.Count != rowCount )
                        s += $"\n{rowCount - newIDs.Count} Payments(s) failed to send to QuickBooks. Check the logs for more details.";

                    XtraMessageBox.Show( s, "Payments Sent", MessageBoxButtons.OK, MessageBoxIcon.Information );
                }

            }
            catch( Exception ex )
            {
                Console.WriteLine( $"Customer Payments - SendSelectedCustomerPayments:\n\n{ex.Message}" );
                XtraMessageBox.Show( $"An error occured while sending Payments:\n\n{ex.Message}" );
            }
            finally
            {
                viewCustomerPayments.LoadingPanelVisible = false;
                btnSendToQB.Enabled = true;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // The grid is reloaded whether sending succeeded or not, so sent payments drop out
                // of the list. This runs after the progress bar is hidden, so the reload shows it
                // again with its own text and then hides it.
                await LoadCustomerPayments();
            }
        }


        private async void btnCheckForPaidInvoices_ItemClick( object sender, ItemClickEventArgs e )
        {
            var result = XtraMessageBox.Show( "Are you sure you'd like to check for Paid Invoices in QuickBooks now?\n\nThis process may take several minutes depending on the number of Invoices to check.",
                                              "Confirm",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Question );
            if( result != DialogResult.Yes ) return;

            viewCustomerPayments.LoadingPanelVisible = true;
            loadingBar.Text = "Checking for Paid Invoices in QuickBooks...";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            int paidCount = 0;
            try
            {
                await Subs.GetQBPath( CorpDivID );
                QBPIntegration.ReceivePayment ReceivePayment = new QBPIntegration.ReceivePayment();
                // The number of payments QuickBooks reports is only shown to the user; the grid is
                // not reloaded after the check.
                paidCount = await ReceivePayment.CheckPaidInvoicesAsync( CorpDivID );

                XtraMessageBox.Show( $"Check Complete.\n\n{paidCount} Payments in QuickBooks were added to e-manage.",
                                     "Check Complete",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information );
            }
            catch( Exception ex )
            {
                Console.WriteLine( $"Error checking for Paid Invoices in QuickBooks:\n\n{ex.Message}" );
                XtraMessageBox.Show( $"Error checking for Paid Invoices in QuickBooks:\n\n{ex.Message}" );
            }
            finally
            {
                viewCustomerPayments.LoadingPanelVisible = false;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
    }
}
