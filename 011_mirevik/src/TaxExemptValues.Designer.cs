namespace mirevik
{
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinListView;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    [DesignerGenerated()]
    public class TaxExemptValues : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        internal virtual Infragistics.Win.UltraWinListView.UltraListView UltraListView1 { get; set; }
        internal virtual UltraButton btnAdd { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }
        internal virtual UltraButton btnRemove { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }
        internal virtual Panel Panel1 { [System.Diagnostics.DebuggerNonUserCode()] get;[System.Diagnostics.DebuggerNonUserCode()]  set; }
        internal virtual UltraButton UltraButton1 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        private Hashtable ExemptHashTable;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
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
            this.UltraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove.Click += new EventHandler(btnRemove_Click);
            this.Panel1 = new System.Windows.Forms.Panel();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new EventHandler(UltraButton1_Click);
            ((System.ComponentModel.ISupportInitialize)(this.UltraListView1)).BeginInit();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraListView1
            // 
            this.UltraListView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraListView1.Location = new System.Drawing.Point(6, 6);
            this.UltraListView1.Name = "UltraListView1";
            this.UltraListView1.Size = new System.Drawing.Size(266, 211);
            this.UltraListView1.TabIndex = 0;
            this.UltraListView1.Text = "UltraListView1";
            this.UltraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(237, 222);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(34, 18);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Location = new System.Drawing.Point(178, 222);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(56, 18);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "Remove";
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.UltraButton1);
            this.Panel1.Controls.Add(this.btnRemove);
            this.Panel1.Controls.Add(this.btnAdd);
            this.Panel1.Controls.Add(this.UltraListView1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(278, 245);
            this.Panel1.TabIndex = 3;
            // 
            // UltraButton1
            // 
            this.UltraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraButton1.Location = new System.Drawing.Point(95, 222);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(80, 18);
            this.UltraButton1.TabIndex = 3;
            this.UltraButton1.Text = "Save & Close";
            this.UltraButton1.UseMnemonic = false;
            // 
            // TaxExemptValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TaxExemptValues";
            this.Size = new System.Drawing.Size(278, 245);
            ((System.ComponentModel.ISupportInitialize)(this.UltraListView1)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public TaxExemptValues(Hashtable hash)
        {
            InitializeComponent();
            ExemptHashTable = hash;
            var oEnum = ExemptHashTable.GetEnumerator();
            while ( oEnum.MoveNext())
            {
                UltraListViewItem oItem = new UltraListViewItem();
                oItem.Value = ExemptHashTable[oEnum.Key];
                UltraListView1.Items.Add(oItem);
            }
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            string sEntry = (string)Interaction.InputBox("Enter a value that will be interpreted as Tax Exempt when importing", "Tax Exempt Entry", "", -1, -1);
            if (Strings.RTrim(sEntry) != "" && !ExemptHashTable.ContainsKey(sEntry))
            {
                ExemptHashTable.Add(sEntry, sEntry);
                var oItem = new UltraListViewItem();
                oItem.Value = ExemptHashTable[sEntry];
                UltraListView1.Items.Add(oItem);
            }
        }

        private void btnRemove_Click(object sender, System.EventArgs e)
        {
            UltraListViewItem oItem;
            if (UltraListView1.SelectedItems.Count > 0)
            {
                foreach (UltraListViewItem _oItem in UltraListView1.SelectedItems)
                {
                    oItem = _oItem;
                    ExemptHashTable.Remove(oItem.Value);
                }
                for (int i = UltraListView1.Items.Count - 1; i >= 0; i--)
                {
                    oItem = UltraListView1.Items[i];
                    if (oItem.IsSelected)
                    {
                        UltraListView1.Items.Remove(oItem);
                    }
                }
            }
        }

        private void UltraButton1_Click(object sender, System.EventArgs e)
        {
            this.ParentForm.Close();
        }
    }
}
