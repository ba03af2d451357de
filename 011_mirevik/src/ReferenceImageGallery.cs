/*
 * Fills a horizontally scrolling strip with one GalleryImage per gallery document of a project,
 * read from the ProjectDocuments table. Setting ProjectID drives everything: it empties the strip,
 * then queries and adds a tile for each matching row, so assigning the same ID again reloads from
 * the database.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public class ReferenceImageGallery : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the last positive ID assigned; the getter returns it.
        /// </summary>
        private int _iProjectID;

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Only managed disposal releases the designer container, which may be null when no
                // components were created.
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // ReferenceImageGallery
            // 
            AutoScaleDimensions = new SizeF(7.0f, 14.0f);
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            Name = "ReferenceImageGallery";
            Size = new Size(832, 194);
            ResumeLayout(false);
        }

        public ReferenceImageGallery()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        public int ProjectID
        {
            get
            {
                return _iProjectID;
            }

            set
            {
                // Clearing happens before the range check, so any assignment, even 0, empties the
                // gallery.
                Controls.Clear();
                // For zero or negative values the stored ID keeps its previous value, so the
                // getter can report an ID whose images are no longer shown.
                if (value > 0)
                {
                    _iProjectID = value;
                    var cn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", cn);
                    cn.Open();
                    cmd.CommandText = "SELECT * FROM ProjectDocuments WHERE ProjectID = @ProjectID and isGalleryImage = 1";
                    cmd.Parameters.AddWithValue("@ProjectID", value);
                    SqlDataReader rs;
                    rs = cmd.ExecuteReader();
                    while (rs.Read())
                    {
                        var m_GalleryImage = new GalleryImage();
                        // Left docking lines the tiles up side by side; AutoScroll lets the strip
                        // scroll once they overflow its width.
                        m_GalleryImage.Dock = DockStyle.Left;
                        Controls.Add(m_GalleryImage);
                        m_GalleryImage.pic.Image = rs["Document"];
                        m_GalleryImage.lblFileName.Text = Conversions.ToString(rs["DocumentName"]);
                    }

                    rs.Close();
                    cn.Close();
                }
            }
        }
    }
}
