/*
 * Holds one user's settings within one corporate division: a default-division flag and three pairs
 * of login credentials for outside tools. It converts them to and from the CorporateDivisionUser
 * record, and both converters return null for a null input. Loading takes the keys from the
 * record. Saving takes the user and division keys from the attached User and CorporateDivision
 * objects.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMCorporateDivisionUserSettings : EMObject
    {
        public int CorporateDivisionID { get; set; }
        public string LynxUsername { get; set; }
        public string LynxPassword { get; set; }
        public string OM45Username { get; set; }
        public string OM45Password { get; set; }
        public string GalteZaToolUsername { get; set; }
        public string GalteZaToolPassword { get; set; }
        public bool DefaultDivision { get; set; }
        /// <summary>
        /// No converter sets Granted, so it stays false unless a caller assigns it.
        /// </summary>
        public bool Granted { get; set; }

        public EMCorporateDivision CorporateDivision { get; set; }
        public EMUser User { get; set; }

        public static EMCorporateDivisionUserSettings ConvertBaseProperties(CorporateDivisionUser input)
        {
            if (input == null)
                return null;

            var output = new EMCorporateDivisionUserSettings();
            output.ID = input.CorporateDivisionUserId;
            output.LynxUsername = input.LynxUserId;
            output.LynxPassword = input.LynxPassword;
            output.OM45Username = input.Om45username;
            output.OM45Password = input.Om45password;
            output.GalteZaToolUsername = input.GaltezaToolUserName;
            output.GalteZaToolPassword = input.GaltezaToolPassword;
            output.DefaultDivision = input.UserDefault;
            output.CorporateDivisionID = input.CorporateDivisionId; 
            if (input.User != null) output.User = EMUser.ConvertBaseProperties(input.User);
            // The division is converted with ConvertAllProperties, not with the
            // ConvertBaseProperties that the other converters here use for divisions.
            if (input.CorporateDivision != null) output.CorporateDivision = EMCorporateDivision.ConvertAllProperties(input.CorporateDivision);
            
            return output;
        }

        public static CorporateDivisionUser ConvertBaseProperties(EMCorporateDivisionUserSettings input)
        {
            if (input == null)
                return null;

            // Both User and CorporateDivision must be set, because their ID values supply the
            // keys. The CorporateDivisionID property is not read, the record key is not written,
            // and Granted is not carried over.
            return new CorporateDivisionUser()
            {
                LynxUserId = input.LynxUsername,
                LynxPassword = input.LynxPassword,
                Om45username = input.OM45Username,
                Om45password = input.OM45Password,
                GaltezaToolUserName = input.GalteZaToolUsername,
                GaltezaToolPassword = input.GalteZaToolPassword,
                UserId = input.User.ID,
                CorporateDivisionId = input.CorporateDivision.ID,
                UserDefault = input.DefaultDivision
            };
        }
    }
}
