/*
 * Holds one part line's catalog and pricing data and keeps its money fields consistent. The
 * setters for QTY, List, Cost, MFGDiscount, CustomerPrice, CustomerDiscount, TaxRate, Tax and
 * Total each recompute the values that depend on them, then raise OnPropertyChanged with every
 * property they touched. Data comes from SQL Server either for one part ID (a GlobalSettings query
 * plus the LoadPartWithVendor2 procedure) or for every row of an open reader. Both loaders write
 * backing fields directly, which raises no events, and then assign List through its setter so the
 * derived prices get computed. Each setter recomputes only its own chain, so the stored values
 * reflect whichever setter ran last.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Percentages are kept on a 0–100 scale. The setters divide CustomerDiscount, MFGDiscount and
    /// TaxRate by 100, so 20 means 20%. The loaders multiply the database values by 100 to reach
    /// that scale, so a stored 0.2 becomes 20.
    /// </summary>
    public class Part : IPart
    {
        public int linkID;
        private bool _Adjustable;
        private bool _BookingCredit;
        private short _Adders;
        private bool _Commissionable;
        private decimal _Cost;
        private DateTime _CreateDate;
        private string _ExtendedCombined;
        /// <summary>
        /// Held as object rather than decimal, so its arithmetic goes through the late-bound
        /// Microsoft.VisualBasic Operators and Conversions calls. It can hold a boxed int 0 or a
        /// decimal, and it is null on a fresh object until a loader or setter assigns it.
        /// </summary>
        private object _CustomerDiscount;
        private decimal _CustomerPrice;
        private string _Description;
        private bool _Discountinued;
        private decimal _GSA;
        private decimal _KitQty;
        private decimal _List;
        private decimal _MFGDiscount;
        private string _MFGPartNum;
        private int _PartID;
        private string _PartNumber;
        private string _PartsCategory;
        private string _ProductType;
        private decimal _Profit;
        private decimal _ProfitMargin;
        private decimal _QTY;
        private bool _SellOnWeb;
        private decimal _SellPrice;
        private short _Starters;
        private decimal _Tax;
        private decimal _TaxRate;
        private bool _Taxable;
        private string _UnitOfMeasure;
        private int _UserID;
        private string _Vendor;
        private int _vendorID;
        private string _WebCategory;
        private decimal _WebDiscount;
        private decimal _Weight;
        /// <summary>
        /// Both loaders set this to "No"; only the UseStock setter gives it another value.
        /// </summary>
        private string _UseStock;

        /// <summary>
        /// Leaves every field at its default: Taxable is false, CustomerDiscount is null, and QTY
        /// is 0, so Total, Profit and every Total* value read 0.
        /// </summary>
        public Part()
        {
        }

        /// <summary>
        /// Marks the part taxable and records the ID only; no data is read until GeneratePartInfo
        /// runs. Assigning PartID through its setter raises OnPropertyChanged, but no handler can
        /// be attached yet, so the event is null and nothing fires.
        /// </summary>
        public Part(int partID)
        {
            _Taxable = true;
            PartID = partID;
        }

        /// <summary>
        /// Each setter passes an array of the PropertyInfo it changed, looked up by name with
        /// typeof(Part).GetProperty. GetProperty returns null for a name that no longer matches a
        /// property, so renaming a property without updating these strings puts a null in the
        /// array. The lookups are on Part, so instances of derived types report Part's properties.
        /// </summary>
        public event PartPropertyChangedEventHandler OnPropertyChanged;

        /// <summary>
        /// Unlike most setters here, this one raises no OnPropertyChanged, and neither loader
        /// writes _ExtendedCombined.
        /// </summary>
        public string ExtededCombined
        {
            get => _ExtendedCombined;
            set => _ExtendedCombined = value;
        }

        /// <summary>
        /// Setting this raises no event either; both loaders fill it from the ProductType column.
        /// </summary>
        public string ProductType
        {
            get => _ProductType;
            set => _ProductType = value;
        }

        public string PartsCategory
        {
            get => _PartsCategory;

            set
            {
                _PartsCategory = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("PartsCategory") });
            }
        }

        /// <summary>
        /// Stored only: KitQty takes no part in the price, tax or total calculations.
        /// </summary>
        public decimal KitQty
        {
            get => _KitQty;
            set
            {
                _KitQty = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("KitQty") });
            }
        }

        public int VendorID
        {
            get => _vendorID;
            set
            {
                _vendorID = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("VendorID") });
            }
        }

        /// <summary>
        /// Changing the quantity re-derives the whole price chain. CustomerPrice comes from List
        /// and CustomerDiscount, then Tax and SellPrice come from the new Total, then Profit, so
        /// the order of these assignments matters.
        /// </summary>
        public decimal QTY
        {
            get => _QTY;
            set
            {
                _QTY = value;
                // Worked example: List 100 and CustomerDiscount 20 give 100 × (1 − 20/100) = 80.
                // This overwrites any CustomerPrice that was set directly or derived from Total.
                _CustomerPrice = Conversions.ToDecimal(Operators.MultiplyObject(_List, Operators.SubtractObject(1, Operators.DivideObject(_CustomerDiscount, 100))));
                // Total reads _CustomerPrice × _QTY, both just assigned. With QTY 3 that is 240,
                // and TaxRate 8 then gives Tax 19.2 and SellPrice 259.2.
                _Tax = Total * (_TaxRate / 100m);
                _SellPrice = Total + _Tax;
                // With Cost 50, Profit is 3 × (80 − 50) = 90.
                _Profit = _QTY * (_CustomerPrice - _Cost);
                // The Total* properties have no setters, so they are announced here for listeners
                // to re-read.
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("QTY"), typeof(Part).GetProperty("CustomerPrice"), typeof(Part).GetProperty("Tax"), typeof(Part).GetProperty("SellPrice"), typeof(Part).GetProperty("Profit"), typeof(Part).GetProperty("TotalWeight"), typeof(Part).GetProperty("TotalCost"), typeof(Part).GetProperty("TotalList"), typeof(Part).GetProperty("TotalGSA") });
            }
        }

        public string UnitOfMeasure
        {
            get => _UnitOfMeasure;
            set
            {
                _UnitOfMeasure = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("UnitOfMeasure") });
            }
        }

        public string UseStock
        {
            get => _UseStock;
            set
            {
                _UseStock = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("UseStock") });
            }
        }

        public decimal Weight
        {
            get => _Weight;
            set
            {
                _Weight = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("Weight") });
            }
        }

        /// <summary>
        /// Setting Cost keeps List fixed and back-computes MFGDiscount and Profit. CustomerPrice,
        /// Tax and SellPrice are left as they are.
        /// </summary>
        public decimal Cost
        {
            get => _Cost;

            set
            {
                _Cost = value;

                // Guards the division by List: a zero List leaves MFGDiscount at 0.
                if (_List == 0m)
                {
                    _MFGDiscount = 0;
                }
                else
                {
                    // List 100 and Cost 60 give (1 − 0.6) × 100 = 40.
                    _MFGDiscount = (1m - (_Cost / _List)) * 100m;
                }

                _Profit = _QTY * (_CustomerPrice - _Cost);
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("Cost"), typeof(Part).GetProperty("Profit"), typeof(Part).GetProperty("TotalWeight"), typeof(Part).GetProperty("TotalCost"), typeof(Part).GetProperty("TotalList"), typeof(Part).GetProperty("TotalGSA"), typeof(Part).GetProperty("MFGDiscount") });
            }
        }

        /// <summary>
        /// Works the other way from the Cost setter: the discount drives Cost from List.
        /// </summary>
        public decimal MFGDiscount
        {
            get => _MFGDiscount;
            set
            {
                // Input is clamped to the range −5000 to 5000, so 6000 is stored as 5000 and still
                // drives Cost.
                if (value > 5000m) value = 5000;
                if (value < -5000m) value = -5000;
                _MFGDiscount = value;
                // List 100 and a discount of 40 give Cost 100 × (1 − 0.4) = 60. With List 0, Cost
                // becomes 0 whatever the discount.
                _Cost = _List * (1m - (_MFGDiscount / 100m));
                _Profit = _QTY * (_CustomerPrice - _Cost);
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("MFGDiscount"), typeof(Part).GetProperty("Cost"), typeof(Part).GetProperty("Profit"), typeof(Part).GetProperty("TotalWeight"), typeof(Part).GetProperty("TotalCost"), typeof(Part).GetProperty("TotalList"), typeof(Part).GetProperty("TotalGSA") });
            }
        }

        /// <summary>
        /// Setting List re-derives CustomerPrice from the current CustomerDiscount, then Tax,
        /// SellPrice, MFGDiscount and Profit; Cost keeps its value. Both loaders call this setter
        /// after filling fields so that these values get computed.
        /// </summary>
        public decimal List
        {
            get => _List;

            set
            {
                _List = value;
                _CustomerPrice = Conversions.ToDecimal(Operators.MultiplyObject(_List, Operators.SubtractObject(1, Operators.DivideObject(_CustomerDiscount, 100))));
                _Tax = Total * (_TaxRate / 100m);
                _SellPrice = Total + _Tax;

                // Only a positive List allows the division; a zero or negative List takes the
                // fixed values below.
                if (_List > 0m)
                {
                    // Cost 60 and List 100 give (0.6 − 1) × 100 = −40.
                    _MFGDiscount = ((_Cost / _List) - 1m) * 100m;
                }
                else
                {
                    // With no positive List, MFGDiscount is 0 when Cost is 0 and 100 otherwise.
                    _MFGDiscount = Conversions.ToDecimal(Interaction.IIf(_Cost == 0m, 0, 100));
                }

                _Profit = _QTY * (_CustomerPrice - _Cost);
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("List"), typeof(Part).GetProperty("CustomerPrice"), typeof(Part).GetProperty("Tax"), typeof(Part).GetProperty("SellPrice"), typeof(Part).GetProperty("Cost"), typeof(Part).GetProperty("Profit"), typeof(Part).GetProperty("TotalWeight"), typeof(Part).GetProperty("TotalCost"), typeof(Part).GetProperty("TotalList"), typeof(Part).GetProperty("TotalGSA") });
            }
        }

        public decimal GSA
        {
            get => _GSA;
            set
            {
                _GSA = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("GSA") });
            }
        }

        /// <summary>
        /// A price set directly replaces the one derived from List. CustomerDiscount is not
        /// back-computed, so it can differ from the price until List, QTY or CustomerDiscount is
        /// set again and the price is re-derived.
        /// </summary>
        public decimal CustomerPrice
        {
            get => _CustomerPrice;
            set
            {
                _CustomerPrice = value;
                _Tax = Total * (_TaxRate / 100m);
                _SellPrice = Total + _Tax;
                _Profit = _QTY * (_CustomerPrice - _Cost);
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("CustomerPrice"), typeof(Part).GetProperty("Tax"), typeof(Part).GetProperty("SellPrice"), typeof(Part).GetProperty("Cost"), typeof(Part).GetProperty("Profit"), typeof(Part).GetProperty("TotalWeight"), typeof(Part).GetProperty("TotalCost"), typeof(Part).GetProperty("TotalList"), typeof(Part).GetProperty("TotalGSA") });
            }
        }

        /// <summary>
        /// The getter converts the stored object with Conversions.ToDecimal. Setting it re-derives
        /// CustomerPrice from List (List 100 and discount 25 give 75), then Tax, SellPrice and
        /// Profit.
        /// </summary>
        public decimal CustomerDiscount
        {
            get => Conversions.ToDecimal(_CustomerDiscount);

            set
            {
                _CustomerDiscount = value;
                _CustomerPrice = Conversions.ToDecimal(Operators.MultiplyObject(_List, Operators.SubtractObject(1, Operators.DivideObject(_CustomerDiscount, 100))));
                _Tax = Total * (_TaxRate / 100m);
                _SellPrice = Total + _Tax;
                _Profit = _QTY * (_CustomerPrice - _Cost);
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("CustomerDiscount"), typeof(Part).GetProperty("CustomerPrice"), typeof(Part).GetProperty("Tax"), typeof(Part).GetProperty("SellPrice"), typeof(Part).GetProperty("Cost"), typeof(Part).GetProperty("Profit"), typeof(Part).GetProperty("TotalWeight"), typeof(Part).GetProperty("TotalCost"), typeof(Part).GetProperty("TotalList"), typeof(Part).GetProperty("TotalGSA") });
            }
        }

        /// <summary>
        /// Changes only Tax and SellPrice, both from the current Total. The bulk loader calls it
        /// only for taxable parts.
        /// </summary>
        public decimal TaxRate
        {
            get => _TaxRate;

            set
            {
                _TaxRate = value;
                _Tax = Total * (_TaxRate / 100m);
                _SellPrice = Total + _Tax;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("TaxRate"), typeof(Part).GetProperty("Tax"), typeof(Part).GetProperty("SellPrice"), typeof(Part).GetProperty("Cost"), typeof(Part).GetProperty("Profit"), typeof(Part).GetProperty("TotalWeight"), typeof(Part).GetProperty("TotalCost"), typeof(Part).GetProperty("TotalList"), typeof(Part).GetProperty("TotalGSA") });
            }
        }

        /// <summary>
        /// Setting Tax directly keeps TaxRate as it is and sets SellPrice to Total + Tax. The next
        /// setter that recomputes Tax from TaxRate replaces this value.
        /// </summary>
        public decimal Tax
        {
            get => _Tax;
            set
            {
                _Tax = value;
                _SellPrice = Total + _Tax;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("Tax"), typeof(Part).GetProperty("SellPrice") });
            }
        }

        /// <summary>
        /// Read-only. The ID constructor sets it true, and both loaders read it from
        /// CategoryTaxable; the parameterless constructor leaves it false.
        /// </summary>
        public bool Taxable => _Taxable;

        /// <summary>
        /// Stored as given. Any later change to QTY, List, CustomerPrice, CustomerDiscount,
        /// TaxRate, Tax or Total recomputes and overwrites it.
        /// </summary>
        public decimal SellPrice
        {
            get => _SellPrice;
            set
            {
                _SellPrice = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("SellPrice") });
            }
        }

        /// <summary>
        /// Likewise overwritten whenever QTY, Cost, MFGDiscount, List, CustomerPrice or
        /// CustomerDiscount is set.
        /// </summary>
        public decimal Profit
        {
            get => _Profit;
            set
            {
                _Profit = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("Profit") });
            }
        }

        /// <summary>
        /// Never derived from the prices; both loaders fill it from STDProfit × 100.
        /// </summary>
        public decimal ProfitMargin
        {
            get => _ProfitMargin;
            set
            {
                _ProfitMargin = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("ProfitMargin") });
            }
        }

        /// <summary>
        /// The Total* values are computed from quantity and the unit values on every read, so they
        /// are 0 whenever QTY is 0.
        /// </summary>
        public decimal TotalWeight => _QTY * _Weight;

        public decimal TotalCost => _Cost * _QTY;

        public decimal TotalList => _QTY * _List;

        public decimal TotalGSA => _QTY * _GSA;

        public bool Adjustable
        {
            get => _Adjustable;
            set
            {
                _Adjustable = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("Adjustable") });
            }
        }

        public bool BookingCredit
        {
            get => _BookingCredit;
            set
            {
                _BookingCredit = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("BookingCredit") });
            }
        }

        public bool Commissionable
        {
            get => _Commissionable;
            set
            {
                _Commissionable = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("Commissionable") });
            }
        }

        public DateTime CreateDate
        {
            get => _CreateDate;
            set
            {
                _CreateDate = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("CreateDate") });
            }
        }

        public string Description
        {
            get => _Description;
            set
            {
                _Description = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("Description") });
            }
        }

        public string MFGPartNum
        {
            get => _MFGPartNum;

            set
            {
                _MFGPartNum = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("MFGPartNum") });
            }
        }

        /// <summary>
        /// Both loaders write _PartID directly, so loading raises no PartID event.
        /// </summary>
        public int PartID
        {
            get => _PartID;
            set
            {
                _PartID = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("PartID") });
            }
        }

        public string PartNumber
        {
            get => _PartNumber;
            set
            {
                _PartNumber = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("PartNumber") });
            }
        }

        public bool SellOnWeb
        {
            get => _SellOnWeb;
            set
            {
                _SellOnWeb = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("SellOnWeb") });
            }
        }

        public int UserID
        {
            get => _UserID;
            set
            {
                _UserID = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("UserID") });
            }
        }

        public string Vendor
        {
            get => _Vendor;
            set
            {
                _Vendor = value;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("Vendor") });
            }
        }

        /// <summary>
        /// On read, Total is CustomerPrice × QTY; setting it works backward to a unit price and a
        /// discount.
        /// </summary>
        public decimal Total
        {
            get => _CustomerPrice * _QTY;
            set
            {
                // With no quantity there is nothing to divide by. The price and discount are
                // zeroed, and Total reads back 0 whatever value was given.
                if (_QTY == 0m)
                {
                    _CustomerPrice = 0m;
                    _CustomerDiscount = 0;
                }
                else
                {
                    // Total 240 over QTY 3 gives CustomerPrice 80. With List 100, the discount
                    // then becomes (1 − 80/100) × 100 = 20.
                    _CustomerPrice = value / _QTY;
                    if (_List > 0m)
                    {
                        _CustomerDiscount = (1m - (_CustomerPrice / _List)) * 100m;
                    }
                    else
                    {
                        _CustomerDiscount = 0;
                    }
                }

                // Total here is the getter, so it reads back the product of the new price and QTY
                // rather than the value passed in.
                _Tax = Total * (_TaxRate / 100m);
                _SellPrice = Total + _Tax;
                OnPropertyChanged?.Invoke(this, new PropertyInfo[] { typeof(Part).GetProperty("Total"), typeof(Part).GetProperty("CustomerPrice"), typeof(Part).GetProperty("CustomerDiscount"), typeof(Part).GetProperty("Tax"), typeof(Part).GetProperty("SellPrice") });
            }
        }

        /// <summary>
        /// Opens its own connection from Functions.ADONet, lets the overload fill this object, then
        /// closes the connection. The overload runs its commands on this open connection.
        /// </summary>
        public void GeneratePartInfo(int PartID)
        {
            var dCon = new SqlConnection(Functions.ADONet);
            var dcom = new SqlCommand();
            // dr starts null; the overload opens its own reader.
            SqlDataReader dr = null;
            dcom.Connection = dCon;
            dCon.Open();
            GeneratePartInfo(PartID, dCon, dcom, dr);
            dCon.Close();
        }

        /// <summary>
        /// Fills this object for one part ID, using the caller's connection and command. It
        /// overwrites dcom.CommandText and does not close the connection. The dr argument is
        /// replaced by a new reader, which is closed at the end.
        /// </summary>
        public void GeneratePartInfo(int partID, SqlConnection dCon, SqlCommand dcom, SqlDataReader dr)
        {
            // Nothing happens when the connection or command is null or the ID is 0. The
            // non-short-circuit | evaluates all three tests, none of which touches a member.
            if (!(dCon == null | dcom == null | partID == 0))
            {
                // The command must already be bound to a connection; otherwise the method does
                // nothing.
                if (dcom.Connection != null)
                {
                    // The default discount is read first on the same command, because the reader
                    // opened next keeps the connection busy until it is closed. isnull turns a
                    // missing value into 0, and × 100 puts it on the percentage scale (0.15
                    // becomes 15).
                    dcom.CommandText = "SELECT isnull(DefaultCustomerDiscount,0) FROM GlobalSettings";
                    decimal DefaultCustomerDiscount = Conversions.ToDecimal(Operators.MultiplyObject(dcom.ExecuteScalar(), 100));
                    // Executes LoadPartWithVendor2 with the ID as its only argument.
                    dcom.CommandText = "LoadPartWithVendor2 " + partID;
                    // SingleRow reads at most one row. If no row comes back, every field keeps its
                    // prior value and the reader is still closed.
                    dr = dcom.ExecuteReader(CommandBehavior.SingleRow);
                    if (dr.Read())
                    {
                        _Adders = Conversions.ToShort(dr["Adders"]);
                        _Cost = Conversions.ToDecimal(dr["Cost"]);
                        _CreateDate = Conversions.ToDate(Operators.ConcatenateObject(dr["CreateDate"], ""));
                        _CustomerPrice = Conversions.ToDecimal(dr["CustomerPrice"]);
                        // Concatenating the column with an empty string turns a database null into
                        // text before the string conversion, and RTrim then drops trailing
                        // padding. The same pattern is used for the other text columns.
                        _Description = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Description"], "")));
                        _UseStock = "No";
                        _Discountinued = Conversions.ToBoolean(dr["Discontinued"]);
                        _GSA = Conversions.ToDecimal(dr["GSA"]);
                        _List = Conversions.ToDecimal(dr["List"]);
                        // This value is replaced below when List is assigned through its setter,
                        // which re-derives MFGDiscount from Cost and List.
                        _MFGDiscount = Conversions.ToDecimal(Operators.MultiplyObject(dr["STDDiscount"], 100));
                        _MFGPartNum = Strings.RTrim((string)Conversions.ToString(Operators.ConcatenateObject(dr["MFGPartNum"], (Object)"")));
                        _PartID = partID;
                        // When the current user's CustomizationType is 2, the part number comes
                        // from WebPartNumber instead of PartNumber.
                        if (em7User.CurrentUser.CustomizationType == 2)
                        {
                            _PartNumber = Strings.RTrim((string)Conversions.ToString(Operators.ConcatenateObject(dr["WebPartNumber"], (Object)"")));
                        }
                        else
                        {
                            _PartNumber = Strings.RTrim((string)Conversions.ToString(Operators.ConcatenateObject(dr["PartNumber"], (Object)"")));
                        }
                        _PartsCategory = Strings.RTrim((string)Conversions.ToString(Operators.ConcatenateObject(dr["PartsCategory"], (Object)"")));
                        _ProductType = Strings.RTrim((string)Conversions.ToString(Operators.ConcatenateObject(dr["ProductType"], (Object)"")));
                        _ProfitMargin = Conversions.ToDecimal(Operators.MultiplyObject(dr["STDProfit"], 100));
                        _SellOnWeb = Conversions.ToBoolean(dr["WebSale"]);
                        // Runs the List setter on the value just read, so CustomerPrice, Tax,
                        // SellPrice, MFGDiscount and Profit are recomputed. This replaces the
                        // CustomerPrice and MFGDiscount read from the row and raises
                        // OnPropertyChanged to any handlers already attached. It runs before
                        // _CustomerDiscount is assigned below, so the price uses the discount the
                        // object held at this point.
                        List = _List;
                        _Starters = Conversions.ToShort(dr["Starters"]);
                        _UnitOfMeasure = Strings.RTrim((string)Conversions.ToString(Operators.ConcatenateObject(dr["UnitOfMeasure"], (Object)"")));
                        _UserID = Conversions.ToInteger(dr["UserID"]);
                        _vendorID = Conversions.ToInteger(dr["CompanyID"]);
                        _Vendor = Strings.RTrim((string)Conversions.ToString(Operators.ConcatenateObject(dr["Vendor"], (Object)"")));
                        // A null WebDiscount becomes 0; any other value is scaled by 100 like the
                        // other percentages.
                        if (dr["WebDiscount"] == DBNull.Value)
                        {
                            _WebDiscount = 0m;
                        }
                        else
                        {
                            _WebDiscount = Conversions.ToDecimal(Operators.MultiplyObject(dr["WebDiscount"], 100));

                        }

                        if (dr["Weight"] == DBNull.Value)
                        {
                            _Weight = 0m;
                        }
                        else
                        {
                            _Weight = Conversions.ToDecimal(dr["Weight"]);
                        }

                        _Taxable = Conversions.ToBoolean(dr["CategoryTaxable"]);
                        // Every part loaded here is adjustable, whatever the row says.
                        _Adjustable = true;
                        _Commissionable = Conversions.ToBoolean(dr["Commissionable"]);

                        // The column is compared with 1 late-bound, with binary text comparison
                        // (the false argument). Only a match copies the default discount in;
                        // otherwise _CustomerDiscount keeps its earlier value. The new discount
                        // does not change CustomerPrice until QTY, List or CustomerDiscount is
                        // next set.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["ApplyCustomerDiscount"], 1, false)))
                        {
                            _CustomerDiscount = DefaultCustomerDiscount;
                        }
                    }

                    // Closing the reader frees the connection for the caller's next command.
                    dr.Close();
                }
            }
        }

        /// <summary>
        /// Builds one Part for each remaining row of a reader the caller executed, and closes the
        /// reader when done. It returns null for a null reader and an empty array when no rows
        /// remain. useCustomerPrice puts the CustomerPrice column into List, TaxRate is applied
        /// only to taxable parts, and lookupVendor decides whether Vendor is filled.
        /// </summary>
        public static Part[] GeneratePartInfo(SqlDataReader dr, bool useCustomerPrice, decimal TaxRate, bool lookupVendor)
        {
            if (dr != null)
            {
                System.Collections.ArrayList parts = new System.Collections.ArrayList();
                Part part;
                // Ordinals are resolved once before the loop, so each row is read by index.
                // GetOrdinal throws if the reader lacks any of these columns.
                int Adders = dr.GetOrdinal("Adders");
                int Cost = dr.GetOrdinal("Cost");
                int CreateDate = dr.GetOrdinal("CreateDate");
                int DefaultCustomerDiscount = dr.GetOrdinal("DefaultCustomerDiscount");
                int CustomerPrice = dr.GetOrdinal("CustomerPrice");
                int Description = dr.GetOrdinal("Description");
                int Discontinued = dr.GetOrdinal("Discontinued");
                int GSA = dr.GetOrdinal("GSA");
                int List = dr.GetOrdinal("List");
                int STDDiscount = dr.GetOrdinal("STDDiscount");
                int MFGPartNum = dr.GetOrdinal("MFGPartNum");
                int WebSale = dr.GetOrdinal("WebSale");
                int Starters = dr.GetOrdinal("Starters");
                int UnitOfMeasure = dr.GetOrdinal("UnitOfMeasure");
                int UserID = dr.GetOrdinal("UserID");
                int CompanyID = dr.GetOrdinal("CompanyID");
                int WebDiscount = dr.GetOrdinal("WebDiscount");
                int Weight = dr.GetOrdinal("Weight");
                int PartID = dr.GetOrdinal("PartID");
                int PartNumber = dr.GetOrdinal("PartNumber");
                int PartsCategory = dr.GetOrdinal("PartsCategory");
                int ProductType = dr.GetOrdinal("ProductType");
                int STDProfit = dr.GetOrdinal("STDProfit");
                int CategoryTaxable = dr.GetOrdinal("CategoryTaxable");

                while (dr.Read())
                {
                    // Fields are written directly, so no events fire while the part is built.
                    // CreateDate is converted without the empty-string concatenation that the
                    // single-part loader uses.
                    part = new Part()
                    {
                        _Adders = Conversions.ToShort(dr[(int)Adders]),
                        _Cost = Conversions.ToDecimal(dr[(int)Cost]),
                        _UseStock = "No",
                        _CreateDate = Conversions.ToDate(dr[(int)CreateDate]),
                    };

                    // The row's DefaultCustomerDiscount is scaled to the 0–100 range here. It is
                    // stored only if ApplyCustomerDiscount matches below.
                    decimal CustomerDiscount = Conversions.ToDecimal(Operators.MultiplyObject(dr[(int)DefaultCustomerDiscount], 100));
                    part._CustomerPrice = Conversions.ToDecimal(dr[(int)CustomerPrice]);
                    part._Description = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr[(int)Description], "")));
                    part._Discountinued = Conversions.ToBoolean(dr[(int)Discontinued]);
                    part._GSA = Conversions.ToDecimal(dr[(int)GSA]);
                    // With useCustomerPrice, the customer price becomes the list price, so any
                    // later re-derivation of CustomerPrice starts from it.
                    if (useCustomerPrice)
                    {
                        part._List = Conversions.ToDecimal(dr[(int)CustomerPrice]);
                    }
                    else
                    {
                        part._List = Conversions.ToDecimal(dr[(int)List]);
                    }

                    part._MFGDiscount = Conversions.ToDecimal(Operators.MultiplyObject(dr[(int)STDDiscount], 100));
                    part._MFGPartNum = Strings.RTrim((string)Conversions.ToString(Operators.ConcatenateObject(dr[(int)MFGPartNum], "")));
                    part._PartID = Conversions.ToInteger(dr[(int)PartID]);
                    part._PartNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr[(int)PartNumber], "")));
                    part._PartsCategory = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr[(int)PartsCategory], "")));
                    part._ProductType = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr[(int)ProductType], "")));
                    part._ProfitMargin = Conversions.ToDecimal(Operators.MultiplyObject(dr[(int)STDProfit], 100));
                    part._SellOnWeb = Conversions.ToBoolean(dr[(int)WebSale]);
                    // Triggers the List setter. With QTY still 0, Total, Tax, SellPrice and Profit
                    // come out 0, and MFGDiscount read above is replaced. CustomerPrice is derived
                    // before _CustomerDiscount is assigned below. No handler can be attached to a
                    // new part yet, so the event reaches no one.
                    part.List = part._List;
                    part._Starters = Conversions.ToShort(dr[(int)Starters]);
                    part._UnitOfMeasure = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr[(int)UnitOfMeasure], "")));
                    part._UserID = Conversions.ToInteger(dr[(int)UserID]);
                    part._vendorID = Conversions.ToInteger(dr[(int)CompanyID]);
                    // Vendor stays null unless lookupVendor is set, because this loader reads no
                    // Vendor column. subs.GetCompanyName is called once per row with the vendor
                    // ID.
                    if (lookupVendor) part._Vendor = subs.GetCompanyName(part._vendorID);
                    if (dr[(int)WebDiscount] == DBNull.Value)
                    {
                        part._WebDiscount = 0m;
                    }
                    else
                    {
                        part._WebDiscount = Conversions.ToDecimal(Operators.MultiplyObject(dr[(int)WebDiscount], 100));
                    }

                    // As in the single-part loader, a null weight is read as 0.
                    if (dr[(int)Weight] == DBNull.Value)
                    {
                        part._Weight = 0m;
                    }
                    else
                    {
                        part._Weight = Conversions.ToDecimal(dr[(int)Weight]);
                    }
                    part._Taxable = Conversions.ToBoolean(dr[(int)CategoryTaxable]);
                    // The TaxRate setter recomputes Tax and SellPrice from Total, which is 0 while
                    // QTY is 0. Non-taxable parts keep TaxRate 0.
                    if (part._Taxable) part.TaxRate = TaxRate;
                    // Conversions.ToBoolean(1) is true, so every part is adjustable, as in the
                    // single-part loader.
                    part._Adjustable = Conversions.ToBoolean(1);
                    // Commissionable and ApplyCustomerDiscount are read by name on each row rather
                    // than through a cached ordinal.
                    part._Commissionable = Conversions.ToBoolean(dr["Commissionable"]);
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["ApplyCustomerDiscount"], 1, false)))
                    {
                        part._CustomerDiscount = CustomerDiscount;
                    }

                    parts.Add(part);
                }

                // The reader passed in is closed here, so the caller cannot read any further from
                // it.
                dr.Close();
                // ArrayList.ToArray with typeof(Part) yields a typed Part[] in row order.
                return (Part[])parts.ToArray(typeof(mirevik.Part));
            }
            else return null;
        }

        /// <summary>
        /// Handlers receive the part that changed and the PropertyInfo of every property a setter
        /// affected, derived values included.
        /// </summary>
        public delegate void PartPropertyChangedEventHandler(Part part, PropertyInfo[] prop);
    }

    /// <summary>What every kind of part line (BOM, service ticket, time billing) is: a Part.</summary>
    public interface IPart
    {
    }
}
