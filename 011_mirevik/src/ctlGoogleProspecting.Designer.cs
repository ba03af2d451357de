using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated()]
    public class ctlGoogleProspecting : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var Appearance1 = new Infragistics.Win.Appearance();
            Panel1 = new System.Windows.Forms.Panel();
            txtIn = new UltraTextEditor();
            txtIn.KeyDown += new System.Windows.Forms.KeyEventHandler(txtIn_KeyDown);
            UltraLabel3 = new UltraLabel();
            txtLookFor = new UltraTextEditor();
            txtLookFor.KeyDown += new System.Windows.Forms.KeyEventHandler(txtLookFor_KeyDown);
            cboType = new UltraComboEditor();
            UltraLabel2 = new UltraLabel();
            UltraLabel1 = new UltraLabel();
            UltraButton1 = new UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            btnCompany = new UltraButton();
            btnCompany.Click += new EventHandler(btnCompany_Click);
            pnlSearchResults = new System.Windows.Forms.Panel();
            Panel3 = new System.Windows.Forms.Panel();
            btnPrevious = new UltraButton();
            btnPrevious.Click += new EventHandler(btnPrevious_Click);
            btnNext = new UltraButton();
            btnNext.Click += new EventHandler(btnNext_Click);
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtIn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLookFor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboType).BeginInit();
            Panel3.SuspendLayout();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Controls.Add(txtIn);
            Panel1.Controls.Add(UltraLabel3);
            Panel1.Controls.Add(txtLookFor);
            Panel1.Controls.Add(cboType);
            Panel1.Controls.Add(UltraLabel2);
            Panel1.Controls.Add(UltraLabel1);
            Panel1.Controls.Add(UltraButton1);
            Panel1.Controls.Add(btnCompany);
            Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(363, 109);
            Panel1.TabIndex = 0;
            // 
            // txtIn
            // 
            txtIn.AutoSize = false;
            txtIn.Location = new System.Drawing.Point(108, 32);
            txtIn.Name = "txtIn";
            txtIn.NullText = "County, City, State, Country";
            Appearance1.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            txtIn.NullTextAppearance = Appearance1;
            txtIn.Size = new System.Drawing.Size(250, 21);
            txtIn.TabIndex = 1;
            // 
            // UltraLabel3
            // 
            UltraLabel3.Location = new System.Drawing.Point(6, 62);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(95, 13);
            UltraLabel3.TabIndex = 370;
            UltraLabel3.Text = "Place Type(s)";
            UltraLabel3.Visible = false;
            // 
            // txtLookFor
            // 
            txtLookFor.AutoSize = false;
            txtLookFor.Location = new System.Drawing.Point(108, 7);
            txtLookFor.Name = "txtLookFor";
            txtLookFor.Size = new System.Drawing.Size(250, 21);
            txtLookFor.TabIndex = 0;
            // 
            // cboType
            // 
            cboType.AutoSize = false;
            cboType.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            cboType.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            cboType.CheckedListSettings.ListSeparator = "|";
            cboType.Location = new System.Drawing.Point(108, 58);
            cboType.Name = "cboType";
            cboType.Size = new System.Drawing.Size(250, 21);
            cboType.TabIndex = 2;
            cboType.Visible = false;
            // 
            // UltraLabel2
            // 
            UltraLabel2.Location = new System.Drawing.Point(7, 36);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(95, 13);
            UltraLabel2.TabIndex = 368;
            UltraLabel2.Text = "Location";
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new System.Drawing.Point(6, 11);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(95, 13);
            UltraLabel1.TabIndex = 366;
            UltraLabel1.Text = "Search For *";
            // 
            // UltraButton1
            // 
            UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraButton1.Location = new System.Drawing.Point(108, 83);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new System.Drawing.Size(122, 21);
            UltraButton1.TabIndex = 4;
            UltraButton1.Text = "Advanced Search";
            // 
            // btnCompany
            // 
            btnCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnCompany.Location = new System.Drawing.Point(236, 83);
            btnCompany.Name = "btnCompany";
            btnCompany.Size = new System.Drawing.Size(122, 21);
            btnCompany.TabIndex = 3;
            btnCompany.Text = "Get Results";
            // 
            // pnlSearchResults
            // 
            pnlSearchResults.AutoScroll = true;
            pnlSearchResults.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlSearchResults.Location = new System.Drawing.Point(0, 109);
            pnlSearchResults.Name = "pnlSearchResults";
            pnlSearchResults.Size = new System.Drawing.Size(363, 372);
            pnlSearchResults.TabIndex = 1;
            // 
            // Panel3
            // 
            Panel3.Controls.Add(btnPrevious);
            Panel3.Controls.Add(btnNext);
            Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel3.Location = new System.Drawing.Point(0, 481);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(363, 30);
            Panel3.TabIndex = 2;
            // 
            // btnPrevious
            // 
            btnPrevious.Location = new System.Drawing.Point(4, 4);
            btnPrevious.Name = "btnPrevious";
            btnPrevious.Size = new System.Drawing.Size(115, 22);
            btnPrevious.TabIndex = 1;
            btnPrevious.Text = "Previous Page";
            // 
            // btnNext
            // 
            btnNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnNext.Location = new System.Drawing.Point(265, 4);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(94, 22);
            btnNext.TabIndex = 0;
            btnNext.Text = "Next Page";
            // 
            // ctlGoogleProspecting
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(pnlSearchResults);
            Controls.Add(Panel3);
            Controls.Add(Panel1);
            Name = "ctlGoogleProspecting";
            Size = new System.Drawing.Size(363, 511);
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtIn).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLookFor).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboType).EndInit();
            Panel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel Panel1;
        internal UltraLabel UltraLabel2;
        internal UltraTextEditor txtIn;
        internal UltraLabel UltraLabel1;
        internal UltraTextEditor txtLookFor;
        internal UltraButton UltraButton1;
        internal UltraButton btnCompany;
        internal System.Windows.Forms.Panel pnlSearchResults;
        internal System.Windows.Forms.Panel Panel3;
        internal UltraButton btnPrevious;
        internal UltraButton btnNext;
        internal UltraLabel UltraLabel3;
        internal UltraComboEditor cboType;

        private string add2;
        private string NextPageLink;
        private string PreviousPageLink;
        private string CurrentPageLink;
        private DataTable FinalizedDataTable;

        public void GetSearchResults(string link)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            FinalizedDataTable.Rows.Clear();

            foreach (Control c in pnlSearchResults.Controls)
                c.Dispose();
            pnlSearchResults.Controls.Clear();

            DataSet ds = new DataSet();
            HttpWebResponse wres = null;

            Uri address = new Uri(link);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";

            var sPsot = new StringBuilder();
            byte[] bPost = Encoding.UTF8.GetBytes(sPsot.ToString());
            request.ContentLength = bPost.Length;

            btnPrevious.Enabled = false;
            btnNext.Enabled = false;
            NextPageLink = "";
            CurrentPageLink = link;
            try
            {
                wres = (HttpWebResponse)request.GetResponse();
                ds.ReadXml(wres.GetResponseStream());
                DataTable dt = ds.Tables["result"];

                if (dt is not null)
                {

                    DataTable dtInfo = ds.Tables["PlaceSearchResponse"];
                    if (dtInfo is not null && dtInfo.Rows.Count > 0)
                    {
                        if (dtInfo.Columns.Contains("next_page_token"))
                        {
                            NextPageLink = Conversions.ToString(dtInfo.Rows[0]["next_page_token"]);
                        }
                    }
                    if (Operators.CompareString(NextPageLink, "", false) > 0)
                    {
                        btnNext.Enabled = true;
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        var info = FinalizedDataTable.NewRow();
                        var copiedCompany = new CopiedCompany();
                        info["PlaceID"] = row["place_id"];

                        copiedCompany.GooglePlaceID = Conversions.ToString(row["place_id"]);
                        LoadPlaceDetails(ref info, add2, ref copiedCompany, row);

                        info["CopiedCompany"] = copiedCompany;

                        FinalizedDataTable.Rows.Add(info);
                    }

                    //this creates a search result preview for each search result from the google call.
                    if (FinalizedDataTable.Rows.Count > 0)
                    {
                        foreach (DataRow d in FinalizedDataTable.Rows)
                        {
                            var c = new ctlGoogleProspectingPanel((CopiedCompany)d["CopiedCompany"]);
                            c.Dock = System.Windows.Forms.DockStyle.Top;
                            pnlSearchResults.Controls.Add(c);
                            c.BringToFront();
                        }
                    }
                }
                else
                {
                    Interaction.MsgBox("No Results Found. Please try broadening your search criteria by leaving out the city and just using the state", MsgBoxStyle.OkOnly);
                }
            }
            catch (WebException ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
            }
            finally
            {
                if (wres is not null)
                    wres.Close();
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnCompany_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Strings.RTrim(txtLookFor.Text)))
            {
                Interaction.MsgBox("You must supply a Search For to use prospecting. Please try again.", MsgBoxStyle.OkOnly);
            }
            else
            {
                string add1 = "";
                add1 = txtLookFor.Text.Replace(" ", "+");
                if (Operators.CompareString(txtIn.Text, "", false) > 0)
                {
                    add1 = add1 + "+in+" + txtIn.Text.Replace(" ", "+");
                }
                if (cboType.CheckedItems.Count > 0)
                {
                    add1 = add1 + "&types=" + cboType.Text;
                }
                //this builds the url string from the google api using the information that was entered into the text boxes.
                add2 = "https://maps.googleapis.com/maps/api/place/textsearch/xml?query=" + add1 + "&key=" + em7User.CurrentUser.GoogleKey;
                GetSearchResults(add2);
            }
        }

        public void LoadPlaceDetails(ref DataRow r, string add, ref CopiedCompany c, DataRow googRow)
        {
            DataSet ds = new DataSet();
            HttpWebResponse wres = null;
            Uri address = new Uri("https://maps.googleapis.com/maps/api/place/details/xml?placeid=" + c.GooglePlaceID + "&key=" + em7User.CurrentUser.GoogleKey);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";

            var sPsot = new StringBuilder();
            byte[] bPost = Encoding.UTF8.GetBytes(sPsot.ToString());
            request.ContentLength = bPost.Length;

            try
            {
                wres = (HttpWebResponse)request.GetResponse();
                ds.ReadXml(wres.GetResponseStream());
                DataTable dt = ds.Tables["result"];

                DataRow info = dt.Rows[0];
                r["CompanyName"] = info["name"];
                c.CompanyName = Conversions.ToString(r["CompanyName"]);
                r["Phone"] = Operators.ConcatenateObject(info["formatted_phone_Number"], "");
                c.Phone = Conversions.ToString(r["Phone"]);
                string[] sAddress = info["formatted_address"].ToString().Split(',');
                if (sAddress.Length == 5)
                {
                    if (Conversion.Val(sAddress[0]) > 0d)
                    {
                        r["Address"] = sAddress[0];
                        r["Address2"] = Strings.Trim(sAddress[1]);
                    }
                    else
                    {
                        r["LocationName"] = sAddress[0];
                        c.LocationName = Conversions.ToString(r["LocationName"]);
                        r["Address"] = sAddress[1];
                    }
                    c.Address = Conversions.ToString(r["Address"]);
                    c.Address2 = Conversions.ToString(Operators.ConcatenateObject(r["Address2"], ""));
                    r["City"] = sAddress[2];
                    c.City = Strings.Trim(Conversions.ToString(r["City"]));
                    r["State"] = sAddress[3].Split(' ')[1];
                    c.State = Conversions.ToString(r["State"]);
                    r["Zip"] = sAddress[3].Split(' ')[2];
                    if (sAddress[3].Split(' ').Count() == 4)
                    {
                        r["Zip"] += " " + sAddress[3].Split(' ')[3];
                    }
                    c.Zip = Conversions.ToString(r["Zip"]);
                }
                else if (sAddress.Length == 4)
                {
                    r["Address"] = sAddress[0];
                    if (sAddress[0].ToString().Split('#').Count() == 2)
                    {
                        r["Address"] = Strings.Trim(sAddress[0].ToString().Split('#')[0]);
                        r["Address2"] = "#" + Strings.Trim(sAddress[0].ToString().Split('#')[1]);
                        c.Address2 = Conversions.ToString(r["Address2"]);
                    }
                    else
                    {
                        r["address2"] = "";
                    }
                    c.Address = Conversions.ToString(r["Address"]);
                    r["City"] = sAddress[1];
                    c.City = Strings.Trim(Conversions.ToString(r["City"]));
                    r["State"] = sAddress[2].Split(' ')[1];
                    c.State = Conversions.ToString(r["State"]);
                    r["Zip"] = sAddress[2].Split(' ')[2];
                    if (sAddress[2].Split(' ').Count() == 4)
                    {
                        r["Zip"] += " " + sAddress[2].Split(' ')[3];
                    }
                    c.Zip = Conversions.ToString(r["Zip"]);
                }
                else if (sAddress.Length == 3 && sAddress[2] == "United States")
                {
                    r["City"] = sAddress[0];
                    c.City = Strings.Trim(Conversions.ToString(r["City"]));
                    r["State"] = sAddress[1].Split(' ')[1];
                    c.State = Conversions.ToString(r["State"]);
                    r["Zip"] = sAddress[1].Split(' ')[2];
                    if (sAddress[1].Split(' ').Count() == 4)
                    {
                        r["Zip"] += " " + sAddress[1].Split(' ')[3];
                    }
                    c.Zip = Conversions.ToString(r["Zip"]);
                }
                else if (sAddress.Length == 3 && sAddress[2] != "United States")
                {
                    r["Address"] = sAddress[0];
                    c.Address = Conversions.ToString(r["Address"]);
                    r["City"] = sAddress[1].Split(' ')[2];
                    c.City = Strings.Trim(Conversions.ToString(r["City"]));
                    if (sAddress[2] != "Canada")
                    {
                        r["Zip"] = sAddress[1].Split(' ')[1];
                    }
                    else if (sAddress[1].Split(' ').Count() == 4)
                    {
                        r["Zip"] += " " + sAddress[1].Split(' ')[3];
                    }
                    c.Zip = Conversions.ToString(r["Zip"]);
                }
                if (dt.Columns.Contains("website"))
                {
                    r["Web"] = Operators.ConcatenateObject(dt.Rows[0]["website"], "");
                    c.Web = Conversions.ToString(r["Web"]);
                }
                var loc = info.GetChildRows("result_geometry")[0].GetChildRows("geometry_location")[0];
                r["Latitude"] = loc["lat"];
                c.latitude = Conversions.ToString(r["Latitude"]);
                r["Longitude"] = loc["Lng"];
                c.longitude = Conversions.ToString(r["Longitude"]);
                c.map = "https://www.google.com/maps/@" + c.latitude + "," + c.longitude + ",20z";
                if (dt.Columns.Contains("url"))
                {
                    r["GooglePlus"] = Operators.ConcatenateObject(dt.Rows[0]["url"], "");
                    c.GooglePlus = Conversions.ToString(r["GooglePlus"]);
                }
            }
            catch
            {
            }
            finally
            {
                if (wres is not null)
                    wres.Close();
            }
        }

        public void BuildProspectingGrid()
        {
            FinalizedDataTable = new DataTable("Prospecting");
            FinalizedDataTable.Columns.Add("CompanyName", typeof(string));
            FinalizedDataTable.Columns.Add("LocationName", typeof(string));
            FinalizedDataTable.Columns.Add("Address", typeof(string));
            FinalizedDataTable.Columns.Add("Address2", typeof(string));
            FinalizedDataTable.Columns.Add("City", typeof(string));
            FinalizedDataTable.Columns.Add("State", typeof(string));
            FinalizedDataTable.Columns.Add("Zip", typeof(string));
            FinalizedDataTable.Columns.Add("zip+4", typeof(string));
            FinalizedDataTable.Columns.Add("Phone", typeof(string));
            FinalizedDataTable.Columns.Add("Web", typeof(string));
            FinalizedDataTable.Columns.Add("FirstName", typeof(string));
            FinalizedDataTable.Columns.Add("LastName", typeof(string));
            FinalizedDataTable.Columns.Add("Title", typeof(string));
            FinalizedDataTable.Columns.Add("Department", typeof(string));
            FinalizedDataTable.Columns.Add("DirectPhone", typeof(string));
            FinalizedDataTable.Columns.Add("MobilePhone", typeof(string));
            FinalizedDataTable.Columns.Add("EMail", typeof(string));
            FinalizedDataTable.Columns.Add("GooglePlus", typeof(string));
            FinalizedDataTable.Columns.Add("PlaceID", typeof(string));
            FinalizedDataTable.Columns.Add("Latitude", typeof(string));
            FinalizedDataTable.Columns.Add("Longitude", typeof(string));
            FinalizedDataTable.Columns.Add("CopiedCompany", typeof(CopiedCompany));

            FinalizedDataTable.Columns["FirstName"].DefaultValue = "";
            FinalizedDataTable.Columns["LastName"].DefaultValue = "";
            FinalizedDataTable.Columns["Title"].DefaultValue = "";
            FinalizedDataTable.Columns["Department"].DefaultValue = "";
            FinalizedDataTable.Columns["DirectPhone"].DefaultValue = "";
            FinalizedDataTable.Columns["MobilePhone"].DefaultValue = "";
            FinalizedDataTable.Columns["EMail"].DefaultValue = "";
            FinalizedDataTable.Columns["GooglePlus"].DefaultValue = "";
            FinalizedDataTable.Columns["PlaceID"].DefaultValue = "";
        }

        public ctlGoogleProspecting()
        {
            InitializeComponent();
            BuildProspectingGrid();
            ddlists.LoadGoogleBusinesTypes(cboType);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PreviousPageLink = CurrentPageLink;

            //this builds the url string from the google api using the information that was entered into the text boxes.
            string newAdd = add2 + "&pagetoken=" + NextPageLink;
            NextPageLink = "";
            GetSearchResults(newAdd);
            btnPrevious.Enabled = true;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            btnPrevious.Enabled = false;
            //this builds the url string from the google api using the information that was entered into the text boxes.
            string newAdd = PreviousPageLink;
            NextPageLink = "";
            PreviousPageLink = "";
            GetSearchResults(newAdd);
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            var c = new ctlAdvancedGoogleProspecting();
            subs.AddV7ToolWindow(c, "Build a Prospecting Grid from Google", null);
        }

        private void txtLookFor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtLookFor.TextLength > 2)
                {
                    btnCompany.PerformClick();
                }
            }
        }

        private void txtIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtLookFor.TextLength > 2)
                {
                    btnCompany.PerformClick();
                }
            }
        }
    }
}
