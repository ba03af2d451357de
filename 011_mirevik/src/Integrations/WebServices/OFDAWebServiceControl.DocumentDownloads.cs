/*
 * Downloads OFDA acknowledgments and invoices for one dealer account from the web service and
 * turns each one not already stored into a SavedOfdaxml row that holds its serialized XML plus
 * header fields used for lookup. Shipments are instead converted one at a time from an envelope
 * the caller already holds. GetAcknowledgments and GetInvoices open their own data context only to
 * check for existing rows and never save, so the caller must persist the returned lists. The
 * dealer number falls back to the account's own number when a document has no account-number
 * profile.
 */
#pragma warning disable CA1416
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.OFDA.Version04_00_01;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace mirevik.Integrations.WebServices
{
    public partial class OFDAWebServiceControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Returns only acknowledgments not yet stored, running one count query per acknowledgment
        /// against the database.
        /// </summary>
        private async Task<List<SavedOfdaxml>> GetAcknowledgments(CorpDivAccount acct)
        {
            List<SavedOfdaxml> savedXmls = new List<SavedOfdaxml>();
            using EMDataContext db = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            XmlSerializer ser = new XmlSerializer(typeof(AcknowledgmentType));
            Envelope env = await WebService.GetAcknowledgments(acct);

            // A null acknowledgment array is treated as empty, so a response with none yields an
            // empty list instead of throwing.
            AcknowledgmentType[] AckArray = env.Acknowledgment ?? new AcknowledgmentType[0];

            foreach (AcknowledgmentType ack in AckArray)
            {
                // Only acknowledgment rows with no invoice number count, processed or manual ones
                // included, so an invoice or shipment row that shares this acknowledgment number
                // does not block saving the acknowledgment itself.
                var alreadyExists = await db.SavedOfdaxml.CountAsync(saved =>
                    saved.AcknowledgmentNumber == ack.Header.AcknowledgmentNumber &&
                    saved.InvoiceNumber == null &&
                    saved.Xmltype.EndsWith("Acknowledgment")
                );
                bool exists = alreadyExists > 0;
                if (!exists)
                {
                    using StringWriter xml = new StringWriter();
                    using (XmlWriter t = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true }))
                    {
                        // The serializer writes straight into the StringWriter, so xml.ToString()
                        // below holds this acknowledgment's XML.
                        ser.Serialize(xml, ack);
                        // Ponumber and the date parts are read through .Value, so the header must
                        // carry them. CreateDate joins the date from CreatedDate.Value with the
                        // time of day from CreatedDate.Time, so a midnight date plus a 14:30 time
                        // gives that day at 14:30. DirectBill is 1 only for the Billed bill type.
                        // SingleOrDefault throws if a document lists more than one account-number
                        // profile.
                        savedXmls.Add(new SavedOfdaxml()
                        {
                            Xmltype = "Acknowledgment",
                            Xmlstring = xml.ToString(),
                            AcknowledgmentNumber = ack.Header.AcknowledgmentNumber,
                            Ponumber = ack.Header.PONumber.Value,
                            DealerNumber = ack.Profile?.SingleOrDefault(profile => profile.Type == ProfileTypeType.AccountNumber)?.Code ?? acct.AccountNum,
                            VendorId = WebService.Vendor.CompanyId.ToString(),
                            UserId = Globals.LoggedInUser.ID,
                            CreateDate = ack.Header.CreatedDate.Value.Add(ack.Header.CreatedDate.Time.TimeOfDay),
                            DirectBill = (short)(ack.Header.BillType == jalvoTec.OFDA.Version04_04_00.AcknowledgmentHeaderTypeBillType.Billed ? 1 : 0)

                        });
                    }
                }
            }
            return savedXmls;
        }

        /// <summary>
        /// Returns only invoices not yet stored, checking each one by invoice number with its own
        /// query.
        /// </summary>
        private async Task<List<SavedOfdaxml>> GetInvoices(CorpDivAccount acct)
        {
            List<SavedOfdaxml> savedXmls = new List<SavedOfdaxml>();
            using EMDataContext db = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            XmlSerializer ser = new XmlSerializer(typeof(InvoiceType));
            Envelope env = await WebService.GetInvoices(acct);
            // A null invoice array becomes empty, so no invoices means an empty list.
            InvoiceType[] invoiceArray = env.Invoice ?? new InvoiceType[0];

            foreach (InvoiceType invoice in invoiceArray)
            {
                // Invoices are matched on invoice number among invoice rows, processed or manual
                // ones included, so a stored invoice is skipped whatever its acknowledgment.
                var alreadyExists = await db.SavedOfdaxml.CountAsync(saved =>
                    saved.InvoiceNumber == invoice.Header.InvoiceNumber &&
                    saved.Xmltype.EndsWith("Invoice")
                );
                bool exists = alreadyExists > 0;
                if (!exists)
                {
                    using StringWriter xml = new StringWriter();
                    using (XmlWriter t = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true }))
                    {
                        ser.Serialize(xml, invoice);
                        // The invoice row carries its acknowledgment number, which is why the
                        // acknowledgment check only counts rows without an invoice number.
                        // DirectBill is always 0 here, and CreateDate takes only the invoice date,
                        // with no separate time.
                        savedXmls.Add(new SavedOfdaxml()
                        {
                            Xmltype = "Invoice",
                            Xmlstring = xml.ToString(),
                            InvoiceNumber = invoice.Header.InvoiceNumber,
                            Ponumber = invoice.Header.PONumber,
                            AcknowledgmentNumber = invoice.Header.AcknowledgmentNumber,
                            DealerNumber = invoice.Profile?.SingleOrDefault(profile => profile.Type == ProfileTypeType.AccountNumber)?.Code ?? acct.AccountNum,
                            VendorId = WebService.Vendor.CompanyId.ToString(),
                            UserId = Globals.LoggedInUser.ID,
                            CreateDate = invoice.Header.InvoiceDate.Value,
                            DirectBill = (short)0
                        });
                    }
                }
            }
            return savedXmls;
        }

        /// <summary>
        /// Builds a shipment row without querying the database, so it does no duplicate check. It
        /// serializes the whole envelope rather than only this shipment, so the stored XML holds
        /// every document in env.
        /// </summary>
        private SavedOfdaxml GetShipment(CorpDivAccount acct, ShipmentType shipment, Envelope env)
        {
            XmlSerializer ser = new XmlSerializer(typeof(Envelope));
            SavedOfdaxml xmlSave;
            using (StringWriter xml = new StringWriter())
            {
                using (XmlWriter t = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true }))
                {
                    ser.Serialize(xml, env);
                    // OrderCode must be non-null because PONumber is read from it directly, while
                    // the acknowledgment and invoice numbers below tolerate a missing OrderCode
                    // and come out null.
                    xmlSave = new SavedOfdaxml()
                    {
                        Xmltype = "Shipment",
                        Xmlstring = xml.ToString(),
                        Ponumber = shipment.Header.OrderCode.PONumber,
                        AcknowledgmentNumber = shipment.Header.OrderCode?.AcknowledgmentNumber?.Value,
                        InvoiceNumber = shipment.Header.OrderCode?.InvoiceNumber,
                        DealerNumber = shipment.Profile?.SingleOrDefault(profile => profile.Type == ProfileTypeType.AccountNumber)?.Code ?? acct.AccountNum,
                        VendorId = WebService.Vendor.CompanyId.ToString(),
                        UserId = Globals.LoggedInUser.ID,
                        CreateDate = shipment.Header.CreatedDate.Value.Add(shipment.Header.CreatedDate.Time.TimeOfDay)
                    };
                }
            }
            return xmlSave;
        }
    }
}
