using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Serialization;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.OFDA.Version04_00_01;
using Microsoft.EntityFrameworkCore;
using mirevik;
using mirevik.Integrations.OFDA;
using mirevik.Integrations.WebServices;
using Xunit;

// The OFDA web-service window's Process button hands each selected shipment document to ProcessShipment. Nothing
// builds the window (no manufacturer service implements the one it takes), so the call is made as the button makes it.
[Collection("Screens")]
public class OfdaShipmentTests
{
    [Fact]
    public async Task A_processed_shipment_gives_its_purchase_order_the_ship_date_and_carrier()
    {
        using (var db = new TestDatabase())
        {
            // The document holds the whole downloaded envelope, as the window stores it; only its shipment of this PO applies.
            var env = new Envelope { Shipment = new[] { Shipment("P-100", new DateTime(2026, 3, 4), "Roadway"), Shipment("P-200", new DateTime(2026, 3, 9), "Ground") } };
            var xml = new StringWriter();
            new XmlSerializer(typeof(Envelope)).Serialize(xml, env);
            db.AddRows(new ProjectPurchaseOrders { Poid = 3, AssignedPo = "P-100" },
                       new SavedOfdaxml { Ofdaxmlid = 40, Xmltype = "Shipment", Ponumber = "P-100", Xmlstring = xml.ToString(), VendorId = "9" });

            MethodInfo process = typeof(OFDAWebServiceControl).GetMethod("ProcessShipment", BindingFlags.NonPublic | BindingFlags.Static);
            await (Task)process.Invoke(null, new object[] { 40, "P-100" });

            using (var context = db.Context())
            {
                var po = context.ProjectPurchaseOrders.Single();
                Assert.Equal((new DateTime(2026, 3, 4), "Roadway"), (po.ShipDate, po.ShipVia));
                var sox = context.SavedOfdaxml.Single();
                Assert.Equal(("Processed Shipment", (int?)1), (sox.Xmltype, sox.ProcessedBy));
            }
        }
    }

    // The Zalvovex services' Process Documents tab (TempProcessDocsControl) sets up the OFDA services from the vendor
    // companies when it loads, and builds its documents panel from them. The panel's grid is bound to a type, which
    // Mono's grid does not take, so the call is made as the tab's Load makes it.
    [Fact]
    public async Task The_OFDA_services_are_set_up_when_a_vendor_is_entered_twice_under_its_OFDA_type()
    {
        using (var db = new TestDatabase())
        {
            Functions.ADONet = Globals.ConnectionString;
            // The user's division holds the Zalvovex dealer code and the user's Lynx sign-in, as the login reads them.
            Globals.LoggedInUser.CorporateDivisionUserSettings = new[] { new EMCorporateDivisionUserSettings {
                CorporateDivision = new EMCorporateDivision { ID = 1, Name = "Main", ZalvovexDealerNumber = "D1" }, LynxUsername = "sam", LynxPassword = "pw" } };
            db.AddRows(new Companies { CompanyId = 7, CompanyName = "Zalvovex", CompanyType = "Vendor", Ofdatype = "Zalvovex" },
                       new Companies { CompanyId = 8, CompanyName = "Zalvovex", CompanyType = "Vendor", Ofdatype = "Zalvovex" });

            var services = await OFDAService.InitializeServices(new string[] { "Zalvovex" });
            Assert.Equal(("Zalvovex", "D1"), (Assert.Single(services).Value.DisplayName, services.Single().Value.DealerCode));
        }
    }

