/*
 * Builds an OFDA purchase order as an XmlDocument for one project quote, reading project and line
 * data from SQL Server. It first writes a fixed vendor header, then takes the project title and
 * code from the Projects row that owns the quote. Next it adds Header, Contract and Profile nodes
 * from the arguments. It then emits one OrderLineItem per BuildZalvovexXML row for the chosen
 * vendors, and for each row a second connection reads that BOM item's options into Option nodes.
 * The method also assigns the class-level envelope node, which is left pointing at this document's
 * Envelope after the call.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Xml;
using System.Data.OleDb;

namespace mirevik
{
	/// <summary>
	/// External Interfaces for EDI and OFDA
	/// </summary>
	abstract partial class OFDAExport
	{
		// New PO Format
		public static XmlDocument GenerateLynxQuoteXML(int ProjectQuoteID, string ShipAccountID, string ContractID, string BillCode, string TransCode, string OrderType, 
									string Vendors, string OtherShipTo, string OtherShipToName, string InstAt, string InstAtName, string shName)
		{
			// Serves the project query and the outer line-item reader, which stays open while the
			// option query runs on the second connection.
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cn;
			SqlDataReader dr;
			string projectName = null;
			int projectCode = 0;
			bool firstOption;
			short nextPrio;
	


			//write PO
			SqlConnection cn2 = new SqlConnection(Functions.ADONet);
			SqlCommand cmd2 = new SqlCommand();
			cmd2.Connection = cn2;  //set up another connection to be used while reading the existing one

			cn2.Open();

			cmd2.CommandText = "Update ProjectPurchaseOrders Set ";

			// Setup new XML Document
			XmlDocument ldom = new XmlDocument();
			

			ldom.LoadXml("<?xml version='1.0' encoding='UTF-8'?><Envelope SchemaVersion='04.00.01' xmlns='http://www.ofdaxml.org/schema'></Envelope>");

			// The XML declaration is the first child, so LastChild is the Envelope element that
			// every later node hangs from.
			envelope = ldom.LastChild;

			XmlNode tempNode;
			XmlNode headerNode = envelope.AppendChild(ldom.CreateNode(XmlNodeType.Element, "Header", "http://www.ofdaxml.org/schema"));
			XmlNode vendorNode = headerNode.AppendChild(CreateElement(ldom, "Vendor", ""));
			tempNode = vendorNode.AppendChild(CreateElement(ldom, "Enterprise", ""));
			tempNode = tempNode.AppendChild(CreateElement(ldom, "Code", ""));
			tempNode.InnerText = "Zalvovex";
			tempNode = vendorNode.AppendChild(CreateElement(ldom, "Code", ""));
			tempNode.InnerText = "Zalvovex";
			// Language based on  X3 ISO 639-1 code
			XmlNode languageNode = headerNode.AppendChild(CreateElement(ldom, "Language", "en-us"));
			// Currency ISO-4217 code
			XmlNode currencyNode = headerNode.AppendChild(CreateElement(ldom, "Currency", "USD"));

			// Build purchase order from Project Information

			cn.Open();

			// project code identifier
			cmd.CommandText = "Select * from Projects where ProjectID = (Select ProjectID from ProjectQuotes where ProjectQuoteID = " + ProjectQuoteID.ToString() + ")";
			// Only the first matching row is used; with no row, projectName stays null and
			// projectCode stays 0, so Code is written as "0".
			dr = cmd.ExecuteReader();
			if (dr.Read())
			{
				// Takes the first column of Projects as the project code.
				projectCode = Convert.ToInt32(dr[0]);
				projectName = dr["ProjectName"].ToString().TrimEnd();
			}
			dr.Close();


			// purchase order body. This is where all the project info begins

			XmlNode groupNode;
			XmlNode purchaseOrderNode = envelope.AppendChild(CreateElement(ldom, "PurchaseOrder", ""));
			groupNode = purchaseOrderNode.AppendChild(CreateElement(ldom, "Project", ""));// This refers to the overall project information.
			tempNode = groupNode.AppendChild(CreateElement(ldom, "Title", projectName));
			tempNode = groupNode.AppendChild(CreateElement(ldom, "Code", projectCode.ToString()));
			XmlNode headerNode2 = purchaseOrderNode.AppendChild(CreateElement(ldom, "Header", ""));
			tempNode = headerNode2.AppendChild(CreateElement(ldom, "PONumber", ProjectQuoteID.ToString()));
			headerNode2.AppendChild(CreateElement(ldom, "Version", "1"));
			headerNode2.AppendChild(CreateElement(ldom, "TransactionCode", TransCode));
			// ToShortDateString followed by Convert.ToDateTime drops the time of day, so every
			// date here is midnight in the current culture; RequestedDate is two days after that.
			headerNode2.AppendChild(CreateElement(ldom, "SentDate", XMLDate(Convert.ToDateTime(System.DateTime.Now.ToShortDateString()))));
			tempNode = headerNode2.AppendChild(CreateElement(ldom, "RequestedDate", XMLDate(Convert.ToDateTime(System.DateTime.Now.AddDays(2).ToShortDateString()))));
			tempNode.Attributes.Append(CreateAttribute(ldom, "Type", "DeliverOn"));
			headerNode2.AppendChild(CreateElement(ldom, "CreatedDate", XMLDate(Convert.ToDateTime(System.DateTime.Now.ToShortDateString()))));
			headerNode2.AppendChild(CreateElement(ldom, "BillType", BillCode));
			headerNode2.AppendChild(CreateElement(ldom, "OrderType", OrderType));
			tempNode = headerNode2.AppendChild(CreateElement(ldom, "Contract", ""));
			// ContractID holds a code and a qualifier separated by one space, e.g. "ABC123
			// GSA"; with no space the Qualifier is empty.
			string[] contractarray = ContractID.Split(' ');
			// Only the first two space-separated tokens are used, so "ABC 123 GSA" gives Code
			// "ABC" and Qualifier "123".
			tempNode.AppendChild(CreateElement(ldom, "Code", contractarray[0]));
			tempNode.AppendChild(CreateElement(ldom, "Qualifier", contractarray.Length > 1 ? contractarray[1] : ""));

			
			XmlNode profileNode = purchaseOrderNode.AppendChild(CreateElement(ldom, "Profile", ""));
			profileNode.AppendChild(CreateElement(ldom, "Type", "BillTo"));
            profileNode.AppendChild(CreateElement(ldom, "Code", ShipAccountID));   
			profileNode.AppendChild(CreateElement(ldom, "Name", " "));   

			// CompareOrdinal with "" is positive for any non-empty string and negative for null,
			// so the InstallAt profile is added only when InstAt has text.
			if (string.CompareOrdinal(InstAt, "") > 0)
			{
				profileNode = purchaseOrderNode.AppendChild(CreateElement(ldom, "Profile", ""));
				profileNode.AppendChild(CreateElement(ldom, "Type", "InstallAt"));
				profileNode.AppendChild(CreateElement(ldom, "Code", InstAt));   
				profileNode.AppendChild(CreateElement(ldom, "Name", " "));  
			}


			// Same rule as InstallAt: a ShipTo profile appears only for a non-empty OtherShipTo.
			if (string.CompareOrdinal(OtherShipTo, "") > 0)
			{
				profileNode = purchaseOrderNode.AppendChild(CreateElement(ldom, "Profile", ""));
				profileNode.AppendChild(CreateElement(ldom, "Type", "ShipTo"));
				profileNode.AppendChild(CreateElement(ldom, "Code", OtherShipTo));   
				profileNode.AppendChild(CreateElement(ldom, "Name", " "));  
			}

			// read in the items that make up the project
			string[] vendorIds = (Vendors ?? "").Split(',');
			string vendorParams = "";
			for (int vendorIndex = 0; vendorIndex < vendorIds.Length; vendorIndex++)
			{
				string vendorId = vendorIds[vendorIndex].Trim().Trim('\'').Trim();
				if (vendorId == "")
					continue;
				if (vendorParams != "")
					vendorParams += ",";
				// Parameter names keep the original index, so blank entries leave gaps: "'A',
				// ,'B'" yields @Vendor0,@Vendor2.
				vendorParams += "@Vendor" + vendorIndex;
				cmd.Parameters.AddWithValue("@Vendor" + vendorIndex, vendorId);
			}
            // The sort order by OptionName then Priority decides the order of the emitted lines
            // and therefore their LineItemNumber values.
            cmd.CommandText = "Select * from BuildZalvovexXML where ProjectQuoteID =" + ProjectQuoteID.ToString() + " and companyid in ("+vendorParams+") order by OptionName, Priority";
			dr = cmd.ExecuteReader(CommandBehavior.Default);
			short lineNumber = 0;
			while (dr.Read()) 
			{
				// lineNumber counts emitted lines from 1; the stored LineNumber column goes
				// separately into CustomerLineItemNumber.
				lineNumber++;
				XmlNode lineNode = purchaseOrderNode.AppendChild(CreateElement(ldom, "OrderLineItem", ""));
				lineNode.AppendChild(CreateElement(ldom, "Quantity", dr["QTY"].ToString()));
				lineNode.AppendChild(CreateElement(ldom, "LineItemNumber", lineNumber.ToString()));
                lineNode.AppendChild(CreateElement(ldom, "CustomerLineItemNumber", dr["LineNumber"].ToString()));
				groupNode = lineNode.AppendChild(CreateElement(ldom, "Price", "")); 
				groupNode.AppendChild(CreateElement(ldom, "OrderDealerPrice", dr["PriceEA"].ToString()));
                // MFGCode longer than five characters writes the literal text "null"; otherwise
                // the characters after the third are used, so "ABCDE" gives "DE" and "ABC" gives
                // "".
                if (dr["MFGCode"].ToString().Length > 5)
                {
                    groupNode.AppendChild(CreateElement(ldom, "DiscountCategory","null"));
                }
                else
                {
                    groupNode.AppendChild(CreateElement(ldom, "DiscountCategory", dr["MFGCode"].ToString().Length > 3 ? dr["MFGCode"].ToString().Substring(3) : ""));
                }
                // Appending "" turns DBNull into an empty string, so null or empty comments
                // produce no Comment node.
                if (((dr["OFDAComments"] + "") != ""))
				{
					groupNode = lineNode.AppendChild(CreateElement(ldom, "Comment", ""));
					groupNode.AppendChild(CreateElement(ldom, "Type", "GeneralNote"));
					groupNode.AppendChild(CreateElement(ldom, "Description", dr["OFDAComments"].ToString()));
				}
				// Tag1 is written for every line, even when empty; Tag2 and PNL_LBL follow only
				// when they hold text.
				groupNode = lineNode.AppendChild(CreateElement(ldom, "Tag", ""));
				groupNode.AppendChild(CreateElement(ldom, "Type", "Tag1"));
				groupNode.AppendChild(CreateElement(ldom, "Value", dr["Tag1"].ToString().TrimEnd()));
				if ((dr["Tag2"] != System.DBNull.Value) && (dr["Tag2"].ToString() != ""))
				{
					groupNode = lineNode.AppendChild(CreateElement(ldom, "Tag", ""));
					groupNode.AppendChild(CreateElement(ldom, "Type", "Tag2"));
					groupNode.AppendChild(CreateElement(ldom, "Value", dr["Tag2"].ToString().TrimEnd()));
				}
				if ((dr["PNL_LBL"] != System.DBNull.Value) && (dr["PNL_LBL"].ToString() != ""))
				{
					groupNode = lineNode.AppendChild(CreateElement(ldom, "Tag", ""));
					groupNode.AppendChild(CreateElement(ldom, "Type", "PNL_LBL"));
					groupNode.AppendChild(CreateElement(ldom, "Value", dr["PNL_LBL"].ToString().TrimEnd()));
				}
				XmlNode specNode = lineNode.AppendChild(CreateElement(ldom, "SpecItem", ""));
				specNode.AppendChild(CreateElement(ldom, "Number", (dr["MFGPartNumber"]+"").TrimEnd()));
				specNode.AppendChild(CreateElement(ldom, "Description", dr["Description"].ToString().TrimEnd()));
				groupNode = specNode.AppendChild(CreateElement(ldom, "Catalog", ""));
				// The catalog code is the first three characters of MFGCode, the complement of the
				// DiscountCategory split above.
				groupNode.AppendChild(CreateElement(ldom, "Code", dr["MFGCode"].ToString().Length > 3 ? dr["MFGCode"].ToString().Substring(0, 3) : dr["MFGCode"].ToString()));
				// A bid contract is attached only when BidNumber has text and is not "0".
				if (!String.IsNullOrEmpty((dr["BidNumber"] + "").TrimEnd()) && (dr["BidNumber"] + "").TrimEnd() != "0")
				{
					groupNode = lineNode.AppendChild(CreateElement(ldom, "Contract", ""));
					groupNode.AppendChild(CreateElement(ldom, "Code", dr["BidNumber"].ToString().TrimEnd()));
					groupNode.AppendChild(CreateElement(ldom, "Qualifier", "Bid"));
				}

				// nextPrio grows by 10 per option and stands in for a missing Priority.
				nextPrio = 0;

                //   Setup nested Data reader
                cmd2.CommandText = "Select * from ProjectBOMItemsSifOptions where bOMItemID = @BOMItemID order by priority";
                cmd2.Parameters.Clear();
                cmd2.Parameters.AddWithValue("@BOMItemID", dr["BOMItemID"]);
            
				SqlDataReader dr2 = cmd2.ExecuteReader();

                // firstOption is reset for each line item, so the Sequence mode below is chosen
                // per line.
                firstOption = true;
				// create an option node for each options found in the database
                while (dr2.Read())
                {
                    nextPrio = (short)(nextPrio + 10);
					XmlNode optionNode = specNode.AppendChild(CreateElement(ldom, "Option", ""));
					if (dr2["Priority"] != System.DBNull.Value)
					{
						// Only the first option of a line decides the mode: if its Priority is
						// below 10, firstOption turns false and all later options in that line
						// keep their raw Priority, so 5, 7 gives "5", "7".
						if (nextPrio == 10 && Convert.ToDouble(dr2["Priority"]) / 10 < 1)
						{
							firstOption = false;
						}
						if(!firstOption)
						{
							optionNode.Attributes.Append(CreateAttribute(ldom, "Sequence", dr2["Priority"].ToString()));
						}
						else
						{
							// In the default mode priorities are divided by 10, so 10, 20 becomes
							// "1", "2" and 15 becomes "1.5".
							optionNode.Attributes.Append(CreateAttribute(ldom, "Sequence", (Convert.ToDouble(dr2["Priority"]) / 10).ToString()));
						}
                        
					}
					else
					{
						// Integer division on the counter, so a null Priority on the third option
						// gives Sequence "3".
						optionNode.Attributes.Append(CreateAttribute(ldom, "Sequence", (nextPrio/10).ToString()));
					}
					optionNode.Attributes.Append(CreateAttribute(ldom, "Level", "1"));
					optionNode.AppendChild(CreateElement(ldom, "Code", dr2["OptionNumber"].ToString()));
					// GroupCode is written only when the parent line's HideOptions is 1 and the
					// option has a non-empty group code.
					if (Convert.ToInt32(dr["HideOptions"]) == 1 && dr2["GroupCode"] != System.DBNull.Value && (dr2["GroupCode"] + "") != "")
					{
						optionNode.AppendChild(CreateElement(ldom, "GroupCode", (dr2["GroupCode"] + "")));
					}
                    optionNode.AppendChild(CreateElement(ldom, "Description", (dr2["OptionDescription"]+"")));
				}
				// The option reader must be closed before the next outer row, because cmd2 and cn2
				// are reused for each line.
				dr2.Close();

			}
			dr.Close();

            cn.Close();
			cn2.Close();
			// The document is only built and returned here; nothing in this method writes it out
			// or updates ProjectPurchaseOrders.
			return ldom;
		}
	}
}
