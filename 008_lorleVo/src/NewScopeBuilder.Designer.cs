using System;

namespace lorleVo
{
        [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
        public partial class NewScopeBuilder : System.Windows.Forms.UserControl
        {
                private System.ComponentModel.IContainer components;

                [System.Diagnostics.DebuggerNonUserCode()]
                protected override void Dispose(bool disposing)
                {
                        try
                        {
                                if (disposing && components is object)
                                {
                                        components.Dispose();
                                }
                        }

                        finally
                        {
                                base.Dispose(disposing);
                        }
                }

                [System.Diagnostics.DebuggerStepThrough()]
                private void InitializeComponent()
                {
                        var appearance1 = new Infragistics.Win.Appearance();
                        var appearance2 = new Infragistics.Win.Appearance();
                        var appearance3 = new Infragistics.Win.Appearance();
                        var appearance4 = new Infragistics.Win.Appearance();
                        var appearance5 = new Infragistics.Win.Appearance();
                        var appearance6 = new Infragistics.Win.Appearance();
                        var appearance7 = new Infragistics.Win.Appearance();
                        var appearance8 = new Infragistics.Win.Appearance();
                        Panel2 = new System.Windows.Forms.Panel();
                        UltraButton3 = new Infragistics.Win.Misc.UltraButton();
                        UltraButton3.Click += new EventHandler(UltraButton3_Click);
                        cboScopeCategories = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
                        cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
                        cboCorporateDivision.SelectionChanged += new EventHandler(cboCorporateDivision_SelectionChanged);
                        btnSave = new Infragistics.Win.Misc.UltraButton();
                        btnSave.Click += new EventHandler(btnSave_Click);
                        txtScopeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
                        btnDeleteItem = new Infragistics.Win.Misc.UltraButton();
                        btnDeleteItem.Click += new EventHandler(UltraButton4_Click);
                        btnEditSelected = new Infragistics.Win.Misc.UltraButton();
                        btnEditSelected.Click += new EventHandler(btnEditSelected_Click);
                        UltraButton1 = new Infragistics.Win.Misc.UltraButton();
                        UltraButton1.Click += new EventHandler(UltraButton1_Click);
                        UltraButton2 = new Infragistics.Win.Misc.UltraButton();
                        UltraButton2.Click += new EventHandler(UltraButton2_Click);
                        btnAddToSaved = new Infragistics.Win.Misc.UltraButton();
                        btnAddToSaved.Click += new EventHandler(Button1_Click);
                        Button5 = new Infragistics.Win.Misc.UltraButton();
                        Button5.Click += new EventHandler(Button5_Click);
                        txtScopeItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
                        Panel1 = new System.Windows.Forms.Panel();
                        Panel2.SuspendLayout();
                        ((System.ComponentModel.ISupportInitialize)cboScopeCategories).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)cboCorporateDivision).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)txtScopeName).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)txtScopeItem).BeginInit();
                        SuspendLayout();
                        // 
                        // Panel2
                        // 
                        Panel2.Controls.Add(UltraButton3);
                        Panel2.Controls.Add(cboScopeCategories);
                        Panel2.Controls.Add(cboCorporateDivision);
                        Panel2.Controls.Add(btnSave);
                        Panel2.Controls.Add(txtScopeName);
                        Panel2.Location = new System.Drawing.Point(227, 47);
                        Panel2.Name = "Panel2";
                        Panel2.Size = new System.Drawing.Size(266, 124);
                        Panel2.TabIndex = 1161;
                        Panel2.Visible = false;
                        // 
                        // UltraButton3
                        // 
                        UltraButton3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
                        UltraButton3.Location = new System.Drawing.Point(101, 93);
                        UltraButton3.Name = "UltraButton3";
                        UltraButton3.Size = new System.Drawing.Size(108, 22);
                        UltraButton3.TabIndex = 262;
                        UltraButton3.Text = "Save As New Item";
                        // 
                        // cboScopeCategories
                        // 
                        cboScopeCategories.AutoSize = false;
                        cboScopeCategories.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
                        appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
                        cboScopeCategories.ButtonAppearance = appearance1;
                        cboScopeCategories.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
                        cboScopeCategories.Location = new System.Drawing.Point(14, 66);
                        cboScopeCategories.Name = "cboScopeCategories";
                        cboScopeCategories.NullText = "Supply A Category Here";
                        cboScopeCategories.Size = new System.Drawing.Size(239, 20);
                        cboScopeCategories.TabIndex = 261;
                        cboScopeCategories.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
                        cboScopeCategories.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
                        // 
                        // cboCorporateDivision
                        // 
                        cboCorporateDivision.AutoSize = false;
                        cboCorporateDivision.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
                        appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
                        cboCorporateDivision.ButtonAppearance = appearance2;
                        cboCorporateDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
                        cboCorporateDivision.Location = new System.Drawing.Point(14, 40);
                        cboCorporateDivision.Name = "cboCorporateDivision";
                        cboCorporateDivision.NullText = "Supply The Corporate Division Here";
                        cboCorporateDivision.Size = new System.Drawing.Size(239, 20);
                        cboCorporateDivision.TabIndex = 260;
                        cboCorporateDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
                        cboCorporateDivision.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
                        // 
                        // btnSave
                        // 
                        btnSave.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
                        btnSave.Location = new System.Drawing.Point(213, 93);
                        btnSave.Name = "btnSave";
                        btnSave.Size = new System.Drawing.Size(41, 22);
                        btnSave.TabIndex = 7;
                        btnSave.Text = "Save";
                        // 
                        // txtScopeName
                        // 
                        txtScopeName.AutoSize = false;
                        txtScopeName.Location = new System.Drawing.Point(14, 13);
                        txtScopeName.Name = "txtScopeName";
                        txtScopeName.NullText = "Enter a Name For Scope Here";
                        txtScopeName.Size = new System.Drawing.Size(239, 21);
                        txtScopeName.TabIndex = 6;
                        // 
                        // btnDeleteItem
                        // 
                        btnDeleteItem.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
                        appearance3.FontData.Name = "Tahoma";
                        appearance3.FontData.SizeInPoints = 8.25f;
                        btnDeleteItem.Appearance = appearance3;
                        btnDeleteItem.Enabled = false;
                        btnDeleteItem.Font = new System.Drawing.Font("Tahoma", 7.75f);
                        btnDeleteItem.Location = new System.Drawing.Point(47, 418);
                        btnDeleteItem.Name = "btnDeleteItem";
                        btnDeleteItem.ShowFocusRect = false;
                        btnDeleteItem.Size = new System.Drawing.Size(139, 24);
                        btnDeleteItem.TabIndex = 386;
                        btnDeleteItem.TabStop = false;
                        btnDeleteItem.Text = "Delete Selected Item(s)";
                        btnDeleteItem.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
                        // 
                        // btnEditSelected
                        // 
                        btnEditSelected.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
                        appearance4.FontData.Name = "Tahoma";
                        appearance4.FontData.SizeInPoints = 8.25f;
                        btnEditSelected.Appearance = appearance4;
                        btnEditSelected.Enabled = false;
                        btnEditSelected.Font = new System.Drawing.Font("Tahoma", 7.75f);
                        btnEditSelected.Location = new System.Drawing.Point(189, 418);
                        btnEditSelected.Name = "btnEditSelected";
                        btnEditSelected.ShowFocusRect = false;
                        btnEditSelected.Size = new System.Drawing.Size(107, 24);
                        btnEditSelected.TabIndex = 385;
                        btnEditSelected.TabStop = false;
                        btnEditSelected.Text = "Edit Selected Item";
                        btnEditSelected.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
                        // 
                        // UltraButton1
                        // 
                        UltraButton1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
                        appearance5.FontData.Name = "Tahoma";
                        appearance5.FontData.SizeInPoints = 8.25f;
                        UltraButton1.Appearance = appearance5;
                        UltraButton1.Font = new System.Drawing.Font("Tahoma", 7.75f);
                        UltraButton1.Location = new System.Drawing.Point(298, 418);
                        UltraButton1.Name = "UltraButton1";
                        UltraButton1.ShowFocusRect = false;
                        UltraButton1.Size = new System.Drawing.Size(176, 24);
                        UltraButton1.TabIndex = 384;
                        UltraButton1.TabStop = false;
                        UltraButton1.Text = "Use Checked Item(s) and Close";
                        UltraButton1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
                        // 
                        // UltraButton2
                        // 
                        UltraButton2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
                        appearance6.FontData.Name = "Tahoma";
                        appearance6.FontData.SizeInPoints = 8.25f;
                        UltraButton2.Appearance = appearance6;
                        UltraButton2.Font = new System.Drawing.Font("Tahoma", 7.75f);
                        UltraButton2.Location = new System.Drawing.Point(476, 418);
                        UltraButton2.Name = "UltraButton2";
                        UltraButton2.ShowFocusRect = false;
                        UltraButton2.Size = new System.Drawing.Size(184, 24);
                        UltraButton2.TabIndex = 383;
                        UltraButton2.TabStop = false;
                        UltraButton2.Text = "Copy Selected Item To Text Box";
                        UltraButton2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
                        // 
                        // btnAddToSaved
                        // 
                        btnAddToSaved.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
                        appearance7.FontData.Name = "Tahoma";
                        appearance7.FontData.SizeInPoints = 8.25f;
                        btnAddToSaved.Appearance = appearance7;
                        btnAddToSaved.Font = new System.Drawing.Font("Tahoma", 7.75f);
                        btnAddToSaved.Location = new System.Drawing.Point(323, 171);
                        btnAddToSaved.Name = "btnAddToSaved";
                        btnAddToSaved.ShowFocusRect = false;
                        btnAddToSaved.Size = new System.Drawing.Size(172, 24);
                        btnAddToSaved.TabIndex = 382;
                        btnAddToSaved.TabStop = false;
                        btnAddToSaved.Text = "Save Text To Grid For Re-Use";
                        btnAddToSaved.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
                        // 
                        // Button5
                        // 
                        Button5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
                        appearance8.FontData.Name = "Tahoma";
                        appearance8.FontData.SizeInPoints = 8.25f;
                        Button5.Appearance = appearance8;
                        Button5.Font = new System.Drawing.Font("Tahoma", 7.75f);
                        Button5.Location = new System.Drawing.Point(498, 171);
                        Button5.Name = "Button5";
                        Button5.ShowFocusRect = false;
                        Button5.Size = new System.Drawing.Size(163, 24);
                        Button5.TabIndex = 381;
                        Button5.TabStop = false;
                        Button5.Text = "Use Text Above and Close";
                        Button5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
                        // 
                        // txtScopeItem
                        // 
                        txtScopeItem.AcceptsReturn = true;
                        txtScopeItem.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
                        txtScopeItem.HideSelection = false;
                        txtScopeItem.Location = new System.Drawing.Point(1, 1);
                        txtScopeItem.Multiline = true;
                        txtScopeItem.Name = "txtScopeItem";
                        txtScopeItem.Size = new System.Drawing.Size(667, 163);
                        txtScopeItem.TabIndex = 1;
                        txtScopeItem.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
                        // 
                        // Panel1
                        // 
                        Panel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
                        Panel1.Location = new System.Drawing.Point(1, 202);
                        Panel1.Name = "Panel1";
                        Panel1.Size = new System.Drawing.Size(666, 211);
                        Panel1.TabIndex = 0;
                        // 
                        // NewScopeBuilder
                        // 
                        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
                        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        BackColor = System.Drawing.Color.Transparent;
                        Controls.Add(Panel2);
                        Controls.Add(btnDeleteItem);
                        Controls.Add(txtScopeItem);
                        Controls.Add(btnEditSelected);
                        Controls.Add(Panel1);
                        Controls.Add(UltraButton1);
                        Controls.Add(Button5);
                        Controls.Add(UltraButton2);
                        Controls.Add(btnAddToSaved);
                        Name = "NewScopeBuilder";
                        Size = new System.Drawing.Size(669, 447);
                        Panel2.ResumeLayout(false);
                        ((System.ComponentModel.ISupportInitialize)cboScopeCategories).EndInit();
                        ((System.ComponentModel.ISupportInitialize)cboCorporateDivision).EndInit();
                        ((System.ComponentModel.ISupportInitialize)txtScopeName).EndInit();
                        ((System.ComponentModel.ISupportInitialize)txtScopeItem).EndInit();
                        ResumeLayout(false);
                        PerformLayout();
                }

                private Infragistics.Win.UltraWinGrid.UltraGrid _ScopeGrid;

                internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ScopeGrid
                {
                        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                        get
                        {
                                return _ScopeGrid;
                        }

                        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                        set
                        {
                                if (_ScopeGrid is object)
                                {
                                        _ScopeGrid.AfterCellUpdate -= ScopeGrid_AfterCellUpdate;
                                }

                                _ScopeGrid = value;
                                if (_ScopeGrid is object)
                                {
                                        _ScopeGrid.AfterCellUpdate += ScopeGrid_AfterCellUpdate;
                                }
                        }
                }

                internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtScopeItem;
                internal System.Windows.Forms.Panel Panel1;
                internal Infragistics.Win.Misc.UltraButton UltraButton1;
                internal Infragistics.Win.Misc.UltraButton UltraButton2;
                internal Infragistics.Win.Misc.UltraButton btnAddToSaved;
                internal Infragistics.Win.Misc.UltraButton Button5;
                internal Infragistics.Win.Misc.UltraButton btnEditSelected;
                internal Infragistics.Win.Misc.UltraButton btnDeleteItem;
                internal System.Windows.Forms.Panel Panel2;
                internal Infragistics.Win.Misc.UltraButton btnSave;
                internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtScopeName;
                internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboScopeCategories;
                internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision;
                internal Infragistics.Win.Misc.UltraButton UltraButton3;
        }
}
