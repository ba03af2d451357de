/*
 * Shows one copied company as a multi-line label with Local, Website, Map and Add As Location
 * buttons. Setting newCompany builds the label from the company's fields and enables each link
 * button only when its field has text. The link buttons pass the stored company's fields to
 * subs.CreateALink. Add As Location runs the company through a LocalSearch lookup, stores the
 * result in Functions.curCop and opens the company sub-window. On Load the transparent background
 * is kept only for the "Dark Gray" theme.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using mirevik.Yahoo;

namespace mirevik
{
    public partial class YahooSearchResultPanel
    {
        private CopiedCompany nComp;
        public LocalSearch ls;

        public YahooSearchResultPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigning null stores null but leaves the label and buttons showing the previous
        /// company.
        /// </summary>
        public CopiedCompany newCompany
        {
            get
            {
                return nComp;
            }

            set
            {
                nComp = value;

                if (value is object)
                {
                    string strText = null;

                    strText = strText + value.CompanyName;
                    strText = strText + Conversions.ToString((Conversions.ToBoolean(string.IsNullOrEmpty(value.Address)) ? "" : "\r\n" + value.Address));
                    // Address2 carries its break in front of it like the other parts, as in
                    // "12 Main\r\nSuite 4\r\nSpringfield".
                    strText = strText + Conversions.ToString((Conversions.ToBoolean(string.IsNullOrEmpty(value.Address2)) ? "" : "\r\n" + value.Address2));
                    // City, State, Zip and zip4 form one line, e.g. "Springfield", "IL", "62701",
                    // "1234" gives "\r\nSpringfield, IL 62701-1234". Only City carries the line
                    // break, so with City empty the state and zip join the previous line.
                    strText = strText + Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject((Conversions.ToBoolean(string.IsNullOrEmpty(value.City)) ? "" : "\r\n" + value.City), (Conversions.ToBoolean(string.IsNullOrEmpty(value.State)) ? "" : ", " + value.State)), (Conversions.ToBoolean(string.IsNullOrEmpty(value.Zip)) ? "" : " " + value.Zip)), (Conversions.ToBoolean(string.IsNullOrEmpty(value.zip4)) ? "" : "-" + value.zip4)));
                    strText = strText + Conversions.ToString((Conversions.ToBoolean(string.IsNullOrEmpty(value.Phone)) ? "" : "\r\nPhone: " + value.Phone));
                    strText = strText + Conversions.ToString((Conversions.ToBoolean(string.IsNullOrEmpty(value.Web)) ? "" : "\r\nWeb: " + value.Web));
                    UltraLabel1.WrapText = true;
                    UltraLabel1.Text = strText;

                    if (!string.IsNullOrEmpty(value.yahooLocal))
                    {
                        btnLocal.Enabled = true;
                    }
                    else
                    {
                        btnLocal.Enabled = false;
                    }

                    if (!string.IsNullOrEmpty(value.Web))
                    {
                        btnWebsite.Enabled = true;
                    }
                    else
                    {
                        btnWebsite.Enabled = false;
                    }

                    if (!string.IsNullOrEmpty(value.map))
                    {
                        btnMap.Enabled = true;
                    }
                    else
                    {
                        btnMap.Enabled = false;
                    }

                    // There is no else branch: once disabled, the button stays disabled even if a
                    // later company is set after a consumer key exists.
                    if (string.IsNullOrEmpty(Functions.ConsumerKey))
                    {
                        btnAddCompany.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for btnLocal; it reads the stored company, so newCompany must have been set.
        /// </summary>
        private void UltraButton3_Click(object sender, EventArgs e)
        {
            subs.CreateALink("Web", nComp.yahooLocal, "Map");
        }

        private void btnWebsite_Click(object sender, EventArgs e)
        {
            subs.CreateALink("Web", nComp.Web, "Map");
        }

        private void btnMap_Click(object sender, EventArgs e)
        {
            subs.CreateALink("Web", nComp.map, "Map");
        }

        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            // ls is public and may be supplied from outside; otherwise one is created with the
            // shared app ID on first click and reused afterwards.
            if (ls == null)
            {
                ls = new LocalSearch(Functions.YahooAppID);
            }

            // The lookup result replaces the stored company by assigning the field directly, so
            // the label and buttons are not rebuilt.
            nComp = ls.LookupZip2(nComp);
            Functions.curCop = nComp;
            subs.OpenCompanySubWindow(0, "");
        }

        private void YahooSearchResultPanel_Load(object sender, EventArgs e)
        {
            // The designer sets a transparent background; every theme other than "Dark Gray"
            // switches to the default control colour and repaints.
            if (Functions.Theme != "Dark Gray")
            {
                this.BackColor = System.Windows.Forms.Control.DefaultBackColor;
                this.Invalidate();
            }
        }
    }
}
