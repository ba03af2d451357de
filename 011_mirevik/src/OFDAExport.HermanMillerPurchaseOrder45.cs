/*
 * Builds an OFDA purchase-order XML document for one purchase order, saves it to a file under the
 * user's application-data folder and returns it. The vendor header comes from the EC argument and
 * the current user's GST setting. One row from the PO export view then fills the order header and
 * the sold-to, ship-to, end-customer and optional GPO profiles. Line items come from a stored
 * procedure. For each item, a second connection reads the item's options in priority order and
 * writes back any missing line number. The class-level envelope field is set here and serves as
 * the parent of every top-level section.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.CompilerServices.NewLateBinding;
using static Microsoft.VisualBasic.CompilerServices.Operators;
using static Microsoft.VisualBasic.Interaction;
using static Microsoft.VisualBasic.Strings;
using static mirevik.subs;

namespace mirevik
{
    abstract partial class OFDAExport
    {
        /// <summary>
        /// POID keys every query and update below. EC only gets a vendor name when it is ZALVEBEX,
        /// NEM or GEI. The returned document is the same object that is written to disk, whether or
        /// not an export row was found.
        /// </summary>
        public static XmlDocument GeneratePOHermanMillerXML45(int POID, CorporateDivision crpDiv, string EC, string DealNum)
        {
            SqlConnection cnPO = new SqlConnection(Functions.ADONet);
            SqlCommand cmdPO = new SqlCommand();
            cmdPO.Connection = cnPO;

            SqlDataReader rsPO;
            string strCustomerPO;
            // cnPO2 is opened up front because the option reads and line-number updates run while
            // a reader on cnPO is still open. Without multiple active result sets, a SqlConnection
            // accepts no second command while a reader is open on it.
            SqlConnection cnPO2 = new SqlConnection(Functions.ADONet);
            SqlCommand cmdPO2 = new SqlCommand();
            cmdPO2.Connection = cnPO2;
            cnPO2.Open();

            SqlDataReader rsPO2;
            int x;
            string strEnterpriseName = null;

            // An EC outside ZALVEBEX, NEM and GEI leaves strEnterpriseName null, so the vendor Name
            // element is written with no usable name.
            switch (EC ?? "")
            {
                // Each known EC picks the vendor display name. When the current user uses GST, EC
                // itself is replaced by a different code, and that code, not the passed-in one,
                // lands in the vendor Code element.
                case "ZALVEBEX":
                    {
                        strEnterpriseName = "Herman Miller, Inc.";
                        if (em7User.CurrentUser.UseGST)
                        {
                            EC = "CHM";
                        }

                        break;
                    }

                case "NEM":
                    {
                        strEnterpriseName = "Nemschoff";
                        if (em7User.CurrentUser.UseGST)
                        {
                            EC = "CNE";
                        }

                        break;
                    }

                case "GEI":
                    {
                        strEnterpriseName = "Geiger International";
                        if (em7User.CurrentUser.UseGST)
                        {
                            EC = "CGE";
                        }

                        break;
                    }
            }

            XmlDocument objXML = new XmlDocument();
            objXML.LoadXml("<?xml version='1.0' encoding='UTF-8'?><Envelope SchemaVersion='04.00.01' xmlns='http://www.ofdaxml.org/schema'></Envelope>");
            // envelope is a class-level field, not a local. LastChild is the Envelope element
            // because the XML declaration is the document's first child. Every top-level Header
            // and PurchaseOrder section is appended to it.
            envelope = objXML.LastChild;

            XmlNode objTempParent;
            XmlNode objTempChild = null;
            XmlNode objXMLLineItem;
            XmlNode child;
            int ProjectID;
            string ProjectName = null;
            objTempParent = envelope.AppendChild(CreateElement(objXML, "Header", ""));
            child = objTempParent.AppendChild(CreateElement(objXML, "Vendor", ""));
            // The vendor's Enterprise child always gets the same fixed code and name. Only the
            // Code and Name that sit directly under Vendor vary with EC.
            objTempChild = child.AppendChild(CreateElement(objXML, "Enterprise", ""));
            objTempChild.AppendChild(CreateElement(objXML, "Code", "www.hermanmiller.com"));
            objTempChild.AppendChild(CreateElement(objXML, "Name", "Herman Miller, Inc."));
            objTempChild = child.AppendChild(CreateElement(objXML, "Code", EC));
            objTempChild = child.AppendChild(CreateElement(objXML, "Name", strEnterpriseName));
            XmlNode objLanguage;
            XmlNode objCurrency;
            objLanguage = objTempParent.AppendChild(CreateElement(objXML, "Language", "en-US"));
            // Currency follows the same GST flag that swapped EC above, so a GST user gets CAD
            // together with the replaced vendor code, and everyone else gets USD.
            if (!em7User.CurrentUser.UseGST)
            {
                objCurrency = objTempParent.AppendChild(CreateElement(objXML, "Currency", "USD"));
            }
            else
            {
                objCurrency = objTempParent.AppendChild(CreateElement(objXML, "Currency", "CAD"));
            }

            cnPO.Open();
            // Totals ListEach over every item of the PO, rounds it to two places in SQL (zero when
            // there are no items) and converts it to a whole number. The value is only used later
            // as the contract SalesVolume, after a floor of 1000 is applied.
            int salesVolume = Conversions.ToInteger(PerformScalarQry("SELECT ROUND(ISNULL(SUM(ListEach), 0),2) FROM ProjectPurchaseOrderItems WHERE POID = " + POID.ToString()));
            // Finds the project through the PO's ProjectID. If no row matches, ProjectName stays
            // null and the Project Title element below is created with null text.
            cmdPO.CommandText = "Select ProjectID, rtrim(ProjectName) As ProjectName from Projects where ProjectID = (Select ProjectID from ProjectPurchaseOrders where POID = " + POID.ToString() + ")";
            rsPO = cmdPO.ExecuteReader();
            if (rsPO.Read())
            {
                ProjectID = Conversions.ToInteger(rsPO[0]);
                ProjectName = RTrim(Conversions.ToString(rsPO["ProjectName"]));
            }

            rsPO.Close();
            // SQL isnull turns a null CustomerPO into an empty string, so the reader never returns
            // DBNull here. strCustomerPO is only assigned when the trimmed value is non-blank.
            cmdPO.CommandText = "Select isnull(CustomerPO,'') from ProjectOrderEntry where ProjectOrderID = (Select ProjectOrderID from ProjectPurchaseOrders where POID = " + POID.ToString() + ")";
            rsPO = cmdPO.ExecuteReader(CommandBehavior.SingleResult);
            if (rsPO.Read())
            {
                if (CompareString(RTrim(Conversions.ToString(rsPO[0])), "", false) > 0)
                {
                    strCustomerPO = RTrim(Conversions.ToString(rsPO[0]));
                }
            }

            rsPO.Close();
            // Only the first row of the export view for this POID is read, and it drives every
            // header and profile element. With no row, the PurchaseOrder element is never created,
            // and the saved document holds just the envelope Header.
            cmdPO.CommandText = "Select * from HermanMillerOM45OFDAXMLPOExport where POID = " + POID.ToString();
            rsPO = cmdPO.ExecuteReader(CommandBehavior.Default);
            if (rsPO.Read())
            {
                // Begin Generation of XML
                XmlNode objTempChildSoldTo;
                // Project
                XmlNode objXMLPurchaseOrder;
                objXMLPurchaseOrder = envelope.AppendChild(CreateElement(objXML, "PurchaseOrder", ""));
                objTempParent = objXMLPurchaseOrder.AppendChild(CreateElement(objXML, "Project", ""));
                objTempChild = objTempParent.AppendChild(CreateElement(objXML, "Title", ProjectName));

                // The DealerSellerNumber comment goes under Project, not under the order Header,
                // and only when the column is not null.
                if (rsPO["DealerSellerNumber"] != DBNull.Value)
                {
                    objTempChild = objTempParent.AppendChild(CreateElement(objXML, "Comment", ""));
                    objTempChild.AppendChild(CreateElement(objXML, "Type", "DealerSellerNumber"));
                    objTempChild.AppendChild(CreateElement(objXML, "Description", Conversions.ToString(rsPO["DealerSellerNumber"])));
                }

                // Header
                XmlNode objXMLHeader;
                objXMLHeader = objXMLPurchaseOrder.AppendChild(CreateElement(objXML, "Header", ""));
                // Concatenating with "" is the VB idiom that turns DBNull into an empty string, so
                // a null PONum yields an empty PONumber rather than a conversion of DBNull.
                // Version is always "00".
                objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "PONumber", RTrim(Conversions.ToString(Operators.ConcatenateObject(rsPO["PONum"], "")))));
                objTempChild.Attributes.Append(CreateAttribute(objXML, "Version", "00"));
                if (rsPO["ProposalNumber"] != DBNull.Value)
                {
                    objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "ProposalNumber", Conversions.ToString(rsPO["ProposalNumber"])));
                }

                objXMLHeader.AppendChild(CreateElement(objXML, "TransactionCode", Conversions.ToString(rsPO["TransactionType"])));
                // Round-tripping through the short date string drops the time of day before
                // XMLDate formats the date. The time goes separately into a 24-hour Time
                // attribute, for example 14:05:09.
                objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "CreatedDate", XMLDate(Conversions.ToDate(DateTime.Now.ToShortDateString()))));
                objTempChild.Attributes.Append(CreateAttribute(objXML, "Time", DateTime.Now.ToString("HH:mm:ss")));

                // When OFDADeliveryDate is null, the requested date falls back to today plus 10
                // days, so an export on the 3rd of a month asks for delivery on or before the
                // 13th. Both branches mark the date as DeliverOnOrBefore.
                if (rsPO["OFDADeliveryDate"] != DBNull.Value)
                {
                    objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "RequestedDate", XMLDate(Conversions.ToDate(rsPO["OFDADeliveryDate"]))));
                    objTempChild.Attributes.Append(CreateAttribute(objXML, "Type", "DeliverOnOrBefore"));
                }
                else
                {
                    objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "RequestedDate", XMLDate(DateTime.Today.AddDays(10d))));
                    objTempChild.Attributes.Append(CreateAttribute(objXML, "Type", "DeliverOnOrBefore"));
                }

                if (rsPO["CBD"] != DBNull.Value)
                {
                    objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "Comment", ""));
                    objTempChild.AppendChild(CreateElement(objXML, "Type", "CALL BEFORE DELIVERY"));
                    // The description joins "CBD ", the CBD value, CBDPhone and cbdName with
                    // single spaces. Only CBD is checked for null before this comment is added.
                    objTempChild.AppendChild(CreateElement(objXML, "Description", Conversions.ToString(ConcatenateObject(ConcatenateObject(ConcatenateObject(ConcatenateObject(ConcatenateObject("CBD ", rsPO["CBD"]), " "), rsPO["CBDPhone"]), " "), rsPO["cbdName"]))));
                }

                if (rsPO["ShippingTag"] != DBNull.Value)
                {
                    objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "Comment", ""));
                    objTempChild.AppendChild(CreateElement(objXML, "Type", "SHIPPING TAG"));
                    objTempChild.AppendChild(CreateElement(objXML, "Description", Conversions.ToString(rsPO["ShippingTag"])));
                }

                // Unlike the other header comments, the shipping phone-and-name comment is written
                // on every export, with no null or empty check.
                objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "Comment", ""));
                objTempChild.AppendChild(CreateElement(objXML, "Type", "SHIPPING PHONE AND NAME"));
                objTempChild.AppendChild(CreateElement(objXML, "Description", Conversions.ToString(rsPO["ShippingPhoneAndName"])));
                // The other mockup comments are only considered when a lead name is present. The
                // greater-than-"" test on the concatenated value counts any non-empty text as
                // present, including text that is only spaces.
                if (Conversions.ToBoolean(ConditionalCompareObjectGreater(ConcatenateObject(rsPO["MOCKUPDESIGNLEADNAME"], ""), "", false)))
                {
                    objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "Comment", ""));
                    objTempChild.AppendChild(CreateElement(objXML, "Type", "MOCKUPDESIGNLEADNAME"));
                    objTempChild.AppendChild(CreateElement(objXML, "Description", Conversions.ToString(rsPO["MOCKUPDESIGNLEADNAME"])));
                    if (Conversions.ToBoolean(ConditionalCompareObjectGreater(ConcatenateObject(rsPO["MOCKUPDESIGNLEADEMAIL"], ""), "", false)))
                    {
                        objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "Comment", ""));
                        objTempChild.AppendChild(CreateElement(objXML, "Type", "MOCKUPDESIGNLEADEMAIL"));
                        objTempChild.AppendChild(CreateElement(objXML, "Description", Conversions.ToString(rsPO["MOCKUPDESIGNLEADEMAIL"])));
                    }

                    if (Conversions.ToBoolean(ConditionalCompareObjectGreater(ConcatenateObject(rsPO["MOCKUPPREBUILD"], ""), "", false)))
                    {
                        objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "Comment", ""));
                        objTempChild.AppendChild(CreateElement(objXML, "Type", "MOCKUPPREBUILD"));
                        objTempChild.AppendChild(CreateElement(objXML, "Description", Conversions.ToString(rsPO["MOCKUPPREBUILD"])));
                    }

                    if (Conversions.ToBoolean(ConditionalCompareObjectGreater(ConcatenateObject(rsPO["MOCKUPINSTALLATIONDATE"], ""), "", false)))
                    {
                        objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "Comment", ""));
                        objTempChild.AppendChild(CreateElement(objXML, "Type", "MOCKUPINSTALLATIONDATE"));
                        // Mockup dates pass through XMLDate, so they are written in the same
                        // format as CreatedDate rather than as the stored text.
                        objTempChild.AppendChild(CreateElement(objXML, "Description", XMLDate(Conversions.ToDate(rsPO["MOCKUPINSTALLATIONDATE"]))));
                    }

                    if (Conversions.ToBoolean(ConditionalCompareObjectGreater(ConcatenateObject(rsPO["MOCKUPPRESENTATIONDATE"], ""), "", false)))
                    {
                        objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "Comment", ""));
                        objTempChild.AppendChild(CreateElement(objXML, "Type", "MOCKUPPRESENTATIONDATE"));
                        objTempChild.AppendChild(CreateElement(objXML, "Description", XMLDate(Conversions.ToDate(rsPO["MOCKUPPRESENTATIONDATE"]))));
                    }

                    // Unlike the mockup fields above, the mockup project number is only tested for
                    // DBNull, so an empty string still produces a comment.
                    if (rsPO["MOCKUPPROJECTNUMBER"] != DBNull.Value)
                    {
                        objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "Comment", ""));
                        objTempChild.AppendChild(CreateElement(objXML, "Type", "MOCKUPPROJECTNUMBER"));
                        objTempChild.AppendChild(CreateElement(objXML, "Description", Conversions.ToString(rsPO["MOCKUPPROJECTNUMBER"])));
                    }
                }

                if (Conversions.ToBoolean(ConditionalCompareObjectGreater(ConcatenateObject(rsPO["SpecialInstructions"], ""), "", false)))
                {
                    objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "Comment", ""));
                    objTempChild.AppendChild(CreateElement(objXML, "Type", "ORDER NOTE"));
                    // The note is the trimmed SpecialInstructions followed by the trimmed MarkFor
                    // text. MarkFor can only appear when SpecialInstructions is non-empty, because
                    // the whole comment is gated on SpecialInstructions.
                    objTempChild.AppendChild(CreateElement(objXML, "Description", Conversions.ToString(ConcatenateObject(Interaction.IIf(CompareString(RTrim(Conversions.ToString(ConcatenateObject(rsPO["SpecialInstructions"], ""))), "", false) > 0, RTrim(Conversions.ToString(ConcatenateObject(rsPO["SpecialInstructions"], ""))), ""), Trim(" " + RTrim(Conversions.ToString(ConcatenateObject(rsPO["MarkFor"], ""))))))));
                }

                // BillType, OrderType and ContractType are copied from the export row without
                // trimming or a null check.
                objXMLHeader.AppendChild(CreateElement(objXML, "BillType", Conversions.ToString(rsPO["BillType"])));
                objXMLHeader.AppendChild(CreateElement(objXML, "OrderType", Conversions.ToString(rsPO["OrderType"])));
                objTempChild = objXMLHeader.AppendChild(CreateElement(objXML, "Contract", ""));
                objTempChild.AppendChild(CreateElement(objXML, "Code", Conversions.ToString(rsPO["ContractType"])));
                // SalesVolume never goes below 1000. A PO whose list total is 640 reports 1000,
                // while one totalling 2500 reports 2500.
                if (salesVolume < 1000)
                {
                    salesVolume = 1000;
                }

                objTempChild.AppendChild(CreateElement(objXML, "SalesVolume", salesVolume.ToString()));

                // Sold to
                objTempParent = objXMLPurchaseOrder.AppendChild(CreateElement(objXML, "Profile", ""));
                objTempParent.AppendChild(CreateElement(objXML, "Type", "SoldTo"));
                // The sold-to profile is identified by the dealer's account number. The dealer
                // name is trimmed and upper-cased.
                objTempParent.AppendChild(CreateElement(objXML, "Code", Conversions.ToString(rsPO["HermanMillerAccountNumber"])));
                objTempParent.AppendChild(CreateElement(objXML, "Name", RTrim(Conversions.ToString(ConcatenateObject(rsPO["HermanMillerDealerName"], ""))).ToUpper()));
                objTempChildSoldTo = objTempParent.AppendChild(CreateElement(objXML, "Contact", ""));
                objTempChildSoldTo.AppendChild(CreateElement(objXML, "Type", "Contact"));
                objTempChildSoldTo.AppendChild(CreateElement(objXML, "Name", RTrim(Conversions.ToString(rsPO["SoldToContact"]))));
                objXMLLineItem = objTempChildSoldTo.AppendChild(CreateElement(objXML, "Phone", ""));
                objXMLLineItem.AppendChild(CreateElement(objXML, "Type", "Business"));
                // Parentheses are removed and every space becomes a hyphen. "(616) 555-0100"
                // becomes "616) 555-0100", then "616 555-0100", then "616-555-0100".
                objXMLLineItem.AppendChild(CreateElement(objXML, "Number", rsPO["SoldToContactPhone"].ToString().Replace("(", "").Replace(")", "").Replace(" ", "-") ?? ""));
                // A second Contact of type Attention is added to the sold-to profile only when
                // SoldToAttention has non-empty text.
                if (Conversions.ToBoolean(ConditionalCompareObjectGreater(ConcatenateObject(rsPO["SoldToAttention"], ""), "", false)))
                {
                    objTempChildSoldTo = objTempParent.AppendChild(CreateElement(objXML, "Contact", ""));
                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "Type", "Attention"));
                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "Name", RTrim(Conversions.ToString(rsPO["SoldToAttention"]))));
                }

                // Ship To
                objTempParent = objXMLPurchaseOrder.AppendChild(CreateElement(objXML, "Profile", ""));
                objTempParent.AppendChild(CreateElement(objXML, "Type", "ShipTo"));
                // The ship-to profile Code is always the literal text ShipTo, whatever the
                // address.
                objTempParent.AppendChild(CreateElement(objXML, "Code", "ShipTo"));
                objTempChildSoldTo = objTempParent.AppendChild(CreateElement(objXML, "Location", ""));
                // The verified address is used whenever its first line is not null. Otherwise the
                // entered ShipTo fields are used, trimmed and upper-cased. In the verified branch
                // the second line is only tested for null, so an empty string still writes an
                // empty Address.
                if (rsPO["ShipToVerifAdd1"] != DBNull.Value)
                {
                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "Address", RTrim(Conversions.ToString(ConcatenateObject(rsPO["ShipToVerifAdd1"], "")))));
                    if (rsPO["ShipToVerifAdd2"] != DBNull.Value)
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "Address", RTrim(Conversions.ToString(ConcatenateObject(rsPO["ShipToVerifAdd2"], "")))));
                    }

                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "City", Conversions.ToString(rsPO["ShipToVerifCity"])));
                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "StateOrProvince", Conversions.ToString(rsPO["ShipToVerifState"])));
                    // Country is inferred from the postal code's length alone. Exactly 7
                    // characters, such as "K1A 0B1", gives CA. Any other length, including
                    // "49464", "49464-1234" or empty, gives US.
                    if (rsPO["ShipToVerifZipPlus4"].ToString().Length != 7)
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "Country", "US"));
                    }
                    else
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "Country", "CA"));
                    }

                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "PostalCode", Conversions.ToString(rsPO["ShipToVerifZipPlus4"])));
                    // In both branches the profile Name is appended after Location. In this branch
                    // it is the verified name, upper-cased.
                    objTempParent.AppendChild(CreateElement(objXML, "Name", rsPO["ShipToVerifName"].ToString().ToUpper()));
                }
                else
                {
                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "Address", RTrim(Conversions.ToString(ConcatenateObject(rsPO["ShipToAddress"], ""))).ToUpper()));
                    if (Conversions.ToBoolean(ConditionalCompareObjectGreater(ConcatenateObject(rsPO["ShipToAddress2"], ""), "", false)))
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "Address", RTrim(Conversions.ToString(ConcatenateObject(rsPO["ShipToAddress2"], ""))).ToUpper()));
                    }

                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "City", RTrim(Conversions.ToString(ConcatenateObject(rsPO["ShipToCity"], ""))).ToUpper()));
                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "StateOrProvince", RTrim(Conversions.ToString(ConcatenateObject(rsPO["ShipToState"], ""))).ToUpper()));
                    // The country test uses ShipToZip on its own, before any plus-4 suffix is
                    // added below.
                    if (RTrim(Conversions.ToString(ConcatenateObject(rsPO["ShipToZip"], ""))).Length != 7)
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "Country", "US"));
                    }
                    else
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "Country", "CA"));
                    }

                    // A non-blank ShipToPlus4 is joined to the zip with a hyphen, so "49464" and
                    // "1234" give "49464-1234". A blank plus-4 leaves the zip alone.
                    if (CompareString(RTrim(Conversions.ToString(ConcatenateObject(rsPO["ShipToPlus4"], ""))) ?? "", "", false) > 0)
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "PostalCode", RTrim(Conversions.ToString(ConcatenateObject(rsPO["ShipToZip"], ""))) + "-" + RTrim(Conversions.ToString(rsPO["ShipToPlus4"]))));
                    }
                    else
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "PostalCode", RTrim(Conversions.ToString(ConcatenateObject(rsPO["ShipToZip"], "")))));
                    }

                    // Even in the entered-address branch, Name is taken from ShipToVerifName. It
                    // is trimmed but not upper-cased, and a null becomes empty.
                    objTempParent.AppendChild(CreateElement(objXML, "Name", RTrim(Conversions.ToString(ConcatenateObject(rsPO["ShipToVerifName"], "")))));
                }

                // End Customer
                objTempParent = objXMLPurchaseOrder.AppendChild(CreateElement(objXML, "Profile", ""));
                objTempParent.AppendChild(CreateElement(objXML, "Type", "EndCustomer"));
                // The end-customer profile Code is always "0".
                objTempParent.AppendChild(CreateElement(objXML, "Code", "0"));

                objTempChildSoldTo = objTempParent.AppendChild(CreateElement(objXML, "Location", ""));
                // The choice between verified and entered fields follows the same null rule as
                // ship-to. The verified first address line is not trimmed here, while the entered
                // fields are trimmed and upper-cased.
                if (rsPO["EndCustVerifAdd1"] != DBNull.Value)
                {
                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "Address", Conversions.ToString(ConcatenateObject(rsPO["EndCustVerifAdd1"], ""))));
                    if (rsPO["EndCustVerifAdd2"] != DBNull.Value)
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "Address", RTrim(Conversions.ToString(ConcatenateObject(rsPO["EndCustVerifAdd2"], "")))));
                    }

                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "City", Conversions.ToString(rsPO["EndCustVerifCity"])));
                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "StateOrProvince", Conversions.ToString(rsPO["EndCustVerifState"])));
                    // The country is chosen by the same 7-character postal-code rule used for
                    // ship-to.
                    if (rsPO["EndCustVerifZipPlus4"].ToString().Length != 7)
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "Country", "US"));
                    }
                    else
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "Country", "CA"));
                    }

                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "PostalCode", Conversions.ToString(rsPO["EndCustVerifZipPlus4"])));
                    // The verified end-customer name is written as stored. The entered EndCustomer
                    // name in the other branch is trimmed and upper-cased.
                    objTempParent.AppendChild(CreateElement(objXML, "Name", Conversions.ToString(rsPO["EndCustVerifName"])));
                }
                else
                {
                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "Address", RTrim(Conversions.ToString(ConcatenateObject(rsPO["EndCustomerAddress"], ""))).ToUpper()));
                    if (Conversions.ToBoolean(ConditionalCompareObjectGreater(ConcatenateObject(rsPO["EndCustomerAddress2"], ""), "", false)))
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "Address", RTrim(Conversions.ToString(ConcatenateObject(rsPO["EndCustomerAddress2"], ""))).ToUpper()));
                    }

                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "City", RTrim(Conversions.ToString(ConcatenateObject(rsPO["EndCustomerCity"], ""))).ToUpper()));
                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "StateOrProvince", RTrim(Conversions.ToString(ConcatenateObject(rsPO["EndCustomerState"], ""))).ToUpper()));
                    if (RTrim(Conversions.ToString(ConcatenateObject(rsPO["EndCustomerZip"], ""))).Length != 7)
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "Country", "US"));
                    }
                    else
                    {
                        objTempChildSoldTo.AppendChild(CreateElement(objXML, "Country", "CA"));
                    }

                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "PostalCode", RTrim(Conversions.ToString(ConcatenateObject(rsPO["EndCustomerZip"], ""))).ToUpper()));
                    objTempParent.AppendChild(CreateElement(objXML, "Name", RTrim(Conversions.ToString(ConcatenateObject(rsPO["EndCustomer"], ""))).ToUpper()));
                }

                // The IDNumber, Contact and PONumber elements below all go into the end-customer
                // Profile, because objTempParent still refers to it until the GPO block. The
                // IDNumber is tagged with Type OtherType and OtherType EINTIN.
                if (Conversions.ToBoolean(ConditionalCompareObjectGreater(ConcatenateObject(rsPO["EINTIN"], ""), "", false)))
                {
                    objTempChild = objTempParent.AppendChild(CreateElement(objXML, "IDNumber", Conversions.ToString(rsPO["EINTIN"])));
                    objTempChild.Attributes.Append(CreateAttribute(objXML, "Type", "OtherType"));
                    objTempChild.Attributes.Append(CreateAttribute(objXML, "OtherType", "EINTIN"));
                }

                if (Conversions.ToBoolean(ConditionalCompareObjectGreater(ConcatenateObject(rsPO["EndCustomerContact"], ""), "", false)))
                {
                    objTempChildSoldTo = objTempParent.AppendChild(CreateElement(objXML, "Contact", ""));
                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "Type", "Contact"));
                    objTempChildSoldTo.AppendChild(CreateElement(objXML, "Name", RTrim(Conversions.ToString(rsPO["EndCustomerContact"]))));
                    objXMLLineItem = objTempChildSoldTo.AppendChild(CreateElement(objXML, "Phone", ""));
                    objXMLLineItem.AppendChild(CreateElement(objXML, "Type", "Business"));
                    // The phone is normalised the same way as the sold-to phone, for example
                    // "(616) 555-0100" to "616-555-0100".
                    objXMLLineItem.AppendChild(CreateElement(objXML, "Number", Conversions.ToString(ConcatenateObject(rsPO["EndCustomerContactPhone"].ToString().Replace("(", "").Replace(")", "").Replace(" ", "-"), ""))));
                }

                if (Conversions.ToBoolean(ConditionalCompareObjectGreater(ConcatenateObject(rsPO["EndCustomerPO"], ""), "", false)))
                {
                    objTempParent.AppendChild(CreateElement(objXML, "PONumber", Conversions.ToString(rsPO["EndCustomerPO"])));
                }

                // A separate OtherType Profile is added only when GPO has non-empty text. Its Code
                // is the GPO value and its Name is always "None".
                if (Conversions.ToBoolean(ConditionalCompareObjectGreater(ConcatenateObject(rsPO["GPO"], ""), "", false)))
                {
                    objTempParent = objXMLPurchaseOrder.AppendChild(CreateElement(objXML, "Profile", ""));
                    objTempParent.AppendChild(CreateElement(objXML, "Type", "OtherType"));
                    objTempParent.AppendChild(CreateElement(objXML, "OtherType", "GPO"));
                    objTempParent.AppendChild(CreateElement(objXML, "Code", Conversions.ToString(rsPO["GPO"])));
                    objTempParent.AppendChild(CreateElement(objXML, "Name", "None"));
                }

                // The header reader must be closed before cmdPO runs the item query, because only
                // one reader may be open on cnPO at a time.
                rsPO.Close();
                // A stored procedure name at the start of a text batch is executed, so this calls
                // the item-loading procedure with POID as its single argument.
                cmdPO.CommandText = "LoadPOItemsForHermanMillerXML " + POID.ToString();
                rsPO = cmdPO.ExecuteReader(CommandBehavior.Default);
                XmlNode objTempLine;
                // shLine counts every item row, including rows that already have a LineNumber. A
                // row lacking one therefore gets its position in the result: with rows numbered
                // 10, 20 and null, the third row gets 3.
                short shLine = 0;
                while (rsPO.Read())
                {
                    shLine = (short)(shLine + 1);
                    objTempLine = objXMLPurchaseOrder.AppendChild(CreateElement(objXML, "OrderLineItem", ""));
                    objTempChild = objTempLine.AppendChild(CreateElement(objXML, "Quantity", Conversions.ToString(rsPO["QTY"])));
                    if (rsPO["LineNumber"] != DBNull.Value)
                    {
                        objTempLine.AppendChild(CreateElement(objXML, "LineItemNumber", Conversions.ToString(rsPO["LineNumber"])));
                    }
                    else
                    {
                        objTempLine.AppendChild(CreateElement(objXML, "LineItemNumber", shLine.ToString()));
                        // The first column of the item row is used as ProjectPOItemID. Writing the
                        // number back on cnPO2 means the next export of this PO reads it as a
                        // stored LineNumber instead of recounting.
                        cmdPO2.CommandText = Conversions.ToString(ConcatenateObject("Update ProjectPurchaseOrderItems Set LineNumber = " + shLine.ToString() + " where ProjectPOItemID = ", rsPO[0]));
                        cmdPO2.ExecuteNonQuery();
                    }

                    objTempChild = objTempLine.AppendChild(CreateElement(objXML, "Price", ""));
                    objTempChild.AppendChild(CreateElement(objXML, "PublishedPrice", Conversions.ToString(rsPO["ListEach"])));
                    objTempChild.AppendChild(CreateElement(objXML, "OrderDealerPrice", Conversions.ToString(rsPO["PriceEA"])));
                    // MFGCode is read as a 3-character catalog code followed by the discount
                    // category. "HMIAB" gives catalog "ZALVEBEX" and category "AB". Codes of 3
                    // characters or fewer get an empty category.
                    if (rsPO["MFGCode"].ToString().Length > 3)
                    {
                        // Mid is 1-based, so start 4 with length Len minus 3 takes everything
                        // after the first three characters.
                        objTempChild.AppendChild(CreateElement(objXML, "DiscountCategory", Mid(Conversions.ToString(rsPO["MFGCode"]), 4, Strings.Len(rsPO["MFGCode"]) - 3)));
                    }
                    else
                    {
                        objTempChild.AppendChild(CreateElement(objXML, "DiscountCategory", ""));
                    }

                    // A stored Discount of 0 means the discount is derived from the prices. With a
                    // list price of 200 and a price of 120, the result is (1 - 120/200) * 100 =
                    // 40. A list price of 0 or less gives 0. A non-zero Discount is stored as a
                    // fraction and scaled, so 0.35 becomes 35.
                    if (Conversions.ToBoolean(ConditionalCompareObjectEqual(rsPO["Discount"], 0, false)))
                    {
                        if (Conversions.ToBoolean(ConditionalCompareObjectGreater(rsPO["ListEach"], 0, false)))
                        {
                            objTempChild.AppendChild(CreateElement(objXML, "OrderDealerDiscount", Conversions.ToString(MultiplyObject(SubtractObject(1, DivideObject(rsPO["PriceEA"], rsPO["ListEach"])), 100))));
                        }
                        else
                        {
                            objTempChild.AppendChild(CreateElement(objXML, "OrderDealerDiscount", 0.ToString()));
                        }
                    }
                    else
                    {
                        objTempChild.AppendChild(CreateElement(objXML, "OrderDealerDiscount", Conversions.ToString(MultiplyObject(rsPO["Discount"], 100))));
                    }

                    // The end-customer discount uses the same fraction-to-percent scaling, so 0.1
                    // becomes 10. A null value is written as 0.
                    if (rsPO["CustomerDiscount"] != DBNull.Value)
                    {
                        objTempChild.AppendChild(CreateElement(objXML, "EndCustomerDiscount", Conversions.ToString(MultiplyObject(rsPO["CustomerDiscount"], 100))));
                    }
                    else
                    {
                        objTempChild.AppendChild(CreateElement(objXML, "EndCustomerDiscount", 0.ToString()));
                    }

                    objTempChild = objTempLine.AppendChild(CreateElement(objXML, "Tag", ""));
                    // The item's Phase is reported as the Tag3 value, trimmed.
                    objTempChild.AppendChild(CreateElement(objXML, "Type", "Tag3"));
                    objTempChild.AppendChild(CreateElement(objXML, "Value", RTrim(Conversions.ToString(rsPO["Phase"]))));
                    objXMLLineItem = objTempLine.AppendChild(CreateElement(objXML, "SpecItem", ""));
                    objXMLLineItem.AppendChild(CreateElement(objXML, "Number", RTrim(Conversions.ToString(ConcatenateObject(rsPO["MFGPartNumber"], "")))));
                    objXMLLineItem.AppendChild(CreateElement(objXML, "Description", RTrim(Conversions.ToString(rsPO["Description"]))));
                    objTempChild = objXMLLineItem.AppendChild(CreateElement(objXML, "Catalog", ""));
                    // The catalog code is the first three characters of MFGCode. Mid returns the
                    // whole code when it is shorter than that.
                    objTempChild.AppendChild(CreateElement(objXML, "Code", Mid(Conversions.ToString(rsPO["MFGCode"]), 1, 3)));
                    x = 0;
                    // Reads only options that have a priority, in ascending priority order. The
                    // reader runs on cnPO2 while rsPO stays open, and it is closed at the end of
                    // each item before the next item's options are read.
                    cmdPO2.CommandText = Conversions.ToString(ConcatenateObject(ConcatenateObject("Select * from ProjectPurchaseOrderItemsSifOptions where ProjectPOItemID = ", rsPO["ProjectPOItemID"]), " And priority Is Not null order by priority"));
                    rsPO2 = cmdPO2.ExecuteReader();
                    // blPrio starts true for each item. Once set false, it stays false for that
                    // item's remaining options.
                    bool blPrio = true;
                    while (rsPO2.Read())
                    {
                        // x counts only options with a non-blank OptionNumber, so skipped blank
                        // options do not shift the sequence numbering.
                        if (rsPO2["OptionNumber"] != DBNull.Value && CompareString(RTrim(Conversions.ToString(rsPO2["OptionNumber"])), "", false) > 0)
                        {
                            x = x + 1;
                            objTempChild = objXMLLineItem.AppendChild(CreateElement(objXML, "Option", ""));
                            if (rsPO2["Priority"] != DBNull.Value)
                            {
                                // The sequence is normally priority divided by 10, so priority 3
                                // gives "0.3". If the tenth counted option has a priority below 10
                                // (for example 9, which gives 0.9), that option and every later
                                // one in the item use the raw priority "9" instead. Earlier
                                // options keep their tenths. A tenth option with priority 10 gives
                                // 1, and division continues.
                                if (x == 10 && Conversions.ToBoolean(ConditionalCompareObjectLess(DivideObject(rsPO2["Priority"], 10), 1, false)))
                                {
                                    blPrio = false;
                                }

                                if (blPrio == false)
                                {
                                    objTempChild.Attributes.Append(CreateAttribute(objXML, "sequence", Conversions.ToString(rsPO2["Priority"])));
                                }
                                else
                                {
                                    objTempChild.Attributes.Append(CreateAttribute(objXML, "sequence", Conversions.ToString(DivideObject(rsPO2["Priority"], 10))));
                                }
                            }
                            else
                            {
                                // Without a priority, the sequence comes from the option's counted
                                // position, so the fourth counted option gets 0.4.
                                objTempChild.Attributes.Append(CreateAttribute(objXML, "sequence", (x / 10d).ToString()));
                            }

                            // Every option is written at Level 1.
                            objTempChild.Attributes.Append(CreateAttribute(objXML, "Level", "1"));
                            objTempChild.AppendChild(CreateElement(objXML, "Code", Conversions.ToString(rsPO2["OptionNumber"])));
                            // GroupCode is only sent when the item's HideOpts equals 1 and the
                            // option's GroupCode is non-null and non-empty.
                            if (Conversions.ToBoolean(ConditionalCompareObjectEqual(rsPO["HideOpts"], 1, false)) && rsPO2["GroupCode"] != DBNull.Value && Conversions.ToBoolean(ConditionalCompareObjectGreater(rsPO2["GroupCode"], "", false)))
                            {
                                objTempChild.AppendChild(CreateElement(objXML, "GroupCode", Conversions.ToString(rsPO2["GroupCode"])));
                            }

                            // A null OptionDescription becomes an empty Description element.
                            objTempChild.AppendChild(CreateElement(objXML, "Description", Conversions.ToString(ConcatenateObject(rsPO2["OptionDescription"], ""))));
                        }
                    }

                    rsPO2.Close();
                }

                rsPO.Close();
            }
            else
            {
                // Both branches close rsPO so that cnPO can be closed below with no reader open.
                rsPO.Close();
            }

            // By this point every reader is closed. cnPO2 was used only for the option reads and
            // the line-number updates.
            cnPO.Close();
            cnPO2.Close();

            // The file name comes from the short time with colons and slashes removed, so "2:05
            // PM" becomes "ZALVEBEXOrder205 PM.xml". Two exports in the same minute overwrite each
            // other. Save throws if the emanage\HONXMLs folder under application data does not
            // exist.
            objXML.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\HONXMLs\" + "ZALVEBEXOrder" + DateTime.Now.ToShortTimeString().Replace(":", "").Replace("/", "") + ".xml");
            // The caller receives the same document that was written to disk, including the
            // header-only form produced when no export row was found.
            return objXML;
        }
    }
}
