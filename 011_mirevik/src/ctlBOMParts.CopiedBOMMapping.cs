/*
 * Turns copied BOM XML back into new bill, line item, finish and catalogue part objects, and holds
 * the switch for order locks. MapCopiedBOMs walks a bill element and calls MapCopiedBOMItems for
 * each BOMItem, which calls MapCopiedFinishes for each BOMItemOption. MapCopiedSIFParts maps a
 * separate part record on its own. Nothing here catches an exception, so one bad number or base64
 * value anywhere stops the whole mapping. Numbers are read with Convert, which follows the current
 * culture's number format, so text written with another culture's separators may fail or read
 * differently.
 */
using System;
using System.Linq;

namespace mirevik
{
    public partial class ctlBOMParts : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds one new bill from a copied BOM element. The bill is stamped with the current
        /// time, the signed-in user and ParentProject, never with values from the XML, so a paste
        /// always belongs to the person and project doing it. Child elements with unknown names are
        /// ignored. A name that appears twice keeps the last value read.
        /// </summary>
        private jalvoTec.ProjectBom MapCopiedBOMs(System.Xml.XmlNode BOMNode)
        {
            // The stamps read Globals.LoggedInUser and ParentProject, so both must be set before a
            // paste. A null ParentProject throws before any XML is read.
            var NewBOMs = new jalvoTec.ProjectBom()
            {
                CreateDate = DateTime.Now,
                UserId = jalvoTec.BusinessObjects.Globals.LoggedInUser.ID,
                ProjectId = ParentProject.ID,
                Items = new System.Collections.Generic.List<jalvoTec.ProjectBomitems>()
            };
            // Children are handled in document order. Line items are appended to Items in the
            // order their BOMItem elements appear, so a copied bill keeps the source ordering.
            foreach (System.Xml.XmlNode N in BOMNode.ChildNodes)
            {
                // ChildNodes also yields text, whitespace and comment nodes. Their names begin
                // with '#', match no case below and are skipped.
                System.Xml.XmlNode xmlNode = N;
                // A repeated BOMItems element is not merged or replaced. Each one appends its
                // items to the same Items list.
                if (xmlNode.Name != "BOMItems")
                {
                    switch (xmlNode.Name)
                    {
                        case "BOMName":
                            {
                                // BOMName is taken verbatim, so surrounding spaces stay and an
                                // empty element gives an empty string rather than null.
                                NewBOMs.Bomname = xmlNode.InnerText;
                                break;
                            }

                        case "Starters":
                            {
                                // Starters, Adders and Rws have no empty-text guard. An empty
                                // element throws FormatException. A value outside -32768..32767,
                                // such as "40000", throws OverflowException. Either one aborts the
                                // whole bill.
                                NewBOMs.Starters = Convert.ToInt16(xmlNode.InnerText);
                                break;
                            }

                        case "Adders":
                            {
                                // Example: "12" gives 12, while "12.0" or "1,200" throws
                                // FormatException, because integer parsing takes neither a decimal
                                // point nor group separators.
                                NewBOMs.Adders = Convert.ToInt16(xmlNode.InnerText);
                                break;
                            }

                        case "Rws":
                            {
                                NewBOMs.Rws = Convert.ToInt16(xmlNode.InnerText);
                                break;
                            }

                        // Only text that is exactly empty becomes null. Whitespace-only text is
                        // not empty, reaches Convert.ToInt16 and throws FormatException. The same
                        // holds for every guarded field in this file.
                        case "RowHeight":
                            {
                                // RowHeight is the only bill field mapped to a nullable short. The
                                // other counts on the bill are plain shorts.
                                NewBOMs.RowHeight = xmlNode.InnerText == "" ? (short?)null : Convert.ToInt16(xmlNode.InnerText);
                                break;
                            }
                    }
                }
                else if (xmlNode.Name == "BOMItems")
                {
                    // Only direct children named BOMItem become line items. Other elements inside
                    // BOMItems are skipped without error.
                    foreach (System.Xml.XmlNode node in xmlNode.ChildNodes)
                    {
                        var BOMItemNode = node;
                        // Whitespace and comment nodes inside BOMItems fail this name test and are
                        // passed over.
                        if (BOMItemNode.Name == "BOMItem")
                        {
                            // Each item is mapped completely before it is added, so an exception
                            // inside MapCopiedBOMItems adds nothing for that item and no bill is
                            // returned.
                            var NewBOMItem = MapCopiedBOMItems(BOMItemNode);
                            NewBOMs.Items.Add(NewBOMItem);
                        }
                    }
                }
            }
            // A bill element with no known children still gives a bill with its stamps and an
            // empty Items list, never null.
            return NewBOMs;
        }

