/*
 * Sets up a parts-import control and fills its lists from the database. The constructor builds two
 * in-memory part tables and binds one of them to an import grid. It reads the currency factor,
 * inserts a row into the import queue, and fills the tag, pricing and target-option pick lists. It
 * then calls LoadImports and RefreshAutoPartTemplateChooser. The three grid properties move their
 * event handlers to whichever grid is assigned, so handlers follow the current grid. LoadImports,
 * RefreshAutoPartTemplateChooser and LoadFiles each clear or rebuild what they fill, so they can
 * be called again to refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ButtonTool = Infragistics.Win.UltraWinToolbars.ButtonTool;
using ListView = Infragistics.Win.UltraWinListView.UltraListView;
using TreeView = Infragistics.Win.UltraWinTree.UltraTree;

namespace mirevik
{
	public partial class QQImport : UserControl
	{

		#region variable declaration

		public event ImportCompletedHandler ImportCompleted;

		#endregion


		/// <summary>
		/// The setter detaches MouseUp from the old grid before attaching it to the new one.
		/// Reassigning the same grid therefore leaves exactly one subscription, and a replaced grid
		/// stops calling PasteGrid_MouseUp.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid PasteGrid
		{
			// Synchronized locks on the instance for the whole accessor, so gets and sets of these
			// grid properties run one at a time.
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _PasteGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_PasteGrid != null)
				{
					_PasteGrid.MouseUp -= PasteGrid_MouseUp;
				}

				_PasteGrid = value;
				if (_PasteGrid != null)
				{
					_PasteGrid.MouseUp += PasteGrid_MouseUp;
				}
			}
		}

		/// <summary>
		/// Same swap pattern as PasteGrid, applied to the two edit-mode events, which are kept
		/// paired on whichever grid is current.
		/// </summary>
		internal virtual UltraGrid ChooseAutoPartsGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _ChooseAutoPartsGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ChooseAutoPartsGrid != null)
				{
					_ChooseAutoPartsGrid.AfterEnterEditMode -= ChooseAutoPartsGrid_AfterEnterEditMode;
					_ChooseAutoPartsGrid.AfterExitEditMode -= ChooseAutoPartsGrid_AfterExitEditMode;
				}

				_ChooseAutoPartsGrid = value;
				if (_ChooseAutoPartsGrid != null)
				{
					_ChooseAutoPartsGrid.AfterEnterEditMode += ChooseAutoPartsGrid_AfterEnterEditMode;
					_ChooseAutoPartsGrid.AfterExitEditMode += ChooseAutoPartsGrid_AfterExitEditMode;
				}
			}
		}

		/// <summary>
		/// Same swap pattern for MouseDown; the constructor assigns the import grid through this
		/// property so the handler gets attached.
		/// </summary>
		internal virtual UltraGrid ImpPartsGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _ImpPartsGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ImpPartsGrid != null)
				{
					_ImpPartsGrid.MouseDown -= impPartsGrid_MouseDown;
				}

				_ImpPartsGrid = value;
				if (_ImpPartsGrid != null)
				{
					_ImpPartsGrid.MouseDown += impPartsGrid_MouseDown;
				}
			}
		}

		/// <summary>
		/// The order of steps matters. InitializeComponent must run first because later lines use
		/// designer controls. Each grid is created before it is assigned through its property, and
		/// the chooser grid is assigned before RefreshAutoPartTemplateChooser dereferences it.
		/// </summary>
		public QQImport(int tQQID, int cdiv, decimal trate, string SourceCTL, UltraGrid MainOptionGrid, int ProjID, mirevikBOM newest, short Ver, ref GridTemplate autPrtGridTempl)
		{

			InitializeComponent();
			CDivID = cdiv;
			// Holds parts with their resolved IDs and vendor data, and can keep the SifPart object
			// itself in a column.
			this.dtHoldParts = new DataTable("FixedParts");
			this.dtHoldParts.Columns.Add("LineItemNumber", typeof(string));
			this.dtHoldParts.Columns.Add("PartNumber", typeof(string));
			this.dtHoldParts.Columns.Add("mfgCode", typeof(string));
			this.dtHoldParts.Columns.Add("PartID", typeof(int));
			this.dtHoldParts.Columns.Add("MFGCodeID", typeof(int));
			this.dtHoldParts.Columns.Add("VendorID", typeof(int));
			this.dtHoldParts.Columns.Add("Vendor", typeof(string));
			this.dtHoldParts.Columns.Add("VendorRef", typeof(string));
			this.dtHoldParts.Columns.Add("sifPart", typeof(SifPart));
			// PartNumber is the only required column, so adding a row without it throws; every
			// other column accepts DBNull.
			this.dtHoldParts.Columns["PartNumber"].AllowDBNull = false;
			this.dtHoldParts.Columns["mfgCode"].AllowDBNull = true;
			this.dtHoldParts.Columns["PartID"].AllowDBNull = true;
			this.dtHoldParts.Columns["MFGCodeID"].AllowDBNull = true;
			this.dtHoldParts.Columns["VendorID"].AllowDBNull = true;
			this.dtHoldParts.Columns["Vendor"].AllowDBNull = true;
			this.dtHoldParts.Columns["VendorRef"].AllowDBNull = true;
			this.dtHoldParts.Columns["sifPart"].AllowDBNull = true;
			if (MainOptionGrid != null)
			{
				this.grd2 = MainOptionGrid;
			}

			// This table is the data source of the import grid, so its columns are the columns the
			// user sees.
			this.nParts = new DataTable();
			// An estimate object is stored when one is supplied; otherwise only the version number
			// is kept in v.
			if (newest != null)
			{
				this.nEst = newest;
			}
			else
			{
				this.v = Ver;
			}

			this.nParts.Columns.Add("VendorRef", typeof(string));
			this.nParts.Columns.Add("PartNumber", typeof(string));
			this.nParts.Columns.Add("MFGPartNum", typeof(string));
			this.nParts.Columns.Add("Description", typeof(string));
			this.nParts.Columns.Add("UOM", typeof(string));
			this.nParts.Columns.Add("MFGCode", typeof(string));
			this.nParts.Columns.Add("WeightEA", typeof(decimal));
			this.nParts.Columns.Add("CostEA", typeof(decimal));
			this.nParts.Columns.Add("STDDiscount", typeof(decimal));
			this.nParts.Columns.Add("Vendor", typeof(string));
			this.nParts.Columns.Add("CompanyID", typeof(int));
			this.nParts.Columns.Add("ListEA", typeof(decimal));
			this.nParts.Columns.Add("ProductType", typeof(string));
			this.nParts.Columns.Add("PartsCategory", typeof(string));
			this.nParts.Columns.Add("WebCategory", typeof(string));
			this.nParts.Columns.Add("Starters", typeof(short));
			this.nParts.Columns.Add("Adders", typeof(short));
			this.nParts.Columns.Add("SellOnWeb", typeof(short));
			this.nParts.Columns.Add("LineError", typeof(bool));
			// New rows start with LineError false instead of DBNull, so checks on the flag see a
			// boolean.
			this.nParts.Columns["LineError"].DefaultValue = false;
			this.nParts.Columns.Add("Picture", typeof(byte[]));
			this.nParts.Columns.Add("Manufacturer", typeof(string));
			this.nParts.Columns.Add("ProductLine", typeof(string));
			this.nParts.Columns.Add("MFGCodeID", typeof(int));
			this.nParts.Columns.Add("LineItemNumber", typeof(string));
			this.nParts.Columns.Add("sifPart", typeof(SifPart));
			this.nParts.Columns.Add("ProductCategory", typeof(string));
			// Counts, weight and discount default to 0 so a new row's numeric cells are never
			// DBNull.
			this.nParts.Columns["Starters"].DefaultValue = (short)0;
			this.nParts.Columns["Adders"].DefaultValue = (short)0;
			this.nParts.Columns["WeightEA"].DefaultValue = 0;
			this.nParts.Columns["STDDiscount"].DefaultValue = 0;

			PrID = ProjID;
			this.ImpParts = new GridTemplate(null, "", DragRecordType.sifPart);
			this.ImpParts.Dock = DockStyle.Fill;
			this.ImpParts.RecordType = DragRecordType.sifPart;
			this.Panel2.Controls.Add(this.ImpParts);
			// Assigning through the property attaches impPartsGrid_MouseDown to the grid inside
			// the template.
			this.ImpPartsGrid = this.ImpParts.grid;
			this.ImpPartsGrid.DataSource = this.nParts;
			this.ImpParts.GridName = "New Import Parts Grid";
			// Rates above 1 are treated as percentages. For example, 8.25 becomes 0.0825, while
			// 0.0825 and exactly 1 stay as they are.
			this.taxrate = Conversions.ToDecimal(((trate > 1m) ? trate / 100m : trate));
			ddlists.LoadVendorDropDown(this.TextComboBox1);
			ddlists.LoadVendorDropDown(this.cboPartVendor);
			this.TempQQID = tQQID;
			this.chkCanadaCurr.Enabled = true;
			// One connection serves both the settings read and the queue insert, and is opened
			// once for both.
			SqlConnection cnn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cnn);
			cnn.Open();
			// isnull turns a NULL factor into 1; the result is stored in the shared static
			// Functions.CurrConvert.
			cmd.CommandText = "Select isnull(CurrencyConversionFactor, 1) from globalsettings";
			Functions.CurrConvert = Conversions.ToDouble(cmd.ExecuteScalar());
			// A null SourceCTL is compared as an empty string. Only the exact value "PartsControl"
			// creates a queue row with no project.
			if ((SourceCTL ?? "") == "PartsControl")
			{
				// SCOPE_IDENTITY in the same batch returns the identity of the row just inserted,
				// which becomes ImportQueueID.
				cmd.CommandText = "Insert BOMImportQueue(UserID) VALUES(@UserID); SELECT SCOPE_IDENTITY()";
				cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
			}
			else
			{
				// Other sources tie the queue row to the project of the estimate held in nEst.
				cmd.CommandText = "Insert BOMImportQueue(UserID, ProjectID) VALUES(@UserID, @ProjectID); SELECT SCOPE_IDENTITY()";
				cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
				cmd.Parameters.AddWithValue("@ProjectID", nEst.ProjID);
			}

			this.ImportQueueID = Conversions.ToInteger(cmd.ExecuteScalar());
			cnn.Close();
			// The query with "where 0 = 1" returns the schema with no rows. It is cached in a
			// static field, so it is loaded only on first use.
			if (Functions.dtPartColumns == null)
			{
				Functions.dtPartColumns = subs.CreateDataTable("Select * from SifPartImportID where 0 = 1");
			}

			// The blank first entry lets the user leave any of these mappings unset.
			cboPhaseTag1.Items.Add("");
			cboPhaseTag2.Items.Add("");
			cboPhaseTag3.Items.Add("");
			cboPackageTag.Items.Add("");
			cboPhaseQty.Items.Add("");
			cboProductCategory.Items.Add("");

			// Every column caption of the import table is offered in all six combos, in the same
			// order.
			foreach (DataColumn dc in Functions.dtPartColumns.Columns)
			{
				cboPhaseTag1.Items.Add(dc.Caption); cboPhaseTag2.Items.Add(dc.Caption); cboPhaseTag3.Items.Add(dc.Caption); cboPackageTag.Items.Add(dc.Caption); cboProductCategory.Items.Add(dc.Caption); cboPhaseQty.Items.Add(dc.Caption);
			}


			// Any nonzero factor checks the currency box. For example, a NULL setting reads as 1,
			// so the box is checked with a rate of 1.
			if (Functions.CurrConvert != 0.0)
			{
				chkCanadaCurr.Checked = true;
				txtExchangeRate.Value = (decimal)Functions.CurrConvert;
			}

			// Both combine options start disabled. At most one is enabled, depending on which
			// CustomerID value matches.
			chkCombineMCGC.Enabled = false;
			chkCombineMCCG.Enabled = false;
			if ((Functions.CustomerID ?? "") == "2@sOnt!&^82")
			{
				chkCombineMCGC.Enabled = true;
			}
			else if ((Functions.CustomerID ?? "") == "2fX@ibn!&^89")
			{
				chkCombineMCCG.Enabled = true;
			}

			if ((SourceCTL ?? "") != "PartsControl")
			{
				// Lump Sum Sale is offered only when the user's NoLumpSum value converts to 0; the
				// other three pricing types are always offered here.
				if (Conversions.ToInteger(em7User.CurrentUser.NoLumpSum) == 0)
				{
					this.cboPricingType.Items.Add("Lump Sum Sale", "Lump Sum Sale");
				}

				this.cboPricingType.Items.Add("Lump Sum Sale + Tax", "Lump Sum Sale + Tax");
				this.cboPricingType.Items.Add("Discount From List", "Discount From List");
				this.cboPricingType.Items.Add("Markup", "Markup");
				this.cboPricingType.Value = em7User.CurrentUser.DefaultPricingType;
				// Key 0 is a placeholder that means no existing option is chosen.
				cboImportIntoOption.Items.Add(0, "Select an existing option here to import to (optional)");
				// c counts the placeholder plus every current-version option added. It can exceed
				// Items.Count only if some Add left the count unchanged, and the message treats
				// that as two options with the same name. For example, a placeholder plus three
				// options gives c = 4; a list of only 3 items triggers the warning.
				short c = 1;
				// Only data rows are read, so group-by and other non-data rows of the option grid
				// are skipped.
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in grd2.Rows.All.Cast<UltraGridRow>().Where(t => t.IsDataRow).ToArray())
					{
						// Only rows with NotCurrentVersion equal to 0 become import targets, but
						// the pricing guide below lists every data row.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr.Cells["NotCurrentVersion"].Value, 0, false)))
						{
							cboImportIntoOption.Items.Add(dr.Cells["ProjectOptionID"].Value, Conversions.ToString(dr.Cells["OptionName"].Value));
							c = (short)(c + 1);
						}

						cboPricingGuide.Items.Add(dr.Cells["ProjectOptionID"].Value, Conversions.ToString(dr.Cells["OptionName"].Value));
					}

					if (c > this.cboImportIntoOption.Items.Count)
					{
						Interaction.MsgBox("It appears that you may have two options named the same... if you are going to be importing into an existing option, you need to close this window and name each option distinctively.");
					}
				}
			else
			{
				// When called from the parts control, the only pricing type is Discount From List,
				// and both option combos are disabled.
				this.cboPricingType.Items.Add("Discount From List", "Discount From List");
				this.cboPricingType.SelectedIndex = 0;
				this.cboImportIntoOption.Enabled = false;
				this.cboPricingGuide.Enabled = false;
			}

			this.cboImportIntoPhase.Enabled = false;
			// In the non-parts path the placeholder guarantees at least one item, so the option
			// combo ends up enabled.
			if (this.cboImportIntoOption.Items.Count > 0)
			{
				this.cboImportIntoOption.Enabled = true;
			}

			// Source is set before the loaders run.
			this.Source = SourceCTL;
			LoadImports();
			// The chooser grid is assigned through its property before
			// RefreshAutoPartTemplateChooser, so the edit-mode handlers are attached when binding
			// happens.
			this.ChooseAutoPartsCTL = new GridTemplate(null, "", DragRecordType.None);
			this.ChooseAutoPartsCTL.Dock = DockStyle.Fill;
			this.pnlAPrt.ClientArea.Controls.Add(this.ChooseAutoPartsCTL);
			this.ChooseAutoPartsGrid = this.ChooseAutoPartsCTL.grid;
			RefreshAutoPartTemplateChooser();


		}

		/// <summary>
		/// Clears the list first, then adds each definition owned by the current user or shared
		/// with all users. The key is the first column, and the text is the second and third
		/// columns joined by " ! ".
		/// </summary>
		public void LoadImports()
		{
			AxAeEntrybox8.Items.Clear();
			SqlConnection cnn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cnn);
			cnn.Open();
			cmd.CommandText = "Select * from ImportDefinitionsView where userid = @UserID or AllUsers = 1";
			cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
			SqlDataReader dr = cmd.ExecuteReader();
			while (dr.Read())
				AxAeEntrybox8.Items.Add(dr[0], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(dr[1], " ! "), dr[2])));
			
			dr.Close();
			cnn.Close();
		}


		/// <summary>
		/// Builds a dataset of templates (the parent table) and their auto parts (the child table),
		/// then binds it to the chooser grid. AfterCellUpdate is detached for the rebuild and
		/// reattached at the end, so filling and binding don't fire it and repeated calls never add
		/// a second subscription.
		/// </summary>
		public void RefreshAutoPartTemplateChooser()
		{
			ChooseAutoPartsGrid.AfterCellUpdate -= ChooseAutoPartsGrid_AfterCellUpdate;
			DataTable dtAPartTemplates;
			SqlDataAdapter daAPartTemplates;
			SqlCommand cmdAPartTemplates;
			SqlConnection cnn = new SqlConnection(Functions.ADONet);
			cmdAPartTemplates = new SqlCommand("", cnn);
			dtAPartTemplates = new DataTable("APartTemplates");
			DataSet AutoPartTmplts = new DataSet("AutoPartTemplates");
			SqlConnection cnnAP = new SqlConnection(Functions.ADONet);
			SqlCommand cmdAP = new SqlCommand("", cnn);
			SqlDataAdapter daAP = new SqlDataAdapter();
			daAP.SelectCommand = cmdAP;
			DataTable dtAParts = new DataTable("AutoParts");
			daAPartTemplates = new SqlDataAdapter();
			cmdAPartTemplates.CommandText = "Select * from AutoPartConfigTemplateView where CorporateDivisionID = @CDivID or AllDivisions = 1";
			cmdAPartTemplates.Parameters.AddWithValue("@CDivID", CDivID);
			daAPartTemplates.SelectCommand = cmdAPartTemplates;
			// The Delete column is added before Fill so it is part of the schema, and new rows
			// default it to false; Fill then appends the columns from the view.
			if (APartRight)
			{
				dtAPartTemplates.Columns.Add("Delete", typeof(bool));
				dtAPartTemplates.Columns["Delete"].ReadOnly = false;
				dtAPartTemplates.Columns["Delete"].DefaultValue = false;
			}

			daAPartTemplates.Fill(dtAPartTemplates);
			// Use is added after Fill and then set per row from Functions.ChosenTemplates, so
			// earlier choices survive a refresh.
			dtAPartTemplates.Columns.Add("Use", typeof(int));
			dtAPartTemplates.Columns["Use"].DefaultValue = 0;
			dtAPartTemplates.Columns["Use"].ReadOnly = false;
			// These view columns become writable only for users who have the right; the grid
			// settings further down depend on them existing.
			if (APartRight)
			{
				dtAPartTemplates.Columns["Category"].ReadOnly = false;
				dtAPartTemplates.Columns["AllDivisions"].ReadOnly = false;
				dtAPartTemplates.Columns["TemplateName"].ReadOnly = false;
				dtAPartTemplates.Columns["TemplateDescription"].ReadOnly = false;
			}

			AutoPartTmplts.Tables.Add(dtAPartTemplates);
			// The child query uses the same template filter as the parent query. Every auto part
			// therefore has a parent row, which the constrained relation below requires.
			cmdAP.CommandText = "Select * from AutoPartsViewV7 where AutoPartTemplateID in (Select AutoPartTemplateID from AutoPartConfigTemplateView where CorporateDivisionID = @CDivID or AllDivisions = 1)";
			cmdAP.Parameters.AddWithValue("@CDivID", CDivID);
			// Delete and Edit exist in both branches, so the band always has these columns;
			// without the right they are read-only.
			if (APartRight)
			{
				dtAParts.Columns.Add("Delete", typeof(bool));
				dtAParts.Columns["Delete"].ReadOnly = false;
				dtAParts.Columns["Delete"].DefaultValue = false;
				dtAParts.Columns.Add("Edit", typeof(bool));
				dtAParts.Columns["Edit"].ReadOnly = false;
				dtAParts.Columns["Edit"].DefaultValue = false;
			}
			else
			{
				dtAParts.Columns.Add("Delete", typeof(bool));
				dtAParts.Columns["Delete"].ReadOnly = true;
				dtAParts.Columns["Delete"].DefaultValue = false;
				dtAParts.Columns.Add("Edit", typeof(bool));
				dtAParts.Columns["Edit"].ReadOnly = true;
				dtAParts.Columns["Edit"].DefaultValue = false;
			}

			daAP.Fill(dtAParts);
			// A row is marked 1 only when its AutoPartTemplateID is found in
			// Functions.ChosenTemplates; otherwise it is reset to 0.
			foreach (DataRow dr in dtAPartTemplates.Rows)
			{
				if (Functions.ChosenTemplates.Contains(dr["AutoPartTemplateID"]))
				{
					dr["Use"] = 1;
				}
				else
				{
					dr["Use"] = 0;
				}
			}

			AutoPartTmplts.Tables.Add(dtAParts);
			// Passing true creates a unique constraint on the parent key and a foreign key on the
			// child. An auto part whose template ID is not in the parent table would throw here.
			AutoPartTmplts.Relations.Add("AutoParts", dtAPartTemplates.Columns["AutoPartTemplateID"], dtAParts.Columns["AutoPartTemplateID"], true);
			// The grid binds to the parent table, and the child band takes its name, "AutoParts",
			// from the relation.
			ChooseAutoPartsGrid.SetDataBinding(AutoPartTmplts, "APartTemplates");
			ChooseAutoPartsCTL.GridName = "Choose Auto Part Templates V7";
			this.ChooseAutoPartsGrid.DisplayLayout.Bands["APartTemplates"].Columns["Use"].CellActivation = Activation.AllowEdit;
			this.ChooseAutoPartsGrid.DisplayLayout.Bands["APartTemplates"].Columns["Use"].CellClickAction = CellClickAction.Edit;
			this.ChooseAutoPartsGrid.DisplayLayout.Bands["APartTemplates"].Columns["Category"].EditorComponent = this.cboAPartCategory;
			// The editor passes through a local and is written back, so the field holds whatever
			// instance LoadDropDownInfra leaves after loading this division's categories.
			UltraComboEditor argc = this.cboAPartCategory;
			subs.LoadDropDownInfra(CDivID, ref argc, "Auto Part Categories");
			this.cboAPartCategory = argc;
			this.ChooseAutoPartsGrid.DisplayLayout.Bands["APartTemplates"].Columns["AllDivisions"].CellActivation = Activation.AllowEdit;
			this.ChooseAutoPartsGrid.DisplayLayout.Bands["APartTemplates"].Columns["AllDivisions"].CellClickAction = CellClickAction.Edit;
			this.ChooseAutoPartsGrid.DisplayLayout.Bands["APartTemplates"].Columns["TemplateName"].CellActivation = Activation.AllowEdit;
			this.ChooseAutoPartsGrid.DisplayLayout.Bands["APartTemplates"].Columns["TemplateName"].CellClickAction = CellClickAction.EditAndSelectText;
			this.ChooseAutoPartsGrid.DisplayLayout.Bands["APartTemplates"].Columns["TemplateDescription"].CellActivation = Activation.AllowEdit;
			this.ChooseAutoPartsGrid.DisplayLayout.Bands["APartTemplates"].Columns["TemplateDescription"].CellClickAction = CellClickAction.EditAndSelectText;
			this.ChooseAutoPartsGrid.DisplayLayout.Bands["APartTemplates"].Columns["Category"].CellActivation = Activation.AllowEdit;
			this.ChooseAutoPartsGrid.DisplayLayout.Bands["APartTemplates"].Columns["Category"].CellClickAction = CellClickAction.EditAndSelectText;
			// Updates to the whole layout and clicks on the Edit column are allowed only for users
			// who have the right.
			if (APartRight)
			{
				this.ChooseAutoPartsGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
				this.ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["Edit"].CellActivation = Activation.AllowEdit;
				this.ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["Edit"].CellClickAction = CellClickAction.Edit;
			}

			ChooseAutoPartsGrid.AfterCellUpdate += ChooseAutoPartsGrid_AfterCellUpdate;
		}

		/// <summary>
		/// CompareString treats null as empty, so nothing happens unless ChooseFileType is a
		/// non-empty string.
		/// </summary>
		public void LoadFiles()
		{
			if (Operators.CompareString(ChooseFileType, "", false) > 0)
			{
				this.AxAeEntryBox1.Items.Clear();
				SqlConnection cnn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", cnn);
				// ChooseFileType is inserted into the IN list as is, so it must already be a
				// comma-separated list of quoted extensions. Only current documents below Medium
				// and High security are returned.
				cmd.CommandText = "Select ProjectDocumentID, DocumentName from ProjectDocuments where ProjectID = @ProjectID and CurrentDocument = 1 and FileExtension in (" + ChooseFileType + ") and SecurityLevel not in ('Medium', 'High')";
				cmd.Parameters.AddWithValue("@ProjectID", PrID);
				cnn.Open();
				SqlDataReader dr = cmd.ExecuteReader();
				while (dr.Read())
					AxAeEntryBox1.Items.Add(dr[0], Strings.RTrim(Conversions.ToString(dr[1])));
				dr.Close();
				cnn.Close();
			}
		}
	}
}
