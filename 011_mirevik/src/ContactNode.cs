/*
 * Builds tree nodes that each show one contact as multi-line text with small icons, and loads
 * per-user switches that choose which parts of that text appear. ContactNode's constructor reads a
 * data row once into private text fragments and icon flags, then calls BuildText. BuildText checks
 * the shared Functions.contNodeSettings to decide which fragments and icons go into the node.
 * ContactNodeSettings fills its switches from the NodeSettings table for the current user, so that
 * shared instance has to exist before any ContactNode is built.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

namespace mirevik
{
    /// <summary>
    /// Most row values are kept as ready-made fragments that already begin with a line break, so
    /// BuildText only has to concatenate the ones that are switched on.
    /// </summary>
    public class ContactNode : Infragistics.Win.UltraWinTree.UltraTreeNode
    {
        public int FavoriteNodeID;
        public int CompanyID;
        public int SalesLeadID;
        public string DisplayName;
        public string CompanyName;
        public string ContactName;
        /// <summary>
        /// Null when the row's Phone is empty, but Direct and Mobile lines are still appended to it
        /// later, because concatenating onto null yields just the appended text.
        /// </summary>
        string PhoneNumbers;
        string Address;
        string NextAppointment;     
        string ProjectCount;
        string PrimarySalesperson;
        string CreditHold;
        string SubContractor;

        bool ShowScheduleIcon;
        bool ShowProjectIcon;
        bool showOnCreditHoldIcon;
        bool ShowSubContractorICon;

        string XtraText;
        public string CompanyURL;

        public string Salespeople;

        public int CorporateDivisionID;

        public string WorkEmail;

        public string OtherEmail;

        /// <summary>
        /// Resets Text to the display name and company name on two lines, then appends each visible
        /// section in a fixed order. RightImages is not cleared here, so icons are added again on
        /// every call.
        /// </summary>
        public void BuildText()
        {
            this.Text = this.DisplayName;
            this.Text += "\r\n" + this.CompanyName;
            
            if (Functions.contNodeSettings.AddressVisible)
            {
                this.Text += Address;                      
            }
            
            if (Functions.contNodeSettings.PhoneNumbersVisible)
            {
                this.Text += PhoneNumbers;                              
            }

            if (Functions.contNodeSettings.NextAppointmentVisible)
            {
                this.Text += NextAppointment;
                if (ShowScheduleIcon) {
                    // An icon is added only when its section is visible and the constructor set
                    // its flag. Icons are taken by fixed index from the login form's shared image
                    // list.
                    RightImages.Add(Functions.frmLogin.ImageList1.Images[54]);
                }
            }
            

            if (Functions.contNodeSettings.ProjectAssociationCountVisible)
            {
                this.Text += ProjectCount;
                if (ShowProjectIcon)
                {
                    this.RightImages.Add(Functions.frmLogin.ImageList1.Images[2]);
                }
            }

            if (Functions.contNodeSettings.PrimarySalespersonVisible)
            {
                this.Text += PrimarySalesperson;
            }

            if (Functions.contNodeSettings.CreditHoldVisible)
            {
                if (showOnCreditHoldIcon)
                {
                    this.RightImages.Add(Functions.frmLogin.ImageList1.Images[11]);
                }
                this.Text += CreditHold;
            }

            if (Functions.contNodeSettings.SubcontractorVisible)
            {
                this.Text += SubContractor;
                if (ShowSubContractorICon)
                {
                    this.RightImages.Add(Functions.frmLogin.ImageList1.Images[53]);
                }
            }

            if (!string.IsNullOrEmpty(XtraText))
            {
                // XtraText gets its own line break here, unlike the stored fragments above, which
                // carry theirs.
                this.Text += "\r\n" + XtraText;
            }
        }
        /// <summary>
        /// Reads every listed column from the row, so a row missing any of them throws from the
        /// DataRow indexer. FavoriteNodeID may be null, and when it is given it must convert to an
        /// int.
        /// </summary>
        public ContactNode(System.Data.DataRow dr, string ExtraText, object FavoriteNodeID)
        {          
            Tag = dr["ContactID"];
            // ContactID 42 with favorite 7 gives the key "Cont%42%7", and without a favorite the
            // key is "Cont42". The same contact under two favorites therefore gets two distinct
            // keys.
            if(Convert.ToBoolean(FavoriteNodeID!=null))
            { 
                Key = Convert.ToString("Cont%" + Tag + "%" + FavoriteNodeID);
                this.FavoriteNodeID = Convert.ToInt32(FavoriteNodeID);
            }
            else
            { 
                Key = Convert.ToString("Cont" + dr["ContactID"]);
            }
            XtraText = ExtraText;
           
            this.LeftImages.Add(Functions.frmLogin.ImageList1.Images[1].Clone());

            this.Override.NodeSpacingAfter = 12;
            this.Override.Multiline = Infragistics.Win.DefaultableBoolean.True;

            this.CorporateDivisionID = Convert.ToInt32(dr["CorporateDivisionID"]);
            CompanyID = Convert.ToInt32(dr["CompanyID"]);
            this.CompanyName = Convert.ToString(dr["CompanyName"]);
            this.ContactName = Convert.ToString(dr["ContactName"]);
            this.DisplayName = Convert.ToString(dr["FirstName"] + " " + dr["LastName"]);

            // Appending "" turns DBNull into an empty string before trimming, so a null column
            // gives an empty value instead of an exception.
            WorkEmail = Strings.RTrim(Convert.ToString(dr["WorkEmail"] + ""));

            // A DBNull phone also counts as empty here. Unlike Ext, the phone is not trimmed
            // before the check. With Phone 1234 and Ext 56, the fragment is a line break followed
            // by "Main Phone: 1234  Ext: 56".
            if (Convert.ToBoolean(dr["Phone"] + "" != ""))
            {
                PhoneNumbers = Convert.ToString("\r\nMain Phone: " + dr["Phone"]);
                if (!string.IsNullOrEmpty(Strings.RTrim(Convert.ToString(dr["Ext"] + ""))))
                {

                    PhoneNumbers = PhoneNumbers + ("  Ext: " + dr["Ext"] + "");
                }
            }

            // With street A, suite B, city C, state D and zip E, the result is "A, B" on one line
            // and "C, D E" on the next. The ", B" part is left out when Address2 is DBNull.
            Address = Convert.ToString("\r\n" + dr["Address"]);
            if (!(dr["Address2"] is DBNull))
            {
                Address += ", " + Strings.RTrim(Convert.ToString(dr["Address2"]));
            }
            Address += Convert.ToString("\r\n" + dr["City"] + ", " + dr["State"] + " " + dr["Zip"]);        

            if (!string.IsNullOrEmpty(Strings.RTrim(Convert.ToString(dr["direct"] + ""))))
            {
                PhoneNumbers += Convert.ToString("\r\nDirect: " + dr["Direct"] + "");
            }

            if (!string.IsNullOrEmpty(Strings.RTrim(Convert.ToString(dr["Mobile"] + ""))))
            {
                PhoneNumbers += Convert.ToString("\r\nMobile: " + dr["Mobile"] + "");
            }

            if (!(dr["PrimarySalesperson"] is DBNull))
            {
                PrimarySalesperson = Convert.ToString("\r\nSalesperson: " + dr["PrimarySalesperson"]);
            }          
        
            // A stored appointment is used as-is, with no added line break, and it turns on the
            // schedule icon. Without one, a fixed "No Upcoming Appointments" line is used.
            if (dr["NextAppointment"] != DBNull.Value)
            {
                NextAppointment = Convert.ToString(dr["NextAppointment"]);
                ShowScheduleIcon = true;
            }
            else
            {          
                 NextAppointment = "\r\nNo Upcoming Appointments";
            }

            // The icon appears for any count above zero, but the count line is built in every
            // case. For example, 3 gives "Contact is associated with 3 projects".
            if (Convert.ToBoolean(Convert.ToDouble(dr["ProjectParticipant"]) > 0))
            {
                ShowProjectIcon = true;
            }
            
            ProjectCount = Convert.ToString("\r\nContact is associated with " + dr["ProjectParticipant"] + " projects");

            if (Convert.ToBoolean(Convert.ToDouble(dr["ch"]) == 1))
            {
                CreditHold = "\r\nCompany is on Credit Hold";
                showOnCreditHoldIcon = true;
            }
            else
            {
                CreditHold = "\r\nCredit OK or Not Determined";
            }

            if (Convert.ToBoolean(Convert.ToDouble(dr["sc"]) == 1))
            {
                // SubContractor is still null here, so += leaves just the "Subcontractor" line.
                SubContractor += "\r\nSubcontractor";
                ShowSubContractorICon = true;
            }
            else
            {
                SubContractor = "";
            }

            if (dr["WebSite"] != DBNull.Value)
            {
                CompanyURL = Convert.ToString(dr["WebSite"]);
            }

            // BuildText runs last so that every fragment and flag is set first. The text reflects
            // the settings in force at construction.
            this.Salespeople = Convert.ToString(dr["Salespeople"]);
            this.BuildText();
        }
    }

    /// <summary>
    /// Per-user visibility switches for contact node sections. Without a stored row, phone numbers
    /// and credit hold default to visible and the other five sections default to hidden.
    /// </summary>
    public class ContactNodeSettings
    {
        bool _AddressVisible = false;
        public bool AddressVisible
        {
            get
            {
                return _AddressVisible;
            }
            set
            {
                _AddressVisible = value;
            }
        }

        bool _PhoneNumbersVisible = true;
        public bool PhoneNumbersVisible
        {
            get
            {
                return _PhoneNumbersVisible;
            }
            set
            {
                _PhoneNumbersVisible = value;
            }
        }
        bool _SubcontractorVisible = false;
        public bool SubcontractorVisible
        {
            get
            {
                return _SubcontractorVisible;
            }
            set
            {
                _SubcontractorVisible = value;
            }
        }
        bool _CreditHoldVisible = true;
        public bool CreditHoldVisible
        {
            get
            {
                return _CreditHoldVisible;
            }
            set
            {
                _CreditHoldVisible = value;
            }
        }

        bool _ProjectAssociationCountVisible = false;
        public bool ProjectAssociationCountVisible
        {
            get
            {
                return _ProjectAssociationCountVisible;
            }
            set
            {
                _ProjectAssociationCountVisible = value;
            }
        }
        bool _NextAppointmentVisible = false;
        public bool NextAppointmentVisible
        {
            get
            {
                return _NextAppointmentVisible;
            }
            set
            {
                _NextAppointmentVisible = value;
            }
        }
        bool _PrimarySalespersonVisible = false;
        public bool PrimarySalespersonVisible
        {
            get
            {
                return _PrimarySalespersonVisible;
            }
            set
            {
                _PrimarySalespersonVisible = value;
            }
        }
        string ObjName ;
        public string Name
        {
            get { return ObjName; }
        }

        /// <summary>
        /// Reads every NodeSettings row of this node type for em7User.CurrentUser.UserID, using a
        /// new connection from Functions.ADONet. A row whose PropertyName matches a case sets that
        /// property from the visible column, and unknown names are skipped. Properties with no row
        /// keep their defaults, and if two rows name the same property, the later one read wins.
        /// </summary>
        public ContactNodeSettings()
        {
            ObjName = "ContactNodeSettings";
            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", conn);
            conn.Open();

            cmd.CommandText = "Select PropertyName, visible from NodeSettings where NodeType = 'ContactNodeSettings' and userid = @userid";
            cmd.Parameters.AddWithValue("@userid", em7User.CurrentUser.UserID);
		    System.Data.SqlClient.SqlDataReader myReader = cmd.ExecuteReader();

            while (myReader.Read())
            {
                switch (myReader[0] as string)
                {
                    case "AddressVisible":
                        AddressVisible = Convert.ToBoolean(myReader[1]);
                        break;
                    case "PhoneNumbersVisible":
                        PhoneNumbersVisible = Convert.ToBoolean(myReader[1]);
                        break;
                    case "SubcontractorVisible":
                        SubcontractorVisible = Convert.ToBoolean(myReader[1]);
                        break;
                    case "CreditHoldVisible":
                        CreditHoldVisible = Convert.ToBoolean(myReader[1]);
                        break;
                    case "ProjectAssociationCountVisible":
                        ProjectAssociationCountVisible = Convert.ToBoolean(myReader[1]);
                        break;
                    case "NextAppointmentVisible":
                        NextAppointmentVisible = Convert.ToBoolean(myReader[1]);
                        break;
                    case "PrimarySalespersonVisible":
                        PrimarySalespersonVisible = Convert.ToBoolean(myReader[1]);
                        break;
                }
            }
            myReader.Close();
            conn.Close();

        }
    }
}
