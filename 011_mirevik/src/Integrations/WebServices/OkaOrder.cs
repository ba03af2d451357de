using jalvoTec;
using System.Collections.Generic;
using System.Linq;

namespace mirevik.Integrations.WebServices
{
	/// <summary>
	/// An order whose purchase orders wait to be sent to the web service ("OKA orders": orders that are OK to go),
	/// with what the send tab's readiness hints check. Built from the purchase orders that the send grid loads.
	/// </summary>
	public class OkaOrder
	{
		public OkaOrder(ProjectOrderEntry order, List<ProjectPurchaseOrders> pos)
		{
			Order = order;
			Pos = pos;
		}

		public ProjectOrderEntry Order { get; }
		public List<ProjectPurchaseOrders> Pos { get; }

		/// <summary>Every purchase order of the order is marked okay to go.</summary>
		public bool Okay => Pos.All(po => (po.OkayToGo ?? 0) == 1);
		/// <summary>No purchase order of the order has the vendor's acknowledgment yet.</summary>
		public bool NoExistingAwds => Pos.All(po => string.IsNullOrEmpty(po.AcknowledgementNumber));
		public Companies Vendor => Pos.FirstOrDefault()?.Vendor;
		public string Attention => Order?.Attention;
		/// <summary>The name of the company the order is delivered to.</summary>
		public string DeliverTo => Order?.DeliverToCompany?.CompanyName;
		/// <summary>The ship services asked of the vendor, or the name of None when no purchase order names any.</summary>
		public string ShippingServicePreference =>
			Pos.Select(po => po.OfdashipServices).FirstOrDefault(s => !string.IsNullOrEmpty(s)) ?? EnumShippingServicePreferences.None.ToString();
	}

	public enum EnumShippingServicePreferences
	{
		None,
	}
}
