/*
 * Shows one candidate company as a block of address text, with buttons that open its local page,
 * website or map link and one that copies it into a customer form. Assigning newCompany builds the
 * label text and enables the Local and Website buttons from the candidate's fields. The Customer
 * form passed to the constructor is the only target the replace button writes into. The link
 * buttons and the replace button all read whatever was last stored in newCompany.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public class YahooVerifyCompanyInfoPanel : UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The Local button's Click goes to UltraButton3_Click. The newCompany setter enables it
        /// only when yahooLocal has text.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnLocal;
        internal Infragistics.Win.Misc.UltraButton btnWebsite;
        /// <summary>
        /// The newCompany setter never changes Map's Enabled state, so it stays clickable whatever
        /// the map field holds.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnMap;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            btnLocal = new Infragistics.Win.Misc.UltraButton();
            btnLocal.Click += new System.EventHandler(UltraButton3_Click);
        btnWebsite = new Infragistics.Win.Misc.UltraButton();
            btnWebsite.Click += new System.EventHandler(btnWebsite_Click);
        btnMap = new Infragistics.Win.Misc.UltraButton();
            btnMap.Click += new System.EventHandler(btnMap_Click);
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            SuspendLayout();
            // 
            // btnLocal
            // 
            btnLocal.AcceptsFocus = false;
            btnLocal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Infragistics.Win.Appearance a = new Infragistics.Win.Appearance();
            a.FontData.Name = "Tahoma";
            a.FontData.SizeInPoints = 7.75F;
            btnLocal.Appearance = a;
            btnLocal.Location = new Point(9, 105);
            btnLocal.Name = "btnLocal";
            btnLocal.ShowFocusRect = false;
            btnLocal.Size = new Size(51, 19);
            btnLocal.TabIndex = 10;
            btnLocal.Text = "Local";
            btnLocal.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            btnLocal.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            btnLocal.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnWebsite
            // 
            btnWebsite.AcceptsFocus = false;
            btnWebsite.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Infragistics.Win.Appearance b = new Infragistics.Win.Appearance();
            b.FontData.Name = "Tahoma";
            b.FontData.SizeInPoints = 7.75F;
            btnWebsite.Appearance = b;
            btnWebsite.Location = new Point(64, 105);
            btnWebsite.Name = "btnWebsite";
            btnWebsite.ShowFocusRect = false;
            btnWebsite.Size = new Size(61, 19);
            btnWebsite.TabIndex = 9;
            btnWebsite.Text = "Website";
            btnWebsite.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            btnWebsite.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            btnWebsite.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnMap
            // 
            btnMap.AcceptsFocus = false;
            btnMap.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Infragistics.Win.Appearance c = new Infragistics.Win.Appearance();
            c.FontData.Name = "Tahoma";
            c.FontData.SizeInPoints = 7.75F;
            btnMap.Appearance = c;
            btnMap.Location = new Point(129, 105);
            btnMap.Name = "btnMap";
            btnMap.ShowFocusRect = false;
            btnMap.Size = new Size(39, 19);
            btnMap.TabIndex = 8;
            btnMap.Text = "Map";
            btnMap.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            btnMap.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            btnMap.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            UltraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            UltraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            UltraLabel1.Location = new Point(7, 6);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(309, 95);
            UltraLabel1.TabIndex = 7;
            UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            UltraLabel1.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            UltraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraButton1
            // 
            UltraButton1.AcceptsFocus = false;
            UltraButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Infragistics.Win.Appearance d = new Infragistics.Win.Appearance();
            d.FontData.Name = "Tahoma";
            d.FontData.SizeInPoints = 7.75F;
            UltraButton1.Appearance = d;
            UltraButton1.Location = new Point(172, 105);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.ShowFocusRect = false;
            UltraButton1.Size = new Size(142, 19);
            UltraButton1.TabIndex = 11;
            UltraButton1.Text = "Replace Current With This";
            UltraButton1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            UltraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // YahooVerifyCompanyInfoPanel
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Transparent;
            Controls.Add(UltraButton1);
            Controls.Add(btnLocal);
            Controls.Add(btnWebsite);
            Controls.Add(btnMap);
            Controls.Add(UltraLabel1);
            Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Name = "YahooVerifyCompanyInfoPanel";
            Size = new Size(323, 128);
            ResumeLayout(false);

        }

        /// <summary>
        /// Backing store for newCompany. Every click handler reads the candidate from here.
        /// </summary>
        private CopiedCompany nComp;
        /// <summary>
        /// Customer form given to the constructor, which the replace button fills and saves.
        /// </summary>
        private Customer cForm;

        /// <summary>
        /// Assigning null still stores null, but it leaves the label text and button states from
        /// the previous company.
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
                if (value is not null)
                {
                    // Starts with the company name, then adds each non-empty part with its own
                    // separator. For example, Acme, 1 Main St, an empty Address2, Springfield, IL,
                    // 62701, 1234 and a web value give "Acme\r\n1 Main St\r\nSpringfield, IL
                    // 62701-1234\r\nWeb: …".
                    string addr = "";
                    addr += value.CompanyName;
                    addr = Conversions.ToString(addr + Interaction.IIf(!string.IsNullOrEmpty(value.Address), "\r\n" + value.Address, "").ToString());
                    addr = Conversions.ToString(addr + Interaction.IIf(!string.IsNullOrEmpty(value.Address2), "\r\n" + value.Address2, "").ToString());
                    // Only City adds the line break, so an empty City with a State present puts ",
                    // IL" on the end of the previous line.
                    addr = Conversions.ToString(addr + Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Interaction.IIf(!string.IsNullOrEmpty(value.City), "\r\n" + value.City, ""), Interaction.IIf(!string.IsNullOrEmpty(value.State), ", " + value.State, "")), Interaction.IIf(!string.IsNullOrEmpty(value.Zip), " " + value.Zip, "")), Interaction.IIf(!string.IsNullOrEmpty(value.zip4), "-" + value.zip4, "")).ToString()));
                    addr = Conversions.ToString(addr + Interaction.IIf(!string.IsNullOrEmpty(value.Phone), "\r\nPhone: " + value.Phone, "").ToString());
                    addr = Conversions.ToString(addr + Interaction.IIf(!string.IsNullOrEmpty(value.Web), "\r\nWeb: " + value.Web, "").ToString());
                    UltraLabel1.WrapText = true;
                    UltraLabel1.Text = addr;
                    if (!string.IsNullOrEmpty(value.yahooLocal))
                    {
                        btnLocal.Enabled = true;
                    }
                    else
                    {
                        btnLocal.Enabled = false;
                    }

                    // Website depends on Web only. An empty Web also leaves the "Web:" line out of
                    // the label.
                    if (!string.IsNullOrEmpty(value.Web))
                    {
                        btnWebsite.Enabled = true;
                    }
                    else
                    {
                        btnWebsite.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// The three link handlers differ only in which field they pass: yahooLocal, Web or map.
        /// Each passes "Web" and "Map" as the other arguments.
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

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // Aliases the cForm field so the following lines write straight into the stored
            // Customer form.
            ref var argcForm = ref cForm;
            argcForm.txtCompanyName.Text = nComp.CompanyName;
            argcForm.txtAddress.Text = nComp.Address;
            argcForm.txtAddress2.Text = nComp.Address2;
            argcForm.txtZipCode.Text = nComp.Zip;
            // Runs after the zip text is set, so the form's zip helper looks up this company's
            // zip. Depending on the match count, that lookup may fill city and state or open a
            // dialog.
            argcForm.zCode.LookupZip(nComp.Zip, argcForm.zCode);
            argcForm.txtExtZip.Text = nComp.zip4;
            argcForm.txtPhone.Text = nComp.Phone;
            argcForm.txtURL.Text = nComp.Web;
            argcForm.MapID = nComp.map;
            argcForm.Latitude = nComp.latitude;
            argcForm.Longitude = nComp.longitude;
            // The phone handler and the save click come last, so they see every copied value,
            // including MapID and the coordinates.
            argcForm.mainphoneleave();
            argcForm.btnSave.PerformClick();
        }
        /// <summary>
        /// InitializeComponent must run first, because the newCompany setter writes to the controls
        /// it creates.
        /// </summary>
        public YahooVerifyCompanyInfoPanel(Customer compForm)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            this.cForm = compForm;
        }
    }
}
