/*
 * Hosts a WebView2 browser that walks the user through an authorization page and then links the
 * result to a corporate division. On Load, InitBrowser awaits the browser core and then navigates
 * to the URL given to the constructor. Each completed navigation runs OAuth_PageLoad, which reads
 * a code and realmId from the query string and, when both are present, validates the login and
 * initializes the QBO proxy. It then compares the encrypted realm ID stored in CorporateDivision
 * with the new one, storing it or asking the user before overwriting it. Finally it clears the
 * host container and shows the QBO tabs.
 */
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
namespace lorleVo
{
    public class OAuth : DevExpress.XtraEditors.XtraUserControl
    {
        string url;

        /// <summary>
        /// The host container whose controls are cleared on denial or successful login, which
        /// removes this control from view.
        /// </summary>
        DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer view;
        DevExpress.XtraBars.BarButtonItem button;
        /// <summary>
        /// Used only for InitializeInstance. The validation and SQL steps use
        /// QBOProxy.CorporateDivisionID instead.
        /// </summary>
        int corpDivID;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        Microsoft.Web.WebView2.WinForms.WebView2 OAuthView;
        public OAuth(String authUrl, FluentDesignFormContainer _view, BarButtonItem _button, int CorpDivID)
        {
            InitializeComponent();
            url = authUrl;
            view = _view;
            button = _button;
            corpDivID = CorpDivID;

         

        }

        private void OAuth_Load(object sender, EventArgs e)
        {
            InitBrowser();
        }

        private void OAuthView_Click(object sender, EventArgs e)
        {
          
        }

        private async System.Threading.Tasks.Task initialized()
        {

            await this.OAuthView.EnsureCoreWebView2Async(null);


        }
        /// <summary>
        /// CoreWebView2 is null until EnsureCoreWebView2Async completes, so Navigate must come
        /// after the await.
        /// </summary>
        public async void InitBrowser()
        {


            await initialized();


            OAuthView.CoreWebView2.Navigate(url);
        }
        
