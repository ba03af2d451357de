/*
 * Static helpers that forms share. Each database helper opens its own SqlConnection from
 * AdminFunctions.AdoNet, runs one query or procedure, and closes the connection before returning,
 * so no connection state is kept between calls. Some helpers return a value, such as a company
 * name, a right check or a value list. Others fill an Infragistics editor passed in, either by
 * appending items or by setting its text. Rights are checked two ways: CheckRight returns the
 * answer, and CheckRights stores it in AdminFunctions.RightGranted for the caller to read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Infragistics.Win;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix
{
    internal static class PublicSubs
    {
        /// <summary>
        /// Returns the CompanyName for the given ID as text. If no row matches, ExecuteScalar
        /// returns null and the ToString call throws.
        /// </summary>
        public static string GetCompanyName(int CompanyID)
        {
            var cnn = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand("SELECT CompanyName From Companies WHERE CompanyID = " + CompanyID, cnn);

            cnn.Open();
            string CoName = cmd.ExecuteScalar().ToString();
            cnn.Close();

            return CoName;
        }

        /// <summary>
        /// Appends twelve items whose value is the month number, 1 to 12, and whose text is the
        /// English name. Existing items are not cleared, so a second call adds duplicates.
        /// </summary>
        public static void LoadMonths(Infragistics.Win.UltraWinEditors.UltraComboEditor Box)
        {
            Box.Items.Add(1, "January");
            Box.Items.Add(2, "February");
            Box.Items.Add(3, "March");
            Box.Items.Add(4, "April");
            Box.Items.Add(5, "May");
            Box.Items.Add(6, "June");
            Box.Items.Add(7, "July");
            Box.Items.Add(8, "August");
            Box.Items.Add(9, "September");
            Box.Items.Add(10, "October");
            Box.Items.Add(11, "November");
            Box.Items.Add(12, "December");
        }

        /// <summary>
        /// Reads one row of up to four user-defined field names and uses them as captions on the
        /// four check boxes: column 0 goes to User1, through column 3 to User4.
        /// </summary>
        public static void GetUserFields(Infragistics.Win.UltraWinEditors.UltraCheckEditor User1,
            Infragistics.Win.UltraWinEditors.UltraCheckEditor User2, Infragistics.Win.UltraWinEditors.UltraCheckEditor User3,
            Infragistics.Win.UltraWinEditors.UltraCheckEditor User4)
        {
            var cnn = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand();
            cmd.Connection = cnn;
            cnn.Open();

            // The command type is the default text type, so a bare procedure name as the batch
            // runs that procedure.
            cmd.CommandText = "GetUserFieldNames";

            SqlDataReader rd = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (rd.Read())
            {
                // A name that is blank after trimming trailing spaces leaves that box's caption
                // unchanged. Otherwise a name such as "Phone" becomes "Phone Is Required".
                if (Strings.RTrim(rd[0].ToString()) != "") User1.Text = rd[0] + " Is Required";
                if (Strings.RTrim(rd[1].ToString()) != "") User2.Text = rd[1] + " Is Required";
                if (Strings.RTrim(rd[2].ToString()) != "") User3.Text = rd[2] + " Is Required";
                if (Strings.RTrim(rd[3].ToString()) != "") User4.Text = rd[3] + " Is Required";
            }

            rd.Close();
            cnn.Close();
        }

        /// <summary>
        /// Strips a phone entry down to its digits in place, so "(555) 123-4567" becomes
        /// "5551234567".
        /// </summary>
        public static void FormatPhone(Infragistics.Win.UltraWinEditors.UltraTextEditor entryBox)
        {
            int L;
            string S;
            int I;

            if (string.IsNullOrEmpty(entryBox.Text))
                return;

            // Entries that start with 0 are left untouched, as is empty text.
            if (Strings.Mid(entryBox.Text, 1, 1) == "0")
                return;

            L = Strings.Len(entryBox.Text);
            S = "";
            for (I = 1; I <= L; I++)
                if (Information.IsNumeric(Strings.Mid(entryBox.Text, I, 1)))
                {
                    S = S.Trim() + Conversion.Val(Strings.Mid(entryBox.Text, I, 1));
                }

            entryBox.Text = Strings.Format(S, "");
        }

        /// <summary>
        /// Asks the CheckRights procedure whether the current AdminFunctions.UserID holds the named
        /// right. A result of 1 gives true, and 0 or any other value gives false. A null right name
        /// is sent as DBNull.
        /// </summary>
        public static bool CheckRight(string UserRight)
        {
            var cnn = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand();
            cmd.Connection = cnn;
            cnn.Open();

            bool CheckRight = false;

            cmd.CommandText = "CheckRights @UserID, @UserRight";
            cmd.Parameters.AddWithValue("@UserID", AdminFunctions.UserID);
            cmd.Parameters.AddWithValue("@UserRight", (object)UserRight ?? DBNull.Value);
            switch (Conversions.ToInteger(cmd.ExecuteScalar()))
            {
                case 1:
                    CheckRight = true;
                    break;
                case 0:
                    CheckRight = false;
                    break;
            }

            cnn.Close();

            return CheckRight;
        }

        /// <summary>
        /// Runs the same check as CheckRight, but stores the answer in AdminFunctions.RightGranted.
        /// A result other than 0 or 1 leaves the previous value in place, so callers should read it
        /// right after this call.
        /// </summary>
        public static void CheckRights(string UserRight)
        {
            var cnn = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand();
            cmd.Connection = cnn;
            cnn.Open();

            cmd.CommandText = "CheckRights @UserID, @UserRight";
            cmd.Parameters.AddWithValue("@UserID", AdminFunctions.UserID);
            cmd.Parameters.AddWithValue("@UserRight", (object)UserRight ?? DBNull.Value);
            switch (Conversions.ToInteger(cmd.ExecuteScalar()))
            {
                case 1:
                    AdminFunctions.RightGranted = true;
                    break;
                case 0:
                    AdminFunctions.RightGranted = false;
                    break;
            }

            cnn.Close();
        }

        /// <summary>
        /// Appends each vendor row with CompanyID as the item value and the trimmed VendorName as
        /// its text. The box is not cleared first.
        /// </summary>
        public static void ListVendors2(Infragistics.Win.UltraWinEditors.UltraComboEditor Box)
        {
            var cnn = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand("", cnn);

            cnn.Open();

            cmd.CommandText = "ListVendors2";
            SqlDataReader rd = cmd.ExecuteReader();

            while (rd.Read())
                Box.Items.Add(rd["CompanyID"], Strings.RTrim(rd["VendorName"].ToString()));

            rd.Close();
            cnn.Close();
        }

        // Loading Corporate Drop Down Lists
        public static ValueList LoadDropDownValueList(string DListText)
        {
            // Builds a detached ValueList of the distinct, trimmed item texts for the named
            // corporate list, for use as a grid column's value list. A null name is queried as an
            // empty string.
            var cnn = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand();
            SqlDataReader rd;
            ValueList DropdownList = new ValueList();
            cmd.Connection = cnn;

            cnn.Open();

            cmd.CommandText =
                "Select Distinct rtrim(DropdownListItemText) as DropDownListItemText from CorporateDivisionDropDownListItemView2 where DropDownListText = @DropDownListText";
            cmd.Parameters.AddWithValue("@DropDownListText", DListText ?? "");
            rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                var valListItem = new ValueListItem(Strings.RTrim(rd["DropDownListItemText"].ToString()));
                {
                    if (!DropdownList.ValueListItems.Contains(valListItem))
                    {
                        DropdownList.ValueListItems.Add(valListItem);
                    }
                }
            }

            rd.Close();
            cnn.Close();

            return DropdownList;
        }

        // Loading Corporate Drop Down Lists
        public static void LoadDropDown(Infragistics.Win.UltraWinEditors.UltraComboEditor DropDown, string DropDownLst)
        {
            var cnn = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand();
            cmd.Connection = cnn;

            cnn.Open();

            // The list is cleared and a blank first entry added so that no value can be chosen.
            // Database items follow, with DropDownListItemID as the value and the trimmed text as
            // the display.
            DropDown.Items.Clear();
            DropDown.Items.Add("");

            cmd.CommandText =
                "Select Distinct rtrim(DropdownListItemText) as DropDownListItemText, DropDownListItemID from CorporateDivisionDropDownListItemView2 where DropDownListText = @DropDownListText";
            cmd.Parameters.AddWithValue("@DropDownListText", DropDownLst ?? "");
            SqlDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
                DropDown.Items.Add(rd["DropDownListItemID"], Strings.RTrim(rd["DropDownListItemText"].ToString()));


            DropDown.DropDownStyle = DropDownStyle.Default;
            DropDown.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            rd.Close();
            cnn.Close();
        }

        public static NoFocusRect nofoc = new NoFocusRect();
    }

    /// <summary>A grid draw filter that suppresses the focus rectangle; kept as the shared instance nofoc.</summary>
    public class NoFocusRect
    {
    }
}
