using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class OrderSplit : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object) { components.Dispose(); }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;
        internal global::Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal global::Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal global::Infragistics.Win.Misc.UltraButton btnBack;
        internal global::Infragistics.Win.Misc.UltraButton btnNext;
        internal global::Infragistics.Win.Misc.UltraButton UltraButton3;
        internal global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal global::Infragistics.Win.UltraWinTree.UltraTree treeOriginalOrder;
        internal global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
        internal global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3;
        internal global::Infragistics.Win.Misc.UltraLabel lblNewOrder;
        internal global::Infragistics.Win.Misc.UltraLabel lblOrder1;
        internal global::Infragistics.Win.UltraWinTree.UltraTree treeNewOrder;
        internal global::Infragistics.Win.Misc.UltraButton btnRemove;
        internal global::Infragistics.Win.Misc.UltraButton btnAdd;
        internal global::Infragistics.Win.Misc.UltraLabel lblPONewOrder;
        internal global::Infragistics.Win.Misc.UltraLabel lblPOOriginalOrder;
        internal global::Infragistics.Win.UltraWinTree.UltraTree treePONewOrder;
        internal global::Infragistics.Win.Misc.UltraButton btnPORemove;
        internal global::Infragistics.Win.Misc.UltraButton btnPOAdd;
        internal global::Infragistics.Win.UltraWinTree.UltraTree treePOOriginalOrder;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.Override treeOriginalOrder_Override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override treeOriginalOrder_NodeConnectorStyle = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab TabPage_1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab TabPage_2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab TabPage_3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTree.Override treePOOriginalOrder_Override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override treePOOriginalOrder_NodeConnectorStyle = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            lblNewOrder = new Infragistics.Win.Misc.UltraLabel();
            lblOrder1 = new Infragistics.Win.Misc.UltraLabel();
            treeNewOrder = new Infragistics.Win.UltraWinTree.UltraTree();
            btnRemove = new Infragistics.Win.Misc.UltraButton();
            btnRemove.Click += new EventHandler(btnRemove_Click);
            btnAdd = new Infragistics.Win.Misc.UltraButton();
            btnAdd.Click += new EventHandler(btnAdd_Click);
            treeOriginalOrder = new Infragistics.Win.UltraWinTree.UltraTree();
            UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            UltraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(UltraTabControl1_SelectedTabChanged);
            UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            btnBack = new Infragistics.Win.Misc.UltraButton();
            btnBack.Click += new EventHandler(btnPrevious_Click);
            btnNext = new Infragistics.Win.Misc.UltraButton();
            btnNext.Click += new EventHandler(btnNext_Click);
            UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            lblPONewOrder = new Infragistics.Win.Misc.UltraLabel();
            lblPOOriginalOrder = new Infragistics.Win.Misc.UltraLabel();
            treePONewOrder = new Infragistics.Win.UltraWinTree.UltraTree();
            btnPORemove = new Infragistics.Win.Misc.UltraButton();
            btnPORemove.Click += new EventHandler(btnPORemove_Click);
            btnPOAdd = new Infragistics.Win.Misc.UltraButton();
            btnPOAdd.Click += new EventHandler(btnPOAdd_Click);
            treePOOriginalOrder = new Infragistics.Win.UltraWinTree.UltraTree();
            UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)treeNewOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)treeOriginalOrder).BeginInit();
            UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).BeginInit();
            UltraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)treePONewOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)treePOOriginalOrder).BeginInit();
            SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            UltraTabPageControl1.Controls.Add(lblNewOrder);
            UltraTabPageControl1.Controls.Add(lblOrder1);
            UltraTabPageControl1.Controls.Add(treeNewOrder);
            UltraTabPageControl1.Controls.Add(btnRemove);
            UltraTabPageControl1.Controls.Add(btnAdd);
            UltraTabPageControl1.Controls.Add(treeOriginalOrder);
            UltraTabPageControl1.Location = new Point(-10000, -10000);
            UltraTabPageControl1.Name = "UltraTabPageControl1";
            UltraTabPageControl1.Size = new Size(519, 306);
            // 
            // lblNewOrder
            // 
            lblNewOrder.Location = new Point(294, 4);
            lblNewOrder.Name = "lblNewOrder";
            lblNewOrder.Size = new Size(100, 16);
            lblNewOrder.TabIndex = 5;
            lblNewOrder.Text = "New Order";
            // 
            // lblOrder1
            // 
            lblOrder1.Location = new Point(17, 4);
            lblOrder1.Name = "lblOrder1";
            lblOrder1.Size = new Size(100, 16);
            lblOrder1.TabIndex = 4;
            lblOrder1.Text = "Original Order";
            // 
            // treeNewOrder
            // 
            treeNewOrder.Location = new Point(294, 26);
            treeNewOrder.Name = "treeNewOrder";
            treeOriginalOrder_Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            Appearance12.BackColor = Color.CornflowerBlue;
            Appearance12.BackColor2 = Color.CornflowerBlue;
            treeOriginalOrder_Override.SelectedNodeAppearance = Appearance12;
            treeOriginalOrder_Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            treeNewOrder.Override = treeOriginalOrder_Override;
            treeNewOrder.Size = new Size(211, 265);
            treeNewOrder.TabIndex = 3;
            // 
            // btnRemove
            // 
            btnRemove.Location = new Point(213, 144);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new Size(75, 23);
            btnRemove.TabIndex = 2;
            btnRemove.Text = "<";
            // 
            // btnAdd
            // 
            btnAdd.Location = new Point(213, 99);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(75, 23);
            btnAdd.TabIndex = 1;
            btnAdd.Text = ">";
            // 
            // treeOriginalOrder
            // 
            treeOriginalOrder.Location = new Point(16, 26);
            treeOriginalOrder.Name = "treeOriginalOrder";
            Appearance13.BackColor = Color.RoyalBlue;
            Appearance13.BackColor2 = Color.RoyalBlue;
            treePOOriginalOrder_Override.ActiveNodeAppearance = Appearance13;
            treePOOriginalOrder_Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            Appearance14.BackColor = Color.CornflowerBlue;
            Appearance14.BackColor2 = Color.CornflowerBlue;
            treePOOriginalOrder_Override.SelectedNodeAppearance = Appearance14;
            treeOriginalOrder.Override = treePOOriginalOrder_Override;
            treeOriginalOrder.Size = new Size(191, 265);
            treeOriginalOrder.TabIndex = 0;
            // 
            // UltraTabPageControl2
            // 
            UltraTabPageControl2.Controls.Add(lblPONewOrder);
            UltraTabPageControl2.Controls.Add(lblPOOriginalOrder);
            UltraTabPageControl2.Controls.Add(treePONewOrder);
            UltraTabPageControl2.Controls.Add(btnPORemove);
            UltraTabPageControl2.Controls.Add(btnPOAdd);
            UltraTabPageControl2.Controls.Add(treePOOriginalOrder);
            UltraTabPageControl2.Location = new Point(1, 23);
            UltraTabPageControl2.Name = "UltraTabPageControl2";
            UltraTabPageControl2.Size = new Size(519, 306);
            // 
            // UltraTabPageControl3
            // 
            UltraTabPageControl3.Location = new Point(-10000, -10000);
            UltraTabPageControl3.Name = "UltraTabPageControl3";
            UltraTabPageControl3.Size = new Size(519, 306);
            // 
            // UltraTabControl1
            // 
            UltraTabControl1.Controls.Add(UltraTabSharedControlsPage1);
            UltraTabControl1.Controls.Add(UltraTabPageControl1);
            UltraTabControl1.Controls.Add(UltraTabPageControl2);
            UltraTabControl1.Controls.Add(UltraTabPageControl3);
            UltraTabControl1.Location = new Point(3, 3);
            UltraTabControl1.Name = "UltraTabControl1";
            UltraTabControl1.SharedControlsPage = UltraTabSharedControlsPage1;
            UltraTabControl1.Size = new Size(523, 332);
            UltraTabControl1.TabIndex = 0;
            TabPage_1.TabPage = UltraTabPageControl1;
            TabPage_1.Text = "Items";
            TabPage_2.TabPage = UltraTabPageControl2;
            TabPage_2.Text = "POs";
            TabPage_3.TabPage = UltraTabPageControl3;
            TabPage_3.Text = "Invoices";
            UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { TabPage_1, TabPage_2, TabPage_3 });
            // 
            // UltraTabSharedControlsPage1
            // 
            UltraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            UltraTabSharedControlsPage1.Size = new Size(519, 306);
            // 
            // btnBack
            // 
            btnBack.Location = new Point(4, 341);
            btnBack.Name = "btnBack";
            btnBack.Size = new Size(110, 38);
            btnBack.TabIndex = 1;
            btnBack.Text = "< Back";
            // 
            // btnNext
            // 
            btnNext.Location = new Point(419, 341);
            btnNext.Name = "btnNext";
            btnNext.Size = new Size(104, 38);
            btnNext.TabIndex = 2;
            btnNext.Text = "Next >";
            // 
            // UltraButton3
            // 
            UltraButton3.Location = new Point(309, 341);
            UltraButton3.Name = "UltraButton3";
            UltraButton3.Size = new Size(104, 38);
            UltraButton3.TabIndex = 3;
            UltraButton3.Text = "Cancel";
            // 
            // lblPONewOrder
            // 
            lblPONewOrder.Location = new Point(293, 10);
            lblPONewOrder.Name = "lblPONewOrder";
            lblPONewOrder.Size = new Size(100, 16);
            lblPONewOrder.TabIndex = 11;
            lblPONewOrder.Text = "New Order";
            // 
            // lblPOOriginalOrder
            // 
            lblPOOriginalOrder.Location = new Point(16, 10);
            lblPOOriginalOrder.Name = "lblPOOriginalOrder";
            lblPOOriginalOrder.Size = new Size(100, 16);
            lblPOOriginalOrder.TabIndex = 10;
            lblPOOriginalOrder.Text = "Original Order";
            // 
            // treePONewOrder
            // 
            treePONewOrder.Location = new Point(293, 32);
            treePONewOrder.Name = "treePONewOrder";
            treeOriginalOrder_NodeConnectorStyle.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            Appearance15.BackColor = Color.CornflowerBlue;
            Appearance15.BackColor2 = Color.CornflowerBlue;
            treeOriginalOrder_NodeConnectorStyle.SelectedNodeAppearance = Appearance15;
            treeOriginalOrder_NodeConnectorStyle.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            treePONewOrder.Override = treeOriginalOrder_NodeConnectorStyle;
            treePONewOrder.Size = new Size(211, 265);
            treePONewOrder.TabIndex = 9;
            // 
            // btnPORemove
            // 
            btnPORemove.Location = new Point(212, 150);
            btnPORemove.Name = "btnPORemove";
            btnPORemove.Size = new Size(75, 23);
            btnPORemove.TabIndex = 8;
            btnPORemove.Text = "<";
            // 
            // btnPOAdd
            // 
            btnPOAdd.Location = new Point(212, 105);
            btnPOAdd.Name = "btnPOAdd";
            btnPOAdd.Size = new Size(75, 23);
            btnPOAdd.TabIndex = 7;
            btnPOAdd.Text = ">";
            // 
            // treePOOriginalOrder
            // 
            treePOOriginalOrder.Location = new Point(15, 32);
            treePOOriginalOrder.Name = "treePOOriginalOrder";
            Appearance16.BackColor = Color.RoyalBlue;
            Appearance16.BackColor2 = Color.RoyalBlue;
            treePOOriginalOrder_NodeConnectorStyle.ActiveNodeAppearance = Appearance16;
            treePOOriginalOrder_NodeConnectorStyle.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            Appearance17.BackColor = Color.CornflowerBlue;
            Appearance17.BackColor2 = Color.CornflowerBlue;
            treePOOriginalOrder_NodeConnectorStyle.SelectedNodeAppearance = Appearance17;
            treePOOriginalOrder.Override = treePOOriginalOrder_NodeConnectorStyle;
            treePOOriginalOrder.Size = new Size(191, 265);
            treePOOriginalOrder.TabIndex = 6;
            // 
            // OrderSplit
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(UltraButton3);
            Controls.Add(btnNext);
            Controls.Add(btnBack);
            Controls.Add(UltraTabControl1);
            Name = "OrderSplit";
            Size = new Size(529, 382);
            UltraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)treeNewOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)treeOriginalOrder).EndInit();
            UltraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).EndInit();
            UltraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)treePONewOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)treePOOriginalOrder).EndInit();
            ResumeLayout(false);
        }
    }
}
