/*
 * Collects a credit card's details and billing address, checks them on the form, and hands the
 * values to QBOProxy.AddCreditCard. The constructor fills the country and state lookups and sets
 * input masks for the expiry date and CVC. Changing the country swaps the state list, and typing a
 * card number that passes the Luhn check resizes the CVC mask for the detected card type. On
 * Submit, each field is checked in turn and the first failure shows a message and stops. The
 * nested CreditCardHelper supplies the Luhn check and the prefix-based card type used by both
 * handlers.
 */
using DevExpress.XtraEditors;
using QBPIntegration;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace lorleVo
{
    public partial class ctlAddCreditCard : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Passed unchanged to QBOProxy.AddCreditCard on submit; set only by the constructor.
        /// </summary>
        int _corporateDivisionId = 0;
        /// <summary>
        /// Lookup data for cboCountry; its Code values are the only ones
        /// cboCountry_EditValueChanged and the postal switch distinguish.
        /// </summary>
        List<LocationItem> countries;
        List<LocationItem> usLocations;
        List<LocationItem> caLocations;
        /// <summary>
        /// The caller must supply the division id here because the control has no other way to
        /// receive it.
        /// </summary>
        public ctlAddCreditCard(int corporateDivisionId)
        {
            InitializeComponent();
            _corporateDivisionId = corporateDivisionId;

            countries = new List<LocationItem>
            {
                new LocationItem { Code = "US", Name = "United States" },
                new LocationItem { Code = "CA", Name = "Canada" }
            };
            cboCountry.Properties.DataSource = countries;
            cboCountry.Properties.DisplayMember = "Name";
            cboCountry.Properties.ValueMember = "Code";
            // If the change handler runs at this point, usLocations is still null; the later
            // assignment of cboState's data source sets the US list regardless.
            cboCountry.EditValue = "US";

            usLocations = new List<LocationItem>
            {
                new LocationItem { Code = "AL", Name = "Alabama" },
                new LocationItem { Code = "AK", Name = "Alaska" },
                new LocationItem { Code = "AZ", Name = "Arizona" },
                new LocationItem { Code = "AR", Name = "Arkansas" },
                new LocationItem { Code = "CA", Name = "California" },
                new LocationItem { Code = "CO", Name = "Colorado" },
                new LocationItem { Code = "CT", Name = "Connecticut" },
                new LocationItem { Code = "DC", Name = "District of Columbia" },
                new LocationItem { Code = "DE", Name = "Delaware" },
                new LocationItem { Code = "FL", Name = "Florida" },
                new LocationItem { Code = "GA", Name = "Georgia" },
                new LocationItem { Code = "HI", Name = "Hawaii" },
                new LocationItem { Code = "ID", Name = "Idaho" },
                new LocationItem { Code = "IL", Name = "Illinois" },
                new LocationItem { Code = "IN", Name = "Indiana" },
                new LocationItem { Code = "IA", Name = "Iowa" },
                new LocationItem { Code = "KS", Name = "Kansas" },
                new LocationItem { Code = "KY", Name = "Kentucky" },
                new LocationItem { Code = "LA", Name = "Louisiana" },
                new LocationItem { Code = "ME", Name = "Maine" },
                new LocationItem { Code = "MD", Name = "Maryland" },
                new LocationItem { Code = "MA", Name = "Massachusetts" },
                new LocationItem { Code = "MI", Name = "Michigan" },
                new LocationItem { Code = "MN", Name = "Minnesota" },
                new LocationItem { Code = "MS", Name = "Mississippi" },
                new LocationItem { Code = "MO", Name = "Missouri" },
                new LocationItem { Code = "MT", Name = "Montana" },
                new LocationItem { Code = "NE", Name = "Nebraska" },
                new LocationItem { Code = "NV", Name = "Nevada" },
                new LocationItem { Code = "NH", Name = "New Hampshire" },
                new LocationItem { Code = "NJ", Name = "New Jersey" },
                new LocationItem { Code = "NM", Name = "New Mexico" },
                new LocationItem { Code = "NY", Name = "New York" },
                new LocationItem { Code = "NC", Name = "North Carolina" },
                new LocationItem { Code = "ND", Name = "North Dakota" },
                new LocationItem { Code = "OH", Name = "Ohio" },
                new LocationItem { Code = "OK", Name = "Oklahoma" },
                new LocationItem { Code = "OR", Name = "Oregon" },
                new LocationItem { Code = "PA", Name = "Pennsylvania" },
                new LocationItem { Code = "RI", Name = "Rhode Island" },
                new LocationItem { Code = "SC", Name = "South Carolina" },
                new LocationItem { Code = "SD", Name = "South Dakota" },
                new LocationItem { Code = "TN", Name = "Tennessee" },
                new LocationItem { Code = "TX", Name = "Texas" },
                new LocationItem { Code = "UT", Name = "Utah" },
                new LocationItem { Code = "VT", Name = "Vermont" },
                new LocationItem { Code = "VA", Name = "Virginia" },
                new LocationItem { Code = "WA", Name = "Washington" },
                new LocationItem { Code = "WV", Name = "West Virginia" },
                new LocationItem { Code = "WI", Name = "Wisconsin" },
                new LocationItem { Code = "WY", Name = "Wyoming" }
            };
            caLocations = new List<LocationItem>
            {
                new LocationItem { Code = "AB", Name = "Alberta" },
                new LocationItem { Code = "BC", Name = "British Columbia" },
                new LocationItem { Code = "MB", Name = "Manitoba" },
                new LocationItem { Code = "NB", Name = "New Brunswick" },
                new LocationItem { Code = "NL", Name = "Newfoundland and Labrador" },
                new LocationItem { Code = "NS", Name = "Nova Scotia" },
                new LocationItem { Code = "NT", Name = "Northwest Territories" },
                new LocationItem { Code = "NU", Name = "Nunavut" },
                new LocationItem { Code = "ON", Name = "Ontario" },
                new LocationItem { Code = "PE", Name = "Prince Edward Island" },
                new LocationItem { Code = "QC", Name = "Quebec" },
                new LocationItem { Code = "SK", Name = "Saskatchewan" },
                new LocationItem { Code = "YT", Name = "Yukon" }
            };

            // Matches the "US" default chosen above, so the state list and country agree before
            // the user touches either.
            cboState.Properties.DataSource = usLocations;
            cboState.Properties.DisplayMember = "Name";
            cboState.Properties.ValueMember = "Code";
            dateExpDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            // Only month and year are entered; the submit handler ignores the day and uses the
            // whole month.
            dateExpDate.Properties.Mask.EditMask = "MM/yyyy";
            dateExpDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateExpDate.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            dateExpDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            
            txtCVC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // Starts with the 3-digit setting; txtCardNumber_EditValueChanged switches between
            // this and "d4" once a valid number is typed.
            txtCVC.Properties.Mask.EditMask = "d3";
            txtCVC.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// Any country code other than "US" gets the Canadian list, which holds for the two
        /// countries offered.
        /// </summary>
        void cboCountry_EditValueChanged(object sender, System.EventArgs e)
        {
            if (cboCountry.EditValue.ToString() == "US")
                cboState.Properties.DataSource = usLocations;
            else
                cboState.Properties.DataSource = caLocations;
            // Cleared because the old code may not exist in the new list (for example "CA" is
            // California in one list and is absent from the other).
            cboState.EditValue = null;
        }

        /// <summary>
        /// Checks run in a fixed order: card number, expiry, CVC, postal code, nickname, cardholder
        /// name; the first failure shows a message and returns without calling the proxy.
        /// </summary>
        private async void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCardNumber.Text))
            {
                XtraMessageBox.Show("Card Number is required.");
                return;
            }
            // Luhn check on the raw text; CreditCardHelper strips whitespace itself, so "4111 1111
            // 1111 1111" is checked as 16 digits.
            if (!CreditCardHelper.IsValidNumber(txtCardNumber.Text))
            {
                XtraMessageBox.Show(txtCardNumber.Text + " is an invalid card number.");
                return;
            }
            // Kept as a string and compared below with CardType.AmericanExpress.ToString();
            // numbers matching no pattern yield "Unknown" and fall into the 3-digit CVC rule.
            string cardType = CreditCardHelper.GetCardType(txtCardNumber.Text).ToString();
            if (dateExpDate.EditValue == null)
            {
                XtraMessageBox.Show("Expiration date is required.");
                return;
            }
            DateTime selected = dateExpDate.DateTime;
            // Normalised to the first of the month so that the day the user picked plays no part
            // in the check or the values sent.
            DateTime expDate = new DateTime(selected.Year, selected.Month, 1);

            // The card counts as valid through the last day of its month, so a card naming the
            // current month still passes until that month ends.
            DateTime lastDayOfMonth = new DateTime(expDate.Year, expDate.Month, DateTime.DaysInMonth(expDate.Year, expDate.Month));
            if (lastDayOfMonth < DateTime.Today)
            {
                XtraMessageBox.Show("Expiration date is invalid.");
                return;
            }

            string cvc = txtCVC.Text;
            if (string.IsNullOrEmpty(cvc))
            {
                XtraMessageBox.Show("CVC is required.");
                return;
            }
            // Amex requires 4 digits and every other type, including Unknown, exactly 3; this
            // mirrors the mask set while typing the number.
            if (cardType == CardType.AmericanExpress.ToString())
            {
                if (cvc.Length != 4)
                {
                    XtraMessageBox.Show("CVC must be 4 digits for American Express.");
                    return;
                }
            }
            else
            {
                if (cvc.Length != 3)
                {
                    XtraMessageBox.Show("CVC must be 3 digits.");
                    return;
                }
            }
            // Used only to choose the postal rule; the value sent to the proxy is read again from
            // cboCountry.
            string country = cboCountry.EditValue.ToString();

            // Trimmed only for validation; the proxy call receives txtZipcode.Text as typed.
            string postal = txtZipcode.Text.Trim();
            if (string.IsNullOrEmpty(postal))
            {
                XtraMessageBox.Show("ZIP/Postal code is required.");
                return;
            }

            switch (country)
            {
                // "12345" and "123456789" pass; "12345-6789" is 10 characters and is rejected.
                case "US":
                    // Must be 5 or 9 digits (numbers only)
                    if (!(postal.Length == 5 || postal.Length == 9) || !long.TryParse(postal, out _))
                    {
                        XtraMessageBox.Show("ZIP code is invalid. Must be 5 or 9 digits.");
                        return;
                    }
                    break;

                // Only the length after removing spaces is checked, so "A1A 1A1" becomes "A1A1A1"
                // and passes.
                case "CA":
                    // Must be 6 characters, spaces ignored
                    string cleaned = postal.Replace(" ", "");
                    if (cleaned.Length != 6)
                    {
                        XtraMessageBox.Show("Canadian postal code is invalid. Must be 6 characters (e.g., A1A 1A1).");
                        return;
                    }
                    break;
            }

            if (string.IsNullOrEmpty(txtCardNickname.Text))
            {
                XtraMessageBox.Show("Card nickname is required.");
                return;
            }
            if (string.IsNullOrEmpty(txtCardholderName.Text))
            {
                XtraMessageBox.Show("Cardholder name is required.");
                return;
            }

            // Passed as the first argument of the proxy call; the value is fixed here and not
            // taken from any field.
            string cardOwnerId = "68";
            // Month is formatted with two digits (3 becomes "03") and the year in full; an empty
            // state selection is sent as an empty string instead of null.
            await QBOProxy.AddCreditCard(cardOwnerId, _corporateDivisionId, txtCardholderName.Text, txtCardNumber.Text, expDate.Month.ToString("D2"), expDate.Year.ToString(), txtCVC.Text, txtStreetAddress.Text, txtCity.Text, cboState.EditValue?.ToString() ?? string.Empty, txtZipcode.Text, cboCountry.EditValue.ToString());
        }

        /// <summary>
        /// Runs on every edit, so the CVC mask changes only once the typed number is complete
        /// enough to pass the Luhn check; partial numbers keep the previous mask.
        /// </summary>
        private void txtCardNumber_EditValueChanged(object sender, EventArgs e)
        {
            string cardNumber = txtCardNumber.Text.Trim();

            // Skip empty input
            if (string.IsNullOrEmpty(cardNumber))
                return;

            // 🔹 Check validity using Luhn algorithm
            if (!CreditCardHelper.IsValidNumber(cardNumber))
                return;

            // 🔹 Determine card type
            CardType type = CreditCardHelper.GetCardType(cardNumber);

            switch (type)
            {
                case CardType.AmericanExpress:
                    txtCVC.Properties.Mask.EditMask = "d4";
                    txtCVC.Properties.MaxLength = 4;
                    break;

                default:
                    txtCVC.Properties.Mask.EditMask = "d3";
                    txtCVC.Properties.MaxLength = 3;
                    break;
            }
            // Clears a CVC that no longer fits, for example 4 digits left over after the number
            // changes from Amex to Visa.
            if (txtCVC.Text.Length > txtCVC.Properties.MaxLength)
                txtCVC.Text = string.Empty;
        }
        /// <summary>
        /// Unknown is returned when no prefix pattern matches, and callers treat it like any
        /// non-Amex card.
        /// </summary>
        public enum CardType
        {
            Unknown,
            Visa,
            MasterCard,
            AmericanExpress,
            Discover
        }
        /// <summary>
        /// Both methods remove all whitespace before working, so spaced and unspaced numbers give
        /// the same result.
        /// </summary>
        public static class CreditCardHelper
        {
            /// <summary>
            /// Detects the card type based on card number pattern.
            /// </summary>
            public static CardType GetCardType(string cardNumber)
            {
                // Null, empty and whitespace-only input return Unknown before any regex runs.
                if (string.IsNullOrWhiteSpace(cardNumber))
                    return CardType.Unknown;

                // Remove spaces
                string cleaned = System.Text.RegularExpressions.Regex.Replace(cardNumber, @"\s+", "");

                // Visa → starts with 4, length 13 or 16
                if (System.Text.RegularExpressions.Regex.IsMatch(cleaned, @"^4[0-9]{12}(?:[0-9]{3})?$"))
                    return CardType.Visa;

                // MasterCard → starts with 51–55 or 22–27, length 16
                if (System.Text.RegularExpressions.Regex.IsMatch(cleaned, @"^5[1-5][0-9]{14}$") ||
                    System.Text.RegularExpressions.Regex.IsMatch(cleaned, @"^2[2-7][0-9]{14}$"))
                    return CardType.MasterCard;

                // American Express → starts with 34 or 37, length 15
                if (System.Text.RegularExpressions.Regex.IsMatch(cleaned, @"^3[47][0-9]{13}$"))
                    return CardType.AmericanExpress;

                // Discover → starts with 6011 or 65, length 16
                if (System.Text.RegularExpressions.Regex.IsMatch(cleaned, @"^6(?:011|5[0-9]{2})[0-9]{12}$"))
                    return CardType.Discover;

                // Reached for numbers of the wrong length too, for example a 15-digit number
                // starting with 4.
                return CardType.Unknown;
            }

            /// <summary>
            /// Validates a card number using the Luhn algorithm.
            /// </summary>
            public static bool IsValidNumber(string cardNumber)
            {
                // Whitespace-only input is rejected here, since stripping it would leave an empty
                // string whose sum of 0 would otherwise pass.
                if (string.IsNullOrWhiteSpace(cardNumber))
                    return false;

                // Strip spaces
                string cleaned = System.Text.RegularExpressions.Regex.Replace(cardNumber, @"\s+", "");

                int sum = 0;
                bool alternate = false;

                // Walks from the rightmost digit so that doubling starts at the second digit from
                // the right, whatever the length.
                for (int i = cleaned.Length - 1; i >= 0; i--)
                {
                    // Any character other than a digit makes the whole number invalid, including
                    // hyphens.
                    if (!char.IsDigit(cleaned[i]))
                        return false;

                    int digit = cleaned[i] - '0';

                    if (alternate)
                    {
                        digit *= 2;
                        // Subtracting 9 equals adding the two digits of the product, for example 7
                        // doubled is 14 and 1 + 4 = 5.
                        if (digit > 9)
                            digit -= 9;
                    }

                    sum += digit;
                    alternate = !alternate;
                }

                // Example "59": 9 is added as is, 5 doubles to 10 and becomes 1, the sum is 10, so
                // the number is valid.
                return sum % 10 == 0;
            }
        }
    }
}
