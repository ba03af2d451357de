/*
 * Holds one priced part line and keeps its derived money fields consistent. The setters for List,
 * Cost, MFGDiscount, CustomerDiscount, CustomerPrice, QTY, TaxRate, Tax and Total write the
 * dependent private fields directly, then raise OnPropertyChanged once with an array of affected
 * properties. Percentages are kept on a 0–100 scale and divided by 100 in each formula. Two
 * loaders fill the private fields from SQL Server rows, either one part by ID or many parts from a
 * caller's reader, then assign List to itself so prices, tax, cost and profit are recomputed. Line
 * totals are computed on read from QTY rather than stored.
 */
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Linq.Expressions;
using System.Collections;

namespace evneNix
{
    public class Part : IPart
    {
        public int linkID;

        #region Member Vars
        /// <summary>
        /// _CustomerDiscount, _MFGDiscount, _ProfitMargin, _WebDiscount and _TaxRate hold
        /// percentages as whole numbers, e.g. 25 for 25%. The loaders multiply the stored values by
        /// 100, and the pricing formulas divide by 100.
        /// </summary>
        private bool _Adjustable;
        private bool _BookingCredit;
        private short _Adders;
        private bool _Commissionable;
        private decimal _Cost;
        private DateTime _CreateDate;
        private decimal _CustomerDiscount;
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
        private string _UnitOfMeasure;
        private int _UserID;
        private string _Vendor;
        private int _vendorID;
        private string _WebCategory;
        private decimal _WebDiscount;
        private decimal _Weight;
        #endregion Member Vars

        #region Constructors
        public Part()
        {
        }

        /// <summary>
        /// Only sets PartID; no row is read until GeneratePartInfo is called. No handler can be
        /// attached yet during construction, so this assignment raises nothing.
        /// </summary>
        public Part(int partID)
        {
            this.PartID = partID;
        }
        #endregion  Constructors

        /// <summary>
        /// Raised synchronously from the setters, after all affected fields are written, so a
        /// handler reading the part sees the recomputed values. The loaders write fields directly,
        /// so a load raises events only through its List assignment.
        /// </summary>
        public event PartPropertyChangedEventHandler OnPropertyChanged;
        /// <summary>
        /// Each PropertyInfo comes from typeof(Part).GetProperty by name, which returns null for a
        /// name that matches no public property. The name strings in the setters must therefore
        /// follow any rename.
        /// </summary>
        public delegate void PartPropertyChangedEventHandler(Part part,
        System.Reflection.PropertyInfo[] prop);

        #region Properties

        public string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }

