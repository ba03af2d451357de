/*
 * Classes that XmlSerializer fills from a customer order list. The namespaced root collects
 * repeated CustomerOrder elements into Orders, and each order holds lines with item, ship date,
 * quantity and price.
 */
using System.Xml.Serialization;

namespace jalvoTec.OFDA;

[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/OrderManageAPI.Models.DTOs", IsNullable = false)]
public class ArrayOfCustomerOrder
{
    [XmlElement("CustomerOrder")]
    public List<CustomerOrder>? Orders { get; set; }
}

public class CustomerOrder
{
    public string? Order_No { get; set; }
    public string? Customer_PO_No { get; set; }
    public List<Line>? Lines { get; set; }
}

public class Line
{
    public string? Catalog_No { get; set; }
    public DateTime? Ship_Date { get; set; }
    public decimal Quantity { get; set; }
    public decimal Unit_Price { get; set; }
}
