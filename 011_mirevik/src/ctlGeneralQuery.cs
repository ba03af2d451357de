/*
 * Hosts a results grid with an optional SQL editor: the user types or loads a query, which either
 * fills the grid with a DataTable or runs as a non-query statement on its own connection. The
 * constructor picks the mode: a supplied DataTable is shown with the query panels hidden,
 * otherwise saved queries are listed from CustomQueries. A query combo with Delete, Save, Edit and
 * Load buttons drives those actions, and its handlers enable the buttons by selection, typed text
 * and the user's custom-query right. Query text keeps the @@@UserID token and gets the current
 * user's ID only when run.
 */
using DevExpress.XtraEditors;
using jalvoTec.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
	[DesignerGenerated()]
	public class ctlGeneralQuery : UserControl
	{
		private System.ComponentModel.IContainer components;
		
		// UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// Clears the shared grid reference that GQGrid_MouseDown stores, so it stops
				// pointing at this control's grid once the control is disposed.
				Functions.UseYahooGrid = null;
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
		
		internal Panel Panel1;
		internal UltraTextEditor txtQuery;
		internal UltraComboEditor cboQueries;
		internal Infragistics.Win.Misc.UltraButton UltraButton1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal UltraComboEditor cboDragRecordType;
		internal UltraCheckEditor chkReturnsResults;
		internal Infragistics.Win.Misc.UltraLabel lblProgressText;
		internal Infragistics.Win.Misc.UltraPanel pnlSrchProgress;
		internal Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator UltraActivityIndicator1;
		internal Panel Panel3;
		internal UltraCheckEditor chkMulti;
		internal UltraCheckEditor chkCorpDivCriteria;
		internal UltraCheckEditor chkSalesQry;
		internal Panel pnlGrid;
		internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
		internal Panel pnlQuery;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;

		/// <summary>
		/// Used only by UltraButton1_Click for statements that return no rows; it is opened and
		/// closed around each run rather than held open.
		/// </summary>
		private SqlConnection dataCon = new SqlConnection(Functions.ADONet);
		public GridTemplate GQControl;
		private UltraGrid _GQGrid;
		/// <summary>
		/// The setter moves the MouseDown subscription from the old grid to the new one, so only
		/// the grid currently assigned raises GQGrid_MouseDown here.
		/// </summary>
		internal virtual UltraGrid GQGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _GQGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_GQGrid is not null)
				{
					_GQGrid.MouseDown -= GQGrid_MouseDown;
				}
				_GQGrid = value;
				if (_GQGrid is not null)
				{
					_GQGrid.MouseDown += GQGrid_MouseDown;
				}
			}
		}
		
		public short rFound = 0;
		public bool isProspectingGrid = false;
		private string holdgName = null;
		
		/// <summary>
		/// With dt supplied, the control only displays that table: Panel3, the query panel and the
		/// splitter are hidden. With dt null, the query panel is shown only for users with the
		/// custom-query right, and the saved-query list is filled. HideSave hides the query panel
		/// and splitter either way.
		/// </summary>
		public ctlGeneralQuery(DataTable dt, DragRecordType RecordType, bool HideSave, string GridName)
		{
			
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Add any initialization after the InitializeComponent() call
			GQControl = new GridTemplate((DataSet)null, "", RecordType);
			GQControl.Dock = DockStyle.Fill;
			pnlGrid.Controls.Add(GQControl);
			// The grid is taken from the GridTemplate just added, so the GQGrid setter wires
			// MouseDown to it.
			GQGrid = GQControl.grid;
			
			if (dt is not null)
			{
				GQGrid.DataSource = dt;
				GQControl.GridName = GridName;
				// Row summaries are turned off only for a supplied table; grids filled later by
				// queries keep whatever GridTemplate sets.
				GQGrid.DisplayLayout.Bands[0].Override.AllowRowSummaries = AllowRowSummaries.False;
				Panel3.Visible = false;
				pnlQuery.Visible = false;
				UltraSplitter1.Visible = false;
			}
			else
			{
				// The query editor appears only when the logged-in user holds the custom-query
				// right named here; the same right string gates the combo buttons further down.
				pnlQuery.Visible = Globals.LoggedInUser.CheckRight("Can Create / Modify Custom Queries Using the new Custom Query Builder / Viewew") ? true : false;
				LoadCustomQueries();
			}
			
			if (HideSave == true)
			{
				pnlQuery.Visible = false;
				UltraSplitter1.Visible = false;
			}
			
		}

		/// <summary>
		/// Acts only on visibility changes: hiding the panel prepares the grid for editing copied
		/// records, and showing it removes the edit handler.
		/// </summary>
		private void pnlSrchProgress_VisibleChanged(object sender, EventArgs e)
		{
			
			// if search has turned off...
			if (pnlSrchProgress.Visible == false && GQGrid is not null)
			{
				
				// auto resize these fields in the grid
				GQGrid.DisplayLayout.Bands[0].PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
				
				// allow inline edits of the copied company fields
				GQGrid.DisplayLayout.Bands[0].Columns["CompanyName"].CellActivation = Activation.AllowEdit;
				// Every column key named from here on must exist in band 0, since each is looked
				// up by key and then has a property set on it.
				GQGrid.DisplayLayout.Bands[0].Columns["CompanyName"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["LocationName"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["LocationName"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["Address"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["Address"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["Address2"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["Address2"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["City"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["City"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["State"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["State"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["Zip"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["Zip"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["Phone"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["Phone"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["Web"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["Web"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["FirstName"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["FirstName"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["LastName"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["LastName"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["Title"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["Title"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["Department"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["Department"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["MobilePhone"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["MobilePhone"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["DirectPhone"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["DirectPhone"].CellClickAction = CellClickAction.EditAndSelectText;
				GQGrid.DisplayLayout.Bands[0].Columns["EMail"].CellActivation = Activation.AllowEdit;
				GQGrid.DisplayLayout.Bands[0].Columns["EMail"].CellClickAction = CellClickAction.EditAndSelectText;
				// The hidden CopiedCompany column holds the object that GQGrid_AfterCellUpdate
				// writes edits into.
				GQGrid.DisplayLayout.Bands[0].Columns["CopiedCompany"].Hidden = true;
					
				// Matched by the unsubscribe when the panel is shown again, so one hide and show
				// cycle adds and removes a single subscription.
				GQGrid.AfterCellUpdate += GQGrid_AfterCellUpdate;
					
			}
			else if (pnlSrchProgress.Visible == true)
			{
				// in case we searched before...try to remove the handler in case we get completely hosed
				try
				{GQGrid.AfterCellUpdate -= GQGrid_AfterCellUpdate;}
				catch
				{}
			}
		}
		
		/// <summary>
		/// Designer layout. cboQueries gets its right-hand buttons in the order Delete, Save, Edit,
		/// Load, which fixes the ButtonsRight indices 0 to 3 used by the handlers below.
		/// cboDragRecordType item values are the strings "0" to "7", later converted to
		/// DragRecordType.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            ValueListItem ValueListItem1 = new ValueListItem();
            ValueListItem ValueListItem2 = new ValueListItem();
            ValueListItem ValueListItem3 = new ValueListItem();
            ValueListItem ValueListItem4 = new ValueListItem();
            ValueListItem ValueListItem5 = new ValueListItem();
            ValueListItem ValueListItem6 = new ValueListItem();
            ValueListItem ValueListItem7 = new ValueListItem();
            ValueListItem ValueListItem8 = new ValueListItem();
            EditorButton EditorButton1 = new EditorButton("Delete");
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            EditorButton EditorButton2 = new EditorButton("Save");
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            EditorButton EditorButton3 = new EditorButton("Edit");
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            EditorButton EditorButton4 = new EditorButton("Load");
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Panel1 = new Panel();
            pnlGrid = new Panel();
            pnlSrchProgress = new Infragistics.Win.Misc.UltraPanel();
            pnlSrchProgress.VisibleChanged += pnlSrchProgress_VisibleChanged;
            UltraActivityIndicator1 = new Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator();
            lblProgressText = new Infragistics.Win.Misc.UltraLabel();
            UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            pnlQuery = new Panel();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += UltraButton1_Click;
            chkCorpDivCriteria = new UltraCheckEditor();
            chkCorpDivCriteria.CheckedChanged += chkCorpDivCriteria_CheckedChanged;
            chkReturnsResults = new UltraCheckEditor();
            chkReturnsResults.CheckedChanged += chkReturnsResults_CheckedChanged;
            chkSalesQry = new UltraCheckEditor();
            chkSalesQry.CheckedChanged += chkSalesQry_CheckedChanged;
            txtQuery = new UltraTextEditor();
            txtQuery.TextChanged += txtQuery_TextChanged;
            chkMulti = new UltraCheckEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            cboDragRecordType = new UltraComboEditor();
            cboDragRecordType.SelectionChanged += cboDragRecordType_SelectionChanged;
            cboQueries = new UltraComboEditor();
            cboQueries.EditorButtonClick += cboQueries_EditorButtonClick;
            cboQueries.KeyDown += cboQueries_KeyDown;
            cboQueries.SelectionChanged += cboQueries_SelectionChanged;
            cboQueries.TextChanged += cboQueries_TextChanged;
            Panel3 = new Panel();
            Panel1.SuspendLayout();
            pnlGrid.SuspendLayout();
            pnlSrchProgress.ClientArea.SuspendLayout();
            pnlSrchProgress.SuspendLayout();
            pnlQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkCorpDivCriteria).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkReturnsResults).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSalesQry).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtQuery).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkMulti).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDragRecordType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboQueries).BeginInit();
            Panel3.SuspendLayout();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Controls.Add(pnlGrid);
            Panel1.Controls.Add(UltraSplitter1);
            Panel1.Controls.Add(pnlQuery);
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(742, 468);
            Panel1.TabIndex = 0;
            // 
            // pnlGrid
            // 
            pnlGrid.Controls.Add(pnlSrchProgress);
            pnlGrid.Dock = DockStyle.Fill;
            pnlGrid.Location = new Point(0, 0);
            pnlGrid.Name = "pnlGrid";
            pnlGrid.Size = new Size(742, 291);
            pnlGrid.TabIndex = 3;
            // 
            // pnlSrchProgress
            // 
            // 
            // pnlSrchProgress.ClientArea
            // 
            pnlSrchProgress.ClientArea.Controls.Add(UltraActivityIndicator1);
            pnlSrchProgress.ClientArea.Controls.Add(lblProgressText);
            pnlSrchProgress.Location = new Point(-2000, -2000);
            pnlSrchProgress.Name = "pnlSrchProgress";
            pnlSrchProgress.Size = new Size(208, 54);
            pnlSrchProgress.TabIndex = 2;
            pnlSrchProgress.Visible = false;
            // 
            // UltraActivityIndicator1
            // 
            UltraActivityIndicator1.AnimationSpeed = 50;
            UltraActivityIndicator1.BorderStyle = (Infragistics.Win.UIElementBorderStyle)16;
            UltraActivityIndicator1.CausesValidation = true;
            UltraActivityIndicator1.Location = new Point(10, 8);
            UltraActivityIndicator1.MarqueeAnimationStyle = Infragistics.Win.UltraActivityIndicator.MarqueeAnimationStyle.Reverse;
            UltraActivityIndicator1.MarqueeMarkerWidth = 40;
            UltraActivityIndicator1.Name = "UltraActivityIndicator1";
            UltraActivityIndicator1.Size = new Size(188, 19);
            UltraActivityIndicator1.TabIndex = 2;
            UltraActivityIndicator1.TabStop = true;
            UltraActivityIndicator1.ViewStyle = Infragistics.Win.UltraActivityIndicator.ActivityIndicatorViewStyle.Marquee;
            // 
            // lblProgressText
            // 
            lblProgressText.Location = new Point(10, 33);
            lblProgressText.Name = "lblProgressText";
            lblProgressText.Size = new Size(190, 14);
            lblProgressText.TabIndex = 1;
            lblProgressText.Text = "Querying Yahoo!";
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = Color.Transparent;
            UltraSplitter1.Dock = DockStyle.Bottom;
            UltraSplitter1.Location = new Point(0, 291);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 100;
            UltraSplitter1.Size = new Size(742, 6);
            UltraSplitter1.TabIndex = 5;
            // 
            // pnlQuery
            // 
            pnlQuery.Controls.Add(UltraButton1);
            pnlQuery.Controls.Add(chkCorpDivCriteria);
            pnlQuery.Controls.Add(chkReturnsResults);
            pnlQuery.Controls.Add(chkSalesQry);
            pnlQuery.Controls.Add(txtQuery);
            pnlQuery.Controls.Add(chkMulti);
            pnlQuery.Controls.Add(UltraLabel1);
            pnlQuery.Dock = DockStyle.Bottom;
            pnlQuery.Location = new Point(0, 297);
            pnlQuery.Name = "pnlQuery";
            pnlQuery.Size = new Size(742, 171);
            pnlQuery.TabIndex = 4;
            // 
            // UltraButton1
            // 
            UltraButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Appearance1.BackColorAlpha = Alpha.UseAlphaLevel;
            Appearance1.BorderAlpha = Alpha.UseAlphaLevel;
            Appearance1.ImageBackground = My.Resources.Resources.LoaderLighter;
            Appearance1.ImageBackgroundAlpha = Alpha.Transparent;
            Appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            Appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            UltraButton1.Appearance = Appearance1;
            UltraButton1.AutoSize = true;
            UltraButton1.ImageTransparentColor = Color.White;
            UltraButton1.Location = new Point(706, 138);
            UltraButton1.Margin = new Padding(0);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.ShapeImage = My.Resources.Resources.loaderWhite;
            UltraButton1.ShowFocusRect = false;
            UltraButton1.ShowOutline = false;
            UltraButton1.Size = new Size(16, 16);
            UltraButton1.TabIndex = 353;
            UltraButton1.UseAppStyling = false;
            UltraButton1.UseHotTracking = DefaultableBoolean.False;
            UltraButton1.UseOsThemes = DefaultableBoolean.True;
            // 
            // chkCorpDivCriteria
            // 
            chkCorpDivCriteria.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Appearance2.FontData.SizeInPoints = 7.75f;
            chkCorpDivCriteria.Appearance = Appearance2;
            chkCorpDivCriteria.Enabled = false;
            chkCorpDivCriteria.Location = new Point(491, 3);
            chkCorpDivCriteria.Name = "chkCorpDivCriteria";
            chkCorpDivCriteria.Size = new Size(129, 19);
            chkCorpDivCriteria.TabIndex = 359;
            chkCorpDivCriteria.Text = "Add Corp Div Criteria";
            // 
            // chkReturnsResults
            // 
            chkReturnsResults.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Appearance3.FontData.SizeInPoints = 7.75f;
            chkReturnsResults.Appearance = Appearance3;
            chkReturnsResults.Location = new Point(630, 3);
            chkReturnsResults.Name = "chkReturnsResults";
            chkReturnsResults.Size = new Size(105, 19);
            chkReturnsResults.TabIndex = 356;
            chkReturnsResults.Text = "Returns Records";
            // 
            // chkSalesQry
            // 
            chkSalesQry.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Appearance4.FontData.SizeInPoints = 7.75f;
            chkSalesQry.Appearance = Appearance4;
            chkSalesQry.Enabled = false;
            chkSalesQry.Location = new Point(288, 3);
            chkSalesQry.Name = "chkSalesQry";
            chkSalesQry.Size = new Size(195, 19);
            chkSalesQry.TabIndex = 358;
            chkSalesQry.Text = "Add Salesperson / Manager Criteria";
            // 
            // txtQuery
            // 
            txtQuery.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtQuery.HideSelection = false;
            txtQuery.Location = new Point(5, 25);
            txtQuery.Multiline = true;
            txtQuery.Name = "txtQuery";
            txtQuery.Size = new Size(732, 142);
            txtQuery.TabIndex = 0;
            // 
            // chkMulti
            // 
            chkMulti.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Appearance5.FontData.SizeInPoints = 7.75f;
            chkMulti.Appearance = Appearance5;
            chkMulti.Location = new Point(174, 3);
            chkMulti.Name = "chkMulti";
            chkMulti.Size = new Size(106, 19);
            chkMulti.TabIndex = 357;
            chkMulti.Text = "Multiple Queries";
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new Point(5, 3);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Padding = new Size(4, 2);
            UltraLabel1.Size = new Size(163, 18);
            UltraLabel1.TabIndex = 360;
            UltraLabel1.Text = "Write or Copy Query Here";
            // 
            // UltraLabel2
            // 
            UltraLabel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            UltraLabel2.Location = new Point(9, 8);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new Size(72, 15);
            UltraLabel2.TabIndex = 355;
            UltraLabel2.Text = "Record Type";
            // 
            // cboDragRecordType
            // 
            cboDragRecordType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cboDragRecordType.AutoSize = false;
            cboDragRecordType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            ValueListItem1.DataValue = "0";
            ValueListItem1.DisplayText = "Companies";
            ValueListItem2.DataValue = "1";
            ValueListItem2.DisplayText = "Contacts";
            ValueListItem3.DataValue = "2";
            ValueListItem3.DisplayText = "Projects";
            ValueListItem4.DataValue = "3";
            ValueListItem4.DisplayText = "Service Agreements";
            ValueListItem5.DataValue = "4";
            ValueListItem5.DisplayText = "Serviceable Items";
            ValueListItem6.DataValue = "5";
            ValueListItem6.DisplayText = "Service Tickets";
            ValueListItem7.DataValue = "6";
            ValueListItem7.DisplayText = "Help Desk Incidents";
            ValueListItem8.DataValue = "7";
            ValueListItem8.DisplayText = "Assets";
            cboDragRecordType.Items.AddRange(new ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7, ValueListItem8 });
            cboDragRecordType.Location = new Point(88, 3);
            cboDragRecordType.Name = "cboDragRecordType";
            cboDragRecordType.Size = new Size(203, 21);
            cboDragRecordType.TabIndex = 354;
            // 
            // cboQueries
            // 
            cboQueries.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboQueries.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboQueries.AutoSize = false;
            cboQueries.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            Appearance6.Image = My.Resources.Resources.DelBW;
            Appearance6.ImageAlpha = Alpha.Transparent;
            Appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            EditorButton1.Appearance = Appearance6;
            EditorButton1.Enabled = false;
            EditorButton1.Key = "Delete";
            EditorButton1.Text = "";
            EditorButton1.Width = 24;
            Appearance7.Image = My.Resources.Resources.newdiscbw;
            Appearance7.ImageAlpha = Alpha.Transparent;
            Appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            EditorButton2.Appearance = Appearance7;
            EditorButton2.Enabled = false;
            EditorButton2.Key = "Save";
            EditorButton2.Text = "";
            EditorButton2.Width = 24;
            Appearance8.TextHAlignAsString = "Center";
            EditorButton3.Appearance = Appearance8;
            EditorButton3.Enabled = false;
            EditorButton3.Key = "Edit";
            EditorButton3.Text = "Edit";
            Appearance9.Image = My.Resources.Resources.ReceivedImage;
            Appearance9.ImageAlpha = Alpha.Transparent;
            Appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            EditorButton4.Appearance = Appearance9;
            EditorButton4.Enabled = false;
            EditorButton4.Key = "Load";
            EditorButton4.Text = "";
            EditorButton4.Width = 24;
            cboQueries.ButtonsRight.Add(EditorButton1);
            cboQueries.ButtonsRight.Add(EditorButton2);
            cboQueries.ButtonsRight.Add(EditorButton3);
            cboQueries.ButtonsRight.Add(EditorButton4);
            cboQueries.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            cboQueries.Font = new Font("Tahoma", 8.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            cboQueries.HideSelection = false;
            cboQueries.Location = new Point(297, 3);
            cboQueries.Margin = new Padding(0);
            cboQueries.MaximumSize = new Size(460, 22);
            cboQueries.MinimumSize = new Size(440, 22);
            cboQueries.Name = "cboQueries";
            cboQueries.NullText = "Save or Load Query";
            cboQueries.Size = new Size(440, 22);
            cboQueries.TabIndex = 352;
            // 
            // Panel3
            // 
            Panel3.Controls.Add(cboDragRecordType);
            Panel3.Controls.Add(UltraLabel2);
            Panel3.Controls.Add(cboQueries);
            Panel3.Dock = DockStyle.Bottom;
            Panel3.Location = new Point(0, 468);
            Panel3.Name = "Panel3";
            Panel3.Size = new Size(742, 28);
            Panel3.TabIndex = 1;
            // 
            // ctlGeneralQuery
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(Panel1);
            Controls.Add(Panel3);
            Name = "ctlGeneralQuery";
            Size = new Size(742, 496);
            Panel1.ResumeLayout(false);
            pnlGrid.ResumeLayout(false);
            pnlSrchProgress.ClientArea.ResumeLayout(false);
            pnlSrchProgress.ResumeLayout(false);
            pnlQuery.ResumeLayout(false);
            pnlQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkCorpDivCriteria).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkReturnsResults).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSalesQry).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtQuery).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMulti).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDragRecordType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboQueries).EndInit();
            Panel3.ResumeLayout(false);
            ResumeLayout(false);

        }
		
		private void txtQuery_TextChanged(object sender, EventArgs e)
		{
			
			// Upper-casing first makes the test case-insensitive: "select * from x" checks Returns
			// Records. Leading spaces make StartsWith fail, so "  SELECT" leaves it unchecked.
			var x = txtQuery.Text.ToUpper();
			
			if (x.StartsWith("SELECT"))
			{
				// Changing this box runs chkReturnsResults_CheckedChanged, which enables or
				// disables the multi-query and criteria checkboxes.
				chkReturnsResults.Checked = true;	
			}
			else
			{
				chkReturnsResults.Checked = false;
			}
		}

		private void GQGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			
			// Concatenating with "" turns a null cell into empty text, and RTrim drops trailing
			// spaces, so "Main St  " is stored as "Main St".
			var x = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(e.Cell.Value, "")));
			
			// The column key picks which property of the row's CopiedCompany object gets the
			// trimmed value; keys not listed are ignored.
			switch (e.Cell.Column.Key ?? "")
			{
				case "CompanyName":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).CompanyName = x;
					break;
				}
				case "LocationName":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).LocationName = x;
					break;
				}
				case "Address":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).Address = x;
					break;
				}
				case "Address2":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).Address2 = x;
					break;
				}
				case "City":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).City = x;
					break;
				}
				case "State":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).State = x;
					break;
				}
				case "Zip":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).Zip = x;
					break;
				}
				case "Phone":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).Phone = x;
					break;
				}
				case "Web":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).Web = x;
					break;
				}
				case "FirstName":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).FirstName = x;
					break;
				}
				case "LastName":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).LastName = x;
					break;
				}
				case "Title":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).Title = x;
					break;
				}
				case "Department":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).Department = x;
					break;
				}
				case "DirectPhone":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).DirectPhone = x;
					break;
				}
				case "MobilePhone":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).MobilePhone = x;
					break;
				}
				case "Email":
				{
					((CopiedCompany) e.Cell.Row.Cells["CopiedCompany"].Value).Email = x;
					break;
				}
			}
		}

		private void GQGrid_MouseDown(object sender, MouseEventArgs e)
		{
            // The popup opens only for a right-click that does not land on a column in GQControl,
            // and only when isProspectingGrid is set.
            if (GQControl.currentColumn is null && e.Button == MouseButtons.Right)
            {
                if (isProspectingGrid == true)
                {
                    // The grid is stored in a static field before the popup opens, so the popup's
                    // tools can find the grid that was clicked.
                    Functions.UseYahooGrid = GQGrid;
                    Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("UseYahoo", GQGrid);
                }
            }
		}

		private void UltraButton1_Click(object sender, EventArgs e)
		{
			
			// check for query
			if (txtQuery.TextLength == 0)
			{
				Interaction.MsgBox("Nothing to run. Please type a query before pressing this button. If you are trying to run a saved query, please choose your query from the drop down and press ENTER on your keyboard or the \'Open Folder\' icon in the drop down box", MsgBoxStyle.OkOnly);
			}
			else
			{
				// Each keyword test is a case-insensitive substring match on the whole text, so a
				// column named UpdatedOn also brings up the update prompt.
				if (txtQuery.Text.ToUpper().Contains("DELETE") || txtQuery.Text.ToUpper().Contains("DROP"))
				{
					// Execution goes on only when the entered text matches the code exactly; any
					// other answer, including Cancel, shows a message and returns.
					if (Interaction.InputBox("Please enter the delete code") == "<DELETE_CODE>")
					{
						// allow it -- do nothing
					}
					else
					{
						Interaction.MsgBox("You may not delete using this tool", MsgBoxStyle.OkOnly);
						return;
					}
				}
				
				if (txtQuery.Text.ToUpper().Contains("UPDATE"))
				{
					if (Interaction.InputBox("Please enter the update code") == "<UPDATE_CODE>")
					{
						// allow it -- do nothing
					}
					else
					{
						Interaction.MsgBox("You may not update values using this tool", MsgBoxStyle.OkOnly);
						return;
					}
				}
				
				// all other tests done - final lock down
				if (txtQuery.Text.Contains("*") && txtQuery.Text.ToUpper().Contains("FROM USERS"))
				{
					if (Interaction.InputBox("Please enter the code to see all users") == "<USERS_CODE>")
					{
						// success
					}
					else
					{
						Interaction.MsgBox("You may not see users passwords using this tool", MsgBoxStyle.OkOnly);
						return;
					}
				}
				
				//  here we want to select data and return a grid
				if (chkReturnsResults.Checked)
				{
					// The text box keeps the @@@UserID token; only the copy sent to
					// subs.CreateDataTable has it replaced with the current user's ID.
					GQGrid.DataSource = subs.CreateDataTable(txtQuery.Text.Replace("@@@UserID", Conversions.ToString(em7User.CurrentUser.UserID)));
					GQControl.GridName = "Temp Grid Name";
				}
				else
				{
					// StartsWith here asks for a second confirmation only when the statement
					// begins with DELETE or UPDATE, after the code prompts above have passed.
					if (txtQuery.Text.ToUpper().StartsWith("DELETE") || txtQuery.Text.ToUpper().StartsWith("UPDATE"))
					{
						// do a "ARE YOU SURE??" here
						if (Interaction.MsgBox("Delete and Update Queries cannot be undone without restoring from backup.  Are you sure you want to run this query?", MsgBoxStyle.YesNo, "Confirm Query Execution") == MsgBoxResult.No)
						{
							return;
						}
					}
					
					// Removing the handler before adding it keeps one subscription on the shared
					// connection however many times the button is pressed.
					dataCon.InfoMessage -= dataCon_InfoMessage;
					dataCon.InfoMessage += dataCon_InfoMessage;
					// With this set, SqlClient reports server errors of severity 16 or lower
					// through InfoMessage instead of throwing, so dataCon_InfoMessage shows them
					// in a message box.
					dataCon.FireInfoMessageEventOnUserErrors = true;
					dataCon.Open();
					try
					{
					
					SqlCommand cmd = dataCon.CreateCommand();
					
					if (chkMulti.Checked == false)
					{
						cmd.CommandText = txtQuery.Text.Replace("@@@UserID", Conversions.ToString(em7User.CurrentUser.UserID));
						// ExecuteNonQuery returns rows affected, or -1 for statements that change
						// none, so the count is shown only when it is positive.
						int x = cmd.ExecuteNonQuery();
						if (x > 0)
						{
							Interaction.MsgBox(x + " - Records Affected", MsgBoxStyle.OkOnly);
						}
					}
					else
					{
						// Splits on GO as a whole, upper-case word: "UPDATE a SET b=1 GO UPDATE c
						// SET d=2" gives two batches. Blank pieces, such as the one after a
						// trailing GO, are skipped.
						string[] CmdLines = Regex.Split(txtQuery.Text, @"\bGO\b");
						
						for (short y = 0, loopTo = (short) (CmdLines.Length - 1); y <= loopTo; y++)
						{
                            if (string.IsNullOrWhiteSpace(CmdLines[y])) continue;
                            cmd.CommandText = CmdLines[y].Replace("@@@UserID", Conversions.ToString(em7User.CurrentUser.UserID));
                            // All batches run in order on the same open connection; row counts are
                            // not reported in this mode.
                            cmd.ExecuteNonQuery();
						}
					}
					}
					finally
					{
					// The finally block closes the connection whether the statements succeed or
					// throw.
					dataCon.Close();
					}
				}
			}
		}

		/// <summary>
		/// Receives both server print output and, because FireInfoMessageEventOnUserErrors is set,
		/// low-severity errors.
		/// </summary>
		private void dataCon_InfoMessage(object sender, SqlInfoMessageEventArgs e)
		{
			Interaction.MsgBox(e.Message, MsgBoxStyle.OkOnly);
			// In single-query mode the connection is closed when a message arrives; in multi-query
			// mode it stays open for the remaining batches.
			if (dataCon.State == ConnectionState.Open && !chkMulti.Checked)
			{
				dataCon.Close();
			}
		}

		private void cboQueries_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			
			// Button keys match those set in InitializeComponent; an unknown key does nothing.
			switch (e.Button.Key ?? "")
			{
				case "Save":
				{
					// save
					SaveQuery();
					break;
				}
				case "Delete":
				{
					// Delete needs a selected list item, because cboQueries.Value holds the
					// CustomQueryID added by LoadCustomQueries.
					if (cboQueries.SelectedIndex > -1)
					{
						// delete
						if (Interaction.MsgBox("Are you sure you want to permanently delete the custom query?  There is no undo", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
						{
							SqlCommand SqlcmdUpdate = new SqlCommand();
							SqlcmdUpdate.CommandText = "Delete from CustomQueries where CustomQueryID = @CustomQueryID";
							SqlcmdUpdate.Parameters.AddWithValue("@CustomQueryID", cboQueries.Value ?? DBNull.Value);
							subs.PerformUpdateQry(SqlcmdUpdate);
							// Reloading clears the combo, so the deleted query vanishes and the
							// selection is lost.
							LoadCustomQueries();
						}
					}

                    break;
				}
				case "Load":
				{
					LoadQuery();
					break;
				}
				case "Edit":
				{
					// edit
					EditQuery();
					break;
				}
			}
		}
		
		public void SaveQuery()
		{
			// ID 0 is passed to ctlSaveCustomQuery for a new record, and this control is passed
			// too; EditQuery passes the selected query's ID instead.
			ctlSaveCustomQuery x = new ctlSaveCustomQuery(0, txtQuery.Text, (DragRecordType) Conversions.ToInteger(cboDragRecordType.Value), this);
			subs.AddV7ToolWindow(x, "Save Custom Query", null);
			// The record type is copied onto the save window's own combo after the window is
			// added.
			x.cboDragRecordType.Value = cboDragRecordType.Value;
		}
		
		public void LoadQuery()
		{
			
			SqlConnection con = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", con);
			con.Open();
			
			cmd.CommandText = "Select Query, RecordType, QueryName from CustomQueries where CustomQueryID = @CustomQueryID";
			cmd.Parameters.AddWithValue("@CustomQueryID", cboQueries.Value ?? DBNull.Value);

			SqlDataReader sr = cmd.ExecuteReader();

			string x2 = null;
			string x = null;
			int qType = 0;
			if (sr.Read())
			{
				// The raw text goes into the editor, so its token stays in place for later edits
				// and saves.
				txtQuery.Text = Conversions.ToString(sr[0]);
				x = sr[0].ToString().Replace("@@@UserID", Conversions.ToString(em7User.CurrentUser.UserID));
				qType = Conversions.ToInteger(sr[1]);
				x2 = Conversions.ToString(sr[2]);
			} 
			
			sr.Close();
			con.Close();
			
			// Proceeds only when a row was read and the query text is non-empty; with no row, x
			// stays null, which compares lower than "", so nothing changes.
			if (string.Compare(x, "", false) > 0)
			{
				// The reader and connection are already closed; subs.CreateDataTable gets only the
				// substituted query text.
				GQGrid.DataSource = subs.CreateDataTable(x);
				GQControl.GridName = x2;
				// Setting the combo value can raise cboDragRecordType_SelectionChanged, and the
				// next line sets GQControl.RecordType directly as well.
				cboDragRecordType.Value = qType;
				GQControl.RecordType = (DragRecordType) qType;
			}
		}
		
		public void EditQuery()
		{
			// Passes the selected item's CustomQueryID, so the save window works on that existing
			// record.
			ctlSaveCustomQuery x = new ctlSaveCustomQuery(Conversions.ToInteger(cboQueries.Value), txtQuery.Text, (DragRecordType) Conversions.ToInteger(cboDragRecordType.Value), this);
			subs.AddV7ToolWindow(x, "Edit Custom Query", null);
		}

		private void cboDragRecordType_SelectionChanged(object sender, EventArgs e)
		{
			
			// No selection maps to DragRecordType.None; otherwise the item's string value, such as
			// "2", is converted to the enum.
			if (cboDragRecordType.SelectedIndex > -1)
			{
				GQControl.RecordType = (DragRecordType) Conversions.ToInteger(cboDragRecordType.Value);
			}
			else
			{
				GQControl.RecordType = DragRecordType.None;
			}
		}
		
		public void LoadCustomQueries()
		{
			
			// reset combo items
			cboQueries.Items.Clear();
			
			SqlConnection con = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", con);
			con.Open();
			
			// AND binds tighter than OR, so rows match when UserID equals the current user, or
			// when IsPublic = 1 and ApplicationRightID is null or granted to that user in
			// UserRights.
			cmd.CommandText = "Select CustomQueryID, QueryName FROM CustomQueries where UserID = @UserID or IsPublic = 1 and (ApplicationRightID is null or ApplicationRightID in (select ApplicationRightID from UserRights where granted = 1 and UserID = @UserID)) order by QueryName";
			cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
			SqlDataReader sr = cmd.ExecuteReader();

			while (sr.Read())
				cboQueries.Items.Add(sr[0], Conversions.ToString(sr[1]));
			
			sr.Close();
			con.Close();
		}

		/// <summary>
		/// Returns Records allows the criteria checkboxes but not Multiple Queries; clearing it
		/// re-enables Multiple Queries and disables Save (index 1) and Edit (index 2).
		/// </summary>
		private void chkReturnsResults_CheckedChanged(object sender, EventArgs e)
		{
			
			if (chkReturnsResults.Checked)
			{
				// Multiple Queries is unchecked before it is disabled, so a result query never
				// goes through the GO-splitting path.
				chkMulti.Checked = false;
				chkMulti.Enabled = false;
				chkCorpDivCriteria.Enabled = true;
				chkSalesQry.Enabled = true;
			}
			else
			{
				chkMulti.Enabled = true;
				cboQueries.ButtonsRight[1].Enabled = false;
				cboQueries.ButtonsRight[2].Enabled = false;
				chkCorpDivCriteria.Enabled = false;
				chkSalesQry.Enabled = false;
			}
		}

		private void cboQueries_KeyDown(object sender, KeyEventArgs e)
		{
			
			// here we want to enter pressing enter if we are loading otherwise if we are not going to save

			if (e.KeyCode == Keys.Return)
			{
				// if we are saving query with an open query then use Save Normally
				if (cboQueries.SelectedIndex > -1)
				{
					LoadQuery();
				}
				else
				{
					SaveQuery();
				}
			}
			
		}

		private void cboQueries_SelectionChanged(object sender, EventArgs e)
		{
			
			// ok we know that we have text and its a selected query
			if (cboQueries.SelectedIndex == -1)
			{
				cboQueries.ButtonsRight[3].Enabled = false;
			}
			
			// if not save mode
			else
			{
				cboQueries.ButtonsRight[1].Enabled = false;
				cboQueries.ButtonsRight[2].Enabled = Globals.LoggedInUser.CheckRight("Can Create / Modify Custom Queries Using the new Custom Query Builder / Viewew");
				cboQueries.ButtonsRight[0].Enabled = cboQueries.ButtonsRight[2].Enabled;
				cboQueries.ButtonsRight[3].Enabled = true;
			}
		}

		private void cboQueries_TextChanged(object sender, EventArgs e)
		{
			
			// If we are in text mode and have a lexical use save command -- otherwise I can't blank out the text box for some odd reason..."save blank query"
			if (cboQueries.TextLength > 0 && cboQueries.SelectedIndex == -1 && Globals.LoggedInUser.CheckRight("Can Create / Modify Custom Queries Using the new Custom Query Builder / Viewew"))
			{
				cboQueries.ButtonsRight[1].Enabled = Globals.LoggedInUser.CheckRight("Can Create / Modify Custom Queries Using the new Custom Query Builder / Viewew");
				cboQueries.ButtonsRight[2].Enabled = cboQueries.ButtonsRight[1].Enabled;
				cboQueries.ButtonsRight[0].Enabled = false;
				cboQueries.ButtonsRight[3].Enabled = false;
			}
		}

		private void chkSalesQry_CheckedChanged(object sender, EventArgs e)
		{
			
			//=======================
			// Add Salesperson Criteria
			//=======================
			// (if top is SELECT * FROM)
			if (txtQuery.SelectionStart > 1)
			{
				// also we will need a record type to know what to add
				if (cboDragRecordType.SelectedIndex > -1)
				{
					string x = txtQuery.Text;
					if (chkSalesQry.Checked)
					{
						// Record type value 2 (Projects) gets the ProjectAccess clause; every
						// other record type gets the CompanyAccess clause.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cboDragRecordType.Value, 2, false)))
						{
							// Projects
							txtQuery.Text = x.Insert(txtQuery.SelectionStart, "AND ProjectID in (Select Distinct ProjectID from ProjectAccess where UserID = @@@UserID)");
						}
						else
						{
							txtQuery.Text = x.Insert(txtQuery.SelectionStart, "AND CompanyID in (Select Distinct CompanyID from CompanyAccess where UserID = @@@UserID)");
						}
					}
					else
					{
						// if unselected then find and remove the criteria - right here
						txtQuery.Text = txtQuery.Text.Replace("AND ProjectID in (Select Distinct ProjectID from ProjectAccess where UserID = @@@UserID)", "");
						// Unchecking removes both clauses wherever they occur as exact text,
						// whichever record type is now selected.
						txtQuery.Text = txtQuery.Text.Replace("AND CompanyID in (Select Distinct CompanyID from CompanyAccess where UserID = @@@UserID)", "");
					}
					
				}
				else
				{
					// let them know they may have to choose a record type
					Interaction.MsgBox("Please choose a record type before using this checkbox", MsgBoxStyle.OkOnly);
					// Unchecking from inside this handler raises CheckedChanged again with the box
					// cleared.
					chkSalesQry.Checked = false;
				}
			}
			else
			{
				Interaction.MsgBox("Please select where to place the Salesperson Criteria by clicking in the Query Text Box where you want it to insert", MsgBoxStyle.OkOnly);
				chkSalesQry.Checked = false;
			}
		}

        private void chkCorpDivCriteria_CheckedChanged(object sender, EventArgs e)
        {
            // Same caret rule as the salesperson criteria; the inserted clause uses @@@UserID,
            // which is replaced with the current user's ID only at run time.
            if (txtQuery.SelectionStart > 1)
            {
                string x = txtQuery.Text;
                if (chkCorpDivCriteria.Checked)
                {
                    // Inserted at the caret as exact text, so the Replace in the unchecked branch
                    // can find it and remove it later.
                    txtQuery.Text = x.Insert(txtQuery.SelectionStart, "AND CorporateDivisionID in (Select CorporateDivisionID from CorporateDivisionUser where UserID = @@@UserID)");
                }
                else
                {
                   // if unselected then find and remove the criteria - right here
                    txtQuery.Text = txtQuery.Text.Replace("AND CorporateDivisionID in (Select CorporateDivisionID from CorporateDivisionUser where UserID = @@@UserID)", "");
                }

            }
            else
            {
                Interaction.MsgBox("Please select where to place the Corporate Division Criteria by clicking in the Query Text Box where you want it to insert", MsgBoxStyle.OkOnly);
                chkCorpDivCriteria.Checked = false;
            }
        }
}
}
