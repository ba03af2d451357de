/*
 * Loads a Crystal Reports file by name, fills its parameters and shows it under an Infragistics
 * toolbar. RunReport2 stores the caller's name, IDs and dates, then either opens a replacement
 * chooser or calls rReport. rReport builds logon details from the connection string and loads the
 * file. It points the main tables, and through SRDB each subreport's tables, at that database,
 * then sets the header, user and per-report parameters. These steps share one document, one reused
 * parameter value and one definition collection that rReport sets first. Toolbar clicks page,
 * export, print, save or e-mail the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// A UserControl rather than a Form, so a host must place it in a container. Its default 694 by
    /// 571 size splits into a 28-pixel toolbar strip on top and a viewer that fills the remaining
    /// 543 pixels.
    /// </summary>
    [DesignerGenerated()]
    public class frmReport : UserControl
    {
        /// <summary>
        /// Parameter definitions of the loaded main report. rReport assigns them from the document,
        /// and PassCompanyHeader and every case in rReport look parameters up by name in this
        /// collection.
        /// </summary>
        private ParameterFieldDefinitions crParameterFieldDefinitions;
        /// <summary>
        /// The definition being filled. Each parameter step reassigns it, fetches its
        /// CurrentValues, adds the shared value and applies the list back; the ApplyCurrentValues
        /// call is what hands the value to the report.
        /// </summary>
        private ParameterFieldDefinition crParameterFieldDefinition;
        /// <summary>
        /// The one report document this control loads, fills and shows. It is created in the
        /// constructor, reloaded by each rReport call, and handed to the save and e-mail tools.
        /// </summary>
        private ReportDocument crReportDocument;
        /// <summary>
        /// Main-report table collection, set by rReport right after the file is loaded.
        /// </summary>
        private Tables crTables;
        /// <summary>
        /// Table being processed; overwritten on each pass of the loops in rReport and SRDB.
        /// </summary>
        private Table crTable;
        /// <summary>
        /// Working value list, replaced by the CurrentValues of whichever definition is being
        /// filled before anything is added to it.
        /// </summary>
        private ParameterValues crParameterValues = new ParameterValues();
        private string QuoteSalesperson = "";

        /// <summary>
        /// A single discrete value object shared by every parameter step. Its Value is overwritten
        /// and then added, so each step must set Value before calling Add.
        /// </summary>
        private ParameterDiscreteValue crParameterDiscreteValue = new ParameterDiscreteValue();
        private TableLogOnInfos crTableLogonInfos = new TableLogOnInfos();
        /// <summary>
        /// Logon info of the table being processed, taken from each table's own LogOnInfo before
        /// the shared connection details are swapped in.
        /// </summary>
        private TableLogOnInfo crTableLogonInfo = new TableLogOnInfo();
        private ConnectionInfo crConnectionInfo = new ConnectionInfo();

        /// <summary>
        /// crReportDocument is created before the designer code runs, so the toolbar handlers and
        /// tools have a document object to work with even before any report is loaded.
        /// </summary>
        public frmReport() : base()
        {
            // This call is required by the Windows Form Designer.
            crReportDocument = new ReportDocument();
            InitializeComponent();
            // GetSetting returns the default "0" when ShowLogoOption was never stored, so the logo
            // dialog appears in that case. Any stored value that converts to a number other than
            // zero skips it.
            if (Conversions.ToDouble(Interaction.GetSetting("emanage", "StartUp", "ShowLogoOption", "0")) == 0d)
            {
                var f = new frmDefaultReportLogo();
                // ShowDialog blocks, so construction does not finish until the logo dialog is
                // closed.
                f.ShowDialog();
            }
            // Add any initialization after the InitializeComponent() call

        }

        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the designer's component container, which owns the
            // toolbar manager; a finalizer call skips this block.
            if (disposing)
            {
                if (components is not null)
                {
                    components.Dispose();
                }
            }

            // Base disposal runs in both cases and tears down the child controls.
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Backing field for the viewer. InitializeComponent writes it directly and subscribes
        /// Navigate itself, bypassing the property setter below.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer _CrystalReportViewer1;

        /// <summary>
        /// Assigning a viewer through this property moves the Navigate handler from the old viewer
        /// to the new one, so only the current viewer raises navigation events into this control.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer CrystalReportViewer1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CrystalReportViewer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is detached first so a replaced viewer stops calling back into this
                // control.
                if (_CrystalReportViewer1 is not null)
                {
                    _CrystalReportViewer1.Navigate -= CrystalReportViewer1_Navigate;
                }

                _CrystalReportViewer1 = value;
                if (_CrystalReportViewer1 is not null)
                {
                    _CrystalReportViewer1.Navigate += CrystalReportViewer1_Navigate;
                }
            }
        }

        /// <summary>
        /// Backing field for the toolbar manager; InitializeComponent also sets it directly and
        /// subscribes ToolClick by hand.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;

        /// <summary>
        /// The setter rewires ToolClick the same way as the viewer's Navigate, so whichever manager
        /// is assigned routes its button keys to UltraToolbarsManager1_ToolClick.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraToolbarsManager1 is not null)
                {
                    _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                }

                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 is not null)
                {
                    _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
                }
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __frmReport_Toolbars_Dock_Area_Left;

        /// <summary>
        /// The four dock area properties only wrap their backing fields and wire no events, so
        /// replacing one needs no handler moves.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmReport_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __frmReport_Toolbars_Dock_Area_Left;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __frmReport_Toolbars_Dock_Area_Left = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __frmReport_Toolbars_Dock_Area_Right;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmReport_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __frmReport_Toolbars_Dock_Area_Right;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __frmReport_Toolbars_Dock_Area_Right = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __frmReport_Toolbars_Dock_Area_Bottom;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmReport_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __frmReport_Toolbars_Dock_Area_Bottom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __frmReport_Toolbars_Dock_Area_Bottom = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __frmReport_Toolbars_Dock_Area_Top;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmReport_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __frmReport_Toolbars_Dock_Area_Top;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __frmReport_Toolbars_Dock_Area_Top = value;
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var UltraToolbar1 = new UltraToolbar("CrystalReportsToolbar");
            var btnSave = new ButtonTool("btnSave");
            var LabelTool1 = new LabelTool("lblSpaceer");
            var btnFirstPage = new ButtonTool("btnFirstPage");
            var btnPreviousPage = new ButtonTool("btnPreviousPage");
            var btnNextPage = new ButtonTool("btnNextPage");
            var btnLastPage = new ButtonTool("btnLastPage");
            var LabelTool2 = new LabelTool("lblSpaceer");
            var btnExport = new ButtonTool("btnExport");
            var btnPrint = new ButtonTool("btnPrint");
            var btnEmail = new ButtonTool("btnEmail");
            var btnToggleTree = new ButtonTool("btnToggleTree");
            var btnSave2 = new ButtonTool("btnSave");
            var Appearance1 = new Infragistics.Win.Appearance();
            var LabelTool3 = new LabelTool("lblSpaceer");
            var btnFirstPage2 = new ButtonTool("btnFirstPage");
            var btnPreviousPage2 = new ButtonTool("btnPreviousPage");
            var btnNextPage2 = new ButtonTool("btnNextPage");
            var btnLastPage2 = new ButtonTool("btnLastPage");
            var btnExport2 = new ButtonTool("btnExport");
            var Appearance2 = new Infragistics.Win.Appearance();
            var btnPrint2 = new ButtonTool("btnPrint");
            var Appearance3 = new Infragistics.Win.Appearance();
            var btnEmail2 = new ButtonTool("btnEmail");
            var Appearance4 = new Infragistics.Win.Appearance();
            var btnToggleTree2 = new ButtonTool("btnToggleTree");
            var Appearance5 = new Infragistics.Win.Appearance();
            _CrystalReportViewer1 = new CrystalReportViewer();
            _CrystalReportViewer1.Navigate += new CrystalDecisions.Windows.Forms.NavigateEventHandler(CrystalReportViewer1_Navigate);
            _UltraToolbarsManager1 = new UltraToolbarsManager(components);
            _UltraToolbarsManager1.ToolClick += new ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            __frmReport_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            __frmReport_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            __frmReport_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            __frmReport_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).BeginInit();
            SuspendLayout();
            // 
            // CrystalReportViewer1
            // 
            _CrystalReportViewer1.ActiveViewIndex = -1;
            _CrystalReportViewer1.AutoScroll = true;
            _CrystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            _CrystalReportViewer1.CachedPageNumberPerDoc = 10;
            _CrystalReportViewer1.Cursor = Cursors.Default;
            _CrystalReportViewer1.DisplayBackgroundEdge = false;
            _CrystalReportViewer1.DisplayToolbar = false;
            _CrystalReportViewer1.Dock = DockStyle.Fill;
            _CrystalReportViewer1.Location = new Point(0, 28);
            _CrystalReportViewer1.Name = "_CrystalReportViewer1";
            _CrystalReportViewer1.SelectionFormula = "";
            _CrystalReportViewer1.ShowCloseButton = false;
            _CrystalReportViewer1.ShowExportButton = false;
            _CrystalReportViewer1.ShowGotoPageButton = false;
            _CrystalReportViewer1.ShowGroupTreeButton = false;
            _CrystalReportViewer1.ShowPageNavigateButtons = false;
            _CrystalReportViewer1.ShowPrintButton = false;
            _CrystalReportViewer1.ShowRefreshButton = false;
            _CrystalReportViewer1.ShowTextSearchButton = false;
            _CrystalReportViewer1.ShowZoomButton = false;
            _CrystalReportViewer1.Size = new Size(694, 543);
            _CrystalReportViewer1.TabIndex = 0;
            _CrystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            _CrystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // UltraToolbarsManager1
            // 
            _UltraToolbarsManager1.DesignerFlags = 1;
            _UltraToolbarsManager1.DockWithinContainer = this;
            _UltraToolbarsManager1.ShowFullMenusDelay = 500;
            _UltraToolbarsManager1.Style = ToolbarStyle.Office2007;
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedRow = 0;
            UltraToolbar1.NonInheritedTools.AddRange(new ToolBase[] { btnSave, LabelTool1, btnFirstPage, btnPreviousPage, btnNextPage, btnLastPage, LabelTool2, btnExport, btnPrint, btnEmail, btnToggleTree });
            UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar1.Text = "CrystalReportsToolbar";
            _UltraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { UltraToolbar1 });
            // 
            // btnSave
            // 
            Appearance1.Image = My.Resources.Resources.save2;
            btnSave2.SharedPropsInternal.AppearancesSmall.Appearance = Appearance1;
            btnSave2.SharedPropsInternal.Caption = "Save to e-manage One";
            btnSave2.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
            // 
            // btnFirstPage
            // 
            btnFirstPage2.SharedPropsInternal.Caption = "Go To First Page";
            btnFirstPage2.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            // 
            // btnPreviousPage
            // 
            btnPreviousPage2.SharedPropsInternal.Caption = "Previous Page";
            btnPreviousPage2.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            // 
            // btnNextPage
            // 
            btnNextPage2.SharedPropsInternal.Caption = "Next Page";
            btnNextPage2.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            // 
            // btnLastPage
            // 
            btnLastPage2.SharedPropsInternal.Caption = "Last Page";
            btnLastPage2.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            // 
            // btnExport
            // 
            Appearance2.Image = My.Resources.Resources.Folder_1_Open;
            btnExport2.SharedPropsInternal.AppearancesSmall.Appearance = Appearance2;
            btnExport2.SharedPropsInternal.Caption = "Export Report";
            // 
            // btnPrint
            // 
            Appearance3.Image = My.Resources.Resources.Printer;
            btnPrint2.SharedPropsInternal.AppearancesSmall.Appearance = Appearance3;
            btnPrint2.SharedPropsInternal.Caption = "Print Report";
            // 
            // btnEmail
            // 
            Appearance4.Image = My.Resources.Resources.mailwithshadow;
            btnEmail2.SharedPropsInternal.AppearancesSmall.Appearance = Appearance4;
            btnEmail2.SharedPropsInternal.Caption = "Send via e-mail";
            // 
            // btnToggleTree
            // 
            Appearance5.Image = My.Resources.Resources.Tree_View;
            btnToggleTree2.SharedPropsInternal.AppearancesSmall.Appearance = Appearance5;
            btnToggleTree2.SharedPropsInternal.Caption = "Show / Hide Grouping Tree";
            // 
            // UltraToolbarsManager1
            // 
            _UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { btnSave2, LabelTool3, btnFirstPage2, btnPreviousPage2, btnNextPage2, btnLastPage2, btnExport2, btnPrint2, btnEmail2, btnToggleTree2 });
            // 
            // _frmReport_Toolbars_Dock_Area_Left
            // 
            __frmReport_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __frmReport_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(191, 219, 255);
            __frmReport_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            __frmReport_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            __frmReport_Toolbars_Dock_Area_Left.Location = new Point(0, 28);
            __frmReport_Toolbars_Dock_Area_Left.Name = "__frmReport_Toolbars_Dock_Area_Left";
            __frmReport_Toolbars_Dock_Area_Left.Size = new Size(0, 543);
            __frmReport_Toolbars_Dock_Area_Left.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _frmReport_Toolbars_Dock_Area_Right
            // 
            __frmReport_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __frmReport_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(191, 219, 255);
            __frmReport_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            __frmReport_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            __frmReport_Toolbars_Dock_Area_Right.Location = new Point(694, 28);
            __frmReport_Toolbars_Dock_Area_Right.Name = "__frmReport_Toolbars_Dock_Area_Right";
            __frmReport_Toolbars_Dock_Area_Right.Size = new Size(0, 543);
            __frmReport_Toolbars_Dock_Area_Right.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _frmReport_Toolbars_Dock_Area_Top
            // 
            __frmReport_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __frmReport_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(191, 219, 255);
            __frmReport_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            __frmReport_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            __frmReport_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            __frmReport_Toolbars_Dock_Area_Top.Name = "__frmReport_Toolbars_Dock_Area_Top";
            __frmReport_Toolbars_Dock_Area_Top.Size = new Size(694, 28);
            __frmReport_Toolbars_Dock_Area_Top.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _frmReport_Toolbars_Dock_Area_Bottom
            // 
            __frmReport_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __frmReport_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(191, 219, 255);
            __frmReport_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            __frmReport_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            __frmReport_Toolbars_Dock_Area_Bottom.Location = new Point(0, 571);
            __frmReport_Toolbars_Dock_Area_Bottom.Name = "__frmReport_Toolbars_Dock_Area_Bottom";
            __frmReport_Toolbars_Dock_Area_Bottom.Size = new Size(694, 0);
            __frmReport_Toolbars_Dock_Area_Bottom.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // frmReport
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_CrystalReportViewer1);
            Controls.Add(__frmReport_Toolbars_Dock_Area_Left);
            Controls.Add(__frmReport_Toolbars_Dock_Area_Right);
            Controls.Add(__frmReport_Toolbars_Dock_Area_Bottom);
            Controls.Add(__frmReport_Toolbars_Dock_Area_Top);
            Name = "frmReport";
            Size = new Size(694, 571);
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Does nothing; report work starts in RunReport2.
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// Texts passed as they are into the ProposedStart, ProposedLength, ProposedEnd,
        /// BillingCycle and SpecialText parameters. Only the ServiceAgreement case reads them, at
        /// the moment rReport runs, so callers set them before that.
        /// </summary>
        public string ProposedStart, ProposedLength, ProposedEnd, BillingCycle, SpecialText;
        /// <summary>
        /// Requested report name from RunReport2. It decides which parameters are set and which
        /// record type is saved, even when reportName2 names a replacement file.
        /// </summary>
        public string _reportName;
        /// <summary>
        /// Numeric form of the entity ID. RunReport2 overwrites it only when the string is numeric,
        /// so a non-numeric ID leaves the previous value, which is 0 on a new control.
        /// </summary>
        public int _entityID;
        /// <summary>
        /// File name, without extension, that rReport loads. RunReport2 copies _reportName into it
        /// only when no replacement rows exist, so in the other branch it must already hold a name
        /// before rReport runs.
        /// </summary>
        public string reportName2;
        /// <summary>
        /// Logon details built by rReport and reused by SRDB for every subreport table; SRDB
        /// depends on rReport having set it first.
        /// </summary>
        private ConnectionInfo reportConnectionInfo;
        /// <summary>
        /// Set after the first navigation that finds a loaded document, so the viewer is forced to
        /// 100 percent zoom only once per control.
        /// </summary>
        private bool _initialZoomSet;
        public string UserID;
        /// <summary>
        /// Gate for the replacement chooser. When alternatives exist and this is false, RunReport2
        /// neither shows the chooser nor calls rReport.
        /// </summary>
        public bool ShowChooser;
        /// <summary>
        /// Record kind passed to the save and e-mail tools. PassCompanyHeader sets it from the
        /// report name; names it does not list keep whatever value it held before.
        /// </summary>
        private RecordType type;


        /// <summary>
        /// Fills the CompanyLine1 to CompanyLine6 header parameters from the company tied to the
        /// current user's logo setting, packing optional lines upward so no gap appears. It then
        /// records the record type and wires the logo.rpt subreport. It reads
        /// crParameterFieldDefinitions and reportConnectionInfo, so rReport must set both before
        /// calling it.
        /// </summary>
        private void PassCompanyHeader()
        {


            // Two report names skip this whole step, including the record type switch and the logo
            // subreport logon.
            if (_reportName != "TelviriaServiceTicket" && _reportName != "Presiteform")
            {
                // These flags record which numbered line has been filled so far, letting each
                // later field move up a line when an earlier optional one is absent.
                bool hasLine3 = false;
                bool hasLine4 = false;
                bool hasLine5 = false;
                bool hasLine6 = false;
                // This connection is opened here and closed only after the reader and the record
                // type switch, at the end of the branch.
                var SQLConnection = new SqlConnection(Functions.ADONet);
                SqlDataReader SQLReader;
                var SQLCommand = new SqlCommand();
                SQLCommand.Connection = SQLConnection;
                SQLConnection.Open();
                // The nested lookups go from the user's CrystalLogoCompanyID to the matching
                // MyCompanyID, then to that company and its zip code row. If any link is missing,
                // no row comes back.
                SQLCommand.CommandText = "Select Companies.*, ZipCodes.* from companies, zipcodes where companies.companyID = (Select MyCompanyID from mycompanylogos where CrystalLogoCompanyID = (Select CrystalLogoCompanyID from users where userID = @UserID)) and zipcodes.zipcodeID = companies.zipcodeID";
                // The user ID comes from em7User.CurrentUser, not from the UserID field or the
                // RunReport2 argument.
                SQLCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                // SingleRow asks for at most one row, so if several companies matched, only the
                // first would be read.
                SQLReader = SQLCommand.ExecuteReader(CommandBehavior.SingleRow);
                // With no matching row, none of the six header parameters is set, but the record
                // type switch and the logo subreport logon still run.
                if (SQLReader.Read())
                {
                    crParameterFieldDefinition = crParameterFieldDefinitions["CompanyLine1"];
                    crParameterValues = crParameterFieldDefinition.CurrentValues;
                    // RTrim strips trailing padding, such as that from fixed-width character
                    // columns, before the text reaches the report.
                    crParameterDiscreteValue.Value = Strings.RTrim(Conversions.ToString(SQLReader["CompanyName"]));
                    crParameterValues.Add(crParameterDiscreteValue);
                    crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                    crParameterFieldDefinition = crParameterFieldDefinitions["CompanyLine2"];
                    crParameterValues = crParameterFieldDefinition.CurrentValues;
                    crParameterDiscreteValue.Value = Strings.RTrim(Conversions.ToString(SQLReader["Address"]));
                    crParameterValues.Add(crParameterDiscreteValue);
                    crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                    if (!(SQLReader["Address2"] is DBNull))
                    {
                        {
                            var address2 = Strings.RTrim(Conversions.ToString(SQLReader["Address2"])) ?? "";
                            if (address2 != "")
                            {
                                crParameterFieldDefinition = crParameterFieldDefinitions["CompanyLine3"];
                                crParameterValues = crParameterFieldDefinition.CurrentValues;
                                crParameterDiscreteValue.Value = Strings.RTrim(Conversions.ToString(SQLReader["Address2"]));
                                crParameterValues.Add(crParameterDiscreteValue);
                                crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                                hasLine3 = true;
                            }
                        }
                    }

                    if (hasLine3)
                    {
                        crParameterFieldDefinition = crParameterFieldDefinitions["CompanyLine4"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        // The city line joins three columns: city C, state S and zip Z give "C, S
                        // Z", with a comma after the city and two spaces before the zip.
                        crParameterDiscreteValue.Value = Strings.RTrim(Conversions.ToString(SQLReader["City"])) + ", " + Strings.RTrim(Conversions.ToString(SQLReader["State"])) + "  " + Strings.RTrim(Conversions.ToString(SQLReader["ZipCode"]));
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        hasLine4 = true;
                    }
                    else
                    {
                        crParameterFieldDefinition = crParameterFieldDefinitions["CompanyLine3"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = Strings.RTrim(Conversions.ToString(SQLReader["City"])) + ", " + Strings.RTrim(Conversions.ToString(SQLReader["State"])) + "  " + Strings.RTrim(Conversions.ToString(SQLReader["ZipCode"]));
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        hasLine3 = true;
                    }

                    if (hasLine4)
                    {
                        crParameterFieldDefinition = crParameterFieldDefinitions["CompanyLine5"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = "Phone: " + Strings.RTrim(Conversions.ToString(SQLReader["MainPhone"]));
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        hasLine5 = true;
                    }
                    else
                    {
                        crParameterFieldDefinition = crParameterFieldDefinitions["CompanyLine4"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = "Phone: " + Strings.RTrim(Conversions.ToString(SQLReader["MainPhone"]));
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        hasLine4 = true;
                    }

                    // The fax is optional: a NULL MainFax leaves its slot free for the blanking
                    // steps below.
                    if (hasLine5)
                    {
                        if (!(SQLReader["MainFax"] is DBNull))
                        {
                            crParameterFieldDefinition = crParameterFieldDefinitions["CompanyLine6"];
                            crParameterValues = crParameterFieldDefinition.CurrentValues;
                            crParameterDiscreteValue.Value = "Fax: " + Strings.RTrim(Conversions.ToString(SQLReader["MainFax"]));
                            crParameterValues.Add(crParameterDiscreteValue);
                            crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                            hasLine6 = true;
                        }
                    }
                    else if (!(SQLReader["MainFax"] is DBNull))
                    {
                        crParameterFieldDefinition = crParameterFieldDefinitions["CompanyLine5"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = "Fax: " + Strings.RTrim(Conversions.ToString(SQLReader["MainFax"]));
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        hasLine5 = true;
                    }

                    if (!hasLine5)
                    {
                        crParameterFieldDefinition = crParameterFieldDefinitions["CompanyLine5"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = "";
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        hasLine5 = true;
                    }

                    if (!hasLine6)
                    {
                        crParameterFieldDefinition = crParameterFieldDefinitions["CompanyLine6"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = "";
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        hasLine6 = true;
                    }
                }

                // The reader is closed before the connection is closed and before SRDB opens the
                // subreport; the switch below needs no database access.
                SQLReader.Close();
                // Maps the report name to the record type the save and e-mail tools receive. Names
                // not listed leave type unchanged.
                switch (_reportName ?? "")
                {
                    case "NewBOM":
                    case "telviriaLetter":
                    case "OnePO":
                    case "Acknowledgement":
                    case "BudgetQuote":
                    case "ProjectInformation":
                    case "Receiver":
                    case "Pallet":
                    case "ProjectManhours":
                    case "PurchaseOrder":
                    case "ProjectManhours2":
                    case "ProjectMarketingConstruction":
                    case "ProjectMarketingConstructionAll":
                    case "Presiteform":
                    case "InstallationInformation":
                    case "TelviriaInstallationInformationV7":
                    case "TelviriaInstallationInformationHTML":
                    case "InstallationInformation2":
                    case "InvoiceInfo":
                    case "WorkOrder":
                    case "PackingSlip":
                    case "Invoice":
                    case "LineItemQuote":
                    case "PhaseQuote":
                    case "LineItemQuote2":
                    case "PhaseQuote2":
                    case "NewEstProf":
                    case "FinalProfit":
                    case "TelviriaQuickLineItemQuote":
                    case "TelviriaQuickPhaseQuote":
                    case "TelviriaVariance":
                    case "LineItemQuote3":
                    case "LineItemQuote4":
                    case "NewLineItemQuote":
                    case "NewLineItemQuote2":
                    case "NewPhaseQuote":
                    case "NewPhaseQuote2":
                    case "NewLineItemQuote3":
                    case "NewLineItemQuote4":
                    case "NewPhaseQuote3":
                    case "NewPhaseQuote4":
                    case "TelviriaFinalProfit":
                    case "NewerLineItemQuote":
                    case "NewerPhaseQuote":
                    case "NewerLineItemQuoteHTML":
                    case "NewerPhaseQuoteHTML":
                    case "ServiceTicketHTML":
                    case "InstallationInformationHTML":
                    case "ProgressReport":
                        {
                            type = RecordType.Project;
                            break;
                        }

                    case "kbArticle":
                        {
                            type = RecordType.KBArticle;
                            break;
                        }

                    case "ContactReport":
                        {
                            type = RecordType.Contact;
                            break;
                        }

                    case "EmployeeReview":
                    case "Anniversary":
                    case "Birthday":
                        {
                            type = RecordType.Employee;
                            break;
                        }

                    case "IncidentReport":
                    case "HelpDeskSurvey":
                        {
                            type = RecordType.HelpDesk;
                            break;
                        }

                    case "ServiceItem":
                        {
                            type = RecordType.ServiceableItem;
                            break;
                        }

                    case "PM":
                    case "ServiceAgreement":
                    case "ServiceAgreementInvoice":
                        {
                            type = RecordType.ServiceAgreement;
                            break;
                        }

                    case "OneSTPO":
                    case "STPurchaseOrder":
                    case "ServiceTicketInvoice":
                    case "ServiceTicket":
                    case "TelviriaServiceTicket":
                    case "ServiceTicketInvoiceOne":
                        {
                            type = RecordType.ServiceTicket;
                            break;
                        }
                }

                SQLConnection.Close();
                // The logo subreport gets the same logon as the main report. This runs for every
                // report that reaches this branch, so each such report file is opened for a
                // logo.rpt subreport.
                SRDB("logo.rpt");
            }
        }

        /// <summary>
        /// Points every table of the named subreport at the connection in reportConnectionInfo and
        /// resets each table's location; it is the subreport counterpart of the table loop in
        /// rReport. It is called once per subreport, and the name must match the subreport name in
        /// the file, including names given without a .rpt suffix.
        /// </summary>
        private void SRDB(string reportName)
        {
            ReportDocument subreport = crReportDocument.OpenSubreport(reportName);
            foreach (Table tbl in subreport.Database.Tables)
            {
                crTable = tbl;
                crTableLogonInfo = crTable.LogOnInfo;
                // reportConnectionInfo must already be built by rReport; every table shares that
                // same object.
                crTableLogonInfo.ConnectionInfo = reportConnectionInfo;
                crTable.ApplyLogOnInfo(crTableLogonInfo);
                // Location is set to the plain table name, replacing the location the subreport
                // was saved with.
                subreport.Database.Tables[crTable.Name].Location = crTable.Name;
            }
        }

        /// <summary>
        /// Copies of the RunReport2 arguments, kept so rReport can read them when it is called
        /// after RunReport2 has returned.
        /// </summary>
        private string OptionID;
        private DateTime toDate;
        private DateTime FromDate;
        private string entityID;

        /// <summary>
        /// Entry point for callers. It stores the report name, IDs and dates and shows the control.
        /// It then runs the report at once, or opens the chooser when the database lists
        /// replacement files for this report. Dates left out arrive as default(DateTime).
        /// </summary>
        public void RunReport2(string ReportName, string UserID, string OptionID, string entityID, DateTime FromDate = default, DateTime ToDate = default)
        {
            _reportName = ReportName;
            // A null ID becomes an empty string, so the numeric test and the stored entityID field
            // do not receive null.
            if (string.IsNullOrEmpty(entityID))
                entityID = "";
            // Example: "42" sets _entityID to 42, while "abc" or "" leaves _entityID as it was.
            if (Information.IsNumeric(entityID))
                _entityID = Conversions.ToInteger(entityID);
            // With no entity (ID 0), the Save button is disabled before anything is loaded.
            if (_entityID == 0)
            {
                UltraToolbarsManager1.Tools["btnSave"].SharedProps.Enabled = false;
            }

            this.OptionID = OptionID;
            this.entityID = entityID;
            this.FromDate = FromDate;
            toDate = ToDate;
            // Show runs before the database lookup, so the control appears while the report is
            // still being prepared.
            Show();
            // let's see if there are any custom reports for the default one...
            // if so, let's open a tool window and ask which one
            var QSQLCon = new SqlConnection(Functions.ADONet);
            var QSQLCom = new SqlCommand("", QSQLCon);
            // Replacement rows are matched on the file name with the .rpt suffix; for example,
            // report name "Invoice" is looked up as "Invoice.rpt".
            QSQLCom.CommandText = "Select Count(CrystalReportID) from CrystalReportsReplacements where OriginalFileName = @OriginalFileName";
            QSQLCom.Parameters.AddWithValue("@OriginalFileName", ReportName + ".rpt");
            QSQLCon.Open();
            // ExecuteScalar returns the single COUNT value, converted here to a 16-bit short.
            short counter = Conversions.ToShort(QSQLCom.ExecuteScalar());
            QSQLCon.Close();
            // Any positive count hands over to the chooser, which receives this control; the
            // report is not run from this method in that case.
            if (counter > 0)
            {
                var f = new ReplacementChooser(this);
                if (ShowChooser)
                {
                    subs.AddV7ToolWindowDialog(f, "Alternatives Available");
                }
            }
            else
            {
                // With no replacements, the requested name is also the file name that rReport
                // loads.
                reportName2 = _reportName;
                rReport();
            }
        }

        /// <summary>
        /// Creates the report after the run options are chosen - if any
        /// </summary>
        /// <remarks></remarks>
        public void rReport()
        {
            // This connection is created to read the server and database names parsed from the
            // connection string. It is opened only in the safety-training case below.
            SqlConnection SQLConnection = new SqlConnection(Functions.ADONet);
            string rptLocation;
            // _tempRpt keeps the requested name, so parameter setup follows it even when
            // reportName2 names a replacement file.
            string _tempRpt = _reportName;
            reportConnectionInfo = new ConnectionInfo();
            string[] conString;
            short i;
            short J_inner;
            // The connection string is split on semicolons and scanned for the user and password
            // segments, because ConnectionInfo holds them as separate fields.
            conString = Functions.ADONet.Split(';');
            reportConnectionInfo.DatabaseName = SQLConnection.Database;
            reportConnectionInfo.ServerName = SQLConnection.DataSource;
            // The loop's upper bound is the last segment index; for example, four segments give 3.
            J_inner = (short)(conString.Count() - 1);
            i = 0;
            while (i <= J_inner)
            {
                // Example: the segment "Password=x" becomes "x". Matching is literal and
                // case-sensitive, so only keys spelled exactly "Password=" and "User ID=" are
                // picked up, and any spaces around a segment stay in the value.
                if (conString[i].Contains("Password="))
                {
                    reportConnectionInfo.Password = Strings.Replace(conString[i], "Password=", "");
                }

                if (conString[i].Contains("User ID="))
                {
                    reportConnectionInfo.UserID = Strings.Replace(conString[i], "User ID=", "");
                }

                i = (short)(i + 1);
            }

            // The path comes from the reports folder helper using reportName2, which may name a
            // replacement for the requested report.
            rptLocation = mirevik.Updates.ReportsFolder.File(reportName2 + ".rpt");
            crReportDocument.Load(rptLocation, OpenReportMethod.OpenReportByDefault);
            crTables = crReportDocument.Database.Tables;
            // Every main-report table gets the shared logon, and its saved location is stripped of
            // fixed qualifier prefixes.
            foreach (Table tbl in crTables)
            {
                crTable = tbl;
                crTableLogonInfo = crTable.LogOnInfo;
                crTableLogonInfo.ConnectionInfo = reportConnectionInfo;
                crTable.ApplyLogOnInfo(crTableLogonInfo);
                // Each Replace removes every case-sensitive occurrence of its text. The two-part
                // prefix ending in the same text as the last rule is removed before that rule. In
                // the other order, only its tail would be stripped and its leading name would stay
                // in front of the table.
                string loc = Strings.Replace(crTable.Location, "Marketplace.dbo.", "", 1, -1, CompareMethod.Binary);
                loc = Strings.Replace(loc, ",15515", "", 1, -1, CompareMethod.Binary);
                loc = Strings.Replace(loc, "Marketplace.emanage.", "", 1, -1, CompareMethod.Binary);
                loc = Strings.Replace(loc, "e-manage.Crystal.", "", 1, -1, CompareMethod.Binary);
                loc = Strings.Replace(loc, "emanage.", "", 1, -1, CompareMethod.Binary);
                // The location is written back through the collection, looked up by the table's
                // name.
                crTables[crTable.Name].Location = loc;
            }

            // These definitions are used by PassCompanyHeader and the @UserID step; several cases
            // below read them again from the same document before use.
            crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
            // One report name skips both the company header and the shared @UserID parameter.
            // Every other report gets both, so @UserID is looked up by name in each of those
            // files.
            if (_tempRpt != "TelviriaCustomerQuote1")
            {
                PassCompanyHeader();
                // !!!!!!!!!!! DO NOT REMOVE THIS UNLESS YOU WANT NO REPORTS TO WORK!!!#!############
                crParameterFieldDefinition = crParameterFieldDefinitions["@UserID"];
                crParameterValues = crParameterFieldDefinition.CurrentValues;
                crParameterDiscreteValue.Value = em7User.CurrentUser.UserID.ToString();
                crParameterValues.Add(crParameterDiscreteValue);
                crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
            }

            // Per-report parameters and subreports. OptionID feeds quote, order, PO, payment and
            // similar IDs, while _entityID feeds project, ticket, contact and similar IDs. Names
            // not listed get no further setup. Cases that call OptionID.ToString() need a non-null
            // OptionID, or the call throws.
            switch (_tempRpt ?? "")
            {
                case "NewBOM":
                    {
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectQuoteID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        // NewBOM takes its quote ID from OptionID.
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "UnProcessed":
                    {
                        crParameterFieldDefinition = crParameterFieldDefinitions["@EndingDate"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        // This case passes the DateTime value itself, unlike the other date cases,
                        // which pass text.
                        crParameterDiscreteValue.Value = toDate;
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "kbArticle":
                    {
                        crParameterFieldDefinition = crParameterFieldDefinitions["@KBArticleID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "ReferenceReport":
                case "ReferenceReportHTML":
                    {
                        // The reference report and its HTML form share one setup: the gallery
                        // subreport plus @ProjectOrderID from OptionID.
                        SRDB("GalleryImages.rpt");
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectOrderID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "BarcodedServices":
                    {
                        crParameterFieldDefinition = crParameterFieldDefinitions["@BudgetID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                // ContactReport wires seven section subreports, then reads OptionID as a string of
                // seven one-character switches.
                case "ContactReport":
                    {
                        SRDB("ContactNotes.rpt");
                        SRDB("ContactEvents.rpt");
                        SRDB("ContactFUPs.rpt");
                        SRDB("ContactDocuments.rpt");
                        SRDB("ContactPhoneCalls.rpt");
                        SRDB("ContactMerge.rpt");
                        SRDB("ContactLeads.rpt");
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ContactID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinition = crParameterFieldDefinitions["PrintNotes"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        // Positions 1 to 7 of OptionID feed PrintNotes, PrintEvents, PrintFUP,
                        // PrintDocs, PrintPhoneCalls, PrintMerge and PrintLeads. For example,
                        // "1010000" sends "1" to PrintNotes and PrintFUP and "0" to the rest. Mid
                        // returns an empty string past the end, so a shorter OptionID leaves the
                        // trailing switches empty.
                        crParameterDiscreteValue.Value = Strings.Mid(OptionID, 1, 1);
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinition = crParameterFieldDefinitions["PrintEvents"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = Strings.Mid(OptionID, 2, 1);
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinition = crParameterFieldDefinitions["PrintFUP"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = Strings.Mid(OptionID, 3, 1);
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinition = crParameterFieldDefinitions["PrintDocs"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = Strings.Mid(OptionID, 4, 1);
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinition = crParameterFieldDefinitions["PrintPhoneCalls"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = Strings.Mid(OptionID, 5, 1);
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinition = crParameterFieldDefinitions["PrintMerge"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = Strings.Mid(OptionID, 6, 1);
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinition = crParameterFieldDefinitions["PrintLeads"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = Strings.Mid(OptionID, 7, 1);
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "EmployeeReview":
                    {
                        // EmployeeReview takes its review ID from OptionID, not from _entityID.
                        SRDB("ReviewGoals.rpt");
                        crParameterFieldDefinition = crParameterFieldDefinitions["@EmployeeReviewID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "IncidentReport":
                    {
                        // Help desk incidents wire their thread, attachment and assignment history
                        // subreports, with the incident ID from _entityID.
                        SRDB("Threads.rpt");
                        SRDB("Attachments.rpt");
                        SRDB("AssignmentHistory.rpt");
                        crParameterFieldDefinition = crParameterFieldDefinitions["@HelpDeskIncidentID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "EventCalendar":
                    {
                        SRDB("EventContacts.rpt");
                        crParameterFieldDefinition = crParameterFieldDefinitions["@Date1"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        // Dates are sent as text with a fixed time appended: FromDate gets
                        // 12:00:00AM and toDate 11:59:59PM, so the range covers both whole days.
                        // This assumes dates with no time part, because Conversions.ToString
                        // includes a time when one is present and the text would then hold two
                        // times.
                        crParameterDiscreteValue.Value = Conversions.ToString(FromDate) + " 12:00:00AM";
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinition = crParameterFieldDefinitions["@Date2"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = Conversions.ToString(toDate) + " 11:59:59PM";
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        // @UID is a separate parameter from @UserID and receives the same current
                        // user ID.
                        crParameterFieldDefinition = crParameterFieldDefinitions["@UID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = em7User.CurrentUser.UserID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "EmployeeBadges":
                    {
                        crParameterFieldDefinition = crParameterFieldDefinitions["@UserID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = em7User.CurrentUser.UserID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "MultiPO":
                case "MultiInvoice":
                case "MultiServiceInvoice":
                case "MultiTicket":
                case "ServiceItem":
                case "MultiSTPO":
                case "telviriaLetter":
                case "EmployeeBadges2":
                case "InstallerBarcode":
                    {
                        // These reports take no ID parameter. The whole selection formula is
                        // replaced by the decimal text of _entityID, for example 57 gives "57", so
                        // any formula saved in the file is discarded.
                        crReportDocument.DataDefinition.RecordSelectionFormula = Conversions.ToString(_entityID);
                        // ServiceItem also gets the service listing subreport logon.
                        if (_tempRpt == "ServiceItem")
                        {
                            SRDB("ServiceListing.rpt");
                        }

                        break;
                    }

                case "PM":
                    {
                        // PM takes its maintenance ID from _entityID.
                        crParameterFieldDefinition = crParameterFieldDefinitions["@PreventativeMaintenanceID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "OnePO":
                case "OneSTPO":
                case "InvPO":
                    {
                        // Both purchase order layouts and InvPO read the PO ID from OptionID.
                        crParameterFieldDefinition = crParameterFieldDefinitions["@POID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "ProjectInformation":
                    {
                        SRDB("ProjectContacts.rpt");
                        SRDB("ProjectNotes.rpt");
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "Receiver":
                    {
                        // Receiver and Pallet set the same acknowledgement parameter from
                        // OptionID.
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectPOAcknowledgementID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "Pallet":
                    {
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectPOAcknowledgementID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "PickList":
                    {
                        // The picking list ID comes from _entityID.
                        crParameterFieldDefinition = crParameterFieldDefinitions["@PickingListID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "BookingReport1":
                case "InvoicingReport":
                case "PayrollReport":
                case "OverTime":
                case "AbsenceReport":
                case "ProjectManhours":
                case "Payroll":
                    {
                        // Date-range reports send @Date1 and @Date2 with the whole-day times. The
                        // inner switch adds @UserID for BookingReport1 and InvoicingReport only.
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@Date1"];
                        // Here Value is set before CurrentValues is fetched; either order works as
                        // long as Value is set before Add.
                        crParameterDiscreteValue.Value = Conversions.ToString(FromDate) + " 12:00:00AM";
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinition = crParameterFieldDefinitions["@Date2"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = Conversions.ToString(toDate) + " 11:59:59PM";
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        switch (_tempRpt ?? "")
                        {
                            case "BookingReport1":
                            case "InvoicingReport":
                                {
                                    crParameterFieldDefinition = crParameterFieldDefinitions["@UserID"];
                                    crParameterValues = crParameterFieldDefinition.CurrentValues;
                                    crParameterDiscreteValue.Value = em7User.CurrentUser.UserID.ToString();
                                    crParameterValues.Add(crParameterDiscreteValue);
                                    crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                                    break;
                                }
                        }

                        break;
                    }

                case "SalesTaxReport":
                    {
                        // SalesTaxReport sends the same whole-day date pair with no user filter.
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@Date1"];
                        crParameterDiscreteValue.Value = Conversions.ToString(FromDate) + " 12:00:00AM";
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinition = crParameterFieldDefinitions["@Date2"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = Conversions.ToString(toDate) + " 11:59:59PM";
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "CommSalesperson2":
                case "CommSalesperson":
                    {
                        // Commission reports filter by the current user through @UID.
                        crParameterFieldDefinition = crParameterFieldDefinitions["@UID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = em7User.CurrentUser.UserID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "TelviriaPartsNotUsed":
                    {
                        // FromDate is the only date this case reads; it goes to @EndDate with the
                        // 12:00:00AM suffix.
                        crParameterDiscreteValue.Value = Conversions.ToString(FromDate) + " 12:00:00AM";
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@EndDate"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "ServiceAgreement":
                    {
                        // ServiceAgreement wires the equipment subreport and sets the agreement ID
                        // from _entityID, then the five public text fields. A field still null at
                        // this point is assigned to its parameter as null.
                        SRDB("EquipmentCovered.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ServiceAgreementID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["ProposedStart"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = ProposedStart;
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["ProposedLength"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = ProposedLength;
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["ProposedEnd"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = ProposedEnd;
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["BillingCycle"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = BillingCycle;
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["SpecialText"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = SpecialText;
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "PurchaseOrder":
                case "ProjectManhours2":
                    {
                        // PurchaseOrder and ProjectManhours2 filter by project ID from _entityID.
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "STPurchaseOrder":
                    {
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        // STPurchaseOrder filters by service ticket ID from _entityID.
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ServiceTicketID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "ProjectMarketingConstruction":
                case "ProjectMarketingConstructionAll":
                    {
                        // Both marketing reports send the project ID from _entityID and the survey
                        // ID from OptionID.
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@SurveyID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "HelpDeskSurvey":
                    {
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        // The help desk survey pairs the incident ID from _entityID with the
                        // survey ID from OptionID.
                        crParameterFieldDefinition = crParameterFieldDefinitions["@HelpDeskIncidentID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@SurveyID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "Presiteform":
                    {
                        // Presiteform skips the header step, so no logo subreport logon is applied
                        // for it; only these two subreports get the logon.
                        SRDB("ProjectContacts.rpt");
                        SRDB("InstallPurchasePools.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectInstallationID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "BudgetQuote":
                    {
                        // The budget quote and both newer quote variants share the phase quote
                        // body subreport and take the quote ID from OptionID.
                        SRDB("PhaseQuoteBody.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectQuoteID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "NewerLineItemQuote":
                case "NewerLineItemQuoteHTML":
                    {
                        SRDB("PhaseQuoteBody.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectQuoteID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "NewerPhaseQuote":
                case "NewerPhaseQuoteHTML":
                    {
                        SRDB("PhaseQuoteBody.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectQuoteID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "TelviriaInstallationInformation3":
                case "BarcodeInstallationInformation3":
                    {
                        // This installation pair wires six subreports, sets the selection formula
                        // from the raw entityID string, and looks up a SafetyTrainingID from the
                        // database.
                        SRDB("ProjectContacts.rpt");
                        SRDB("InstallationSchedule.rpt");
                        SRDB("InstallPurchase.rpt");
                        SRDB("InstallationNotes.rpt");
                        SRDB("SafetyTraining.rpt");
                        SRDB("PhoneMessages.rpt");
                        // The raw string is used as is, so an empty entityID gives an empty
                        // formula.
                        crReportDocument.DataDefinition.RecordSelectionFormula = entityID;
                        var com = new SqlCommand();
                        com.Connection = SQLConnection;
                        SQLConnection.Open();
                        // The training is matched on NextTrainingdate against FromDate's short
                        // date text, and the first column of the first matching row is used.
                        com.CommandText = "Select SafetyTrainingID from SafetyTrainingTitles where NextTrainingdate = @NextTrainingDate";
                        com.Parameters.AddWithValue("@NextTrainingDate", FromDate.ToShortDateString());
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["SafetyTrainingID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        // ExecuteScalar returns null when no training matches, and that null is
                        // what the parameter receives.
                        crParameterDiscreteValue.Value = com.ExecuteScalar();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        // This case alone opens the connection created at the top of rReport, and
                        // closes it here.
                        SQLConnection.Close();
                        break;
                    }

                case "TelviriaInstallationInformationV7":
                case "BarcodeInstallationInformation2":
                case "PoolInstallationV7WithAssemblies":
                case "TelviriaInstallationInformationHTML":
                    {
                        // The V7, pool and HTML installation layouts use the pool schedule and
                        // purchase subreports. @ProjectInstallationID comes from OptionID and
                        // @ProjectID from _entityID.
                        SRDB("ProjectContacts.rpt");
                        SRDB("InstallationSchedulePools.rpt");
                        SRDB("InstallPurchasePools.rpt");
                        SRDB("InstallationNotes.rpt");
                        SRDB("SafetyTraining.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectInstallationID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "InstallationInformation":
                case "InstallationInformationHTML":
                    {
                        // The standard installation layouts send the same two IDs, with the
                        // regular schedule, outsource and purchase subreports.
                        SRDB("ProjectContacts.rpt");
                        SRDB("InstallationSchedule.rpt");
                        SRDB("Outsource.rpt");
                        SRDB("InstallPurchase.rpt");
                        SRDB("InstallationNotes.rpt");
                        SRDB("SafetyTraining.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectInstallationID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "JobHistory":
                    {
                        // JobHistory wires ten subreports. Three names have no .rpt suffix and one
                        // ends in " - 01"; each must match the subreport name stored in the file
                        // exactly.
                        SRDB("ProjectContacts.rpt");
                        SRDB("InstallationSchedule.rpt");
                        SRDB("PhoneMessages.rpt");
                        SRDB("InstallPurchase.rpt");
                        SRDB("InstallationNotes.rpt");
                        SRDB("InstallationNotes.rpt - 01");
                        SRDB("Outsource.rpt");
                        SRDB("ServiceTickets");
                        SRDB("InvoicePayments");
                        SRDB("PhaseBidPaymentPickup");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "InstallationInformation2":
                    {
                        // This layout sends the phase ID from OptionID to @ProjectPhaseID in place
                        // of an installation ID.
                        SRDB("ProjectContacts.rpt");
                        SRDB("InstallationSchedule.rpt");
                        SRDB("Outsource.rpt");
                        SRDB("InstallPurchase.rpt");
                        SRDB("InstallationNotes.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectPhaseID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "Acknowledgement":
                    {
                        // The salespeople subreport is wired for Acknowledgement here, and below
                        // for PackingSlip but not for WorkOrder.
                        SRDB("ProjectSalespeople.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectOrderID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "WorkOrder":
                case "PackingSlip":
                    {
                        if (_tempRpt == "PackingSlip")
                        {
                            SRDB("ProjectSalespeople.rpt");
                        }

                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectOrderID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "Invoice":
                    {
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        // Invoice, ServiceAgreementInvoice and ServiceTicketInvoiceOne all take
                        // @ProjectPaymentID from OptionID; only the last adds a details subreport.
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectPaymentID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "ServiceAgreementInvoice":
                    {
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectPaymentID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "ServiceTicketInvoiceOne":
                    {
                        SRDB("STInvoiceDetails.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectPaymentID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "Birthday":
                case "Anniversary":
                    {
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        // @Month gets OptionID's text. Anniversary also sends FromDate.ToString()
                        // to @Date, which uses the current culture's general format with the time
                        // included.
                        crParameterFieldDefinition = crParameterFieldDefinitions["@Month"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        switch (_tempRpt ?? "")
                        {
                            case "Anniversary":
                                {
                                    crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                                    crParameterFieldDefinition = crParameterFieldDefinitions["@Date"];
                                    crParameterValues = crParameterFieldDefinition.CurrentValues;
                                    crParameterDiscreteValue.Value = FromDate.ToString();
                                    crParameterValues.Add(crParameterDiscreteValue);
                                    crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                                    break;
                                }
                        }

                        break;
                    }

                case "NewEstProf":
                    {
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        // NewEstProf takes its quote ID from OptionID.
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectQuoteID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "ProjectAging1":
                case "NewClientAging":
                case "TelviriaClientAging":
                    {
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        // The three aging reports send a fixed @ProjectID text and then wire the
                        // aging notes subreport.
                        crParameterDiscreteValue.Value = "14";
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        SRDB("AgingNotes.rpt");
                        break;
                    }

                case "TelviriaCustomerQuote1":
                    {
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        // This is the quote that skipped the header and @UserID steps. It takes
                        // @QuickQuoteOrderID from _entityID and also wires the aging notes
                        // subreport.
                        crParameterFieldDefinition = crParameterFieldDefinitions["@QuickQuoteOrderID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        SRDB("AgingNotes.rpt");
                        break;
                    }

                case "ProjectAging2":
                case "BacklogReport":
                    {
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@UserID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        // ProjectAging2 and BacklogReport filter by the current user.
                        crParameterDiscreteValue.Value = em7User.CurrentUser.UserID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "FinalProfit":
                    {
                        // Final profit reports wire income, expense, commission and journal cost
                        // subreports. The QB variants add two more, and the Order variants set
                        // @ProjectOrderID instead of @ProjectID.
                        SRDB("Income.rpt");
                        SRDB("Expenses.rpt");
                        SRDB("Comm.rpt");
                        SRDB("JournalCostView.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "FinalProfitOrder":
                    {
                        SRDB("Income.rpt");
                        SRDB("Expenses.rpt");
                        SRDB("Comm.rpt");
                        SRDB("JournalCostView.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectOrderID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = OptionID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "TelviriaFinalProfit":
                    {
                        // This final profit variant uses its own details subreport plus the
                        // commission one, with @ProjectID from _entityID.
                        SRDB("TelviriaFinProfDetails.rpt");
                        SRDB("Comm.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "FinalProfitQB":
                    {
                        SRDB("Income.rpt");
                        SRDB("Expenses.rpt");
                        SRDB("Comm.rpt");
                        SRDB("qbexpenses.rpt");
                        SRDB("QBIncome.rpt");
                        SRDB("JournalCostView.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "FinalProfitQBOrder":
                    {
                        SRDB("Income.rpt");
                        SRDB("Expenses.rpt");
                        SRDB("Comm.rpt");
                        SRDB("qbexpenses.rpt");
                        SRDB("QBIncome.rpt");
                        SRDB("JournalCostView.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectOrderID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        // This Order variant takes @ProjectOrderID from _entityID, while
                        // FinalProfitOrder takes it from OptionID.
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "ServiceTicket":
                case "ServiceTicketHTML":
                    {
                        // ServiceTicket and its HTML form wire the logo, parts, notes and schedule
                        // subreports, with @ServiceTicketID from _entityID.
                        SRDB("logo.rpt");
                        SRDB("ServiceTicketParts.rpt");
                        SRDB("ServiceTicketNotes.rpt");
                        SRDB("ServiceSchedule.rpt");
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ServiceTicketID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }

                case "TelviriaServiceTicket":
                case "TelviriaServiceTicketHTML":
                    {
                        // Of these two names, only the HTML one passes through the company header;
                        // the plain name is excluded there.
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ServiceTicketID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        SRDB("ServiceTicketNotes.rpt");
                        break;
                    }

                case "TelviriaQuickLineItemQuote":
                case "TelviriaQuickPhaseQuote":
                case "TelviriaVariance":
                    {
                        // The two quick quotes and the variance report filter by project ID from
                        // _entityID.
                        crParameterFieldDefinitions = crReportDocument.DataDefinition.ParameterFields;
                        crParameterFieldDefinition = crParameterFieldDefinitions["@ProjectID"];
                        crParameterValues = crParameterFieldDefinition.CurrentValues;
                        crParameterDiscreteValue.Value = _entityID.ToString();
                        crParameterValues.Add(crParameterDiscreteValue);
                        crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);
                        break;
                    }
            }

            // The viewer gets the filled document as its source and is repainted with it.
            CrystalReportViewer1.ReportSource = crReportDocument;
            CrystalReportViewer1.Refresh();
            // Enabled is set true once the report is in place, so input works again if the control
            // was disabled before this call.
            Enabled = true;
        }

        /// <summary>
        /// Prompts for text, searches the viewer for it, then calls itself to prompt again with the
        /// last text filled in. The chain ends when the user clears the box or cancels, which
        /// InputBox reports as an empty string; each completed search adds one call level.
        /// </summary>
        private bool Search(string text)
        {
            text = Interaction.InputBox("Please supply the text you would like to search for.", "Find Text On Report", text);
            // Returning false ends the chain, and every outer level then returns true.
            if (string.IsNullOrEmpty(text))
                return false;
            CrystalReportViewer1.SearchForText(text);
            Search(text);
            return true;
        }

        /// <summary>
        /// Opens the save tool in a tool window with the record type, entity ID and requested
        /// report name. The document goes in by reference through a local, and whatever the tool
        /// leaves in that local becomes crReportDocument.
        /// </summary>
        private void SaveDocument()
        {
            var crr = crReportDocument;
            var tool = new SaveDocument(type, _entityID, _reportName, ref crr);
            crReportDocument = crr;
            subs.AddDXToolWindow(tool, "Save To e-manage One");
            // Focus moves to the name box after the window is added.
            tool.txtName.Focus();
        }

        /// <summary>
        /// Opens the file type chooser with the record type and this control, giving it the current
        /// document before the window is shown.
        /// </summary>
        private void SendAsEmail()
        {
            var tool = new FileTypeChoser(type, this);
            {
                tool.ReportDocument = crReportDocument;
                subs.AddDXToolWindow(tool, "Choose a File Type");
                tool.txtFilename.Focus();
            }
        }

        /// <summary>
        /// Runs on each page navigation. It hides the viewer's built-in status bar, reads the page
        /// count from the active document, and forces 100 percent zoom the first time a document is
        /// found.
        /// </summary>
        private void CrystalReportViewer1_Navigate(object source, CrystalDecisions.Windows.Forms.NavigateEventArgs e)
        {
            int numPages = 0;
            foreach (Control mainControl in CrystalReportViewer1.Controls)
            {
                // Types are compared exactly, so only controls whose runtime type is StatusBar or
                // PageView match, not subclasses.
                if (mainControl.GetType() == typeof(StatusBar))
                {
                    mainControl.Visible = false;
                }

                if (mainControl.GetType() == typeof(PageView))
                {
                    PageView pageView = (PageView)mainControl;
                    ReportDocumentBase rdb = pageView.GetActiveDocument();
                    if (rdb is not null)
                    {
                        // Writes the printer name of the last page to the console.
                        Console.WriteLine(rdb.GetLastPage().PrinterName);
                        numPages = rdb.PageCount;

                        // The zoom is forced once per control, so later navigations keep any zoom
                        // the user chose; nothing here resets _initialZoomSet.
                        if (!_initialZoomSet)
                        {
                            CrystalReportViewer1.Zoom(100);
                            _initialZoomSet = true;
                        }
                    }
                }

                // The scan stops once a page count is known, so controls after the PageView are
                // not checked, including a status bar placed after it.
                if (numPages > 0)
                {
                    break;
                }
            }
        }


        /// <summary>
        /// Routes toolbar clicks by tool key, matching the keys the designer gives the buttons.
        /// Keys not listed, such as the spacer labels, do nothing.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "btnSave":
                    {
                        SaveDocument();
                        break;
                    }

                case "btnFirstPage":
                    {
                        CrystalReportViewer1.ShowFirstPage();
                        break;
                    }

                case "btnPreviousPage":
                    {
                        CrystalReportViewer1.ShowPreviousPage();
                        break;
                    }

                case "btnNextPage":
                    {
                        CrystalReportViewer1.ShowNextPage();
                        break;
                    }

                case "btnLastPage":
                    {
                        CrystalReportViewer1.ShowLastPage();
                        break;
                    }

                case "btnExport":
                    {
                        // AllowedExportFormats takes a bit mask of export format flags; this fixed
                        // mask limits the formats the export dialog offers.
                        int exportFormat = 1607;
                        CrystalReportViewer1.AllowedExportFormats = exportFormat;
                        CrystalReportViewer1.ExportReport();
                        break;
                    }

                case "btnPrint":
                    {
                        CrystalReportViewer1.PrintReport();
                        break;
                    }

                case "btnEmail":
                    {
                        SendAsEmail();
                        break;
                    }

                case "btnToggleTree":
                    {
                        // Toggles between the group tree and no tool panel; any other panel state
                        // switches to the group tree.
                        if (CrystalReportViewer1.ToolPanelView == ToolPanelViewType.GroupTree)
                        {
                            CrystalReportViewer1.ToolPanelView = ToolPanelViewType.None;
                        }
                        else
                        {
                            CrystalReportViewer1.ToolPanelView = ToolPanelViewType.GroupTree;
                        }

                        break;
                    }
            }
        }
    }
}
