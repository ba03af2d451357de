/*
 * Shows the current purchase orders marked as sent in OFDA, and downloads acknowledgment, shipment
 * and invoice XML documents from the OM45 order service. ReadUserPassFromDivision fills
 * localOMUserID and localOMPassword, and downloadXMLDocs reads them when it builds each service
 * client. Both the dealer combo and the docs combo call it, so downloads use the credentials of
 * whichever combo changed last. Switching tabs gives empty combos a default and triggers the
 * matching load. Ticking or clearing the SentOFDA cell in the current-orders grid writes that flag
 * straight back to ProjectPurchaseOrders.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    public partial class ctlHermanMillerOM45 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Checked means downloadXMLDocs asks only for new documents and ignores the start and end
        /// date pickers. Unchecked means it uses the date range instead.
        /// </summary>
        internal virtual DevExpress.XtraEditors.CheckEdit chkNewOnly { get; set; }

        /// <summary>
        /// Rebuilds the current-orders grid from HermanMillerCurrentOrders and keeps only rows with
        /// SentOFDA = 1. It is called from the tab handler, the combo handler and the refresh
        /// button, so every reload replaces the DataSource with a fresh table.
        /// </summary>
        public void LoadCurrentOrders()
        {
            DataTable dt;

            // The comparison is binary and case-sensitive, so only the exact text "All" lists
            // every account. Any other value, including "all", goes to the per-account query.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(this.cboCurrentOrders.EditValue, "All", false)))
            {
                dt = subs.CreateDataTable("Select * from HermanMillerCurrentOrders where SentOFDA = 1");
            }
            else
            {
                // The account number is the text before the first dash: "12345-North Office" gives
                // "12345", and text without a dash is used whole. Each single quote is doubled, so
                // O'Brien becomes O''Brien and the SQL literal stays well formed. This branch
                // calls ToString on EditValue, so it needs a non-null value; the tab handler sets
                // "All" first when the combo is empty.
                dt = subs.CreateDataTable("Select * from HermanMillerCurrentOrders where HermanMillerAccountNumber = '" + this.cboCurrentOrders.EditValue.ToString().Split('-')[0].Replace("'", "''") + "' and SentOFDA = 1");
            }

            // The table name has to match the band key "zalvebexCurrOrders" used on the next lines.
            // Otherwise the Bands lookup for the SentOFDA column fails.
            dt.TableName = "zalvebexCurrOrders";
            // Binding must come before the band and column settings below, because those bands and
            // columns exist only once the grid has a data source.
            this.CurrentPOsGrid.DataSource = dt;
            // Sets the companion control CurrentPOsCTL to the OFDA record type and gives it the
            // grid name for this list. These are set again on each reload.
            CurrentPOsCTL.RecordType = DragRecordType.OFDA;
            CurrentPOsCTL.GridName = "ZALVEBEX Current Orders";
            // AllowEdit lets the user change the SentOFDA cell, and CellClickAction.Edit puts it
            // in edit mode on a single click. A committed change then raises
            // CurrentPOsGrid_AfterCellUpdate, which writes the flag to the database.
            this.CurrentPOsGrid.DisplayLayout.Bands["zalvebexCurrOrders"].Columns["SentOFDA"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            this.CurrentPOsGrid.DisplayLayout.Bands["zalvebexCurrOrders"].Columns["SentOFDA"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            // Passing true expands child rows at every level, not just the top band.
            this.CurrentPOsGrid.Rows.ExpandAll(true);
        }

        /// <summary>
        /// Runs when the user picks a dealer. It loads that dealer's OM45 credentials and reloads
        /// the orders only when both values were found.
        /// </summary>
        private void cboDealer_EditValueChanged(object sender, EventArgs e)
        {
            // The division key is the text before the first dash of the combo text.
            // ReadUserPassFromDivision stores its result in the shared localOMUserID and
            // localOMPassword fields that the test below and later downloads read.
            ReadUserPassFromDivision((this.cboDealer.EditValue.ToString()).Split('-')[0]);
            // string.Compare against "" is positive only for a non-empty string. A null string
            // sorts before "" and an empty one compares equal, so either one skips the reload and
            // the saved setting.
            if ((string.Compare(localOMUserID, "", false) > 0) && (string.Compare(localOMPassword, "", false) > 0))
            {
                ReloadOrders();
                // FirstValue and the saved LastZALVEBEXDealerNumber setting change only when the dealer
                // has credentials. Picking a dealer without them leaves the last working dealer as
                // the remembered one.
                FirstValue = this.cboDealer.EditValue.ToString().Split('-')[0];
                // Interaction.SaveSetting writes to the Visual Basic program-settings area of the
                // current user's registry, under application "emanage" and section "Startup". Only
                // the dealer number before the dash is stored.
                Interaction.SaveSetting("emanage", "Startup", "LastZALVEBEXDealerNumber", this.cboDealer.EditValue.ToString().Split('-')[0]);
            }
        }

        /// <summary>
        /// Fills in defaults for the combos on the tab being shown, so the tab never opens with
        /// empty filters.
        /// </summary>
        private void XtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page.Name == "tabDownloadProcess")
            {
                // A value the user already picked on the download tab is kept; only an empty combo
                // gets a default.
                if (this.cboDocsCombo.EditValue == null)
                {
                    if (this.cboDealer.EditValue != null)
                    {
                        // Copying the dealer selection opens the download tab on the same dealer.
                        // Setting EditValue raises cboDocsCombo_EditValueChanged, which loads that
                        // dealer's credentials and the acknowledgment and invoice grid.
                        this.cboDocsCombo.EditValue = this.cboDealer.EditValue;
                    }
                    else
                    {
                        // With no dealer chosen either, the first entry in the list is selected
                        // instead.
                        this.cboDocsCombo.ItemIndex = 0;
                    }
                }
            }
            else if (e.Page.Name == "tabCurrentOrders")
            {
                // An empty current-orders filter becomes "All" before loading, which also meets
                // the non-null need of LoadCurrentOrders.
                if (this.cboCurrentOrders.EditValue == null)
                {
                    this.cboCurrentOrders.EditValue = "All";
                }
                LoadCurrentOrders();
            }
        }

        /// <summary>
        /// Loads credentials for the division picked on the download tab and refreshes its
        /// acknowledgment and invoice grid.
        /// </summary>
        private void cboDocsCombo_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the dealer handler, this loads credentials and reloads the grid whether or
            // not they came back empty. The values it loads replace the shared ones that
            // downloadXMLDocs will use next.
            this.ReadUserPassFromDivision(this.cboDocsCombo.EditValue.ToString().Split('-')[0]);
            ReloadAcksInvoices();
        }

        /// <summary>
        /// Any change to the current-orders filter reloads the grid at once, with no separate
        /// search step.
        /// </summary>
        private void cboCurrentOrders_EditValueChanged(object sender, EventArgs e)
        {
            LoadCurrentOrders();
        }

        /// <summary>
        /// Runs the checked document types in a fixed order: acknowledgments, then shipments, then
        /// invoices, each once per brand code. Each downloadXMLDocs call opens and closes its own
        /// client and reloads the acknowledgment and invoice grid. With all three boxes ticked that
        /// makes nine calls and nine reloads, and with none ticked nothing happens.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            OM45Orders.PurchaseOrderStatus om45soap = new OM45Orders.PurchaseOrderStatus();
            XmlDocument OFDAXMLDoc = new XmlDocument();
            string returneddoc = "";

            // The current user's UseGST flag picks the set of brand codes passed below: CHM, CNE
            // and GGE when set, and ZALVEBEX, NEM and GEI otherwise.
            if (em7User.CurrentUser.UseGST)
            {
                if (this.chkAcknowlwedgments.Checked)
                {
                    downloadXMLDocs("Acks", "CHM");
                    downloadXMLDocs("Acks", "CNE");
                    downloadXMLDocs("Acks", "GGE");
                }

                if (this.chkShipments.Checked)
                {
                    downloadXMLDocs("Ship", "CHM");
                    downloadXMLDocs("Ship", "CNE");
                    downloadXMLDocs("Ship", "GGE");
                }

                if (this.chkInvoices.Checked)
                {
                    downloadXMLDocs("Inv", "CHM");
                    downloadXMLDocs("Inv", "CNE");
                    downloadXMLDocs("Inv", "GGE");
                }
            }
            else
            {
                // This branch has the same order of document types as the GST branch above, but
                // uses the other set of brand codes.
                if (this.chkAcknowlwedgments.Checked)
                {
                    downloadXMLDocs("Acks", "ZALVEBEX");
                    downloadXMLDocs("Acks", "NEM");
                    downloadXMLDocs("Acks", "GEI");
                }

                if (this.chkShipments.Checked)
                {
                    downloadXMLDocs("Ship", "ZALVEBEX");
                    downloadXMLDocs("Ship", "NEM");
                    downloadXMLDocs("Ship", "GEI");
                }

                if (this.chkInvoices.Checked)
                {
                    downloadXMLDocs("Inv", "ZALVEBEX");
                    downloadXMLDocs("Inv", "NEM");
                    downloadXMLDocs("Inv", "GEI");
                }
            }
        }

        /// <summary>
        /// Fetches one document type from the OM45 service; DownloadType must be "Acks", "Inv" or
        /// "Ship". A null type becomes "" through the ?? operator, and that or any other text
        /// matches no case, so nothing is requested but the client is still closed and the grid
        /// reloaded. When chkNewOnly is clear and dtStart holds DBNull, no request is made either.
        /// VendorCode is used in the caption of the error box.
        /// </summary>
        public void downloadXMLDocs(string DownloadType, string VendorCode)
        {
            // A new client is built on each call and is only closed, never reused. Its user name
            // and password come from the shared fields, so ReadUserPassFromDivision must have run
            // for the intended division first.
            OM45Orders.Service20160406Client customerOrderClient = new OM45Orders.Service20160406Client();
            customerOrderClient.ClientCredentials.UserName.UserName = this.localOMUserID;
            customerOrderClient.ClientCredentials.UserName.Password = this.localOMPassword;
            XmlDocument OFDAXMLDoc = new XmlDocument();
            string returneddoc = "";

            // Any exception from a service call or from splitting jumps straight to the catch,
            // which shows the error. Brands and document types not yet fetched in this call are
            // left out, while those already split stay written.
            try
            {
                // The GST path asks the service for the CHM, CNE and CGE codes. The other path
                // asks for ZALVEBEX, NEM and GEI.
                if(em7User.CurrentUser.UseGST)
                {
                    // Each case works the same way: request one brand, and if the reply is
                    // non-empty pass it to splitXMLIntoFiles with the record label
                    // ("Acknowledgment", "Invoice" or "Shipment") and the brand code. Then move on
                    // to the next brand.
                    switch (DownloadType ?? "")
                    {
                        case "Acks":
                            {
                                // New-only mode comes first. When it is checked the date pickers
                                // are not read at all.
                                if (this.chkNewOnly.Checked)
                                {
                                    returneddoc = customerOrderClient.GetNewAcknowledgments_OFDAxml040001("CHM");
                                    // Non-empty test: a null or "" reply is skipped, so only real
                                    // documents reach splitXMLIntoFiles.
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Acknowledgment", "CHM");
                                    }
                                     
                                    returneddoc = customerOrderClient.GetNewAcknowledgments_OFDAxml040001("CNE");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Acknowledgment", "CNE");
                                    }

                                    returneddoc = customerOrderClient.GetNewAcknowledgments_OFDAxml040001("CGE");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Acknowledgment", "CGE");
                                    } 
                                }
                                else if (!(this.dtStart.EditValue == DBNull.Value))
                                {
                                    // A set end date gives the range from start to end. Without
                                    // one, the start date is passed as both bounds, so the request
                                    // covers just the start date.
                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetAcknowledgmentsByDateRange_OFDAxml040001("CHM", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetAcknowledgmentsByDateRange_OFDAxml040001("CHM", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    // The date-range path splits each brand's reply right after
                                    // its request, the same way the new-only path does.
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Acknowledgment", "CHM");
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetAcknowledgmentsByDateRange_OFDAxml040001("CNE", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetAcknowledgmentsByDateRange_OFDAxml040001("CNE", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Acknowledgment", "CNE");
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetAcknowledgmentsByDateRange_OFDAxml040001("CGE", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetAcknowledgmentsByDateRange_OFDAxml040001("CGE", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Acknowledgment", "CGE");
                                    }
                                }
                                returneddoc = "";
                                break;
                            }

                        // Invoices follow the same pattern as acknowledgments, using the invoice
                        // service calls and the "Invoice" label.
                        case "Inv":
                            {
                                if (this.chkNewOnly.Checked)
                                {
                                    returneddoc = customerOrderClient.GetNewInvoices_OFDAxml040001("CHM");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Invoice", "CHM");
                                    }
                                    returneddoc = customerOrderClient.GetNewInvoices_OFDAxml040001("CNE");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Invoice", "CNE");
                                    }

                                    returneddoc = customerOrderClient.GetNewInvoices_OFDAxml040001("CGE");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Invoice", "CGE");
                                    }
                                }
                                else if (!(this.dtStart.EditValue == DBNull.Value))
                                {
                                    // The end-date fallback works as for acknowledgments: an empty
                                    // dtEnd means dtStart is sent as both bounds.
                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetInvoicesByDateRange_OFDAxml040001("CHM", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetInvoicesByDateRange_OFDAxml040001("CHM", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Invoice", "CHM");
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetInvoicesByDateRange_OFDAxml040001("CNE", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetInvoicesByDateRange_OFDAxml040001("CNE", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Invoice", "CNE");
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetInvoicesByDateRange_OFDAxml040001("CGE", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetInvoicesByDateRange_OFDAxml040001("CGE", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Invoice", "CGE");
                                    }
                                }
                                returneddoc = "";
                                break;
                            }

                        // Shipments use the shipment service calls and the "Shipment" label. Each
                        // brand is still split only when its reply is non-empty.
                        case "Ship":
                            {
                                if (this.chkNewOnly.Checked)
                                {
                                    returneddoc = customerOrderClient.GetNewShipments_OFDAxml040001("CHM");
                                    returneddoc = customerOrderClient.GetNewShipments_OFDAxml040001("CHM");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Shipment", "CHM");
                                    }

                                    returneddoc = customerOrderClient.GetNewShipments_OFDAxml040001("CNE");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Shipment", "CNE");
                                    }

                                    returneddoc = customerOrderClient.GetNewShipments_OFDAxml040001("CGE");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Shipment", "CGE");
                                    }
                                }
                                else if (!(this.dtStart.EditValue == DBNull.Value))
                                {
                                    // The date range is chosen the same way as in the other cases:
                                    // dtEnd when set, otherwise dtStart for both bounds.
                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("CHM", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("CHM", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("CHM", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("CHM", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Shipment", "CHM");
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("CNE", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("CNE", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Shipment", "CNE");
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("CGE", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("CGE", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Shipment", "CGE");
                                    }
                                }
                                returneddoc = "";
                                break;
                            }
                    }
                }
                else
                {
                    switch (DownloadType ?? "")
                    {
                        case "Acks":
                            {
                                // New-only mode takes precedence here as in the GST branch, and
                                // each of the three brands is requested in turn.
                                if (this.chkNewOnly.Checked)
                                {
                                    returneddoc = customerOrderClient.GetNewAcknowledgments_OFDAxml040001("ZALVEBEX");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Acknowledgment", "ZALVEBEX");
                                    }

                                    returneddoc = customerOrderClient.GetNewAcknowledgments_OFDAxml040001("NEM");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Acknowledgment", "NEM");
                                    }

                                    returneddoc = customerOrderClient.GetNewAcknowledgments_OFDAxml040001("GEI");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Acknowledgment", "GEI");
                                    }
                                }
                                else if (!(this.dtStart.EditValue == DBNull.Value))
                                {
                                    // With no new-only flag and a start date set, each brand gets
                                    // its own date-range request; a missing end date falls back to
                                    // the start date.
                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetAcknowledgmentsByDateRange_OFDAxml040001("ZALVEBEX", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetAcknowledgmentsByDateRange_OFDAxml040001("ZALVEBEX", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Acknowledgment", "ZALVEBEX");
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetAcknowledgmentsByDateRange_OFDAxml040001("NEM", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetAcknowledgmentsByDateRange_OFDAxml040001("NEM", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Acknowledgment", "NEM");
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetAcknowledgmentsByDateRange_OFDAxml040001("GEI", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetAcknowledgmentsByDateRange_OFDAxml040001("GEI", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Acknowledgment", "GEI");
                                    }
                                }
                                returneddoc = "";
                                break;
                            }

                        case "Inv":
                            {
                                // Invoices for ZALVEBEX, NEM and GEI are requested one brand at a
                                // time. A reply is split as soon as it arrives, so earlier brands
                                // stay written if a later call throws.
                                if (this.chkNewOnly.Checked)
                                {
                                    returneddoc = customerOrderClient.GetNewInvoices_OFDAxml040001("ZALVEBEX");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Invoice", "ZALVEBEX");
                                    }
                                    returneddoc = customerOrderClient.GetNewInvoices_OFDAxml040001("NEM");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Invoice", "NEM");
                                    }

                                    returneddoc = customerOrderClient.GetNewInvoices_OFDAxml040001("GEI");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Invoice", "GEI");
                                    }
                                }
                                else if (!(this.dtStart.EditValue == DBNull.Value))
                                {
                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetInvoicesByDateRange_OFDAxml040001("ZALVEBEX", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetInvoicesByDateRange_OFDAxml040001("ZALVEBEX", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Invoice", "ZALVEBEX");
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetInvoicesByDateRange_OFDAxml040001("NEM", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetInvoicesByDateRange_OFDAxml040001("NEM", this.dtStart.DateTime, this.
                                            dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Invoice", "NEM");
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetInvoicesByDateRange_OFDAxml040001("GEI", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetInvoicesByDateRange_OFDAxml040001("GEI", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Invoice", "GEI");
                                    }
                                }
                                returneddoc = "";
                                break;
                            }

                        case "Ship":
                            {
                                // The shipment case follows the same new-only and date-range
                                // choices as the other two document types.
                                if (this.chkNewOnly.Checked)
                                {
                                    returneddoc = customerOrderClient.GetNewShipments_OFDAxml040001("ZALVEBEX");
                                    returneddoc = customerOrderClient.GetNewShipments_OFDAxml040001("ZALVEBEX");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Shipment", "ZALVEBEX");
                                    }

                                    returneddoc = customerOrderClient.GetNewShipments_OFDAxml040001("NEM");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Shipment", "NEM");
                                    }

                                    returneddoc = customerOrderClient.GetNewShipments_OFDAxml040001("GEI");
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Shipment", "GEI");
                                    }
                                }
                                else if (!(this.dtStart.EditValue == DBNull.Value))
                                {
                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("ZALVEBEX", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("ZALVEBEX", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("ZALVEBEX", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("ZALVEBEX", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Shipment", "ZALVEBEX");
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("NEM", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("NEM", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Shipment", "NEM");
                                    }

                                    if (!(this.dtEnd.EditValue == DBNull.Value))
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("GEI", this.dtStart.DateTime, this.dtEnd.DateTime);
                                    }
                                    else
                                    {
                                        returneddoc = customerOrderClient.GetShipmentsByDateRange_OFDAxml040001("GEI", this.dtStart.DateTime, this.dtStart.DateTime);
                                    }
                                    if (string.Compare(returneddoc, "", false) > 0)
                                    {
                                        splitXMLIntoFiles(returneddoc, false, "Shipment", "GEI");
                                    }
                                }
                                returneddoc = "";
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // The caption names the requested type and code. For example, DownloadType "Inv"
                // with VendorCode "NEM" gives the title "Download Inv NEM".
                MessageBox.Show(ex.Message, "Download " + DownloadType + " " + VendorCode, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Close is in its own try so that it runs even after the download block has caught
            // an error. A failure while closing is ignored as well, so the grid reload below
            // always runs.
            try
            {
                // Close is called whether the downloads above finished or stopped at an exception.
                customerOrderClient.Close();
            }
            catch
            {
            }

            // The acknowledgment and invoice grid is refreshed after every call, even when nothing
            // was downloaded or an error was caught.
            ReloadAcksInvoices();
        }

        /// <summary>
        /// For each selected current-order row that has a purchase-order status URI, passes that
        /// URI to subs.CreateALink. With no selection, nothing happens.
        /// </summary>
        private void btnOpenWebFromCurrent_Click(object sender, EventArgs e)
        {
            if (this.CurrentPOsGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow row in this.CurrentPOsGrid.Selected.Rows)
                {
                    // Rows whose HMIPOStatusURI is DBNull are skipped without notice, and the
                    // remaining selected rows are still handled.
                    if (!(row.Cells["HMIPOStatusURI"].Value == DBNull.Value))
                    {
                        // The third argument joins the POID value with "POStatus" using VB
                        // concatenation, so POID 1234 gives "1234POStatus".
                        subs.CreateALink("http", Conversions.ToString(row.Cells["HMIPOStatusURI"].Value), Conversions.ToString(Operators.ConcatenateObject(row.Cells["POID"].Value, "POStatus")));
                    }
                }
            }
        }

        /// <summary>
        /// Same as btnOpenWebFromCurrent_Click, but uses the sales-order status URI column and the
        /// suffix "SOStatus". POID 1234 gives "1234SOStatus".
        /// </summary>
        private void SimpleButton3_Click(object sender, EventArgs e)
        {
            if (this.CurrentPOsGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow row in this.CurrentPOsGrid.Selected.Rows)
                {
                    if (!(row.Cells["ZALVEBEXSalesOrderStatusURI"].Value == DBNull.Value))
                    {
                        subs.CreateALink("http", Conversions.ToString(row.Cells["ZALVEBEXSalesOrderStatusURI"].Value), Conversions.ToString(Operators.ConcatenateObject(row.Cells["POID"].Value, "SOStatus")));
                    }
                }
            }
        }

        /// <summary>
        /// Writes edits of the current-orders grid back to ProjectPurchaseOrders. Only the SentOFDA
        /// column is handled, and changes to other columns are ignored.
        /// </summary>
        private void CurrentPOsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key ?? "")
            {
                case "SentOFDA":
                    {
                        // The && stops at DBNull, so a null cell never reaches the VB comparison
                        // with 1. A value equal to 1 marks the order sent; 0, DBNull or any other
                        // value clears it.
                        if ((e.Cell.Value != DBNull.Value) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
                        {
                            // The row's own POID cell is added to the WHERE clause, so only that
                            // purchase order changes. SentOFDADate is set by the database server's
                            // getdate(), not by the local clock.
                            subs.PerformUpdateQry("Update ProjectPurchaseOrders set SentOFDA = 1, SentOFDADate = getdate() where POID = " + e.Cell.Row.Cells["POID"].Value);
                        }
                        else
                        {
                            // Clearing the flag also nulls SentOFDADate, so the date is set only
                            // while the order is marked sent.
                            subs.PerformUpdateQry("Update ProjectPurchaseOrders set  SentOFDA = 0, SentOFDADate = null where POID = " + e.Cell.Row.Cells["POID"].Value);
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Reloads the orders grid on request by calling ReloadOrders directly. Unlike the dealer
        /// combo, it does not check the stored credentials first.
        /// </summary>
        private void dxBtnReloadOrdersGrid_Click(object sender, EventArgs e)
        {
            this.ReloadOrders();
        }

        /// <summary>
        /// Re-runs LoadCurrentOrders with the current filter. This is the only way to pick up
        /// database changes made since the tab was last loaded.
        /// </summary>
        private void btnRefreshCurrentGrid_Click(object sender, EventArgs e)
        {
            LoadCurrentOrders();
        }
   }
}
