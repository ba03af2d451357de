/*
 * A user control that loads the pictures of one project into a grid with checkbox row selection
 * and appends the checked ones to a list supplied by the caller. The constructor keeps a reference
 * to that list and the project id. The Load handler fills the grid asynchronously. Add copies the
 * selected rows into the same list object, so the caller reads the result after the host form
 * closes; Cancel closes it and leaves the list unchanged.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mirevik.Project.Modules.PunchList
{
    public partial class ctlAddPicturesFromProject : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly int projectId;
        /// <summary>
        /// This is the caller's list object, not a copy; btnAdd_Click appends to it.
        /// </summary>
        private List<jalvoTec.BusinessObjects.EMDocument> Pictures;
        private DevExpress.XtraLayout.LayoutControl layoutControlAddPicturesFromProject;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
        private DevExpress.XtraGrid.GridControl gridAddPicturesFromProject;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAddPicturesFromProject;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colPicture;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pePicture;
        private DevExpress.XtraGrid.Columns.GridColumn colName;

        /// <summary>
        /// existingDocs must not be null, because btnAdd_Click calls AddRange on it.
        /// </summary>
        public ctlAddPicturesFromProject(int projId, List<EMDocument> existingDocs)
        {
            InitializeComponent();

            this.Pictures = existingDocs;
            this.projectId = projId;
        }

        /// <summary>
        /// Async void event handler: the finally block only hides the loading panel, and any
        /// exception from the repository call is not caught here.
        /// </summary>
        private async void ctlAddPicturesFromProject_Load(object sender, EventArgs e)
        {
            viewAddPicturesFromProject.LoadingPanelVisible = true;

            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    var docRepo = new EMDocumentRepository(context);

                    var pics = await docRepo.GetPicturesOnProject(this.projectId);

                    gridAddPicturesFromProject.DataSource = pics;
                }
            }
            finally
            {
                // Runs even when loading throws, so the loading panel is never left showing.
                viewAddPicturesFromProject.LoadingPanelVisible = false;
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the hosting form without touching Pictures.
            this.ParentForm.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // GetSelectedRows returns row handles, and negative handles are group rows. For
            // example, handles {-1, 0, 3} yield only the documents at rows 0 and 3.
            List<EMDocument> selectedPictures = viewAddPicturesFromProject.GetSelectedRows()
                .Where(r => r >= 0)
                .Select(r => viewAddPicturesFromProject.GetRow(r) as EMDocument)
                .Where(p => p != null)
                .ToList();

            // With nothing checked, warn and return, so the form stays open for another try.
            if (selectedPictures == null || selectedPictures.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one document to add.",
                                                           "No Selection",
                                                           System.Windows.Forms.MessageBoxButtons.OK,
                                                           System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // No duplicate check: a picture already in the list that is selected again appears
            // twice.
            Pictures.AddRange(selectedPictures);

            this.ParentForm.Close();
        }
        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
