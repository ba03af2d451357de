/*
 * Shows active catalogs as a tree and the parts of the focused catalog in a grid, and sends chosen
 * parts to either a quick-quote parts list or a BOM parts control, whichever the constructor
 * received. Focusing a tree node reloads the grid for that node's ID. Parts leave the grid two
 * ways: typing a quantity into the unbound Qty column adds that part at once, and dragging
 * selected rows hands a list of (part ID, quantity) pairs to the drop target. Both paths multiply
 * the quantity by QtyMultiplyFactor when that cell is not DBNull. The pool flag, fixed at
 * construction, switches both loaders to the web-catalog repository methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mirevik.Project.QuickQuote;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;

namespace mirevik.Project.Parts
{
    public partial class PartsCatalogControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the quick-quote target; when both constructor arguments are non-null, this one
        /// wins and bomParts stays null.
        /// </summary>
        private QuickQuoteParts qqParts;
        private ctlBOMParts bomParts;
        /// <summary>
        /// Replaced on every catalog load and bound directly as the grid's data source.
        /// </summary>
        List<EMMasterPart> PartList = new List<EMMasterPart>();
        /// <summary>
        /// True when the current user's CustomizationType is 2.
        /// </summary>
        private bool pool = false;
        public PartsCatalogControl(QuickQuoteParts qQParts, ctlBOMParts BomParts)
        {
            InitializeComponent();
            if (qQParts != null)
            {
                qqParts = qQParts;
            }
            else if(BomParts != null)
            {
                bomParts = BomParts;
            }
            if (em7User.CurrentUser.CustomizationType == 2)
                pool = true;
            // Runs after InitializeComponent so the tree exists and is bound before the control is
            // shown.
            LoadParentNodes();
        }

        private void LoadCatalogParts(int catalogId)
        {
            // A new data context is built for each load and is not kept.
            EMDataContext oContext = new EMDataContext(Globals.ConnectionString, ((EMObject)Globals.LoggedInUser).ID);
            var repo = new EMMasterPartRepository(oContext);
            if (pool)
                this.PartList = repo.GetPartsFromWebCatalog(catalogId); 
            else
                this.PartList = repo.GetPartsFromCatalog(catalogId);


            this.gridCatalogParts.DataSource = this.PartList;
        }
       

        #region Treelist
        private void LoadParentNodes()
        {
            EMDataContext oContext = new EMDataContext(Globals.ConnectionString, ((EMObject)Globals.LoggedInUser).ID);
            var repo = new EMMasterPartRepository(oContext);
            object o = null;
            if (pool)
                o = repo.GetAllActiveWebCatalogs();
            else
                o = repo.GetAllActiveCatalogs();

            treeListCatalogs.BeginUpdate();
            treeListCatalogs.DataSource = o;
            // KeyFieldName and ParentFieldName must name properties of the catalog objects, so the
            // tree nests each catalog under the one whose ID equals its Parent.
            treeListCatalogs.KeyFieldName = "ID"; //has to match in the DataSource
            treeListCatalogs.ParentFieldName = "Parent";
            //the following required so you can view ID fields
            treeListCatalogs.OptionsBehavior.PopulateServiceColumns = true;
            treeListCatalogs.EndUpdate();

        }

        private void treeListCatalogs_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Node is null when nothing is focused, for example after the tree is emptied by a
            // find-panel filter.
            if (e.Node != null)
            {
                int cat = Convert.ToInt32(e.Node.GetValue("ID"));
                LoadCatalogParts(cat);
            }
        }
        #endregion


        #region DragDrop

        /// <summary>
        /// Set only by a plain left press on a data row; cleared once a drag starts, so each press
        /// starts at most one drag.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo DownHitInfo { get; set; }

        private void viewCatalogParts_MouseMove(object sender, MouseEventArgs e)
        {

            GridView view = (GridView)sender;
            if (e.Button == System.Windows.Forms.MouseButtons.Left && this.DownHitInfo != null)
            {

                Size dragSize = SystemInformation.DragSize;

                // Rectangle of the system drag size centred on the press point; with a 4x4 drag
                // size and a press at (100,50) it spans (98,48) to (102,52), so moving to (103,50)
                // starts the drag.
                Rectangle dragRect = new Rectangle(new Point(this.DownHitInfo.HitPoint.X - dragSize.Width / 2,
                    this.DownHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    view.GridControl.DoDragDrop(GetDragData(viewCatalogParts), DragDropEffects.Copy);

                    this.DownHitInfo = null;
                }
            }
        }


        private void viewCatalogParts_MouseDown(object sender, MouseEventArgs e)
        {

            GridView view = (GridView)sender;
            DownHitInfo = null;

            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            // Any held modifier key leaves DownHitInfo null, so Ctrl or Shift clicks only change
            // the selection.
            if (Control.ModifierKeys != Keys.None)
                return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow)
                DownHitInfo = hitInfo;

        }

        private IDataObject GetDragData(GridView view)
        {
       
            int[] rows = viewCatalogParts.GetSelectedRows();
            if (rows == null) return null;



            double qty;
            List<Tuple<int, double>> PartIDQty = new List<Tuple<int, double>>();
            foreach (var row in rows)
            {

                // A null cell converts to 0; a cell of 2 with a factor of 12 gives 24.
                qty = Convert.ToDouble(viewCatalogParts.GetRowCellValue(row, "Qty"));
                if(viewCatalogParts.GetRowCellValue(row, "QtyMultiplyFactor") != DBNull.Value)
                    qty *= Convert.ToDouble(viewCatalogParts.GetRowCellValue(row, "QtyMultiplyFactor"));
                // A direct unbox, so the ID column must hold boxed int values.
                int partID = (int)view.GetRowCellValue(row, "ID");
                PartIDQty.Add(Tuple.Create(partID, qty));
            }

            // The drop target must ask for List<Tuple<int, double>> to read this payload.
            DataObject data = new DataObject(PartIDQty);

            return data;
        }


        #endregion

        private async void viewCatalogParts_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
           
            // Returning null keeps the Qty cell blank after each entry, so it acts as an add-now
            // field rather than stored data.
            if (e.IsGetData)
                e.Value = null;
            if (e.IsSetData)
            {
                int rowHandle = viewCatalogParts.GetRowHandle(e.ListSourceRowIndex);
                // Zero entries add nothing; entering 3 on a part with factor 10 adds 30.
                if (Convert.ToDouble(e.Value) != 0 && e.Value != null)
                {
                    int partId = Convert.ToInt32(viewCatalogParts.GetRowCellValue(rowHandle, "ID"));
                    double addQty = Convert.ToDouble(e.Value);
                    if (viewCatalogParts.GetRowCellValue(rowHandle, "QtyMultiplyFactor") != DBNull.Value)
                        addQty *= Convert.ToDouble(viewCatalogParts.GetRowCellValue(rowHandle, "QtyMultiplyFactor"));

                    if(qqParts != null && partId > 0)
                    { 
                        qqParts.AddPartsToQQ(partId, addQty, false);
                        await qqParts.LoadPartsGrid();
                        saveFlyoutPanel.ShowPopup();
                        // important timer to stay active if catalog is reentered
                        saveTimer.Start();
                    }
                    else if(bomParts != null && partId > 0)
                    {
                        List<EMMasterPart> partList = new List<EMMasterPart>(1);
                        EMMasterPart part = new EMMasterPart
                        {
                            ID = partId,
                            QuantityToAdd = Convert.ToDecimal(addQty)
                        };
                        partList.Add(part);
                        // A one-element list carries the part ID with its quantity converted to
                        // decimal.
                        await bomParts.AddPartsToBOM(partList, null);
                        saveFlyoutPanel.ShowPopup();
                        // important timer to restay active if catalog is reentered
                        saveTimer.Start();
                    }

                }
                
            }
        }

        private void saveTimer_Tick(object sender, EventArgs e)
        {
            // Hides the confirmation and stops the timer, so the tick fires once per shown popup.
            saveFlyoutPanel.HidePopup();
            saveTimer.Stop();
        }
    }
}