        /// <summary>
        /// Runs after every navigation, including intermediate sign-in pages. Only a URL yielding a
        /// non-empty realmId gets past the early returns.
        /// </summary>
        public async void OAuth_PageLoad(System.Object sender, System.EventArgs e)
        {
            var getUrl = OAuthView.Source.ToString();
            var code = "";
            var realmId = "";
            try
            {
                // Example: "...?code=AB&state=S&realmId=9" splits on '=' into "code", "AB&state",
                // "S&realmId", "9". Index 1 cut at '&' gives code "AB", and index 3 gives realmId
                // "9".
                code = getUrl.Split(new[] { '?' })[1].Split(new[] { '=' })[1].Split(new[] { '&' })[0];
                realmId = getUrl.Split(new[] { '?' })[1].Split(new[] { '=' })[3];
            }
            catch (Exception err)
            {
                // A URL with no query, or with too few '=' parts, throws here. Both values then
                // stay empty, so the method returns at the realmId check.
                Console.WriteLine(err.Message);
            }
            // A denial URL such as "?error=access_denied&..." puts "access_denied" in code by the
            // same splitting.
            if (code == "access_denied")
            {
                view.Controls.Clear();
                MessageBox.Show("Access denied. Please sign in again to access the integration");
                return;
            }

            if (String.IsNullOrEmpty(realmId)) return;

            
            var loginSuccess = await QBPIntegration.QBOProxy.ValidateLogin(code, QBPIntegration.QBOProxy.CorporateDivisionID, QBPIntegration.QBOProxy.Encrypt(realmId));

            if (loginSuccess)
            {
                // Initialization happens only after validation succeeds. GetRealmId is read
                // afterwards, separately from the parsed realmId.
                await QBPIntegration.QBOProxy.InitializeInstance(Functions.ADONet, corpDivID, em7User.CurrentUser.UserID);
                view.Controls.Clear();
                var realmID = QBPIntegration.QBOProxy.GetRealmId();

                var dCon = new SqlConnection(Functions.ADONet);
                var dCom = new SqlCommand();
                dCom.Connection = dCon;
                // Only a division flagged UseQBO = 1 is read. If no row matches, nothing is
                // stored, but the tabs are still shown.
                dCom.CommandText = "Select * From CorporateDivision Where CorporateDivisionID = @CorporateDivisionID AND UseQBO = 1";
                dCom.Parameters.AddWithValue("@CorporateDivisionID", QBPIntegration.QBOProxy.CorporateDivisionID);
                dCon.Open();
                try
                {
                    var dr = dCom.ExecuteReader(CommandBehavior.SingleRow);

                    if (dr.Read())
                    {
                        if (realmID != null)
                        {
                            var encryptedRealmId = QBPIntegration.QBOProxy.Encrypt(realmID);
                            // A second connection is used because the first still holds the open
                            // reader.
                            var dCon2 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                            var dCom2 = new System.Data.SqlClient.SqlCommand();
                            dCom2.Connection = dCon2;
                            dCon2.Open();
                            try
                            {
                                // Three outcomes: no stored ID writes the new one; a matching ID
                                // only logs; a different ID asks the user, and answering No leaves
                                // the stored value unchanged.
                                if (dr["QBORealmID"] is DBNull)
                                {
                                    dCom2.CommandText = "UPDATE CorporateDivision SET QBORealmID = @QBORealmID WHERE CorporateDivisionID = @CorporateDivisionID AND UseQBO = 1";
                                    dCom2.Parameters.AddWithValue("@QBORealmID", (object)encryptedRealmId ?? DBNull.Value);
                                    dCom2.Parameters.AddWithValue("@CorporateDivisionID", QBPIntegration.QBOProxy.CorporateDivisionID);
                                    dCom2.ExecuteNonQuery();
                                }
                                else if (dr["QBORealmID"].ToString() == encryptedRealmId)
                                {
                                    Console.WriteLine("QBO Realm Ids match.");
                                }
                                else if (dr["QBORealmID"].ToString() != encryptedRealmId)
                                {
                                    var msgStatus = Interaction.MsgBox("Warning, the QuickBooks Online company does not match the corporate division.\nWould you like to continue?", Constants.vbYesNo, "Continue");
                                    if (msgStatus == MsgBoxResult.Yes)
                                    {
                                        this.Cursor = Cursors.WaitCursor;
                                        dCom2.CommandText = "UPDATE CorporateDivision SET QBORealmID = @QBORealmID WHERE CorporateDivisionID = @CorporateDivisionID AND UseQBO = 1";
                                        dCom2.Parameters.AddWithValue("@QBORealmID", (object)encryptedRealmId ?? DBNull.Value);
                                        dCom2.Parameters.AddWithValue("@CorporateDivisionID", QBPIntegration.QBOProxy.CorporateDivisionID);
                                        dCom2.ExecuteNonQuery();
                                        this.Cursor = Cursors.Default;
                                    }

                                }
                            }
                            finally
                            {
                                dCom2.Dispose();
                                dCon2.Close();
                            }


                        }
                    }
                    dr.Close();
                }
                finally
                {
                    dCom.Dispose();
                    dCon.Close();
                }
                // Runs after a successful login whichever branch the realm check took.
                await Functions.ShowExplorer.ShowQBOTabs();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.OAuthView = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.OAuthView)).BeginInit();
            this.SuspendLayout();
            // 
            // OAuthView
            // 
            this.OAuthView.AllowExternalDrop = true;
            this.OAuthView.CreationProperties = null;
            this.OAuthView.DefaultBackgroundColor = System.Drawing.Color.White;
            this.OAuthView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OAuthView.Location = new System.Drawing.Point(0, 0);
            this.OAuthView.Name = "OAuthView";
            this.OAuthView.Size = new System.Drawing.Size(530, 373);
            this.OAuthView.TabIndex = 0;
            this.OAuthView.ZoomFactor = 1D;
            this.OAuthView.NavigationCompleted += OAuth_PageLoad;
            this.OAuthView.Click += new System.EventHandler(this.OAuthView_Click);
            // 
            // OAuth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OAuthView);
            this.Name = "OAuth";
            this.Size = new System.Drawing.Size(530, 373);
            this.Load += new System.EventHandler(this.OAuth_Load);
            ((System.ComponentModel.ISupportInitialize)(this.OAuthView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
