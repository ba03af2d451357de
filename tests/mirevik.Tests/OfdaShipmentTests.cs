using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Serialization;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.OFDA.Version04_00_01;
using mirevik.Integrations.WebServices;
using Xunit;

// The OFDA web-service window's Process button: each selected shipment document goes to ProcessShipment.
[Collection("Screens")]
public class OfdaShipmentTests
{
    [Fact]
    public async Task A_processed_shipment_gives_its_purchase_order_the_ship_date_and_carrier()
    {
        using (var db = new TestDatabase())
        {
            // The document holds the downloaded envelope as the window stores it.
            var env = new Envelope { Shipment = new[] { new ShipmentType { Header = new ShipmentHeaderType {
                OrderCode = new OrderReferenceType { PONumber = "P-100" },
                ShipDate = new ShipmentHeaderTypeShipDate { Value = new DateTime(2026, 3, 4) },
                ShipmentTracking = new ShippingTrackingType { Carrier = "Roadway", TrackingNumber = "T1" } } } } };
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
}