        /// <summary>
        /// Maps one BOMItem element to a line item, along with its finish options. Fields follow
        /// one of three empty-text rules. Some have no guard, so empty text throws (PartID, Qty,
        /// Qty2, CostEach, ListEach, CustomerDiscount, GSA, Commissionable, TaxRate, ProfitMargin
        /// and the foot measures). Some turn empty text into null (most of the shorts, ints and
        /// doubles). The rest turn empty text into zero (Discount, Tax, TaxedTotal, Profit, UseTax,
        /// PriceEa, VendorCommission, Cubes, SpecialTax, CalcFreightPerc). Keep each field's rule
        /// when you add or change one. Otherwise a copied item that used to load may start to
        /// throw.
        /// </summary>
        private jalvoTec.ProjectBomitems MapCopiedBOMItems(System.Xml.XmlNode BOMItemNode)
        {
            // Finishes starts as an empty list, so an item with no BOMItemOptions element still
            // has a non-null collection.
            var newBOMItems = new jalvoTec.ProjectBomitems()
            {
                Finishes = new System.Collections.Generic.List<jalvoTec.ProjectBomitemsSifOptions>()
            };
            // An element with any other name gives an item with only the empty Finishes list and
            // default fields.
            if (BOMItemNode.Name == "BOMItem")
            {
                // Children are applied in document order, so a field named twice keeps the later
                // value. Each BOMItemOptions element appends its options instead, so two such
                // elements give the options of both.
                foreach (System.Xml.XmlNode node in BOMItemNode.ChildNodes)
                {
                    var BOMItemNodeChilds = node;
                    if (BOMItemNodeChilds.Name != "BOMItemOptions")
                    {
                        switch (BOMItemNodeChilds.Name)
                        {
                            // Text fields such as this one are copied verbatim with no trimming.
                            // An empty element gives an empty string, and a missing one leaves the
                            // property at its default.
                            case "PartNumber":
                                {
                                    newBOMItems.PartNumber = BOMItemNodeChilds.InnerText;
                                    break;
                                }

                            case "Picture":
                                {
                                    // Empty text means "no picture" and gives null. Any other text
                                    // must be valid base64, or FormatException is thrown.
                                    newBOMItems.Picture = BOMItemNodeChilds.InnerText != "" ? Convert.FromBase64String(BOMItemNodeChilds.InnerText) : null;
                                    break;
                                }

                            case "PartID":
                                {
                                    // PartID must be present and numeric. Unlike the other ID
                                    // fields, it has no empty-text fallback.
                                    newBOMItems.PartId = Convert.ToInt32(BOMItemNodeChilds.InnerText);
                                    break;
                                }

                            case "CompanyID":
                                {
                                    // CompanyID may be empty, which gives null, so an item can be
                                    // copied without a company.
                                    newBOMItems.CompanyId = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt32(BOMItemNodeChilds.InnerText) : (int?)null;
                                    break;
                                }

                            case "Qty":
                                {
                                    newBOMItems.Qty = Convert.ToDouble(BOMItemNodeChilds.InnerText);
                                    break;
                                }

                            // Qty2 follows the same rule as Qty, and a repeated element keeps the
                            // last value.
                            case "Qty2":
                                {
                                    newBOMItems.Qty2 = Convert.ToDouble(BOMItemNodeChilds.InnerText);
                                    break;
                                }

                            case "InternalPartNumber":
                                {
                                    newBOMItems.InternalPartNumber = BOMItemNodeChilds.InnerText;
                                    break;
                                }

                            // Description text keeps any line breaks and spacing from the XML
                            // exactly.
                            case "Description":
                                {
                                    newBOMItems.Description = BOMItemNodeChilds.InnerText;
                                    break;
                                }

                            case "UnitofMeasure":
                                {
                                    newBOMItems.UnitofMeasure = BOMItemNodeChilds.InnerText;
                                    break;
                                }

                            case "WeightEach":
                                {
                                    // Empty weight becomes null rather than 0, so "unknown" stays
                                    // distinct from "weightless".
                                    newBOMItems.WeightEach = (BOMItemNodeChilds.InnerText != "") ? Convert.ToDouble(BOMItemNodeChilds.InnerText) : (double?)null;
                                    break;
                                }

                            case "CostEach":
                                {
                                    // CostEach and ListEach must be present. Empty text throws and
                                    // stops the whole item, and with it the bill.
                                    newBOMItems.CostEach = Convert.ToDecimal(BOMItemNodeChilds.InnerText);
                                    break;
                                }

                            // ListEach follows CostEach and has no guard. Decimal parsing takes no
                            // exponent, so "1E2" throws here although Qty reads it as 100.
                            case "ListEach":
                                {
                                    newBOMItems.ListEach = Convert.ToDecimal(BOMItemNodeChilds.InnerText);
                                    break;
                                }

                            // CustomerDiscount and GSA are required decimals too. An empty element
                            // throws rather than giving 0.
                            case "CustomerDiscount":
                                {
                                    newBOMItems.CustomerDiscount = Convert.ToDecimal(BOMItemNodeChilds.InnerText);
                                    break;
                                }

                            case "GSA":
                                {
                                    newBOMItems.Gsa = Convert.ToDecimal(BOMItemNodeChilds.InnerText);
                                    break;
                                }

                            case "Discount":
                                {
                                    // Discount is a plain double, so empty text becomes 0 rather
                                    // than null.
                                    newBOMItems.Discount = BOMItemNodeChilds.InnerText != "" ? Convert.ToDouble(BOMItemNodeChilds.InnerText) : 0D;
                                    break;
                                }

                            case "Commissionable":
                                {
                                    // Commissionable is a required short. Empty text throws,
                                    // unlike the optional flag fields below it.
                                    newBOMItems.Commissionable = Convert.ToInt16(BOMItemNodeChilds.InnerText);
                                    break;
                                }

                            // TaxRate has no guard. UseTaxRate, GSTTaxRate and PSTTaxRate, further
                            // down, turn empty text into null instead.
                            case "TaxRate":
                                {
                                    newBOMItems.TaxRate = Convert.ToDouble(BOMItemNodeChilds.InnerText);
                                    break;
                                }

                            case "Tax":
                                {
                                    // Money totals fall back to 0 on empty text, which keeps them
                                    // non-null for later sums.
                                    newBOMItems.Tax = BOMItemNodeChilds.InnerText != "" ? Convert.ToDecimal(BOMItemNodeChilds.InnerText) : 0m;
                                    break;
                                }

                            case "TaxedTotal":
                                {
                                    // Example: "" gives 0m, "125.50" gives 125.50m and "1,250.50"
                                    // gives 1250.50m under a culture that uses a comma for groups,
                                    // while "1E3" throws.
                                    newBOMItems.TaxedTotal = BOMItemNodeChilds.InnerText != "" ? Convert.ToDecimal(BOMItemNodeChilds.InnerText) : 0m;
                                    break;
                                }

                            case "Profit":
                                {
                                    newBOMItems.Profit = BOMItemNodeChilds.InnerText != "" ? Convert.ToDecimal(BOMItemNodeChilds.InnerText) : 0m;
                                    break;
                                }

                            // ProfitMargin is required, while Profit just above defaults to 0 on
                            // empty text. Keep each rule when changing either field.
                            case "ProfitMargin":
                                {
                                    newBOMItems.ProfitMargin = Convert.ToDouble(BOMItemNodeChilds.InnerText);
                                    break;
                                }

                            case "ProductType":
                                {
                                    newBOMItems.ProductType = BOMItemNodeChilds.InnerText;
                                    break;
                                }

                            case "PartsCategory":
                                {
                                    newBOMItems.PartsCategory = BOMItemNodeChilds.InnerText;
                                    break;
                                }

                            // The short flag fields from here on turn empty text into null, so a
                            // copied item can leave a flag unset rather than 0. Example: "1" gives
                            // 1, "" gives null and "40000" throws OverflowException.
                            case "Adjustable":
                                {
                                    newBOMItems.Adjustable = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "BookingCredit":
                                {
                                    newBOMItems.BookingCredit = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "ShowOnQuote":
                                {
                                    newBOMItems.ShowOnQuote = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "ManHours":
                                {
                                    // ManHours is a nullable double. "2.5" gives 2.5 and "" gives
                                    // null.
                                    newBOMItems.ManHours = (BOMItemNodeChilds.InnerText != "") ? Convert.ToDouble(BOMItemNodeChilds.InnerText) : (double?)null;
                                    break;
                                }

                            case "UseTaxRate":
                                {
                                    newBOMItems.UseTaxRate = (BOMItemNodeChilds.InnerText != "") ? Convert.ToDouble(BOMItemNodeChilds.InnerText) : (double?)null;
                                    break;
                                }

                            case "UseTax":
                                {
                                    // UseTax is an amount and defaults to 0m, while its rate,
                                    // UseTaxRate, defaults to null.
                                    newBOMItems.UseTax = BOMItemNodeChilds.InnerText != "" ? Convert.ToDecimal(BOMItemNodeChilds.InnerText) : 0m;
                                    break;
                                }

                            case "PriceEa":
                                {
                                    // PriceEa gives 0m on empty text, unlike CostEach and
                                    // ListEach, which throw.
                                    newBOMItems.PriceEa = BOMItemNodeChilds.InnerText != "" ? Convert.ToDecimal(BOMItemNodeChilds.InnerText) : 0m;
                                    break;
                                }

                            case "Markup":
                                {
                                    // Markup and QtyMultiplyFactor keep null for empty text, so a
                                    // blank factor never reads as 0.
                                    newBOMItems.Markup = (BOMItemNodeChilds.InnerText != "") ? Convert.ToDouble(BOMItemNodeChilds.InnerText) : (double?)null;
                                    break;
                                }

                            case "QtyMultiplyFactor":
                                {
                                    newBOMItems.QtyMultiplyFactor = (BOMItemNodeChilds.InnerText != "") ? Convert.ToDouble(BOMItemNodeChilds.InnerText) : (double?)null;
                                    break;
                                }

                            case "LineError":
                                {
                                    // Convert.ToBoolean accepts only "True" or "False", in any
                                    // letter case, with surrounding spaces allowed. Text like "1"
                                    // or "yes" throws FormatException.
                                    newBOMItems.LineError = (BOMItemNodeChilds.InnerText != "") ? Convert.ToBoolean(BOMItemNodeChilds.InnerText) : (bool?)null;
                                    break;
                                }

                            case "CalculatePhase":
                                {
                                    // CalculatePhase and CalculateOption are nullable shorts, like
                                    // the other flags.
                                    newBOMItems.CalculatePhase = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "CalculateOption":
                                {
                                    newBOMItems.CalculateOption = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "MegaPart":
                                {
                                    newBOMItems.MegaPart = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "UseWithAssembly":
                                {
                                    // The ID fields use Convert.ToInt32, so they accept values up
                                    // to 2147483647. The flag fields use Convert.ToInt16 and
                                    // overflow past 32767.
                                    newBOMItems.UseWithAssembly = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt32(BOMItemNodeChilds.InnerText) : (int?)null;
                                    break;
                                }

                            case "CalcQtyFromList":
                                {
                                    // The CalcQtyFrom fields share one rule: empty text gives
                                    // null, and any other text must be a whole number from -32768
                                    // to 32767.
                                    newBOMItems.CalcQtyFromList = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "CalcQtyFromCost":
                                {
                                    newBOMItems.CalcQtyFromCost = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "CalcQtyFromWeight":
                                {
                                    newBOMItems.CalcQtyFromWeight = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "CalcQtyFromManhours":
                                {
                                    newBOMItems.CalcQtyFromManhours = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "CalcQtyFromQty":
                                {
                                    newBOMItems.CalcQtyFromQty = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "AutoPartID":
                                {
                                    // AutoPartID is a nullable int. "" gives null, and
                                    // "2147483648" throws OverflowException.
                                    newBOMItems.AutoPartId = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt32(BOMItemNodeChilds.InnerText) : (int?)null;
                                    break;
                                }

                            case "MFGCode":
                                {
                                    // MFGCode is kept as text, so leading zeros and letters
                                    // survive.
                                    newBOMItems.Mfgcode = BOMItemNodeChilds.InnerText;
                                    break;
                                }

                            case "VendorCommission":
                                {
                                    // VendorCommission and Cubes give 0m rather than null on empty
                                    // text. When the element is missing, the property keeps its
                                    // default.
                                    newBOMItems.VendorCommission = BOMItemNodeChilds.InnerText != "" ? Convert.ToDecimal(BOMItemNodeChilds.InnerText) : 0m;
                                    break;
                                }

                            case "Cubes":
                                {
                                    newBOMItems.Cubes = BOMItemNodeChilds.InnerText != "" ? Convert.ToDecimal(BOMItemNodeChilds.InnerText) : 0m;
                                    break;
                                }

                            case "CalcQtyFromPrice":
                                {
                                    newBOMItems.CalcQtyFromPrice = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "CalcQtyFromCubes":
                                {
                                    newBOMItems.CalcQtyFromCubes = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "SifImportID":
                                {
                                    // SifImportID is copied as it stands in the source. Empty text
                                    // gives null, and non-numeric text throws.
                                    newBOMItems.SifImportId = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt32(BOMItemNodeChilds.InnerText) : (int?)null;
                                    break;
                                }

                            case "Priority":
                                {
                                    newBOMItems.Priority = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "PackagingTag":
                                {
                                    newBOMItems.PackagingTag = BOMItemNodeChilds.InnerText;
                                    break;
                                }

                            case "BaseQty":
                                {
                                    // BaseQty is optional, unlike Qty and Qty2, which throw when
                                    // their element is empty.
                                    newBOMItems.BaseQty = (BOMItemNodeChilds.InnerText != "") ? Convert.ToDouble(BOMItemNodeChilds.InnerText) : (double?)null;
                                    break;
                                }

                            case "CalcFromBaseQty":
                                {
                                    newBOMItems.CalcFromBaseQty = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "CalcQtyFromSquareFoot":
                                {
                                    // The square and lineal foot flags are optional shorts, while
                                    // the foot measures they pair with, at the end of this switch,
                                    // throw on empty text.
                                    newBOMItems.CalcQtyFromSquareFoot = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "CalcQtyFromSquareFootAdd":
                                {
                                    newBOMItems.CalcQtyFromSquareFootAdd = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "CalcQtyFromLinealFoot":
                                {
                                    newBOMItems.CalcQtyFromLinealFoot = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "CalcQtyFromLinealFootAdd":
                                {
                                    newBOMItems.CalcQtyFromLinealFootAdd = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "AssociatedPartID":
                                {
                                    newBOMItems.AssociatedPartId = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt32(BOMItemNodeChilds.InnerText) : (int?)null;
                                    break;
                                }

                            case "RoundToWholeNumber":
                                {
                                    newBOMItems.RoundToWholeNumber = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "GSTTaxRate":
                                {
                                    // GSTTaxRate and PSTTaxRate are optional doubles, so "" gives
                                    // null and "0.05" gives 0.05.
                                    newBOMItems.GsttaxRate = (BOMItemNodeChilds.InnerText != "") ? Convert.ToDouble(BOMItemNodeChilds.InnerText) : (double?)null;
                                    break;
                                }

                            case "PSTTaxRate":
                                {
                                    newBOMItems.PsttaxRate = (BOMItemNodeChilds.InnerText != "") ? Convert.ToDouble(BOMItemNodeChilds.InnerText) : (double?)null;
                                    break;
                                }

                            case "PNL_LBL":
                                {
                                    // PNL_LBL is kept verbatim. MapCopiedSIFParts reads an element
                                    // of the same name into its own PNL_LBL.
                                    newBOMItems.PnlLbl = BOMItemNodeChilds.InnerText;
                                    break;
                                }

                            case "HideOptions":
                                {
                                    newBOMItems.HideOptions = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "VendorRef":
                                {
                                    newBOMItems.VendorRef = BOMItemNodeChilds.InnerText;
                                    break;
                                }

                            case "UseProfitForVendorComission":
                                {
                                    // The element name must match this case label exactly,
                                    // character for character, because the switch compares strings
                                    // by ordinal value.
                                    newBOMItems.UseProfitForVendorComission = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "LeadTime":
                                {
                                    // LeadTime is an optional short, so a value above 32767 throws
                                    // OverflowException.
                                    newBOMItems.LeadTime = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "SpecialTax":
                                {
                                    // SpecialTax gives 0m on empty text, like the other amounts.
                                    newBOMItems.SpecialTax = BOMItemNodeChilds.InnerText != "" ? Convert.ToDecimal(BOMItemNodeChilds.InnerText) : 0m;
                                    break;
                                }

                            case "Taxable":
                                {
                                    newBOMItems.Taxable = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "FreightPartID":
                                {
                                    // FreightPartID is an optional int. CalcFreightPerc below is a
                                    // decimal that defaults to 0m, and CalcFreightUseCost is an
                                    // optional short.
                                    newBOMItems.FreightPartId = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt32(BOMItemNodeChilds.InnerText) : (int?)null;
                                    break;
                                }

                            case "CalcFreightPerc":
                                {
                                    newBOMItems.CalcFreightPerc = BOMItemNodeChilds.InnerText != "" ? Convert.ToDecimal(BOMItemNodeChilds.InnerText) : 0m;
                                    break;
                                }

                            case "CalcFreightUseCost":
                                {
                                    newBOMItems.CalcFreightUseCost = (BOMItemNodeChilds.InnerText != "") ? Convert.ToInt16(BOMItemNodeChilds.InnerText) : (short?)null;
                                    break;
                                }

                            case "ProductCategory":
                                {
                                    newBOMItems.ProductCategory = BOMItemNodeChilds.InnerText;
                                    break;
                                }

                            case "SquareFoot":
                                {
                                    // The four foot measures have no empty guard. An empty element
                                    // throws FormatException instead of giving 0.
                                    newBOMItems.SquareFoot = Convert.ToDecimal(BOMItemNodeChilds.InnerText);
                                    break;
                                }

                            case "LinealFoot":
                                {
                                    // LinealFoot and the two Add measures follow SquareFoot: each
                                    // is a decimal with no guard. Example: "12.5" gives 12.5m.
                                    newBOMItems.LinealFoot = Convert.ToDecimal(BOMItemNodeChilds.InnerText);
                                    break;
                                }

                            case "SquareFootAdd":
                                {
                                    newBOMItems.SquareFootAdd = Convert.ToDecimal(BOMItemNodeChilds.InnerText);
                                    break;
                                }

                            case "LinealFootAdd":
                                {
                                    newBOMItems.LinealFootAdd = Convert.ToDecimal(BOMItemNodeChilds.InnerText);
                                    break;
                                }
                        }
                    }
                    else if (BOMItemNodeChilds.Name == "BOMItemOptions")
                    {
                        // SelectNodes with a bare name matches only direct children called
                        // BOMItemOption, so the name test inside the loop always passes. Options
                        // are added to Finishes in document order.
                        foreach (System.Xml.XmlNode node1 in BOMItemNodeChilds.SelectNodes("BOMItemOption"))
                        {
                            var BOMItemOptions = node1;
                            if (BOMItemOptions.Name == "BOMItemOption")
                            {
                                // Each option is mapped completely before it is added, so a bad
                                // "error" value stops the whole item and no partial option is
                                // stored.
                                var NewBom = MapCopiedFinishes(BOMItemOptions);
                                newBOMItems.Finishes.Add(NewBom);
                            }
                        }
                    }
                }
            }

            // The item is returned even when no child matched, and then only Finishes is set.
            return newBOMItems;
        }

        /// <summary>
        /// Maps one BOMItemOption element to a finish option. Unknown child names are ignored, and
        /// a repeated name keeps its last value. An element with another name gives an option with
        /// all defaults.
        /// </summary>
        private jalvoTec.ProjectBomitemsSifOptions MapCopiedFinishes(System.Xml.XmlNode pSif)
        {
            var NewFinish = new jalvoTec.ProjectBomitemsSifOptions();
            if (pSif.Name == "BOMItemOption")
            {
                // Whitespace and comment nodes have names that begin with '#', so they fall
                // through the switch.
                foreach (System.Xml.XmlNode node in pSif.ChildNodes)
                {
                    var SIFOption = node;
                    switch (SIFOption.Name)
                    {
                        case "OptionNumber":
                            {
                                // OptionNumber, OptionDescription, OptionGroup and GroupCode are
                                // copied verbatim, and empty elements give empty strings.
                                NewFinish.OptionNumber = SIFOption.InnerText;
                                break;
                            }

                        case "OptionDescription":
                            {
                                NewFinish.OptionDescription = SIFOption.InnerText;
                                break;
                            }

                        case "OptionGroup":
                            {
                                NewFinish.OptionGroup = SIFOption.InnerText;
                                break;
                            }

                        case "error":
                            {
                                // The "error" element name is lowercase and must match exactly,
                                // because switch on a string is case-sensitive. Its text follows
                                // the Convert.ToBoolean rule, and empty text throws.
                                NewFinish.Error = Convert.ToBoolean(SIFOption.InnerText);
                                break;
                            }

                        case "Priority":
                            {
                                // Priority, OptionQty and OptionListPrice become null on empty
                                // text, so a missing value stays distinct from zero.
                                NewFinish.Priority = (SIFOption.InnerText != "") ? Convert.ToInt16(SIFOption.InnerText) : (short?)null;
                                break;
                            }

                        case "OptionQty":
                            {
                                // Example: OptionQty "3" gives 3.0 and "" gives null.
                                // OptionListPrice "9.95" gives 9.95m, while "1E2" throws because
                                // decimal parsing takes no exponent.
                                NewFinish.OptionQty = (SIFOption.InnerText != "") ? Convert.ToDouble(SIFOption.InnerText) : (double?)null;
                                break;
                            }

                        case "OptionListPrice":
                            {
                                NewFinish.OptionListPrice = (SIFOption.InnerText != "") ? Convert.ToDecimal(SIFOption.InnerText) : (decimal?)null;
                                break;
                            }

                        case "GroupCode":
                            {
                                NewFinish.GroupCode = SIFOption.InnerText;
                                break;
                            }
                    }
                }
            }

            return NewFinish;
        }

        /// <summary>
        /// Maps one copied catalogue part record. It is stamped with the signed-in user, and
        /// TempQQID always starts at 0 whatever the XML holds. Every two-letter field is copied as
        /// raw text with no parsing, so even empty or non-numeric text never throws here. Only
        /// Picture, Priority and v are converted.
        /// </summary>
        private jalvoTec.sifPartImportID MapCopiedSIFParts(System.Xml.XmlNode SIFNode)
        {
            // UserID comes from Globals.LoggedInUser, which must be set before mapping.
            var NewSIF = new jalvoTec.sifPartImportID()
            {
                UserID = jalvoTec.BusinessObjects.Globals.LoggedInUser.ID,
                TempQQID = 0
            };
            // Enumerating the node itself walks its direct children, the same as ChildNodes.
            foreach (System.Xml.XmlNode n in SIFNode)
            {
                var node = n;
                // Names are matched case-sensitively, so "pn" does not set PN and only a lowercase
                // "v" sets v.
                switch (node.Name)
                {
                    case "PN":
                        {
                            // Each text field takes InnerText as it stands. An empty element gives
                            // an empty string, a missing one leaves the property at its default,
                            // and a repeated one keeps the last text.
                            NewSIF.PN = node.InnerText;
                            break;
                        }

                    case "PD":
                        {
                            NewSIF.PD = node.InnerText;
                            break;
                        }

                    case "PE":
                        {
                            NewSIF.PE = node.InnerText;
                            break;
                        }

                    case "ED":
                        {
                            NewSIF.ED = node.InnerText;
                            break;
                        }

                    case "TG":
                        {
                            NewSIF.TG = node.InnerText;
                            break;
                        }

                    case "T1":
                        {
                            NewSIF.T1 = node.InnerText;
                            break;
                        }

                    case "T2":
                        {
                            NewSIF.T2 = node.InnerText;
                            break;
                        }

                    case "T3":
                        {
                            NewSIF.T3 = node.InnerText;
                            break;
                        }

                    case "T4":
                        {
                            NewSIF.T4 = node.InnerText;
                            break;
                        }

                    case "T5":
                        {
                            NewSIF.T5 = node.InnerText;
                            break;
                        }

                    case "MC":
                        {
                            NewSIF.MC = node.InnerText;
                            break;
                        }

                    case "QT":
                        {
                            NewSIF.QT = node.InnerText;
                            break;
                        }

                    case "WT":
                        {
                            NewSIF.WT = node.InnerText;
                            break;
                        }

                    case "VO":
                        {
                            NewSIF.VO = node.InnerText;
                            break;
                        }

                    case "V1":
                        {
                            NewSIF.V1 = node.InnerText;
                            break;
                        }

                    case "V2":
                        {
                            NewSIF.V2 = node.InnerText;
                            break;
                        }

                    case "V3":
                        {
                            NewSIF.V3 = node.InnerText;
                            break;
                        }

                    case "PL":
                        {
                            NewSIF.PL = node.InnerText;
                            break;
                        }

                    case "LL":
                        {
                            NewSIF.LL = node.InnerText;
                            break;
                        }

                    case "SP":
                        {
                            NewSIF.SP = node.InnerText;
                            break;
                        }

                    case "BP":
                        {
                            NewSIF.BP = node.InnerText;
                            break;
                        }

                    case "MD":
                        {
                            NewSIF.MD = node.InnerText;
                            break;
                        }

                    case "PZ":
                        {
                            NewSIF.PZ = node.InnerText;
                            break;
                        }

                    case "TA":
                        {
                            NewSIF.TA = node.InnerText;
                            break;
                        }

                    case "CM":
                        {
                            NewSIF.CM = node.InnerText;
                            break;
                        }

                    case "IM":
                        {
                            NewSIF.IM = node.InnerText;
                            break;
                        }

                    case "PC":
                        {
                            NewSIF.PC = node.InnerText;
                            break;
                        }

                    case "CG":
                        {
                            NewSIF.CG = node.InnerText;
                            break;
                        }

                    case "PV":
                        {
                            NewSIF.PV = node.InnerText;
                            break;
                        }

                    case "TK":
                        {
                            NewSIF.TK = node.InnerText;
                            break;
                        }

                    case "TC":
                        {
                            NewSIF.TC = node.InnerText;
                            break;
                        }

                    case "EC":
                        {
                            NewSIF.EC = node.InnerText;
                            break;
                        }

                    case "GC":
                        {
                            NewSIF.GC = node.InnerText;
                            break;
                        }

                    case "DE":
                        {
                            NewSIF.DE = node.InnerText;
                            break;
                        }

                    case "SN":
                        {
                            NewSIF.SN = node.InnerText;
                            break;
                        }

                    case "NL":
                        {
                            NewSIF.NL = node.InnerText;
                            break;
                        }

                    case "NE":
                        {
                            NewSIF.NE = node.InnerText;
                            break;
                        }

                    case "L1":
                        {
                            NewSIF.L1 = node.InnerText;
                            break;
                        }

                    case "L2":
                        {
                            NewSIF.L2 = node.InnerText;
                            break;
                        }

                    case "L3":
                        {
                            NewSIF.L3 = node.InnerText;
                            break;
                        }

                    case "ZO":
                        {
                            NewSIF.ZO = node.InnerText;
                            break;
                        }

                    case "MG":
                        {
                            NewSIF.MG = node.InnerText;
                            break;
                        }

                    case "Picture":
                        {
                            // There is no empty-text guard here. An empty element gives a
                            // zero-length array, not null as for BOM item pictures. Text that is
                            // not valid base64 throws FormatException.
                            NewSIF.Picture = Convert.FromBase64String(node.InnerText);
                            break;
                        }

                    case "Priority":
                        {
                            // Priority and v become null on empty text. Values outside the Int16
                            // range throw OverflowException.
                            NewSIF.Priority = (node.InnerText != "") ? Convert.ToInt16(node.InnerText) : (short?)null;
                            break;
                        }

                    case "v":
                        {
                            // Example: "7" gives 7, "" gives null and "70000" throws
                            // OverflowException.
                            NewSIF.v = (node.InnerText != "") ? Convert.ToInt16(node.InnerText) : (short?)null;
                            break;
                        }

                    case "PNL_LBL":
                        {
                            // PNL_LBL is copied unparsed like the other text fields, with
                            // surrounding spaces kept.
                            NewSIF.PNL_LBL = node.InnerText;
                            break;
                        }
                }
            }

            // The record comes back with UserID set and TempQQID at 0, whether or not any child
            // matched.
            return NewSIF;
        }

        /// <summary>
        /// Acts as an on/off switch. With no locked part IDs held, whether the list is null or
        /// empty, it applies locks from the parts. Otherwise it clears them. Calling it twice in a
        /// row therefore returns to the starting state, as long as applying actually records at
        /// least one ID.
        /// </summary>
        public void ToggleOrderLocks()
        {
            // The null test must come before Any(). Calling Any() on a null list would throw
            // ArgumentNullException.
            if (LockedPartIDs == null || !LockedPartIDs.Any())
                ApplyOrderLocksFromParts();
            else
                ClearOrderLocks();
        }
    }
}
