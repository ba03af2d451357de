/*
 * Two user controls that turn a user's choices into printed output. PrintPalletLabels loads farm
 * locations into a combo box. On Print it inserts one Pallets row per requested label and collects
 * the new identity values. It writes them to a comma-delimited file under the user's
 * application-data folder, runs a Word mail merge from a template in the startup folder, then
 * flags those pallets as printed. PrintServiceAgreement lists the proposals of the agreement
 * passed to its constructor and, on Print, opens a report for the chosen one and disposes the
 * hosting form.
 */
namespace mirevik {
    using global::System;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Data.SqlClient;
    using global::System.Diagnostics;
    using global::System.Drawing;
    using global::System.IO;
    using global::System.Runtime.InteropServices;
    using global::System.Windows.Forms;
    using global::Infragistics.Win.Misc;
    using global::Infragistics.Win.UltraWinEditors;
    using global::Microsoft.VisualBasic;
    using global::Microsoft.VisualBasic.CompilerServices;

    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class PrintPalletLabels : UserControl {

        /// <summary>
        /// Fills the location combo before the control is shown, so InitializeComponent must run
        /// first to create cboFarms. A query error is thrown out of the constructor.
        /// </summary>
        public PrintPalletLabels() {
            this.InitializeComponent();
            SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand = new SqlCommand(string.Empty, sqlConnection);
            sqlConnection.Open();
            sqlCommand.CommandText = "Select CompanyID, rtrim(CompanyName) + ' - ' + rtrim(LocationName) from Companies where isFarm = 1 order by LocationName";
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
            while (sqlDataReader.Read()) {
                // Each item keeps CompanyID as its value and the trimmed company and location
                // names, joined by " - ", as its text. The value is what the Print handler sends
                // as @LocationID.
                this.cboFarms.Items.Add(sqlDataReader[0], Conversions.ToString(sqlDataReader[1]));
            }
            sqlDataReader.Close();
            sqlConnection.Close();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && this.components != null) {
                    this.components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        private IContainer components;
        internal UltraButton btnSave;
        internal UltraLabel lblBoxQty;
        internal UltraNumericEditor txtBoxQty;
        internal UltraComboEditor cboFarms;
        internal UltraLabel lblFarms;

        [DebuggerStepThrough]
        private void InitializeComponent() {
            global::Infragistics.Win.Appearance appearance = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance2 = new global::Infragistics.Win.Appearance();
            this.btnSave = new UltraButton();
            ((Control)this.btnSave).Click += new EventHandler(this.btnSave_Click);
            this.lblBoxQty = new UltraLabel();
            this.txtBoxQty = new UltraNumericEditor();
            this.cboFarms = new UltraComboEditor();
            this.lblFarms = new UltraLabel();
            ((ISupportInitialize)this.txtBoxQty).BeginInit();
            ((ISupportInitialize)this.cboFarms).BeginInit();
            base.SuspendLayout();
            appearance.FontData.SizeInPoints = 7.75f;
            this.btnSave.Appearance = appearance;
            ((Control)this.btnSave).Font = new Font("Tahoma", 8.25f);
            this.btnSave.ImeMode = ImeMode.NoControl;
            ((Control)this.btnSave).Location = new Point(215, 40);
            ((Control)this.btnSave).Name = "btnSave";
            ((Control)this.btnSave).Size = new Size(37, 21);
            ((Control)this.btnSave).TabIndex = 275;
            ((Control)this.btnSave).Text = "Print";
            this.btnSave.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.Default;
            ((Control)this.lblBoxQty).AutoSize = true;
            ((Control)this.lblBoxQty).Location = new Point(6, 44);
            ((Control)this.lblBoxQty).Name = "lblBoxQty";
            ((Control)this.lblBoxQty).Size = new Size(88, 13);
            ((Control)this.lblBoxQty).TabIndex = 274;
            ((Control)this.lblBoxQty).Text = "# Labels To Print";
            ((Control)this.txtBoxQty).AutoSize = false;
            ((Control)this.txtBoxQty).Location = new Point(97, 41);
            ((Control)this.txtBoxQty).Name = "txtBoxQty";
            ((Control)this.txtBoxQty).Size = new Size(76, 20);
            ((Control)this.txtBoxQty).TabIndex = 273;
            this.txtBoxQty.UseAppStyling = false;
            this.cboFarms.AlwaysInEditMode = true;
            ((Control)this.cboFarms).AutoSize = false;
            this.cboFarms.BorderStyle = global::Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance2.ImageAlpha = global::Infragistics.Win.Alpha.Transparent;
            this.cboFarms.ButtonAppearance = appearance2;
            this.cboFarms.DisplayStyle = global::Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboFarms.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDown;
            ((Control)this.cboFarms).Location = new Point(97, 12);
            ((Control)this.cboFarms).Name = "cboFarms";
            ((Control)this.cboFarms).Size = new Size(156, 20);
            ((Control)this.cboFarms).TabIndex = 277;
            this.cboFarms.UseAppStyling = false;
            this.cboFarms.UseOsThemes = global::Infragistics.Win.DefaultableBoolean.False;
            ((Control)this.lblFarms).AutoSize = true;
            ((Control)this.lblFarms).Location = new Point(6, 16);
            ((Control)this.lblFarms).Name = "lblFarms";
            ((Control)this.lblFarms).Size = new Size(47, 13);
            ((Control)this.lblFarms).TabIndex = 276;
            ((Control)this.lblFarms).Text = "Location";
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(261, 71);
            this.Controls.Add(this.cboFarms);
            this.Controls.Add(this.lblFarms);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblBoxQty);
            this.Controls.Add(this.txtBoxQty);
            this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "PrintPalletLabels";
            this.Text = "Print Pallet Labels";
            ((ISupportInitialize)this.txtBoxQty).EndInit();
            ((ISupportInitialize)this.cboFarms).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Print handler: validate the form, insert the pallets, build the ID list, open Word on
        /// the template, write the merge data file, bind the merge fields, merge into a new
        /// document, then mark the pallets printed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            object mergeFieldName;
            // Either an empty combo text or a quantity equal to zero shows the warning, and
            // nothing is inserted. The test uses the typed text, so text that matches no item
            // passes and reaches the insert with a null cboFarms.Value.
            if (Conversions.ToBoolean(Operators.OrObject(string.IsNullOrEmpty(this.cboFarms.Text), Operators.ConditionalCompareObjectEqual(this.txtBoxQty.Value, 0, false)))) {
                Interaction.MsgBox("You must supply a location for the pallet(s) to print.  Please fill out the form appropriately and try again.", MsgBoxStyle.Exclamation, "Print Aborted");
            } else {
                SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
                SqlCommand sqlCommand = new SqlCommand(string.Empty, sqlConnection);
                sqlConnection.Open();
                // This timeout applies to every command run on sqlCommand in this handler,
                // including the final update.
                sqlCommand.CommandTimeout = 22000;
                string palletIdList = null;
                string[] palletIds;
                checked {
                    // The quantity is reduced by one because the loop bound is inclusive. For
                    // example, 3 labels gives lastPalletIndex = 2, so the loop runs for 0, 1 and 2 and
                    // inserts three pallets. A quantity above the short range fails the conversion
                    // instead of wrapping.
                    short lastPalletIndex = Conversions.ToShort(Operators.SubtractObject(this.txtBoxQty.Value, 1));
                    short num3 = 0;
                    while (num3 <= lastPalletIndex) {
                        // The insert and Select @@Identity run as one batch, so ExecuteScalar
                        // returns the new identity and a comma is appended. For example, IDs 101,
                        // 102 and 103 build "101,102,103,".
                        sqlCommand.CommandText = "Insert Pallets(UserID, LocationID) VALUES(@UserID, @LocationID); Select @@Identity";
                        // Clearing is needed on each pass because AddWithValue would otherwise add
                        // second parameters with the same names.
                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                        // A null combo value is sent as DBNull, so the row is inserted with a NULL
                        // LocationID.
                        sqlCommand.Parameters.AddWithValue("@LocationID", this.cboFarms.Value ?? DBNull.Value);
                        palletIdList = palletIdList + Conversions.ToString(Operators.ConcatenateObject(sqlCommand.ExecuteScalar(), ","));
                        num3 += 1;
                    }
                    // A negative quantity gets past the zero check, but the loop then never runs.
                    // For example, -2 gives a bound of -3, the list stays null, and this error
                    // branch is taken.
                    if (!string.IsNullOrEmpty(palletIdList)) {
                        // Dropping the trailing comma keeps Split from producing an empty last
                        // element. It also leaves a valid list for the IN clause of the final
                        // update.
                        palletIdList = palletIdList.TrimEnd(new char[] { ',' });
                        palletIds = palletIdList.Split(new char[] { ',' });
                    } else {
                        Interaction.MsgBox("There was an error creating the Pallet(s) you requested.  Please try again.", MsgBoxStyle.OkOnly, null);
                        sqlConnection.Close();
                        return;
                    }
                }
                // The COM object created from this class ID is cast to Word's Application
                // interface. It is made visible so the user sees the merged labels.
                Microsoft.Office.Interop.Word.Application application = (Microsoft.Office.Interop.Word.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046")));
                application.Visible = true;
                Microsoft.Office.Interop.Word.Documents documents = application.Documents;
                object templatePath = Application.StartupPath + "\\TableBarcodes.dot";
                object missing = Type.Missing;
                object missing2 = Type.Missing;
                object missing3 = Type.Missing;
                // Adds a new document based on the TableBarcodes.dot template in the startup
                // folder; Type.Missing keeps Word's defaults for the other options.
                documents.Add(ref templatePath, ref missing, ref missing2, ref missing3);
                application.Activate();
                // Seeds Rnd from the system timer, so the data file name chosen below varies
                // between runs.
                VBMath.Randomize();
                // Puts the document in print layout, setting the active pane's view or the
                // window's view depending on the split state.
                if (application.ActiveWindow.View.SplitSpecial == Microsoft.Office.Interop.Word.WdSpecialPane.wdPaneNone) {
                    application.ActiveWindow.ActivePane.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
                } else {
                    application.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
                }
                Microsoft.Office.Interop.Word.Selection selection = application.Selection;
                checked {
                    // Rnd returns a value from 0 up to but not including 1, so this yields a whole
                    // number from 1 to 14923. For example, 0.5 gives 7462.5, truncated to 7462.
                    int mergeFileNumber = (int)Math.Round(Conversion.Int(VBMath.Rnd() * 14923f + 1f));
                    // Output mode creates or overwrites the file under file number 1. The
                    // emanage\Merging folder must already exist.
                    FileSystem.FileOpen(1, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Merging\\" + mergeFileNumber.ToString() + ".txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
                    // The header record names the two merge fields; Write quotes each string and
                    // separates the values with commas, and WriteLine ends the record.
                    FileSystem.Write(1, new object[] { "bcode" });
                    FileSystem.Write(1, new object[] { "tnm" });
                    FileSystem.WriteLine(1, new object[0]);
                    // One record per pallet: the first field wraps the ID between "!012" and "!",
                    // the second is the plain ID. For example, 101 writes "!012101!" and "101".
                    short lastIdIndex = (short)(palletIds.Length - 1);
                    short num3 = 0;
                    while (num3 <= lastIdIndex) {
                        FileSystem.Write(1, new object[] { "!012" + palletIds[(int)num3] + "!" });
                        FileSystem.Write(1, new object[] { palletIds[(int)num3] });
                        FileSystem.WriteLine(1, new object[0]);
                        num3 += 1;
                    }
                    // The file is closed before Word opens it as the data source, so the records
                    // are flushed and the handle is released.
                    FileSystem.FileClose(new int[] { 1 });
                    // Clears any existing main-document and data-source pairing before the
                    // document is made a form-letter main document.
                    if (application.ActiveDocument.MailMerge.State == Microsoft.Office.Interop.Word.WdMailMergeState.wdMainAndDataSource) {
                        application.ActiveDocument.MailMerge.MainDocumentType = Microsoft.Office.Interop.Word.WdMailMergeMainDocType.wdNotAMergeDocument;
                    }
                    application.ActiveDocument.MailMerge.MainDocumentType = Microsoft.Office.Interop.Word.WdMailMergeMainDocType.wdFormLetters;
                    Microsoft.Office.Interop.Word.MailMerge mailMerge = application.ActiveDocument.MailMerge;
                    string mergeFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Merging\\" + mergeFileNumber.ToString() + ".txt";
                    object missing4 = Type.Missing;
                    object missing5 = Type.Missing;
                    object missing6 = Type.Missing;
                    object missing7 = Type.Missing;
                    object missing8 = Type.Missing;
                    object missing9 = Type.Missing;
                    object missing10 = Type.Missing;
                    object missing11 = Type.Missing;
                    object missing12 = Type.Missing;
                    object missing13 = Type.Missing;
                    object missing14 = Type.Missing;
                    object missing15 = Type.Missing;
                    object missing16 = Type.Missing;
                    object missing17 = Type.Missing;
                    object missing18 = Type.Missing;
                    // Attaches the text file just written; the Type.Missing arguments leave Word's
                    // defaults for format and confirmation.
                    mailMerge.OpenDataSource(mergeFilePath, ref missing4, ref missing5, ref missing6, ref missing7, ref missing8, ref missing9, ref missing10, ref missing11, ref missing12, ref missing13, ref missing14, ref missing15, ref missing16, ref missing17, ref missing18);
                    // Makes the main document active, so the placeholder search runs on the
                    // template text.
                    application.ActiveDocument.MailMerge.EditMainDocument();
                    // The template holds the literal words bcode and tnm as placeholders. Each
                    // whole-word match is replaced with a merge field of the same name. Find stops
                    // at the end of the document rather than wrapping, so the loop ends after the
                    // last placeholder and never meets the names shown by the inserted fields.
                    mergeFieldName = "bcode";
                    selection.Find.ClearFormatting();
                    selection.Find.Text = (string)mergeFieldName;
                    selection.Find.Forward = true;
                    selection.Find.Wrap = Microsoft.Office.Interop.Word.WdFindWrap.wdFindStop;
                    selection.Find.Format = false;
                    selection.Find.MatchCase = false;
                    selection.Find.MatchWholeWord = true;
                    selection.Find.MatchWildcards = false;
                    selection.Find.MatchSoundsLike = false;
                    selection.Find.MatchAllWordForms = false;
                    // Every argument holds Type.Missing, so their order does not matter and Find
                    // uses the properties set above.
                    while (selection.Find.Execute(ref missing17, ref missing16, ref missing15, ref missing14, ref missing13, ref missing12, ref missing11, ref missing10, ref missing9, ref missing8, ref missing7, ref missing6, ref missing5, ref missing4, ref missing18)) {
                        application.ActiveDocument.MailMerge.Fields.Add(selection.Range, (string)mergeFieldName);
                    }
                    mergeFieldName = "tnm";
                    // Returns to the top of the document, since the previous search stopped at its
                    // end. Without this, wdFindStop would miss any tnm placeholder that comes
                    // before the last bcode.
                    selection.HomeKey(Microsoft.Office.Interop.Word.WdUnits.wdStory);
                    selection.Find.ClearFormatting();
                    selection.Find.Text = (string)mergeFieldName;
                    selection.Find.Forward = true;
                    selection.Find.Wrap = Microsoft.Office.Interop.Word.WdFindWrap.wdFindStop;
                    selection.Find.Format = false;
                    selection.Find.MatchCase = false;
                    selection.Find.MatchWholeWord = true;
                    selection.Find.MatchWildcards = false;
                    selection.Find.MatchSoundsLike = false;
                    selection.Find.MatchAllWordForms = false;
                    while (selection.Find.Execute(ref missing4, ref missing5, ref missing6, ref missing7, ref missing8, ref missing9, ref missing10, ref missing11, ref missing12, ref missing13, ref missing14, ref missing15, ref missing16, ref missing17, ref missing18)) {
                        application.ActiveDocument.MailMerge.Fields.Add(selection.Range, (string)mergeFieldName);
                    }
                    Microsoft.Office.Interop.Word.MailMerge mailMerge2 = application.ActiveDocument.MailMerge;
                    // Sending the merge to a new document leaves the template document itself
                    // unchanged.
                    mailMerge2.Destination = Microsoft.Office.Interop.Word.WdMailMergeDestination.wdSendToNewDocument;
                    mailMerge2.MailAddressFieldName = string.Empty;
                    mailMerge2.SuppressBlankLines = true;
                    object pause;
                    Microsoft.Office.Interop.Word.MailMergeDataSource dataSource = mailMerge2.DataSource;
                    dataSource.FirstRecord = 1;
                    dataSource.LastRecord = -16;
                    pause = false;
                    // Runs the merge without pausing on merge errors.
                    mailMerge2.Execute(ref pause);
                    // Marks only the pallets created by this click, using the trimmed ID list. If
                    // any Word step above throws, this line is not reached and those pallets keep
                    // their printed value.
                    sqlCommand.CommandText = "Update Pallets set printed = 1 where palletid in (" + palletIdList + ")";
                    sqlCommand.ExecuteNonQuery();
                    sqlConnection.Close();
                }
            }
        }
    }

    /// <summary>
    /// Lets the user pick one proposal of a service agreement and opens its report. A lone proposal
    /// is preselected so Print works at once, and printing closes the hosting form.
    /// </summary>
    public class PrintServiceAgreement : global::DevExpress.XtraEditors.XtraUserControl {
        private global::DevExpress.XtraEditors.SimpleButton _btnPrint;
        private global::DevExpress.XtraEditors.LabelControl _lblInstructions;

        private global::DevExpress.XtraEditors.ComboBoxEdit cboProposalList;

        /// <summary>
        /// Set once in the constructor; used both to filter the proposal query and as a report
        /// argument.
        /// </summary>
        private int _serviceAgreementID;

        public PrintServiceAgreement(int serviceAgreementID) {
            this.InitializeComponent();
            this._serviceAgreementID = serviceAgreementID;
            // Each row of ServiceAgreementProposalsView for this agreement adds its
            // ServiceAgreementProposalID as a combo item.
            global::System.Data.DataTable dataTable = subs.CreateDataTable("Select * from ServiceAgreementProposalsView where ServiceAgreementID = " + this._serviceAgreementID.ToString());
            foreach (global::System.Data.DataRow dataRow in dataTable.Rows) {
                this.cboProposalList.Properties.Items.Add(dataRow["ServiceAgreementProposalID"]);
            }
            // With exactly one proposal, the first row's column 0 is read as an int and selected.
            if (this.cboProposalList.Properties.Items.Count == 1) {
                this.cboProposalList.EditValue = dataTable.Rows[0].Field<int>(0);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent() {
            this.cboProposalList = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this._btnPrint = new global::DevExpress.XtraEditors.SimpleButton();
            this._lblInstructions = new global::DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)this.cboProposalList.Properties).BeginInit();
            this.SuspendLayout();
            this.cboProposalList.Location = new global::System.Drawing.Point(16, 34);
            this.cboProposalList.Name = "cboProposalList";
            this.cboProposalList.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cboProposalList.Size = new global::System.Drawing.Size(258, 20);
            this.cboProposalList.TabIndex = 345;
            this._btnPrint.Location = new global::System.Drawing.Point(199, 60);
            this._btnPrint.Name = "_btnPrint";
            this._btnPrint.Size = new global::System.Drawing.Size(75, 23);
            this._btnPrint.TabIndex = 346;
            this._btnPrint.Text = "Print";
            this._btnPrint.Click += new global::System.EventHandler(this._btnPrint_Click);
            this._lblInstructions.Location = new global::System.Drawing.Point(16, 15);
            this._lblInstructions.Name = "_lblInstructions";
            this._lblInstructions.Size = new global::System.Drawing.Size(188, 13);
            this._lblInstructions.TabIndex = 347;
            this._lblInstructions.Text = "Please select a Proposal below to print.";
            base.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            base.Appearance.Options.UseFont = true;
            base.Controls.Add(this._lblInstructions);
            base.Controls.Add(this._btnPrint);
            base.Controls.Add(this.cboProposalList);
            base.Name = "PrintServiceAgreement";
            base.Size = new global::System.Drawing.Size(299, 98);
            ((ISupportInitialize)this.cboProposalList.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Needs a selection. For proposal 42 it opens ServiceAgreementProposal with the user ID,
        /// "42", the agreement ID and the title "Service Proposal 42" passed twice. It then
        /// disposes the parent form; with no selection, the message is shown and the form stays
        /// open.
        /// </summary>
        private void _btnPrint_Click(object sender, EventArgs e) {
            if (this.cboProposalList.EditValue != null) {
                string selectedProposal = Conversions.ToString(this.cboProposalList.EditValue);
                subs.OpenReport("ServiceAgreementProposal", em7User.CurrentUser.UserID.ToString(), selectedProposal, this._serviceAgreementID.ToString(), "Service Proposal " + selectedProposal, "Service Proposal " + selectedProposal);
                base.ParentForm.Dispose();
                return;
            }
            Interaction.MsgBox("Please select a Proposal to print.", MsgBoxStyle.OkOnly, null);
        }
    }
}