        public string PartsCategory
        {
            get { return _PartsCategory; }
            set
            {
                _PartsCategory = value;

                // The handler is checked before the PropertyInfo array is built, so a set with no
                // subscriber does no reflection work.
                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("PartsCategory") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal KitQty
        {
            get { return _KitQty; }
            set
            {
                _KitQty = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("KitQty") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        /// <summary>
        /// Changes only the ID; the Vendor name is not looked up again here. The loaders set both
        /// together from CompanyID.
        /// </summary>
        public int VendorID
        {
            get { return _vendorID; }
            set
            {
                _vendorID = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("VendorID") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal QTY
        {
            get { return _QTY; }
            set
            {
                // Customer price is rebuilt from List and CustomerDiscount on every quantity
                // change, so a price set directly through CustomerPrice is replaced. Example: List
                // 200, CustomerDiscount 10, Cost 150, TaxRate 8, QTY 3 gives CustomerPrice 180,
                // Total 540, Tax 43.2, SellPrice 583.2 and Profit 90.
                _QTY = value;
                _CustomerPrice = _List * (1 - _CustomerDiscount / 100);
                // Total reads _CustomerPrice and _QTY, so both must be written before tax is
                // computed.
                _Tax = Total * (_TaxRate / 100);
                _SellPrice = Total + _Tax;
                _Profit = _QTY * (_CustomerPrice - _Cost);

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = {typeof(Part).GetProperty("QTY"),
															 typeof(Part).GetProperty("CustomerPrice"),
															 typeof(Part).GetProperty("Tax"),
															 typeof(Part).GetProperty("SellPrice"),
															 typeof(Part).GetProperty("Profit"),
															 typeof(Part).GetProperty("TotalWeight"),
															 typeof(Part).GetProperty("TotalCost"),
															 typeof(Part).GetProperty("TotalList"),
															 typeof(Part).GetProperty("TotalGSA")
														 };

                    OnPropertyChanged(this, p);
                }
            }
        }

        public string UnitOfMeasure
        {
            get { return _UnitOfMeasure; }
            set
            {
                _UnitOfMeasure = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("UnitOfMeasure") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal Weight
        {
            get { return _Weight; }
            set
            {
                _Weight = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("Weight") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal Cost
        {
            get { return _Cost; }
            set
            {
                // Cost and MFGDiscount stay the inverse of each other over List. With List 200 and
                // Cost 150, MFGDiscount becomes (1 - 150/200) * 100 = 25. A zero List yields 0
                // instead of a division by zero.
                _Cost = value; // Set cost

                // Recalculate dependant items
                if (_List == 0)
                    _MFGDiscount = 0;
                else
                    _MFGDiscount = (1 - _Cost / _List) * 100;

                // Profit is for the whole line, not one unit: QTY 3, CustomerPrice 180 and Cost
                // 150 give 3 * 30 = 90.
                _Profit = _QTY * (_CustomerPrice - _Cost);

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = {typeof(Part).GetProperty("Cost"),
															 typeof(Part).GetProperty("Profit"),
															 typeof(Part).GetProperty("TotalWeight"),
															 typeof(Part).GetProperty("TotalCost"),
															 typeof(Part).GetProperty("TotalList"),
															 typeof(Part).GetProperty("TotalGSA"),
															 typeof(Part).GetProperty("MFGDiscount")
														 };

                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal MFGDiscount
        {
            get { return _MFGDiscount; }
            set
            {
                _MFGDiscount = value;
                // This is the Cost formula run backwards: List 200 with discount 25 gives Cost
                // 150. With List 0, Cost becomes 0 whatever the discount.
                _Cost = _List * (1 - _MFGDiscount / 100);
                _Profit = _QTY * (_CustomerPrice - _Cost);

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = {typeof(Part).GetProperty("MFGDiscount"),
															 typeof(Part).GetProperty("Cost"),
															 typeof(Part).GetProperty("Profit"),
															 typeof(Part).GetProperty("TotalWeight"),
															 typeof(Part).GetProperty("TotalCost"),
															 typeof(Part).GetProperty("TotalList"),
															 typeof(Part).GetProperty("TotalGSA")
														 };

                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal List
        {
            get { return _List; }
            set
            {
                // Both prices scale from List through their own discount percentages. Changing
                // List keeps CustomerDiscount and MFGDiscount and moves CustomerPrice and Cost.
                // The loaders rely on this by assigning List to itself after filling the fields.
                _List = value;

                // Recalculate dependant items
                _CustomerPrice = _List * (1 - _CustomerDiscount / 100);
                _Tax = Total * (_TaxRate / 100);
                _SellPrice = Total + _Tax;
                // Profit comes last because it reads both the new customer price and the new cost.
                _Cost = _List * (1 - _MFGDiscount / 100);
                _Profit = _QTY * (_CustomerPrice - _Cost);

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = {typeof(Part).GetProperty("List"),
															 typeof(Part).GetProperty("CustomerPrice"),
															 typeof(Part).GetProperty("Tax"),
															 typeof(Part).GetProperty("SellPrice"),
															 typeof(Part).GetProperty("Cost"),
															 typeof(Part).GetProperty("Profit"),
															 typeof(Part).GetProperty("TotalWeight"),
															 typeof(Part).GetProperty("TotalCost"),
															 typeof(Part).GetProperty("TotalList"),
															 typeof(Part).GetProperty("TotalGSA")
														 };

                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal GSA
        {
            get { return _GSA; }
            set
            {
                _GSA = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("GSA") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal CustomerPrice
        {
            get { return _CustomerPrice; }
            set
            {
                // Setting the price directly leaves CustomerDiscount unchanged, so the two can
                // disagree. A later set of List, QTY or CustomerDiscount rebuilds the price from
                // the discount. The Total setter, by contrast, also back-solves the discount.
                _CustomerPrice = value;

                // Recalculate dependant items
                _Tax = Total * (_TaxRate / 100);
                _SellPrice = Total + _Tax;
                _Profit = _QTY * (_CustomerPrice - _Cost);

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = {typeof(Part).GetProperty("CustomerPrice"),
															 typeof(Part).GetProperty("Tax"),
															 typeof(Part).GetProperty("SellPrice"),
															 typeof(Part).GetProperty("Cost"),
															 typeof(Part).GetProperty("Profit"),
															 typeof(Part).GetProperty("TotalWeight"),
															 typeof(Part).GetProperty("TotalCost"),
															 typeof(Part).GetProperty("TotalList"),
															 typeof(Part).GetProperty("TotalGSA")
														 };

                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal CustomerDiscount
        {
            get { return _CustomerDiscount; }
            set
            {
                // Example: List 200 with discount 10 gives CustomerPrice 200 * 0.9 = 180. With QTY
                // 3 and TaxRate 8 the line totals 540, Tax is 43.2 and SellPrice is 583.2.
                _CustomerDiscount = value;

                // Recalculate dependant items
                _CustomerPrice = _List * (1 - _CustomerDiscount / 100);
                _Tax = Total * (_TaxRate / 100);
                _SellPrice = Total + _Tax;
                _Profit = _QTY * (_CustomerPrice - _Cost);

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = {typeof(Part).GetProperty("CustomerDiscount"),
															 typeof(Part).GetProperty("CustomerPrice"),
															 typeof(Part).GetProperty("Tax"),
															 typeof(Part).GetProperty("SellPrice"),
															 typeof(Part).GetProperty("Cost"),
															 typeof(Part).GetProperty("Profit"),
															 typeof(Part).GetProperty("TotalWeight"),
															 typeof(Part).GetProperty("TotalCost"),
															 typeof(Part).GetProperty("TotalList"),
															 typeof(Part).GetProperty("TotalGSA")
														 };

                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal TaxRate
        {
            get { return _TaxRate; }
            set
            {
                // The rate applies to Total, i.e. customer price times QTY. At Total 540 a rate of
                // 8 gives Tax 43.2 and SellPrice 583.2; cost and profit are untouched.
                _TaxRate = value;

                // Recalculate dependant items
                _Tax = Total * (_TaxRate / 100);
                _SellPrice = Total + _Tax;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = {typeof(Part).GetProperty("TaxRate"),
															 typeof(Part).GetProperty("Tax"),
															 typeof(Part).GetProperty("SellPrice"),
															 typeof(Part).GetProperty("Cost"),
															 typeof(Part).GetProperty("Profit"),
															 typeof(Part).GetProperty("TotalWeight"),
															 typeof(Part).GetProperty("TotalCost"),
															 typeof(Part).GetProperty("TotalList"),
															 typeof(Part).GetProperty("TotalGSA")
														 };

                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal Tax
        {
            get { return _Tax; }
            set
            {
                // Overrides the computed tax until the next set of TaxRate, QTY, List,
                // CustomerPrice, CustomerDiscount or Total, each of which recomputes it from the
                // rate.
                _Tax = value;

                // Recalculate dependant items
                _SellPrice = Total + _Tax;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = {typeof(Part).GetProperty("Tax"),
															 typeof(Part).GetProperty("SellPrice")
														 };

                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal SellPrice
        {
            get { return _SellPrice; }
            set
            {
                // Stored as given. The setters that derive SellPrice (QTY, List, CustomerPrice,
                // CustomerDiscount, TaxRate, Tax and Total) overwrite it.
                _SellPrice = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("SellPrice") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal Profit
        {
            get { return _Profit; }
            set
            {
                // Stored as given. Any later set of QTY, Cost, MFGDiscount, List, CustomerPrice or
                // CustomerDiscount overwrites it with QTY * (CustomerPrice - Cost).
                _Profit = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("Profit") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public decimal ProfitMargin
        {
            get { return _ProfitMargin; }
            set
            {
                // Nothing in this class derives this value. It comes from STDProfit scaled by 100
                // in the loaders, or from this setter.
                _ProfitMargin = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("ProfitMargin") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        /// <summary>
        /// These line totals are computed on each read and have no events of their own. The setters
        /// that change QTY, Cost, List or the prices name them in their notification arrays.
        /// </summary>
        public decimal TotalWeight
        {
            get { return _QTY * _Weight; }
        }

        public decimal TotalCost
        {
            get { return _Cost * _QTY; }
        }

        public decimal TotalList
        {
            get { return _QTY * _List; }
        }

        public decimal TotalGSA
        {
            get { return _QTY * _GSA; }
        }

        public bool Adjustable
        {
            get { return _Adjustable; }
            set
            {
                _Adjustable = value;

                if  (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("Adjustable") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public bool BookingCredit
        {
            get { return _BookingCredit; }
            set
            {
                _BookingCredit = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("BookingCredit") };
                    OnPropertyChanged(this, p);
                }
            }
        }


        public bool Commissionable
        {
            get { return _Commissionable; }
            set
            {
                _Commissionable = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("Commissionable") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set
            {
                _CreateDate = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("CreateDate") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("Description") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public string MFGPartNum
        {
            get { return _MFGPartNum; }
            set
            {
                _MFGPartNum = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("MFGPartNum") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public int PartID
        {
            get { return _PartID; }
            set
            {
                _PartID = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("PartID") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public string PartNumber
        {
            get { return _PartNumber; }
            set
            {
                _PartNumber = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("PartNumber") };
                    OnPropertyChanged(this, p);
                }
            }
        }



        public bool SellOnWeb
        {
            get { return _SellOnWeb; }
            set
            {
                _SellOnWeb = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("SellOnWeb") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public int UserID
        {
            get { return _UserID; }
            set
            {
                _UserID = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("UserID") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        public string Vendor
        {
            get { return _Vendor; }
            set
            {
                _Vendor = value;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = { typeof(Part).GetProperty("Vendor") };
                    OnPropertyChanged(this, p);
                }
            }
        }

        /// <summary>
        /// The getter is the extended customer price. The setter back-solves the unit price and
        /// discount, so QTY must already be set. Example: QTY 4 and Total 720 give CustomerPrice
        /// 180; with List 200 that makes CustomerDiscount (1 - 180/200) * 100 = 10. With QTY 0 both
        /// are reset to 0, and the getter reads 0 whatever was assigned.
        /// </summary>
        public decimal Total
        {
            get { return _CustomerPrice * _QTY; }
            set
            {
                if (_QTY == 0)
                {
                    _CustomerPrice = 0;
                    _CustomerDiscount = 0;
                }
                else
                {
                    _CustomerPrice = value / _QTY;

                    // A List of zero or less would make the discount undefined, so the discount is
                    // set to 0 instead.
                    if (_List > 0)
                        _CustomerDiscount = (1 - _CustomerPrice / _List) * 100;
                    else
                        _CustomerDiscount = 0m;
                }
                // Tax reads the getter, the new price times QTY. That equals the assigned value
                // only when QTY is non-zero.
                _Tax = Total * (_TaxRate / 100);
                _SellPrice = Total + _Tax;

                if (OnPropertyChanged != null)
                {
                    System.Reflection.PropertyInfo[] p = {typeof(Part).GetProperty("Total"),
															 typeof(Part).GetProperty("CustomerPrice"),
															 typeof(Part).GetProperty("CustomerDiscount"),
															 typeof(Part).GetProperty("Tax"),
															 typeof(Part).GetProperty("SellPrice")
														 };

                    OnPropertyChanged(this, p);
                }
            }
        }

        #endregion  Properties

        #region	Public Methods

        /// <summary>
        /// Opens its own connection from AdminFunctions.AdoNet and passes a fresh command and a
        /// null reader to the overload, then closes the connection. The argument, not the PartID
        /// property, selects the row.
        /// </summary>
        public void GeneratePartInfo(int PartID)
        {
            var dCon = new SqlConnection(AdminFunctions.AdoNet);
            var dcom = new SqlCommand();
            SqlDataReader dr = null;

            dcom.Connection = dCon;
            dCon.Open();

            GeneratePartInfo(PartID, dCon, dcom, dr);
            dCon.Close();
        }

        /// <summary>
        /// Loads one row into this part through a connection and command the caller has already
        /// opened, and leaves that connection open. It does nothing if the connection or command is
        /// null, partID is 0, or the command has no connection. The reader argument is only a slot:
        /// a new reader replaces it locally and is closed before returning, and the caller's
        /// variable is not changed.
        /// </summary>
        public void GeneratePartInfo(int partID, SqlConnection dCon, SqlCommand dcom, SqlDataReader dr)
        {
            if (!(dCon is null | dcom is null | partID == 0) && dcom.Connection != null)
            {
                // Parts and globalsettings are listed together without a join condition, so the
                // row also carries DefaultCustomerDiscount. CommandBehavior.SingleRow and the
                // single Read use only the first combined row.
                dcom.CommandText = "SELECT Parts.*, globalsettings.DefaultCustomerDiscount FROM Parts, globalsettings WHERE PartID = " + partID.ToString(); ;
                dr = dcom.ExecuteReader(CommandBehavior.SingleRow);

                // If no row matches, every field keeps its previous value.
                if (dr.Read())
                {
                    _Adders = Conversions.ToShort(dr["Adders"]);
                    _Cost = Conversions.ToDecimal(dr["Cost"]);
                    _CreateDate = Conversions.ToDate(dr["CreateDate"]);
                    // DefaultCustomerDiscount, STDDiscount, STDProfit and WebDiscount are scaled
                    // by 100 into percent form, so a stored 0.1 becomes 10.
                    _CustomerDiscount = Conversions.ToDecimal(dr["DefaultCustomerDiscount"]) * 100;
                    // This value is replaced when List is reassigned below, which recomputes it
                    // from List and the default discount. For example, List 200 with discount 10
                    // gives 180, whatever this column held.
                    _CustomerPrice = Conversions.ToDecimal(dr["CustomerPrice"]);
                    _Description = Strings.RTrim(dr["Description"].ToString());
                    _Discountinued = Conversions.ToBoolean(dr["Discontinued"]);
                    _GSA = Conversions.ToDecimal(dr["GSA"]);
                    _List = Conversions.ToDecimal(dr["List"]);
                    _MFGDiscount = Conversions.ToDecimal(dr["STDDiscount"]) * 100;
                    _MFGPartNum = Strings.RTrim(dr["MFGPartNum"].ToString());
                    _PartID = partID;
                    _PartNumber = Strings.RTrim(dr["PartNumber"].ToString());
                    _PartsCategory = Strings.RTrim(dr["PartsCategory"].ToString());
                    _ProductType = Strings.RTrim(dr["ProductType"].ToString());
                    _ProfitMargin = Conversions.ToDecimal(dr["STDProfit"]) * 100;
                    _SellOnWeb = Conversions.ToBoolean(dr["WebSale"]);
                    // The assignment also raises OnPropertyChanged if handlers are attached. It
                    // runs before Starters, UnitOfMeasure, UserID, vendor, WebDiscount and Weight
                    // are loaded. Tax and SellPrice use whatever TaxRate and QTY this part already
                    // had.
                    List = _List;           // This setting will cause the calculated fields to update
                    _Starters = Conversions.ToShort(dr["Starters"]);
                    _UnitOfMeasure = Strings.RTrim(dr["UnitOfMeasure"].ToString());
                    _UserID = Conversions.ToInteger(dr["UserID"]);
                    _vendorID = Conversions.ToInteger(dr["CompanyID"]);
                    // The vendor name comes from a separate lookup by CompanyID through
                    // PublicSubs.GetCompanyName.
                    _Vendor = PublicSubs.GetCompanyName(_vendorID);
                    // Only WebDiscount and Weight are checked for DBNull, and a null there becomes
                    // 0. The other columns are converted directly.
                    if (dr["WebDiscount"] == DBNull.Value)
                        _WebDiscount = 0;
                    else
                        _WebDiscount = Conversions.ToDecimal(dr["WebDiscount"]) * 100;
                    if (dr["Weight"] == DBNull.Value)
                        _Weight = default;
                    else
                        _Weight = Conversions.ToDecimal(dr["Weight"]);
                }
                // The reader is closed whether or not a row was found.
                dr.Close();
            }
        }

        /// <summary>
        /// Builds one Part per remaining reader row, in reader order, and closes the reader; the
        /// caller keeps and closes the connection. It returns null only for a null reader and an
        /// empty array for a reader with no rows. TaxRate is a percentage applied to every part.
        /// useCustomerPrice makes the CustomerPrice column serve as List.
        /// </summary>
        public static Part[] GeneratePartInfo(SqlDataReader dr, bool useCustomerPrice, decimal TaxRate)
        {
            if (dr != null)
            {
                var myList = new ArrayList();
                Part part;

                #region Column Numbers
                // Ordinals are looked up once, before the loop, so each row is read by position.
                // GetOrdinal throws IndexOutOfRangeException for a missing name, so the query must
                // return all 23 of these columns, including DefaultCustomerDiscount.
                var columnNumber_Adders = dr.GetOrdinal("Adders");
                var columnNumber_Cost = dr.GetOrdinal("Cost");
                var columnNumber_CreateDate = dr.GetOrdinal("CreateDate");
                var columnNumber_DefaultCustomerDiscount = dr.GetOrdinal("DefaultCustomerDiscount");
                var columnNumber_CustomerPrice = dr.GetOrdinal("CustomerPrice");
                var columnNumber_Description = dr.GetOrdinal("Description");
                var columnNumber_Discontinued = dr.GetOrdinal("Discontinued");
                var columnNumber_GSA = dr.GetOrdinal("GSA");
                var columnNumber_List = dr.GetOrdinal("List");
                var columnNumber_STDDiscount = dr.GetOrdinal("STDDiscount");
                var columnNumber_MFGPartNum = dr.GetOrdinal("MFGPartNum");
                var columnNumber_WebSale = dr.GetOrdinal("WebSale");
                var columnNumber_Starters = dr.GetOrdinal("Starters");
                var columnNumber_UnitOfMeasure = dr.GetOrdinal("UnitOfMeasure");
                var columnNumber_UserID = dr.GetOrdinal("UserID");
                var columnNumber_CompanyID = dr.GetOrdinal("CompanyID");
                var columnNumber_WebDiscount = dr.GetOrdinal("WebDiscount");
                var columnNumber_Weight = dr.GetOrdinal("Weight");
                var columnNumber_PartID = dr.GetOrdinal("PartID");
                var columnNumber_PartNumber = dr.GetOrdinal("PartNumber");
                var columnNumber_PartsCategory = dr.GetOrdinal("PartsCategory");
                var columnNumber_ProductType = dr.GetOrdinal("ProductType");
                var columnNumber_STDProfit = dr.GetOrdinal("STDProfit");
                #endregion

                while (dr.Read())
                {
                    // A new part has no subscribers, so the List and TaxRate assignments below
                    // recompute fields without raising events. QTY starts at 0, so Total, Tax,
                    // SellPrice and Profit stay 0 until the caller sets QTY.
                    part = new Part();

                    //  Mandatory Fields
                    part._Adders = Conversions.ToShort(dr[columnNumber_Adders]);
                    part._Cost = Conversions.ToDecimal(dr[columnNumber_Cost]);
                    part._CreateDate = Conversions.ToDate(dr[columnNumber_CreateDate]);
                    part._CustomerDiscount = Conversions.ToDecimal(dr[columnNumber_DefaultCustomerDiscount]) * 100;
                    part._CustomerPrice = Conversions.ToDecimal(dr[columnNumber_CustomerPrice]);
                    part._Description = Strings.RTrim(dr[columnNumber_Description].ToString());
                    part._Discountinued = Conversions.ToBoolean(dr[columnNumber_Discontinued]);
                    part._GSA = Conversions.ToDecimal(dr[columnNumber_GSA]);

                    // Use Customer Price if desired
                    if (useCustomerPrice)
                    {
                        // The later List assignment applies both discounts on top of this value. A
                        // customer price of 180 with default discount 10 becomes CustomerPrice
                        // 162, and Cost becomes 180 scaled by the STD discount.
                        part._List = Conversions.ToDecimal(dr[columnNumber_CustomerPrice]);
                    }
                    else
                    {
                        part._List = Conversions.ToDecimal(dr[columnNumber_List]);
                    }

                    part._MFGDiscount = Conversions.ToDecimal(dr[columnNumber_STDDiscount]) * 100;
                    part._MFGPartNum = Strings.RTrim(dr[columnNumber_MFGPartNum].ToString());
                    part._PartID = Conversions.ToInteger(dr[columnNumber_PartID]);
                    part._PartNumber = Strings.RTrim(dr[columnNumber_PartNumber].ToString());
                    part._PartsCategory = Strings.RTrim(dr[columnNumber_PartsCategory].ToString());
                    part._ProductType = Strings.RTrim(dr[columnNumber_ProductType].ToString());
                    part._ProfitMargin = Conversions.ToDecimal(dr[columnNumber_STDProfit]) * 100;
                    part._SellOnWeb = Conversions.ToBoolean(dr[columnNumber_WebSale]);
                    part.List = part._List;           // This setting will cause the calculated fields to update
                    part._Starters = Conversions.ToShort(dr[columnNumber_Starters]);
                    part._UnitOfMeasure = Strings.RTrim(dr[columnNumber_UnitOfMeasure].ToString());
                    part._UserID = Conversions.ToInteger(dr[columnNumber_UserID]);
                    part._vendorID = Conversions.ToInteger(dr[columnNumber_CompanyID]);
                    part._Vendor = PublicSubs.GetCompanyName(part._vendorID);

                    //  Optional Fields
                    if (dr[columnNumber_WebDiscount] == DBNull.Value)
                        part._WebDiscount = 0;
                    else
                        part._WebDiscount = Conversions.ToDecimal(dr[columnNumber_WebDiscount]) * 100;

                    if (dr[columnNumber_Weight] == DBNull.Value)
                        part._Weight = default;
                    else
                        part._Weight = Conversions.ToDecimal(dr[columnNumber_Weight]);
                    // The rate is kept, so a later QTY set computes tax. For example, QTY 3 at
                    // price 180 and rate 8 gives Tax 43.2.
                    part.TaxRate = TaxRate;           // Must have the list price set before setting TaxRate

                    myList.Add(part);
                }
                dr.Close();
                // ToArray with typeof(Part) turns the untyped list into a Part array in the order
                // the rows were read.
                return (Part[])myList.ToArray(typeof(Part));
            }

            return null;
        }
        #endregion

    }

    /// <summary>What every kind of part line (BOM, service ticket, time billing) is: a Part.</summary>
    public interface IPart
    {
    }
}
