/*
 * Two unrelated pieces of UI code live here. The first is a partial page-setup form whose handlers
 * copy each control's value straight into a schedule print document: memo page breaks, color
 * style, non-working days, date range, header and footer text. The form keeps a copy of the
 * initial settings, which it either saves or restores when it closes, and it raises events so its
 * owner can open a preview or print. The second is a designer-style user control whose buttons
 * read default rows through the ADONet connection and write each one through the ADOHelp
 * connection. A label shows a running count of uploaded rows.
 */
using Infragistics.Win.UltraWinSchedule;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Infragistics.Win.Printing;

namespace mirevik
{
	public partial class UltraPageSetup : Form
	{
		#region Options

		#region Memo

		private void chkMemoStartEachItemOnNewPage_CheckedChanged(object sender, System.EventArgs e)
		{
			// A checked box puts every memo item on its own page; an unchecked box lets memo items
			// run on without forced breaks.
			printDocument.MemoBreakMode = this.chkMemoStartEachItemOnNewPage.Checked ? MemoBreakMode.PageBreak : MemoBreakMode.None;
		}

		#endregion // Memo

		#region Colors

		private void cboColorRenderMode_ValueChanged(object sender, System.EventArgs e)
		{
			// The combo's Value must hold a ColorRenderMode, or this unboxing cast throws an
			// InvalidCastException.
			printDocument.PrintColorStyle = (Infragistics.Win.ColorRenderMode)((Infragistics.Win.UltraWinEditors.UltraComboEditor)sender).Value;
		}

		#endregion Colors


		#region Excluding Non-Working Days

		private void chkExcludeWeekends_CheckedChanged(object sender, System.EventArgs e)
		{
			// Setting Checked on the monthly and weekly boxes below can raise change handlers
			// again. While the flag is set, any such re-entrant call returns here instead of
			// repeating the sync.
			if (isSettingExcludeCheckBox)
				return;

			this.isSettingExcludeCheckBox = true;

			bool isChecked = ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked;
			// All three exclude-weekends boxes are kept in the same state, whichever one the user
			// clicked.
			this.chkMonthlyExcludeWeekends.Checked = isChecked;
			this.chkWeeklyExcludeWeekends.Checked = isChecked;

			// The sender's Checked state is the same value as isChecked, so the document matches
			// all three boxes.
			printDocument.ExcludeNonWorkingDays = ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked;

			this.isSettingExcludeCheckBox = false;
		}

		#endregion Excluding Non-Working Days

		#endregion Options


		#region Headers & Footers

		#region Left Text Box

		private void txtHeaderLeft_ValueChanged(object sender, System.EventArgs e)
		{
			// Each header and footer box copies its full text on every change, so the document
			// always holds the box's current contents.
			this.printDocument.Header.TextLeft = ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Text;
		}

		#endregion Left Text Box

		#region Middle Text Box

		private void txtHeaderMiddle_ValueChanged(object sender, System.EventArgs e)
		{
			this.printDocument.Header.TextCenter = ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Text;
		}

		#endregion Middle Text Box

		#region Right Text Box

		private void txtHeaderRight_ValueChanged(object sender, System.EventArgs e)
		{
			this.printDocument.Header.TextRight = ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Text;
		}

		#endregion Right Text Box

		#endregion // Headers & Footers


		#region Footers

		private void txtFooterLeft_ValueChanged(object sender, System.EventArgs e)
		{
			this.printDocument.Footer.TextLeft = ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Text;
		}

		#region Middle Text Box

		private void txtFooterMiddle_ValueChanged(object sender, System.EventArgs e)
		{
			this.printDocument.Footer.TextCenter = ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Text;
		}

		#endregion Middle Text Box

		#region Right Text Box

		private void txtFooterRight_ValueChanged(object sender, System.EventArgs e)
		{
			this.printDocument.Footer.TextRight = ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Text;
		}

		#endregion Right Text Box

		#endregion // Footers

		#region Reverse on even pages
		private void chkReverseOnEvenPages_CheckedChanged(object sender, System.EventArgs e)
		{
			// A chained assignment gives the header and the footer the same ReverseTextOnEvenPages
			// value.
			this.printDocument.Header.ReverseTextOnEvenPages =
				this.printDocument.Footer.ReverseTextOnEvenPages = ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked;
		}
		#endregion Reverse on even pages

