/*
 * Lets a user filter help desk incidents, run the search against the database and link the
 * selected results to one knowledge base article. The constructor builds the form, loads the
 * division list and places a grid template in the result panel. Choosing a division fills the
 * type, status and creator lists for that division, and choosing a type fills the level list. The
 * search handler turns the filter controls into SQL text and binds the resulting table to the
 * grid. The add handler inserts one link row per selected grid row and raises LinkIncident for
 * each.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using Appearance = Infragistics.Win.Appearance;
using AutoCompleteMode = Infragistics.Win.AutoCompleteMode;

namespace mirevik
{
    /// <summary>
    /// The filter area sits on top, the results grid fills the space below a splitter, and the add
    /// button sits in a strip docked to the bottom.
    /// </summary>
    public class kbSupportingIncidents : UserControl
    {
        /// <summary>
        /// Receives the HelpDeskIncidentID of one incident that was just linked to the article.
        /// </summary>
        public delegate void LinkIncidentHandler(int id);

        /// <summary>
        /// Hosts the results grid; it is created and docked into pnlResult by the constructor, so
        /// it exists only after construction.
        /// </summary>
        private GridTemplate IncidentCTL;

        /// <summary>
        /// Taken from IncidentCTL.grid in the constructor; searches bind their table here, and its
        /// selected rows are what gets linked.
        /// </summary>
        private UltraGrid IncidentGrid;

        private IContainer components;

        private Panel _Panel1;

        private Panel _pnlResult;

        private UltraSplitter _UltraSplitter1;

        private Panel _Panel2;

        private UltraLabel _UltraLabel4;

        private UltraLabel _UltraLabel3;

        private UltraLabel _UltraLabel1;

        private UltraComboEditor _cboCreatedBy;

        private UltraOptionSet _optStatus;

        private UltraComboEditor _cboCorporateDivision;

        private UltraComboEditor _cboIncidentType;

        private UltraLabel _lblStatus;

        private UltraLabel _UltraLabel2;

        private UltraLabel _lblDivision;

        private UltraComboEditor _cboIncidentLevel;

        private UltraLabel _lblSalesTerritory;

        private UltraLabel _lblMarket;

        private UltraComboEditor _cboIncidentStatus;

        private UltraComboEditor _cboIncidentPriority;

        private Panel _Panel4;

        private UltraOptionSet _OptClosedDate;

        private UltraButton _btnReset;

        private UltraButton _btnAddToArticle;

        private UltraButton _btnSearch;

        /// <summary>
        /// Every wrapper property in this class is marked Synchronized, so each get and set takes a
        /// lock on this instance.
        /// </summary>
        internal virtual Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        internal virtual Panel pnlResult
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlResult;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlResult = value;
            }
        }

        internal virtual UltraSplitter UltraSplitter1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter1 = value;
            }
        }

        internal virtual Panel Panel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        internal virtual UltraLabel UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        internal virtual UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }

        internal virtual UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        internal virtual UltraComboEditor cboCreatedBy
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboCreatedBy;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboCreatedBy = value;
            }
        }

        internal virtual UltraOptionSet optStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _optStatus;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _optStatus = value;
            }
        }

        internal virtual UltraComboEditor cboCorporateDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboCorporateDivision;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the old control before storing the new one leaves exactly one
                // SelectionChanged subscription when the control is replaced; InitializeComponent
                // bypasses this by subscribing on the field directly.
                if (_cboCorporateDivision != null)
                {
                    _cboCorporateDivision.SelectionChanged -= cboCorporateDivision_SelectionChanged;
                }
                _cboCorporateDivision = value;
                if (_cboCorporateDivision != null)
                {
                    _cboCorporateDivision.SelectionChanged += cboCorporateDivision_SelectionChanged;
                }
            }
        }

        internal virtual UltraComboEditor cboIncidentType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboIncidentType;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboIncidentType != null)
                {
                    _cboIncidentType.SelectionChanged -= cboIncidentType_SelectionChanged;
                }
                _cboIncidentType = value;
                if (_cboIncidentType != null)
                {
                    _cboIncidentType.SelectionChanged += cboIncidentType_SelectionChanged;
                }
            }
        }

        internal virtual UltraLabel lblStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblStatus;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblStatus = value;
            }
        }

        internal virtual UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        internal virtual UltraLabel lblDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblDivision;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblDivision = value;
            }
        }

        internal virtual UltraComboEditor cboIncidentLevel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboIncidentLevel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboIncidentLevel = value;
            }
        }

        internal virtual UltraLabel lblSalesTerritory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblSalesTerritory;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblSalesTerritory = value;
            }
        }

        internal virtual UltraLabel lblMarket
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblMarket;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblMarket = value;
            }
        }

        internal virtual UltraComboEditor cboIncidentStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboIncidentStatus;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboIncidentStatus = value;
            }
        }

        internal virtual UltraComboEditor cboIncidentPriority
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboIncidentPriority;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboIncidentPriority = value;
            }
        }

        internal virtual Panel Panel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel4 = value;
            }
        }

        internal virtual UltraOptionSet OptClosedDate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _OptClosedDate;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _OptClosedDate = value;
            }
        }

        internal virtual UltraButton btnReset
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnReset;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnReset != null)
                {
                    _btnReset.Click -= btnReset_Click;
                }
                _btnReset = value;
                if (_btnReset != null)
                {
                    _btnReset.Click += btnReset_Click;
                }
            }
        }

        internal virtual UltraButton btnAddToArticle
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnAddToArticle;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnAddToArticle != null)
                {
                    _btnAddToArticle.Click -= btnAddToArticle_Click;
                }
                _btnAddToArticle = value;
                if (_btnAddToArticle != null)
                {
                    _btnAddToArticle.Click += btnAddToArticle_Click;
                }
            }
        }

        internal virtual UltraButton btnSearch
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnSearch;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSearch != null)
                {
                    _btnSearch.Click -= btnSearch_Click;
                }
                _btnSearch = value;
                if (_btnSearch != null)
                {
                    _btnSearch.Click += btnSearch_Click;
                }
            }
        }

        /// <summary>
        /// Id of the article that incidents are linked to; it is set once by the constructor and
        /// written into every inserted link row.
        /// </summary>
        private int kbArticleID;

        /// <summary>
        /// Raised once per selected row, after that row's insert has been handed to
        /// subs.PerformUpdateQry.
        /// </summary>
        public event LinkIncidentHandler LinkIncident;

        /// <summary>
        /// InitializeComponent must run first so that the combos and pnlResult exist before they
        /// are filled or given children.
        /// </summary>
        public kbSupportingIncidents(int kbArticle)
        {
            InitializeComponent();
            subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            cboIncidentPriority.DropDownStyle = DropDownStyle.DropDown;
            kbArticleID = kbArticle;
            // Fill docking makes the template take all of pnlResult, which is itself the area left
            // under the filter panel and splitter.
            IncidentCTL = new GridTemplate(null, "", DragRecordType.HelpDesk);
            IncidentCTL.Dock = DockStyle.Fill;
            pnlResult.Controls.Add(IncidentCTL);
            IncidentGrid = IncidentCTL.grid;
        }

        /// <summary>
        /// Only the designer container is disposed here; child controls go with base.Dispose.
        /// </summary>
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

        /// <summary>
        /// Controls are added to _Panel1 in the order result panel, splitter, filter panel;
        /// WinForms docks the last added control first, so the top panel is placed, then the
        /// splitter beneath it, and the result panel fills what remains. The DataValue strings of
        /// _OptClosedDate are the exact keys that btnSearch_Click switches on.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            Appearance appearance = new Appearance();
            ValueListItem valueListItem = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            ValueListItem valueListItem3 = new ValueListItem();
            ValueListItem valueListItem4 = new ValueListItem();
            ValueListItem valueListItem5 = new ValueListItem();
            ValueListItem valueListItem6 = new ValueListItem();
            ValueListItem valueListItem7 = new ValueListItem();
            ValueListItem valueListItem8 = new ValueListItem();
            ValueListItem valueListItem9 = new ValueListItem();
            ValueListItem valueListItem10 = new ValueListItem();
            Appearance appearance2 = new Appearance();
            ValueListItem valueListItem11 = new ValueListItem();
            ValueListItem valueListItem12 = new ValueListItem();
            ValueListItem valueListItem13 = new ValueListItem();
            ValueListItem valueListItem14 = new ValueListItem();
            ValueListItem valueListItem15 = new ValueListItem();
            ValueListItem valueListItem16 = new ValueListItem();
            ValueListItem valueListItem17 = new ValueListItem();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            ValueListItem valueListItem18 = new ValueListItem();
            ValueListItem valueListItem19 = new ValueListItem();
            ValueListItem valueListItem20 = new ValueListItem();
            ValueListItem valueListItem21 = new ValueListItem();
            _Panel1 = new Panel();
            _pnlResult = new Panel();
            _UltraSplitter1 = new UltraSplitter();
            _Panel2 = new Panel();
            _btnReset = new UltraButton();
            _btnReset.Click += new EventHandler(btnReset_Click);
            _btnSearch = new UltraButton();
            _btnSearch.Click += new EventHandler(btnSearch_Click);
            _OptClosedDate = new UltraOptionSet();
            _UltraLabel4 = new UltraLabel();
            _UltraLabel3 = new UltraLabel();
            _UltraLabel1 = new UltraLabel();
            _cboCreatedBy = new UltraComboEditor();
            _optStatus = new UltraOptionSet();
            _cboCorporateDivision = new UltraComboEditor();
            _cboCorporateDivision.SelectionChanged += new EventHandler(cboCorporateDivision_SelectionChanged);
            _cboIncidentType = new UltraComboEditor();
            _cboIncidentType.SelectionChanged += new EventHandler(cboIncidentType_SelectionChanged);
            _lblStatus = new UltraLabel();
            _UltraLabel2 = new UltraLabel();
            _lblDivision = new UltraLabel();
            _cboIncidentLevel = new UltraComboEditor();
            _lblSalesTerritory = new UltraLabel();
            _lblMarket = new UltraLabel();
            _cboIncidentStatus = new UltraComboEditor();
            _cboIncidentPriority = new UltraComboEditor();
            _Panel4 = new Panel();
            _btnAddToArticle = new UltraButton();
            _btnAddToArticle.Click += new EventHandler(btnAddToArticle_Click);
            _Panel1.SuspendLayout();
            _Panel2.SuspendLayout();
            ((ISupportInitialize)_OptClosedDate).BeginInit();
            ((ISupportInitialize)_cboCreatedBy).BeginInit();
            ((ISupportInitialize)_optStatus).BeginInit();
            ((ISupportInitialize)_cboCorporateDivision).BeginInit();
            ((ISupportInitialize)_cboIncidentType).BeginInit();
            ((ISupportInitialize)_cboIncidentLevel).BeginInit();
            ((ISupportInitialize)_cboIncidentStatus).BeginInit();
            ((ISupportInitialize)_cboIncidentPriority).BeginInit();
            _Panel4.SuspendLayout();
            SuspendLayout();
            _Panel1.Controls.Add(_pnlResult);
            _Panel1.Controls.Add(_UltraSplitter1);
            _Panel1.Controls.Add(_Panel2);
            _Panel1.Dock = DockStyle.Fill;
            _Panel1.Location = new System.Drawing.Point(0, 0);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new System.Drawing.Size(666, 329);
            _Panel1.TabIndex = 5;
            _pnlResult.Dock = DockStyle.Fill;
            _pnlResult.Location = new System.Drawing.Point(0, 175);
            _pnlResult.Name = "_pnlResult";
            _pnlResult.Size = new System.Drawing.Size(666, 154);
            _pnlResult.TabIndex = 2;
            _UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            _UltraSplitter1.Dock = DockStyle.Top;
            _UltraSplitter1.Location = new System.Drawing.Point(0, 169);
            _UltraSplitter1.Name = "_UltraSplitter1";
            _UltraSplitter1.RestoreExtent = 141;
            _UltraSplitter1.Size = new System.Drawing.Size(666, 6);
            _UltraSplitter1.TabIndex = 1;
            _Panel2.Controls.Add(_btnReset);
            _Panel2.Controls.Add(_btnSearch);
            _Panel2.Controls.Add(_OptClosedDate);
            _Panel2.Controls.Add(_UltraLabel4);
            _Panel2.Controls.Add(_UltraLabel3);
            _Panel2.Controls.Add(_UltraLabel1);
            _Panel2.Controls.Add(_cboCreatedBy);
            _Panel2.Controls.Add(_optStatus);
            _Panel2.Controls.Add(_cboCorporateDivision);
            _Panel2.Controls.Add(_cboIncidentType);
            _Panel2.Controls.Add(_lblStatus);
            _Panel2.Controls.Add(_UltraLabel2);
            _Panel2.Controls.Add(_lblDivision);
            _Panel2.Controls.Add(_cboIncidentLevel);
            _Panel2.Controls.Add(_lblSalesTerritory);
            _Panel2.Controls.Add(_lblMarket);
            _Panel2.Controls.Add(_cboIncidentStatus);
            _Panel2.Controls.Add(_cboIncidentPriority);
            _Panel2.Dock = DockStyle.Top;
            _Panel2.Location = new System.Drawing.Point(0, 0);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new System.Drawing.Size(666, 169);
            _Panel2.TabIndex = 0;
            _btnReset.Font = new System.Drawing.Font("Tahoma", 7.75f);
            _btnReset.Location = new System.Drawing.Point(562, 143);
            _btnReset.Name = "_btnReset";
            _btnReset.Size = new System.Drawing.Size(47, 20);
            _btnReset.TabIndex = 568;
            _btnReset.Text = "Reset";
            _btnSearch.Font = new System.Drawing.Font("Tahoma", 7.75f);
            _btnSearch.Location = new System.Drawing.Point(612, 143);
            _btnSearch.Name = "_btnSearch";
            _btnSearch.Size = new System.Drawing.Size(47, 20);
            _btnSearch.TabIndex = 567;
            _btnSearch.Text = "Search";
            appearance.ForeColor = System.Drawing.Color.FromArgb(195, 195, 195);
            _OptClosedDate.Appearance = appearance;
            _OptClosedDate.BorderStyle = UIElementBorderStyle.None;
            valueListItem.DataValue = "Today";
            valueListItem.DisplayText = "Today";
            valueListItem2.DataValue = "ThisWeek";
            valueListItem2.DisplayText = "This Week";
            valueListItem3.DataValue = "LastWeek";
            valueListItem3.DisplayText = "Last Week";
            valueListItem4.DataValue = "ThisMonth";
            valueListItem4.DisplayText = "This Month";
            valueListItem5.DataValue = "LastMonth";
            valueListItem5.DisplayText = "Last Month";
            valueListItem6.DataValue = "ThisYear";
            valueListItem6.DisplayText = "This Year";
            valueListItem7.DataValue = "LastYear";
            valueListItem7.DisplayText = "Last Year";
            valueListItem8.DataValue = "Last2Years";
            valueListItem8.DisplayText = "Last 2 years";
            valueListItem9.DataValue = "Never";
            valueListItem9.DisplayText = "Never";
            valueListItem10.DataValue = "AnyTime";
            valueListItem10.DisplayText = "Any Time";
            _OptClosedDate.Items.AddRange(new ValueListItem[10]
            {
                valueListItem,
                valueListItem2,
                valueListItem3,
                valueListItem4,
                valueListItem5,
                valueListItem6,
                valueListItem7,
                valueListItem8,
                valueListItem9,
                valueListItem10
            });
            _OptClosedDate.ItemSpacingHorizontal = 37;
            _OptClosedDate.ItemSpacingVertical = 6;
            _OptClosedDate.Location = new System.Drawing.Point(405, 33);
            _OptClosedDate.Name = "_OptClosedDate";
            _OptClosedDate.Size = new System.Drawing.Size(218, 108);
            _OptClosedDate.TabIndex = 566;
            _OptClosedDate.TextIndentation = 4;
            _OptClosedDate.TextRenderingMode = TextRenderingMode.Default;
            _UltraLabel4.Location = new System.Drawing.Point(304, 33);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new System.Drawing.Size(85, 14);
            _UltraLabel4.TabIndex = 351;
            _UltraLabel4.Text = "Closed";
            _UltraLabel4.TextRenderingMode = TextRenderingMode.Default;
            _UltraLabel3.Location = new System.Drawing.Point(304, 8);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new System.Drawing.Size(85, 14);
            _UltraLabel3.TabIndex = 350;
            _UltraLabel3.Text = "Internal Status";
            _UltraLabel3.TextRenderingMode = TextRenderingMode.Default;
            _UltraLabel1.ImeMode = ImeMode.NoControl;
            _UltraLabel1.Location = new System.Drawing.Point(5, 113);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new System.Drawing.Size(94, 14);
            _UltraLabel1.TabIndex = 349;
            _UltraLabel1.Text = "Created By";
            _UltraLabel1.TextRenderingMode = TextRenderingMode.Default;
            _cboCreatedBy.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            _cboCreatedBy.AutoSize = false;
            _cboCreatedBy.BorderStyle = UIElementBorderStyle.Default;
            appearance2.ImageAlpha = Alpha.UseAlphaLevel;
            _cboCreatedBy.ButtonAppearance = appearance2;
            _cboCreatedBy.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            _cboCreatedBy.DropDownStyle = DropDownStyle.DropDown;
            valueListItem11.DataValue = "Low";
            valueListItem12.DataValue = "Medium";
            valueListItem13.DataValue = "High";
            valueListItem14.DataValue = "Urgent";
            _cboCreatedBy.Items.AddRange(new ValueListItem[4]
            {
                valueListItem11,
                valueListItem12,
                valueListItem13,
                valueListItem14
            });
            _cboCreatedBy.Location = new System.Drawing.Point(105, 110);
            _cboCreatedBy.Name = "_cboCreatedBy";
            _cboCreatedBy.Size = new System.Drawing.Size(184, 19);
            _cboCreatedBy.TabIndex = 348;
            _cboCreatedBy.TextRenderingMode = TextRenderingMode.Default;
            _cboCreatedBy.UseFlatMode = DefaultableBoolean.Default;
            _optStatus.BorderStyle = UIElementBorderStyle.None;
            valueListItem15.DataValue = "Open";
            valueListItem15.DisplayText = "";
            valueListItem16.DataValue = "Closed";
            valueListItem17.DataValue = "Un-Assigned";
            _optStatus.Items.AddRange(new ValueListItem[3]
            {
                valueListItem15,
                valueListItem16,
                valueListItem17
            });
            _optStatus.ItemSpacingHorizontal = 8;
            _optStatus.ItemSpacingVertical = 6;
            _optStatus.Location = new System.Drawing.Point(405, 4);
            _optStatus.Name = "_optStatus";
            _optStatus.Size = new System.Drawing.Size(218, 18);
            _optStatus.TabIndex = 347;
            _cboCorporateDivision.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            _cboCorporateDivision.AutoSize = false;
            _cboCorporateDivision.BorderStyle = UIElementBorderStyle.Default;
            appearance3.ImageAlpha = Alpha.UseAlphaLevel;
            _cboCorporateDivision.ButtonAppearance = appearance3;
            _cboCorporateDivision.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            _cboCorporateDivision.DropDownStyle = DropDownStyle.DropDown;
            _cboCorporateDivision.Location = new System.Drawing.Point(105, 5);
            _cboCorporateDivision.Name = "_cboCorporateDivision";
            _cboCorporateDivision.Size = new System.Drawing.Size(184, 19);
            _cboCorporateDivision.TabIndex = 337;
            _cboCorporateDivision.TextRenderingMode = TextRenderingMode.Default;
            _cboCorporateDivision.UseFlatMode = DefaultableBoolean.Default;
            _cboIncidentType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            _cboIncidentType.AutoSize = false;
            _cboIncidentType.BorderStyle = UIElementBorderStyle.Default;
            appearance4.ImageAlpha = Alpha.UseAlphaLevel;
            _cboIncidentType.ButtonAppearance = appearance4;
            _cboIncidentType.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            _cboIncidentType.DropDownStyle = DropDownStyle.DropDown;
            _cboIncidentType.Location = new System.Drawing.Point(105, 26);
            _cboIncidentType.Name = "_cboIncidentType";
            _cboIncidentType.Size = new System.Drawing.Size(184, 19);
            _cboIncidentType.TabIndex = 338;
            _cboIncidentType.TextRenderingMode = TextRenderingMode.Default;
            _cboIncidentType.UseFlatMode = DefaultableBoolean.Default;
            _lblStatus.ImeMode = ImeMode.NoControl;
            _lblStatus.Location = new System.Drawing.Point(5, 92);
            _lblStatus.Name = "_lblStatus";
            _lblStatus.Size = new System.Drawing.Size(94, 14);
            _lblStatus.TabIndex = 346;
            _lblStatus.Text = "Incident Priority";
            _lblStatus.TextRenderingMode = TextRenderingMode.Default;
            _UltraLabel2.Location = new System.Drawing.Point(5, 28);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new System.Drawing.Size(91, 14);
            _UltraLabel2.TabIndex = 343;
            _UltraLabel2.Text = "Incident Type";
            _UltraLabel2.TextRenderingMode = TextRenderingMode.Default;
            _lblDivision.Location = new System.Drawing.Point(5, 7);
            _lblDivision.Name = "_lblDivision";
            _lblDivision.Size = new System.Drawing.Size(85, 14);
            _lblDivision.TabIndex = 342;
            _lblDivision.Text = "Corp. Division";
            _lblDivision.TextRenderingMode = TextRenderingMode.Default;
            _cboIncidentLevel.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            _cboIncidentLevel.AutoSize = false;
            _cboIncidentLevel.BorderStyle = UIElementBorderStyle.Default;
            appearance5.ImageAlpha = Alpha.UseAlphaLevel;
            _cboIncidentLevel.ButtonAppearance = appearance5;
            _cboIncidentLevel.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            _cboIncidentLevel.DropDownStyle = DropDownStyle.DropDown;
            _cboIncidentLevel.Location = new System.Drawing.Point(105, 47);
            _cboIncidentLevel.Name = "_cboIncidentLevel";
            _cboIncidentLevel.Size = new System.Drawing.Size(184, 19);
            _cboIncidentLevel.TabIndex = 339;
            _cboIncidentLevel.TextRenderingMode = TextRenderingMode.Default;
            _cboIncidentLevel.UseFlatMode = DefaultableBoolean.Default;
            _lblSalesTerritory.ImeMode = ImeMode.NoControl;
            _lblSalesTerritory.Location = new System.Drawing.Point(4, 50);
            _lblSalesTerritory.Name = "_lblSalesTerritory";
            _lblSalesTerritory.Size = new System.Drawing.Size(88, 14);
            _lblSalesTerritory.TabIndex = 344;
            _lblSalesTerritory.Text = "Incident Level";
            _lblSalesTerritory.TextRenderingMode = TextRenderingMode.Default;
            _lblMarket.ImeMode = ImeMode.NoControl;
            _lblMarket.Location = new System.Drawing.Point(5, 71);
            _lblMarket.Name = "_lblMarket";
            _lblMarket.Size = new System.Drawing.Size(94, 14);
            _lblMarket.TabIndex = 345;
            _lblMarket.Text = "Incident Status";
            _lblMarket.TextRenderingMode = TextRenderingMode.Default;
            _cboIncidentStatus.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            _cboIncidentStatus.AutoSize = false;
            _cboIncidentStatus.BorderStyle = UIElementBorderStyle.Default;
            appearance6.ImageAlpha = Alpha.UseAlphaLevel;
            _cboIncidentStatus.ButtonAppearance = appearance6;
            _cboIncidentStatus.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            _cboIncidentStatus.DropDownStyle = DropDownStyle.DropDown;
            _cboIncidentStatus.Location = new System.Drawing.Point(105, 68);
            _cboIncidentStatus.Name = "_cboIncidentStatus";
            _cboIncidentStatus.Size = new System.Drawing.Size(184, 19);
            _cboIncidentStatus.TabIndex = 340;
            _cboIncidentStatus.TextRenderingMode = TextRenderingMode.Default;
            _cboIncidentStatus.UseFlatMode = DefaultableBoolean.Default;
            _cboIncidentPriority.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            _cboIncidentPriority.AutoSize = false;
            _cboIncidentPriority.BorderStyle = UIElementBorderStyle.Default;
            appearance7.ImageAlpha = Alpha.UseAlphaLevel;
            _cboIncidentPriority.ButtonAppearance = appearance7;
            _cboIncidentPriority.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            _cboIncidentPriority.DropDownStyle = DropDownStyle.DropDown;
            valueListItem18.DataValue = "Low";
            valueListItem19.DataValue = "Medium";
            valueListItem20.DataValue = "High";
            valueListItem21.DataValue = "Urgent";
            _cboIncidentPriority.Items.AddRange(new ValueListItem[4]
            {
                valueListItem18,
                valueListItem19,
                valueListItem20,
                valueListItem21
            });
            _cboIncidentPriority.Location = new System.Drawing.Point(105, 89);
            _cboIncidentPriority.Name = "_cboIncidentPriority";
            _cboIncidentPriority.Size = new System.Drawing.Size(184, 19);
            _cboIncidentPriority.TabIndex = 341;
            _cboIncidentPriority.TextRenderingMode = TextRenderingMode.Default;
            _cboIncidentPriority.UseFlatMode = DefaultableBoolean.Default;
            _Panel4.Controls.Add(_btnAddToArticle);
            _Panel4.Dock = DockStyle.Bottom;
            _Panel4.Location = new System.Drawing.Point(0, 329);
            _Panel4.Name = "_Panel4";
            _Panel4.Size = new System.Drawing.Size(666, 28);
            _Panel4.TabIndex = 6;
            _btnAddToArticle.Font = new System.Drawing.Font("Tahoma", 7.75f);
            _btnAddToArticle.Location = new System.Drawing.Point(537, 3);
            _btnAddToArticle.Name = "_btnAddToArticle";
            _btnAddToArticle.Size = new System.Drawing.Size(124, 20);
            _btnAddToArticle.TabIndex = 568;
            _btnAddToArticle.Text = "Add Selected To Article";
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(_Panel1);
            base.Controls.Add(_Panel4);
            base.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base.Name = "kbSupportingIncidents";
            base.Size = new System.Drawing.Size(666, 357);
            _Panel1.ResumeLayout(false);
            _Panel2.ResumeLayout(false);
            ((ISupportInitialize)_OptClosedDate).EndInit();
            ((ISupportInitialize)_cboCreatedBy).EndInit();
            ((ISupportInitialize)_optStatus).EndInit();
            ((ISupportInitialize)_cboCorporateDivision).EndInit();
            ((ISupportInitialize)_cboIncidentType).EndInit();
            ((ISupportInitialize)_cboIncidentLevel).EndInit();
            ((ISupportInitialize)_cboIncidentStatus).EndInit();
            ((ISupportInitialize)_cboIncidentPriority).EndInit();
            _Panel4.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Runs only when a real list item is chosen; typed text that matches no item leaves
        /// SelectedIndex at -1, and the dependent lists keep their old contents.
        /// </summary>
        private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
        {
            if (cboCorporateDivision.SelectedIndex > -1)
            {
                // The division's Value is converted to an integer id, and the same id drives all
                // three reloads.
                subs.LoadDropDownInfra2(Conversions.ToInteger(cboCorporateDivision.Value), cboIncidentType, "Help Desk Incident Type");
                UltraComboEditor control = cboIncidentStatus;
                // This loader takes the combo by ref, so whatever it leaves in the variable is
                // written back through the property.
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref control, "Help Desk Incident Status");
                cboIncidentStatus = control;
                ddlists.ListCurrentUsersInCorpDiv(Conversions.ToInteger(cboCorporateDivision.Value), cboCreatedBy);
            }
        }

        /// <summary>
        /// The level list is cleared before any reload, so levels from a previous type never
        /// linger, and a type with no selection leaves the level list empty.
        /// </summary>
        private void cboIncidentType_SelectionChanged(object sender, EventArgs e)
        {
            cboIncidentLevel.Items.Clear();
            if (cboIncidentType.SelectedIndex > -1)
            {
                subs.LoadHelpDeskLevels(cboIncidentLevel, Conversions.ToInteger(cboIncidentType.Value));
            }
        }

        /// <summary>
        /// Collects each chosen filter as an " AND ..." fragment in filterCriteria, which starts as
        /// null; concatenating null with a fragment gives just the fragment.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string filterCriteria = null;
            // A comparison greater than zero against the empty string is true for any non-empty
            // text, so blank combos add no condition.
            if (Operators.CompareString(cboIncidentType.Text, "", TextCompare: false) > 0)
            {
                // Doubling single quotes keeps a value such as O'Brien inside its SQL string
                // literal.
                filterCriteria = filterCriteria + " AND IncidentType = '" + cboIncidentType.Text.Replace("'", "''") + "'";
            }
            if (Operators.CompareString(cboIncidentLevel.Text, "", TextCompare: false) > 0)
            {
                // The level value travels as a parameter that is added to the command after the
                // query text is built.
                filterCriteria = filterCriteria + " AND IncidentLevel = @IncidentLevel";
            }
            if (Operators.CompareString(cboIncidentStatus.Text, "", TextCompare: false) > 0)
            {
                filterCriteria = filterCriteria + " AND IncidentStatus = '" + cboIncidentStatus.Text.Replace("'", "''") + "'";
            }
            if (Operators.CompareString(cboIncidentPriority.Text, "", TextCompare: false) > 0)
            {
                filterCriteria = filterCriteria + " AND IncidentPriority = '" + cboIncidentPriority.Text.Replace("'", "''") + "'";
            }
            if (Operators.CompareString(cboCreatedBy.Text, "", TextCompare: false) > 0)
            {
                filterCriteria = filterCriteria + " AND CreatedBy = '" + cboCreatedBy.Text.Replace("'", "''") + "'";
            }
            // Index 0 keeps incidents with no ClosedDate, index 1 keeps those with one, and index
            // 2 keeps those never assigned.
            if (optStatus.CheckedIndex > -1)
            {
                if (optStatus.CheckedIndex == 0)
                {
                    filterCriteria += " AND ClosedDate is null";
                }
                else if (optStatus.CheckedIndex == 1)
                {
                    filterCriteria += " AND not ClosedDate is null";
                }
                else if (optStatus.CheckedIndex == 2)
                {
                    filterCriteria += " AND AssignedDate is null";
                }
            }
            // Matched against the DataValue strings set in InitializeComponent; "AnyTime" matches
            // no case and so adds no date condition.
            if (OptClosedDate.CheckedIndex > -1)
            {
                switch (Conversions.ToString(OptClosedDate.Value))
                {
                    case "Today":
                        // Converting GETDATE to varchar(11) and back drops the time of day, so
                        // only a ClosedDate stored at midnight of today matches.
                        filterCriteria += " AND ClosedDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                        break;
                    case "Yesterday":
                        filterCriteria += " AND ClosedDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                        break;
                    case "ThisWeek":
                        // Week number and year must both match, otherwise week 10 of last year
                        // would also be returned.
                        filterCriteria += " AND datepart(week, ClosedDate) = datepart(week, getdate()) and Year(ClosedDate) = year(getdate())";
                        break;
                    case "LastWeek":
                        // datediff counts week boundaries crossed, so 1 means the previous
                        // calendar week, not the last seven days.
                        filterCriteria += " AND datediff(week, ClosedDate, getdate()) = 1";
                        break;
                    case "ThisMonth":
                        filterCriteria += " AND month(ClosedDate) = month(getdate()) and Year(ClosedDate) = year(getdate())";
                        break;
                    case "LastMonth":
                        // Counts month boundaries: a close on January 31 seen on February 1 gives
                        // 1 and is returned.
                        filterCriteria += " AND datediff(month, ClosedDate, getdate()) = 1";
                        break;
                    case "ThisYear":
                        filterCriteria += " AND Year(ClosedDate) = Year(getdate())";
                        break;
                    case "LastYear":
                        filterCriteria += " AND Year(ClosedDate) = Year(getdate()) -1";
                        break;
                    case "Last2Years":
                        // A rolling window measured back from the current moment, unlike the
                        // calendar-year cases above.
                        filterCriteria += " AND ClosedDate >= dateadd(year, -2, getdate())";
                        break;
                    case "Never":
                        filterCriteria += " AND ClosedDate is null";
                        break;
                }
            }
            // With no filter chosen at all, the search still narrows to rows whose Closed flag is
            // 0.
            if (string.IsNullOrEmpty(filterCriteria))
            {
                filterCriteria = "and Closed = 0";
            }
            // The first branch keeps incidents whose type and level belong to one of the current
            // user's help desk groups, and the second keeps incidents assigned to that user. AND
            // binds tighter than OR, so filterCriteria is appended to each branch to apply to
            // both: "groups AND x OR assigned AND x". The timeout is 3600 seconds.
            var cmd = new System.Data.SqlClient.SqlCommand("SELECT * FROM HelpDeskIncidentView WHERE IncidentType in (Select DropDownListItemText from DropDownListItems where DropDownListItemID in (Select HelpDeskTypeID from HelpDeskIncidentGroupJoin where HelpDeskGroupID in (Select HelpDeskGroupID from HelpDeskIncidentGroupMembers where UserID = " + Functions.UserID.ToString() + "))) and IncidentLevel in (Select HelpDeskIncidentLevel from HelpDeskIncidentGroups where HelpDeskGroupID in (Select HelpDeskGroupID from HelpDeskIncidentGroupMembers where Userid = " + Functions.UserID.ToString() + ")) " + filterCriteria + " or AssignedToUserID = " + Functions.UserID.ToString() + " " + filterCriteria + " order by AssignedToUserText, CreateDate", new System.Data.SqlClient.SqlConnection(Functions.ADONet)) { CommandTimeout = 3600 };
            cmd.Parameters.AddWithValue("@IncidentLevel", cboIncidentLevel.Text);
            var tbl = new System.Data.DataTable();
            // Fill opens the closed connection, loads the rows and closes it again.
            new System.Data.SqlClient.SqlDataAdapter(cmd).Fill(tbl);
            // Binding replaces the grid's previous results with the new table each time.
            IncidentGrid.DataSource = tbl;
            IncidentCTL.GridName = "Help Desk Incidents";
        }

        /// <summary>
        /// One command object is reused for every selected row, and the grid's selection order sets
        /// the order of inserts and events.
        /// </summary>
        private void btnAddToArticle_Click(object sender, EventArgs e)
        {
            var sqlcommand = new System.Data.SqlClient.SqlCommand();
            foreach (UltraGridRow row in IncidentGrid.Selected.Rows)
            {
                // Clearing first means each insert carries only this row's three parameters and
                // not those added on earlier passes.
                sqlcommand.Parameters.Clear();
                sqlcommand.CommandText = "Insert KBArticleIncidents(KBArticleID, HelpDeskIncidentID, UserID) VALUES(@KBArticleID, @HelpDeskIncidentID, @UserID); SELECT @@IDENTITY";
                sqlcommand.Parameters.AddWithValue("@KBArticleID", kbArticleID);
                // An empty id cell is sent to the database as DBNull.
                sqlcommand.Parameters.AddWithValue("@HelpDeskIncidentID", row.Cells["HelpDeskIncidentID"].Value ?? DBNull.Value);
                sqlcommand.Parameters.AddWithValue("@UserID", Functions.UserID);
                subs.PerformUpdateQry(sqlcommand);
                LinkIncident?.Invoke(Conversions.ToInteger(row.Cells["HelpDeskIncidentID"].Value));
            }
        }

        /// <summary>
        /// Clears every filter except the division, so the lists loaded for that division keep
        /// their items. Priority is cleared through its text because that combo also accepts typed
        /// values.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            cboIncidentType.SelectedIndex = -1;
            cboIncidentStatus.SelectedIndex = -1;
            cboIncidentPriority.Text = "";
            cboCreatedBy.SelectedIndex = -1;
            optStatus.CheckedIndex = -1;
            OptClosedDate.CheckedIndex = -1;
            cboIncidentLevel.SelectedIndex = -1;
        }
    }
}
