/*
 * Turns a scanned barcode in the text box into navigation. When Return is pressed on non-empty
 * text, the first three characters pick a record kind and the rest is read as a numeric ID.
 * Ticket, company and contact prefixes open the matching window through subs, and company and
 * contact only do so after a per-record security check passes. Every other prefix does nothing.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
namespace mirevik
{
    public partial class ctlBarcodeScanner
    {
        public ctlBarcodeScanner()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The scan runs only on Return with non-empty text, so empty input is ignored and other
        /// keys just edit the box.
        /// </summary>
        private void txtScan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                
                if (txtScan.TextLength > 0)
                {
                    ProcessScan();
                }
            }
        }

        public void ProcessScan()
        {
            // Strings.Mid is 1-based, and a length past the end takes the rest of the text. For
            // example, "085123" gives cat "085" and varID 123. The remainder must convert to an
            // integer or ToInteger throws.
            string cat = Strings.Mid(txtScan.Text, 1, 3);
            int varID = Conversions.ToInteger(Strings.Mid(txtScan.Text, 4, txtScan.TextLength));

            // A prefix that matches no case falls through with no action.
            switch (cat ?? "")
            {
                case "085":
                    {
                        // open work order
                        subs.OpenTicketSubWindow((int)varID, "TicketInformation");
                        break;
                    }
                case "058":
                    {
                        if (subs.CheckCompanySecurityOne((int)varID))
                            subs.OpenCompany((int)varID);
                        break;
                        // company
                    }
                case "057":
                    {

                        if (subs.CheckContactSecurityOne((int)varID))
                        {
                            // open contact
                            Functions.ContactName = subs.GetContactTitle((int)varID);
                            subs.OpenContactWindow((int)varID, 0);
                        }

                        break;
                        // contact
                    }
                // This prefix and all the prefixes after it are matched but perform no action.
                case "059":
                    {
                        break;
                        // assets
                    }
                case "116":
                    {
                        break;
                        // user defined companies
                    }
                case "118":
                    {
                        break;
                        // user defined contacts
                    }
                case "119":
                    {
                        break;
                        // user defined assets
                    }
                case "115":
                    {
                        break;
                        // user defined co/workorders
                    }
                case "117":
                    {
                        break;
                        // user defined wo 
                    }
                case "114":
                    {
                        break;
                        // user defined co/assets
                    }
                case "122":
                    {
                        break;
                        // user defined wo/assets
                    }
            }
        }
    }
}
