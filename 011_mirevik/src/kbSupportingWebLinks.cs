/*
 * Lets a user attach a URL and optional description to one knowledge base article. Clicking Add
 * inserts a row tied to the article ID passed to the constructor and the user ID from Functions.
 * It then raises LinkWeb with the URL as typed, so the host can react.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	[DefaultEvent("LinkWeb")]
	public class kbSupportingWebLinks : UserControl
	{
		/// <summary>
		/// Subscribers receive the URL text exactly as entered.
		/// </summary>
		public delegate void LinkWebHandler(string link);
		public event LinkWebHandler LinkWeb;

		private System.ComponentModel.IContainer components = null;
		internal UltraLabel URL;
		internal UltraLabel UltraLabel7;
		internal UltraTextEditor txtDescription;
		internal UltraButton btnAdd;
		internal UltraTextEditor txtWebLink;

		/// <summary>
		/// Set once by the constructor, and every row inserted by this control uses it.
		/// </summary>
		private int kbArticleID;

		public kbSupportingWebLinks(int kbArticleID)
		{
			InitializeComponent();

			this.kbArticleID = kbArticleID;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.URL = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtWebLink = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnAdd = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWebLink)).BeginInit();
			this.SuspendLayout();
			// 
			// URL
			// 
			this.URL.AutoSize = true;
			this.URL.Location = new System.Drawing.Point(9, 12);
			this.URL.Name = "_URL";
			this.URL.Size = new System.Drawing.Size(34, 15);
			this.URL.TabIndex = 387;
			this.URL.Text = "URL *";
			this.URL.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// UltraLabel7
			// 
			this.UltraLabel7.AutoSize = true;
			this.UltraLabel7.Location = new System.Drawing.Point(9, 37);
			this.UltraLabel7.Name = "_UltraLabel7";
			this.UltraLabel7.Size = new System.Drawing.Size(60, 15);
			this.UltraLabel7.TabIndex = 388;
			this.UltraLabel7.Text = "Description";
			this.UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// txtDescription
			// 
			this.txtDescription.AutoSize = false;
			this.txtDescription.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
			this.txtDescription.Location = new System.Drawing.Point(78, 34);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "_txtDescription";
			this.txtDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescription.Size = new System.Drawing.Size(311, 113);
			this.txtDescription.TabIndex = 386;
			this.txtDescription.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// txtWebLink
			// 
			this.txtWebLink.AutoSize = false;
			this.txtWebLink.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
			this.txtWebLink.Location = new System.Drawing.Point(78, 8);
			this.txtWebLink.Name = "_txtWebLink";
			this.txtWebLink.Size = new System.Drawing.Size(311, 20);
			this.txtWebLink.TabIndex = 385;
			this.txtWebLink.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// btnAdd
			// 
			this.btnAdd.Font = new System.Drawing.Font("Tahoma", 7.75F);
			this.btnAdd.Location = new System.Drawing.Point(351, 152);
			this.btnAdd.Name = "_btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(36, 21);
			this.btnAdd.TabIndex = 389;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// kbSupportingWebLinks
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.URL);
			this.Controls.Add(this.UltraLabel7);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.txtWebLink);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "kbSupportingWebLinks";
			this.Size = new System.Drawing.Size(396, 178);
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWebLink)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region UI Events 
		private void btnAdd_Click(System.Object sender, System.EventArgs e)
		{
			// A null or empty URL does nothing, adding no row and raising no event, even if a
			// description is filled in.
			if (!(string.IsNullOrEmpty(txtWebLink.Text)))
			{
				SqlConnection cnn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", cnn);
				// CustomerViewable is fixed to 1, and the batch then selects the new identity as
				// its scalar result.
				cmd.CommandText = "Insert KBArticleWebLinks(KBArticleID, WebLink, WebLinkDescription, UserID, CustomerViewable) VALUES(@KBArticleID, @WebLink, @WebLinkDescription, @UserID, 1) ; SElect @@Identity";
				cmd.Parameters.AddWithValue("@KBArticleID", kbArticleID);
				cmd.Parameters.AddWithValue("@WebLink", txtWebLink.Text);
				// A missing description is stored as an empty string rather than a null parameter.
				cmd.Parameters.AddWithValue("@WebLinkDescription", txtDescription.Text ?? string.Empty);
				cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
				cnn.Open();
				int newID = Conversions.ToInteger(cmd.ExecuteScalar());
				cnn.Close();

				// LinkWeb is reached only after ExecuteScalar returns, so a failed insert raises
				// no event.
				if (LinkWeb != null)
					LinkWeb(txtWebLink.Text);
			}
		}
		#endregion
	}
}
