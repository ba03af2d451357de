/*
 * Holds zip code data (city, state, county, country, sales tax, area code) and, when built with
 * text editor boxes, copies each value set into the matching box. Setting ZipCodeID to a positive
 * number loads a row through the getzipcodedata procedure and routes it through the property
 * setters, so bound boxes update too. LookupZip counts matches for a typed zip through
 * CheckZipCode. It then loads the single match into this instance, opens a new-zip window, or
 * shows a window listing candidate cities. SaveNewZip inserts the current text fields as a new
 * ZipCodes row and returns the new identity.
 */
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
        public class ZipCode
        {
            /// <summary>
            /// CountyTax, CityTax and StateTax are only stored. Nothing in this class loads or
            /// reads them.
            /// </summary>
            decimal _CountyTax;
            decimal _CityTax;
            public decimal CountyTax { get { return _CountyTax; } set { _CountyTax = value; } }
            public decimal CityTax { get { return _CityTax; } set { _CityTax = value; } }

            private string _ZipCodeAsText;
            private string _City;
            private string _State;
            private string _County;
            private string _Country;
            /// <summary>
            /// Any of these boxes can be null, because the constructors take different subsets and
            /// ZipCode(int) takes none. Each setter checks for null before writing to a box.
            /// </summary>
            private Infragistics.Win.UltraWinEditors.UltraTextEditor CityBox;
            private Infragistics.Win.UltraWinEditors.UltraTextEditor StateBox;
            private Infragistics.Win.UltraWinEditors.UltraTextEditor CountyBox;
            private Infragistics.Win.UltraWinEditors.UltraTextEditor ZipBox;
            private Infragistics.Win.UltraWinEditors.UltraTextEditor TaxBox;
            private decimal _SalesTaxRate;
            private int _ZipCodeID;
            private decimal _StateTax ;
            private decimal _Latitude;
            private decimal _Longitude;
            /// <summary>
            /// Goes through the ZipCodeID setter, so a positive id hits the database during
            /// construction. No boxes exist yet, so only the fields are filled.
            /// </summary>
            public ZipCode(int ZipCodeid)
            {
                this.ZipCodeID = ZipCodeid;
            }
            /// <summary>
            /// The box constructors load nothing. Data arrives later through LookupZip or by
            /// setting ZipCodeID.
            /// </summary>
            public ZipCode(Infragistics.Win.UltraWinEditors.UltraTextEditor ctyBox, Infragistics.Win.UltraWinEditors.UltraTextEditor stBox, Infragistics.Win.UltraWinEditors.UltraTextEditor zpBox,Infragistics.Win.UltraWinEditors.UltraTextEditor countBox,Infragistics.Win.UltraWinEditors.UltraTextEditor txBox)
            {
                this.CityBox = ctyBox;
                this.StateBox = stBox;
                this.ZipBox = zpBox;
                this.CountyBox = countBox;
                this.TaxBox = txBox;
            }
            public ZipCode(Infragistics.Win.UltraWinEditors.UltraTextEditor ctyBox, Infragistics.Win.UltraWinEditors.UltraTextEditor stBox, Infragistics.Win.UltraWinEditors.UltraTextEditor zpBox, Infragistics.Win.UltraWinEditors.UltraTextEditor countBox)
            {
                this.CityBox = ctyBox;
                this.StateBox = stBox;
                this.ZipBox = zpBox;
                this.CountyBox = countBox;
            }
            public ZipCode(Infragistics.Win.UltraWinEditors.UltraTextEditor ctyBox, Infragistics.Win.UltraWinEditors.UltraTextEditor stBox, Infragistics.Win.UltraWinEditors.UltraTextEditor zpBox)
            {
                this.CityBox = ctyBox;
                this.StateBox = stBox;
                this.ZipBox = zpBox;
            }
            /// <summary>
            /// City, State, County, SalesTaxRate and ZipCodeAsText all store the value and then
            /// mirror it into their box when one was supplied.
            /// </summary>
            public string City
            {
                get
                {
                    return this._City;
                }
                set
                {
                    this._City = value;
                    if (CityBox is not null)
                    {
                        this.CityBox.Text = value;
                    }
                }
            }
            string _AreaCode;

            /// <summary>
            /// AreaCode and Country have no box, so setting them only changes the field.
            /// </summary>
            public string AreaCode
            {
                get
                {
                    return this._AreaCode;
                }
                set
                {
                    this._AreaCode = value;
                }
            }

            public string State
            {
                get
                {
                    return this._State;
                }
                set
                {
                    this._State = value;
                    if (this.StateBox is not null)
                    {
                        this.StateBox.Text = value;
                    }
                }
            }
            public string County
            {
                get
                {
                    return this._County;
                }
                set
                {
                    this._County = value;
                    if (this.CountyBox is not null)
                    {
                        this.CountyBox.Text = value;
                    }
                }
            }
            public decimal StateTax
            {
                get
                {
                    return this._StateTax;
                }
                set
                {
                    this._StateTax = value;
                }
            }
            public decimal SalesTaxRate
            {
                get
                {
                    return this._SalesTaxRate;
                }
                set
                {
                    this._SalesTaxRate = value;
                    // The box gets the decimal's ToString text, which uses the current culture's
                    // number format.
                    if (this.TaxBox is not null)
                    {
                        this.TaxBox.Text = value.ToString();
                    }
                }
            }

            public string Country
            {
                get
                {
                    return this._Country;
                }
                set
                {
                    this._Country = value;
                }
            }
        /// <summary>
        /// The id is stored even when it is zero or negative. Only positive values trigger a load.
        /// </summary>
        public int ZipCodeID
        {
            get
            {
                return _ZipCodeID;
            }
            set
            {
                _ZipCodeID = value;
                if (value > 0)
                {
                    System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cn);
                    // The id is an int, so the command text is the procedure name followed by its
                    // digits.
                    cmd.CommandText = "getzipcodedata " + value.ToString();
                    cn.Open();

                    System.Data.SqlClient.SqlDataReader rs = cmd.ExecuteReader();
                    // If no row matches, every other property keeps its previous value.
                    if (rs.Read())
                    {
                        this.ZipCodeAsText = Strings.RTrim(Conversions.ToString(rs["ZipCode"]));
                        this.City = Strings.RTrim(Conversions.ToString(rs["City"]));
                        this.Country = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["Country"], "")));
                        this.County = Strings.RTrim(Conversions.ToString(rs["County"]));
                        this.State = Strings.RTrim(Conversions.ToString(rs["State"]));
                        this.SalesTaxRate = Conversions.ToDecimal(rs["SalesTax"]);
                        this.AreaCode = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["AreaCode"], "")));
                    }
                    rs.Close();
                    cn.Close();

                    
                   
                }
            }
        }
        public void LookupZip(string Zip, ZipCode zp)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cn);
            cn.Open();
            cmd.Parameters.AddWithValue("@Zip", Zip);
            cmd.CommandText = "CheckZipCode @Zip";
            // Each branch test runs CheckZipCode again. A result of exactly 1 fetches the single
            // id, and assigning it loads the row and fills the boxes.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 1, false)))
            {
                cmd.CommandText = "CheckZipCode2 @Zip";
                this.ZipCodeID = Conversions.ToInteger(cmd.ExecuteScalar());

            }
            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
            {
                // Zero matches opens a tool window for entering the zip as new, passing zp so that
                // window can work with this zip object.
                var fNewZip = new NewZipCode(zp);
                subs.AddDXToolWindow(fNewZip, "Add New Zip Code");
            }
                
            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cmd.ExecuteScalar(), 1, false)))
                {   
                // More than one match lists the candidates from ZipCodeMultiCity. Column 0 is each
                // item's value and the trimmed column 1 is its display text.
                Infragistics.Win.ValueList vl = new Infragistics.Win.ValueList();
                cmd.CommandText = "ZipCodeMultiCity @Zip";
                System.Data.SqlClient.SqlDataReader rs = cmd.ExecuteReader();
                while (rs.Read())
                    vl.ValueListItems.Add(rs[0], Strings.RTrim(Conversions.ToString(rs[1])));
                rs.Close();
                // The chooser opens only if the query returned rows. Any result not equal to 0 or
                // 1 and not above 1 does nothing.
                if (vl.ValueListItems.Count > 0)
                {
                    var multZip = new frmMultipleZips(vl, zp);
                    subs.AddDXToolWindow(multZip, "Multiple City Matches Found");
                }
            }
            cn.Close();
        }
        /// <summary>
        /// Returns 0 without touching the database unless ZipCodeAsText, City, County, Country and
        /// State are all non-empty. Sales tax and area code are not written.
        /// </summary>
        public int SaveNewZip()
        {
            int result;
            if (!string.IsNullOrEmpty(_City) && !string.IsNullOrEmpty(_Country) && !string.IsNullOrEmpty(_County) && !string.IsNullOrEmpty(_State) && !string.IsNullOrEmpty(_ZipCodeAsText))
            {
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cn);
                cn.Open();
                // Inserts the row and reads back @@Identity in one batch, so ExecuteScalar returns
                // the new row's id, for example 5231, which becomes the result. ZipCodeID is not
                // set from it.
                cmd.CommandText = "Insert ZipCodes(ZipCode,City,County,Country,State) VALUES(@ZipCode,@City,@County,@Country,@State); Select @@Identity";
                cmd.Parameters.AddWithValue("@ZipCode", _ZipCodeAsText);
                cmd.Parameters.AddWithValue("@City", this._City);
                cmd.Parameters.AddWithValue("@County", this._County);
                cmd.Parameters.AddWithValue("@Country", this._Country);
                cmd.Parameters.AddWithValue("@State", this._State);
                result = Conversions.ToInteger(cmd.ExecuteScalar());
                cn.Close();
            }
            else
            {
                result = 0;
            }
            return result;
        }
            public string ZipCodeAsText
            {
                get
                { return this._ZipCodeAsText; }
                set
                {
                    this._ZipCodeAsText = value;
                    if (this.ZipBox is not null)
                    {
                        this.ZipBox.Text = value;
                    }
                }
            }

        }
    }
