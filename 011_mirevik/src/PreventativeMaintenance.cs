/*
 * Edits a single maintenance entry for one service agreement, either new or existing. The
 * constructor stores the division and agreement IDs. The Load handler fills the completed-by and
 * month lists and sets the year to the current one. LoadExisting can then read one stored entry
 * into the editors and record its ID in PMID. The save button checks the required fields and calls
 * the insert procedure when PMID is 0, or the update procedure when it is positive, then closes
 * the hosting form. The Load handler overwrites the year, so a LoadExisting call made before Load
 * fires loses the loaded year.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace mirevik
{
    public class PreventativeMaintenance : UserControl
    {
        /// <summary>
        /// Agreement this entry belongs to, taken from the constructor's SAGID; it is sent only
        /// when a new entry is inserted, never on update.
        /// </summary>
        private int AgreementID;
        private UltraComboEditor _cboCompletedBy;
        internal virtual UltraComboEditor cboCompletedBy
        {
            // Synchronized makes each get and set take a lock on this control instance, so
            // concurrent accessors of any of these wrapped controls run one at a time.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _cboCompletedBy; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboCompletedBy = value; }
        }

        private UltraLabel _UltraLabel1;
        internal virtual UltraLabel UltraLabel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _UltraLabel1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _UltraLabel1 = value; }
        }

        private UltraDateTimeEditor _dtBestTime;
        internal virtual UltraDateTimeEditor dtBestTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _dtBestTime; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _dtBestTime = value; }
        }

        private UltraLabel _UltraLabel2;
        internal virtual UltraLabel UltraLabel2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _UltraLabel2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _UltraLabel2 = value; }
        }

        private UltraLabel _UltraLabel10;
        internal virtual UltraLabel UltraLabel10
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _UltraLabel10; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _UltraLabel10 = value; }
        }

        private UltraDateTimeEditor _dtScheduleFor;
        internal virtual UltraDateTimeEditor dtScheduleFor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _dtScheduleFor; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _dtScheduleFor = value; }
        }

        private UltraLabel _UltraLabel5;
        internal virtual UltraLabel UltraLabel5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _UltraLabel5; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _UltraLabel5 = value; }
        }

        private UltraDateTimeEditor _dtStartTime;
        internal virtual UltraDateTimeEditor dtStartTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _dtStartTime; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _dtStartTime = value; }
        }

        private UltraNumericEditor _nDuration;
        internal virtual UltraNumericEditor nDuration
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _nDuration; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _nDuration = value; }
        }

        private UltraLabel _UltraLabel6;
        internal virtual UltraLabel UltraLabel6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _UltraLabel6; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _UltraLabel6 = value; }
        }

        private UltraLabel _UltraLabel7;
        internal virtual UltraLabel UltraLabel7
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _UltraLabel7; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _UltraLabel7 = value; }
        }

        private UltraDateTimeEditor _dtCompleted;
        internal virtual UltraDateTimeEditor dtCompleted
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _dtCompleted; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _dtCompleted = value; }
        }

        /// <summary>
        /// Division ID from the constructor; the Load handler uses it to choose which technicians
        /// fill the completed-by list.
        /// </summary>
        private int CDivID;
        private System.ComponentModel.IContainer components;

        public PreventativeMaintenance(int CorpDivID, int SAGID)
        {
            // The handler is attached here, but Load is raised later, when the control is first
            // shown, so the ID fields set below are in place before it runs.
            Load += new EventHandler(PreventativeMaintenance_Load);

            //This call is required by the designer.
            InitializeComponent();
            
            //Add any initialization after the InitializeComponent() call
            dtStartTime.Value = null;
            dtScheduleFor.Value = null;
            AgreementID = SAGID;
            CDivID = CorpDivID;
        }
        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer;
            // the base call runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private UltraButton _btnSave;
        internal virtual UltraButton btnSave
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _btnSave; }
            // The setter moves the Click handler from the old button to the new one, so swapping
            // the button keeps exactly one save handler attached.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSave != null)
                {
                    _btnSave.Click -= btnSave_Click;
                }
                _btnSave = value;
                if (_btnSave != null)
                {
                    _btnSave.Click += btnSave_Click;
                }
            }
        }

        private UltraComboEditor _cboBestDay;
        internal virtual UltraComboEditor cboBestDay
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _cboBestDay; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboBestDay = value; }
        }

        private UltraComboEditor _cboMonth;
        internal virtual UltraComboEditor cboMonth
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _cboMonth; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboMonth = value; }
        }

        private UltraLabel _UltraLabel3;
        internal virtual UltraLabel UltraLabel3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _UltraLabel3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _UltraLabel3 = value; }
        }

        private UltraLabel _lblDivision;
        internal virtual UltraLabel lblDivision
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _lblDivision; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lblDivision = value; }
        }

        private UltraNumericEditor _mYear;
        internal virtual UltraNumericEditor mYear
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _mYear; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _mYear = value; }
        }

        private UltraLabel _UltraLabel4;
        internal virtual UltraLabel UltraLabel4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _UltraLabel4; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _UltraLabel4 = value; }
        }

        /// <summary>
        /// Creates and lays out every label and editor, fixes the seven weekday entries of the
        /// best-day list, and sets the mask inputs. The BeginInit and EndInit calls bracket the
        /// property setting on the editors that support it. The save button is wired here straight
        /// through its field, not through the property setter.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this._btnSave = new Infragistics.Win.Misc.UltraButton();
            this._btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this._cboBestDay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboMonth = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this._mYear = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._cboCompletedBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._dtBestTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._dtScheduleFor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._dtStartTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._nDuration = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._dtCompleted = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this._cboBestDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._mYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCompletedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtBestTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtScheduleFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtCompleted)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnSave
            // 
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            appearance82.FontData.SizeInPoints = 7.75F;
            this._btnSave.Appearance = appearance82;
            this._btnSave.Location = new System.Drawing.Point(233, 217);
            this._btnSave.Name = "_btnSave";
            this._btnSave.Size = new System.Drawing.Size(38, 21);
            this._btnSave.TabIndex = 138;
            this._btnSave.Text = "Save";
            // 
            // _cboBestDay
            // 
            this._cboBestDay.AutoSize = false;
            this._cboBestDay.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboBestDay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem valueListItem1 = new ValueListItem();
            valueListItem1.DataValue = "Monday";
            ValueListItem valueListItem2 = new ValueListItem();
            valueListItem2.DataValue = "Tuesday";
            ValueListItem valueListItem3 = new ValueListItem();
            valueListItem3.DataValue = "Wednesday";
            ValueListItem valueListItem4 = new ValueListItem();
            valueListItem4.DataValue = "Thursday";
            ValueListItem valueListItem5 = new ValueListItem();
            valueListItem5.DataValue = "Friday";
            ValueListItem valueListItem6 = new ValueListItem();
            valueListItem6.DataValue = "Saturday";
            ValueListItem valueListItem7 = new ValueListItem();
            valueListItem7.DataValue = "Sunday";
            this._cboBestDay.Items.AddRange(new ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this._cboBestDay.Location = new System.Drawing.Point(130, 54);
            this._cboBestDay.Name = "_cboBestDay";
            this._cboBestDay.Size = new System.Drawing.Size(143, 20);
            this._cboBestDay.TabIndex = 298;
            this._cboBestDay.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // _cboMonth
            // 
            this._cboMonth.AutoSize = false;
            this._cboMonth.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboMonth.Location = new System.Drawing.Point(130, 8);
            this._cboMonth.Name = "_cboMonth";
            this._cboMonth.Size = new System.Drawing.Size(143, 20);
            this._cboMonth.TabIndex = 297;
            this._cboMonth.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(10, 57);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(58, 15);
            this._UltraLabel3.TabIndex = 300;
            this._UltraLabel3.Text = "Best Day *";
            this._UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // _lblDivision
            // 
            this._lblDivision.AutoSize = true;
            this._lblDivision.Location = new System.Drawing.Point(10, 11);
            this._lblDivision.Name = "_lblDivision";
            this._lblDivision.Size = new System.Drawing.Size(112, 15);
            this._lblDivision.TabIndex = 299;
            this._lblDivision.Text = "Maintenance Month *";
            this._lblDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // _mYear
            // 
            this._mYear.AutoSize = false;
            this._mYear.Location = new System.Drawing.Point(130, 31);
            this._mYear.MaskInput = "nnnn";
            this._mYear.Name = "_mYear";
            this._mYear.Size = new System.Drawing.Size(83, 20);
            this._mYear.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this._mYear.TabIndex = 323;
            this._mYear.Value = 2011;
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(10, 35);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(103, 15);
            this._UltraLabel4.TabIndex = 322;
            this._UltraLabel4.Text = "Maintenance Year *";
            this._UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // _cboCompletedBy
            // 
            this._cboCompletedBy.AutoSize = false;
            this._cboCompletedBy.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboCompletedBy.Location = new System.Drawing.Point(130, 169);
            this._cboCompletedBy.Name = "_cboCompletedBy";
            this._cboCompletedBy.Size = new System.Drawing.Size(143, 20);
            this._cboCompletedBy.TabIndex = 324;
            this._cboCompletedBy.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(10, 172);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(73, 15);
            this._UltraLabel1.TabIndex = 325;
            this._UltraLabel1.Text = "Completed By";
            this._UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // _dtBestTime
            // 
            this._dtBestTime.AutoSize = false;
            this._dtBestTime.DateTime = new System.DateTime(2011, 3, 27, 8, 0, 0, 0);
            this._dtBestTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this._dtBestTime.Location = new System.Drawing.Point(130, 77);
            this._dtBestTime.MaskInput = "{LOC}hh:mm tt";
            this._dtBestTime.Name = "_dtBestTime";
            this._dtBestTime.Size = new System.Drawing.Size(83, 20);
            this._dtBestTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this._dtBestTime.TabIndex = 326;
            this._dtBestTime.Value = new System.DateTime(2011, 3, 27, 8, 0, 0, 0);
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(10, 81);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(64, 15);
            this._UltraLabel2.TabIndex = 327;
            this._UltraLabel2.Text = "Best Time *";
            this._UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // _UltraLabel10
            // 
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            appearance6.TextHAlignAsString = "Left";
            this._UltraLabel10.Appearance = appearance6;
            this._UltraLabel10.AutoSize = true;
            this._UltraLabel10.Location = new System.Drawing.Point(10, 104);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(69, 15);
            this._UltraLabel10.TabIndex = 329;
            this._UltraLabel10.Text = "Schedule For";
            this._UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // _dtScheduleFor
            // 
            this._dtScheduleFor.AutoSize = false;
            this._dtScheduleFor.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._dtScheduleFor.Location = new System.Drawing.Point(130, 100);
            this._dtScheduleFor.Name = "_dtScheduleFor";
            this._dtScheduleFor.Size = new System.Drawing.Size(104, 20);
            this._dtScheduleFor.TabIndex = 328;
            this._dtScheduleFor.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._dtScheduleFor.Value = null;
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(10, 127);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(56, 15);
            this._UltraLabel5.TabIndex = 331;
            this._UltraLabel5.Text = "Start Time";
            this._UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // _dtStartTime
            // 
            this._dtStartTime.AutoSize = false;
            this._dtStartTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this._dtStartTime.Location = new System.Drawing.Point(130, 123);
            this._dtStartTime.MaskInput = "{LOC}hh:mm tt";
            this._dtStartTime.Name = "_dtStartTime";
            this._dtStartTime.Size = new System.Drawing.Size(83, 20);
            this._dtStartTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this._dtStartTime.TabIndex = 330;
            this._dtStartTime.Value = null;
            // 
            // _nDuration
            // 
            this._nDuration.AutoSize = false;
            this._nDuration.Location = new System.Drawing.Point(130, 146);
            this._nDuration.MaskInput = "nnnn";
            this._nDuration.Name = "_nDuration";
            this._nDuration.Size = new System.Drawing.Size(83, 20);
            this._nDuration.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this._nDuration.TabIndex = 333;
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(10, 150);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(83, 15);
            this._UltraLabel6.TabIndex = 332;
            this._UltraLabel6.Text = "Duration (mins)";
            this._UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // _UltraLabel7
            // 
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            appearance7.TextHAlignAsString = "Left";
            this._UltraLabel7.Appearance = appearance7;
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(10, 196);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(84, 15);
            this._UltraLabel7.TabIndex = 335;
            this._UltraLabel7.Text = "Completed Date";
            this._UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // _dtCompleted
            // 
            this._dtCompleted.AutoSize = false;
            this._dtCompleted.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._dtCompleted.Location = new System.Drawing.Point(130, 192);
            this._dtCompleted.Name = "_dtCompleted";
            this._dtCompleted.Size = new System.Drawing.Size(104, 20);
            this._dtCompleted.TabIndex = 334;
            this._dtCompleted.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._dtCompleted.Value = null;
            // 
            // PreventativeMaintenance
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this._UltraLabel7);
            this.Controls.Add(this._dtCompleted);
            this.Controls.Add(this._nDuration);
            this.Controls.Add(this._UltraLabel6);
            this.Controls.Add(this._UltraLabel5);
            this.Controls.Add(this._dtStartTime);
            this.Controls.Add(this._UltraLabel10);
            this.Controls.Add(this._dtScheduleFor);
            this.Controls.Add(this._UltraLabel2);
            this.Controls.Add(this._dtBestTime);
            this.Controls.Add(this._cboCompletedBy);
            this.Controls.Add(this._UltraLabel1);
            this.Controls.Add(this._mYear);
            this.Controls.Add(this._UltraLabel4);
            this.Controls.Add(this._cboBestDay);
            this.Controls.Add(this._cboMonth);
            this.Controls.Add(this._UltraLabel3);
            this.Controls.Add(this._lblDivision);
            this.Controls.Add(this._btnSave);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PreventativeMaintenance";
            this.Size = new System.Drawing.Size(282, 247);
            ((System.ComponentModel.ISupportInitialize)(this._cboBestDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._mYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCompletedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtBestTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtScheduleFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtCompleted)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ServiceAgreements x;
        /// <summary>
        /// Key of the loaded entry: 0 until LoadExisting finds a row, and the value save switches
        /// on to pick insert (0) or update (positive).
        /// </summary>
        private int PMID;
        /// <summary>
        /// Builds the command text by appending PreventID to the procedure name and runs it as
        /// text. It reads at most one row. When no row comes back, PMID and every editor keep their
        /// current values, so a save still inserts.
        /// </summary>
        public void LoadExisting(int PreventID)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cm = new SqlCommand("", cn);
            cn.Open();
            cm.CommandText = "LoadOnePreventativeMaintenance " + PreventID;
            SqlDataReader r = cm.ExecuteReader(CommandBehavior.SingleRow);
            if (r.Read())
            {
                // Set only when a row is found, which turns the next save into an update of this
                // ID.
                PMID = PreventID;

                // Trailing blanks are trimmed before the text goes into the combo. With a value
                // such as "March  ", the text becomes "March".
                cboMonth.Text = Strings.RTrim(Conversions.ToString(r["MaintenanceMonth"]));
                mYear.Value = r["MaintenanceYear"];
                cboBestDay.Text = Strings.RTrim(Conversions.ToString(r["BestDay"]));
                if (r["ScheduleFor"] is DBNull)
                {
                    dtScheduleFor.Value = null;
                }
                else
                {
                    dtScheduleFor.Value = r["ScheduleFor"];
                }

                // A null start time leaves the editor unchanged, and on a fresh control that is
                // the empty value set in the constructor.
                if (r["StartTime"] != DBNull.Value)
                {
                    dtStartTime.Value = r["StartTime"];
                }

                if (r["Duration"] != DBNull.Value)
                {
                    nDuration.Value = r["Duration"];
                }
                else
                {
                    // A missing duration defaults to 60 minutes, so the editor always holds a
                    // number after a load.
                    nDuration.Value = 60;
                }

                if (r["BestTime"] != DBNull.Value)
                {
                    dtBestTime.Value = r["BestTime"];
                }
                else
                {
                    dtBestTime.Value = null;
                }
                
                // A null completed-by value clears the selection with index -1. Otherwise the text
                // is set after appending an empty string and trimming trailing blanks.
                if (r["CompletedBy"] is DBNull)
                {
                    cboCompletedBy.SelectedIndex = -1;
                }
                else
                {
                    cboCompletedBy.Text = Strings.RTrim(Conversions.ToString(r["CompletedBy"] + ""));
                }

                if (r["CompleteDate"] is DBNull)
                {
                    dtCompleted.Value = null;
                }
                else
                {
                    dtCompleted.Value = r["CompleteDate"];
                }
            }
            // The reader is closed before its connection, and both are closed only when the reads
            // above do not throw.
            r.Close();
            cn.Close();
        }

        private void PreventativeMaintenance_Load(object sender, EventArgs e)
        {
            // A property cannot be passed by ref, so the combo goes through a local, and whatever
            // the call leaves in it is stored back through the property.
            UltraComboEditor completedByCombo = cboCompletedBy;
            subs.LoadDropDownInfra(CDivID, ref completedByCombo, "Service Technicians");
            cboCompletedBy = completedByCombo;
            subs.LoadMonths(cboMonth);
            // The year comes from the current culture's calendar, so its number follows that
            // calendar's counting. It replaces any year set before Load fired.
            mYear.Value = System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(DateTime.Now);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The required fields are a non-empty month text, a year greater than 0 (compared
            // late-bound, since Value is an object), a non-empty best day and a best time. If any
            // check fails, nothing is saved and only the message below appears.
            if (cboMonth.TextLength > 0 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(mYear.Value, 0, false)) && cboBestDay.TextLength > 0 && dtBestTime.Value != null)
            {
                SqlParameter myparm;
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cm = new SqlCommand("", cn);
                cm.CommandType = CommandType.StoredProcedure;
                cn.Open();
                // PMID 0 selects the insert procedure with the agreement ID. Any positive PMID
                // selects the update procedure keyed by that ID. A negative PMID matches neither
                // case, so no procedure name or key parameter is set.
                switch (PMID)
                {
                    case 0:
                        {
                            cm.CommandText = "InsertMaintenanceV7";
                            myparm = new SqlParameter("@ServiceAgreementID", AgreementID);
                            cm.Parameters.Add(myparm);
                        }
                        break;
                    case var @case when @case > 0:
                        {
                            cm.CommandText = "UpdateMaintenanceV7";
                            myparm = new SqlParameter("@PreventativeMaintenanceID", PMID);
                            cm.Parameters.Add(myparm);
                        }
                        break;
                }
                // The parameters after the key are the same for insert and update, so both
                // procedures receive the same set of names.
                myparm = new SqlParameter("@MaintenanceMonth", cboMonth.Text);
                cm.Parameters.Add(myparm);
                myparm = new SqlParameter("@MaintenanceYear", mYear.Value);
                cm.Parameters.Add(myparm);
                myparm = new SqlParameter("@BestDay", cboBestDay.Text);
                cm.Parameters.Add(myparm);
                if (dtBestTime.Value != null)
                {
                    myparm = new SqlParameter("@BestTime", dtBestTime.Value);
                }
                else
                {
                    myparm = new SqlParameter("@BestTime", DBNull.Value);
                }
                cm.Parameters.Add(myparm);
                // The duration is passed as the editor holds it, including any value left from
                // LoadExisting or the 60-minute default.
                myparm = new SqlParameter("@Duration", nDuration.Value);
                cm.Parameters.Add(myparm);
                // A start time is only meaningful with a scheduled date. Without one, both go as
                // nulls even when the start time editor has a value.
                if (dtScheduleFor.Value != null)
                {
                    myparm = new SqlParameter("@ScheduleFor", dtScheduleFor.Value);
                    cm.Parameters.Add(myparm);
                    if (dtStartTime.Value != null)
                    {
                        // The stored start time is the scheduled date joined to the time of day
                        // from dtStartTime, sent as a date value, because the time editor's own
                        // date part is not used. For example, a scheduled date of 4 March and a
                        // start time of 9:30 AM give 4 March 2011 at 9:30 AM.
                        myparm = new SqlParameter("@StartTime", Conversions.ToDate(dtScheduleFor.Value).Date + Conversions.ToDate(dtStartTime.Value).TimeOfDay);
                        cm.Parameters.Add(myparm);
                    }
                    else
                    {
                        myparm = new SqlParameter("@StartTime", DBNull.Value);
                        cm.Parameters.Add(myparm);
                    }
                }
                else // no scheduled date yet, null these out.
                {
                    myparm = new SqlParameter("@ScheduleFor", DBNull.Value);
                    cm.Parameters.Add(myparm);
                    myparm = new SqlParameter("@StartTime", DBNull.Value);
                    cm.Parameters.Add(myparm);
                }
                // Completed-by is always sent as text, so an empty selection stores an empty
                // string rather than a database null.
                myparm = new SqlParameter("@CompletedBy", cboCompletedBy.Text);
                cm.Parameters.Add(myparm);
                if (dtCompleted.Value != null)
                {
                    myparm = new SqlParameter("@CompleteDate", dtCompleted.Value);
                }
                else
                {
                    myparm = new SqlParameter("@CompleteDate", DBNull.Value);
                }
                cm.Parameters.Add(myparm);

                // The command runs on the connection opened above and returns no rows. The
                // connection is closed only if it completes without throwing.
                cm.ExecuteNonQuery();

                cn.Close();

                // LoadPM is called only when x has been assigned; the control never assigns x
                // itself.
                if (x != null)
                {
                    x.LoadPM();
                }
                // Closing ParentForm requires the control to sit on a form. Hosted elsewhere,
                // ParentForm is null and this call throws after the save has already run.
                ParentForm.Close();
            }
            else
            {
                // Validation failure keeps the form open with the entered values untouched, so the
                // user can correct them and save again.
                Interaction.MsgBox("All fields with red labels are required, please try your entry again.", MsgBoxStyle.OkOnly);
                return;
            }
        }
    }
}
