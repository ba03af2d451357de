namespace mirevik
{
    public partial class NewEditCustomList : global::System.Windows.Forms.UserControl
    {
        private global::System.ComponentModel.IContainer components;
        private global::Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        private global::Infragistics.Win.UltraWinEditors.UltraComboEditor _cboListType;
        private global::Infragistics.Win.UltraWinEditors.UltraTextEditor _txtListName;
        private global::Infragistics.Win.Misc.UltraButton _btnSave;
        private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkAllUsers;
        private global::Infragistics.Win.Misc.UltraLabel _lblDivision;

        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Diagnostics.DebuggerStepThrough, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboListType
        {
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboListType;
            }

            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Diagnostics.DebuggerStepThrough, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboListType = value;
            }
        }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtListName
        {
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtListName;
            }

            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Diagnostics.DebuggerStepThrough, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtListName = value;
            }
        }

        internal virtual global::Infragistics.Win.Misc.UltraButton btnSave
        {
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnSave;
            }
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Diagnostics.DebuggerStepThrough, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSave != null)
                {
                    this._btnSave.Click -= this.btnSave_Click;
                }

                _btnSave = value;
                if (_btnSave != null)
                {
                    this._btnSave.Click += this.btnSave_Click;
                }
            }
        }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllUsers
        {
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _chkAllUsers;
            }

            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Diagnostics.DebuggerStepThrough, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkAllUsers = value;
            }
        }

        internal virtual global::Infragistics.Win.Misc.UltraLabel lblDivision
        {
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblDivision;
            }

            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Diagnostics.DebuggerStepThrough, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblDivision = value;
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var UltraValueListItem1 = new global::Infragistics.Win.ValueListItem();
            var UltraValueListItem2 = new global::Infragistics.Win.ValueListItem();
            var UltraValueListItem3 = new global::Infragistics.Win.ValueListItem();
            var UltraValueListItem4 = new global::Infragistics.Win.ValueListItem();
            var UltraValueListItem5 = new global::Infragistics.Win.ValueListItem();
            var UltraValueListItem6 = new global::Infragistics.Win.ValueListItem();
            var UltraValueListItem7 = new global::Infragistics.Win.ValueListItem();
            var UltraValueListItem8 = new global::Infragistics.Win.ValueListItem();
            var UltraCheckEditor1 = new global::Infragistics.Win.Appearance();
            this._UltraLabel1 = new global::Infragistics.Win.Misc.UltraLabel();
            this._cboListType = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._txtListName = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._lblDivision = new global::Infragistics.Win.Misc.UltraLabel();
            this._btnSave = new global::Infragistics.Win.Misc.UltraButton();
            this._btnSave.Click += new System.EventHandler(btnSave_Click);
            this._chkAllUsers = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((global::System.ComponentModel.ISupportInitialize)_cboListType).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)_txtListName).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)_chkAllUsers).BeginInit();
            SuspendLayout();
            // UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new global::System.Drawing.Point(3, 12);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new global::System.Drawing.Size(63, 15);
            this._UltraLabel1.TabIndex = 260;
            this._UltraLabel1.Text = "List Name *";
            this._UltraLabel1.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // cboListType
            // 
            this._cboListType.AutoSize = false;
            this._cboListType.DisplayStyle = global::Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this._cboListType.DropDownResizeHandleStyle = global::Infragistics.Win.DropDownResizeHandleStyle.SizingGripAndWindowCorners;
            UltraValueListItem1.DataValue = (short)0;
            UltraValueListItem1.DisplayText = "Company";
            UltraValueListItem2.DataValue = (short)1;
            UltraValueListItem2.DisplayText = "Contact";
            UltraValueListItem3.DataValue = (short)2;
            UltraValueListItem3.DisplayText = "Project";
            UltraValueListItem4.DataValue = (short)3;
            UltraValueListItem4.DisplayText = "Service Agreement";
            UltraValueListItem5.DataValue = (short)4;
            UltraValueListItem5.DisplayText = "Service Ticket";
            UltraValueListItem6.DataValue = (short)5;
            UltraValueListItem6.DisplayText = "Serviceable item";
            UltraValueListItem7.DataValue = (short)6;
            UltraValueListItem7.DisplayText = "Help Desk";
            UltraValueListItem8.DataValue = (short)7;
            UltraValueListItem8.DisplayText = "Sales Leads";
            this._cboListType.Items.AddRange(new global::Infragistics.Win.ValueListItem[] { UltraValueListItem1, UltraValueListItem2, UltraValueListItem3, UltraValueListItem4, UltraValueListItem5, UltraValueListItem6, UltraValueListItem7, UltraValueListItem8 });
            this._cboListType.Location = new global::System.Drawing.Point(96, 31);
            this._cboListType.Name = "_cboListType";
            this._cboListType.Size = new global::System.Drawing.Size(191, 20);
            this._cboListType.TabIndex = 259;
            this._cboListType.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // txtListName
            // 
            this._txtListName.AutoSize = false;
            this._txtListName.DisplayStyle = global::Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this._txtListName.Location = new global::System.Drawing.Point(96, 8);
            this._txtListName.Name = "_txtListName";
            this._txtListName.Size = new global::System.Drawing.Size(191, 20);
            this._txtListName.TabIndex = 258;
            this._txtListName.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // lblDivision
            // 
            this._lblDivision.AutoSize = true;
            this._lblDivision.Location = new global::System.Drawing.Point(3, 35);
            this._lblDivision.Name = "_lblDivision";
            this._lblDivision.Size = new global::System.Drawing.Size(38, 15);
            this._lblDivision.TabIndex = 261;
            this._lblDivision.Text = "Type *";
            this._lblDivision.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // btnSave
            // 
            this._btnSave.Font = new global::System.Drawing.Font("Tahoma", 7.75f);
            this._btnSave.Location = new global::System.Drawing.Point(250, 58);
            this._btnSave.Name = "_btnSave";
            this._btnSave.Size = new global::System.Drawing.Size(36, 21);
            this._btnSave.TabIndex = 262;
            this._btnSave.Text = "Save";
            // 
            // chkAllUsers
            // 
            UltraCheckEditor1.FontData.SizeInPoints = 7.75f;
            this._chkAllUsers.Appearance = UltraCheckEditor1;
            this._chkAllUsers.Location = new global::System.Drawing.Point(98, 57);
            this._chkAllUsers.Name = "_chkAllUsers";
            this._chkAllUsers.Size = new global::System.Drawing.Size(120, 20);
            this._chkAllUsers.TabIndex = 263;
            this._chkAllUsers.Text = "For Use By All Users";
            // 
            // NewEditCustomList
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_chkAllUsers);
            Controls.Add(_btnSave);
            Controls.Add(_UltraLabel1);
            Controls.Add(_cboListType);
            Controls.Add(_txtListName);
            Controls.Add(_lblDivision);
            Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            Name = "NewEditCustomList";
            Size = new global::System.Drawing.Size(294, 85);
            ((global::System.ComponentModel.ISupportInitialize)_cboListType).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)_txtListName).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)_chkAllUsers).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
