/*
 * Captures a user's multi-factor sign-in options from raw settings: whether MFA is on, its secret,
 * the allowed auth types, and whether the SMS and email channels can be used. When MFA is off, the
 * constructor leaves every field at its default of false or an empty string.
 */
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMMFA
    {
        public bool UseMFA = false;
        public bool UseSMS = false;
        public bool UseEmail = false;
        public bool UseThirdPartyAuth = false;

        public string MFASecret = "";
        public string SMS = "";
        public string Email = "";
        public string AuthTypes = "";


        public EMMFA(bool _UseMFA, string _MFASecret, string _authTypes, string _phone, string _email)
        {
            UseMFA = _UseMFA;
            if (UseMFA)
            {
                //Get the parameters from user settings
                MFASecret = _MFASecret;
                AuthTypes = (string.IsNullOrEmpty(_authTypes)) ? "" : System.Convert.ToString(_authTypes).Trim();


                //Verify if the user is enabled to receive an SMS or Email
                UseSMS = (string.IsNullOrEmpty(_phone)) ? false : true;
                SMS = new string(((string.IsNullOrEmpty(_phone)) ? "" : _phone).Where(c => char.IsDigit(c)).ToArray());

                UseEmail = (string.IsNullOrEmpty(_email)) ? false : true;
                Email = System.Convert.ToString((string.IsNullOrEmpty(_email)) ? "" : _email).Trim();

                // This is a plain substring test, so the token must appear, brackets included,
                // somewhere in the trimmed auth types string.
                UseThirdPartyAuth = AuthTypes.Contains("[ThirdPartyAuth]");
            }
        }

        public static EMMFA FromInitUserSettings(jalvoTec.BusinessObjects.User.EMInitUserSettings userSettings)
        {
            if (userSettings == null) throw new System.ArgumentNullException(nameof(userSettings));

            return new EMMFA(
                userSettings.UseMFA,
                userSettings.MFASecret,
                userSettings.MFATypes,
                userSettings.CellularPhone,
                userSettings.EmailAddress
            );
        }
    }
}
