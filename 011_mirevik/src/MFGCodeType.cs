/*
 * Loads the configuration of one manufacturer code for one corporate division from the database.
 * All the loading happens in the constructor, which fills private fields that the properties then
 * expose. The constructor first looks the code up in MFGCodesConfigView. If no row is found and a
 * vendor reference is given, it resolves that reference to an ID, using a shared cache before
 * querying, and runs a stored procedure that creates the code. It then reads the newly created row
 * the same way. The connection is closed in a finally block on every exit path.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace mirevik
{
    public class MFGCodeType
    {
        private int _MFGCodeID;
        private string _MFGCode;
        private string _VendorName;
        private int _VendorID;
        private string _UOM;
        private string _ProductType;
        private string _PartsCategory;
        private decimal _MFGDiscount;
        /// <summary>
        /// Margin, customer discount and markup keep the raw column value as object; they stay null
        /// when the column is DBNull, and the matching Use flag records whether a value was
        /// present.
        /// </summary>
        private object _ProfitMargin;
        private object _CustomerDiscount;
        private object _Markup;
        private int _UserID;
        private DateTime _CreateDate;
        private string _CreatedBy;
        /// <summary>
        /// Set together with the three object fields above; true only when the corresponding column
        /// held a non-null value.
        /// </summary>
        public bool UseMargin;
        public bool UseDiscount;
        public bool UseMarkup;
        public string ProductLine;
        public string Manufacturer;
        public short HideOpts;
        public string VendorRef;


        /// <summary>
        /// A null or empty mcode skips every query, leaving all fields at their defaults; an
        /// unknown code with no usable vendor reference also leaves everything but MFGCode at
        /// defaults, including MFGCodeID as 0.
        /// </summary>
        public MFGCodeType(string mcode, int CorpDivID, string vRef)
        {

            _MFGCode = mcode;

            if (!string.IsNullOrEmpty(mcode))
            {
                SqlConnection SQLCon = new SqlConnection(Functions.ADONet);
                SqlCommand SQLCmd = new SqlCommand("", SQLCon);
                System.Data.SqlClient.SqlDataReader SQLReader;

                try
                {
                SQLCon.Open();

                // Single quotes in the code are doubled so they stay inside the SQL string
                // literal, e.g. O'Neil becomes 'O''Neil'; the division ID is appended as a number.
                SQLCmd.CommandText = "Select * from MFGCodesConfigView where MFGCode = '" + mcode.Replace("'", "''") + "' and CorporateDivisionID = " + CorpDivID.ToString();
                SQLReader = SQLCmd.ExecuteReader();




                // Only the first matching row is read; any further rows for the same code and
                // division are ignored.
                if (SQLReader.Read() == true)
                {
                    _MFGCodeID = Conversions.ToInteger(SQLReader["MFGCodeID"]);
                    // MFGCode is created in Code Config
                    try
                    {
                        _VendorName = Conversions.ToString(SQLReader["Vendor"]);
                        _VendorID = Conversions.ToInteger(SQLReader["VendorID"]);
                    }
                    catch
                    {
                        // A missing or non-numeric vendor shows a message box and abandons the
                        // load, leaving the remaining fields unset.
                        Interaction.MsgBox("The CAT Code " + mcode + " is not configured properly - the Vendor is not valid");
                        SQLReader.Close();  
                        SQLCon.Close();
                        return; 

                    }

                    // Appending "" turns a DBNull column into an empty string, because DBNull
                    // converts to "", so these string fields are never null after a successful
                    // read.
                    _UOM = Conversions.ToString(SQLReader["UOM"] + "");
                    _ProductType = Conversions.ToString(SQLReader["ProductType"] + "");
                    _PartsCategory = Conversions.ToString(SQLReader["PartsCategory"] + "");

                    // A null discount becomes 0 rather than being left unset, so MFGDiscount
                    // always reads as a number.
                    if (SQLReader["MFGDiscount"] != System.DBNull.Value)
                    {
                        _MFGDiscount = Conversions.ToDecimal(SQLReader["MFGDiscount"]);
                    }
                    else
                    {
                        _MFGDiscount = 0;
                    }

                    ProductLine = Conversions.ToString(SQLReader["ProductLine"] + "");
                    VendorRef = Conversions.ToString(SQLReader["VendorRef"] + "");
                    Manufacturer = Conversions.ToString(SQLReader["Manufacturer"] + "");
                    // HideOpts is converted directly, without the null handling used for the
                    // columns around it.
                    HideOpts = Conversions.ToShort(SQLReader["HideOpts"]);

                    if (SQLReader["ProfitMargin"] != System.DBNull.Value)
                    {
                        _ProfitMargin = SQLReader["ProfitMargin"];
                        UseMargin = true;
                    }
                    else
                    {
                        UseMargin = false;
                    }
                    if (SQLReader["CustomerDiscount"] != System.DBNull.Value)
                    {
                        _CustomerDiscount = SQLReader["CustomerDiscount"];
                        UseDiscount = true;
                    }
                    else
                    {
                        UseDiscount = false;
                    }
                    if (SQLReader["Markup"] != System.DBNull.Value)
                    {
                        _Markup = SQLReader["Markup"];
                        UseMarkup = true;
                    }
                    else
                    {
                        UseMarkup = false;
                    }

                    SQLReader.Close();
                }
                else
                { //CAT code is not defined in Code Config
                    // The reader must be closed before the same command and connection can run the
                    // vendor-reference queries below.
                    SQLReader.Close();   

                    if (!string.IsNullOrEmpty(vRef))
                    {
                        int l_VendorRefID = 0;

                        // ImportVReHash caches vendor reference to ID across instances, so
                        // repeated lookups of one reference skip the query; only references that
                        // were found are added, so unknown ones are queried again each time.
                        if(Functions.ImportVReHash.ContainsKey(vRef))
                        {
                            l_VendorRefID = Conversions.ToInteger(Functions.ImportVReHash[vRef]);

                        }
                        else
                        {
                            SQLCmd.CommandText = "Select VendorRefID from VendorRefConfig where VendorRef = '" + vRef.Replace("'", "''") + "' and CorporateDivisionID = " + CorpDivID.ToString();
                            SQLReader = SQLCmd.ExecuteReader();


                            // When no VendorRefConfig row matches, l_VendorRefID stays 0 and no
                            // code is created.
                            if (SQLReader.Read() == true)
                            {
                                l_VendorRefID = Conversions.ToInteger(SQLReader[0]);
                                Functions.ImportVReHash.Add(vRef, l_VendorRefID);
                            }
                            SQLReader.Close();
                        }

                        // found vendor ref
                        if (l_VendorRefID > 0)
                        {
                            // This text is not run on its own line: the next statement evaluates
                            // ExecuteScalar while CommandText still holds this procedure call, and
                            // only then replaces CommandText.
                            SQLCmd.CommandText = "CreateMFGCodeFromVendorRef '" + mcode.Replace("'", "''") + "', " + l_VendorRefID.ToString() + ", " + em7User.CurrentUser.UserID;

                            // The procedure's scalar result is taken as the new MFGCodeID and
                            // concatenated into the follow-up select, e.g. a result of 42 gives
                            // "... where MFGCodeID = 42".
                            SQLCmd.CommandText = Conversions.ToString("Select * from MFGCodesConfigView where MFGCodeID = " + SQLCmd.ExecuteScalar());

                            // SingleRow tells the provider that at most one row is needed for the
                            // new code.
                            SQLReader = SQLCmd.ExecuteReader(CommandBehavior.SingleRow);


                            // This block repeats the field reads of the direct lookup, but
                            // VendorRef is not read here.
                            if (SQLReader.Read() == true)
                            {
                                _MFGCodeID = Conversions.ToInteger(SQLReader["MFGCodeID"]);
                                // MFGCode is created in Code Config
                                try
                                {
                                    _VendorName = Conversions.ToString(SQLReader["Vendor"]);
                                    _VendorID = Conversions.ToInteger(SQLReader["VendorID"]);
                                }
                                catch
                                {
                                    // Unlike the direct lookup, a bad vendor on a newly created
                                    // code returns without any message.
                                    SQLReader.Close();                                
                                    SQLCon.Close();
                                    return;

                                }

                                _UOM = Conversions.ToString(SQLReader["UOM"] + "");
                                _ProductType = Conversions.ToString(SQLReader["ProductType"] + "");
                                _PartsCategory = Conversions.ToString(SQLReader["PartsCategory"] + "");
                                if (SQLReader["MFGDiscount"] != System.DBNull.Value)
                                {
                                    _MFGDiscount = Conversions.ToDecimal(SQLReader["MFGDiscount"]);
                                }
                                else
                                {
                                    _MFGDiscount = 0;
                                }

                                ProductLine = Conversions.ToString(SQLReader["ProductLine"] + "");
                                Manufacturer = Conversions.ToString(SQLReader["Manufacturer"] + "");
                                HideOpts = Conversions.ToShort(SQLReader["HideOpts"]);

                                if (SQLReader["ProfitMargin"] != System.DBNull.Value)
                                {
                                    _ProfitMargin = SQLReader["ProfitMargin"];
                                    UseMargin = true;
                                }
                                else
                                {
                                    UseMargin = false;
                                }
                                if (SQLReader["CustomerDiscount"] != System.DBNull.Value)
                                {
                                    _CustomerDiscount = SQLReader["CustomerDiscount"];
                                    UseDiscount = true;
                                }
                                else
                                {
                                    UseDiscount = false;
                                }
                                if (SQLReader["Markup"] != System.DBNull.Value)
                                {
                                    _Markup = SQLReader["Markup"];
                                    UseMarkup = true;
                                }
                                else
                                {
                                    UseMarkup = false;
                                }
                            }



                            SQLReader.Close();
                        }

                    }
                    else
                    {
                        SQLReader.Close();
                    }

                }

                }
                finally
                {
                    // Runs on normal completion, on the early returns in the catch blocks and on
                    // any exception, so the connection does not stay open.
                    SQLCon.Close();
                }
            }
        }

        public string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }

        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        public object Markup
        {
            get { return _Markup; }
            set { _Markup = value; }
        }

        public object CustomerDiscount
        {
            get { return _CustomerDiscount; }
            set { _CustomerDiscount = value; }
        }

        public object ProfitMargin
        {
            get { return _ProfitMargin; }
            set { _ProfitMargin = value; }
        }

        /// <summary>
        /// Read-only because the ID only comes from the database row loaded in the constructor.
        /// </summary>
        public int MFGCodeID
        {
            get { return _MFGCodeID; }
        }

        public string MFGCode
        {
            get { return _MFGCode; }
            set { _MFGCode = value; }
        }

        public string VendorName
        {
            get { return _VendorName; }
            set { _VendorName = value; }
        }

        public int VendorID
        {
            get { return _VendorID; }
            set { _VendorID = value; }
        }

        public string UOM
        {
            get { return _UOM; }
            set { _UOM = value; }
        }

        public string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }

        public string PartsCategory
        {
            get { return _PartsCategory; }
            set { _PartsCategory = value; }
        }

        public decimal MFGDiscount
        {
            get { return _MFGDiscount; }
            set { _MFGDiscount = value; }
        }
    }
}
