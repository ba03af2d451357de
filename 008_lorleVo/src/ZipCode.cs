/*
 * Holds one zip code record's place and tax data and keeps optional Infragistics text editors in
 * step with it. Assigning a positive ZipCodeID loads the record through the getzipcodedata
 * procedure. The City, State, County, SalesTaxRate and ZipCodeAsText setters then push each value
 * into whichever editor a constructor bound. LookupZip resolves a typed zip to an ID, or opens a
 * dialog to add a new code or pick among several cities. SaveNewZip inserts a row built from the
 * current text fields and returns its identity.
 */
using System;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;

namespace lorleVo
{
    public class ZipCode
    {
        private string _ZipCodeAsText;
        private string _City;
        private string _State;
        private string _County;
        private string _Country;
        private decimal _SalesTaxRate;
        private int _ZipCodeID;
        private decimal _StateTax;
        private decimal _CountyTax;
        private decimal _CityTax;
        private string _AreaCode;
        private decimal _Latitude;
        private decimal _Longitude;
        /// <summary>
        /// Optional bound editors. Each stays null unless a constructor supplies it, and the
        /// setters skip null ones.
        /// </summary>
        private UltraTextEditor CityBox;
        private UltraTextEditor StateBox;
        private UltraTextEditor CountyBox;
        private UltraTextEditor ZipBox;
        private UltraTextEditor TaxBox;

        /// <summary>
        /// Plain stored value. Neither the ZipCodeID load nor SaveNewZip reads or writes it, and
        /// the same holds for CityTax and StateTax.
        /// </summary>
        public decimal CountyTax
        {
            get{ return _CountyTax; }
            set{ _CountyTax = value; }
        }

        public decimal CityTax
        {
            get{ return _CityTax; }
            set { _CityTax = value; }
        }
        /// <summary>
        /// Goes through the ZipCodeID setter, so a positive id queries the database during
        /// construction. Zero or less leaves every other field unset.
        /// </summary>
        public ZipCode(int ZipCodeid)
        {
            ZipCodeID = ZipCodeid;
        }
        /// <summary>
        /// The only constructor that binds TaxBox, so only here is SalesTaxRate also shown in an
        /// editor.
        /// </summary>
        public ZipCode(UltraTextEditor ctyBox, UltraTextEditor stBox, UltraTextEditor zpBox, UltraTextEditor countBox, UltraTextEditor txBox)
        {
            CityBox = ctyBox;
            StateBox = stBox;
            ZipBox = zpBox;
            CountyBox = countBox;
            TaxBox = txBox;
        }

        public ZipCode(UltraTextEditor ctyBox, UltraTextEditor stBox, UltraTextEditor zpBox, UltraTextEditor countBox)
        {
            CityBox = ctyBox;
            StateBox = stBox;
            ZipBox = zpBox;
            CountyBox = countBox;
        
        }
        /// <summary>
        /// Binds only the city, state and zip editors, so County and SalesTaxRate then update just
        /// their fields.
        /// </summary>
        public ZipCode(UltraTextEditor ctyBox, UltraTextEditor stBox, UltraTextEditor zpBox)
        {
            CityBox = ctyBox;
            StateBox = stBox;
            ZipBox = zpBox;
        }

