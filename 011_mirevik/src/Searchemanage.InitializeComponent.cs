/*
 * Builds the search panel: a search-type list, three collapsible field groups, a hidden navigation
 * bar, and event wiring.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    public partial class Searchmirevik : UserControl
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraNavigationBarActionButton UltraNavigationBarActionButton1 = new Infragistics.Win.Misc.UltraNavigationBarActionButton();
            Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance25 = new Infragistics.Win.Appearance();
            dcSearchEM = new Panel();
            UltraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            UltraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            Panel2 = new Panel();
            btnCollapse = new Infragistics.Win.Misc.UltraButton();
            AxaeentryBox6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            Panel1 = new Panel();
            exOther = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            grpOther = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            txtSIncident = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            txtPhone = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            txtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtAccountID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            cboStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            txtPONum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            exServ = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            grpSW = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            txtTicketNum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            txtContractNum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            txtSerialNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            exComp = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            UltraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            txtProjectName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtContactName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtInvoiceNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtCustomerPO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtQuoteID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            aeCompanySearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtProjectID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            txtLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtJobNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraNavigationBar1 = new Infragistics.Win.Misc.UltraNavigationBar();
            UltraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            UltraExpandableGroupBoxPanel7 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            UltraExpandableGroupBoxPanel8 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            UltraExpandableGroupBoxPanel9 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            tmCompSearch = new Timer(components);
            UltraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            UltraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            UltraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            UltraExpandableGroupBoxPanel11 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            dcSearchEM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(UltraExpandableGroupBox1)).BeginInit();
            UltraExpandableGroupBox1.SuspendLayout();
            UltraExpandableGroupBoxPanel5.SuspendLayout();
            Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(AxaeentryBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(UltraComboEditor1)).BeginInit();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(exOther)).BeginInit();
            exOther.SuspendLayout();
            grpOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSIncident)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAccountID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPONum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(exServ)).BeginInit();
            exServ.SuspendLayout();
            grpSW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtTicketNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtContractNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSerialNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(exComp)).BeginInit();
            exComp.SuspendLayout();
            UltraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtInvoiceNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCustomerPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQuoteID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aeCompanySearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtProjectID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtJobNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(UltraNavigationBar1)).BeginInit();
            SuspendLayout();
            // 
            // dcSearchEM
            // 
            dcSearchEM.Controls.Add(UltraExpandableGroupBox1);
            dcSearchEM.Dock = DockStyle.Fill;
            dcSearchEM.Location = new Point(0, 27);
            dcSearchEM.Name = "dcSearchEM";
            dcSearchEM.Size = new Size(1296, 733);
            dcSearchEM.TabIndex = 0;
            // 
            // UltraExpandableGroupBox1
            // 
            UltraExpandableGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftFlat;
            UltraExpandableGroupBox1.Controls.Add(UltraExpandableGroupBoxPanel5);
            UltraExpandableGroupBox1.Dock = DockStyle.Left;
            UltraExpandableGroupBox1.ExpandedSize = new Size(278, 733);
            UltraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.None;
            UltraExpandableGroupBox1.ExpansionIndicatorCollapsed = My.Resources.Resources.Previous_16x16;
            UltraExpandableGroupBox1.ExpansionIndicatorExpanded = My.Resources.Resources.Next_16x16;
            Appearance1.BackColor = Color.Transparent;
            UltraExpandableGroupBox1.HeaderAppearance = Appearance1;
            UltraExpandableGroupBox1.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            UltraExpandableGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            UltraExpandableGroupBox1.Location = new Point(0, 0);
            UltraExpandableGroupBox1.Name = "UltraExpandableGroupBox1";
            UltraExpandableGroupBox1.ShowFocus = false;
            UltraExpandableGroupBox1.Size = new Size(278, 733);
            UltraExpandableGroupBox1.TabIndex = 160;
            UltraExpandableGroupBox1.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            UltraExpandableGroupBox1.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.RotatedLeft;
            // 
            // UltraExpandableGroupBoxPanel5
            // 
            UltraExpandableGroupBoxPanel5.Controls.Add(Panel2);
            UltraExpandableGroupBoxPanel5.Dock = DockStyle.Fill;
            UltraExpandableGroupBoxPanel5.Location = new Point(0, 0);
            UltraExpandableGroupBoxPanel5.Name = "UltraExpandableGroupBoxPanel5";
            UltraExpandableGroupBoxPanel5.Size = new Size(278, 733);
            UltraExpandableGroupBoxPanel5.TabIndex = 0;
            // 
            // Panel2
            // 
            Panel2.AutoSize = true;
            Panel2.Controls.Add(btnCollapse);
            Panel2.Controls.Add(AxaeentryBox6);
            Panel2.Controls.Add(UltraComboEditor1);
            Panel2.Controls.Add(UltraLabel9);
            Panel2.Controls.Add(Panel1);
            Panel2.Dock = DockStyle.Fill;
            Panel2.Location = new Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Padding = new Padding(10, 0, 0, 0);
            Panel2.Size = new Size(278, 733);
            Panel2.TabIndex = 270;
            // 
            // btnCollapse
            // 
            btnCollapse.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnCollapse.Location = new Point(-8990, -794);
            btnCollapse.Name = "btnCollapse";
            btnCollapse.Size = new Size(81, 22);
            btnCollapse.TabIndex = 165;
            btnCollapse.Text = "Collapse";
            btnCollapse.Visible = false;
            btnCollapse.Click += btnCollapse_Click;
            // 
            // AxaeentryBox6
            // 
            AxaeentryBox6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            AxaeentryBox6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            AxaeentryBox6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ValueListItem1.DataValue = "0";
            ValueListItem1.DisplayText = "Locations";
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
            AxaeentryBox6.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7 });
            AxaeentryBox6.Location = new Point(25, 6);
            AxaeentryBox6.Name = "AxaeentryBox6";
            AxaeentryBox6.NullText = "Search Type";
            Appearance10.ForeColor = Color.Gray;
            AxaeentryBox6.NullTextAppearance = Appearance10;
            AxaeentryBox6.Size = new Size(232, 21);
            AxaeentryBox6.TabIndex = 0;
            AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
            // 
            // UltraComboEditor1
            // 
            UltraComboEditor1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            UltraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem9.DataValue = "Left";
            ValueListItem9.DisplayText = "Left";
            ValueListItem8.DataValue = "Right";
            ValueListItem8.DisplayText = "Right";
            UltraComboEditor1.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem9, ValueListItem8 });
            UltraComboEditor1.Location = new Point(157, 701);
            UltraComboEditor1.Name = "UltraComboEditor1";
            UltraComboEditor1.Size = new Size(109, 24);
            UltraComboEditor1.TabIndex = 268;
            UltraComboEditor1.Visible = false;
            // 
            // UltraLabel9
            // 
            UltraLabel9.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            UltraLabel9.AutoSize = true;
            UltraLabel9.Location = new Point(68, 703);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new Size(44, 17);
            UltraLabel9.TabIndex = 269;
            UltraLabel9.Text = "Position";
            UltraLabel9.Visible = false;
            // 
            // Panel1
            // 
            Panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Panel1.AutoScroll = true;
            Panel1.Controls.Add(exOther);
            Panel1.Controls.Add(exServ);
            Panel1.Controls.Add(exComp);
            Panel1.Location = new Point(11, 33);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(258, 663);
            Panel1.TabIndex = 267;
            // 
            // exOther
            // 
            exOther.Controls.Add(grpOther);
            exOther.Dock = DockStyle.Top;
            exOther.Expanded = false;
            exOther.ExpandedSize = new Size(258, 218);
            exOther.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.None;
            exOther.ExpansionIndicatorCollapsed = My.Resources.Resources.Previous_16x16;
            exOther.ExpansionIndicatorExpanded = My.Resources.Resources.Next_16x16;
            Appearance2.FontData.BoldAsString = "True";
            Appearance2.ForeColor = Color.Black;
            exOther.HeaderAppearance = Appearance2;
            exOther.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            exOther.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            exOther.Location = new Point(0, 313);
            exOther.Margin = new Padding(3, 6, 3, 3);
            exOther.Name = "exOther";
            exOther.ShowFocus = false;
            exOther.Size = new Size(258, 19);
            exOther.TabIndex = 163;
            exOther.Text = "Other Search";
            exOther.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            exOther.ExpandedStateChanged += exComp_ExpandedStateChanged;
            // 
            // grpOther
            // 
            grpOther.AutoSize = true;
            grpOther.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grpOther.Controls.Add(txtSIncident);
            grpOther.Controls.Add(txtPhone);
            grpOther.Controls.Add(txtAddress);
            grpOther.Controls.Add(txtAccountID);
            grpOther.Controls.Add(UltraLabel11);
            grpOther.Controls.Add(cboStatus);
            grpOther.Controls.Add(txtPONum);
            grpOther.Location = new Point(-10000, -10000);
            grpOther.Name = "grpOther";
            grpOther.Size = new Size(252, 187);
            grpOther.TabIndex = 0;
            grpOther.Visible = false;
            // 
            // txtSIncident
            // 
            txtSIncident.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Appearance3.TextHAlignAsString = "Left";
            txtSIncident.Appearance = Appearance3;
            txtSIncident.Location = new Point(13, 100);
            txtSIncident.Name = "txtSIncident";
            txtSIncident.Nullable = true;
            txtSIncident.NullText = "Help Desk #";
            txtSIncident.Size = new Size(230, 24);
            txtSIncident.TabIndex = 261;
            txtSIncident.Enter += txtSIncident_Enter;
            txtSIncident.KeyDown += txtSIncident_KeyDownEvent;
            // 
            // txtPhone
            // 
            txtPhone.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPhone.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            txtPhone.InputMask = "(###) ###-####";
            txtPhone.Location = new Point(13, 12);
            txtPhone.Name = "txtPhone";
            txtPhone.NonAutoSizeHeight = 21;
            txtPhone.NullText = "Phone";
            txtPhone.Size = new Size(230, 22);
            txtPhone.TabIndex = 260;
            txtPhone.Text = "() -";
            txtPhone.Enter += txtPhone_Enter;
            txtPhone.KeyDown += txtPhone_KeyDown;
            // 
            // txtAddress
            // 
            txtAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtAddress.Location = new Point(13, 40);
            txtAddress.Name = "txtAddress";
            txtAddress.NullText = "Address";
            Appearance6.ForeColor = Color.Gray;
            txtAddress.NullTextAppearance = Appearance6;
            txtAddress.Size = new Size(230, 24);
            txtAddress.TabIndex = 4;
            txtAddress.Enter += AxAeEntryBox1_Enter;
            txtAddress.KeyDown += AxAeEntryBox1_KeyDownEvent;
            // 
            // txtAccountID
            // 
            txtAccountID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtAccountID.Location = new Point(13, 70);
            txtAccountID.Name = "txtAccountID";
            txtAccountID.NullText = "Account ID";
            Appearance8.ForeColor = Color.Gray;
            txtAccountID.NullTextAppearance = Appearance8;
            txtAccountID.Size = new Size(230, 24);
            txtAccountID.TabIndex = 262;
            txtAccountID.Enter += txtAccountID_Enter;
            txtAccountID.KeyDown += txtAccountID_KeyDown;
            // 
            // UltraLabel11
            // 
            UltraLabel11.AutoSize = true;
            UltraLabel11.Location = new Point(13, 66);
            UltraLabel11.Name = "UltraLabel11";
            UltraLabel11.Size = new Size(40, 17);
            UltraLabel11.TabIndex = 263;
            UltraLabel11.Text = "Acct ID";
            UltraLabel11.Visible = false;
            // 
            // cboStatus
            // 
            cboStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Appearance4.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            cboStatus.ButtonAppearance = Appearance4;
            cboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboStatus.Location = new Point(13, 130);
            cboStatus.Name = "cboStatus";
            cboStatus.NullText = "Project Status";
            Appearance17.ForeColor = Color.Gray;
            cboStatus.NullTextAppearance = Appearance17;
            cboStatus.Size = new Size(230, 24);
            cboStatus.TabIndex = 268;
            cboStatus.TextChanged += AxAeEntryBox3_Change;
            cboStatus.Enter += AxAeEntryBox3_Enter;
            // 
            // txtPONum
            // 
            txtPONum.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPONum.Location = new Point(13, 160);
            txtPONum.Name = "txtPONum";
            txtPONum.NullText = "Project PO #";
            Appearance9.ForeColor = Color.Gray;
            txtPONum.NullTextAppearance = Appearance9;
            txtPONum.Size = new Size(230, 24);
            txtPONum.TabIndex = 263;
            txtPONum.Visible = false;
            txtPONum.Enter += AxAeEntryBox7_Enter;
            txtPONum.KeyDown += AxAeEntryBox7_KeyDownEvent;
            // 
            // exServ
            // 
            exServ.Controls.Add(grpSW);
            exServ.Dock = DockStyle.Top;
            exServ.Expanded = false;
            exServ.ExpandedSize = new Size(258, 139);
            exServ.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.None;
            exServ.ExpansionIndicatorCollapsed = My.Resources.Resources.Previous_16x16;
            exServ.ExpansionIndicatorExpanded = My.Resources.Resources.Next_16x16;
            Appearance5.FontData.BoldAsString = "True";
            Appearance5.ForeColor = Color.Black;
            exServ.HeaderAppearance = Appearance5;
            exServ.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            exServ.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            exServ.Location = new Point(0, 294);
            exServ.Margin = new Padding(3, 6, 3, 3);
            exServ.Name = "exServ";
            exServ.ShowFocus = false;
            exServ.Size = new Size(258, 19);
            exServ.TabIndex = 162;
            exServ.Text = "Service and Warranty";
            exServ.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            exServ.ExpandedStateChanged += exComp_ExpandedStateChanged;
            // 
            // grpSW
            // 
            grpSW.AutoSize = true;
            grpSW.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grpSW.Controls.Add(txtTicketNum);
            grpSW.Controls.Add(txtContractNum);
            grpSW.Controls.Add(txtSerialNum);
            grpSW.Location = new Point(-10000, -10000);
            grpSW.Name = "grpSW";
            grpSW.Size = new Size(252, 97);
            grpSW.TabIndex = 0;
            grpSW.Visible = false;
            // 
            // txtTicketNum
            // 
            txtTicketNum.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Appearance7.TextHAlignAsString = "Left";
            txtTicketNum.Appearance = Appearance7;
            txtTicketNum.Location = new Point(13, 70);
            txtTicketNum.Name = "txtTicketNum";
            txtTicketNum.Nullable = true;
            txtTicketNum.NullText = "Ticket #";
            txtTicketNum.Size = new Size(230, 24);
            txtTicketNum.TabIndex = 260;
            txtTicketNum.Enter += AxAeEntryBox10_Enter;
            txtTicketNum.KeyDown += txtTicketNum_KeyDown;
            // 
            // txtContractNum
            // 
            txtContractNum.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Appearance11.TextHAlignAsString = "Left";
            txtContractNum.Appearance = Appearance11;
            txtContractNum.Location = new Point(13, 10);
            txtContractNum.Name = "txtContractNum";
            txtContractNum.Nullable = true;
            txtContractNum.NullText = "Contract #";
            txtContractNum.Size = new Size(230, 24);
            txtContractNum.TabIndex = 162;
            txtContractNum.Enter += AxAeEntryBox9_Enter;
            txtContractNum.KeyDown += txtContractNum_KeyDown;
            // 
            // txtSerialNum
            // 
            txtSerialNum.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSerialNum.Location = new Point(13, 40);
            txtSerialNum.Name = "txtSerialNum";
            txtSerialNum.NullText = "Serial #";
            Appearance22.ForeColor = Color.Gray;
            txtSerialNum.NullTextAppearance = Appearance22;
            txtSerialNum.Size = new Size(230, 24);
            txtSerialNum.TabIndex = 260;
            txtSerialNum.Enter += txtSerialNum_Enter;
            txtSerialNum.KeyDown += txtSerialNum_KeyDown;
            // 
            // exComp
            // 
            Appearance13.ForeColor = Color.Black;
            exComp.Appearance = Appearance13;
            exComp.Controls.Add(UltraExpandableGroupBoxPanel2);
            exComp.Dock = DockStyle.Top;
            exComp.ExpandedSize = new Size(258, 294);
            exComp.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.None;
            exComp.ExpansionIndicatorCollapsed = My.Resources.Resources.Previous_16x16;
            exComp.ExpansionIndicatorExpanded = My.Resources.Resources.Next_16x16;
            exComp.ForeColor = Color.Black;
            Appearance15.ForeColor = Color.Black;
            exComp.HeaderAppearance = Appearance15;
            exComp.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            exComp.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            exComp.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            exComp.Location = new Point(0, 0);
            exComp.Margin = new Padding(3, 6, 3, 3);
            exComp.Name = "exComp";
            exComp.Size = new Size(258, 294);
            exComp.TabIndex = 148;
            exComp.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            exComp.ExpandedStateChanged += exComp_ExpandedStateChanged;
            exComp.ExpandedStateChanging += exComp_ExpandedStateChanging;
            // 
            // UltraExpandableGroupBoxPanel2
            // 
            UltraExpandableGroupBoxPanel2.AutoSize = true;
            UltraExpandableGroupBoxPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            UltraExpandableGroupBoxPanel2.Controls.Add(txtProjectName);
            UltraExpandableGroupBoxPanel2.Controls.Add(txtContactName);
            UltraExpandableGroupBoxPanel2.Controls.Add(txtInvoiceNum);
            UltraExpandableGroupBoxPanel2.Controls.Add(txtCustomerPO);
            UltraExpandableGroupBoxPanel2.Controls.Add(txtQuoteID);
            UltraExpandableGroupBoxPanel2.Controls.Add(aeCompanySearch);
            UltraExpandableGroupBoxPanel2.Controls.Add(txtProjectID);
            UltraExpandableGroupBoxPanel2.Controls.Add(txtLocation);
            UltraExpandableGroupBoxPanel2.Controls.Add(txtJobNum);
            UltraExpandableGroupBoxPanel2.Dock = DockStyle.Fill;
            UltraExpandableGroupBoxPanel2.Location = new Point(3, 3);
            UltraExpandableGroupBoxPanel2.Name = "UltraExpandableGroupBoxPanel2";
            UltraExpandableGroupBoxPanel2.Size = new Size(252, 288);
            UltraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // txtProjectName
            // 
            txtProjectName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtProjectName.Location = new Point(13, 192);
            txtProjectName.Name = "txtProjectName";
            txtProjectName.NullText = "Project Name";
            Appearance26.ForeColor = Color.Gray;
            txtProjectName.NullTextAppearance = Appearance26;
            txtProjectName.Size = new Size(230, 24);
            txtProjectName.TabIndex = 272;
            txtProjectName.Enter += txtProjectName_Enter;
            txtProjectName.KeyDown += txtProjectName_KeyDown;
            // 
            // txtContactName
            // 
            txtContactName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtContactName.Location = new Point(13, 72);
            txtContactName.Name = "txtContactName";
            txtContactName.NullText = "Contact";
            Appearance28.ForeColor = Color.Gray;
            txtContactName.NullTextAppearance = Appearance28;
            txtContactName.Size = new Size(230, 24);
            txtContactName.TabIndex = 3;
            txtContactName.Enter += AxAeEntryBox2_Enter;
            txtContactName.KeyDown += AxAeEntryBox2_KeyDownEvent;
            txtContactName.KeyUp += txtContactName_KeyUp;
            // 
            // txtInvoiceNum
            // 
            txtInvoiceNum.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtInvoiceNum.Location = new Point(13, 252);
            txtInvoiceNum.Name = "txtInvoiceNum";
            txtInvoiceNum.NullText = "Customer Invoice #";
            Appearance12.ForeColor = Color.Gray;
            txtInvoiceNum.NullTextAppearance = Appearance12;
            txtInvoiceNum.Size = new Size(230, 24);
            txtInvoiceNum.TabIndex = 266;
            txtInvoiceNum.Enter += AxaeentryBox12_Enter;
            txtInvoiceNum.KeyDown += AxaeentryBox12_KeyDown;
            // 
            // txtCustomerPO
            // 
            txtCustomerPO.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCustomerPO.Location = new Point(13, 222);
            txtCustomerPO.Name = "txtCustomerPO";
            txtCustomerPO.NullText = "Customer PO #";
            Appearance14.ForeColor = Color.Gray;
            txtCustomerPO.NullTextAppearance = Appearance14;
            txtCustomerPO.Size = new Size(230, 24);
            txtCustomerPO.TabIndex = 265;
            txtCustomerPO.Enter += AxAeEntryBox11_Enter;
            txtCustomerPO.KeyDown += AxAeEntryBox11_KeyDownEvent;
            // 
            // txtQuoteID
            // 
            txtQuoteID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Appearance19.TextHAlignAsString = "Left";
            txtQuoteID.Appearance = Appearance19;
            txtQuoteID.Location = new Point(13, 162);
            txtQuoteID.Name = "txtQuoteID";
            txtQuoteID.Nullable = true;
            txtQuoteID.NullText = "Quote #";
            txtQuoteID.Size = new Size(230, 24);
            txtQuoteID.TabIndex = 162;
            txtQuoteID.Enter += txtQuoteID_Enter;
            txtQuoteID.KeyDown += txtQuoteID_KeyDown;
            // 
            // aeCompanySearch
            // 
            aeCompanySearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            aeCompanySearch.Location = new Point(13, 12);
            aeCompanySearch.Name = "aeCompanySearch";
            aeCompanySearch.NullText = "Company";
            Appearance16.ForeColor = Color.Gray;
            aeCompanySearch.NullTextAppearance = Appearance16;
            aeCompanySearch.Size = new Size(230, 24);
            aeCompanySearch.TabIndex = 1;
            aeCompanySearch.Enter += aeCompanySearch_Enter;
            aeCompanySearch.KeyDown += aeCompanySearch_KeyDownEvent;
            aeCompanySearch.KeyUp += aeCompanySearch_KeyUp;
            // 
            // txtProjectID
            // 
            txtProjectID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Appearance21.TextHAlignAsString = "Left";
            txtProjectID.Appearance = Appearance21;
            txtProjectID.Location = new Point(13, 102);
            txtProjectID.Name = "txtProjectID";
            txtProjectID.Nullable = true;
            txtProjectID.NullText = "Opportunity";
            txtProjectID.Size = new Size(230, 24);
            txtProjectID.TabIndex = 161;
            txtProjectID.Enter += AxAeEntryBox4_Enter;
            txtProjectID.KeyDown += AxaeentryBox4_KeyDown;
            // 
            // txtLocation
            // 
            txtLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtLocation.Location = new Point(13, 42);
            txtLocation.Name = "txtLocation";
            txtLocation.NullText = "Location";
            Appearance20.ForeColor = Color.Gray;
            txtLocation.NullTextAppearance = Appearance20;
            txtLocation.Size = new Size(230, 24);
            txtLocation.TabIndex = 2;
            txtLocation.TextChanged += AxAeEntryBox13_Change;
            txtLocation.Enter += AxAeEntryBox13_Enter;
            txtLocation.KeyDown += AxAeEntryBox13_KeyDownEvent;
            // 
            // txtJobNum
            // 
            txtJobNum.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtJobNum.Location = new Point(13, 132);
            txtJobNum.Name = "txtJobNum";
            txtJobNum.NullText = "Order";
            Appearance18.ForeColor = Color.Gray;
            txtJobNum.NullTextAppearance = Appearance18;
            txtJobNum.Size = new Size(230, 24);
            txtJobNum.TabIndex = 261;
            txtJobNum.Enter += AxAeEntryBox5_Enter;
            txtJobNum.KeyDown += AxAeEntryBox5_KeyDownEvent;
            // 
            // UltraNavigationBar1
            // 
            UltraNavigationBarActionButton1.Key = "ReloadQuery";
            Appearance23.Image = My.Resources.Resources.stackimage;
            UltraNavigationBarActionButton1.Settings.Appearance = Appearance23;
            UltraNavigationBarActionButton1.ToolTipText = "Click here to open the currently selected historical search";
            UltraNavigationBar1.ActionButtons.AddRange(new Infragistics.Win.Misc.UltraNavigationBarActionButton[] { UltraNavigationBarActionButton1 });
            UltraNavigationBar1.Dock = DockStyle.Top;
            UltraNavigationBar1.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
            UltraNavigationBar1.Location = new Point(0, 0);
            Appearance24.Image = My.Resources.Resources.filterimage3;
            UltraNavigationBar1.LocationSettings.Appearance = Appearance24;
            UltraNavigationBar1.Name = "UltraNavigationBar1";
            UltraNavigationBar1.NonAutoSizeHeight = 24;
            UltraNavigationBar1.PreviousLocationsSettings.DropDownButtonToolTipText = "Previous Queries";
            UltraNavigationBar1.PreviousLocationsSettings.DropDownButtonVisible = Infragistics.Win.DefaultableBoolean.False;
            UltraNavigationBar1.PreviousLocationsSettings.MaximumItems = 240;
            Appearance25.Image = My.Resources.Resources.SearchImage;
            UltraNavigationBar1.RootLocation.Settings.Appearance = Appearance25;
            UltraNavigationBar1.SelectedLocationImageVisible = Infragistics.Win.DefaultableBoolean.True;
            UltraNavigationBar1.Size = new Size(1296, 27);
            UltraNavigationBar1.TabIndex = 164;
            UltraNavigationBar1.Text = "UltraNavigationBar1";
            UltraNavigationBar1.Visible = false;
            UltraNavigationBar1.ActionButtonClicked += UltraNavigationBar1_ActionButtonClicked;
            // 
            // UltraExpandableGroupBoxPanel6
            // 
            UltraExpandableGroupBoxPanel6.Location = new Point(0, 0);
            UltraExpandableGroupBoxPanel6.Name = "UltraExpandableGroupBoxPanel6";
            UltraExpandableGroupBoxPanel6.Size = new Size(200, 100);
            UltraExpandableGroupBoxPanel6.TabIndex = 0;
            // 
            // UltraExpandableGroupBoxPanel7
            // 
            UltraExpandableGroupBoxPanel7.Location = new Point(0, 0);
            UltraExpandableGroupBoxPanel7.Name = "UltraExpandableGroupBoxPanel7";
            UltraExpandableGroupBoxPanel7.Size = new Size(200, 100);
            UltraExpandableGroupBoxPanel7.TabIndex = 0;
            // 
            // UltraExpandableGroupBoxPanel8
            // 
            UltraExpandableGroupBoxPanel8.Location = new Point(0, 0);
            UltraExpandableGroupBoxPanel8.Name = "UltraExpandableGroupBoxPanel8";
            UltraExpandableGroupBoxPanel8.Size = new Size(200, 100);
            UltraExpandableGroupBoxPanel8.TabIndex = 0;
            // 
            // UltraExpandableGroupBoxPanel9
            // 
            UltraExpandableGroupBoxPanel9.Location = new Point(0, 0);
            UltraExpandableGroupBoxPanel9.Name = "UltraExpandableGroupBoxPanel9";
            UltraExpandableGroupBoxPanel9.Size = new Size(200, 100);
            UltraExpandableGroupBoxPanel9.TabIndex = 0;
            // 
            // tmCompSearch
            // 
            tmCompSearch.Interval = 900;
            tmCompSearch.Tick += tmCompSearch_Tick;
            // 
            // UltraExpandableGroupBoxPanel1
            // 
            UltraExpandableGroupBoxPanel1.Location = new Point(0, 0);
            UltraExpandableGroupBoxPanel1.Name = "UltraExpandableGroupBoxPanel1";
            UltraExpandableGroupBoxPanel1.Size = new Size(200, 100);
            UltraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // UltraExpandableGroupBoxPanel3
            // 
            UltraExpandableGroupBoxPanel3.Location = new Point(0, 0);
            UltraExpandableGroupBoxPanel3.Name = "UltraExpandableGroupBoxPanel3";
            UltraExpandableGroupBoxPanel3.Size = new Size(200, 100);
            UltraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // UltraExpandableGroupBoxPanel4
            // 
            UltraExpandableGroupBoxPanel4.Location = new Point(0, 0);
            UltraExpandableGroupBoxPanel4.Name = "UltraExpandableGroupBoxPanel4";
            UltraExpandableGroupBoxPanel4.Size = new Size(200, 100);
            UltraExpandableGroupBoxPanel4.TabIndex = 0;
            // 
            // UltraExpandableGroupBoxPanel11
            // 
            UltraExpandableGroupBoxPanel11.Location = new Point(0, 0);
            UltraExpandableGroupBoxPanel11.Name = "UltraExpandableGroupBoxPanel11";
            UltraExpandableGroupBoxPanel11.Size = new Size(200, 100);
            UltraExpandableGroupBoxPanel11.TabIndex = 0;
            // 
            // Searchemanage
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(dcSearchEM);
            Controls.Add(UltraNavigationBar1);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "Searchemanage";
            Size = new Size(1296, 760);
            Load += Searchmirevik_Load;
            VisibleChanged += Searchmirevik_VisibleChanged;
            dcSearchEM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(UltraExpandableGroupBox1)).EndInit();
            UltraExpandableGroupBox1.ResumeLayout(false);
            UltraExpandableGroupBoxPanel5.ResumeLayout(false);
            UltraExpandableGroupBoxPanel5.PerformLayout();
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(AxaeentryBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(UltraComboEditor1)).EndInit();
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(exOther)).EndInit();
            exOther.ResumeLayout(false);
            exOther.PerformLayout();
            grpOther.ResumeLayout(false);
            grpOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSIncident)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtAccountID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtPONum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(exServ)).EndInit();
            exServ.ResumeLayout(false);
            exServ.PerformLayout();
            grpSW.ResumeLayout(false);
            grpSW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtTicketNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtContractNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSerialNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(exComp)).EndInit();
            exComp.ResumeLayout(false);
            exComp.PerformLayout();
            UltraExpandableGroupBoxPanel2.ResumeLayout(false);
            UltraExpandableGroupBoxPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtInvoiceNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCustomerPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtQuoteID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aeCompanySearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtProjectID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtJobNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(UltraNavigationBar1)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