		#region Override methods
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// Let the form close first since the settings 
			// may snap the zorder of the preview window.
			//
			// Call the base class
			base.OnClosing( e );

			// If the 'close' attemp was canceled then don't restore the 
			// initial settings or dispose them.
			//
			if (e.Cancel)
				return;

			// Any result other than OK reaches the restore branch, including the result set by the
			// close box. Both branches then release the initial copy, so it is disposed once for
			// each close that is not cancelled.
			if (this.DialogResult == DialogResult.OK)
			{
				// Save the settings
				//
				this.SavePrintStyleSettings();
			}
			else
			{
				// If the dialog is closed because the user clicked cancel (or the close box),
				// restore everything to its initial state.
				//
				this.RestoreInitialSettings();
			}

			// Release the copy of the initial settings
			//
			this.DisposeInitialSettings();
		}
		#endregion Override methods

		#region Events
		/// <summary>
		/// Called when a user has clicked the print preview button.
		/// </summary>
		public event System.EventHandler PrintPreviewRequested;

		/// <summary>
		/// Called when a user has clicked the print dialog button.
		/// </summary>
		public event System.EventHandler PrintDialogRequested;

		protected virtual void OnPrintPreviewRequested(System.EventArgs e)
		{
			// Nothing is raised when there are no subscribers, and the form does not preview or
			// print on its own.
			if (PrintPreviewRequested != null)
				PrintPreviewRequested(this, e);
		}

		protected virtual void OnPrintDialogRequested(System.EventArgs e)
		{
			if (PrintDialogRequested != null)
				PrintDialogRequested(this, e);
		}

		private void btnPrintPreview_Click(object sender, System.EventArgs e)
		{
			// The button only raises the event; the subscriber decides how to show the preview.
			OnPrintPreviewRequested(System.EventArgs.Empty);
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			this.OnPrintDialogRequested(System.EventArgs.Empty);
		}

		private void cboPrintRange_ValueChanged(object sender, System.EventArgs e)
		{
			// While isInitializing is set, loading values into the controls does not write back
			// into the document.
			if (!this.isInitializing)
			{
				// Set the print range, and enable or disable the start and end date combos
				//
				this.printDocument.PrintRange = (SchedulePrintRange)((Infragistics.Win.UltraWinEditors.UltraComboEditor)sender).Value;

				// Both date pickers are enabled only for SchedulePrintRange.DateRange. For
				// example, choosing any other range greys out the start and end pickers.
				this.dtCboStartDate.Enabled = printDocument.PrintRange == SchedulePrintRange.DateRange;
				this.dtCboEndDate.Enabled = this.dtCboStartDate.Enabled;

			}
		}

		private void dtCboStartDate_ValueChanged(object sender, System.EventArgs e)
		{
			// An empty picker, either null or DBNull, is stored as DateTime.MinValue instead of a
			// real date. The end-date handler below follows the same rule.
			if (!this.isInitializing)
			{
				// Set the start date.
				//
				if (this.dtCboStartDate.Value == null || this.dtCboStartDate.Value == System.DBNull.Value)
					printDocument.StartDate = DateTime.MinValue;
				else
					printDocument.StartDate = (DateTime)this.dtCboStartDate.Value;
			}
		}

		private void dtCboEndDate_ValueChanged(object sender, System.EventArgs e)
		{
			if (!this.isInitializing)
			{
				// Set the end date
				//
				if (this.dtCboEndDate.Value == null || this.dtCboEndDate.Value == System.DBNull.Value)
					printDocument.EndDate = DateTime.MinValue;
				else
					printDocument.EndDate = (DateTime)this.dtCboEndDate.Value;
			}
		}