        public string City
        {
            get
            {
                return _City;
            }
            set
            {
                _City = value;
                if (CityBox != null)
                {
                    CityBox.Text = value;
                }
            }
        }
        /// <summary>
        /// Loaded by the ZipCodeID setter but mirrored to no editor and not saved by SaveNewZip.
        /// </summary>
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value;}
        }
        public string State
        {
            get
            {
                return _State;
            }
            set
            {
                _State = value;
                if (StateBox != null)
                {
                    StateBox.Text = value;
                }
            }
        }

        public string County
        {
            get
            {
                return _County;
            }
            set
            {
                _County = value;
                if (CountyBox != null)
                {
                    CountyBox.Text = value;
                }
            }
        }
        public decimal StateTax
        {
            get { return _StateTax; }
            set { _StateTax = value; }
        }

        public decimal SalesTaxRate
        {
            get
            {
                return _SalesTaxRate;
            }
            set
            {
                _SalesTaxRate = value;
                if (TaxBox != null)
                {
                    // Uses decimal's default culture formatting, which keeps the value's scale;
                    // for example 7.2500 shows as 7.2500, not 7.25.
                    TaxBox.Text = value.ToString();
                }
            }
        }
        public string Country
        {
            get
            {
                return _Country;
            }
            set
            {
                _Country = value;
            }
        }
        public int ZipCodeID
        {
            get
            {
                return _ZipCodeID;
            }
            set
            {
                _ZipCodeID = value;
                // Only positive ids trigger a load. Zero or below is stored without touching the
                // other fields or editors.
                if (value > 0)
                {
                    SqlConnection cn = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd = new SqlCommand("", cn);
                    cmd.CommandText = "getzipcodedata " + value.ToString();
                    cn.Open();
                    SqlDataReader dta = cmd.ExecuteReader();
                    // Only the first row is read. If none comes back, the earlier values and
                    // editor texts stay, although ZipCodeID already holds the new id.
                    if (dta.Read())
                    {
                        // Assigned through the properties so each value also reaches its bound
                        // editor, with trailing blanks trimmed first.
                        this.ZipCodeAsText = Strings.RTrim(dta["ZipCode"].ToString());
                        this.City = Strings.RTrim(dta["City"].ToString());
                        this.Country = Strings.RTrim(dta["Country"].ToString());
                        this.County = Strings.RTrim(dta["County"].ToString());
                        this.State = Strings.RTrim(dta["State"].ToString());
                        this.SalesTaxRate = Convert.ToDecimal(dta["SalesTax"]);
                        this.AreaCode = Strings.RTrim(dta["AreaCode"].ToString());

                    }
                    dta.Close();
                    cn.Close();
                }
            }
        }
        /// <summary>
        /// Loads this instance when the zip matches exactly one record. The dialogs opened for the
        /// other cases are handed zp, not this.
        /// </summary>
        public void LookupZip(string Zip, ZipCode zp)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            // A null zip is sent as DBNull so that the parameter is still defined.
            cmd.Parameters.AddWithValue("@Zip", (object)Zip ?? DBNull.Value);
            cn.Open();
            cmd.CommandText = "CheckZipCode @Zip";
            // CheckZipCode returns a match count. Each branch condition executes it again on the
            // same open connection.
            if (Convert.ToInt32(cmd.ExecuteScalar()) == 1)
            {
                cmd.CommandText = "CheckZipCode2 @Zip";
                // Assigning ZipCodeID runs the setter's load, filling this object's fields and
                // editors.
                this.ZipCodeID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            else if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
            {
                // No match: a form to add the code opens, with zp passed along.
                NewZipCode fr = new NewZipCode(zp);
                Subs.AddV7ToolWindowDialog(fr, "Add New Zip Code");
            }
            else if (Convert.ToInt32(cmd.ExecuteScalar()) > 1)
            {
                // Several cities share the zip. Each row's first column becomes an item's data
                // value, and its trimmed second column becomes the display text.
                ValueList timezoneValueList = new ValueList();
                cmd.CommandText = "ZipCodeMultiCity @Zip";

                SqlDataReader dta = cmd.ExecuteReader();
                while (dta.Read())
                    timezoneValueList.ValueListItems.Add(dta[0], Strings.RTrim(dta[1].ToString()));
                dta.Close();

                // The picker opens only if ZipCodeMultiCity returned at least one row. A negative
                // count reaches no branch at all.
                if (timezoneValueList.ValueListItems.Count > 0)
                {
                    frmMultipleZips fr = new frmMultipleZips(timezoneValueList, zp);
                    Subs.AddV7ToolWindowDialog(fr, "Multiple City Matches Found");
                }
            }


            cn.Close();
        }
        /// <summary>
        /// Returns 0 without using the database when any of zip, city, county, country or state is
        /// null or empty. Tax rates and area code are never written.
        /// </summary>
        public int SaveNewZip()
        {
            if (!string.IsNullOrEmpty(_City) && !string.IsNullOrEmpty(_Country) && !string.IsNullOrEmpty(_County) && !string.IsNullOrEmpty(_State) && !string.IsNullOrEmpty(_ZipCodeAsText))
            {
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", cn);
                cn.Open();
                // Both statements run in one batch, and ExecuteScalar returns the @@Identity value
                // from the second one.
                cmd.CommandText = "Insert ZipCodes(ZipCode,City,County,Country,State) VALUES(@ZipCode,@City,@County,@Country,@State); Select @@Identity";
                cmd.Parameters.AddWithValue("@ZipCode", _ZipCodeAsText);
                cmd.Parameters.AddWithValue("@City", _City);
                cmd.Parameters.AddWithValue("@County", _County);
                cmd.Parameters.AddWithValue("@Country", _Country);
                cmd.Parameters.AddWithValue("@State", _State);
                int id = Convert.ToInt32(cmd.ExecuteScalar());
                cn.Close();
                return id;
            }
            else
                return 0;
        }

        public string ZipCodeAsText
        {
            get{ return _ZipCodeAsText; }
            set
            {
                _ZipCodeAsText = value;
                if (ZipBox != null)
                {
                    ZipBox.Text = value;
                }
            }
        }
    }
}
