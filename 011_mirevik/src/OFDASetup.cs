/*
 * Edits per-vendor OFDA settings in a WinForms user control built on Infragistics controls.
 * Picking a division enables the vendor list. Picking a vendor while a division is selected loads
 * that vendor's Companies row into the upper fields and rebuilds the tree, whose seven fixed root
 * nodes each get child nodes read from one table. Selecting a tree node sets CurrentRecordID,
 * which the item Save, Delete and New buttons share: 0 makes Save insert under the selected
 * category, and a positive value makes Save update that row or lets Delete remove it. The upper
 * Save button writes the enterprise and login fields back to Companies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class OFDASetup : System.Windows.Forms.UserControl
    {

        #region "Windows Form Designer generated code "
        /// <summary>
        /// Disposes the designer's component container only when called from Dispose() (disposing
        /// is true). The finally block makes base.Dispose run even if disposing the container
        /// throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top panel holding the vendor-level fields: division, vendor, enterprise name and code,
        /// login name, password and OFDA type, with their own Save button.
        /// </summary>
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        /// <summary>
        /// Its Value is used as the vendor and company ID in every query on this control, so it
        /// must hold the key, not the display text. It starts disabled and is enabled only once a
        /// division is chosen.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        /// <summary>
        /// Saves the upper fields to the Companies row of the selected vendor; the lower Save
        /// button (btnSaveItem) handles tree items instead.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        /// <summary>
        /// Enterprise code, read from and written to Companies.OFDAEnterpriseCode; disabled until
        /// both a vendor and a division are selected.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCode;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        /// <summary>
        /// Enterprise name, read from and written to Companies.OFDAEnterpriseName; enabled and
        /// disabled together with txtCode.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        internal System.Windows.Forms.Panel Panel2;
        /// <summary>
        /// Holds seven root nodes whose Key values the switch statements in the item Save, Delete
        /// and Import handlers match by string, so a renamed key silently skips that category.
        /// Child nodes carry the row ID as a string in Tag.
        /// </summary>
        internal Infragistics.Win.UltraWinTree.UltraTree UltraTree1;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
        internal System.Windows.Forms.Panel Panel3;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OFDASetup_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OFDASetup_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OFDASetup_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OFDASetup_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Deletes the row behind the selected child node; it does nothing unless CurrentRecordID
        /// is above 0.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnDeleteItem;
        /// <summary>
        /// Clears the item fields and resets CurrentRecordID to 0, so the next item Save inserts;
        /// the item Save and Delete handlers also trigger it through PerformClick.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnNewItem;
        /// <summary>
        /// Inserts or updates a row in the table that belongs to the selected node's category,
        /// depending on CurrentRecordID.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnSaveItem;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        /// <summary>
        /// Code half of a child node's "name:code" text; hidden for dealer contacts, which store
        /// only a name.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNameCode;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        /// <summary>
        /// Name half of a child node's text, or the whole contact name for dealer contacts.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNameValue;
        /// <summary>
        /// Its Value is stored as a string in Companies.OFDAType; the upper Save refuses to run
        /// while nothing is selected here.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOFDAType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.Misc.UltraLabel lblExpires;
        /// <summary>
        /// Expiry date, shown and saved only for contract types; the constructor replaces the
        /// designer date with one year from now.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtExpires;
        /// <summary>
        /// Opens an import window for the selected category; the Delete handler disables it and
        /// re-enables it only after deleting an account or contract.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnImportFromExcel;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        /// <summary>
        /// Its Value is passed as the division ID; accounts and contracts are filtered and saved
        /// per division, while the other categories use only the vendor.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorpDiv;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        /// <summary>
        /// Masked with '*' on screen, but read from and saved to Companies.OFDAPassword as plain
        /// text.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtOFDAPassword;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        /// <summary>
        /// Login name stored in Companies.OFDAUsername.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtOFDAUsername;

        /// <summary>
        /// Keeps the pwind argument from the constructor; it stays null when none is given.
        /// </summary>
        private ctlPurchaseOrders poWindow;
        
        //This call is required by the Windows Form Designer.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTree.UltraTreeNode UltraTreeNode5 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode UltraTreeNode6 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode UltraTreeNode7 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode UltraTreeNode8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode UltraTreeNode9 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode UltraTreeNode10 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode UltraTreeNode11 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override Override1 = new Infragistics.Win.UltraWinTree.Override();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cboCorpDiv = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtOFDAPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtOFDAUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cboOFDAType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.btnImportFromExcel = new Infragistics.Win.Misc.UltraButton();
            this.lblExpires = new Infragistics.Win.Misc.UltraLabel();
            this.dtExpires = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.btnDeleteItem = new Infragistics.Win.Misc.UltraButton();
            this.btnNewItem = new Infragistics.Win.Misc.UltraButton();
            this.btnSaveItem = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNameCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNameValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._OFDASetup_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._OFDASetup_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._OFDASetup_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._OFDASetup_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOFDAPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOFDAUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOFDAType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).BeginInit();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTree1)).BeginInit();
            this.Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpires)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.UltraLabel7);
            this.Panel1.Controls.Add(this.cboCorpDiv);
            this.Panel1.Controls.Add(this.UltraLabel9);
            this.Panel1.Controls.Add(this.txtOFDAPassword);
            this.Panel1.Controls.Add(this.UltraLabel10);
            this.Panel1.Controls.Add(this.txtOFDAUsername);
            this.Panel1.Controls.Add(this.UltraLabel6);
            this.Panel1.Controls.Add(this.cboOFDAType);
            this.Panel1.Controls.Add(this.btnSave);
            this.Panel1.Controls.Add(this.UltraLabel3);
            this.Panel1.Controls.Add(this.txtCode);
            this.Panel1.Controls.Add(this.UltraLabel2);
            this.Panel1.Controls.Add(this.txtName);
            this.Panel1.Controls.Add(this.UltraLabel4);
            this.Panel1.Controls.Add(this.cboVendor);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(360, 171);
            this.Panel1.TabIndex = 138;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(10, 8);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(76, 24);
            this.UltraLabel7.TabIndex = 280;
            this.UltraLabel7.Text = "Division";
            // 
            // cboCorpDiv
            // 
            this.cboCorpDiv.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboCorpDiv.AutoSize = false;
            this.cboCorpDiv.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboCorpDiv.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboCorpDiv.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem1.DataValue = "HON";
            ValueListItem2.DataValue = "Allsteel";
            ValueListItem3.DataValue = "Zalvovex";
            ValueListItem4.DataValue = "Ixrelin Office";
            ValueListItem5.DataValue = "National Office";
            ValueListItem6.DataValue = "Teknion";
            ValueListItem7.DataValue = "Gunlocke";
            ValueListItem8.DataValue = "Herman Miller";
            ValueListItem9.DataValue = "Paoli";
            ValueListItem10.DataValue = "Maxon";
            ValueListItem11.DataValue = "Knoll";
            ValueListItem12.DataValue = "Global";
            ValueListItem13.DataValue = "Allsteel-APG";
            this.cboCorpDiv.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem1,
            ValueListItem2,
            ValueListItem3,
            ValueListItem4,
            ValueListItem5,
            ValueListItem6,
            ValueListItem7,
            ValueListItem8,
            ValueListItem9,
            ValueListItem10,
            ValueListItem11,
            ValueListItem12,
            ValueListItem13});
            this.cboCorpDiv.Location = new System.Drawing.Point(80, 5);
            this.cboCorpDiv.Name = "cboCorpDiv";
            this.cboCorpDiv.Size = new System.Drawing.Size(271, 20);
            this.cboCorpDiv.TabIndex = 0;
            this.cboCorpDiv.SelectionChanged += new System.EventHandler(this.cboCorpDiv_SelectionChanged);
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(10, 123);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(93, 24);
            this.UltraLabel9.TabIndex = 278;
            this.UltraLabel9.Text = "Password";
            // 
            // txtOFDAPassword
            // 
            this.txtOFDAPassword.AutoSize = false;
            this.txtOFDAPassword.Enabled = false;
            this.txtOFDAPassword.Location = new System.Drawing.Point(80, 120);
            this.txtOFDAPassword.Name = "txtOFDAPassword";
            this.txtOFDAPassword.PasswordChar = '*';
            this.txtOFDAPassword.Size = new System.Drawing.Size(271, 20);
            this.txtOFDAPassword.TabIndex = 5;
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(10, 100);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(112, 24);
            this.UltraLabel10.TabIndex = 277;
            this.UltraLabel10.Text = "Login Name";
            // 
            // txtOFDAUsername
            // 
            this.txtOFDAUsername.AutoSize = false;
            this.txtOFDAUsername.Enabled = false;
            this.txtOFDAUsername.Location = new System.Drawing.Point(80, 97);
            this.txtOFDAUsername.Name = "txtOFDAUsername";
            this.txtOFDAUsername.Size = new System.Drawing.Size(271, 20);
            this.txtOFDAUsername.TabIndex = 4;
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(10, 146);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(63, 24);
            this.UltraLabel6.TabIndex = 274;
            this.UltraLabel6.Text = "MFG *";
            // 
            // cboOFDAType
            // 
            this.cboOFDAType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboOFDAType.AutoSize = false;
            this.cboOFDAType.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboOFDAType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboOFDAType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboOFDAType.Enabled = false;
            ValueListItem14.DataValue = "Allsteel";
            ValueListItem15.DataValue = "Allsteel-APG";
            ValueListItem16.DataValue = "Carolina (QUATEREL)";
            ValueListItem17.DataValue = "Evolve (Global)";
            ValueListItem18.DataValue = "Geiger";
            ValueListItem19.DataValue = "Global Furniture Group";
            ValueListItem20.DataValue = "Gunlocke";
            ValueListItem21.DataValue = "Zalvovex";
            ValueListItem22.DataValue = "Herman Miller";
            ValueListItem23.DataValue = "HON";
            ValueListItem24.DataValue = "Ixrelin Office";
            ValueListItem25.DataValue = "Knoll";
            ValueListItem26.DataValue = "Maxon";
            ValueListItem27.DataValue = "National Office";
            ValueListItem28.DataValue = "Nemschoff";
            ValueListItem29.DataValue = "Offices To Go (Global)";
            ValueListItem30.DataValue = "QUATEREL";
            ValueListItem31.DataValue = "Paoli";
            ValueListItem32.DataValue = "Teknion";
            ValueListItem33.DataValue = "Teknion Studio";
            this.cboOFDAType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem14,
            ValueListItem15,
            ValueListItem16,
            ValueListItem17,
            ValueListItem18,
            ValueListItem19,
            ValueListItem20,
            ValueListItem21,
            ValueListItem22,
            ValueListItem23,
            ValueListItem24,
            ValueListItem25,
            ValueListItem26,
            ValueListItem27,
            ValueListItem28,
            ValueListItem29,
            ValueListItem30,
            ValueListItem31,
            ValueListItem32,
            ValueListItem33});
            this.cboOFDAType.Location = new System.Drawing.Point(80, 143);
            this.cboOFDAType.Name = "cboOFDAType";
            this.cboOFDAType.Size = new System.Drawing.Size(228, 20);
            this.cboOFDAType.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this.btnSave.Location = new System.Drawing.Point(315, 143);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(36, 21);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(10, 77);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(66, 24);
            this.UltraLabel3.TabIndex = 271;
            this.UltraLabel3.Text = "Code *";
            // 
            // txtCode
            // 
            this.txtCode.AutoSize = false;
            this.txtCode.Enabled = false;
            this.txtCode.Location = new System.Drawing.Point(80, 74);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(170, 20);
            this.txtCode.TabIndex = 3;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(10, 54);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(72, 24);
            this.UltraLabel2.TabIndex = 269;
            this.UltraLabel2.Text = "Name *";
            // 
            // txtName
            // 
            this.txtName.AutoSize = false;
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(80, 51);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(170, 20);
            this.txtName.TabIndex = 2;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(10, 31);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(83, 24);
            this.UltraLabel4.TabIndex = 267;
            this.UltraLabel4.Text = "Vendor *";
            // 
            // cboVendor
            // 
            this.cboVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboVendor.AutoSize = false;
            this.cboVendor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboVendor.Enabled = false;
            this.cboVendor.Location = new System.Drawing.Point(80, 28);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Size = new System.Drawing.Size(271, 20);
            this.cboVendor.TabIndex = 1;
            this.cboVendor.SelectionChanged += new System.EventHandler(this.cboVendor_SelectionChanged);
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 171);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 142;
            this.UltraSplitter1.Size = new System.Drawing.Size(360, 6);
            this.UltraSplitter1.TabIndex = 139;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.UltraTree1);
            this.Panel2.Controls.Add(this.UltraSplitter2);
            this.Panel2.Controls.Add(this.Panel3);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 177);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(360, 364);
            this.Panel2.TabIndex = 140;
            // 
            // UltraTree1
            // 
            this.UltraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraTree1.HideSelection = false;
            this.UltraTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.UltraTree1.Location = new System.Drawing.Point(0, 0);
            this.UltraTree1.Name = "UltraTree1";
            this.UltraTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            UltraTreeNode5.Key = "ConfiguredAccounts";
            UltraTreeNode5.Text = "Accounts";
            UltraTreeNode6.Key = "ConfiguredContractAccounts";
            UltraTreeNode6.Text = "Contract Types";
            UltraTreeNode7.Key = "TransactionCodes";
            UltraTreeNode7.Text = "Transaction codes";
            UltraTreeNode8.Key = "OrderTypes";
            UltraTreeNode8.Text = "Order Types";
            UltraTreeNode9.Key = "BillTypes";
            UltraTreeNode9.Text = "Bill Types";
            UltraTreeNode10.Key = "DealerOrderContacts";
            UltraTreeNode10.Text = "Dealer Order Contacts";
            UltraTreeNode11.Key = "CALBENEXShipSuffix";
            UltraTreeNode11.Text = "CALBENEX Ship Suffix";
            this.UltraTree1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            UltraTreeNode5,
            UltraTreeNode6,
            UltraTreeNode7,
            UltraTreeNode8,
            UltraTreeNode9,
            UltraTreeNode10,
            UltraTreeNode11});
            Override1.NodeSpacingAfter = 2;
            Override1.NodeSpacingBefore = 2;
            this.UltraTree1.Override = Override1;
            this.UltraTree1.Size = new System.Drawing.Size(360, 236);
            this.UltraTree1.TabIndex = 0;
            this.UltraTree1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.UltraTree1_AfterSelect);
            // 
            // UltraSplitter2
            // 
            this.UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UltraSplitter2.Location = new System.Drawing.Point(0, 236);
            this.UltraSplitter2.Name = "UltraSplitter2";
            this.UltraSplitter2.RestoreExtent = 109;
            this.UltraSplitter2.Size = new System.Drawing.Size(360, 6);
            this.UltraSplitter2.TabIndex = 2;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.btnImportFromExcel);
            this.Panel3.Controls.Add(this.lblExpires);
            this.Panel3.Controls.Add(this.dtExpires);
            this.Panel3.Controls.Add(this.btnDeleteItem);
            this.Panel3.Controls.Add(this.btnNewItem);
            this.Panel3.Controls.Add(this.btnSaveItem);
            this.Panel3.Controls.Add(this.UltraLabel1);
            this.Panel3.Controls.Add(this.txtNameCode);
            this.Panel3.Controls.Add(this.UltraLabel5);
            this.Panel3.Controls.Add(this.txtNameValue);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel3.Location = new System.Drawing.Point(0, 242);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(360, 122);
            this.Panel3.TabIndex = 1;
            // 
            // btnImportFromExcel
            // 
            this.btnImportFromExcel.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this.btnImportFromExcel.Location = new System.Drawing.Point(68, 91);
            this.btnImportFromExcel.Name = "btnImportFromExcel";
            this.btnImportFromExcel.Size = new System.Drawing.Size(137, 21);
            this.btnImportFromExcel.TabIndex = 1222;
            this.btnImportFromExcel.Text = "Import From Excel";
            this.btnImportFromExcel.Click += new System.EventHandler(this.btnImportFromExcel_Click);
            // 
            // lblExpires
            // 
            this.lblExpires.AutoSize = true;
            this.lblExpires.Location = new System.Drawing.Point(10, 64);
            this.lblExpires.Name = "lblExpires";
            this.lblExpires.Size = new System.Drawing.Size(72, 24);
            this.lblExpires.TabIndex = 1221;
            this.lblExpires.Text = "Expires";
            // 
            // dtExpires
            // 
            this.dtExpires.DateTime = new System.DateTime(2013, 8, 3, 0, 0, 0, 0);
            this.dtExpires.Location = new System.Drawing.Point(80, 60);
            this.dtExpires.Name = "dtExpires";
            this.dtExpires.Size = new System.Drawing.Size(100, 31);
            this.dtExpires.TabIndex = 2;
            this.dtExpires.Value = new System.DateTime(2013, 8, 3, 0, 0, 0, 0);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this.btnDeleteItem.Location = new System.Drawing.Point(208, 91);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(51, 21);
            this.btnDeleteItem.TabIndex = 278;
            this.btnDeleteItem.Text = "Delete";
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // btnNewItem
            // 
            this.btnNewItem.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this.btnNewItem.Location = new System.Drawing.Point(262, 91);
            this.btnNewItem.Name = "btnNewItem";
            this.btnNewItem.Size = new System.Drawing.Size(40, 21);
            this.btnNewItem.TabIndex = 277;
            this.btnNewItem.Text = "New";
            this.btnNewItem.Click += new System.EventHandler(this.btnNewItem_Click);
            // 
            // btnSaveItem
            // 
            this.btnSaveItem.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this.btnSaveItem.Location = new System.Drawing.Point(305, 91);
            this.btnSaveItem.Name = "btnSaveItem";
            this.btnSaveItem.Size = new System.Drawing.Size(40, 21);
            this.btnSaveItem.TabIndex = 3;
            this.btnSaveItem.Text = "Save";
            this.btnSaveItem.Click += new System.EventHandler(this.btnSaveItem_Click);
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(10, 38);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(66, 24);
            this.UltraLabel1.TabIndex = 275;
            this.UltraLabel1.Text = "Code *";
            // 
            // txtNameCode
            // 
            this.txtNameCode.AutoSize = false;
            this.txtNameCode.Location = new System.Drawing.Point(80, 35);
            this.txtNameCode.Name = "txtNameCode";
            this.txtNameCode.Size = new System.Drawing.Size(267, 20);
            this.txtNameCode.TabIndex = 1;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(10, 14);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(72, 24);
            this.UltraLabel5.TabIndex = 273;
            this.UltraLabel5.Text = "Name *";
            // 
            // txtNameValue
            // 
            this.txtNameValue.AutoSize = false;
            this.txtNameValue.Location = new System.Drawing.Point(80, 11);
            this.txtNameValue.Name = "txtNameValue";
            this.txtNameValue.Size = new System.Drawing.Size(267, 20);
            this.txtNameValue.TabIndex = 0;
            // 
            // _OFDASetup_Toolbars_Dock_Area_Left
            // 
            this._OFDASetup_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OFDASetup_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._OFDASetup_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._OFDASetup_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OFDASetup_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._OFDASetup_Toolbars_Dock_Area_Left.Name = "_OFDASetup_Toolbars_Dock_Area_Left";
            this._OFDASetup_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 541);
            this._OFDASetup_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            // 
            // _OFDASetup_Toolbars_Dock_Area_Right
            // 
            this._OFDASetup_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OFDASetup_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._OFDASetup_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._OFDASetup_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OFDASetup_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(360, 0);
            this._OFDASetup_Toolbars_Dock_Area_Right.Name = "_OFDASetup_Toolbars_Dock_Area_Right";
            this._OFDASetup_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 541);
            this._OFDASetup_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _OFDASetup_Toolbars_Dock_Area_Top
            // 
            this._OFDASetup_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OFDASetup_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._OFDASetup_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._OFDASetup_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OFDASetup_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._OFDASetup_Toolbars_Dock_Area_Top.Name = "_OFDASetup_Toolbars_Dock_Area_Top";
            this._OFDASetup_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(360, 0);
            this._OFDASetup_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _OFDASetup_Toolbars_Dock_Area_Bottom
            // 
            this._OFDASetup_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OFDASetup_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._OFDASetup_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._OFDASetup_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OFDASetup_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 541);
            this._OFDASetup_Toolbars_Dock_Area_Bottom.Name = "_OFDASetup_Toolbars_Dock_Area_Bottom";
            this._OFDASetup_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(360, 0);
            this._OFDASetup_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // OFDASetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.UltraSplitter1);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this._OFDASetup_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._OFDASetup_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._OFDASetup_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._OFDASetup_Toolbars_Dock_Area_Top);
            this.Name = "OFDASetup";
            this.Size = new System.Drawing.Size(360, 541);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOFDAPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOFDAUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOFDAType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).EndInit();
            this.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraTree1)).EndInit();
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpires)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

        /// <summary>
        /// Builds the controls first, because the SelectionChanged and Click handlers are wired
        /// inside InitializeComponent and every later step touches those controls. When the
        /// division list ends up with exactly one item, that item is selected automatically. The
        /// vendor text is set only when vName is non-empty, and the expiry date defaults to one
        /// year ahead.
        /// </summary>
        public OFDASetup(string vName, ctlPurchaseOrders pwind)
        {
            InitializeComponent();

            // The division list is set up before the vendor list is loaded below.
            subs.LoadCorporateDivisionsInfra(cboCorpDiv);
            // With exactly one division there is nothing to choose, so index 0 is selected without
            // user input.
            if (cboCorpDiv.Items.Count == 1)
            {
                cboCorpDiv.SelectedIndex = 0;
            }
            
            ddlists.LoadVendorDropDown(cboVendor);
            if (!string.IsNullOrEmpty(vName))
            {
                // Sets the combo's text to the given name; the upper fields and tree are loaded
                // through cboVendor_SelectionChanged, not here.
                this.cboVendor.Text = vName;
            }
            holdVName = vName;
            if (pwind != null)
            {
                poWindow = pwind;
            }
            // For example, opened on 10 March of one year, new contracts default to expiring on 10
            // March of the next year.
            this.dtExpires.Value = DateTime.Now.AddYears(1);
        }

        /// <summary>
        /// Writes the five upper fields to the Companies row whose companyid is the vendor combo's
        /// Value. An OFDA type must be chosen first, then a vendor; each missing value gets its own
        /// message box instead of a write. The connection is opened before the vendor check and
        /// closed after either branch.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (cboOFDAType.SelectedIndex > -1)
            {
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", cn);
                cn.Open();
                // The OFDA type check above runs first, so a missing vendor is reported only once
                // a type has been chosen.
                if (cboVendor.SelectedIndex > -1)
                {
                    cmd.CommandText = @"
						UPDATE Companies SET
							OFDAUserName = @UserName,
							OFDAPassword = @Password,
							OFDAEnterpriseName = @EnterpriseName,
							OFDAEnterpriseCode = @EnterpriseCode,
							OFDAType = @OFDAType
						WHERE companyid = @CompanyID
					";
                    cmd.Parameters.AddWithValue("@UserName", this.txtOFDAUsername.Text);
                    cmd.Parameters.AddWithValue("@Password", this.txtOFDAPassword.Text);
                    cmd.Parameters.AddWithValue("@EnterpriseName", this.txtName.Text);
                    cmd.Parameters.AddWithValue("@EnterpriseCode", this.txtCode.Text);
                    // Convert.ToString turns the combo's value object into the string stored in
                    // the column.
                    cmd.Parameters.AddWithValue("@OFDAType", Convert.ToString(this.cboOFDAType.Value));
                    // A null combo value is sent as DBNull, so the WHERE clause matches no row
                    // rather than failing on a null parameter.
                    cmd.Parameters.AddWithValue("@CompanyID", this.cboVendor.Value ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    Interaction.MsgBox("Vendor is required, please try again.", MsgBoxStyle.Critical, "Missing Vendor");
                }
                cn.Close();
            }
            else
            {
                Interaction.MsgBox("Please Choose a vendor schema for the XML Export", MsgBoxStyle.OkOnly);
            }
        }

        public void LoadNewTree()
        {
            if (this.cboVendor.Value != null && cboCorpDiv.SelectedIndex > -1 && cboVendor.SelectedIndex > -1)
            {
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", cn);
                // Child nodes are cleared before any query runs, so reloading never duplicates
                // entries.
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode n in this.UltraTree1.Nodes)
                {
                    n.Nodes.Clear();
                }
                cn.Open();
                cmd.Parameters.AddWithValue("@VendorID", this.cboVendor.Value);
                // Added once and reused by every later query, including those whose SQL never
                // references @DivisionID.
                cmd.Parameters.AddWithValue("@DivisionID", this.cboCorpDiv.Value ?? DBNull.Value);
                // Only accounts and contracts are filtered by division; the other five categories
                // load for the vendor alone.
                cmd.CommandText = "SELECT * FROM OFDAAccounts WHERE vendorid = @VendorID AND corporatedivisionID = @DivisionID ORDER BY OFDAAccountName";
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode n2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    // Node text is "name:number", for example "Main:1234". UltraTree1_AfterSelect
                    // splits on ':' to fill the two item fields, so this format must match the one
                    // the Save handler builds.
                    n2.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(dr["OFDAAccountName"], ":"), dr["OFDAAccountNum"]));
                    // Tag holds the first column of the row, which is expected to be the row ID,
                    // as a string. Appending "" turns, for example, 42 into "42", and AfterSelect
                    // later converts it back to the integer 42.
                    n2.Tag = Operators.ConcatenateObject(dr[0], "");
                    this.UltraTree1.GetNodeByKey("ConfiguredAccounts").Nodes.Add(n2);
                }
                // Each reader is closed before the next ExecuteReader, because a SqlConnection
                // allows only one open reader unless multiple active result sets are enabled.
                dr.Close();
                // Ship suffixes are loaded per vendor only and ordered by Suffix.
                cmd.CommandText = "Select * from CALBENEXShipTo where vendorid = @VendorID order by Suffix";
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode n2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    n2.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(dr["DisplayText"], ":"), dr["Suffix"]));
                    n2.Tag = Operators.ConcatenateObject(dr[0], "");
                    this.UltraTree1.GetNodeByKey("CALBENEXShipSuffix").Nodes.Add(n2);
                }
                dr.Close();
                // Contract types are filtered by both vendor and division, like accounts.
                cmd.CommandText = "SELECT * FROM OFDAContracts WHERE vendorid = @VendorID AND CorporateDivisionID = @DivisionID ORDER BY OFDAContractType";
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode n2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    n2.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(dr["OFDAContractType"], ":"), dr["OFDAContractNum"]));
                    n2.Tag = Operators.ConcatenateObject(dr[0], "");
                    this.UltraTree1.GetNodeByKey("ConfiguredContractAccounts").Nodes.Add(n2);
                }
                dr.Close();
                cmd.CommandText = "SELECT * FROM OFDATransactionTypes WHERE vendorid = @VendorID ORDER BY OFDATransactionCodeName";
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode n2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    n2.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(dr["OFDATransactionCodeName"], ":"), dr["OFDATransactionCode"]));
                    n2.Tag = Operators.ConcatenateObject(dr[0], "");
                    this.UltraTree1.GetNodeByKey("TransactionCodes").Nodes.Add(n2);
                }
                dr.Close();
                cmd.CommandText = "Select * from OFDAOrderTypes where vendorid = @VendorID order by OFDAOrderTypeName";
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode n2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    n2.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(dr["OFDAOrderTypeName"], ":"), dr["OFDAOrderType"]));
                    n2.Tag = Operators.ConcatenateObject(dr[0], "");
                    this.UltraTree1.GetNodeByKey("OrderTypes").Nodes.Add(n2);
                }
                dr.Close();
                cmd.CommandText = "Select * from OFDABillTypes where vendorid = @VendorID order by OFDABillTypeName";
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode n2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    n2.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(dr["OFDABillTypeName"], ":"), dr["OFDABillType"]));
                    n2.Tag = Operators.ConcatenateObject(dr[0], "");
                    this.UltraTree1.GetNodeByKey("BillTypes").Nodes.Add(n2);
                }
                dr.Close();
                cmd.CommandText = "Select * from OFDADealerContacts where VendorID = @VendorID";
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode n2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    // Dealer contacts use only the name as node text, with no ':' separator, which
                    // is why AfterSelect handles them without splitting.
                    n2.Text = Conversions.ToString(dr["ContactName"]);
                    n2.Tag = Operators.ConcatenateObject(dr[0], "");
                    this.UltraTree1.GetNodeByKey("DealerOrderContacts").Nodes.Add(n2);
                }
                dr.Close();
                cn.Close();
            }
        }

        /// <summary>
        /// Fills the upper fields from the Companies row for the selected vendor. CompareString
        /// returns a positive value only when the vendor text sorts after "", that is, when it is
        /// non-empty. A non-empty text with no selected vendor or division shows a message and
        /// stops. An empty text disables the fields and empties the tree.
        /// </summary>
        private void LoadAccountsByVendorandDivision()
        {
            if (Operators.CompareString(this.cboVendor.Text, "", false) > 0)
            {
                SqlConnection cn;
                SqlCommand cmd;
                SqlDataReader dr;
                // The non-short-circuit | is harmless here because both sides are plain property
                // reads.
                if (cboVendor.SelectedIndex == -1 | cboCorpDiv.SelectedIndex == -1)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("Both Corporate Division and Manufacturer are now required to add / view / modify these OFDA settings.  Please fill out the missing information and try again.",MsgBoxStyle.OkOnly);
                    return;
                }

                cn = new SqlConnection(Functions.ADONet);
                cmd = new SqlCommand("", cn);
                cn.Open();
                // isnull turns missing values into empty strings, so the Conversions.ToString
                // calls below never receive DBNull.
                cmd.CommandText = "Select isnull(OFDAEnterpriseName, ''), isnull(OFDAEnterpriseCode, ''), isnull(OFDAType, '') as OFDAType, isnull(OFDAUsername, '') as OFDAUsername, isnull(OFDAPassword, '') as OFDAPassword from Companies where companyid = @CompanyID";
                cmd.Parameters.AddWithValue("@CompanyID", this.cboVendor.Value ?? DBNull.Value);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    this.txtName.Text = Conversions.ToString(dr[0]);
                    this.txtCode.Text = Conversions.ToString(dr[1]);
                    // The OFDA type is assigned as a raw value; the combo picks the list item
                    // whose value matches.
                    this.cboOFDAType.Value = dr[2];
                    // Columns are read by position: 3 is the username and 4 is the password, so
                    // reordering the SELECT list breaks these assignments.
                    this.txtOFDAPassword.Text = Conversions.ToString(dr[4]);
                    this.txtOFDAUsername.Text = Conversions.ToString(dr[3]);
                }
                else
                {
                    // With no Companies row for the ID, the fields and the tree are both emptied.
                    this.txtName.Text = "";
                    this.txtCode.Text = "";
                    this.cboOFDAType.SelectedIndex = -1;
                    this.txtOFDAPassword.Text = "";
                    this.txtOFDAUsername.Text = "";
                    foreach (Infragistics.Win.UltraWinTree.UltraTreeNode n in this.UltraTree1.Nodes)
                    {
                        n.Nodes.Clear();
                    }
                }
                dr.Close();
                cn.Close();
            }
            else
            {
                this.txtName.Enabled = false;
                this.txtCode.Enabled = false;
                this.txtOFDAUsername.Enabled = false;
                this.txtOFDAPassword.Enabled = false;
                this.cboOFDAType.Enabled = false;
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode n in this.UltraTree1.Nodes)
                {
                    n.Nodes.Clear();
                }
            }
        }

        /// <summary>
        /// Runs on user selection and is also called directly by cboCorpDiv_SelectionChanged. With
        /// both a vendor and a division selected, it loads the company fields, enables them and
        /// rebuilds the tree. Otherwise it disables the fields and clears every category's child
        /// nodes.
        /// </summary>
        private void cboVendor_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboVendor.SelectedIndex > -1 && cboCorpDiv.SelectedIndex > -1)
            {
                // Runs before the fields are enabled; the fields are then enabled and the tree
                // rebuilt regardless of whether a Companies row was found.
                LoadAccountsByVendorandDivision();
                this.txtName.Enabled = true;
                this.txtCode.Enabled = true;
                this.txtOFDAUsername.Enabled = true;
                this.txtOFDAPassword.Enabled = true;
                this.cboOFDAType.Enabled = true;
                LoadNewTree();
            }
            else
            {
                this.txtName.Enabled = false;
                this.txtCode.Enabled = false;
                this.txtOFDAUsername.Enabled = false;
                this.txtOFDAPassword.Enabled = false;
                this.cboOFDAType.Enabled = false;
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode n in this.UltraTree1.Nodes)
                {
                    n.Nodes.Clear();
                }
            }
        }

        /// <summary>
        /// ID of the row behind the selected child node, or 0 for "new". Tree selection,
        /// btnNewItem_Click and the end of each item Save and Delete keep it current. The item Save
        /// handler inserts on 0 and updates otherwise, and Delete runs only above 0.
        /// </summary>
        private int CurrentRecordID;
        private string CurrentRecordType;

        /// <summary>
        /// Sets CurrentRecordID and the item fields from the newly selected node. A child node
        /// provides its parent's category and its Tag ID, and a root node provides its own category
        /// and an ID of 0. The expiry date is shown only for contract types, and the code field is
        /// hidden only for dealer contacts.
        /// </summary>
        private void UltraTree1_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            if (e.NewSelections.Count > 0)
            {
                if (!e.NewSelections[0].IsRootLevelNode)
                {
                    // Parses the Tag string written by LoadNewTree or by the item Save handler,
                    // for example "57" becomes 57.
                    CurrentRecordID = Conversions.ToInteger(e.NewSelections[0].Tag);
                    if (e.NewSelections[0].Parent.Key != "ConfiguredContractAccounts")
                    {
                        this.lblExpires.Visible = false;
                        this.dtExpires.Visible = false;
                    }
                    else
                    {
                        this.lblExpires.Visible = true;
                        this.dtExpires.Visible = true;
                    }
                    if (e.NewSelections[0].Parent.Key == "DealerOrderContacts")
                    {
                        this.UltraLabel1.Visible = false;
                        this.txtNameCode.Visible = false;
                    }
                    else
                    {
                        this.UltraLabel1.Visible = true;
                        this.txtNameCode.Visible = true;
                    }
                    if (e.NewSelections[0].Parent.Key == "DealerOrderContacts")
                    {
                        this.txtNameValue.Text = e.NewSelections[0].Text;
                    }
                    else
                    {
                        string[] n;
                        // For example, "Main:1234" splits into "Main" and "1234". Only the first
                        // two pieces are shown.
                        n = e.NewSelections[0].Text.Split(':');
                        this.txtNameValue.Text = n[0];
                        this.txtNameCode.Text = n[1];
                    }
                }
                else
                {
                    // Selecting a category root resets the ID to 0, so the next Save inserts a new
                    // item there and does not update the previous one.
                    CurrentRecordID = 0;
                    if (e.NewSelections[0].Key != "ConfiguredContractAccounts")
                    {
                        this.lblExpires.Visible = false;
                        this.dtExpires.Visible = false;
                    }
                    else
                    {
                        this.lblExpires.Visible = true;
                        this.dtExpires.Visible = true;
                    }
                    if (e.NewSelections[0].Key == "DealerOrderContacts")
                    {
                        this.UltraLabel1.Visible = false;
                        this.txtNameCode.Visible = false;
                    }
                    else
                    {
                        this.UltraLabel1.Visible = true;
                        this.txtNameCode.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the item fields into the table that belongs to the selected category: the selected
        /// root node, or the parent of a selected child. A division is required, and nothing
        /// happens without a tree selection. After the write, btnNewItem is clicked so the fields
        /// clear and CurrentRecordID returns to 0.
        /// </summary>
        private void btnSaveItem_Click(object sender, System.EventArgs e)
        {
            if (cboCorpDiv.SelectedIndex == -1)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("Corporate Division is required. Please Try again.", MsgBoxStyle.OkOnly);
                return;
            }

            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            Infragistics.Win.UltraWinTree.UltraTreeNode n;
            if (this.UltraTree1.SelectedNodes.Count == 0)
            {
                return;
            }
            cn.Open();
            // Indexes SelectedNodes[0]; with no selection the method returns above, before the
            // connection is opened.
            if (this.UltraTree1.SelectedNodes[0].IsRootLevelNode)
            {
                n = this.UltraTree1.SelectedNodes[0];
            }
            else
            {
                n = this.UltraTree1.SelectedNodes[0].Parent;
            }
            // Every parameter is added up front, whichever category is chosen; statements that do
            // not name one just ignore it.
            cmd.Parameters.AddWithValue("@VendorID", this.cboVendor.Value ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@DivisionID", this.cboCorpDiv.Value ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@Name", this.txtNameValue.Text);
            cmd.Parameters.AddWithValue("@Code", this.txtNameCode.Text);
            // Only the contract statements use the expiry value; a null date is sent as DBNull.
            cmd.Parameters.AddWithValue("@ExpiresOn", this.dtExpires.Value ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@RecordID", this.CurrentRecordID);
            // The ?? "" guards the switch against a null key; a key matching no case writes
            // nothing.
            switch (n.Key.ToString() ?? "")
            {
                case "ConfiguredAccounts":
                    // CurrentRecordID of 0 means insert and anything else means update. It is
                    // reset to 0 by the New button and on selecting a root node, and set from a
                    // child node's Tag on selection.
                    if (this.CurrentRecordID == 0)
                    {
                        cmd.CommandText = @"
								INSERT OFDAAccounts (VendorID, OFDAAccountName, OFDAAccountNum, Active, CorporateDivisionID)
								VALUES
								(
									@VendorID,
									@Name,
									@Code,
									1,
									@DivisionID
								);
								Select @@IDENTITY
							";
                        // The new node gets the same "name:code" text as LoadNewTree builds, and
                        // its Tag is the ID returned by the trailing Select @@IDENTITY, for
                        // example "58". Selecting the node later therefore updates this new row.
                        Infragistics.Win.UltraWinTree.UltraTreeNode tn = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                        tn.Text = this.txtNameValue.Text + ":" + this.txtNameCode.Text;
                        tn.Tag = Operators.ConcatenateObject(cmd.ExecuteScalar(), "");
                        n.Nodes.Add(tn);
                    }
                    else
                    {
                        // Updates change only the row; the node keeps its old text until
                        // LoadNewTree rebuilds the tree.
                        cmd.CommandText = @"
								UPDATE OFDAAccounts SET
									CorporateDivisionID = @DivisionID,
									OFDAAccountName = @Name,
									OFDAAccountNum = @Code
								WHERE OFDAAccountRecordID = @RecordID";
                        cmd.ExecuteNonQuery();
                    }
                    break;
                case "CALBENEXShipSuffix":
                    if (this.CurrentRecordID == 0)
                    {
                        cmd.CommandText = "Insert CALBENEXShipTo(VendorID, DisplayText, Suffix) VALUES(@VendorID, @Name, @Code);  Select @@IDENTITY";
                        Infragistics.Win.UltraWinTree.UltraTreeNode tn = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                        tn.Text = this.txtNameValue.Text + ":" + this.txtNameCode.Text;
                        tn.Tag = Operators.ConcatenateObject(cmd.ExecuteScalar(), "");
                        n.Nodes.Add(tn);
                    }
                    else
                    {
                        cmd.CommandText = "Update CALBENEXShipTo set DisplayText = @Name, Suffix = @Code where CALBENEXShipToAccountID = @RecordID";
                        cmd.ExecuteNonQuery();
                    }
                    break;
                case "ConfiguredContractAccounts":
                    if (this.CurrentRecordID == 0)
                    {
                        // Only contracts store an expiry date, taken from dtExpires.
                        cmd.CommandText = "Insert OFDAContracts(VendorID, OFDAContractType, OFDAContractNum, Active, ExpiresOn, CorporateDivisionID) VALUES(@VendorID, @Name, @Code, 1, @ExpiresOn, @DivisionID);  Select @@IDENTITY";
                        Infragistics.Win.UltraWinTree.UltraTreeNode tn = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                        tn.Text = this.txtNameValue.Text + ":" + this.txtNameCode.Text;
                        tn.Tag = Operators.ConcatenateObject(cmd.ExecuteScalar(), "");
                        n.Nodes.Add(tn);
                    }
                    else
                    {
                        cmd.CommandText = "Update OFDAContracts set OFDAContractType = @Name, OFDAContractNum = @Code, ExpiresOn = @ExpiresOn where OFDAContractID = @RecordID";
                        cmd.ExecuteNonQuery();
                    }
                    break;
                case "OrderTypes":
                    if (this.CurrentRecordID == 0)
                    {
                        cmd.CommandText = "Insert OFDAOrderTypes(VendorID, OFDAOrderTypeName, OFDAOrderType, Active) VALUES(@VendorID, @Name, @Code, 1);  Select @@IDENTITY";
                        Infragistics.Win.UltraWinTree.UltraTreeNode tn = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                        tn.Text = this.txtNameValue.Text + ":" + this.txtNameCode.Text;
                        tn.Tag = Operators.ConcatenateObject(cmd.ExecuteScalar(), "");
                        n.Nodes.Add(tn);
                    }
                    else
                    {
                        cmd.CommandText = "Update OFDAOrderTypes set OFDAOrderTypeName = @Name, OFDAOrderType = @Code where OFDAOrderTypeID = @RecordID";
                        cmd.ExecuteNonQuery();
                    }
                    break;
                case "TransactionCodes":
                    if (this.CurrentRecordID == 0)
                    {
                        cmd.CommandText = "Insert OFDATransactionTypes(VendorID, OFDATransactionCodeName, OFDATransactionCode, Active) VALUES(@VendorID, @Name, @Code, 1);  Select @@IDENTITY";
                        Infragistics.Win.UltraWinTree.UltraTreeNode tn = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                        tn.Text = this.txtNameValue.Text + ":" + this.txtNameCode.Text;
                        tn.Tag = Operators.ConcatenateObject(cmd.ExecuteScalar(), "");
                        n.Nodes.Add(tn);
                    }
                    else
                    {
                        cmd.CommandText = "Update OFDATransactionTypes set OFDATransactionCodeName = @Name, OFDATransactionCode = @Code where OFDATransactionCodeID = @RecordID";
                        cmd.ExecuteNonQuery();
                    }
                    break;
                case "BillTypes":
                    if (this.CurrentRecordID == 0)
                    {
                        cmd.CommandText = "Insert OFDABillTypes(VendorID, OFDABillTypeName, OFDABillType, Active) VALUES(@VendorID, @Name, @Code, 1);  Select @@IDENTITY";
                        Infragistics.Win.UltraWinTree.UltraTreeNode tn = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                        tn.Text = this.txtNameValue.Text + ":" + this.txtNameCode.Text;
                        tn.Tag = Operators.ConcatenateObject(cmd.ExecuteScalar(), "");
                        n.Nodes.Add(tn);
                    }
                    else
                    {
                        cmd.CommandText = "Update OFDABillTypes set OFDABillTypeName = @Name, OFDABillType = @Code where OFDABillTypeID = @RecordID";
                        cmd.ExecuteNonQuery();
                    }
                    break;
                case "DealerOrderContacts":
                    if (this.CurrentRecordID == 0)
                    {
                        // Dealer contacts also record the current user's ID; that parameter is
                        // added only in this branch.
                        cmd.CommandText = "Insert OFDADealerContacts(VendorID, ContactName, UserID) VALUES(@VendorID, @Name, @UserID);  Select @@IDENTITY";
                        cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                        Infragistics.Win.UltraWinTree.UltraTreeNode tn = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                        tn.Text = this.txtNameValue.Text;
                        tn.Tag = Operators.ConcatenateObject(cmd.ExecuteScalar(), "");
                        n.Nodes.Add(tn);
                    }
                    else
                    {
                        cmd.CommandText = "Update OFDADealerContacts set ContactName = @Name where OFDADealerContactID = @RecordID";
                        cmd.ExecuteNonQuery();
                    }
                    break;
            }
            // Resets CurrentRecordID to 0 and clears the fields, so a second Save inserts another
            // item instead of repeating the update.
            this.btnNewItem.PerformClick();
            cn.Close();
        }

        /// <summary>
        /// Deletes the row identified by CurrentRecordID from the table for the selected node's
        /// category. It then removes the node from the tree and resets the fields. A positive ID
        /// only comes from selecting a child node, so a root selection does nothing here.
        /// </summary>
        private void btnDeleteItem_Click(object sender, System.EventArgs e)
        {
            if (this.CurrentRecordID > 0)
            {
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", cn);
                cn.Open();
                Infragistics.Win.UltraWinTree.UltraTreeNode n;
                // The selected child is kept so it can be removed from its parent's Nodes after
                // the delete.
                Infragistics.Win.UltraWinTree.UltraTreeNode nToRemove = this.UltraTree1.SelectedNodes[0];
                if (this.UltraTree1.SelectedNodes[0].IsRootLevelNode)
                {
                    n = this.UltraTree1.SelectedNodes[0];
                }
                else
                {
                    n = this.UltraTree1.SelectedNodes[0].Parent;
                }
                // Disabled before the switch; only the accounts and contracts cases enable it
                // again.
                this.btnImportFromExcel.Enabled = false;
                // Each category deletes its row here, and the node is then removed from the tree
                // further down.
                switch (n.Key.ToString() ?? "")
                {
                    case "ConfiguredAccounts":
                        // The ID is an int, so concatenating it yields a plain number, for example
                        // OFDAAccountRecordID = 42.
                        cmd.CommandText = "Delete from OFDAAccounts where OFDAAccountRecordID = " + this.CurrentRecordID;
                        cmd.ExecuteNonQuery();
                        this.btnImportFromExcel.Enabled = true;
                        break;
                    case "ConfiguredContractAccounts":
                        cmd.CommandText = "Delete from OFDAContracts where OFDAContractID = " + this.CurrentRecordID;
                        cmd.ExecuteNonQuery();
                        this.btnImportFromExcel.Enabled = true;
                        break;
                    case "OrderTypes":
                        cmd.CommandText = "Delete from OFDAOrderTypes where OFDAOrderTypeID = " + this.CurrentRecordID;
                        cmd.ExecuteNonQuery();
                        break;
                    case "TransactionCodes":
                        cmd.CommandText = "Delete from OFDATransactionTypes where OFDATransactionCodeID = " + this.CurrentRecordID;
                        cmd.ExecuteNonQuery();
                        break;
                    case "BillTypes":
                        cmd.CommandText = "Delete from OFDABillTypes where OFDABillTypeID = " + this.CurrentRecordID;
                        cmd.ExecuteNonQuery();
                        break;
                    case "DealerOrderContacts":
                        cmd.CommandText = "Delete from OFDADealerContacts where OFDADealerContactID = " + this.CurrentRecordID;
                        cmd.ExecuteNonQuery();
                        break;
                    case "CALBENEXShipSuffix":
                        cmd.CommandText = "Delete from CALBENEXShipTo where CALBENEXShipToAccountID = " + this.CurrentRecordID;
                        cmd.ExecuteNonQuery();
                        break;
                }
                cn.Close();
                // The selected node is then removed from its category.
                n.Nodes.Remove(nToRemove);
                // Resets CurrentRecordID to 0, so the removed ID cannot be reused by another
                // Delete or Save.
                this.btnNewItem.PerformClick();
            }
        }

        /// <summary>
        /// Puts the item editor into insert mode: the next Save under the selected category adds a
        /// row.
        /// </summary>
        private void btnNewItem_Click(object sender, System.EventArgs e)
        {
            CurrentRecordID = 0;
            this.txtNameCode.Text = "";
            this.txtNameValue.Text = "";
        }

        /// <summary>
        /// Opens ctlImportOFDASettings as a tool window for the selected category, passing the
        /// vendor and division IDs as integers. It requires both combos to be selected and a tree
        /// node to be chosen. Accounts pass the type "BP"; every other category, contracts
        /// included, passes an empty type.
        /// </summary>
        private void btnImportFromExcel_Click(object sender, System.EventArgs e)
        {
            if (this.cboCorpDiv.SelectedIndex == -1 | this.cboVendor.SelectedIndex == -1)
            {
                return;
            }
            Infragistics.Win.UltraWinTree.UltraTreeNode n;
            if (this.UltraTree1.SelectedNodes.Count == 0)
            {
                return;
            }
            Infragistics.Win.UltraWinTree.UltraTreeNode selnode = this.UltraTree1.SelectedNodes[0];
            if (this.UltraTree1.SelectedNodes[0].IsRootLevelNode)
            {
                n = this.UltraTree1.SelectedNodes[0];
            }
            else
            {
                n = this.UltraTree1.SelectedNodes[0].Parent;
            }
            string OFDAType = "";
            switch (n.Key.ToString() ?? "")
            {
                case "ConfiguredAccounts":
                    OFDAType = "BP";
                    break;
                case "ConfiguredContractAccounts":
                    OFDAType = "";
                    break;
            }
            ctlImportOFDASettings cImp = new ctlImportOFDASettings(OFDAType, Conversions.ToInteger(this.cboVendor.Value), Conversions.ToInteger(this.cboCorpDiv.Value));
            // The title drops "Configured" from the key, so "ConfiguredAccounts" gives "Import
            // OFDA Accounts" and "OrderTypes" gives "Import OFDA OrderTypes".
            subs.AddV7ToolWindow(cImp, 
                $"Import OFDA {n.Key.Replace("Configured", "")}", 
                null);
        }

        /// <summary>
        /// Copy of the vendor name passed to the constructor.
        /// </summary>
        private string holdVName;
        /// <summary>
        /// Choosing a division enables the vendor list. If a vendor is already selected, it reruns
        /// the vendor handler, so fields and tree reload for the new division. Clearing the
        /// division empties and disables the upper fields, deselects the vendor and disables the
        /// vendor list, so a vendor can only be picked after a division.
        /// </summary>
        private void cboCorpDiv_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboCorpDiv.SelectedIndex > -1)
            {
                this.cboVendor.Enabled = true;
                if (cboVendor.SelectedIndex > -1)
                {
                    // Called directly because changing the division does not change the vendor
                    // selection, so the vendor's own event would not fire.
                    cboVendor_SelectionChanged(cboVendor, EventArgs.Empty);
                }
                this.cboVendor.Focus();
            }
            else
            {
                this.txtName.Text = "";
                this.txtCode.Text = "";
                this.txtOFDAUsername.Text = "";
                this.txtOFDAPassword.Text = "";
                this.cboOFDAType.SelectedIndex = -1;
                this.txtName.Enabled = false;
                this.txtCode.Enabled = false;
                this.txtOFDAUsername.Enabled = false;
                this.txtOFDAPassword.Enabled = false;
                this.cboOFDAType.Enabled = false;
                this.cboVendor.SelectedIndex = -1;
                this.cboVendor.Enabled = false;
            }
        }
    }
}