		#endregion // Events

	}


    /// <summary>
    /// A user control with a caption, a count label and three upload buttons. Click handlers are
    /// attached only to UltraButton1 and UltraButton2.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class uploadDefaultGridLayouts : UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Because base.Dispose sits in the finally block, it runs even if disposing the
            // component container throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraLabel lblUploaded;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.Misc.UltraButton btnUploadGraphPresets;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            lblUploaded = new Infragistics.Win.Misc.UltraLabel();
            UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            UltraButton2.Click += new EventHandler(UltraButton2_Click);
            btnUploadGraphPresets = new Infragistics.Win.Misc.UltraButton();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            SuspendLayout();
            // 
            // UltraButton1
            // 
            this.UltraButton1.Location = new System.Drawing.Point(13, 65);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(199, 23);
            this.UltraButton1.TabIndex = 0;
            this.UltraButton1.Text = "Upload Grids";
            // 
            // lblUploaded
            // 
            this.lblUploaded.Location = new System.Drawing.Point(13, 94);
            this.lblUploaded.Name = "lblUploaded";
            this.lblUploaded.Size = new System.Drawing.Size(199, 23);
            this.lblUploaded.TabIndex = 1;
            // 
            // UltraButton2
            // 
            this.UltraButton2.Location = new System.Drawing.Point(13, 124);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.Size = new System.Drawing.Size(199, 23);
            this.UltraButton2.TabIndex = 2;
            this.UltraButton2.Text = "Upload Planner Items";
            // 
            // btnUploadGraphPresets
            // 
            this.btnUploadGraphPresets.Location = new System.Drawing.Point(13, 153);
            this.btnUploadGraphPresets.Name = "btnUploadGraphPresets";
            this.btnUploadGraphPresets.Size = new System.Drawing.Size(199, 23);
            this.btnUploadGraphPresets.TabIndex = 4;
            this.btnUploadGraphPresets.Text = "Upload Graph Presets";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(13, 17);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(199, 31);
            this.UltraLabel1.TabIndex = 5;
            this.UltraLabel1.Text = "Upload defaults to Server for customers to download.";
            // 
            // uploadDefaultGridLayouts
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(UltraLabel1);
            Controls.Add(btnUploadGraphPresets);
            Controls.Add(UltraButton2);
            Controls.Add(lblUploaded);
            Controls.Add(UltraButton1);
            Name = "uploadDefaultGridLayouts";
            Size = new System.Drawing.Size(225, 188);
            ResumeLayout(false);
        }

        public uploadDefaultGridLayouts()
        {
            // InitializeComponent creates the controls and attaches both click handlers, so it
            // must run before any of them is used.
            InitializeComponent();
        }

        /// <summary>
        /// Every row of MarketplaceDefaultGridLayouts2 is read from the ADONet database and passed
        /// to the InsertMarketplaceGridLayoutXML3 procedure on the ADOHelp database. Reading and
        /// writing use two connections because the open reader keeps its own connection busy until
        /// it is closed.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            SqlConnection cnHelp = new SqlConnection(Functions.ADOHelp);
            SqlCommand cmdHelp = new SqlCommand("", cnHelp);
            cnHelp.Open();
            // CommandType is set once, before the loop, while CommandText is assigned again for
            // each row.
            cmdHelp.CommandType = System.Data.CommandType.StoredProcedure;
            SqlParameter sqlParm;
            SqlConnection cnNet = new SqlConnection(Functions.ADONet);
            SqlCommand cmdNet = new SqlCommand("", cnNet);
            // A short holds counts up to 32767. In the default unchecked context, a higher count
            // wraps to a negative number.
            short iCount = 0;
            lblUploaded.Text = iCount.ToString() + " Uploaded";
            cnNet.Open();
            cmdNet.CommandText = "Select * from MarketplaceDefaultGridLayouts2";
            SqlDataReader sqlReader = cmdNet.ExecuteReader();
            while (sqlReader.Read())
            {
                cmdHelp.CommandText = "InsertMarketplaceGridLayoutXML3";
                sqlParm = new SqlParameter("@GridName", SqlDbType.VarChar);
                sqlParm.Value = sqlReader["GridName"];
                cmdHelp.Parameters.Add(sqlParm);
                sqlParm = new SqlParameter("@BINLayout", SqlDbType.VarBinary);
                sqlParm.Value = sqlReader["BINLayout"];
                cmdHelp.Parameters.Add(sqlParm);
                // A null IsXML is sent as bit 0. For example, a row whose IsXML is DBNull uploads
                // as not-XML.
                if (sqlReader["IsXML"] == DBNull.Value)
                {
                    sqlParm = new SqlParameter("@IsXML", SqlDbType.Bit);
                    sqlParm.Value = 0;
                }
                else
                {
                    sqlParm = new SqlParameter("@IsXML", SqlDbType.Bit);
                    sqlParm.Value = sqlReader["IsXML"];
                }
                cmdHelp.Parameters.Add(sqlParm);
                cmdHelp.ExecuteNonQuery();
                // Clearing the parameters lets the next row add @GridName, @BINLayout and @IsXML
                // again without duplicating the names.
                cmdHelp.Parameters.Clear();
                iCount += 1;
                lblUploaded.Text = iCount.ToString() + " Uploaded";
                // DoEvents handles pending window messages so the count label can repaint during
                // the loop.
                Application.DoEvents();
            }
            cnHelp.Close();
            Cursor.Current = Cursors.Default;
            Interaction.MsgBox("Default Grid Layouts Uploaded Successfully", MsgBoxStyle.OkOnly);
        }

        /// <summary>
        /// All rows of DayPlannerItems on ADOHelp are deleted first. Then the rows marked
        /// IsMarketplaceDefault = 1 on ADONet are copied across, so after a run the target holds
        /// only the rows from that run.
        /// </summary>
        private void UltraButton2_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            SqlConnection cnHelp = new SqlConnection(Functions.ADOHelp);
            SqlCommand cmdHelp = new SqlCommand("", cnHelp);
            cnHelp.Open();
            cmdHelp.CommandText = "Delete from DayPlannerItems";
            cmdHelp.ExecuteNonQuery();
            SqlParameter sqlParm;
            SqlConnection cnNet = new SqlConnection(Functions.ADONet);
            SqlCommand cmdNet = new SqlCommand("", cnNet);
            short iCount = 0;
            lblUploaded.Text = iCount.ToString() + " Uploaded";
            cnNet.Open();
            cmdNet.CommandText = "Select * from DayPlannerItems where IsMarketplaceDefault = 1";
            SqlDataReader sqlReader = cmdNet.ExecuteReader();
            while (sqlReader.Read())
            {
                // Each copied row is written with a fixed UserID of 1 and with
                // IsMarketplaceDefault set to 1. Only five column values come from the source row.
                cmdHelp.CommandText = "Insert DayPlannerItems(DayPlannerItem, UserID, CustomQuery, RecordType, Category, Description, IsMarketplaceDefault) VALUES(@DayPlannerItem, 1, @CustomQuery, @RecordType, @Category, @Description, 1)";
                // This constructor infers the parameter type from the reader value rather than
                // declaring an SqlDbType.
                sqlParm = new SqlParameter("@DayPlannerItem", sqlReader["DayPlannerItem"]);
                cmdHelp.Parameters.Add(sqlParm);
                sqlParm = new SqlParameter("@CustomQuery", sqlReader["CustomQuery"]);
                cmdHelp.Parameters.Add(sqlParm);
                sqlParm = new SqlParameter("@RecordType", sqlReader["RecordType"]);
                cmdHelp.Parameters.Add(sqlParm);
                sqlParm = new SqlParameter("@Category", sqlReader["Category"]);
                cmdHelp.Parameters.Add(sqlParm);
                sqlParm = new SqlParameter("@Description", sqlReader["Description"]);
                cmdHelp.Parameters.Add(sqlParm);
                cmdHelp.ExecuteNonQuery();
                // The parameter list is emptied so the next row can add the same five names again.
                cmdHelp.Parameters.Clear();
                iCount++;
                lblUploaded.Text = iCount.ToString() + " Uploaded";
                // Refresh repaints the control at once, so the new count shows while the loop is
                // still running.
                Refresh();
            }
            sqlReader.Close();
            cnNet.Close();
            cnHelp.Close();
            Cursor.Current = Cursors.Default;
            Interaction.MsgBox("Default Day Planner Items Uploaded Successfully", MsgBoxStyle.OkOnly);
        }
    }
}
