using System;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlUpdateInvoiceRecordTypes : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        internal Infragistics.Win.Misc.UltraLabel lblNum;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel lblTotal;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            lblNum = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            lblTotal = new Infragistics.Win.Misc.UltraLabel();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            SuspendLayout();
            // 
            // lblNum
            // 
            Appearance7.TextHAlignAsString = "Right";
            lblNum.Appearance = Appearance7;
            lblNum.Location = new System.Drawing.Point(15, 15);
            lblNum.Name = "lblNum";
            lblNum.Size = new System.Drawing.Size(100, 15);
            lblNum.TabIndex = 0;
            // 
            // UltraLabel2
            // 
            UltraLabel2.Location = new System.Drawing.Point(121, 15);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(23, 15);
            UltraLabel2.TabIndex = 1;
            UltraLabel2.Text = "of";
            // 
            // lblTotal
            // 
            lblTotal.Location = new System.Drawing.Point(150, 15);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(100, 15);
            lblTotal.TabIndex = 2;
            // 
            // UltraButton1
            // 
            UltraButton1.Location = new System.Drawing.Point(15, 46);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new System.Drawing.Size(235, 23);
            UltraButton1.TabIndex = 3;
            UltraButton1.Text = "Update Invoices with Type";
            // 
            // ctlUpdateInvoiceRecordTypes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 14.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            Controls.Add(UltraButton1);
            Controls.Add(lblTotal);
            Controls.Add(UltraLabel2);
            Controls.Add(lblNum);
            Name = "ctlUpdateInvoiceRecordTypes";
            Size = new System.Drawing.Size(285, 82);
            ResumeLayout(false);

        }

        public ctlUpdateInvoiceRecordTypes()
        {
            InitializeComponent();
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", cnn);
            cnn.Open();
            var i = subs.CreateDataTable("Select * from ProjectPayments where RecordType Is Null");
            lblNum.Text = "0";
            string rt = "";
            lblTotal.Text = i.Rows.Count.ToString();
            foreach (System.Data.DataRow dr in i.Rows)
            {
                rt = "";
                if (dr["ProjectID"] != DBNull.Value)
                {
                    rt = "Project";
                }
                else if (dr["ServiceTicketID"] != DBNull.Value)
                {
                    rt = "Service Ticket";
                }
                else if (dr["ServiceAgreementID"] != DBNull.Value)
                {
                    rt = "Service Agreement";
                }

                if (string.Compare(rt, "") > 0)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RecordType", rt);
                    cmd.Parameters.AddWithValue("@ID", dr["ProjectPaymentID"]);
                    cmd.CommandText = "Update ProjectPayments set RecordType = @RecordType where ProjectPaymentID = @ID";
                    cmd.ExecuteNonQuery();
                    lblNum.Text = (Conversions.ToInteger(lblNum.Text) + 1).ToString();
                    Refresh();
                }
            }

            cnn.Close();
        }
    }
}
