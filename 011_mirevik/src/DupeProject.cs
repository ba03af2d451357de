/*
 * Duplicates a project from a WinForms control. On construction, Init reads the project's survey
 * and non-deleted option counts to enable or disable the two check boxes, and loads the project's
 * company into the end-user picker. Clicking the button requires a company, then runs stored
 * procedures that copy the project record, scope, salespeople and contacts into a new project. It
 * then copies surveys and the bill-of-materials tree if those boxes are checked, opens the new
 * project and closes the hosting form. The newProjectID field is set by
 * DuplicateProjectInformation and read by every later step, so that method must run first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using em7User = jalvoTec.BusinessObjects.Globals;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using jalvoTec;

namespace mirevik
{
    public class DupeProject : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Panel _pnlEU;
        private LayoutControl layoutControlDuplicateProj;
        private LayoutControlGroup Root;
        private SimpleButton btnDuplicate;
        private CheckEdit chkSurveys;
        private CheckEdit chkBOM;
        private LayoutControlItem layoutItemDuplicateBOM;
        private LayoutControlItem layoutItemDuplicateSurveys;
        private LayoutControlItem layoutItemDuplicateProject;
        private LayoutControlItem layoutItemEndUser;

        private int projectID;
        /// <summary>
        /// Set from the first stored procedure's scalar result. It stays 0 until then, and 0 makes
        /// the click handler skip the survey and BOM copies.
        /// </summary>
        private int newProjectID;
        private int companyID;
        private DropCompanyLabel EULabel;

        public DupeProject(int projectID)
        {
            this.projectID = projectID;
            InitializeComponent();

            // The end-user picker is built in code and docked into the panel, not created by the
            // designer. Its RecordID holds the company the new project will belong to.
            EULabel = new DropCompanyLabel("Duplicate Project", true);
            EULabel.UltraGroupBox1.Text = "Project End User";
            EULabel.Dock = DockStyle.Fill;
            pnlEU.Controls.Add(EULabel);

            Init();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        internal virtual Panel pnlEU
        {
            get
            {
                return _pnlEU;
            }
            set
            {
                _pnlEU = value;
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            _pnlEU = new Panel();
            layoutControlDuplicateProj = new LayoutControl();
            Root = new LayoutControlGroup();
            layoutItemEndUser = new LayoutControlItem();
            chkBOM = new CheckEdit();
            layoutItemDuplicateBOM = new LayoutControlItem();
            chkSurveys = new CheckEdit();
            layoutItemDuplicateSurveys = new LayoutControlItem();
            btnDuplicate = new SimpleButton();
            layoutItemDuplicateProject = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlDuplicateProj).BeginInit();
            layoutControlDuplicateProj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEndUser).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkBOM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDuplicateBOM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSurveys.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDuplicateSurveys).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDuplicateProject).BeginInit();
            this.SuspendLayout();
            //
            // _pnlEU
            //
            _pnlEU.Location = new Point(16, 16);
            _pnlEU.Name = "_pnlEU";
            _pnlEU.Size = new Size(346, 168);
            _pnlEU.TabIndex = 35;
            //
            // layoutControlDuplicateProj
            //
            layoutControlDuplicateProj.Controls.Add(btnDuplicate);
            layoutControlDuplicateProj.Controls.Add(chkSurveys);
            layoutControlDuplicateProj.Controls.Add(chkBOM);
            layoutControlDuplicateProj.Controls.Add(_pnlEU);
            layoutControlDuplicateProj.Dock = DockStyle.Fill;
            layoutControlDuplicateProj.Location = new Point(0, 0);
            layoutControlDuplicateProj.Name = "layoutControlDuplicateProj";
            layoutControlDuplicateProj.Root = Root;
            layoutControlDuplicateProj.Size = new Size(378, 321);
            layoutControlDuplicateProj.TabIndex = 39;
            layoutControlDuplicateProj.Text = "layoutControl1";
            //
            // Root
            //
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutItemEndUser, layoutItemDuplicateBOM, layoutItemDuplicateSurveys, layoutItemDuplicateProject });
            Root.Name = "Root";
            Root.Size = new Size(378, 321);
            Root.TextVisible = false;
            //
            // layoutItemEndUser
            //
            layoutItemEndUser.Control = _pnlEU;
            layoutItemEndUser.Location = new Point(0, 0);
            layoutItemEndUser.Name = "layoutItemEndUser";
            layoutItemEndUser.Size = new Size(352, 174);
            layoutItemEndUser.TextVisible = false;
            //
            // chkBOM
            //
            chkBOM.Location = new Point(16, 227);
            chkBOM.Name = "chkBOM";
            chkBOM.Properties.Caption = "Duplicate BOM";
            chkBOM.Size = new Size(346, 31);
            chkBOM.StyleController = layoutControlDuplicateProj;
            chkBOM.TabIndex = 39;
            //
            // layoutItemDuplicateBOM
            //
            layoutItemDuplicateBOM.Control = chkBOM;
            layoutItemDuplicateBOM.CustomizationFormText = "layoutItemDuplicateBOM";
            layoutItemDuplicateBOM.Location = new Point(0, 211);
            layoutItemDuplicateBOM.Name = "layoutItemDuplicateBOM";
            layoutItemDuplicateBOM.Size = new Size(352, 37);
            layoutItemDuplicateBOM.TextVisible = false;
            //
            // chkSurveys
            //
            chkSurveys.Location = new Point(16, 190);
            chkSurveys.Name = "chkSurveys";
            chkSurveys.Properties.Caption = "Duplicate Surveys";
            chkSurveys.Size = new Size(346, 31);
            chkSurveys.StyleController = layoutControlDuplicateProj;
            chkSurveys.TabIndex = 40;
            //
            // layoutItemDuplicateSurveys
            //
            layoutItemDuplicateSurveys.Control = chkSurveys;
            layoutItemDuplicateSurveys.CustomizationFormText = "layoutItemDuplicateSurveys";
            layoutItemDuplicateSurveys.Location = new Point(0, 174);
            layoutItemDuplicateSurveys.Name = "layoutItemDuplicateSurveys";
            layoutItemDuplicateSurveys.Size = new Size(352, 37);
            layoutItemDuplicateSurveys.TextVisible = false;
            //
            // btnDuplicate
            //
            btnDuplicate.Location = new Point(16, 264);
            btnDuplicate.Name = "btnDuplicate";
            btnDuplicate.Size = new Size(346, 41);
            btnDuplicate.StyleController = layoutControlDuplicateProj;
            btnDuplicate.TabIndex = 41;
            btnDuplicate.Text = "Duplicate Project";
            btnDuplicate.Click += new EventHandler(btnDuplicate_Click);
            //
            // layoutItemDuplicateProject
            //
            layoutItemDuplicateProject.Control = btnDuplicate;
            layoutItemDuplicateProject.Location = new Point(0, 248);
            layoutItemDuplicateProject.Name = "layoutItemDuplicateProject";
            layoutItemDuplicateProject.Size = new Size(352, 47);
            layoutItemDuplicateProject.TextVisible = false;
            //
            // DupeProject
            //
            this.Controls.Add(layoutControlDuplicateProj);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "DupeProject";
            this.Size = new Size(378, 321);
            ((System.ComponentModel.ISupportInitialize)layoutControlDuplicateProj).EndInit();
            layoutControlDuplicateProj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEndUser).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBOM.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDuplicateBOM).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSurveys.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDuplicateSurveys).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDuplicateProject).EndInit();
            this.ResumeLayout(false);
        }

        #region Private Methods

        private void Init()
        {
            // The user's right only sets the starting state. The option count below can still turn
            // the box off, but nothing turns it back on.
            chkBOM.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Create and Price Bills of Materials");

            SqlConnection SQLC = new SqlConnection(Functions.ADONet);
            SqlCommand SQLCmd = new SqlCommand();
            SQLCmd.Connection = SQLC;
            SQLC.Open();
            // The parameter stays on the command, so the same @ProjectID serves the two counts and
            // the company lookup that follow.
            SQLCmd.Parameters.AddWithValue("@ProjectID", projectID);

            SQLCmd.CommandText = "SELECT count(ProjectMarketingID) FROM ProjectMarketing WHERE ProjectID = @ProjectID";
            // ExecuteScalar returns a boxed count, and the comparison with 0 uses VB
            // object-comparison rules. A project with no ProjectMarketing rows gets its survey box
            // disabled.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(SQLCmd.ExecuteScalar(), 0, false)))
            {
                chkSurveys.Enabled = false;
            }

            // Only rows with deleted = 0 count. A project whose options are all deleted cannot
            // have its BOM copied.
            SQLCmd.CommandText = "SELECT count(ProjectOptionID) from ProjectOptions WHERE ProjectID = @ProjectID AND deleted = 0";

            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(SQLCmd.ExecuteScalar(), 0, false)))
            {
                chkBOM.Enabled = false;
            }

            SQLCmd.CommandText = "getCompanyfromProject @ProjectID";
            // This sets companyID, which seeds EULabel.RecordID; the click handler checks that for
            // 0 before copying. The new project itself is created for the company held in EULabel.RecordID.
            companyID = Conversions.ToInteger(SQLCmd.ExecuteScalar());

            SQLC.Close();

            EULabel.RecordID = companyID;

        }

        private void DuplicateProjectInformation()
        {
            // This procedure copies the ProjectInformation, the Scope, the Salesperson, and the Contacts
            SqlConnection SQLC = new SqlConnection(Functions.ADONet);
            SqlCommand SQLCmd = new SqlCommand();
            SQLCmd.Connection = SQLC;
            SQLC.Open();
            SQLCmd.Parameters.AddWithValue("@ProjectID", projectID);
            // The company comes from the picker, not from the original project, so the user may
            // give the copy to a different end user.
            SQLCmd.Parameters.AddWithValue("@CompanyID", EULabel.RecordID);
            SQLCmd.Parameters.AddWithValue("@UserID", Functions.UserID);

            SQLCmd.CommandText = "DuplicateProjectInformationWOrderV7 @ProjectID,@CompanyID,@UserID";
            // The procedure's single scalar is taken as the new project's ID. A null result
            // converts to 0, which the click handler treats as failure.
            newProjectID = Conversions.ToInteger(SQLCmd.ExecuteScalar());

            subs.CreateNewOrder(newProjectID);
            // This parameter is added only after the new ID exists. The three procedures below all
            // take the old and new IDs in that order.
            SQLCmd.Parameters.AddWithValue("@NewProjectID", newProjectID);

            SQLCmd.CommandText = "DuplicateProjectScope @ProjectID,@NewProjectID";
            SQLCmd.ExecuteNonQuery();
            SQLCmd.CommandText = "DuplicateProjectSalespeople @ProjectID,@NewProjectID";
            SQLCmd.ExecuteNonQuery();
            SQLCmd.CommandText = "DuplicateProjectContactsV7 @ProjectID,@NewProjectID";
            SQLCmd.ExecuteNonQuery();
            
            SQLC.Close();

        }

        private void DuplicateSurveys()
        {
            SqlConnection SQLC = new SqlConnection(Functions.ADONet);
            SqlCommand SQLCmd = new SqlCommand();
            SQLCmd.Connection = SQLC;
            SQLC.Open();
            SQLCmd.Parameters.AddWithValue("@ProjectID", projectID);
            SQLCmd.Parameters.AddWithValue("@NewProjectID", newProjectID);

            // Called only when newProjectID is above 0 and the survey box is checked.
            SQLCmd.CommandText = "DuplicateSurveys @ProjectID,@NewProjectID";
            SQLCmd.ExecuteNonQuery();

            SQLC.Close();
        }

        private void DuplicateBOM()
        {

            // Copies options, phases, BOMs, items, finishes and SIF parts through Entity Framework
            // rather than a stored procedure. Reads are untracked, so only the cloned graph added
            // below is saved.
            using (var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                // Only options with NotCurrentVersion == 0 are copied, each loaded with its phases
                // and their BOMs.
                var optionsList = db.ProjectOptions.Include(po => po.Phases).ThenInclude(p => p.BOMs)
                    .AsNoTracking().AsNoTracking().Where(p => p.ProjectId == projectID && p.NotCurrentVersion == 0).ToList();


                // All BOM IDs are collected into a set, so the items for every BOM load in one
                // query instead of one per BOM.
                var allBomIds = optionsList.SelectMany(po => po.Phases).SelectMany(pp => pp.BOMs).Select(bom => bom.ProjectBomid).ToHashSet();

                var bomItemsList = db.ProjectBomitems
                    .Include(pb => pb.SIFPart).Include(pb => pb.Finishes).AsNoTracking().AsNoTracking().AsNoTracking()
                    .Where(pb => allBomIds.Contains(pb.ProjectBomid))
                    .ToList();

                // Groups items by their BOM. For example, items with BOM IDs 7, 7 and 9 give two
                // entries: 7 holding two items and 9 holding one.
                var bomItemsLookup = bomItemsList.GroupBy(b => b.ProjectBomid)
                                            .ToDictionary(g => g.Key, g => g.ToList());

                var clonedOptions = new List<ProjectOptions>();

                foreach (var originalOption in optionsList)
                {
                    // CloneEntity copies only scalar properties and clears keys and ProjectId.
                    // Each level therefore sets ProjectId again and rebuilds its own child
                    // collections.
                    var newOption = CloneEntity(originalOption);
                    newOption.ProjectId = newProjectID;
                    newOption.Phases = new List<ProjectPhases>();

                    foreach (var originalPhase in originalOption.Phases)
                    {
                        var newPhase = CloneEntity(originalPhase);
                        newPhase.ProjectId = newProjectID;
                        newPhase.BOMs = new List<ProjectBom>();

                        foreach (var originalBom in originalPhase.BOMs)
                        {
                            var newBom = CloneEntity(originalBom);
                            newBom.ProjectId = newProjectID;
                            newBom.Items = new List<ProjectBomitems>();

                            // A BOM with no items keeps an empty Items list, but it is still
                            // copied.
                            if (bomItemsLookup.TryGetValue(originalBom.ProjectBomid, out var originalBomItems))
                            {
                                foreach (var originalItem in originalBomItems)
                                {
                                    var newItem = CloneEntity(originalItem);
                                    // Items get no ProjectId. They link to the new option and
                                    // phase through navigation properties, so EF supplies those
                                    // keys when it saves.
                                    newItem.ParentOption = newOption;
                                    newItem.ParentPhase = newPhase;

                                    newItem.Finishes = new List<ProjectBomitemsSifOptions>();
                                    if (originalItem.Finishes != null)
                                    {
                                        foreach (var originalFinish in originalItem.Finishes)
                                        {
                                            var newFinish = CloneEntity(originalFinish);
                                            newItem.Finishes.Add(newFinish);
                                        }
                                    }

                                    if (originalItem.SIFPart != null)
                                    {
                                        var clonedSif = CloneEntity(originalItem.SIFPart);
                                        newItem.SIFPart = clonedSif;
                                    }

                                    newBom.Items.Add(newItem);
                                }
                            }
                            newPhase.BOMs.Add(newBom);
                        }
                        newOption.Phases.Add(newPhase);
                    }
                    clonedOptions.Add(newOption);
                }

                // Adding the root options adds the whole attached graph of phases, BOMs, items,
                // finishes and SIF parts. One SaveChanges call inserts all of it.
                db.ProjectOptions.AddRange(clonedOptions);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Makes a shallow copy through reflection. Only readable, writable string and value-type
        /// properties are copied, so navigation properties and collections stay at their defaults.
        /// A null source returns null.
        /// </summary>
        private static T CloneEntity<T>(T source) where T : new()
        {
            if (source is null) return default;

            var target = new T();
            var properties = typeof(T)
                .GetProperties()
                .Where(p => p.CanRead && p.CanWrite);

            foreach (var prop in properties)
            {
                // These properties, matched by exact case-sensitive name, are set to null instead
                // of copied. That keeps primary keys and project links from being carried over to
                // the new rows.
                if (prop.Name=="ProjectBomitemOptionsId" ||
                    prop.Name == "BomitemId" ||
                    prop.Name == "sifImportId" ||
                    prop.Name == "ProjectOptionId" ||
                    prop.Name=="ProjectPhaseId"||
                    prop.Name=="ProjectBomid"||
                    prop.Name == "Poid" ||
                    prop.Name=="ProjectOrderId" ||
                    prop.Name=="ProjectId")
                {
                    prop.SetValue(target, null);
                    continue;
                }

                if (prop.PropertyType == typeof(string) || prop.PropertyType.IsValueType)
                {
                    var value = prop.GetValue(source);
                    prop.SetValue(target, value);
                }
            }

            return target;
        }

        private string SupplyInitialJobNumber()
        {
            // Next, Supply the starting one with the autonumber every feature is enabled.
            string J = Interaction.InputBox("Please enter the starting number for auto-numbering feature.", "First Auto Job Number", "1", -1, -1);
            if (string.IsNullOrEmpty(J))
            {

                return SupplyInitialJobNumber();
            }
            else
            {

                return J;
            }

        }

        #endregion
        #region Event Handlers

        private void btnDuplicate_Click(object sender, EventArgs e)
        {

            // First duplicate all of the Project Data
            if (EULabel.RecordID == 0)
            {
                Interaction.MsgBox("You must supply a company to duplicate this project", MsgBoxStyle.OkOnly, null);
                return;
            }
            DuplicateProjectInformation();

            // duplicate the surveys only if the Survey Selectoion is checked.
            if (newProjectID > 0)
            {
                if (chkSurveys.Checked)
                {
                    DuplicateSurveys();
                }
                if (chkBOM.Checked)
                {
                    DuplicateBOM();
                }
            }

            // The copy is opened only if its ID is larger than the source's. For example, source
            // 120 copied to 345 opens project 345. A result of 0 shows the message instead, even
            // though some rows may already have been written.
            if (newProjectID > projectID)
            {

                subs.OpenProjectSubWindow(newProjectID, "");
                // The control closes the form that hosts it once the new project window is open.
                ParentForm.Close();
            }
            else
            {
                MessageBox.Show("There was a problem opening the duplicated project. Please search for the project by name and open it.");
            }

        }

        #endregion
    }
}
