using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class sDocs : System.Windows.Forms.UserControl
	{
		
		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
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
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinEditors.EditorButton browseButton = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
			Infragistics.Win.Appearance browseAppearance = new Infragistics.Win.Appearance("Browse");
			Infragistics.Win.UltraWinEditors.EditorButton saveButton = new Infragistics.Win.UltraWinEditors.EditorButton("Save");
			Infragistics.Win.Appearance saveAppearance = new Infragistics.Win.Appearance("Save");
			this.fDiag = new System.Windows.Forms.FolderBrowserDialog();
			this.sDiag = new System.Windows.Forms.SaveFileDialog();
			this.UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFileLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtFileLocation.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtFileLocation_EditorButtonClick);
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlDocs = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize) this.UltraOptionSet1).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txtFileLocation).BeginInit();
			this.SuspendLayout();
			this.sDiag.DefaultExt = "zip";
			//
			//UltraOptionSet1
			//
			this.UltraOptionSet1.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UltraOptionSet1.CheckedIndex = 0;
			ValueListItem1.DataValue = "Individually";
			ValueListItem1.DisplayText = "";
			ValueListItem2.DataValue = "To A Zip File";
			this.UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {ValueListItem1, ValueListItem2});
			this.UltraOptionSet1.ItemSpacingHorizontal = 18;
			this.UltraOptionSet1.Location = new System.Drawing.Point(187, 328);
			this.UltraOptionSet1.Name = "UltraOptionSet1";
			this.UltraOptionSet1.Size = new System.Drawing.Size(202, 16);
			this.UltraOptionSet1.TabIndex = 185;
			this.UltraOptionSet1.Text = "Individually";
			this.UltraOptionSet1.TextIndentation = 6;
			//
			//UltraLabel3
			//
			this.UltraLabel3.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.Location = new System.Drawing.Point(113, 328);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(54, 15);
			this.UltraLabel3.TabIndex = 184;
			this.UltraLabel3.Text = "Save Files";
			//
			//txtFileLocation
			//
			this.txtFileLocation.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			browseButton.Appearance = browseAppearance;
			browseButton.Key = "Browse";
			browseButton.Text = "Browse";
			browseAppearance.FontData.SizeInPoints = 7.75f;
			saveButton.Appearance = saveAppearance;
			saveButton.Key = "Save";
			saveButton.Text = "Save";
			this.txtFileLocation.ButtonsRight.Add(browseButton);
			this.txtFileLocation.ButtonsRight.Add(saveButton);
			this.txtFileLocation.Location = new System.Drawing.Point(187, 352);
			this.txtFileLocation.Name = "txtFileLocation";
			this.txtFileLocation.Size = new System.Drawing.Size(345, 22);
			this.txtFileLocation.TabIndex = 183;
			saveAppearance.FontData.SizeInPoints = 7.75f;
			//
			//UltraLabel2
			//
			this.UltraLabel2.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new System.Drawing.Point(113, 356);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(44, 15);
			this.UltraLabel2.TabIndex = 182;
			this.UltraLabel2.Text = "Save To";
			//
			//UltraLabel1
			//
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(9, 5);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(197, 15);
			this.UltraLabel1.TabIndex = 181;
			this.UltraLabel1.Text = "Active Document Listing For Briefcase:  ";
			//
			//pnlDocs
			//
			this.pnlDocs.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.pnlDocs.Location = new System.Drawing.Point(7, 25);
			this.pnlDocs.Name = "pnlDocs";
			this.pnlDocs.Size = new System.Drawing.Size(529, 292);
			this.pnlDocs.TabIndex = 180;
			//
			//sDocs
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.UltraOptionSet1);
			this.Controls.Add(this.UltraLabel3);
			this.Controls.Add(this.txtFileLocation);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.pnlDocs);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.Name = "sDocs";
			this.Size = new System.Drawing.Size(545, 382);
			((System.ComponentModel.ISupportInitialize) this.UltraOptionSet1).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txtFileLocation).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal System.Windows.Forms.FolderBrowserDialog fDiag;
        internal System.Windows.Forms.SaveFileDialog sDiag;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFileLocation;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal System.Windows.Forms.Panel pnlDocs;
		private GridTemplate dCTL;
		
		private UltraGrid _dGrid;
		internal virtual UltraGrid dGrid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _dGrid;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_dGrid = value;
			}
		}

        public string RecordType = "";
		private int PID;
		private System.Collections.Hashtable documentImageList;

		public sDocs(int PID, string Type)
		{
			InitializeComponent();

			dCTL = new GridTemplate(null, "", DragRecordType.Document);
			dCTL.Dock = DockStyle.Fill;
			pnlDocs.Controls.Add(dCTL);
			dGrid = dCTL.grid;
			dCTL.DocumentType = "Project";
			this.PID = PID;

            documentImageList = new System.Collections.Hashtable();
			ImageList1 = new System.Windows.Forms.ImageList();
			ImageList1.ImageSize = new System.Drawing.Size(16, 16);
			ImageList1.TransparentColor = System.Drawing.Color.Transparent;

            RecordType = Type;

            LoadDocs();
		}
			
		private System.Windows.Forms.ImageList _ImageList1;

		internal virtual System.Windows.Forms.ImageList ImageList1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ImageList1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ImageList1 = value;
			}
		}
		public void LoadDocs()
		{
			System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			System.Data.SqlClient.SqlDataAdapter dad = new System.Data.SqlClient.SqlDataAdapter();
			cmd.Connection = cn;
            if (RecordType == "Project")
            {
                cmd.CommandText = "LoadProjectDocsHV3 " + PID.ToString();
            }
            else if (RecordType == "Company")
            {
                cmd.CommandText = "LoadCompanyDocsHV3 " + PID.ToString();
            }
            
            dad.SelectCommand = cmd;
			System.Data.DataTable dt = new System.Data.DataTable("Results");
			dad.Fill(dt);
			DataColumn Icon = dt.Columns.Add("Image", typeof(System.Drawing.Image));
			Icon.AllowDBNull = true;
			DataColumn Save = dt.Columns.Add("Save", typeof(Boolean));
			
            _dGrid.DataSource = dt;
			dCTL.GridName = "Save Project Docs V7";
			string fName;
			foreach (DataRow dr in dt.Rows)
			{
                fName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["OriginalFileName"], "")));
				if (fName.LastIndexOf(".") > 0)
				{
					if (!documentImageList.Contains(fName.Substring(fName.LastIndexOf("."))))
					{
						this.ImageList1.Images.Add(ExtractIcon.GetIcon(fName.Substring(fName.LastIndexOf(".")), true));
						documentImageList.Add(fName.Substring(fName.LastIndexOf(".")), ImageList1.Images.Count - 1);
					}
					dr["Image"] = ImageList1.Images[(int)documentImageList[fName.Substring(fName.LastIndexOf("."))]];
				}
					
				dr["Save"] = false;
			}
            dGrid.DisplayLayout.Bands[0].Columns["Save"].CellActivation = Activation.AllowEdit;
            dGrid.DisplayLayout.Bands[0].Columns["Save"].CellClickAction = CellClickAction.Edit;
		}
		public void PerformSave()
		{
			
			if (string.IsNullOrEmpty(txtFileLocation.Text))
			{
				Interaction.MsgBox("You must supply the file name for the zip file or the folder path for the individual files to save to in order to continue", MsgBoxStyle.OkOnly, null);
            }
            else
            {
                Cursor = Cursors.WaitCursor;
                Int16 docs = 0;
                UltraGridRow dr;
                foreach (UltraGridRow row in dGrid.Rows)
                {
                    dr = row;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr.Cells["Save"].Value, true, false)))
                        docs += (short)1;
                }

                if (docs == 0)
                {
                    Interaction.MsgBox("You must choose at least one document to save", MsgBoxStyle.OkOnly, null);
                    Cursor = Cursors.Default;
                    return;
                }

                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = cn;
                cn.Open();
                try
                {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Individually", false)))
                {
                    foreach (UltraGridRow row in dGrid.Rows)
                    {
                        dr = row;
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr.Cells["Save"].Value, true, false)))
                        {
                            cmd.CommandText = "SELECT OriginalFileName, Document FROM ProjectDocuments WHERE ProjectDocumentID = @ProjectDocumentID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ProjectDocumentID", dr.Cells["ProjectDocumentID"].Value ?? DBNull.Value);
                            var dRead = cmd.ExecuteReader(CommandBehavior.SingleRow);

                            if (dRead.Read())
                            {
                                string fileName = System.IO.Path.GetFileName(Convert.ToString(dRead["OriginalFileName"]));
                                string filePath = string.Format(@"{0}\{1}", txtFileLocation.Text, fileName);
                                if (System.IO.File.Exists(filePath))
                                    System.IO.File.Delete(filePath);

                                System.IO.File.WriteAllBytes(filePath, (byte[])dRead["Document"]);
                            }

                            dRead.Close();
                        }
                    }
                }
                else
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (System.IO.Compression.ZipArchive archive = new System.IO.Compression.ZipArchive(ms, System.IO.Compression.ZipArchiveMode.Create, false))
                        {
                            foreach (UltraGridRow row in dGrid.Rows)
                            {
                                dr = row;
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr.Cells["Save"].Value, true, false)))
                                {
                                    cmd.CommandText = "SELECT OriginalFileName, Document FROM ProjectDocuments WHERE ProjectDocumentID = @ProjectDocumentID";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@ProjectDocumentID", dr.Cells["ProjectDocumentID"].Value ?? DBNull.Value);
                                    var dRead = cmd.ExecuteReader(CommandBehavior.SingleRow);

                                    if (dRead.Read())
                                    {
                                        var zipArchiveEntry = archive.CreateEntry(dRead["OriginalFileName"].ToString());
                                        using (MemoryStream ms2 = new MemoryStream((byte[])(dRead["Document"] as byte[])))
                                        {
                                            using (var zipStream = zipArchiveEntry.Open())
                                                ms2.CopyTo(zipStream);
                                        }
                                    }

                                    dRead.Close();
                                }
                            }
                        }

                        System.IO.File.WriteAllBytes(txtFileLocation.Text, ms.ToArray());
                    }
                }
                }
                finally
                {
                    cn.Dispose();
                }

                Cursor = Cursors.Default;
                ParentForm.Close();
            }
		}

        private void txtFileLocation_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			switch (e.Button.Key ?? "")
			{
				case "Save":
					{
						PerformSave();
						break;
					}

				case "Browse":
					{
						if (UltraOptionSet1.CheckedIndex == 0)
						{
							fDiag.ShowDialog();
							try
							{
								txtFileLocation.Text = fDiag.SelectedPath;
							}
							catch (Exception)
							{
							}
						}
						else
						{
							sDiag.ShowDialog();
							if (!string.IsNullOrEmpty(sDiag.FileName))
							{
								txtFileLocation.Text = sDiag.FileName;
							}
						}

						break;
					}
			}
		}
	}
}