    // The Process Documents tab hands a PO's shipments to the Zalvovex service's ProcessShipments. A shipment goes
    // to the delivery group that its first line has in the latest DG acknowledgment, read from the line's
    // UserDefined "DeliveryGroup".
    [Fact]
    public async Task A_Zalvovex_shipment_ships_the_open_acknowledgment_of_its_lines_delivery_group()
    {
        using (var db = new TestDatabase())
        {
            const string ofda = "http://www.ofdaxml.org/schema";
            db.AddRows(new SavedOfdaxml { Ofdaxmlid = 40, Xmltype = "DG Acknowledgment", Ponumber = "P-100", Message = "Processed", CreateDate = new DateTime(2026, 3, 1), ProcessedDate = new DateTime(2026, 3, 1), VendorId = "9",
                                          Xmlstring = "<Envelope xmlns='" + ofda + "'><OrderLineItem><Value>1</Value><UserDefined Type='DeliveryGroup'>2</UserDefined></OrderLineItem></Envelope>" },
                       new SavedOfdaxml { Ofdaxmlid = 41, Xmltype = "Shipment", Ponumber = "P-100", AcknowledgmentNumber = "A-1", Message = "New", CreateDate = new DateTime(2026, 3, 4), VendorId = "9",
                                          Xmlstring = "<Envelope xmlns='" + ofda + "'><Shipment><ShipmentNumber>S-1</ShipmentNumber><ShipDate>2026-03-04</ShipDate><Shipping><ShipType>LTL</ShipType><Carrier>Roadway</Carrier></Shipping>" +
                                                      "<OrderLineItem><ShippingLineItemNumber>1</ShippingLineItemNumber><Quantity>1</Quantity></OrderLineItem></Shipment></Envelope>" });
            db.AddRows(new ProjectPurchaseOrderAcknowledgements { ProjectPoacknowledgementId = 1, Poid = 3, AcknowledgementNumber = "A-1", AckNote = "DG 2", DeliveryGroup = 2, CreateDate = new DateTime(2026, 3, 1) });
            db.AddRows(new ProjectPoitemsAckQty { PoackItemId = 1, ProjectPoitemId = 11, ProjectPoacknowledgementId = 1, AcknowledgedQty = 1 });
            db.AddRows(new ProjectPOItemsAckQtyParts { AckPartID = 1, POAckItemID = 1, ChildLineNumber = 1, Quantity = 1 });

            Assert.True(await new mirevik.Integrations.OFDA.Zalvovex.Zalvovex(null, null).ProcessShipments("P-100"));

            using (var context = db.Context())
            {
                var ack = context.ProjectPurchaseOrderAcknowledgements.Single();
                Assert.Equal((true, (DateTime?)new DateTime(2026, 3, 4), "Roadway"), (ack.Shipped, ack.ShipDate, ack.ShippedBy));
                Assert.Equal("Processed", context.SavedOfdaxml.Single(sox => sox.Ofdaxmlid == 41).Message);
            }
        }
    }

    private static ShipmentType Shipment(string po, DateTime shipped, string carrier) => new ShipmentType { Header = new ShipmentHeaderType {
        OrderCode = new OrderReferenceType { PONumber = po },
        ShipDate = new ShipmentHeaderTypeShipDate { Value = shipped },
        ShipmentTracking = new ShippingTrackingType { Carrier = carrier } } };

    // The window's Send builds each purchase order's envelope as this call builds it; a line's remark goes out as its
    // own note, referenced NONSTOCK. (The test database's SQLite leaves out the PO items table: in-memory here.)
    [Fact]
    public async Task A_line_remark_goes_to_the_vendor_as_a_NONSTOCK_note_of_its_text()
    {
        string name = Guid.NewGuid().ToString();
        Globals.ConfigureDatabase = options => options.UseInMemoryDatabase(name);
        Globals.ConnectionString = "in-memory";
        Globals.LoggedInUser = new EMUser { ID = 1 };
        try
        {
            using (var db = new EMDataContext(Globals.ConnectionString, 1))
            {
                db.AddRange(new Companies { CompanyId = 9, CompanyName = "Zalvovex" },
                            new Projects { ProjectId = 7, ProjectName = "Office", CorporateDivisionId = 1 },
                            new Contacts { ContactId = 5, ContactName = "Dock" },
                            new Mfgcodes { MfgcodeId = 1, Mfgcode = "ZV", CorporateDivisionId = 1, HideOpts = 0 },
                            new ProjectPurchaseOrders { Poid = 3, ProjectId = 7, VendorId = 9, AssignedPo = "P-100", BillName = "Billed", OrderName = "Standard",
                                                        OfdadeliveryDate = new DateTime(2026, 3, 4), OfdadeliveryRequest = "ASAP", OfdashipContact = 5, OfdadealerOrderContact = "5" },
                            new ProjectPurchaseOrderItems { ProjectPoitemId = 11, Poid = 3, Qty = 1, PriceEa = 10m, Mfgcode = "ZV", RoomDescription = "Lobby", Ofdacomments = "Glass top" });
                db.SaveChanges();
            }

            MethodInfo build = typeof(OFDAWebServiceControl).Assembly.GetType("mirevik.OFDAExport").GetMethod("PurchaseOrderEnvelopeFromProjectPurchaseOrderAsync");
            Envelope env = await (Task<Envelope>)build.Invoke(null, new object[] { "3", false });

            NoteType note = Assert.Single(Assert.Single(env.PurchaseOrder[0].OrderLineItem).LineItemNote);
            Assert.Equal(("NONSTOCK", "Glass top"), (note.ReferenceNumber, note.Value));
        }
        finally
        {
            Globals.ConfigureDatabase = null;
        }
    }
}
