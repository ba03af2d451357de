using System;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlUpdateFontSizeHTML : System.Windows.Forms.UserControl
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

        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraLabel converting;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel lblTotal;
        internal Infragistics.Win.Misc.UltraLabel lblCurrent;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            converting = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            lblTotal = new Infragistics.Win.Misc.UltraLabel();
            lblCurrent = new Infragistics.Win.Misc.UltraLabel();
            SuspendLayout();
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new System.Drawing.Point(7, 3);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(491, 37);
            UltraLabel1.TabIndex = 0;
            UltraLabel1.Text = "This Window Will Update the HTML Text Converted from RTF Changing the Font Size to Normal";
            // 
            // UltraButton1
            // 
            UltraButton1.Location = new System.Drawing.Point(150, 80);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new System.Drawing.Size(316, 23);
            UltraButton1.TabIndex = 1;
            UltraButton1.Text = "Update All HTML";
            // 
            // converting
            // 
            converting.Location = new System.Drawing.Point(7, 46);
            converting.Name = "converting";
            converting.Size = new System.Drawing.Size(214, 17);
            converting.TabIndex = 10;
            // 
            // UltraLabel2
            // 
            UltraLabel2.Location = new System.Drawing.Point(301, 46);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(26, 17);
            UltraLabel2.TabIndex = 9;
            UltraLabel2.Text = "Of";
            // 
            // lblTotal
            // 
            Appearance15.TextHAlignAsString = "Right";
            lblTotal.Appearance = Appearance15;
            lblTotal.Location = new System.Drawing.Point(325, 46);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(94, 17);
            lblTotal.TabIndex = 8;
            // 
            // lblCurrent
            // 
            Appearance16.TextHAlignAsString = "Right";
            lblCurrent.Appearance = Appearance16;
            lblCurrent.Location = new System.Drawing.Point(227, 46);
            lblCurrent.Name = "lblCurrent";
            lblCurrent.Size = new System.Drawing.Size(74, 17);
            lblCurrent.TabIndex = 7;
            // 
            // ctlUpdateFontSizeHTML
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 14.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            Controls.Add(converting);
            Controls.Add(UltraLabel2);
            Controls.Add(lblTotal);
            Controls.Add(lblCurrent);
            Controls.Add(UltraButton1);
            Controls.Add(UltraLabel1);
            Name = "ctlUpdateFontSizeHTML";
            Size = new System.Drawing.Size(507, 117);
            ResumeLayout(false);

        }

        public ctlUpdateFontSizeHTML()
        {
            InitializeComponent();
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", cnn);
            cnn.Open();
            string s;
            DataRow dr;
            DataTable k = subs.CreateDataTable("Select ProjectPhaseID, rtfDescription from ProjectPhases where rtfDescription is not null");
            converting.Text = "Phase Descriptions";
            lblTotal.Text = k.Rows.Count.ToString();
            lblCurrent.Text = "0";
            Refresh();
            foreach (DataRow currentDr in k.Rows)
            {
                dr = currentDr;
                try
                {
                    s = Conversions.ToString(dr[1]);
                    if (s.StartsWith(@"{\rtf"))
                    {
                        s = "";
                    }
                    else
                    {
                        s = s.Replace(@"<font size=""1"">", @"<font size=""3"">");
                    }

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ID", dr[0]);
                    if (string.Compare(s, "") > 0)
                    {
                        cmd.CommandText = "Update ProjectPhases set HTMLDescription = @HTML where ProjectPhaseID = @ID";
                        cmd.Parameters.AddWithValue("@HTML", s);
                    }
                    else
                    {
                        cmd.CommandText = "Update ProjectPhases set HTMLDescription = Null where ProjectPhaseID = @ID";
                    }

                    cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }

                lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
                Refresh();
            }

            k = subs.CreateDataTable("Select ScopeBuilderID, rtfScopeItem from ScopeBuilder where rtfScopeItem is not null");
            converting.Text = "Scope Builder";
            lblTotal.Text = k.Rows.Count.ToString();
            lblCurrent.Text = "0";
            Refresh();
            foreach (DataRow currentDr1 in k.Rows)
            {
                dr = currentDr1;
                try
                {
                    s = Conversions.ToString(dr[1]);
                    if (s.StartsWith(@"{\rtf"))
                    {
                        s = "";
                    }
                    else
                    {
                        s = s.Replace(@"<font size=""1"">", @"<font size=""3"">");
                    }

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ID", dr[0]);
                    if (string.Compare(s, "") > 0)
                    {
                        cmd.CommandText = "Update ScopeBuilder set HTMLText = @HTML where ScopeBuilderID = @ID";
                        cmd.Parameters.AddWithValue("@HTML", s);
                    }
                    else
                    {
                        cmd.CommandText = "Update ScopeBuilder set HTMLText = Null where ScopeBuilderID = @ID";
                    }

                    cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }

                lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
                Refresh();
            }

            k = subs.CreateDataTable("Select ProjectQuoteID, QuoteHeader from ProjectQuotes where QuoteHeader is not null");
            converting.Text = "Quote Headers";
            lblTotal.Text = k.Rows.Count.ToString();
            lblCurrent.Text = "0";
            foreach (DataRow currentDr2 in k.Rows)
            {
                dr = currentDr2;
                try
                {
                    s = Conversions.ToString(dr[1]);
                    if (s.StartsWith(@"{\rtf"))
                    {
                        s = "";
                    }
                    else
                    {
                        s = s.Replace(@"<font size=""1"">", @"<font size=""3"">");
                    }

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ID", dr[0]);
                    if (string.Compare(s, "") > 0)
                    {
                        cmd.CommandText = "Update ProjectQuotes set HeaderHTML = @HTML where ProjectQuoteID = @ID";
                        cmd.Parameters.AddWithValue("@HTML", s);
                    }
                    else
                    {
                        cmd.CommandText = "Update ProjectQuotes set HeaderHTML = Null where ProjectQuoteID = @ID";
                    }

                    cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }

                lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
                Refresh();
            }

            k = subs.CreateDataTable("Select ProjectQuoteID, QuoteFooter from ProjectQuotes where QuoteFooter is not null");
            converting.Text = "Quote Footers";
            lblTotal.Text = k.Rows.Count.ToString();
            lblCurrent.Text = "0";
            Refresh();
            foreach (DataRow currentDr3 in k.Rows)
            {
                dr = currentDr3;
                try
                {
                    s = Conversions.ToString(dr[1]);
                    if (s.StartsWith(@"{\rtf"))
                    {
                        s = "";
                    }
                    else
                    {
                        s = s.Replace(@"<font size=""1"">", @"<font size=""3"">");
                    }

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ID", dr[0]);
                    if (string.Compare(s, "") > 0)
                    {
                        cmd.CommandText = "Update ProjectQuotes set FooterHTML = @HTML where ProjectQuoteID = @ID";
                        cmd.Parameters.AddWithValue("@HTML", s);
                    }
                    else
                    {
                        cmd.CommandText = "Update ProjectQuotes set FooterHTML = Null where ProjectQuoteID = @ID";
                    }

                    cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }

                lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
                Refresh();
            }

            k = subs.CreateDataTable("Select ServiceTicketID, SOW from ServiceTickets where SOW is not null");
            converting.Text = "ST Scope";
            lblTotal.Text = k.Rows.Count.ToString();
            lblCurrent.Text = "0";
            Refresh();
            foreach (DataRow currentDr4 in k.Rows)
            {
                dr = currentDr4;
                try
                {
                    s = Conversions.ToString(dr[1]);
                    if (s.StartsWith(@"{\rtf"))
                    {
                        s = "";
                    }
                    else
                    {
                        s = s.Replace(@"<font size=""1"">", @"<font size=""3"">");
                    }

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ID", dr[0]);
                    if (string.Compare(s, "") > 0)
                    {
                        cmd.CommandText = "Update ServiceTickets set SOWHTML = @HTML where ServiceTicketID = @ID";
                        cmd.Parameters.AddWithValue("@HTML", s);
                    }
                    else
                    {
                        cmd.CommandText = "Update ServiceTickets set SOWHTML = Null where ServiceTicketID = @ID";
                    }

                    cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }

                lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
                Refresh();
            }

            k = subs.CreateDataTable("Select ServiceTicketID, TechNote from ServiceTickets where TechNote is not null");
            converting.Text = "ST Tech Notes";
            lblTotal.Text = k.Rows.Count.ToString();
            lblCurrent.Text = "0";
            Refresh();
            foreach (DataRow currentDr5 in k.Rows)
            {
                dr = currentDr5;
                try
                {
                    s = Conversions.ToString(dr[1]);
                    if (s.StartsWith(@"{\rtf"))
                    {
                        s = "";
                    }
                    else
                    {
                        s = s.Replace(@"<font size=""1"">", @"<font size=""3"">");
                    }

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ID", dr[0]);
                    if (string.Compare(s, "") > 0)
                    {
                        cmd.CommandText = "Update ServiceTickets set TechNoteHTML = @HTML where ServiceTicketID = @ID";
                        cmd.Parameters.AddWithValue("@HTML", s);
                    }
                    else
                    {
                        cmd.CommandText = "Update ServiceTickets set TechNoteHTML = Null where ServiceTicketID = @ID";
                    }

                    cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }

                lblCurrent.Text = (Conversions.ToInteger(lblCurrent.Text) + 1).ToString();
                Refresh();
            }

            cnn.Close();
        }
    }
}
