/*
 * Gathers a chosen set of project records (options, phases, bills of materials or single BOM
 * items) from the database into a DataSet whose tables are linked by nested relations, then turns
 * that DataSet into an XML document and string for pasting. The four-argument constructor stores
 * the ID list and record kind, then calls RebuildDataset. RebuildDataset resets the DataSet,
 * normalizes BaseCriteria through ToIdList and picks one of four Build methods by CopyType. Each
 * Build method splices the ID list into IN clauses, names its tables after the XML elements it
 * wants, and adds tables and nested relations only where rows allow. The int constructor instead
 * loads a saved copy's metadata and XML text from usercopyPasteBOM and builds no DataSet.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// An instance holds two groups of fields: the descriptive fields of a saved copy, and the
    /// built DataSet and XML. Which group is filled depends on the constructor used.
    /// </summary>
    public class clsCopyandPasteBOM
    {
        /// <summary>
        /// Set only by RebuildDataset, from subs.ToStringAsXml over ReadyForPastingDS. The int
        /// constructor leaves it null.
        /// </summary>
        public System.Xml.XmlDocument ReadyForPastingXML;
        /// <summary>
        /// After a rebuild this is the inner XML of ReadyForPastingXML. When the copy is loaded by
        /// ID, it is the stored XMLString column instead.
        /// </summary>
        public string XMLString;
        public string Name;
        /// <summary>
        /// Chooses which Build method RebuildDataset runs. A value matching none of the four cases
        /// leaves the DataSet with no tables.
        /// </summary>
        public DragRecordType CopyType;
        /// <summary>
        /// The building constructor takes this from Enum.GetName, which yields null for a value not
        /// defined in DragRecordType. The int constructor reads it from the CopyTypeName column.
        /// </summary>
        public string CopyTypeName;
        public int ProjectID;
        /// <summary>
        /// Key of the usercopyPasteBOM row. It is set only when that row was found, so it stays 0
        /// otherwise.
        /// </summary>
        public int CopiedID;
        /// <summary>
        /// Comma-separated IDs of the record kind named by CopyType. RebuildDataset rewrites it
        /// through ToIdList before every query splices it into an IN (...) list.
        /// </summary>
        public string BaseCriteria;
        /// <summary>
        /// Local time taken by the building constructor. The int constructor does not set it, so it
        /// keeps DateTime.MinValue there.
        /// </summary>
        public System.DateTime Created;
        /// <summary>
        /// Only the four-argument constructor creates this DataSet. RebuildDataset reads its Tables
        /// before anything else, so it must be non-null before RebuildDataset is called.
        /// </summary>
        public DataSet ReadyForPastingDS;
        public bool Pub;
        public string Description;
        public int UserID;
        public string Category;
        /// <summary>
        /// Backing field for AddAutoParts, filled from the AddAutoParts column by the int
        /// constructor.
        /// </summary>
        private bool prpAddAutoParts;
        /// <summary>
        /// Filled from the UsePricingTypeFromCopy column by the int constructor.
        /// </summary>
        public bool UsePricingTypeFromCopy;
        public clsCopyandPasteBOM()
        {
        }

        /// <summary>
        /// Loads one saved copy by its key. The query text is built from an int, so the spliced
        /// value holds only digits and, for a negative ID, a minus sign. If no row matches, every
        /// field keeps its default.
        /// </summary>
        public clsCopyandPasteBOM(int ID)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            cn.Open();

            cmd.CommandText = "Select * From usercopyPasteBOM where UserBOMCopyID = " + ID.ToString();
            // SingleRow tells the provider that one row is expected. Only the first row is read in
            // any case.
            SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            // On a match, each column is converted with the Visual Basic Conversions helpers.
            // Created, ReadyForPastingDS and ReadyForPastingXML are not among the columns read and
            // stay unset.
            if (dr.Read())
            {
                CopiedID = ID;
                UserID = Conversions.ToInteger(dr["UserID"]);
                CopyType = (DragRecordType)Conversions.ToInteger(dr["CopyType"]);
                CopyTypeName = Conversions.ToString(dr["CopyTypeName"]);
                ProjectID = Conversions.ToInteger(dr["ProjectID"]);
                Pub = Conversions.ToBoolean(dr["Pub"]);
                Name = Conversions.ToString(dr["CopyName"]);
                Description = Conversions.ToString(dr["CopyDescription"]);
                Category = Conversions.ToString(dr["CopyCategory"]);
                XMLString = Conversions.ToString(dr["XMLString"]);
                BaseCriteria = Conversions.ToString(dr["BaseCriteria"]);
                UsePricingTypeFromCopy = Conversions.ToBoolean(dr["UsePricingTypeFromCopy"]);
                prpAddAutoParts = Conversions.ToBoolean(dr["AddAutoParts"]);
            }
            // The reader is closed before the connection, because an open reader keeps the
            // connection busy.
            dr.Close();
            cn.Close();
        }

        /// <summary>
        /// Flag stored with a saved copy. RebuildDataset takes its own RemoveAutoParts argument and
        /// does not read this property.
        /// </summary>
        public bool AddAutoParts
        {
            get
            {
                return prpAddAutoParts;
            }
            set
            {
                prpAddAutoParts = value;
            }
        }

        /// <summary>
        /// Builds a new copy, where cop is the comma-separated ID list of copType records and
        /// ProjID is the project. The first build always includes auto parts through
        /// RebuildDataset(false). Call RebuildDataset(true) afterwards to drop item rows whose
        /// AutoPartID is set.
        /// </summary>
        public clsCopyandPasteBOM(string cop, DragRecordType copType, int ProjID, string copName)
        {
            // A DataSet's name is used as the root element name when the DataSet is written as
            // XML.
            ReadyForPastingDS = new DataSet("CopiedBillOfMaterials");
            Name = copName;
            // UserID comes from em7User.CurrentUser at construction time, not from any argument.
            UserID = em7User.CurrentUser.UserID;
            Created = DateTime.Now;
            ProjectID = ProjID;
            CopyType = copType;
            CopyTypeName = Enum.GetName(typeof(DragRecordType), CopyType);
            BaseCriteria = cop;
            RebuildDataset(false);
        }

        /// <summary>
        /// Rebuilds ReadyForPastingDS and both XML fields from BaseCriteria and CopyType. When
        /// RemoveAutoParts is true, every Build method limits item rows to AutoPartID IS NULL. Most
        /// parent levels are then trimmed to rows that still have such items.
        /// </summary>
        public void RebuildDataset(bool RemoveAutoParts)
        {
            // A fresh DataSet is needed on a second call, because every Build method reuses fixed
            // table and relation names and adding a duplicate name throws. A DataSet that has no
            // tables is reused as is.
            if (ReadyForPastingDS.Tables.Count > 0)
            {
                ReadyForPastingDS = null;
                ReadyForPastingDS = new DataSet("CopiedBillOfMaterials");
            }

            // Normalizing on every rebuild keeps the result stable. For example, " 12, 7,,03"
            // becomes "12,7,3" on the first call and stays "12,7,3" on later calls.
            BaseCriteria = ToIdList(BaseCriteria);

            // Each case fills the DataSet with a different depth of hierarchy. Options go deepest,
            // starting at Option, and single parts are shallowest, starting at BOMItem. Any other
            // CopyType value adds nothing.
            switch (CopyType)
            {
                case DragRecordType.BOMOption:
                    {
                        BuildOptions(RemoveAutoParts);
                        break;
                    }

                case DragRecordType.BOMPhase:
                    {
                        BuildPhases(RemoveAutoParts);
                        break;
                    }

                case DragRecordType.BOM:
                    {
                        BuildBOM(RemoveAutoParts);
                        break;
                    }

                case DragRecordType.BOMPart:
                    {
                        BuildBOMItems(RemoveAutoParts);
                        break;
                    }
            }
            // Serializing after the switch means the XML always reflects the DataSet just built,
            // including an empty one.
            ReadyForPastingXML = subs.ToStringAsXml(ReadyForPastingDS);
            XMLString = ReadyForPastingXML.InnerXml;
        }

        public void AddJoinTables()
        {
        }

        /// <summary>
        /// Splits on commas, trims each piece and drops empty pieces. Each remaining piece is
        /// reparsed as a 64-bit integer with invariant culture, and the canonical forms are joined
        /// with commas. NumberStyles.Integer accepts surrounding white space and a leading sign, so
        /// "+5" becomes "5" and "-5" stays "-5". A non-integer piece throws FormatException and a
        /// value outside the long range throws OverflowException; either stops RebuildDataset
        /// before any query runs. Null or empty input is returned unchanged.
        /// </summary>
        private static string ToIdList(string criteria)
        {
            if (string.IsNullOrEmpty(criteria))
                return criteria;
            return string.Join(",", criteria.Split(',')
                .Select(s => s.Trim())
                .Where(s => s.Length > 0)
                .Select(s => long.Parse(s, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Builds the single-part hierarchy, where BaseCriteria holds BOMItemIDs. Full item rows go
        /// into "BOMItem", a "BOMItemOptions" wrapper holds one row per distinct BOMItemID, and
        /// option rows go into "BOMItemOption". Import rows form a separate top-level
        /// "sifPartImportID" table. Local variable names do not match the table names they end up
        /// with.
        /// </summary>
        private void BuildBOMItems(bool RemoveAutoParts)
        {
            DataTable dptBOMItems;
            DataTable dptBOMItemOptions;
            DataTable dptBOMItemsSifOptions;
            DataTable dptSif;
            if (!RemoveAutoParts)
            {
                dptBOMItems = subs.CreateDataTable("Select BOMItemID,ProjectOptionID,ProjectPhaseID,ProjectBOMID,PartID,CompanyID,Qty,Qty2,PartNumber,InternalPartNumber,Description,UnitofMeasure,WeightEach,CostEach,ListEach,CustomerDiscount,GSA,Discount,Commissionable,TaxRate,Tax,TaxedTotal,Profit,ProfitMargin,ProductType,PartsCategory,Adjustable,BookingCredit,ShowOnQuote,ManHours,UseTaxRate,UseTax,PriceEa,Markup,QtyMultiplyFactor,LineError,CalculatePhase,CalculateOption,MegaPart,UseWithAssembly,CalcQtyFromList,CalcQtyFromCost,CalcQtyFromWeight,CalcQtyFromManhours,CalcQtyFromQty,CalcQtyFromSquareFoot,CalcQtyFromSquareFootAdd,CalcQtyFromLinealFoot,CalcQtyFromLinealFootAdd,AutoPartID,MFGCode,VendorCommission,Cubes,CalcQtyFromPrice,CalcQtyFromCubes,Picture,SifImportID,Priority,PackagingTag,BaseQty,CalcFromBaseQty,AssociatedPartID,RoundToWholeNumber,GSTTaxRate,PSTTaxRate,PNL_LBL,HideOptions,VendorRef,UseProfitForVendorComission,LeadTime,SpecialTax,Taxable, FreightPartID, CalcFreightPerc, CalcFreightUseCost, ProductCategory, SquareFoot, LinealFoot, SquareFootAdd, LinealFootAdd from ProjectBOMItems where BOMItemID in (" + BaseCriteria + ")");
                // Unlike the other builders, this wrapper lists every selected item, not only
                // items that have options. When any option rows exist, each item therefore gets a
                // BOMItemOptions element.
                dptBOMItemOptions = subs.CreateDataTable("Select Distinct BOMItemID from ProjectBOMItems where BOMItemID in (" + BaseCriteria + ")");
                dptBOMItemsSifOptions = subs.CreateDataTable("Select ProjectBOMItemOptionsID,BOMItemID,OptionNumber,OptionDescription,OptionGroup,error,Priority,OptionQty,OptionListPrice,GroupCode from ProjectBOMItemsSifOptions where BOMItemID in (" + BaseCriteria + ")");
                dptSif = subs.CreateDataTable("Select sifImportID,TempQQID,UserID,PN,PD,PE,ED,TG,T1,T2,T3,T4,T5,MC,QT,WT,VO,V1,V2,V3,PL,LL,SP,BP,MD,PZ,TA,CM,IM,PC,CG,PV,TK,TC,EC,GC,DE,SN,NL,NE,L1,L2,L3,ZO,MG,Picture,Priority,v,PNL_LBL from SifPartImportID where sifImportID in (Select Distinct sifImportID from ProjectBOMItems where BOMItemID in (" + BaseCriteria + "))");
            }
            else
            {
                // In this branch each query adds AutoPartID IS NULL, directly or through a
                // subquery on ProjectBOMItems. Options and import rows belonging to auto parts are
                // therefore left out along with the parts.
                dptBOMItems = subs.CreateDataTable("Select BOMItemID,ProjectOptionID,ProjectPhaseID,ProjectBOMID,PartID,CompanyID,Qty,Qty2,PartNumber,InternalPartNumber,Description,UnitofMeasure,WeightEach,CostEach,ListEach,CustomerDiscount,GSA,Discount,Commissionable,TaxRate,Tax,TaxedTotal,Profit,ProfitMargin,ProductType,PartsCategory,Adjustable,BookingCredit,ShowOnQuote,ManHours,UseTaxRate,UseTax,PriceEa,Markup,QtyMultiplyFactor,LineError,CalculatePhase,CalculateOption,MegaPart,UseWithAssembly,CalcQtyFromList,CalcQtyFromCost,CalcQtyFromWeight,CalcQtyFromManhours,CalcQtyFromQty,AutoPartID,MFGCode,VendorCommission,Cubes,CalcQtyFromPrice,CalcQtyFromCubes,CalcQtyFromSquareFoot,CalcQtyFromSquareFootAdd,CalcQtyFromLinealFoot,CalcQtyFromLinealFootAdd,Picture,SifImportID,Priority,PackagingTag,BaseQty,CalcFromBaseQty,AssociatedPartID,RoundToWholeNumber,GSTTaxRate,PSTTaxRate,PNL_LBL,HideOptions,VendorRef,UseProfitForVendorComission,LeadTime,SpecialTax,Taxable, FreightPartID, CalcFreightPerc, CalcFreightUseCost, ProductCategory, SquareFoot, LinealFoot, SquareFootAdd, LinealFootAdd from ProjectBOMItems where BOMItemID in (" + BaseCriteria + ") and autopartid is null");
                dptBOMItemOptions = subs.CreateDataTable("Select Distinct BOMItemID from ProjectBOMItems where BOMItemID in (" + BaseCriteria + ") and AutoPartID is null");
                dptBOMItemsSifOptions = subs.CreateDataTable("Select ProjectBOMItemOptionsID,BOMItemID,OptionNumber,OptionDescription,OptionGroup,error,Priority,OptionQty,OptionListPrice,GroupCode from ProjectBOMItemsSifOptions where BOMItemID in (Select BOMItemID from ProjectBOMItems where BOMItemID in (" + BaseCriteria + ") and AutoPartID Is Null)");
                dptSif = subs.CreateDataTable("Select sifImportID,TempQQID,UserID,PN,PD,PE,ED,TG,T1,T2,T3,T4,T5,MC,QT,WT,VO,V1,V2,V3,PL,LL,SP,BP,MD,PZ,TA,CM,IM,PC,CG,PV,TK,TC,EC,GC,DE,SN,NL,NE,L1,L2,L3,ZO,MG,Picture,Priority,v,PNL_LBL from SifPartImportID where sifImportID in (Select Distinct sifImportID from ProjectBOMItems where BOMItemID in (" + BaseCriteria + ") and AutoPartID is null)");
            }
            dptBOMItems.TableName = "BOMItem";
            dptBOMItemOptions.TableName = "BOMItemOptions";
            dptBOMItemsSifOptions.TableName = "BOMItemOption";
            // The item table is added even when it has no rows.
            ReadyForPastingDS.Tables.Add(dptBOMItems);
            dptSif.TableName = "sifPartImportID";
            // Import rows have no relation to any other table, so they stay at top level in the
            // XML.
            if (dptSif.Rows.Count > 0)
            {
                ReadyForPastingDS.Tables.Add(dptSif);
            }

            // The wrapper and option tables are added only when option rows exist, and the
            // relations below use the same test. A relation can only join tables that already
            // belong to the DataSet.
            if (dptBOMItemsSifOptions.Rows.Count > 0)
            {
                ReadyForPastingDS.Tables.Add(dptBOMItemOptions);
                ReadyForPastingDS.Tables.Add(dptBOMItemsSifOptions);
            }

            if (dptBOMItemsSifOptions.Rows.Count > 0)
            {
                // With createConstraints true, Add also puts a unique constraint on the parent
                // column and a foreign key on the child column. It throws if a parent value
                // repeats or a child value has no parent. The wrapper and the item table come from
                // the same BOMItemID filter. Nested = true writes each wrapper inside its item and
                // each option inside its wrapper.
                DataRelation nRelation = ReadyForPastingDS.Relations.Add("OptsParent", dptBOMItems.Columns["BOMItemID"], dptBOMItemOptions.Columns["BOMItemID"], true);
                nRelation.Nested = true;
                nRelation = ReadyForPastingDS.Relations.Add("Opts", dptBOMItemOptions.Columns["BOMItemID"], dptBOMItemsSifOptions.Columns["BOMItemID"], true);
                nRelation.Nested = true;
            }
        }

        /// <summary>
        /// Builds the BOM hierarchy, where BaseCriteria holds ProjectBOMIDs. The chain is BOM, then
        /// a "BOMItems" wrapper of distinct ProjectBOMIDs that have items, then "BOMItem", then a
        /// "BOMItemOptions" wrapper of distinct BOMItemIDs that have options, then "BOMItemOption".
        /// A top-level "sifPartImportID" table sits alongside.
        /// </summary>
        private void BuildBOM(bool RemoveAutoParts)
        {
            DataTable dptBOM;
            DataTable dptBOMItems;
            DataTable dptBOMItemOptions;
            DataTable dptBOMItemsSifOptions;
            DataTable dptSif;
            if (!RemoveAutoParts)
            {
                dptBOM = subs.CreateDataTable("Select ProjectBOMID, ProjectID,ProjectOptionID, ProjectPhaseID,BOMName,Starters,Adders,Rws,RowHeight from ProjectBOM where ProjectBOMID in (" + BaseCriteria + ")");
                dptBOMItems = subs.CreateDataTable("Select Distinct ProjectBOMID from ProjectBOMItems where ProjectBOMID in (" + BaseCriteria + ")");
                dptBOMItemOptions = subs.CreateDataTable("Select BOMItemID,ProjectOptionID,ProjectPhaseID,ProjectBOMID,PartID,CompanyID,Qty,Qty2,PartNumber,InternalPartNumber,Description,UnitofMeasure,WeightEach,CostEach,ListEach,CustomerDiscount,GSA,Discount,Commissionable,TaxRate,Tax,TaxedTotal,Profit,ProfitMargin,ProductType,PartsCategory,Adjustable,BookingCredit,ShowOnQuote,ManHours,UseTaxRate,UseTax,PriceEa,Markup,QtyMultiplyFactor,LineError,CalculatePhase,CalculateOption,MegaPart,UseWithAssembly,CalcQtyFromList,CalcQtyFromCost,CalcQtyFromWeight,CalcQtyFromManhours,CalcQtyFromQty,AutoPartID,MFGCode,VendorCommission,Cubes,CalcQtyFromPrice,CalcQtyFromCubes,CalcQtyFromSquareFoot,CalcQtyFromSquareFootAdd,CalcQtyFromLinealFoot,CalcQtyFromLinealFootAdd,Picture,SifImportID,Priority,PackagingTag,BaseQty,CalcFromBaseQty,AssociatedPartID,RoundToWholeNumber,GSTTaxRate,PSTTaxRate,PNL_LBL,HideOptions,VendorRef,UseProfitForVendorComission,LeadTime,SpecialTax,Taxable, FreightPartID, CalcFreightPerc, CalcFreightUseCost, ProductCategory, SquareFoot, LinealFoot, SquareFootAdd, LinealFootAdd from ProjectBOMItems where ProjectBOMID in (" + BaseCriteria + ")");
                dptBOMItemsSifOptions = subs.CreateDataTable("Select Distinct BOMItemID from ProjectBOMItemsSifOptions where BOMItemID in (Select BOMItemID from ProjectBOMItems where ProjectBOMID in (" + BaseCriteria + "))");
                dptSif = subs.CreateDataTable("Select ProjectBOMItemOptionsID,BOMItemID,OptionNumber,OptionDescription,OptionGroup,error,Priority,OptionQty,OptionListPrice,GroupCode from ProjectBOMItemsSifOptions where BOMItemID in (Select BOMItemID from ProjectBOMItems where ProjectBOMID in (" + BaseCriteria + "))");
            }
            else
            {
                // In remove mode a BOM row is kept only if it has at least one item with a null
                // AutoPartID. A BOM holding only auto parts is left out entirely.
                dptBOM = subs.CreateDataTable("Select ProjectBOMID, ProjectID,ProjectOptionID, ProjectPhaseID,BOMName,Starters,Adders,Rws,RowHeight from ProjectBOM where ProjectBOMID in (Select ProjectBOMID from ProjectBOMItems where ProjectBOMID in (" + BaseCriteria + ") and AutoPartID is null)");
                dptBOMItems = subs.CreateDataTable("Select Distinct ProjectBOMID from ProjectBOMItems where ProjectBOMID in (" + BaseCriteria + ") and AutoPartID is null");
                dptBOMItemOptions = subs.CreateDataTable("Select BOMItemID,ProjectOptionID,ProjectPhaseID,ProjectBOMID,PartID,CompanyID,Qty,Qty2,PartNumber,InternalPartNumber,Description,UnitofMeasure,WeightEach,CostEach,ListEach,CustomerDiscount,GSA,Discount,Commissionable,TaxRate,Tax,TaxedTotal,Profit,ProfitMargin,ProductType,PartsCategory,Adjustable,BookingCredit,ShowOnQuote,ManHours,UseTaxRate,UseTax,PriceEa,Markup,QtyMultiplyFactor,LineError,CalculatePhase,CalculateOption,MegaPart,UseWithAssembly,CalcQtyFromList,CalcQtyFromCost,CalcQtyFromWeight,CalcQtyFromManhours,CalcQtyFromQty,AutoPartID,MFGCode,VendorCommission,Cubes,CalcQtyFromPrice,CalcQtyFromCubes,Picture,SifImportID,Priority,PackagingTag,BaseQty,CalcFromBaseQty,CalcQtyFromSquareFoot,CalcQtyFromSquareFootAdd,CalcQtyFromLinealFoot,CalcQtyFromLinealFootAdd,AssociatedPartID,RoundToWholeNumber,GSTTaxRate,PSTTaxRate,PNL_LBL,HideOptions,VendorRef,UseProfitForVendorComission,LeadTime,SpecialTax,Taxable, FreightPartID, CalcFreightPerc, CalcFreightUseCost, ProductCategory, SquareFoot, LinealFoot, SquareFootAdd, LinealFootAdd from ProjectBOMItems where ProjectBOMID in (" + BaseCriteria + ") and AutoPartID is null");
                dptBOMItemsSifOptions = subs.CreateDataTable("Select distinct BOMItemID from ProjectBOMItemsSifOptions where BOMItemID in (Select distinct BOMItemID from ProjectBOMItems where ProjectBOMID in (" + BaseCriteria + ") and AutoPartID IS Null)");
                dptSif = subs.CreateDataTable("Select ProjectBOMItemOptionsID,BOMItemID,OptionNumber,OptionDescription,OptionGroup,error,Priority,OptionQty,OptionListPrice,GroupCode from ProjectBOMItemsSifOptions where BOMItemID in (Select BOMItemID from ProjectBOMItems where ProjectBOMID in (" + BaseCriteria + ") and AutoPartID is null)");
            }
            dptBOM.TableName = "BOM";
            dptBOMItems.TableName = "BOMItems";
            dptBOMItemOptions.TableName = "BOMItem";
            dptBOMItemsSifOptions.TableName = "BOMItemOptions";
            dptSif.TableName = "BOMItemOption";
            // This query is the same in both modes, so import rows referenced only by auto parts
            // are still included when RemoveAutoParts is true.
            DataTable dptSifDetails = subs.CreateDataTable("Select sifImportID,TempQQID,UserID,PN,PD,PE,ED,TG,T1,T2,T3,T4,T5,MC,QT,WT,VO,V1,V2,V3,PL,LL,SP,BP,MD,PZ,TA,CM,IM,PC,CG,PV,TK,TC,EC,GC,DE,SN,NL,NE,L1,L2,L3,ZO,MG,Picture,Priority,v,PNL_LBL from SifPartImportID where sifImportID in (Select sifImportID from ProjectBOMItems where ProjectBOMID in (" + BaseCriteria + "))");
            dptSifDetails.TableName = "sifPartImportID";
            // The BOM table, its item wrapper and the item table are always added, so the
            // relations below can reference them whenever item rows exist.
            ReadyForPastingDS.Tables.Add(dptBOM);
            ReadyForPastingDS.Tables.Add(dptBOMItems);
            ReadyForPastingDS.Tables.Add(dptBOMItemOptions);
            // The option wrapper and the option rows come from the same item subquery. Whenever
            // option rows exist, the wrapper has rows too.
            if (dptSif.Rows.Count > 0)
            {
                ReadyForPastingDS.Tables.Add(dptBOMItemsSifOptions);
                ReadyForPastingDS.Tables.Add(dptSif);
            }

            if (dptSifDetails.Rows.Count > 0)
            {
                ReadyForPastingDS.Tables.Add(dptSifDetails);
            }

            // These relations are added only when item rows exist. Without them, BOM rows are
            // written at top level with no item children.
            if (dptBOMItemOptions.Rows.Count > 0)
            {
                DataRelation oRelation = ReadyForPastingDS.Relations.Add("pBOMs", dptBOM.Columns["ProjectBOMID"], dptBOMItems.Columns["ProjectBOMID"], true);
                oRelation.Nested = true;
                oRelation = ReadyForPastingDS.Relations.Add("pBOM", dptBOMItems.Columns["ProjectBOMID"], dptBOMItemOptions.Columns["ProjectBOMID"], true);
                oRelation.Nested = true;
            }

            // Option rows can only exist for items under the same ProjectBOMID filter, so the
            // BOMItem parent table is present with rows whenever this branch runs.
            if (dptSif.Rows.Count > 0)
            {
                DataRelation aRelation = ReadyForPastingDS.Relations.Add("FOpts", dptBOMItemOptions.Columns["BOMItemID"], dptBOMItemsSifOptions.Columns["BOMItemID"], true);
                aRelation.Nested = true;
                aRelation = ReadyForPastingDS.Relations.Add("FOpt", dptBOMItemsSifOptions.Columns["BOMItemID"], dptSif.Columns["BOMItemID"], true);
                aRelation.Nested = true;
            }
        }

        /// <summary>
        /// Builds the phase hierarchy, where BaseCriteria holds ProjectPhaseIDs. The chain is
        /// Phase, then a "BOMs" wrapper of BOM phase IDs, then "BOM", then a "BOMItems" wrapper of
        /// item ProjectBOMIDs, then "BOMItem", "BOMItemOptions" and "BOMItemOption". A top-level
        /// "sifPartImportID" table sits alongside. Item rows are selected by their own
        /// ProjectPhaseID column, not through the BOM rows.
        /// </summary>
        private void BuildPhases(bool RemoveAutoParts)
        {
            DataTable dptPhase;
            DataTable dptBOM;
            DataTable dptBOMItems;
            DataTable dptBOMItemOptions;
            DataTable dptBOMItemsSifOptions;
            DataTable dptSif;
            DataTable dptSifDetails;
            if (!RemoveAutoParts)
            {
                dptPhase = subs.CreateDataTable("Select ProjectPhaseID, ProjectID,ProjectOptionID,PhaseName,StartDate,InstallersDay,Days,Description,rtfDescription,RowHeight,Picture,PhaseQty,PhaseUOM,HTMLDescription, PhaseSort, AutoPartPhaseID, CombinedPhaseNameDescription, Note from ProjectPhases where ProjectPhaseID in (" + BaseCriteria + ")");
                dptBOMItems = subs.CreateDataTable("Select Distinct ProjectPhaseID from ProjectBOM where ProjectPhaseID in (" + BaseCriteria + ")");
                dptBOM = subs.CreateDataTable("Select ProjectBOMID, ProjectID,ProjectOptionID, ProjectPhaseID,BOMName,Starters,Adders,Rws,RowHeight from ProjectBOM where ProjectPhaseID in (" + BaseCriteria + ")");
                dptBOMItemOptions = subs.CreateDataTable("Select Distinct ProjectBOMID from ProjectBOMItems where ProjectPhaseID in (" + BaseCriteria + ")");
                dptBOMItemsSifOptions = subs.CreateDataTable("Select BOMItemID,ProjectOptionID,ProjectPhaseID,ProjectBOMID,PartID,CompanyID,Qty,Qty2,PartNumber,InternalPartNumber,Description,UnitofMeasure,WeightEach,CostEach,ListEach,CustomerDiscount,GSA,Discount,Commissionable,TaxRate,Tax,TaxedTotal,Profit,ProfitMargin,ProductType,PartsCategory,Adjustable,BookingCredit,ShowOnQuote,ManHours,UseTaxRate,UseTax,PriceEa,Markup,QtyMultiplyFactor,LineError,CalculatePhase,CalculateOption,MegaPart,UseWithAssembly,CalcQtyFromList,CalcQtyFromCost,CalcQtyFromWeight,CalcQtyFromManhours,CalcQtyFromQty,AutoPartID,MFGCode,VendorCommission,Cubes,CalcQtyFromPrice,CalcQtyFromCubes,Picture,SifImportID,Priority,PackagingTag,BaseQty,CalcFromBaseQty,CalcQtyFromSquareFoot,CalcQtyFromSquareFootAdd,CalcQtyFromLinealFoot,CalcQtyFromLinealFootAdd,AssociatedPartID,RoundToWholeNumber,GSTTaxRate,PSTTaxRate,PNL_LBL,HideOptions,VendorRef,UseProfitForVendorComission,LeadTime,SpecialTax,Taxable, FreightPartID, CalcFreightPerc, CalcFreightUseCost, ProductCategory, SquareFoot, LinealFoot, SquareFootAdd, LinealFootAdd from ProjectBOMItems where ProjectPhaseID in (" + BaseCriteria + ")");
                dptSif = subs.CreateDataTable("Select Distinct BOMItemID from ProjectBOMItemsSifOptions where BOMItemID in (Select BOMItemID from ProjectBOMItems where ProjectPhaseID in (" + BaseCriteria + "))");
                dptSifDetails = subs.CreateDataTable("Select ProjectBOMItemOptionsID,BOMItemID,OptionNumber,OptionDescription,OptionGroup,error,Priority,OptionQty,OptionListPrice,GroupCode from ProjectBOMItemsSifOptions where BOMItemID in (Select BOMItemID from ProjectBOMItems where ProjectPhaseID in (" + BaseCriteria + "))");
            }
            else
            {
                // In remove mode a phase, and below it a BOM, is kept only if some item under the
                // same phase IDs has a null AutoPartID.
                dptPhase = subs.CreateDataTable("Select ProjectPhaseID, ProjectID,ProjectOptionID,PhaseName,StartDate,InstallersDay,Days,Description,rtfDescription,RowHeight,Picture,PhaseQty,PhaseUOM,HTMLDescription, PhaseSort, AutoPartPhaseID, CombinedPhaseNameDescription, Note from ProjectPhases where ProjectPhaseID in (" + BaseCriteria + ") and projectphaseid in (Select ProjectPhaseID from ProjectBOMItems where ProjectPhaseID in (" + BaseCriteria + ") and AutoPartID is Null)");
                dptBOMItems = subs.CreateDataTable("Select Distinct ProjectPhaseID from ProjectBOM where ProjectBOMID in (Select distinct ProjectBOMID from ProjectBOMItems where ProjectPhaseID in (" + BaseCriteria + ") and AutoPartID is null)");
                dptBOM = subs.CreateDataTable("Select ProjectBOMID, ProjectID,ProjectOptionID, ProjectPhaseID,BOMName,Starters,Adders,Rws,RowHeight from ProjectBOM where ProjectPhaseID in (" + BaseCriteria + ")  and projectBOMid in (Select ProjectBOMID from ProjectBOMItems where ProjectPhaseID in (" + BaseCriteria + ") and AutoPartID is Null)");
                dptBOMItemOptions = subs.CreateDataTable("Select Distinct ProjectBOMID from ProjectBOMItems where ProjectPhaseID in (" + BaseCriteria + ") and AutoPartID is null");
                dptBOMItemsSifOptions = subs.CreateDataTable("Select BOMItemID,ProjectOptionID,ProjectPhaseID,ProjectBOMID,PartID,CompanyID,Qty,Qty2,PartNumber,InternalPartNumber,Description,UnitofMeasure,WeightEach,CostEach,ListEach,CustomerDiscount,GSA,Discount,Commissionable,TaxRate,Tax,TaxedTotal,Profit,ProfitMargin,ProductType,PartsCategory,Adjustable,BookingCredit,ShowOnQuote,ManHours,UseTaxRate,UseTax,PriceEa,Markup,QtyMultiplyFactor,LineError,CalculatePhase,CalculateOption,MegaPart,UseWithAssembly,CalcQtyFromList,CalcQtyFromCost,CalcQtyFromWeight,CalcQtyFromManhours,CalcQtyFromQty,AutoPartID,MFGCode,VendorCommission,Cubes,CalcQtyFromPrice,CalcQtyFromCubes,Picture,SifImportID,Priority,PackagingTag,BaseQty,CalcFromBaseQty,CalcQtyFromSquareFoot,CalcQtyFromSquareFootAdd,CalcQtyFromLinealFoot,CalcQtyFromLinealFootAdd,AssociatedPartID,RoundToWholeNumber,GSTTaxRate,PSTTaxRate,PNL_LBL,HideOptions,VendorRef,UseProfitForVendorComission,LeadTime,SpecialTax,Taxable, FreightPartID, CalcFreightPerc, CalcFreightUseCost, ProductCategory, SquareFoot, LinealFoot, SquareFootAdd, LinealFootAdd from ProjectBOMItems where ProjectPhaseID in (" + BaseCriteria + ") and AutoPartID is Null");
                dptSif = subs.CreateDataTable("Select distinct BOMItemID from ProjectBOMItemsSifOptions where BOMItemID in (Select distinct BOMItemID from ProjectBOMItems where ProjectPhaseID in (" + BaseCriteria + ") and AutoPartID IS Null)");
                dptSifDetails = subs.CreateDataTable("Select ProjectBOMItemOptionsID,BOMItemID,OptionNumber,OptionDescription,OptionGroup,error,Priority,OptionQty,OptionListPrice,GroupCode from ProjectBOMItemsSifOptions where BOMItemID in (Select BOMItemID from ProjectBOMItems where ProjectPhaseID in (" + BaseCriteria + ") and AutoPartID is Null)");
            }
            dptPhase.TableName = "Phase";
            dptBOMItems.TableName = "BOMs";
            dptBOM.TableName = "BOM";
            dptBOMItemOptions.TableName = "BOMItems";
            dptBOMItemsSifOptions.TableName = "BOMItem";
            dptSif.TableName = "BOMItemOptions";
            dptSifDetails.TableName = "BOMItemOption";
            // This query is the same in both modes, as in BuildBOM, so it does not apply the
            // AutoPartID filter.
            DataTable dptSifImportDetails = subs.CreateDataTable("Select sifImportID,TempQQID,UserID,PN,PD,PE,ED,TG,T1,T2,T3,T4,T5,MC,QT,WT,VO,V1,V2,V3,PL,LL,SP,BP,MD,PZ,TA,CM,IM,PC,CG,PV,TK,TC,EC,GC,DE,SN,NL,NE,L1,L2,L3,ZO,MG,Picture,Priority,v,PNL_LBL from SifPartImportID where sifImportID in (Select sifImportID from ProjectBOMItems where ProjectPhaseID in (" + BaseCriteria + "))");
            dptSifImportDetails.TableName = "sifPartImportID";
            // The five structural tables are always added, even when empty, because the two phase
            // relations below are added unconditionally.
            ReadyForPastingDS.Tables.Add(dptPhase);
            ReadyForPastingDS.Tables.Add(dptBOMItems);
            ReadyForPastingDS.Tables.Add(dptBOM);
            ReadyForPastingDS.Tables.Add(dptBOMItemOptions);
            ReadyForPastingDS.Tables.Add(dptBOMItemsSifOptions);
            if (dptSifDetails.Rows.Count > 0)
            {
                ReadyForPastingDS.Tables.Add(dptSif);
                ReadyForPastingDS.Tables.Add(dptSifDetails);
            }

            if (dptSifImportDetails.Rows.Count > 0)
            {
                ReadyForPastingDS.Tables.Add(dptSifImportDetails);
            }

            // These two relations are not guarded, and nothing in this method catches a failure.
            // If a BOMs wrapper ProjectPhaseID has no matching Phase row, or a phase ID repeats,
            // Add throws out of RebuildDataset to its caller.
            DataRelation oRelation = ReadyForPastingDS.Relations.Add("phaseBOMs", dptPhase.Columns["ProjectPhaseID"], dptBOMItems.Columns["ProjectPhaseID"], true);
            oRelation.Nested = true;
            oRelation = ReadyForPastingDS.Relations.Add("phaseBOM", dptBOMItems.Columns["ProjectPhaseID"], dptBOM.Columns["ProjectPhaseID"], true);
            oRelation.Nested = true;
            // This test is on item rows. When there are none, the BOMItems wrapper is also empty
            // and the item relations are skipped.
            if (dptBOMItemsSifOptions.Rows.Count > 0)
            {
                oRelation = ReadyForPastingDS.Relations.Add("pBOMs", dptBOM.Columns["ProjectBOMID"], dptBOMItemOptions.Columns["ProjectBOMID"], true);
                oRelation.Nested = true;
                oRelation = ReadyForPastingDS.Relations.Add("pBOM", dptBOMItemOptions.Columns["ProjectBOMID"], dptBOMItemsSifOptions.Columns["ProjectBOMID"], true);
                oRelation.Nested = true;
            }

            // The option relations share the test used when adding the option tables, so both
            // tables are in the DataSet whenever these run.
            if (dptSifDetails.Rows.Count > 0)
            {
                oRelation = ReadyForPastingDS.Relations.Add("FOpts", dptBOMItemsSifOptions.Columns["BOMItemID"], dptSif.Columns["BOMItemID"], true);
                oRelation.Nested = true;
                oRelation = ReadyForPastingDS.Relations.Add("FOpt", dptSif.Columns["BOMItemID"], dptSifDetails.Columns["BOMItemID"], true);
                oRelation.Nested = true;
            }
        }

        /// <summary>
        /// Builds the full option hierarchy, where BaseCriteria holds ProjectOptionIDs. The chain
        /// runs Option, Phases wrapper, Phase, BOMs wrapper, BOM, BOMItems wrapper, BOMItem,
        /// BOMItemOptions and BOMItemOption. A top-level "sifPartImportID" table sits alongside.
        /// Each level is selected by its own ProjectOptionID column rather than through its parent
        /// rows.
        /// </summary>
        private void BuildOptions(bool RemoveAutoParts)
        {
            DataTable dptOptions;
            DataTable dptPhases;
            DataTable dptPhase;
            DataTable dptBOMs;
            DataTable dptBOM;
            DataTable dptBOMItems;
            DataTable dptBOMItemOptions;
            DataTable dptBOMItemsSifOptions;
            DataTable dptSif;
            if (!RemoveAutoParts)
            {
                dptPhases = subs.CreateDataTable("Select distinct ProjectOptionID from ProjectPhases where ProjectOptionID in (" + BaseCriteria + ")");
                dptPhase = subs.CreateDataTable("Select ProjectPhaseID, ProjectID,ProjectOptionID,PhaseName,StartDate,InstallersDay,Days,Description,rtfDescription,RowHeight,Picture,PhaseQty,PhaseUOM,HTMLDescription, PhaseSort, AutoPartPhaseID, CombinedPhaseNameDescription, Note from ProjectPhases where ProjectOptionID in (" + BaseCriteria + ")");
                dptBOMs = subs.CreateDataTable("Select  distinct ProjectPhaseID from ProjectBOM where ProjectOptionID in (" + BaseCriteria + ")");
                dptBOM = subs.CreateDataTable("Select ProjectBOMID, ProjectID,ProjectOptionID, ProjectPhaseID,BOMName,Starters,Adders,Rws,RowHeight from ProjectBOM where ProjectOptionID in (" + BaseCriteria + ")");
                dptBOMItems = subs.CreateDataTable("Select distinct ProjectBOMID from ProjectBOMItems where ProjectOptionID in (" + BaseCriteria + ")");
                dptBOMItemOptions = subs.CreateDataTable("Select BOMItemID,ProjectOptionID,ProjectPhaseID,ProjectBOMID,PartID,CompanyID,Qty,Qty2,PartNumber,InternalPartNumber,Description,UnitofMeasure,WeightEach,CostEach,ListEach,CustomerDiscount,GSA,Discount,Commissionable,TaxRate,Tax,TaxedTotal,Profit,ProfitMargin,ProductType,PartsCategory,Adjustable,BookingCredit,ShowOnQuote,ManHours,UseTaxRate,UseTax,PriceEa,Markup,QtyMultiplyFactor,LineError,CalculatePhase,CalculateOption,MegaPart,UseWithAssembly,CalcQtyFromList,CalcQtyFromCost,CalcQtyFromWeight,CalcQtyFromManhours,CalcQtyFromQty,AutoPartID,MFGCode,VendorCommission,Cubes,CalcQtyFromPrice,CalcQtyFromCubes,Picture,SifImportID,Priority,PackagingTag,BaseQty,CalcFromBaseQty,CalcQtyFromSquareFoot,CalcQtyFromSquareFootAdd,CalcQtyFromLinealFoot,CalcQtyFromLinealFootAdd,AssociatedPartID,RoundToWholeNumber,GSTTaxRate,PSTTaxRate,PNL_LBL,HideOptions,VendorRef,UseProfitForVendorComission,LeadTime,SpecialTax,Taxable, FreightPartID, CalcFreightPerc, CalcFreightUseCost, ProductCategory, SquareFoot, LinealFoot, SquareFootAdd, LinealFootAdd from ProjectBOMItems where ProjectOptionID in (" + BaseCriteria + ")");
                dptBOMItemsSifOptions = subs.CreateDataTable("Select distinct BOMItemID from ProjectBOMItemsSifOptions where BOMItemID in (Select BOMItemID from ProjectBOMItems where ProjectOptionID in (" + BaseCriteria + "))");
                dptSif = subs.CreateDataTable("Select ProjectBOMItemOptionsID,BOMItemID,OptionNumber,OptionDescription,OptionGroup,error,Priority,OptionQty,OptionListPrice,GroupCode from ProjectBOMItemsSifOptions where BOMItemID in (Select BOMItemID from ProjectBOMItems where ProjectOptionID in (" + BaseCriteria + "))");
            }
            else
            {
                // In remove mode, phase and BOM rows, and the wrappers above them, are kept only
                // when an item under the same ProjectOptionID list has a null AutoPartID.
                dptPhases = subs.CreateDataTable("Select Distinct ProjectOptionID from ProjectPhases where ProjectPhaseID in (Select distinct ProjectPhaseID from ProjectBOMItems where ProjectOptionID in (" + BaseCriteria + ") and AutoPartID is Null)");
                dptPhase = subs.CreateDataTable("Select ProjectPhaseID, ProjectID,ProjectOptionID,PhaseName,StartDate,InstallersDay,Days,Description,rtfDescription,RowHeight,Picture,PhaseQty,PhaseUOM,HTMLDescription, PhaseSort, AutoPartPhaseID, CombinedPhaseNameDescription, Note from ProjectPhases where ProjectOptionID in (" + BaseCriteria + ") and ProjectPhaseID In (Select ProjectPhaseID from ProjectBOMItems where ProjectOptionID in (" + BaseCriteria + ") and AutoPartID is Null)");
                dptBOMs = subs.CreateDataTable("Select distinct ProjectPhaseID from ProjectBOM where ProjectBOMID in (Select distinct ProjectBOMID from ProjectBOMItems where ProjectOptionID in (" + BaseCriteria + ") and AutoPartID is null)");
                dptBOM = subs.CreateDataTable("Select ProjectBOMID, ProjectID,ProjectOptionID, ProjectPhaseID,BOMName,Starters,Adders,Rws,RowHeight from ProjectBOM where ProjectOptionID in (" + BaseCriteria + ") and ProjectBOMID in (Select ProjectBOMID From ProjectBOMitems where autopartID is null and ProjectOptionID in (" + BaseCriteria + "))");
                dptBOMItems = subs.CreateDataTable("Select Distinct ProjectBOMID from ProjectBOMItems where ProjectOptionID in (" + BaseCriteria + ") and AutoPartID is null");
                dptBOMItemOptions = subs.CreateDataTable("Select BOMItemID,ProjectOptionID,ProjectPhaseID,ProjectBOMID,PartID,CompanyID,Qty,Qty2,PartNumber,InternalPartNumber,Description,UnitofMeasure,WeightEach,CostEach,ListEach,CustomerDiscount,GSA,Discount,Commissionable,TaxRate,Tax,TaxedTotal,Profit,ProfitMargin,ProductType,PartsCategory,Adjustable,BookingCredit,ShowOnQuote,ManHours,UseTaxRate,UseTax,PriceEa,Markup,QtyMultiplyFactor,LineError,CalculatePhase,CalculateOption,MegaPart,UseWithAssembly,CalcQtyFromList,CalcQtyFromCost,CalcQtyFromWeight,CalcQtyFromManhours,CalcQtyFromQty,AutoPartID,MFGCode,VendorCommission,Cubes,CalcQtyFromPrice,CalcQtyFromCubes,Picture,SifImportID,Priority,PackagingTag,BaseQty,CalcFromBaseQty,CalcQtyFromSquareFoot,CalcQtyFromSquareFootAdd,CalcQtyFromLinealFoot,CalcQtyFromLinealFootAdd,AssociatedPartID,RoundToWholeNumber,GSTTaxRate,PSTTaxRate,PNL_LBL,HideOptions,VendorRef,UseProfitForVendorComission,LeadTime,SpecialTax,Taxable, FreightPartID, CalcFreightPerc, CalcFreightUseCost, ProductCategory, SquareFoot, LinealFoot, SquareFootAdd, LinealFootAdd from ProjectBOMItems where ProjectOptionID in (" + BaseCriteria + ") and AutoPartID is null");
                dptBOMItemsSifOptions = subs.CreateDataTable("Select distinct BOMItemID from ProjectBOMItemsSifOptions where BOMItemID in (Select distinct BOMItemID from ProjectBOMItems where ProjectOptionID in (" + BaseCriteria + ") and AutoPartID IS Null)");
                dptSif = subs.CreateDataTable("Select ProjectBOMItemOptionsID,BOMItemID,OptionNumber,OptionDescription,OptionGroup,error,Priority,OptionQty,OptionListPrice,GroupCode from ProjectBOMItemsSifOptions where BOMItemID in (Select BOMItemID from ProjectBOMItems where ProjectOptionID in (" + BaseCriteria + ") and AutoPartID is null)");
            }
            // Option rows are read the same way in both modes. An option whose items are all auto
            // parts still appears, with no phases under it after a rebuild with RemoveAutoParts
            // true.
            dptOptions = subs.CreateDataTable("Select ProjectOptionID, OptionName, PricingType, MostLikelyOption, NotCurrentVersion, RowHeight, OptionalItem, Picture, SpecialTax, OptSort, OptionDescription, OptionDescriptionHTML, OptionNote from ProjectOptions where ProjectOptionID in (" + BaseCriteria + ")");
            dptOptions.TableName = "Option";
            dptPhases.TableName = "Phases";
            dptPhase.TableName = "Phase";
            dptBOMs.TableName = "BOMs";
            dptBOM.TableName = "BOM";
            dptBOMItems.TableName = "BOMItems";
            dptBOMItemOptions.TableName = "BOMItem";
            dptBOMItemsSifOptions.TableName = "BOMItemOptions";
            dptSif.TableName = "BOMItemOption";
            // Unlike the other builders, this query skips items whose sifImportID is null. Like
            // them, it does not apply the AutoPartID filter.
            DataTable dptSifImportDetails = subs.CreateDataTable("Select sifImportID,TempQQID,UserID,PN,PD,PE,ED,TG,T1,T2,T3,T4,T5,MC,QT,WT,VO,V1,V2,V3,PL,LL,SP,BP,MD,PZ,TA,CM,IM,PC,CG,PV,TK,TC,EC,GC,DE,SN,NL,NE,L1,L2,L3,ZO,MG,Picture,Priority,v,PNL_LBL from SifPartImportID where sifImportID in (Select sifImportID from ProjectBOMItems where sifImportID is not null and ProjectOptionID in (" + BaseCriteria + "))");
            dptSifImportDetails.TableName = "sifPartImportID";
            // Structural tables down to BOM are always added. Item tables are added only with item
            // rows and option tables only with option rows, matching the tests on the relations
            // below.
            ReadyForPastingDS.Tables.Add(dptOptions);
            ReadyForPastingDS.Tables.Add(dptPhases);
            ReadyForPastingDS.Tables.Add(dptBOMs);
            ReadyForPastingDS.Tables.Add(dptPhase);
            ReadyForPastingDS.Tables.Add(dptBOM);
            if (dptBOMItemOptions.Rows.Count > 0)
            {
                ReadyForPastingDS.Tables.Add(dptBOMItems);
                ReadyForPastingDS.Tables.Add(dptBOMItemOptions);
            }

            if (dptSif.Rows.Count > 0)
            {
                ReadyForPastingDS.Tables.Add(dptBOMItemsSifOptions);
                ReadyForPastingDS.Tables.Add(dptSif);
            }

            if (dptSifImportDetails.Rows.Count > 0)
            {
                ReadyForPastingDS.Tables.Add(dptSifImportDetails);
            }

            // Relations are added in chain order inside one try. If any Add throws, such as for a
            // child key missing from its parent or a repeated parent key, that relation and every
            // later one are skipped without notice. All tables stay in the DataSet, and those left
            // without a relation are written at top level instead of nested.
            try
            {
                DataRelation oRelation = ReadyForPastingDS.Relations.Add("phaseOpts", dptOptions.Columns["ProjectOptionID"], dptPhases.Columns["ProjectOptionID"], true);
                oRelation.Nested = true;
                oRelation = ReadyForPastingDS.Relations.Add("phaseOpt", dptPhases.Columns["ProjectOptionID"], dptPhase.Columns["ProjectOptionID"], true);
                oRelation.Nested = true;
                oRelation = ReadyForPastingDS.Relations.Add("phaseBOMs", dptPhase.Columns["ProjectPhaseID"], dptBOMs.Columns["ProjectPhaseID"], true);
                oRelation.Nested = true;
                oRelation = ReadyForPastingDS.Relations.Add("phaseBOM", dptBOMs.Columns["ProjectPhaseID"], dptBOM.Columns["ProjectPhaseID"], true);
                oRelation.Nested = true;
                if (dptBOMItemOptions.Rows.Count > 0)
                {
                    oRelation = ReadyForPastingDS.Relations.Add("pBOMs", dptBOM.Columns["ProjectBOMID"], dptBOMItems.Columns["ProjectBOMID"], true);
                    oRelation.Nested = true;
                    oRelation = ReadyForPastingDS.Relations.Add("pBOM", dptBOMItems.Columns["ProjectBOMID"], dptBOMItemOptions.Columns["ProjectBOMID"], true);
                    oRelation.Nested = true;
                }

                // Option rows can only exist for items under the same ProjectOptionID filter. When
                // this branch runs, the BOMItem table was therefore added above.
                if (dptSif.Rows.Count > 0)
                {
                    oRelation = ReadyForPastingDS.Relations.Add("FOpts", dptBOMItemOptions.Columns["BOMItemID"], dptBOMItemsSifOptions.Columns["BOMItemID"], true);
                    oRelation.Nested = true;
                    oRelation = ReadyForPastingDS.Relations.Add("FOpt", dptBOMItemsSifOptions.Columns["BOMItemID"], dptSif.Columns["BOMItemID"], true);
                    oRelation.Nested = true;
                }
            }
            catch
            {
            }
        }
    }
}
