/*
 * Shows company assets in a master grid, with each asset's issuances grouped under expandable
 * Employee, Company and Project detail views. The constructor starts an async load that fills the
 * lookup editors and the asset list, fetches all issuances, and indexes them by asset ID into
 * three dictionaries. The master-detail event handlers read only those dictionaries, so the
 * details show what the last load indexed. Ribbon buttons open detail windows, duplicate the
 * focused asset, or send the selected assets to a Word label template. Editing a cell writes the
 * whole focused row back to the repository.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories.Inventory;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;
using Task = System.Threading.Tasks.Task;

namespace mirevik
{
   [DesignerGenerated]
   public partial class MainAssetManager : XtraUserControl
   {
      /// <summary>
      /// Shared zero-capacity list handed to the grid whenever an asset has no issuances for a
      /// relation, so no empty list is allocated per row.
      /// </summary>
      private static readonly List<EMAssetIssuance> EmptyIssuances = new List<EMAssetIssuance>(0);
      /// <summary>
      /// Filled by LoadSubGridSource and null until that finishes; viewAssets_CustomDrawCell checks
      /// for null before using it.
      /// </summary>
      private List<EMAssetIssuance> assetIssuanceList;

      /// <summary>
      /// Maps an asset ID (the issuance's CompanyAssetId) to its issuances that have an Employee; a
      /// key is added only together with its first item, so a present key always means a non-empty
      /// list.
      /// </summary>
      private readonly Dictionary<int, List<EMAssetIssuance>> _byEmp = new Dictionary<int, List<EMAssetIssuance>>();
      private readonly Dictionary<int, List<EMAssetIssuance>> _byCompany = new Dictionary<int, List<EMAssetIssuance>>();
      private readonly Dictionary<int, List<EMAssetIssuance>> _byProject = new Dictionary<int, List<EMAssetIssuance>>();

      /// <summary>
      /// The constructor does not wait for the data; LoadForm returns at its first await and the
      /// grid fills in later.
      /// </summary>
      public MainAssetManager ()
      {
         InitializeComponent();
         LoadForm(); // this triggers the async loading of the form
      }

      /// <summary>
      /// Loads the lookups and the grid at the same time, and hides the loading panel only after
      /// both have finished, because LoadGrid may finish first and clear it early.
      /// </summary>
      private async void LoadForm()
      {
         viewAssets.LoadingPanelVisible = true;
         await Task.WhenAll(
            LoadDropDowns(),
            LoadGrid()
         );

         viewAssets.LoadingPanelVisible = false;
      }

      private async Task LoadDropDowns()
      {
         // These names are also the keys used below to pick each list out of the combined result,
         // so both places must use the same spelling.
         string[] listNames = ["Company Asset Divisions", "Company Asset Types", "Company Asset Statuses"];
         using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
         {
            EMDropDownValues dropRepo = new EMDropDownValues(context);
            // Get all dropdown data async
            var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedNoCorpAsync(listNames);

            getDropDownListValues(cboAssetDivision, "Company Asset Divisions", dropDownDataDict);
            getDropDownListValues(cboAssetType, "Company Asset Types", dropDownDataDict);
            getDropDownListValues(cboAssetStatus, "Company Asset Statuses", dropDownDataDict);
         }
      }

      /// <summary>
      /// Binds one lookup editor to the named list. Nothing changes if the list is missing.
      /// </summary>
      private void getDropDownListValues (RepositoryItemLookUpEdit cbo, string listName, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
      {
         dropDownDataDict.TryGetValue(listName, out var listData);
         if (listData == null) return;

         // A list flagged 1 lets the user type a value that is not in the list and keep it as the
         // cell value.
         if (listData.IsFreeForm == 1)
         {
            cbo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cbo.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
         }

         if (listData?.Items != null)
         {
            cbo.DataSource = listData.Items;
         }
      }

      /// <summary>
      /// Runs the asset query and the issuance query in parallel, then builds the three per-asset
      /// indexes from the issuances.
      /// </summary>
      private async Task LoadGrid()
      {
         // Turn on the loading panel
         viewAssets.LoadingPanelVisible = true;
         await Task.WhenAll(
            LoadAssetSource(),
            LoadSubGridSource()
         );

         // Cleared first so a refresh rebuilds the indexes instead of appending to the previous
         // contents.
         _byEmp.Clear();
         _byCompany.Clear();
         _byProject.Clear();
         // One issuance can go into several dictionaries: if it has both an Employee and a Project
         // it appears under both relations for its asset.
         foreach (EMAssetIssuance iss in assetIssuanceList)
         {
            int key = iss.CompanyAssetId;
            if (iss.Employee != null)
            {
               if (!_byEmp.TryGetValue(key, out var list))
               {
                  _byEmp[key] = list = new List<EMAssetIssuance>();
               }
               list.Add(iss);
            }

            if (iss.Company != null)
            {
               if (!_byCompany.TryGetValue(key, out var list))
               {
                  _byCompany[key] = list = new List<EMAssetIssuance>();
               }
               list.Add(iss);
            }

            if (iss.Project != null)
            {
               if (!_byProject.TryGetValue(key, out var list))
               {
                  _byProject[key] = list = new List<EMAssetIssuance>();
               }
               list.Add(iss);
            }
         }

         viewAssets.LoadingPanelVisible = false; // we are done loading
      }

      private async Task LoadAssetSource ()
      {
         using (EMDataContext context = new EMDataContext())
         {
            EMCompanyAssetRepository assetRepo = new EMCompanyAssetRepository(context);
            List<EMCompanyAsset> assetList = await assetRepo.GetAllAssets();

            gridAssets.DataSource = assetList;
            // With empty details not expandable, viewAssets_MasterRowEmpty decides which relation
            // tabs an asset row offers.
            viewAssets.OptionsDetail.AllowExpandEmptyDetails = false;
         }
      }

      private async Task LoadSubGridSource ()
      {
         using (EMDataContext context = new EMDataContext())
         {
            EMCompanyAssetRepository assetRepo = new EMCompanyAssetRepository(context);

            // Only stores the list; LoadGrid builds the indexes after both loads complete.
            assetIssuanceList = await assetRepo.GetIssuanceWithObjects();
         }
      }

      private void viewAssets_RowCellStyle ( object sender, RowCellStyleEventArgs e )
      {
         // Convert.ToInt16 turns false into 0 and true into 1, and a null cell also gives 0, so
         // inactive and unset rows are drawn struck through in gray.
         if (Convert.ToInt16(viewAssets.GetRowCellValue(e.RowHandle, "Active")) == 0)
         {
            e.Appearance.FontStyleDelta = FontStyle.Strikeout;
            e.Appearance.ForeColor = Color.Gray;
         }
         else
         {
            // Resets the font style so a row that is active again loses the strikeout.
            e.Appearance.FontStyleDelta = FontStyle.Regular;
         }
      }

      private void btnNew_ItemClick ( object sender, ItemClickEventArgs e )
      {
         // ID 0 is passed for a new asset, unlike OpenAssetDetails, which passes the focused row's
         // ID.
         AssetDetails Form = new AssetDetails(0);
         subs.AddNewMDIWindow(Form);
      }

      private void btnEdit_ItemClick ( object sender, ItemClickEventArgs e )
      {
         OpenAssetDetails();
      }

      private void viewAssets_DoubleClick ( object sender, EventArgs e )
      {
         if (viewAssets.GetFocusedRow() != null)
         {
            OpenAssetDetails();
         }
      }

      private void btnRefresh_ItemClick ( object sender, ItemClickEventArgs e )
      {
         // Reloads both sources and rebuilds the indexes; LoadGrid is started without being
         // awaited, so the handler returns while loading continues.
         LoadGrid();
      }

      private void btnDelete_ItemClick ( object sender, ItemClickEventArgs e )
      {
      }

      private void btnDuplicateAsset_ItemClick ( object sender, ItemClickEventArgs e )
      {
         if (viewAssets.GetFocusedRow() != null)
         {
            // Reads the focused row's ID and name only to build the prompt and to pick which asset
            // to copy.
            int focusedAssetId = (int)viewAssets.GetFocusedRowCellValue("ID");
            string focusedAssetName = (string)viewAssets.GetFocusedRowCellValue("AssetName");
            XtraInputBoxArgs args = CreateCustomInputBox("Create Duplicate Assets", "How many duplicates of the asset " + focusedAssetId + " - " + focusedAssetName + " would you like?" + Environment.NewLine + "Please note, this is new Assets, not just the Quantity of one asset", "##");
            // The mask "##" allows up to two digits, so at most 99 copies can be requested; 0 or
            // less does nothing.
            int intDialogResult = Convert.ToInt32(XtraInputBox.Show(args));

            if (intDialogResult > 0)
            {
               // Each pass loads the source asset again, sets its ID to 0 and calls Add, so
               // entering 3 makes three Add calls from the same stored asset.
               for (int i = 0; i < intDialogResult; i++)
               {
                  EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                  var assetRepo = new EMCompanyAssetRepository(context);
                  var assetObj = assetRepo.Get(focusedAssetId);
                  assetObj.ID = 0;
                  assetRepo.Add(assetObj);
               }
               XtraMessageBox.Show("The asset has been duplicated " + intDialogResult + " times");
               // The grid reload shows the new rows once the adds have finished.
               LoadGrid();
            }
         }
      }

      private void btnPrintLabels_ItemClick ( object sender, ItemClickEventArgs e )
      {
         if (viewAssets.SelectedRowsCount == 0)
            XtraMessageBox.Show("Please select an assest to Print Labels for");
         else
         {
            // The same two-digit input box is used; the value is the number of labels printed for
            // each selected asset.
            XtraInputBoxArgs args = CreateCustomInputBox("Create Asset Labels", "Please enter the quantity you would like to print for each asset", "##");
            int copies = Convert.ToInt32(XtraInputBox.Show(args));
            if (copies == 0)
               return; //cancelled

            int labelstoPrint = copies; // how many copies does the user want
            var myApp = new Microsoft.Office.Interop.Word.Application();

            // The label layout comes from the AssetLabel.dotx template, and a new Word document is
            // created from it.
            object oTemplate = Updates.ReportsFolder.File("AssetLabel.dotx");

            Microsoft.Office.Interop.Word.Documents oDocs = myApp.Documents;
            Microsoft.Office.Interop.Word.Document newDoc = oDocs.Add(oTemplate);

            myApp.Visible = true;
            myApp.Activate();
            // When the window is split into panes, the view type is set on the active pane;
            // otherwise it is set on the window's view.
            if (myApp.ActiveWindow.View.SplitSpecial == WdSpecialPane.wdPaneNone) // if document is divided into panes, change view accordingly
               myApp.ActiveWindow.ActivePane.View.Type = WdViewType.wdPrintView;
            else
               myApp.ActiveWindow.View.Type = WdViewType.wdPrintView;

            // for each label, build up the data
            int k = 0; // a counter to see if we should go to the next "row" in the table of labels
            // k is not reset between assets or tables, so labels keep filling the table grid in
            // order across all selected rows.
            foreach (int r in viewAssets.GetSelectedRows())
            {
               foreach (Table label in myApp.ActiveDocument.Tables)
               {
                  for (int j = 1; j <= labelstoPrint; j++)
                  {
                     // for a column, increment by two, then if it is the last item on a "row"
                     int row = (int)Math.Round(Math.Floor(k / 5d) + 1);
                     int col = (k % 5) + 1;
                     Microsoft.Office.Interop.Word.Range Cell = label.Cell(row, col).Range;

                     Cell.Font.Bold = Convert.ToInt16(false);
                     // Blank text fields are replaced by a placeholder so each label still shows
                     // every field.
                     String AssetName = string.IsNullOrEmpty((string)viewAssets.GetRowCellValue(r, "AssetName")) ? "<No Name Provided>" : (string)viewAssets.GetRowCellValue(r, "AssetName");
                     String Manufacturer = string.IsNullOrEmpty((string)viewAssets.GetRowCellValue(r, "Manufacturer")) ? "<No Manufacturer Provided>" : (string)viewAssets.GetRowCellValue(r, "Manufacturer");
                     String Model = string.IsNullOrEmpty((string)viewAssets.GetRowCellValue(r, "Model")) ? "<No Model Provided>" : (string)viewAssets.GetRowCellValue(r, "Model");
                     String SerialNumber = string.IsNullOrEmpty((string)viewAssets.GetRowCellValue(r, "SerialNumber")) ? "<No Serial Number Provided>" : (string)viewAssets.GetRowCellValue(r, "SerialNumber");
                     // PurchaseDate is printed with ToString when it has a value, and a
                     // placeholder is used when it is null.
                     String Purchased = viewAssets.GetRowCellValue(r, "PurchaseDate")?.ToString() ?? "<No PurchaseDate Set>";

                     Cell.Text = AssetName;
                     Cell.Text += Manufacturer;
                     Cell.Text += Model;
                     Cell.Text += SerialNumber;
                     Cell.Text += Purchased;

                     // Shrinks the range to the first AssetName.Length characters of the cell so
                     // that only the name becomes bold.
                     Cell.SetRange(Cell.Start, Cell.Start + AssetName.Length);
                     Cell.Font.Bold = Convert.ToInt16(true);

                     // Stepping by two uses columns 1, 3 and 5 of each row; after column 5
                     // (k%5==4) a step of one starts the next row at column 1.
                     if (k % 5 == 4)
                        k++; // end of row, next row
                     else
                        k = k + 2; // have not reached end of "row"
                  }
               }
            }
         }
      }

      /// <summary>
      /// Supplies the issuance rows for one asset and relation from the dictionaries that LoadGrid
      /// built, without querying the database.
      /// </summary>
      private void viewAssets_MasterRowGetChildList ( object sender, MasterRowGetChildListEventArgs e )
      {
         EMCompanyAsset? row = viewAssets.GetRow(e.RowHandle) as EMCompanyAsset;
         if (row == null)
         {
            e.ChildList = EmptyIssuances;
            return;
         }
         int assetId = row.ID;

         switch (e.RelationIndex)
         {
            // The relation indexes 0, 1 and 2 match the names in
            // viewAssets_MasterRowGetRelationName and the three level nodes set up on gridAssets.
            case 0: // Employee
               e.ChildList = _byEmp.TryGetValue(assetId, out var empList)
                  ? empList
                  : EmptyIssuances;
               break;

            case 1: // Company
               e.ChildList = _byCompany.TryGetValue(assetId, out var compList)
                  ? compList
                  : EmptyIssuances;
               break;

            case 2: // Project
               e.ChildList = _byProject.TryGetValue(assetId, out var projList)
                  ? projList
                  : EmptyIssuances;
               break;

            default:
               e.ChildList = EmptyIssuances;
               break;
         }
      }

      private void viewAssets_MasterRowGetRelationCount ( object sender, MasterRowGetRelationCountEventArgs e )
      {
         // Fixed at three to match the Employee, Company and Project relations handled in the
         // other master-row events.
         e.RelationCount = 3;
      }

      private void viewAssets_MasterRowGetRelationName ( object sender, MasterRowGetRelationNameEventArgs e )
      {
         // These names must match the RelationName of each level node, which is how the grid picks
         // the detail view for each relation.
         switch (e.RelationIndex)
         {
            case 0:
               e.RelationName = "EmployeeIssuance";
               break;

            case 1:
               e.RelationName = "CompanyIssuance";
               break;

            case 2:
               e.RelationName = "ProjectIssuance";
               break;
         }
      }

      /// <summary>
      /// Marks a relation empty when its dictionary has no key for the asset, and with
      /// AllowExpandEmptyDetails off the grid then hides that relation.
      /// </summary>
      private void viewAssets_MasterRowEmpty ( object sender, MasterRowEmptyEventArgs e )
      {
         EMCompanyAsset? asset = viewAssets.GetRow(e.RowHandle) as EMCompanyAsset;
         if (asset == null)
         {
            e.IsEmpty = true;
            return;
         }
         int assetId = asset.ID;

         e.IsEmpty = e.RelationIndex switch
         {
            0 => !_byEmp.ContainsKey(assetId),
            1 => !_byCompany.ContainsKey(assetId),
            2 => !_byProject.ContainsKey(assetId),
            _ => true
         };
      }


      private void viewAssets_CustomDrawCell ( object sender, RowCellCustomDrawEventArgs e )
      {
         GridView view = sender as GridView;
         // Before the issuances have loaded, every row keeps its expand button.
         if (assetIssuanceList != null)
         {
            int assetId = (int)view.GetRowCellValue(e.RowHandle, "ID");

            // Scans the whole issuance list for each drawn cell. An asset with no issuances gets
            // an empty button rectangle, which hides its expand button.
            int issuanceCount = assetIssuanceList.Count(i => i.CompanyAssetId == assetId);
            if (issuanceCount == 0)
               ( e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo ).CellButtonRect = System.Drawing.Rectangle.Empty;
         }
      }

      /// <summary>
      /// Loads the stored asset again and copies every column of the focused row onto it, not just
      /// the edited cell, and then saves it.
      /// </summary>
      private void viewAssets_CellValueChanged ( object sender, CellValueChangedEventArgs e )
      {
         EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
         var assetRepo = new EMCompanyAssetRepository(context);
         var assetObj = assetRepo.Get((int)viewAssets.GetFocusedRowCellValue("ID"));
         assetObj.Qty = (Double)viewAssets.GetFocusedRowCellValue("Qty");
         assetObj.AssetName = (string)viewAssets.GetFocusedRowCellValue("AssetName");
         assetObj.QtyIssued = (Double)viewAssets.GetFocusedRowCellValue("QtyIssued");
         assetObj.AssetDivision = (string)viewAssets.GetFocusedRowCellValue("AssetDivision");
         assetObj.AssetType = (string)viewAssets.GetFocusedRowCellValue("AssetType");
         assetObj.AssetStatus = (string)viewAssets.GetFocusedRowCellValue("AssetStatus");
         assetObj.Manufacturer = (string)viewAssets.GetFocusedRowCellValue("Manufacturer");
         assetObj.Make = (string)viewAssets.GetFocusedRowCellValue("Make");
         assetObj.Model = (string)viewAssets.GetFocusedRowCellValue("Model");
         assetObj.SerialNumber = (string)viewAssets.GetFocusedRowCellValue("SerialNumber");
         // A null purchase date becomes DateTime.MinValue through Convert.ToDateTime.
         assetObj.PurchaseDate = Convert.ToDateTime(viewAssets.GetFocusedRowCellValue("PurchaseDate"));
         assetObj.PurchasePrice = (Double)viewAssets.GetFocusedRowCellValue("PurchasePrice");
         assetObj.SpecialFeatures = (string)viewAssets.GetFocusedRowCellValue("SpecialFeatures");
         assetObj.Active = (bool)viewAssets.GetFocusedRowCellValue("Active");
         // Skipped when the cell is null, so the warranty end already stored on the reloaded asset
         // is kept.
         if (viewAssets.GetFocusedRowCellValue("WarrantyEnd") != null)
         {
            assetObj.WarrantyEnd = Convert.ToDateTime(viewAssets.GetFocusedRowCellValue("WarrantyEnd"));
         }
         assetRepo.Save(assetObj);
      }

      private void viewEmployeeIssuance_DoubleClick ( object sender, EventArgs e )
      {
         OpenAssetIssuance();
      }

      private void viewAssetIssuance_DoubleClick ( object sender, EventArgs e )
      {
         OpenAssetIssuance();
      }
      /// <summary>
      /// Shared by all three detail views. The issuance ID comes from the detail view that has
      /// focus, while the asset ID and the quantities come from its master row.
      /// </summary>
      private void OpenAssetIssuance ()
      {
         if (viewAssets.GetFocusedRow() != null)
         {
            int assetId = (int)viewAssets.GetFocusedRowCellValue("ID");
            ColumnView focusedIssnceView = (ColumnView)gridAssets.FocusedView;
            int issnceId = (int)focusedIssnceView.GetFocusedRowCellValue("ID");
            Double qty = (Double)viewAssets.GetFocusedRowCellValue("Qty");
            Double qtyIssued = (Double)viewAssets.GetFocusedRowCellValue("QtyIssued");
            // The quantity still available is Qty minus QtyIssued; for example 10 − 4 passes 6.
            // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2.
            AssetIssuanceDetails form = new AssetIssuanceDetails(assetId, issnceId, System.Convert.ToInt32(qty - qtyIssued));
            subs.AddDXToolWindow(form, "Asset Issuance Details", null);
         }
      }

      private void viewProjectIssuance_DoubleClick ( object sender, EventArgs e )
      {
         OpenAssetIssuance();
      }

      /// <summary>
      /// Builds an input box whose TextEdit uses the given edit mask. It starts with the value 1,
      /// and its first button is the default.
      /// </summary>
      private XtraInputBoxArgs CreateCustomInputBox ( string Caption, string Text, string Mask )
      {
         XtraInputBoxArgs args = new XtraInputBoxArgs();

         // Set the Caption, Text and the Editor
         args.Caption = Caption;
         args.Prompt = Text;
         TextEdit edit = new TextEdit();
         edit.Properties.Mask.EditMask = Mask;
         args.Editor = edit;

         // Set the default button index.
         args.DefaultResponse = 1;
         args.DefaultButtonIndex = 0;

         return args;
      }

      /// <summary>
      /// Opens the focused asset in its own window titled with its ID and name, or tells the user
      /// to select one if no row has focus.
      /// </summary>
      private void OpenAssetDetails ()
      {
         if (viewAssets.GetFocusedRow() != null)
         {
            int assetId = (int)viewAssets.GetFocusedRowCellValue("ID");
            string assetName = (string)viewAssets.GetFocusedRowCellValue("AssetName");
            AssetMainWindow form = new AssetMainWindow(assetId);

            form.Text = "Asset " + assetId + " - " + assetName;
            subs.AddNewMDIWindow(form);
         }
         else XtraMessageBox.Show("Please select an asset to open and try again.");
      }
   }
}
