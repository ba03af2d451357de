using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class ctlPartListing : UserControl
	{
        private void cboFindFrom_EditValueChanged(object sender, EventArgs e)
        {
            if (cboFindFrom.SelectedIndex > -1)
            {
                if (cboCriteriaField.SelectedIndex == -1)
                {
                    cboCriteriaField.SelectedIndex = 0;
                }

                foreach (EditorButton button in txtAddQty.Properties.Buttons)
                {
                    if (Equals(button.Tag, "Reserve"))
                    {
                        button.Visible = false;
                        break;
                    }
                }

                switch (cboFindFrom.Text ?? "")
                {
                    case "All Parts":
                        {
                            txtSearchParts.Text = "";
                            txtSearchParts.Focus();
                            break;
                        }

                    case "My Top 25 Parts":
                        {
                            DataTable FoundParts1 = subs.CreateDataTable("Select Top 25 * from Top25RecentlyUsedParts where UserID = " + em7User.CurrentUser.UserID.ToString() + " order by PartCount desc");
                            FoundPartsGrid.DataSource = FoundParts1;
                            FoundParts.GridName = "New found Parts";
                            FlyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Left;
                            FlyoutPanel1.ShowPopup();
                            break;
                        }

                    case "Catalog":
                        {
                            DataTable Catalog = subs.CreateDataTable("Select * from newpSearch where PartID in (Select PartID from CatalogParts)");
                            FoundPartsGrid.DataSource = Catalog;
                            FoundParts.GridName = "New found Parts";
                            FlyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Left;
                            FlyoutPanel1.ShowPopup();
                            break;
                        }

                    case "Favorites":
                        {
                            DataTable Favorites = subs.CreateDataTable("Select * from newpSearch where PartID in (Select PartID from BOMFavorites where userid = " + em7User.CurrentUser.UserID.ToString() + ")");
                            FoundPartsGrid.DataSource = Favorites;
                            FoundParts.GridName = "New found Parts";
                            FlyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Left;
                            FlyoutPanel1.ShowPopup();
                            break;
                        }

                    case "Inventory":
                        {
                            DataTable Inventory = subs.CreateDataTable("Select * from AvailableInventorySummaryWPicSearch");
                            FoundPartsGrid.DataSource = Inventory;
                            FoundParts.GridName = "New found Parts";
                            FlyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Left;
                            FlyoutPanel1.ShowPopup();
                            foreach (EditorButton button in txtAddQty.Properties.Buttons)
                            {
                                if (Equals(button.Tag, "Reserve"))
                                {
                                    button.Visible = true;
                                    break;
                                }
                            }

                            break;
                        }

                    case "Library":
                        {
                            DataTable Library = subs.CreateDataTable("Select * from newpSearch where PartID in (Select PartID from LibraryParts)");
                            FoundPartsGrid.DataSource = Library;
                            FoundParts.GridName = "New found Parts";
                            FlyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Left;
                            FlyoutPanel1.ShowPopup();
                            break;
                        }
                }
            }
        }

        private void txtSearchParts_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSearchParts.Text))
            {
                if (FlyoutPanel1.IsPopupOpen)
                {
                    FlyoutPanel1.HidePopup();
                }
            }
        }

        private void txtSearchParts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (FlyoutPanel1.IsPopupOpen)
                {
                    FlyoutPanel1.HidePopup();
                }
            }
        }

        private void txtAddQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AddItemQty();
                if (FlyoutPanel1.IsPopupOpen)
                {
                    FlyoutPanel1.HidePopup();
                }
            }
        }

        private void PartsListingGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            if (NewEst.newMainOptionGrid.Selected.Rows.Count > 0)
            {
                NewEst.AddFreightParts(Conversions.ToInteger(NewEst.newMainOptionGrid.Selected.Rows[0].Cells["ProjectOptionID"].Value));
                NewEst.RemoveFreightParts(Conversions.ToInteger(NewEst.newMainOptionGrid.Selected.Rows[0].Cells["ProjectOptionID"].Value));
                subs.UpdateAllAutoPartQtys(Conversions.ToInteger(NewEst.newMainOptionGrid.Selected.Rows[0].Cells["ProjectOptionID"].Value), NewEst.DirectBill, NewEst.CurrentPricingType);
                runAfterExitEditMode = true;
                NewEst.LoadMainGrid("Option", Conversions.ToInteger(NewEst.newMainOptionGrid.Selected.Rows[0].Cells["ProjectOptionID"].Value));
            }
            else if (NewEst.newMainOptionGrid.ActiveRow is object)
            {
                NewEst.AddFreightParts(Conversions.ToInteger(NewEst.newMainOptionGrid.ActiveRow.Cells["ProjectOptionID"].Value));
                NewEst.RemoveFreightParts(Conversions.ToInteger(NewEst.newMainOptionGrid.ActiveRow.Cells["ProjectOptionID"].Value));
                subs.UpdateAllAutoPartQtys(Conversions.ToInteger(NewEst.newMainOptionGrid.ActiveRow.Cells["ProjectOptionID"].Value), NewEst.DirectBill, NewEst.CurrentPricingType);
                runAfterExitEditMode = true;
                NewEst.LoadMainGrid("Option", Conversions.ToInteger(NewEst.newMainOptionGrid.ActiveRow.Cells["ProjectOptionID"].Value));
            }
            else if (NewEst.newMainOptionGrid.ActiveCell is object)
            {
                NewEst.AddFreightParts(Conversions.ToInteger(NewEst.newMainOptionGrid.ActiveCell.Row.Cells["ProjectOptionID"].Value));
                NewEst.RemoveFreightParts(Conversions.ToInteger(NewEst.newMainOptionGrid.ActiveCell.Row.Cells["ProjectOptionID"].Value));
                subs.UpdateAllAutoPartQtys(Conversions.ToInteger(NewEst.newMainOptionGrid.ActiveCell.Row.Cells["ProjectOptionID"].Value), NewEst.DirectBill, NewEst.CurrentPricingType);
                runAfterExitEditMode = true;
                NewEst.LoadMainGrid("Option", Conversions.ToInteger(NewEst.newMainOptionGrid.ActiveCell.Row.Cells["ProjectOptionID"].Value));
            }
        }

        private void txtAddQty_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Equals(e.Button.Tag, "Reserve"))
            {
                Reserving = true;
            }
            else
            {
                Reserving = false;
            }

            AddItemQty();
        }

        private void PartsListingGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            PartsListingGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(PartsListingGrid_AfterCellUpdate);

        }


        private void fpFoundParts_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
