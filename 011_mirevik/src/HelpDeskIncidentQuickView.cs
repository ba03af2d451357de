/*
 * A pop-up user control that records a new help desk incident. On construction it fills the
 * division and company lists and preselects the current user's company. Picking a division loads
 * that division's incident types and statuses and turns the dependent dropdowns on or off. Picking
 * a type then loads its levels. Save checks the required inputs, inserts the incident, attaches
 * the user in hdUserID and, when present, the asset in hdAssetID, then closes the hosting form.
 * Both IDs are read only at save time, so the host must set them before the user clicks Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace mirevik
{

    public class HelpDeskIncidentQuickView : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Holds no meaningful value until a save succeeds; btnSave_Click then stores the new
        /// incident's ID here and uses it to key the attachment rows.
        /// </summary>
        public int HelpDeskIncidentID;
        /// <summary>
        /// The user linked to the incident. It is used both as the attachment's RefID and as the
        /// key GetRefText uses to build its display text.
        /// </summary>
        public int hdUserID;
        /// <summary>
        /// An asset is attached only when this is greater than zero, so zero (the default) means no
        /// asset attachment is written.
        /// </summary>
        public int hdAssetID;
        private int CompanyID;

        /// <summary>
        /// InitializeComponent must run first, because every step below fills or selects items on
        /// editors it creates.
        /// </summary>
        public HelpDeskIncidentQuickView()
        {
            InitializeComponent();
            subs.LoadCorporateDivisionsInfra(cboCorporateDivision);

            SqlConnection cnnDW = new SqlConnection(Functions.ADONet);
            SqlCommand cm = new SqlCommand("", cnnDW);
            cnnDW.Open();
            cm.CommandText = "Select MyCompanyID, MyCompanyText, Description from MyCompanyLogos";
            SqlDataReader dr = cm.ExecuteReader();
            // Each item stores column 0 (MyCompanyID) as its data value and shows the
            // right-trimmed MyCompanyText. Setting cboMyCompany.Value below therefore matches on
            // the ID.
            while (dr.Read())
                cboMyCompany.Items.Add(dr[0], Strings.RTrim(Conversions.ToString(dr["MyCompanyText"])));
            dr.Close();
            // Finds the company whose logo company matches the current user's. The isnull maps a
            // user with no logo company to 0, so that user's preselection depends on whether any
            // MyCompanyLogos row carries 0.
            cm.CommandText = "Select MyCompanyID from MyCompanyLogos where CrystalLogoCompanyID = (select isnull(CrystalLogoCompanyID,0)  from users where userid = " + Functions.UserID.ToString() + ")";
            // When no row matches, ExecuteScalar yields null, and that null is what gets assigned
            // as the combo's value.
            cboMyCompany.Value = cm.ExecuteScalar();
            cnnDW.Close();
        }

        [DebuggerNonUserCode()]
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

        private UltraComboEditor _cboCorporateDivision;

        /// <summary>
        /// The setter moves the SelectionChanged handler off the old editor and onto the new one.
        /// This way the cascade keeps working when the property is reassigned.
        /// </summary>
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

        private UltraComboEditor _cboIncidentType;

        /// <summary>
        /// Like cboCorporateDivision, this setter rewires SelectionChanged, which drives the
        /// loading of incident levels.
        /// </summary>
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

        private UltraLabel _lblStatus;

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

        private UltraLabel _UltraLabel2;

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

        private UltraLabel _lblDivision;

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

        private UltraComboEditor _cboIncidentLevel;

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

        private UltraLabel _lblSalesTerritory;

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

        private UltraLabel _lblMarket;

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

        private UltraComboEditor _cboIncidentStatus;

        /// <summary>
        /// No events are attached here. The division handler writes this property back after a
        /// by-ref load, and that write-back carries no wiring to lose.
        /// </summary>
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

        private UltraComboEditor _cboIncidentPriority;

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

        private UltraLabel _UltraLabel5;

        internal virtual UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }

        private UltraComboEditor _cboMyCompany;

        internal virtual UltraComboEditor cboMyCompany
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboMyCompany;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboMyCompany = value;
            }
        }

        private UltraLabel _UltraLabel1;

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

        private UltraButton _btnSave;

        /// <summary>
        /// The setter keeps btnSave_Click attached to whichever button is currently assigned.
        /// </summary>
        internal virtual UltraButton btnSave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnSave;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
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

        private UltraTextEditor _txtRegarding;

        internal virtual UltraTextEditor txtRegarding
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtRegarding;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtRegarding = value;
            }
        }

        /// <summary>
        /// Builds and lays out the editors and hooks the three events directly on the backing
        /// fields. Only the priority list gets fixed items here (Low, Medium, High, Urgent); the
        /// other lists are filled at runtime. Some label names do not match their captions:
        /// _lblStatus shows Incident Priority, _lblSalesTerritory shows Incident Level, and
        /// _lblMarket shows Incident Status.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            _cboCorporateDivision = new UltraComboEditor();
            _cboCorporateDivision.SelectionChanged += cboCorporateDivision_SelectionChanged;
            _cboIncidentType = new UltraComboEditor();
            _cboIncidentType.SelectionChanged += cboIncidentType_SelectionChanged;
            _lblStatus = new UltraLabel();
            _UltraLabel2 = new UltraLabel();
            _lblDivision = new UltraLabel();
            _cboIncidentLevel = new UltraComboEditor();
            _lblSalesTerritory = new UltraLabel();
            _lblMarket = new UltraLabel();
            _cboIncidentStatus = new UltraComboEditor();
            _cboIncidentPriority = new UltraComboEditor();
            _UltraLabel5 = new UltraLabel();
            _txtRegarding = new UltraTextEditor();
            _cboMyCompany = new UltraComboEditor();
            _UltraLabel1 = new UltraLabel();
            _btnSave = new UltraButton();
            _btnSave.Click += btnSave_Click;
            ((System.ComponentModel.ISupportInitialize)_cboCorporateDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentLevel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentPriority).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtRegarding).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboMyCompany).BeginInit();
            SuspendLayout();
            _cboCorporateDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            _cboCorporateDivision.AutoSize = false;
            _cboCorporateDivision.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            Appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboCorporateDivision.ButtonAppearance = Appearance;
            _cboCorporateDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Native;
            _cboCorporateDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboCorporateDivision.Location = new Point(106, 27);
            _cboCorporateDivision.Name = "_cboCorporateDivision";
            _cboCorporateDivision.Size = new Size(184, 19);
            _cboCorporateDivision.TabIndex = 337;
            _cboCorporateDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboCorporateDivision.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _cboIncidentType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            _cboIncidentType.AutoSize = false;
            _cboIncidentType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            Appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboIncidentType.ButtonAppearance = Appearance2;
            _cboIncidentType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Native;
            _cboIncidentType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboIncidentType.Location = new Point(106, 48);
            _cboIncidentType.Name = "_cboIncidentType";
            _cboIncidentType.Size = new Size(184, 19);
            _cboIncidentType.TabIndex = 338;
            _cboIncidentType.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboIncidentType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _lblStatus.ImeMode = ImeMode.NoControl;
            _lblStatus.Location = new Point(6, 114);
            _lblStatus.Name = "_lblStatus";
            _lblStatus.Size = new Size(94, 14);
            _lblStatus.TabIndex = 346;
            _lblStatus.Text = "Incident Priority *";
            _lblStatus.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _UltraLabel2.Location = new Point(6, 50);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new Size(91, 14);
            _UltraLabel2.TabIndex = 343;
            _UltraLabel2.Text = "Incident Type *";
            _UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _lblDivision.Location = new Point(6, 29);
            _lblDivision.Name = "_lblDivision";
            _lblDivision.Size = new Size(85, 14);
            _lblDivision.TabIndex = 342;
            _lblDivision.Text = "Corp. Division *";
            _lblDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboIncidentLevel.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            _cboIncidentLevel.AutoSize = false;
            _cboIncidentLevel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            Appearance3.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboIncidentLevel.ButtonAppearance = Appearance3;
            _cboIncidentLevel.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Native;
            _cboIncidentLevel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboIncidentLevel.Location = new Point(106, 69);
            _cboIncidentLevel.Name = "_cboIncidentLevel";
            _cboIncidentLevel.Size = new Size(184, 19);
            _cboIncidentLevel.TabIndex = 339;
            _cboIncidentLevel.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboIncidentLevel.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _lblSalesTerritory.ImeMode = ImeMode.NoControl;
            _lblSalesTerritory.Location = new Point(5, 72);
            _lblSalesTerritory.Name = "_lblSalesTerritory";
            _lblSalesTerritory.Size = new Size(88, 14);
            _lblSalesTerritory.TabIndex = 344;
            _lblSalesTerritory.Text = "Incident Level *";
            _lblSalesTerritory.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _lblMarket.ImeMode = ImeMode.NoControl;
            _lblMarket.Location = new Point(6, 93);
            _lblMarket.Name = "_lblMarket";
            _lblMarket.Size = new Size(94, 14);
            _lblMarket.TabIndex = 345;
            _lblMarket.Text = "Incident Status *";
            _lblMarket.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboIncidentStatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            _cboIncidentStatus.AutoSize = false;
            _cboIncidentStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            Appearance4.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboIncidentStatus.ButtonAppearance = Appearance4;
            _cboIncidentStatus.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Native;
            _cboIncidentStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboIncidentStatus.Location = new Point(106, 90);
            _cboIncidentStatus.Name = "_cboIncidentStatus";
            _cboIncidentStatus.Size = new Size(184, 19);
            _cboIncidentStatus.TabIndex = 340;
            _cboIncidentStatus.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboIncidentStatus.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _cboIncidentPriority.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            _cboIncidentPriority.AutoSize = false;
            _cboIncidentPriority.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            Appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboIncidentPriority.ButtonAppearance = Appearance5;
            _cboIncidentPriority.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Native;
            _cboIncidentPriority.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem1.DataValue = "Low";
            ValueListItem2.DataValue = "Medium";
            ValueListItem3.DataValue = "High";
            ValueListItem4.DataValue = "Urgent";
            _cboIncidentPriority.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4 });
            _cboIncidentPriority.Location = new Point(106, 111);
            _cboIncidentPriority.Name = "_cboIncidentPriority";
            _cboIncidentPriority.Size = new Size(184, 19);
            _cboIncidentPriority.TabIndex = 341;
            _cboIncidentPriority.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboIncidentPriority.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _UltraLabel5.ImeMode = ImeMode.NoControl;
            _UltraLabel5.Location = new Point(6, 135);
            _UltraLabel5.Name = "_UltraLabel5";
            _UltraLabel5.Size = new Size(94, 14);
            _UltraLabel5.TabIndex = 409;
            _UltraLabel5.Text = "Regarding *";
            _UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtRegarding.AutoSize = false;
            _txtRegarding.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            _txtRegarding.Location = new Point(106, 133);
            _txtRegarding.Multiline = true;
            _txtRegarding.Name = "_txtRegarding";
            _txtRegarding.Scrollbars = ScrollBars.Vertical;
            _txtRegarding.Size = new Size(391, 113);
            _txtRegarding.TabIndex = 408;
            _txtRegarding.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboMyCompany.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            _cboMyCompany.AutoSize = false;
            _cboMyCompany.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            Appearance6.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboMyCompany.ButtonAppearance = Appearance6;
            _cboMyCompany.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Native;
            _cboMyCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboMyCompany.Location = new Point(106, 6);
            _cboMyCompany.Name = "_cboMyCompany";
            _cboMyCompany.Size = new Size(184, 19);
            _cboMyCompany.TabIndex = 410;
            _cboMyCompany.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboMyCompany.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _UltraLabel1.Location = new Point(6, 8);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(85, 14);
            _UltraLabel1.TabIndex = 411;
            _UltraLabel1.Text = "My Company *";
            _UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _btnSave.Font = new Font("Tahoma", 7.75f);
            _btnSave.Location = new Point(458, 251);
            _btnSave.Name = "_btnSave";
            _btnSave.Size = new Size(38, 21);
            _btnSave.TabIndex = 414;
            _btnSave.Text = "Save";
            Controls.Add(_btnSave);
            Controls.Add(_cboMyCompany);
            Controls.Add(_UltraLabel1);
            Controls.Add(_UltraLabel5);
            Controls.Add(_txtRegarding);
            Controls.Add(_cboCorporateDivision);
            Controls.Add(_cboIncidentType);
            Controls.Add(_lblStatus);
            Controls.Add(_UltraLabel2);
            Controls.Add(_lblDivision);
            Controls.Add(_cboIncidentLevel);
            Controls.Add(_lblSalesTerritory);
            Controls.Add(_lblMarket);
            Controls.Add(_cboIncidentStatus);
            Controls.Add(_cboIncidentPriority);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            Name = "HelpDeskIncidentQuickView";
            Size = new Size(504, 278);
            ((System.ComponentModel.ISupportInitialize)_cboCorporateDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentType).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentLevel).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentPriority).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtRegarding).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboMyCompany).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Turns a reference type into its display label. Three values get spaced wording; for
        /// example, ServiceTicket gives "Service Ticket". Any other value falls back to its enum
        /// name, so Company gives "Company".
        /// </summary>
        private string GetAttachmentTypeString(ReferenceTypes refType)
        {
            switch (refType)
            {
                case ReferenceTypes.ServiceableItem:
                    {
                        return "Serviceable Item";
                    }

                case ReferenceTypes.ServiceAgreements:
                    {
                        return "Service Agreement";
                    }

                case ReferenceTypes.ServiceTicket:
                    {
                        return "Service Ticket";
                    }

                default:
                    {
                        return refType.ToString();
                    }
            }
        }

        /// <summary>
        /// Opens its own connection and runs a single-row lookup for the given type and ID. It
        /// returns the trimmed display text, or an empty string when no row exists. The result is
        /// always a string, even though the return type is object.
        /// </summary>
        private object GetRefText(int refID, ReferenceTypes refType)
        {
            SqlConnection cnnDW = new SqlConnection(Functions.ADONet);
            SqlCommand cm = new SqlCommand("", cnnDW);
            SqlDataReader dr = null;
            cnnDW.Open();

            // Every case aliases its columns as ReferenceID and Reference, so the single read
            // below works for any type. For Company the text is name and location joined by " - ".
            // For User it is prefixed with "User: ".
            switch (refType)
            {
                case ReferenceTypes.Company:
                    {
                        cm.CommandText = "Select CompanyID as ReferenceID, rtrim(CompanyName) + ' - ' + rtrim(LocationName) as Reference from companies where companyid = " + refID;
                        dr = cm.ExecuteReader(CommandBehavior.SingleRow);
                        break;
                    }

                case ReferenceTypes.Contact:
                    {
                        cm.CommandText = "Select ContactID as ReferenceID, rtrim(ContactName) as Reference from contacts where contactid = " + refID;
                        dr = cm.ExecuteReader(CommandBehavior.SingleRow);
                        break;
                    }

                case ReferenceTypes.Project:
                    {
                        cm.CommandText = "Select ProjectID as ReferenceID, rtrim(ProjectName) as Reference from Projects where Projectid = " + refID;
                        dr = cm.ExecuteReader(CommandBehavior.SingleRow);
                        break;
                    }

                case ReferenceTypes.ServiceTicket:
                    {
                        cm.CommandText = "Select ServiceTicketID as ReferenceID, rtrim(servicetickettype) as Reference from servicetickets where serviceticketid = " + refID;
                        dr = cm.ExecuteReader(CommandBehavior.SingleRow);
                        break;
                    }

                case ReferenceTypes.ServiceAgreements:
                    {
                        cm.CommandText = "Select ServiceAgreementID as ReferenceID, rtrim(AgreementType) As Reference from ServiceAgreements where ServiceAgreementid = " + refID;
                        dr = cm.ExecuteReader(CommandBehavior.SingleRow);
                        break;
                    }

                case ReferenceTypes.ServiceableItem:
                    {
                        cm.CommandText = "Select EquipmentID as ReferenceID, rtrim(Equipmenttype) as Reference from Equipment where equipmentid = " + refID;
                        dr = cm.ExecuteReader(CommandBehavior.SingleRow);
                        break;
                    }

                case ReferenceTypes.Asset:
                    {
                        cm.CommandText = "Select CompanyAssetID as ReferenceID, rtrim(AssetName) as Reference from CompanyAssets where CompanyAssetid = " + refID;
                        dr = cm.ExecuteReader(CommandBehavior.SingleRow);
                        break;
                    }

                case ReferenceTypes.User:
                    {
                        cm.CommandText = "Select UserID as ReferenceID, 'User: ' + rtrim(FullName) as Reference from Users where Userid = " + refID;
                        dr = cm.ExecuteReader(CommandBehavior.SingleRow);
                        break;
                    }
            }

            string strRefText;
            // A missing row, such as a deleted record, produces empty text instead of an
            // exception.
            if (dr.Read())
            {
                strRefText = Conversions.ToString(dr["Reference"]);
            }
            else
            {
                strRefText = "";
            }

            // The reader is closed before the connection, and both are closed on every path that
            // reaches here.
            dr.Close();
            cnnDW.Close();
            return strRefText;
        }

        /// <summary>
        /// Saves only when the type, level, status, priority and company combos all have a
        /// selection and Regarding is non-empty. Otherwise it shows a message and keeps the form
        /// open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The single & operators evaluate every comparison. The result is a plain AND over all
            // six checks, so any one unmet condition sends control to the message box.
            if ((cboIncidentType.SelectedIndex > -1 & cboIncidentLevel.SelectedIndex > -1 & cboIncidentStatus.SelectedIndex > -1 & cboIncidentPriority.SelectedIndex > -1) && txtRegarding.TextLength > 0 & cboMyCompany.SelectedIndex > -1)
            {
                SqlConnection cnnDW = new SqlConnection(Functions.ADONet);
                SqlCommand cm = new SqlCommand();
                cm.Connection = cnnDW;
                cnnDW.Open();
                // Runs the insert procedure and then Select @@IDENTITY in one batch on the same
                // connection, so the scalar read below is meant to be the new incident's identity.
                // The 0 is a fixed positional argument sent between priority and regarding.
                cm.CommandText = "InsertNewHelpDeskIncident2 @UserID,@MyCompanyID,@IncidentType,@IncidentLevel,@IncidentStatus,@IncidentPriority,0,@Regarding;Select @@IDENTITY";
                cm.Parameters.AddWithValue("@UserID", Functions.UserID);
                // A null company value is sent as DBNull, because a bare null parameter value
                // would not be transmitted.
                cm.Parameters.AddWithValue("@MyCompanyID", cboMyCompany.Value ?? DBNull.Value);
                // Type, level, status and priority are saved by their displayed text, not by their
                // data values.
                cm.Parameters.AddWithValue("@IncidentType", cboIncidentType.Text);
                cm.Parameters.AddWithValue("@IncidentLevel", cboIncidentLevel.Text);
                cm.Parameters.AddWithValue("@IncidentStatus", cboIncidentStatus.Text);
                cm.Parameters.AddWithValue("@IncidentPriority", cboIncidentPriority.Text);
                cm.Parameters.AddWithValue("@Regarding", txtRegarding.Text);
                HelpDeskIncidentID = Conversions.ToInteger(cm.ExecuteScalar());
                // The same command object is reused, so the previous parameters must be cleared.
                // Otherwise the names would clash when they are added again.
                cm.Parameters.Clear();
                // The 'User' attachment is always written, with GetRefText supplying text such as
                // "User: " plus the trimmed full name.
                cm.CommandText = "InsertNewHelpDeskAttachment @IncidentID,@UserID,'User',@RefID,@RefText";
                cm.Parameters.AddWithValue("@IncidentID", HelpDeskIncidentID);
                cm.Parameters.AddWithValue("@UserID", Functions.UserID);
                cm.Parameters.AddWithValue("@RefID", hdUserID);
                // GetRefText opens a second, separate connection while cnnDW is still open.
                cm.Parameters.AddWithValue("@RefText", GetRefText(hdUserID, ReferenceTypes.User));
                cm.ExecuteNonQuery();
                // Only a positive asset ID adds the 'Asset' attachment. It reuses the incident ID
                // captured above and follows the same clear-then-add parameter pattern.
                if (hdAssetID > 0)
                {
                    cm.Parameters.Clear();
                    cm.CommandText = "InsertNewHelpDeskAttachment @IncidentID,@UserID,'Asset',@RefID,@RefText";
                    cm.Parameters.AddWithValue("@IncidentID", HelpDeskIncidentID);
                    cm.Parameters.AddWithValue("@UserID", Functions.UserID);
                    cm.Parameters.AddWithValue("@RefID", hdAssetID);
                    cm.Parameters.AddWithValue("@RefText", GetRefText(hdAssetID, ReferenceTypes.Asset));
                    cm.ExecuteNonQuery();
                }

                cnnDW.Close();
                // Closing ParentForm ends the dialog once the save succeeds. This requires the
                // control to be hosted on a form.
                ParentForm.Close();
            }
            else
            {
                Interaction.MsgBox("All Fields that are labeled in RED are required.  Please fill out all required fields and try again.", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Refills the dependent lists from the selected division's integer value and enables the
        /// four incident dropdowns. With no selection it empties the type and status lists and
        /// disables all four, which also keeps the save check from passing for type and status.
        /// </summary>
        private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
        {
            if (cboCorporateDivision.SelectedIndex > -1)
            {
                subs.LoadDropDownInfra2(Conversions.ToInteger(cboCorporateDivision.Value), cboIncidentType, "Help Desk Incident Type");
                Infragistics.Win.UltraWinEditors.UltraComboEditor com = cboIncidentStatus;
                // This loader takes the editor by ref, so a local copy is passed in and the result
                // is written back through the property.
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref com, "Help Desk Incident Status");
                cboIncidentStatus = com;
                cboIncidentLevel.Enabled = true;
                cboIncidentPriority.Enabled = true;
                cboIncidentStatus.Enabled = true;
                cboIncidentType.Enabled = true;
            }
            else
            {
                cboIncidentType.Items.Clear();
                cboIncidentStatus.Items.Clear();
                cboIncidentLevel.Enabled = false;
                cboIncidentPriority.Enabled = false;
                cboIncidentStatus.Enabled = false;
                cboIncidentType.Enabled = false;
            }
        }

        private void cboIncidentType_SelectionChanged(object sender, EventArgs e)
        {
            // Reloads the incident levels from the selected type's value each time the type
            // selection changes. The level list therefore always belongs to the current type.
            subs.LoadHelpDeskLevels(cboIncidentLevel, Conversions.ToInteger(cboIncidentType.Value));
        }
    }
}
