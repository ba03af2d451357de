/*
 * Imports a parts list into the quote grid from one of two XML formats, read either from a project
 * document stored in the database (when AxAeEntryBox1 holds a positive ID) or from the file named
 * by SSPrice. The first importer reads a DataSet-style file through its "Article" table, and the
 * second reads an OFDA purchase order. Each source line becomes a SifPart, which is added as a row
 * to dtHoldParts and stored in HoldAllParts under its line number. Both importers parse only while
 * HoldAllParts is empty, so parts already held are not read twice. Both then call
 * InsertPartsToTempQQ once the held set is non-empty.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace mirevik
{
    public partial class QQImport : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Builds SifParts from the Article rows of a DataSet XML file. Unlike the OFDA importer,
        /// it calls InsertPartsToTempQQ whenever HoldAllParts has entries, including when the parts
        /// were held before this call.
        /// </summary>
        public void ValidateConfiguraParts()
        {
            // Parsing happens only on an empty held set, so a second call only re-runs the insert
            // step.
            if (HoldAllParts.Count == 0)
            {
                var sifDataset = new System.Data.DataSet();
                SifPart part;
                using (var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
                using (var cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = conn;
                    // A stored document is used only when an entry is selected and its value
                    // compares greater than zero. Otherwise the file chosen in SSPrice is read.
                    if (AxAeEntryBox1.SelectedIndex > -1 && AxAeEntryBox1.Value != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(AxAeEntryBox1.Value, 0, false)))
                    {
                        cmd.CommandTimeout = 33000;
                        conn.Open();
                        // The document is stored as bytes in a single column, so one row is read
                        // and written to disk before it is parsed.
                        cmd.CommandText = "SELECT Document FROM ProjectDocuments WHERE ProjectDocumentID = @ProjectDocumentID";
                        cmd.Parameters.AddWithValue("@ProjectDocumentID", AxAeEntryBox1.Value);
                        using (var reader = cmd.ExecuteReader(System.Data.CommandBehavior.SingleResult))
                        {
                            if (reader.Read())
                            {
                                // The bytes are written to a per-user application-data folder
                                // named after the entry's display text. FileMode.Create overwrites
                                // an earlier copy with the same name.
                                var fs = new System.IO.FileStream(
                                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\" + AxAeEntryBox1.Text,
                                    System.IO.FileMode.Create,
                                    System.IO.FileAccess.ReadWrite,
                                    System.IO.FileShare.ReadWrite);
                                var bw = new System.IO.BinaryWriter(fs);
                                bw.Write((byte[])reader["Document"]);
                                bw.Close();
                                fs.Close();
                            }
                        }
                        conn.Close();
                        // ReadXml parses the copy just written. If the query returned no row, this
                        // reads whatever file already has that name.
                        sifDataset.ReadXml(
                            System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\" + AxAeEntryBox1.Text);
                    }
                    else
                    {
                        sifDataset.ReadXml(SSPrice.FileName);
                    }
                }

                // Only the "Article" table is walked. Its first parent relation supplies phase and
                // code descriptions further down.
                var sifTable = sifDataset.Tables[sifDataset.Tables.IndexOf("Article")];
                foreach (System.Data.DataRow row in sifTable.Rows)
                {
                    part = new SifPart();
                    // Line numbers follow the held count, so they run "1", "2", "3" in row order.
                    // For example, with three parts already held the next is "4", and Priority
                    // becomes 4 as well.
                    part.LineItemNumber = (HoldAllParts.Count + 1).ToString();
                    part.VendorRef = "Tellevan";
                    part.partNumber = Conversions.ToString(row["PartNo"]);
                    part.mFGCode = Conversions.ToString(row["PartNo"]);
                    part.description = Conversions.ToString(row["Description"]);
                    part.UOM = Conversions.ToString(row["UOM"]);

                    try
                    {
                        // An empty UnitPrice becomes 0. Any other value that cannot be converted
                        // is caught below and also becomes 0.
                        part.listPrice = Conversions.ToDouble(Interaction.IIf(
                            Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row["UnitPrice"], "", false)),
                            0,
                            row["UnitPrice"]));
                    }
                    catch
                    {
                        part.listPrice = 0.0;
                    }

                    // The Canada currency option scales the list price only when a nonzero rate is
                    // set. For example, a price of 100 at a rate of 1.3 becomes 130.
                    if (chkCanadaCurr.Checked && Functions.CurrConvert != 0.0)
                        part.listPrice = part.listPrice * Functions.CurrConvert;

                    // Quantity, weight and hours map empty strings to 0 but have no catch, so a
                    // non-numeric value here ends the whole import with an exception.
                    part.quantity = Conversions.ToDecimal(Interaction.IIf(
                        Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row["Qty"], "", false)),
                        0,
                        row["Qty"]));

                    // Conversions.ToShort limits Priority to the short range, so this conversion
                    // holds only while the line count stays within it.
                    part.Priority = Conversions.ToShort(part.LineItemNumber);
                    part.UnitWeight = Conversions.ToDouble(Interaction.IIf(
                        Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row["UnitWeight"], "", false)),
                        0,
                        row["UnitWeight"]));

                    part.InstallHours = Conversions.ToDouble(Interaction.IIf(
                        Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row["InstallHours"], "", false)),
                        0,
                        row["InstallHours"]));

                    // Vendor ID and name come from the vendor combo, and every part in the import
                    // gets the same values.
                    if (TextComboBox1.SelectedIndex > -1)
                    {
                        part.VendorID = Conversions.ToInteger(TextComboBox1.Value);
                        part.vendor = TextComboBox1.Text;
                    }

                    // The manufacturer discount is read only when the file is flagged as carrying
                    // one. A missing or bad ACDiscount leaves the field unchanged.
                    if (chkContainsMFG.Checked)
                    {
                        try { part.mFGDiscount = Conversions.ToDouble(row["ACDiscount"]); }
                        catch { }
                    }

                    if (chkContainsCust.Checked)
                    {
                        // A positive end-user discount in the file is kept and marked not
                        // adjustable (0). Otherwise the user's default discount is used and marked
                        // adjustable (1).
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(row["EndUserDiscount"], 0, false)))
                        {
                            part.clientDiscount = Conversions.ToDouble(row["EndUserDiscount"]);
                            part.Adjustable = 0;
                        }
                        else
                        {
                            part.clientDiscount = (double)em7User.CurrentUser.DefaultCustomerDiscount;
                            part.Adjustable = 1;
                        }
                    }
                    else
                    {
                        // A default below 1 is treated as a fraction and scaled to a percentage,
                        // so 0.25 becomes 25 while 30 stays 30.
                        part.clientDiscount = Conversions.ToDouble(Interaction.IIf(
                            em7User.CurrentUser.DefaultCustomerDiscount < decimal.One,
                            em7User.CurrentUser.DefaultCustomerDiscount * 100,
                            em7User.CurrentUser.DefaultCustomerDiscount));
                        part.Adjustable = 1;
                    }

                    try
                    {
                        // The phase is taken from the grandparent row's Description by following
                        // the first parent relation twice. Any missing level throws, and the catch
                        // leaves Phase unset.
                        var parentRow1 = row.GetParentRow(sifTable.ParentRelations[0]);
                        part.Phase = Conversions.ToString(
                            parentRow1.GetParentRow(sifTable.ParentRelations[0].ParentTable.ParentRelations[0])["Description"]);
                    }
                    catch { }

                    // Falls back to the direct parent's Description when the grandparent lookup
                    // gave nothing.
                    if (string.IsNullOrEmpty(part.Phase))
                        part.Phase = Conversions.ToString(row.GetParentRow(sifTable.ParentRelations[0])["Description"]);

                    try
                    {
                        // The parent row's Description also serves as the manufacturer code.
                        // Without a parent row it becomes an empty string.
                        part.sifMFGCode = Conversions.ToString(row.GetParentRow(sifTable.ParentRelations[0])["Description"]);
                    }
                    catch
                    {
                        part.sifMFGCode = "";
                    }

                    // When no phase could be found, a timestamped "Imported" label is used so the
                    // part still has one.
                    if (string.IsNullOrEmpty(part.Phase) || part.Phase == null || (object)part.Phase == System.DBNull.Value)
                        part.Phase = "Imported " + System.DateTime.Now.ToString();

                    var newRow = dtHoldParts.NewRow();
                    newRow = dtHoldParts.NewRow();
                    // Grid columns used here: 0 is the line number, 1 the part number, 2 the
                    // manufacturer code, 4 the mapped MFGCodeID, 7 the vendor reference, and 8 the
                    // SifPart object itself.
                    newRow[0] = part.LineItemNumber;
                    newRow[1] = part.partNumber;
                    // CompareString greater than zero against "" is true for any non-empty code.
                    if (Operators.CompareString(part.sifMFGCode, "", false) > 0)
                    {
                        newRow[2] = part.sifMFGCode;
                        // The MFGCodeID column is filled only when the code has an entry in
                        // Functions.ImportMFGHash. Otherwise it stays unset.
                        if (Functions.ImportMFGHash.ContainsKey(part.sifMFGCode))
                        {
                            newRow[4] = ((MFGCodeType)Functions.ImportMFGHash[part.sifMFGCode]).MFGCodeID;
                        }
                    }
                    if (Operators.CompareString(part.VendorRef, "", false) > 0)
                        newRow[7] = part.VendorRef;
                    newRow[8] = part;

                    dtHoldParts.Rows.Add(newRow);
                    // The part is held under its line-number string. This is the same key that the
                    // next row's line number is derived from.
                    HoldAllParts.Add(part.LineItemNumber, part);
                }
            }

            if (HoldAllParts.Count > 0)
                InsertPartsToTempQQ();
        }

        /// <summary>
        /// Builds SifParts from an OFDA purchase order in two passes. The first pass validates the
        /// document against the 04.00.01 schema and deserializes it into an EMProject to collect
        /// option data. The second pass strips namespaces and walks the order lines with plain
        /// XPath.
        /// </summary>
        public void ValidateOFDAParts()
        {
            if (HoldAllParts.Count == 0)
            {
                // Stays empty when the loaded text already starts with an XML declaration.
                // Otherwise it supplies the declaration for the rebuilt text.
                string DeclarationLine = "";
                var sifDataset = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var sifCommand = new System.Data.SqlClient.SqlCommand();
                sifCommand.Connection = sifDataset;
                var project = new jalvoTec.BusinessObjects.EMProject();
                List<jalvoTec.BusinessObjects.EMPart> sifParts = new List<jalvoTec.BusinessObjects.EMPart>();
                var sifDoc = new System.Xml.XmlDocument();
                System.IO.Stream sifStream = null;

                if (AxAeEntryBox1.SelectedIndex > -1 && AxAeEntryBox1.Value != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(AxAeEntryBox1.Value, 0, false)))
                {
                    // CommandTimeout is given in seconds.
                    sifCommand.CommandTimeout = 330000;
                    sifDataset.Open();
                    sifCommand.CommandText = "SELECT Document FROM ProjectDocuments WHERE ProjectDocumentID = @ProjectDocumentID";
                    sifCommand.Parameters.AddWithValue("@ProjectDocumentID", AxAeEntryBox1.Value);
                    var sifReader = sifCommand.ExecuteReader(System.Data.CommandBehavior.SingleResult);
                    if (sifReader.Read())
                    {
                        // Here the stored bytes are wrapped in memory instead of being written to
                        // disk.
                        sifStream = new System.IO.MemoryStream((byte[])sifReader["Document"]);
                    }
                    sifReader.Close();
                    sifDataset.Close();
                }
                else
                {
                    sifStream = new System.IO.FileStream(SSPrice.FileName, System.IO.FileMode.Open);
                }

                // The document is loaded once and serves both the typed first pass and the text
                // rewrite after it.
                sifDoc.Load(sifStream);
                // Every failure in this typed pass is swallowed. sifParts then stays empty, so
                // parts get no options from it, but the XPath pass still runs.
                try
                {
                    System.Xml.Serialization.XmlSerializer serializer =
                        new System.Xml.Serialization.XmlSerializer(typeof(jalvoTec.OFDA.Version04_00_01.Envelope));
                    // The schema path is relative, so it is resolved against the process's current
                    // directory.
                    string xsdPath = "OFDASchema\\OFDAOrder_04_00_01.xsd";
                    sifDoc.Schemas.Add(null, xsdPath);
                    jalvoTec.OFDA.XMLValidationErrorBuilder builder1 = new jalvoTec.OFDA.XMLValidationErrorBuilder();
                    sifDoc.Validate(builder1.ValidationEventHandler);
                    string errs = builder1.GetErrors();

                    string xml = sifDoc.InnerXml;
                    // Text nodes holding exactly "Invalid DateTime" are emptied before
                    // deserializing.
                    xml = xml.Replace("\u003EInvalid\u0020DateTime\u003C", "\u003E\u003C");

                    System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                    settings.Schemas.Add(null, xsdPath);
                    settings.ValidationType = System.Xml.ValidationType.Schema;
                    jalvoTec.OFDA.XMLValidationErrorBuilder builder2 = new jalvoTec.OFDA.XMLValidationErrorBuilder();
                    settings.ValidationEventHandler += builder2.ValidationEventHandler;
                    // This reader validates against the same schema while the serializer pulls
                    // from it, reporting problems through builder2.
                    System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new System.IO.StringReader(xml), settings);
                    errs = builder1.GetErrors();

                    var env = (jalvoTec.OFDA.Version04_00_01.Envelope)serializer.Deserialize(reader);
                    project.ImportOFDAXML(env);
                    // Parts are collected only when the project has exactly one option with one
                    // phase and one BOM. Any other shape leaves sifParts empty.
                    if (project.Options != null && project.Options.Count == 1)
                    {
                        var opt = project.Options[0];
                        if (opt.Phases != null && opt.Phases.Count == 1)
                        {
                            var phase = opt.Phases[0];
                            if (phase.BOMs != null && phase.BOMs.Count == 1)
                                sifParts = phase.BOMs[0].Parts;
                        }
                    }
                }
                catch (System.Exception)
                {
                }

                SifPart part;
                string innerXml = sifDoc.InnerXml;
                // XmlDocument.InnerXml includes the declaration only when the source had one.
                if (!innerXml.StartsWith("<?xml"))
                    DeclarationLine = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                string newEnvelopeTag = "";
                string cleanedXml = "";
                // Without a declaration the root tag is the first '>'-terminated piece. With one,
                // the first piece is the declaration, so the second piece is the root. Either way
                // the root tag is swapped for a bare "<Envelope>".
                if (Operators.CompareString(DeclarationLine, "", false) > 0)
                    newEnvelopeTag = innerXml.Split('>')[0] + ">";
                else
                    newEnvelopeTag = innerXml.Split('>')[1] + ">";
                cleanedXml = innerXml.Replace(newEnvelopeTag, "<Envelope>");
                // Removes the "ofda:" prefixes, turns utf-16 into utf-8 in the text, and replaces
                // two known namespaced Envelope tags with a bare one. With no default namespace
                // left, the unprefixed XPath below can match. Strings.Replace with a count of -1
                // replaces every occurrence.
                var newSifText = DeclarationLine
                    + Strings.Replace(Strings.Replace(Strings.Replace(cleanedXml.Replace("<ofda:", "<").Replace("</ofda:", "</"), "utf-16", "utf-8", 1, -1, CompareMethod.Binary),
                        "<Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.ofdaxml.org/schema C:\\ZALVEBEX\\XML\\OFDAOrder_03_00_00.xsd\" xmlns=\"http://www.ofdaxml.org/schema\" SchemaVersion=\"03.00.00\">",
                        "<Envelope>", 1, -1, CompareMethod.Binary),
                        "<Envelope SchemaVersion=\"04.00.01\" xmlns=\"http://www.ofdaxml.org/schema\">",
                        "<Envelope>", 1, -1, CompareMethod.Binary);
                sifDoc.LoadXml(newSifText);

                // Only OrderLineItem nodes directly under Envelope/PurchaseOrder are read.
                foreach (System.Xml.XmlNode orderLineItem in sifDoc.SelectNodes("Envelope/PurchaseOrder/OrderLineItem"))
                {
                    part = new SifPart();
                    System.Xml.XmlNode specItem = orderLineItem.SelectSingleNode("SpecItem");
                    part.mFGCode = specItem.SelectSingleNode("Number").InnerText ?? "";
                    part.VendorRef = "";
                    part.sifMFGCode = "";
                    // Leading '@', then '+', then '*' runs are trimmed in that order, so "+@x"
                    // keeps its '@'.
                    part.description = specItem.SelectSingleNode("Description").InnerText.TrimStart('@').TrimStart('+').TrimStart('*') ?? "";
                    part.partNumber = part.mFGCode;

                    // Lines with no part number, and lines whose description contains "SUBTOTA" in
                    // any case, are skipped and do not use up a line number.
                    if (Operators.CompareString(part.partNumber, "", false) > 0
                        && !part.description.ToUpper().Contains("SUBTOTA"))
                    {
                        part.VendorRef = orderLineItem.SelectSingleNode("VendorRef").InnerText;
                        part.quantity = Conversions.ToDecimal(orderLineItem.SelectSingleNode("Quantity").InnerText);
                        part.LineItemNumber = (HoldAllParts.Count + 1).ToString();
                        part.Priority = Conversions.ToShort(part.LineItemNumber);

                        System.Xml.XmlNode priceNode;
                        // Each price field is copied only when its node exists. A missing node
                        // leaves that field at whatever the new SifPart starts with.
                        priceNode = orderLineItem.SelectSingleNode("Price").SelectSingleNode("PublishedPrice");
                        if (priceNode != null) part.listPrice = Conversions.ToDouble(priceNode.InnerText);
                        priceNode = orderLineItem.SelectSingleNode("Price").SelectSingleNode("EndCustomerPrice");
                        if (priceNode != null) part.PriceEach = Conversions.ToDouble(priceNode.InnerText);
                        priceNode = orderLineItem.SelectSingleNode("Price").SelectSingleNode("OrderDealerPrice");
                        if (priceNode != null) part.Cost = Conversions.ToDouble(priceNode.InnerText);
                        priceNode = orderLineItem.SelectSingleNode("Price").SelectSingleNode("EndCustomerDiscount");
                        if (priceNode != null) part.clientDiscount = Conversions.ToDouble(priceNode.InnerText);
                        priceNode = orderLineItem.SelectSingleNode("Price").SelectSingleNode("OrderDealerDiscount");
                        if (priceNode != null) part.mFGDiscount = Conversions.ToDouble(priceNode.InnerText);
                        priceNode = orderLineItem.SelectSingleNode("Price").SelectSingleNode("DiscountCategory");
                        if (priceNode != null)
                        {
                            part.DiscountCategory = priceNode.InnerText ?? "";
                            // Trailing zeros are dropped from the category, so "A100" becomes
                            // "A1".
                            part.DiscountCategory = part.DiscountCategory.TrimEnd('0');
                        }
                        else
                        {
                            part.DiscountCategory = "";
                        }

                        // With no published price but a dealer cost, list price is set to twice
                        // the cost and the manufacturer discount defaults to 50. For example, a
                        // cost of 40 gives a list price of 80.
                        if (part.listPrice == 0 && part.Cost > 0)
                        {
                            part.listPrice = part.Cost * 2;
                            if (part.mFGDiscount == 0) part.mFGDiscount = 50;
                        }
                        // A missing client discount is derived from list and customer prices. For
                        // example, a list price of 100 and a price of 70 give (100 − 70) / 100 ×
                        // 100 = 30.
                        if (part.clientDiscount <= 0 && part.listPrice > 0 && part.PriceEach > 0)
                            part.clientDiscount = (part.listPrice - part.PriceEach) / part.listPrice * 100;

                        System.Xml.XmlNodeList userDefinedNodes = specItem.SelectNodes("UserDefined");
                        if (userDefinedNodes != null)
                        {
                            foreach (System.Xml.XmlNode node in userDefinedNodes)
                            {
                                // A missing Type attribute counts as no match. When several nodes
                                // match, the last one wins.
                                if (node.Attributes["Type"]?.Value?.Contains("QuoteNumber") ?? false)
                                    part.ContractNumber = node.InnerText;
                            }
                        }

                        // The catalog code becomes the manufacturer code, or an empty string when
                        // the node is absent.
                        part.sifMFGCode = specItem.SelectSingleNode("Catalog/Code")?.InnerText ?? "";

                        // For these vendor codes the discount category is appended to the
                        // manufacturer code, and GetDiscountCategory is consulted when the price
                        // block gave no category.
                        if (part.VendorRef == "HAW" || part.VendorRef == "GEI" || part.VendorRef == "NEM" ||
                            part.VendorRef == "HS3" || part.VendorRef == "HGM" || part.VendorRef == "ZALVEBEX" || part.VendorRef == "HGW")
                        {
                            if (string.IsNullOrEmpty(part.DiscountCategory))
                                part.DiscountCategory = GetDiscountCategory(ref part, ref specItem);
                            part.sifMFGCode = part.sifMFGCode + part.DiscountCategory;
                        }

                        // Spec items carrying an embedded "BEGIN PARTOUT.SIF" block go through the
                        // SIF-text handler. All others have their Option nodes handled instead.
                        if (specItem.InnerText.Contains("BEGIN PARTOUT.SIF"))
                            NewHandleSifPart(specItem, part);
                        else
                            NewHandleNonSifPart(specItem.SelectNodes("Option"), part);

                        try
                        {
                            // The typed pass's part is matched by line number. Its SixMax options
                            // are appended to SifOpts with list price 0, and descriptions saying
                            // undecided, skipped or unselected are flagged as errors. Failures
                            // here are swallowed.
                            var sifPartOut = sifParts.Find(x => (x.LineItemNumber ?? "") == (part.LineItemNumber ?? ""));
                            if (sifPartOut != null)
                            {
                                sifPartOut.PartOptions.ForEach(opt =>
                                {
                                    if ((int)opt.Type == (int)jalvoTec.BusinessObjects.EMPartOptionTypes.SixMax)
                                    {
                                        ImportPartOptions opts = new ImportPartOptions();
                                        opts.Level = (short)opt.Level;
                                        opts.Priority = 1;
                                        opts.OptNum = opt.Code ?? "";
                                        opts.OptDescription = opt.Description ?? "";
                                        if (opts.OptDescription.ToUpper().Contains("UNDECIDED") || opts.OptDescription.ToUpper().Contains("SKIPPED") || opts.OptDescription.ToUpper().Contains("UNSELECTED"))
                                            opts.IsError = 1;
                                        else
                                            opts.IsError = 0;
                                        opts.OptList = 0.0;
                                        opts.GroupCode = opt.GroupCode ?? "";
                                        opts.OptGroup = opt.GroupDescription ?? "";
                                        opts.GroupDescription = opt.GroupDescription ?? "";
                                        part.SifOpts.Add(opts);
                                    }
                                });
                            }
                        }
                        catch (System.Exception)
                        {
                        }

                        // Each Tag node is read as a name/value pair, child 0 being the tag type
                        // and child 1 its value. The names are compared in upper case.
                        foreach (System.Xml.XmlNode match in orderLineItem.SelectNodes("Tag"))
                        {
                            if (match.ChildNodes[0].InnerText.ToUpper() == "TAG") part.TG = match.ChildNodes[1].InnerText ?? "";
                            if (match.ChildNodes[0].InnerText.ToUpper() == "TAG1") part.T1 = match.ChildNodes[1].InnerText ?? "";
                            if (match.ChildNodes[0].InnerText.ToUpper() == "TAG2") part.T2 = match.ChildNodes[1].InnerText ?? "";
                            if (match.ChildNodes[0].InnerText.ToUpper() == "TAG3") part.T3 = match.ChildNodes[1].InnerText ?? "";
                            if (match.ChildNodes[0].InnerText.ToUpper() == "TAG4") part.T4 = match.ChildNodes[1].InnerText ?? "";
                            if (match.ChildNodes[0].InnerText.ToUpper() == "TAG5") part.T5 = match.ChildNodes[1].InnerText ?? "";
                            if (match.ChildNodes[0].InnerText.ToUpper() == "ALIAS1") part.L1 = match.ChildNodes[1].InnerText ?? "";
                            if (match.ChildNodes[0].InnerText.ToUpper() == "ALIAS2") part.L2 = match.ChildNodes[1].InnerText ?? "";
                            if (match.ChildNodes[0].InnerText.ToUpper() == "ALIAS3") part.L3 = match.ChildNodes[1].InnerText ?? "";
                            if (match.ChildNodes[0].InnerText.ToUpper() == "PNL_LBL") part.PNL_LBL = match.ChildNodes[1].InnerText ?? "";
                        }

                        // The selected tag slot becomes the product category. Text that matches
                        // none of the listed cases leaves ProductCategory unchanged.
                        if (Operators.CompareString(cboProductCategory.Text, "", false) > 0)
                        {
                            switch (cboProductCategory.Text ?? "")
                            {
                                case "TG": part.ProductCategory = part.TG ?? ""; break;
                                case "T1": part.ProductCategory = part.T1 ?? ""; break;
                                case "T2": part.ProductCategory = part.T2 ?? ""; break;
                                case "T3": part.ProductCategory = part.T3 ?? ""; break;
                                case "T4": part.ProductCategory = part.T4 ?? ""; break;
                                case "T5": part.ProductCategory = part.T5 ?? ""; break;
                                case "L1": part.ProductCategory = part.L1 ?? ""; break;
                                case "L2": part.ProductCategory = part.L2 ?? ""; break;
                                case "L3": part.ProductCategory = part.L3 ?? ""; break;
                            }
                        }

                        // In one-part mode only the first line ever gets a grid row. When exactly
                        // one part is already held, it is replaced by this part under key "1".
                        if (nEst != null && nEst.isOnePart)
                        {
                            if (dtHoldParts.Rows.Count == 0)
                            {
                                var newRow = dtHoldParts.NewRow();
                                newRow[0] = part.LineItemNumber;
                                newRow[1] = part.partNumber;
                                if (Operators.CompareString(part.sifMFGCode, "", false) > 0)
                                {
                                    newRow[2] = part.sifMFGCode;
                                }
                                if (Operators.CompareString(part.VendorRef, "", false) > 0)
                                    newRow[7] = part.VendorRef;
                                newRow[8] = part;
                                dtHoldParts.Rows.Add(newRow);
                            }
                            if (HoldAllParts.Count == 1)
                            {
                                HoldAllParts.Clear();
                                HoldAllParts.Add("1", part);
                            }
                        }
                        else
                        {
                            // The normal path mirrors the DataSet importer: the grid row takes the
                            // same columns, with the MFGCodeID lookup, and the part is held under
                            // its line number.
                            var newRow = dtHoldParts.NewRow();
                            newRow[0] = part.LineItemNumber;
                            newRow[1] = part.partNumber;
                            if (Operators.CompareString(part.sifMFGCode, "", false) > 0)
                            {
                                newRow[2] = part.sifMFGCode;
                                if (Functions.ImportMFGHash.ContainsKey(part.sifMFGCode))
                                {
                                    newRow[4] = ((MFGCodeType)Functions.ImportMFGHash[part.sifMFGCode]).MFGCodeID;
                                }
                            }
                            if (Operators.CompareString(part.VendorRef, "", false) > 0)
                                newRow[7] = part.VendorRef;
                            newRow[8] = part;
                            dtHoldParts.Rows.Add(newRow);
                            HoldAllParts.Add(part.LineItemNumber, part);
                        }
                    }
                }

                // Unlike the DataSet importer, this insert runs only after a fresh parse, because
                // it sits inside the empty-set check.
                if (HoldAllParts.Count > 0)
                    InsertPartsToTempQQ();
            }
        }
    }
}
