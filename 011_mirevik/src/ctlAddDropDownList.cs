/*
 * Collects a name for a new drop-down list. Save inserts a DropDownLists row with that text and
 * AllowFreeForm set to 0, then closes the form that hosts the control; an empty name shows a
 * message instead and writes nothing.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace mirevik
{
	public class ctlAddDropDownList : System.Windows.Forms.UserControl
	{

		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		/// <summary>
		/// Despite its name, this box holds the drop-down list name that Save inserts.
		/// </summary>
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtApplicationRight;
		internal Infragistics.Win.Misc.UltraButton btnSave;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
	    [DebuggerStepThrough()]
	    private void InitializeComponent()
	    {
	        this.btnSave = new Infragistics.Win.Misc.UltraButton();
	        this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
	        this.txtApplicationRight = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
	        ((System.ComponentModel.ISupportInitialize) (this.txtApplicationRight)).BeginInit();
	        this.SuspendLayout();
	        // 
	        // btnSave
	        // 
	        this.btnSave.Location = new System.Drawing.Point(373, 44);
	        this.btnSave.Name = "btnSave";
	        this.btnSave.Size = new System.Drawing.Size(49, 23);
	        this.btnSave.TabIndex = 361;
	        this.btnSave.Text = "Save";
	        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
	        // 
	        // UltraLabel1
	        // 
	        this.UltraLabel1.Location = new System.Drawing.Point(12, 17);
	        this.UltraLabel1.Name = "UltraLabel1";
	        this.UltraLabel1.Size = new System.Drawing.Size(114, 17);
	        this.UltraLabel1.TabIndex = 7;
	        this.UltraLabel1.Text = "Drop Down Name *";
	        // 
	        // txtApplicationRight
	        // 
	        this.txtApplicationRight.Location = new System.Drawing.Point(132, 15);
	        this.txtApplicationRight.Name = "txtApplicationRight";
	        this.txtApplicationRight.Size = new System.Drawing.Size(292, 21);
	        this.txtApplicationRight.TabIndex = 6;
	        // 
	        // ctlAddDropDownList
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	        this.Controls.Add(this.btnSave);
	        this.Controls.Add(this.UltraLabel1);
	        this.Controls.Add(this.txtApplicationRight);
	        this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular,
	            System.Drawing.GraphicsUnit.Point, ((byte) (0)));
	        this.Name = "ctlAddDropDownList";
	        this.Size = new System.Drawing.Size(435, 77);
	        ((System.ComponentModel.ISupportInitialize) (this.txtApplicationRight)).EndInit();
	        this.ResumeLayout(false);
	        this.PerformLayout();
	    }

	    public ctlAddDropDownList()
		{
			InitializeComponent();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			if (txtApplicationRight.TextLength > 0) {
				SqlCommand qry = new SqlCommand();

				// AllowFreeForm is always written as 0, so lists created here never allow
				// free-form entry.
				qry.CommandText = "Insert DropDownLists(DropDownListText, AllowFreeForm) VALUES(@DropDownListText,0)";
				qry.Parameters.AddWithValue("@DropDownListText", txtApplicationRight.Text);

				subs.PerformUpdateQry(qry);
				// This relies on the control sitting on a form, since ParentForm is null
				// otherwise; closing it also ends the dialog after a successful insert.
				this.ParentForm.Close();
			} else {
				Interaction.MsgBox("You must supply a drop down list name to save.  Please try again.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
			}
		}
	}
}
