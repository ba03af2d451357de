/*
 * Connects purchase orders to the Ixrelin / National order service over a SOAP client and manages
 * the acknowledgments that come back. An order is numbered, turned into XML and sent, and any
 * response code other than "0" becomes an exception. Acknowledgments are downloaded once per
 * distinct dealer account and saved as SavedOfdaxml rows. Processing then compares versions of the
 * same acknowledgment: older versions are marked "Manual", and only the latest goes to
 * IxrelinAckDiffTool. Every service call goes through CallService, which closes or aborts the
 * client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using mirevik.IxrelinOrdersProduction;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;

namespace mirevik.Integrations.OFDA.Ixrelin
{
    public class Ixrelin : OFDAService
    {
        public const string OFDAType = "Ixrelin Office";
        public static readonly string[] OFDATypes = [OFDAType, "National Office"];
        public const string ManufacturerName = "Ixrelin / National";
        public const string LegacyVendorId = "KIM/Nat";

        public Ixrelin(EMCorporateDivisionUserSettings corpDivUserSettings, Companies vendor) : base(corpDivUserSettings, vendor) { }

        /// <summary>
        /// A row counts as Ixrelin when either the manufacturer name or the trimmed legacy vendor
        /// id matches. A null VendorId makes the second test false rather than throwing. The
        /// acknowledgment queries below use the same two-part test.
        /// </summary>
        public static bool IsIxrelin(SavedOfdaxml sox) =>
            sox.Manufacturer == ManufacturerName ||
            sox.VendorId?.Trim() == LegacyVendorId;

        #region Properties

        public override string DisplayName => ManufacturerName;

        public override string DealerCode => CorporateDivision.IxrelinAccount;

        protected override string UserName => Globals.LoggedInUser.IxrelinUser;

        protected override string Password => Globals.LoggedInUser.IxrelinPass;

        public override UserControl GetOrderSettings(BindingSource datasource, Action saveCallback) =>
            new IxrelinOrderSettings(datasource, saveCallback, Vendor.CompanyId) { Dock = DockStyle.Fill };
        #endregion

        #region Methods

        #region Sending Order

        /// <summary>
        /// Missing line numbers are assigned and saved before the XML is generated, so
        /// GenerateOrderXML runs after the numbering is stored.
        /// </summary>
        public override async Task<XDocument> SendOrder(int poId) {
            using EMDataContext ctx = new();

            await new EMVendorPurchaseOrderRepository(ctx).AssignMissingLineNumbersAsync(poId);

            XDocument order = await GenerateOrderXML(poId);
            XmlDocument payload = new();
            // The SOAP method takes an XmlElement, so the XDocument is written out without
            // formatting and parsed again into an XmlDocument. Its root element is what gets sent.
            payload.LoadXml(order.ToString(SaveOptions.DisableFormatting));


            KIIResponse resp = await CallService(async client => (await client.Send_PO_OFDA_XMLAsync(UserName, Password,
                payload.DocumentElement)).Body.Send_PO_OFDA_XMLResult);

            // A null response also fails this test, because resp?.Code is then null. The method
            // returns the XDocument that was sent.
            if (resp?.Code != "0") throw new Exception(ResponseText(resp));

            return order;
        }
        #endregion

        #region Acknowledgments
        public override Task<string> GetAcknowledgments() => DownloadAcknowledgments([this]);

        /// <summary>
        /// Credentials come from the logged-in user, not from each service, so only the dealer
        /// codes differ between calls. Each account is handled on its own with its own context and
        /// save. A failure for one account is recorded and the loop moves on, and earlier saves
        /// stay in place. The result is an empty string when every account succeeds.
        /// </summary>
        public static async Task<string> DownloadAcknowledgments(IEnumerable<Ixrelin> services) {
            string userName = Globals.LoggedInUser.IxrelinUser;
            string password = Globals.LoggedInUser.IxrelinPass;
            List<string> errors = [];
            foreach (string account in
                IxrelinXml.DistinctAccounts(services.Select(service => service.DealerCode))) {
                try {
                    KIIResponse resp = await CallService(
                        async client => (await client.Get_POACK_OFDA_XMLAsync(userName, password, account)).
                            Body.Get_POACK_OFDA_XMLResult);

                    // A missing response or payload is recorded as an error for that account, and
                    // nothing is saved for it.
                    if (resp?.Payload == null) {
                        errors.Add(ResponseText(resp) + " for account " + account);
                        continue;
                    }

                    using EMDataContext ctx = new();
                    // Each acknowledgment split out of the payload becomes one row. All rows for
                    // the account are written by the single SaveChangesAsync after the loop.
                    foreach (IxrelinAckDoc ack in IxrelinXml.SplitAcks(resp.Payload.InnerXml))
                        ctx.SavedOfdaxml.Add(new SavedOfdaxml() {
                            Xmltype = "Acknowledgment",
                            VendorId = LegacyVendorId,
                            DealerNumber = account,
                            Manufacturer = ManufacturerName,
                            Ponumber = ack.PONumber,
                            AcknowledgmentNumber = ack.AcknowledgmentNumber,
                            Ver = ack.Version,
                            Xmlstring = ack.Xml,
                            UserId = ctx.CurrentUserID,
                            CreateDate = DateTime.Now
                        });
                    await ctx.SaveChangesAsync();
                } catch (Exception ex) {
                    // The inner exception's message is used when there is one, because it usually
                    // carries the service or database cause.
                    errors.Add((ex.InnerException ?? ex).Message + " for account " + account);
                }
            }

            return string.Join(Environment.NewLine, errors);
        }

        /// <summary>
        /// Rows are matched on the trimmed PO number. Superseded versions are marked "Manual" and
        /// saved before any latest version is processed. Because &amp;= does not short-circuit,
        /// every latest version is still tried after a failure. The result is true only if all of
        /// them succeed, and also true when none were found.
        /// </summary>
        public override async Task<bool> ProcessAcknowledgments(string poNumber) {
            List<SavedOfdaxml> toProcess;
            using (EMDataContext ctx = new()) {
                string trimmedPONumber = poNumber.Trim();
                List<SavedOfdaxml> acks = await ctx.SavedOfdaxml.Where(sox => sox.Ponumber.Trim() == trimmedPONumber &&
                        sox.Xmltype == "Acknowledgment" && (sox.VendorId.Trim() == LegacyVendorId ||
                        sox.Manufacturer == ManufacturerName)).Select(AckVersion).ToListAsync();
                var (latest, superseded) = IxrelinXml.LatestAckVersions(acks);
                toProcess = latest;

                foreach (SavedOfdaxml older in superseded) MarkManual(ctx, older.Ofdaxmlid);

                await ctx.SaveChangesAsync();
            }

            bool allProcessed = true;
            foreach (SavedOfdaxml ack in toProcess)
                allProcessed &= await IxrelinAckDiffTool.TryAcknowledgePO(ack.Ofdaxmlid);

            return allProcessed;
        }

        /// <param name="ofdaXmlId">SavedOfdaxml.Ofdaxmlid of the acknowledgment to process</param>
        public async Task<bool> ProcessAcknowledgment(int ofdaXmlId, int poId = -1) {
            using (EMDataContext ctx = new()) {
                // Loads the chosen row plus every Ixrelin acknowledgment sharing its trimmed
                // acknowledgment number. A blank number matches nothing, so then only the chosen
                // row comes back and no newer version can be found.
                List<SavedOfdaxml> acks = await ctx.SavedOfdaxml.Where(sox => sox.Ofdaxmlid == ofdaXmlId ||
                    (sox.Xmltype == "Acknowledgment" && (sox.VendorId.Trim() == LegacyVendorId ||
                    sox.Manufacturer == ManufacturerName) && ctx.SavedOfdaxml.Any(chosen =>
                        chosen.Ofdaxmlid == ofdaXmlId && chosen.AcknowledgmentNumber.Trim() != "" &&
                        chosen.AcknowledgmentNumber.Trim() == sox.AcknowledgmentNumber.Trim()))).
                    Select(AckVersion).ToListAsync();
                // Single throws if ofdaXmlId does not exist, because the query always includes the
                // chosen row when it is present.
                SavedOfdaxml ack = acks.Single(sox => sox.Ofdaxmlid == ofdaXmlId);

                if (IxrelinXml.NewerVersionExists(ack, acks)) {
                    // The chosen row is stamped "Manual" only if it is not already processed. The
                    // exception is thrown either way, so an outdated version is never sent to the
                    // diff tool.
                    if (!IxrelinXml.IsProcessedAck(ack)) {
                        MarkManual(ctx, ofdaXmlId);
                        await ctx.SaveChangesAsync();
                    }

                    // The newest version is found with the same VersionOrder ordering, so the
                    // message points the user to the version that should be processed instead.
                    SavedOfdaxml newest = acks.OrderByDescending(IxrelinXml.VersionOrder).First();
                    throw new InvalidOperationException(
                        $"Acknowledgment {ack.AcknowledgmentNumber?.Trim()} version {ack.Ver} was not processed because " +
                        $"version {newest.Ver} is newer. Process version {newest.Ver} instead.");
                }
            }

            // This is reached only when no newer version of the same acknowledgment number exists.
            return await IxrelinAckDiffTool.TryAcknowledgePO(ofdaXmlId, poId);
        }

        /// <remarks>EF only writes properties that were explicitly marked modified</remarks>
        private static void MarkManual(EMDataContext ctx, int ofdaXmlId) {
            // The row is not loaded from the database. A stub carrying only the key and the three
            // processed fields is attached as unchanged, then those three properties are flagged.
            // The resulting update therefore leaves every other column, such as Xmlstring,
            // untouched.
            SavedOfdaxml stub = new() {
                Ofdaxmlid = ofdaXmlId,
                Message = "Manual",
                ProcessedBy = ctx.CurrentUserID,
                ProcessedDate = DateTime.UtcNow
            };
            ctx.SavedOfdaxml.Attach(stub);
            ctx.Entry(stub).Property(sox => sox.Message).IsModified = true;
            ctx.Entry(stub).Property(sox => sox.ProcessedBy).IsModified = true;
            ctx.Entry(stub).Property(sox => sox.ProcessedDate).IsModified = true;
        }

        /// <summary>
        /// A blank or missing description is replaced with a fixed message, so error text is never
        /// empty.
        /// </summary>
        private static string ResponseText(KIIResponse resp) => string.IsNullOrWhiteSpace(resp?.Description) ?
            "Ixrelin / National did not respond"
            : resp.Description;
        #endregion

        #region ServiceClient
        /// <summary>
        /// Creates a service client, aborts it if the call fails, and otherwise closes it.
        /// </summary>
        private static async Task<KIIResponse> CallService(
            Func<OFG_Order_ManagementSoapClient, Task<KIIResponse>> call) {
            OFG_Order_ManagementSoapClient client = new();
            try {
                KIIResponse resp = await call(client);
                // Close sits inside the try block, so if closing fails the client is aborted and
                // the exception still propagates.
                client.Close();
                return resp;
            } catch {
                client.Abort();
                throw;
            }
        }
        #endregion
        #endregion

        #region AckVersion

        /// <summary>
        /// This projection is shared by both acknowledgment queries. It loads only the id,
        /// acknowledgment number, version, creation date and processed fields needed to compare
        /// versions and check processed state, and leaves the stored XML unloaded.
        /// </summary>
        private static readonly System.Linq.Expressions.Expression<Func<SavedOfdaxml, SavedOfdaxml>> AckVersion = sox =>
            new SavedOfdaxml {
                Ofdaxmlid = sox.Ofdaxmlid,
                AcknowledgmentNumber = sox.AcknowledgmentNumber,
                Ver = sox.Ver,
                CreateDate = sox.CreateDate,
                ProcessedBy = sox.ProcessedBy,
                Message = sox.Message
            };
        #endregion
    }
}
