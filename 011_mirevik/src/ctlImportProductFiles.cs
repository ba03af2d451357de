/*
 * Lets a user pick or define a product-import template, choose a source file for the project, and
 * run an import into the BOM. The constructor fills the vendor, option and phase dropdowns from
 * the data passed in. The Load handler then reads per-division CAT and MFG code settings, the
 * import templates and the auto-part templates. Import reloads the selected template's settings
 * into the pane unless one-time settings are on, then dispatches on the import type name to a SIF,
 * XML or PMX reader and closes the parent form when that succeeds. Save and delete write templates
 * through the import repository and refresh the template list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win;
using Infragistics.Win.AppStyling;

namespace mirevik
{
	public partial class ctlImportProductFiles : XtraUserControl
	{

		/// <summary>
		/// Set in the constructor to the settings layout's height less 5.
		/// </summary>
		private int settingHeight = 0;
		// The corporate division whose MFG codes and vendor references the import uses.
		private int corpId;
		private ctlMainBOMWindow mainBOMWindow;

		private ctlBOMParts BOMPartsWindow;
		private int ProjectID;
		private int SettingsID;
		private bool IsOnePart;

		private string ConnString = Globals.ConnectionString;
		private int UserID = Globals.LoggedInUser.ID;
		/// <summary>
		/// When true, importing skips reloading the template's saved settings and uses the source
		/// type chosen in the pane instead of the template's own import type.
		/// </summary>
		private bool oneTimeSettings = false;
		private SplashScreenManager SplashScreenManager;
		private bool TaxExempt;
		private EMBOMWorkspace BOMWorkspace;

		public ctlImportProductFiles(ctlMainBOMWindow mainBOM, EMBOMWorkspace workspace, Dictionary<int, string> vendorInfo, List<EMOption> optionInfo, Boolean onePart, ctlBOMParts bomParts, string? optionName = null)
		{
			// Wait form shown by PleaseWait while data loads; it waits for the form's activation
			// before showing.
			SplashScreenManager = new SplashScreenManager(this, mirevik.My.MyProject.Forms.ctlWaitingForData.GetType(), true, true, typeof(UserControl))
			{
				ActiveSplashFormTypeInfo = new DevExpress.XtraSplashScreen.TypeInfo("emanage.ctlWaitingForData", Mode.WaitForFormActivation)
			};

			InitializeComponent();
			BOMWorkspace = workspace;
			mainBOMWindow = mainBOM;
			BOMPartsWindow = bomParts;
			ProjectID = mainBOMWindow.ThisProject.ID;
			VendorNamesByID = vendorInfo;
			IsOnePart = onePart;
			settingHeight = layoutControlImportSettings.Height - 5;
			TaxExempt = mainBOM.ThisProject.TaxExempt;

			// The settings pane starts hidden; saving and deleting a template collapse it again.
			splitContainerMain.Collapsed = true;
			// This is a static field, so the value is shared by every instance of the control.
			optionNameFromQuote = optionName;

			var colums = new[]{
				new LookUpColumnInfo("Name"),
			};

			// Vendors become bare EMCompany objects with only ID and Name, which is all the
			// dropdown binds to.
			var vendors = vendorInfo.Select(v => new EMCompany { ID = v.Key, Name = v.Value }).ToList();
			// Phases come from every option, but the option dropdown lists only current ones. For
			// example, with two options of three phases each and one of them current, the phase
			// list holds 6 entries and the option list 1.
			var phases = optionInfo.SelectMany(o => o.Phases).ToList();
			var currentOptions = optionInfo.Where(o => o.Current).ToList();

			PhaseList = phases;

			subs.LoadDevExpressDropDown(this.cboVendor, vendors, colums, nameof(EMCompany.ID), nameof(EMCompany.Name));
			subs.LoadDevExpressDropDown(cboOption, currentOptions, colums, nameof(EMOption.ID), nameof(EMOption.Name));
			subs.LoadDevExpressDropDown(cboPhase, PhaseList, colums, nameof(EMPhase.ID), nameof(EMPhase.Name));
		}

		/// <summary>
		/// Each lookup runs in turn on a single context, which is disposed once the auto-part
		/// dropdown is filled. corpId must be set before both code lookups because both are keyed
		/// by it. Exceptions from this async void handler are rethrown unchanged.
		/// </summary>
		private async void ctlImportProductFiles_Load(object sender, EventArgs e)
		{
			try
			{
				using (EMDataContext context = new EMDataContext(ConnString, UserID))
				{
					// MFG codes and vendor references are configured per corporate division.
					corpId = mainBOMWindow.ThisProject.CorporateDivision.ID;
					//Get information about configured MFG Codes for this company
					ConfiguredCATCodes = await GetConfiguredCATCodes(context, corpId, VendorNamesByID);
					//match MFGCOdeInfo with current list of vendors
					ConfiguredMFGCodes = await GetConfiguredMFGCodes(context, corpId, VendorNamesByID);

					await LoadImportTemplates(context);
					
					{

						// While true, cboAutoParts_EditValueChanged returns at once, so filling
						// the dropdown does not rewrite the Use flags or clear
						// Functions.ChosenTemplates.
						loadingAutoParts = true;

						var colums = new[]
						{
							new LookUpColumnInfo("Name"),
							new LookUpColumnInfo("Description")
						};

						var autoParts = mainBOMWindow.AutoPartTemplates;
						// Keys are cast to int; any template whose ID is already among them starts
						// checked through its Use flag.
						var currentTemps = Functions.ChosenTemplates.Keys.Cast<int>().ToHashSet();

						foreach (var auto in autoParts)
						{
							auto.Use = currentTemps.Contains(auto.ID);
						}
						
						subs.LoadDevExpressDropDown(cboAutoParts, autoParts, colums, nameof(EMAutoPartTemplate.ID), nameof(EMAutoPartTemplate.Name));

						loadingAutoParts = false;
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Fills the template dropdown with name and import-type columns, bound by ID. It runs on
		/// Load, after a delete and after a new template is added.
		/// </summary>
		private async Task LoadImportTemplates(EMDataContext context)
		{
			var importRepo = new EMProductImportRepository(context);
			var templates = await importRepo.GetImportTemplatesAsync();
			var tempCols = new[]
			{
				new LookUpColumnInfo("Name", "Template Name"),
				new LookUpColumnInfo("ImportTypeName", "Import Type")
			};

			subs.LoadDevExpressDropDown(cboImportTemplate, templates, tempCols, nameof(EMProductImportTemplates.ID), nameof(EMProductImportTemplates.Name));
		}

		/// <summary>
		/// Lists the project's documents that match ChosenFileTypes. ImportFiles is replaced by a
		/// new list, so files added earlier through Browse are dropped from the dropdown.
		/// </summary>
		private async Task LoadFiles()
		{
			using (var context = new EMDataContext(ConnString, UserID))
			{
				var docRepo = new EMDocumentRepository(context);
				var files = await docRepo.GetImportFilesForProject(ChosenFileTypes, ProjectID);

				var fileCols = new[]
				{
					new LookUpColumnInfo("Name", "File Name")
				};

				ImportFiles = new BindingList<EMDocument>(files);

				subs.LoadDevExpressDropDown(cboFile, ImportFiles, fileCols, nameof(EMDocument.ID), nameof(EMDocument.Name));
			}
		}

		/// <summary>
		/// Returns false and leaves the pane untouched when no template is selected. Otherwise it
		/// copies the name and import type from the selected list item and all other settings from
		/// a fresh database read of the same template.
		/// </summary>
		private async Task<bool> LoadCurrentTemplateDetails()
		{
			if (cboImportTemplate.EditValue is EMProductImportTemplates selectedTemplate)
			{
				using (var context = new EMDataContext(ConnString, UserID))
				{
					var tempRepo = new EMProductImportRepository(context);
					var curTemp = await tempRepo.GetAsync(selectedTemplate.ID);
					txtName.Text = selectedTemplate.Name;

					cboSourceType.EditValue = selectedTemplate.ImportType;

					// A template with no pricing type falls back to the main BOM window's pricing
					// type.
					cboPriceType.Text = curTemp.PricingType ?? mainBOMWindow.PricingType;
					txtPhaseQty.EditValue = curTemp.PhaseQty;
					chkAllUsers.Checked = curTemp.AllUsers;
					cboPhaseTag1.Text = curTemp.PhaseField1;
					cboPhaseTag2.Text = curTemp.PhaseField2;
					cboPhaseTag3.Text = curTemp.PhaseField3;
					chkContainsOptions.Checked = curTemp.ContainsOptionGroups;
					chkContainsMFGDiscount.Checked = curTemp.ContainsMFGDicount;
					chkContainsCustomerDiscount.Checked = curTemp.ContainsCustomerDiscount;
					chkImportTagsAsOptions.Checked = curTemp.ImportAsSeperateOption;
					chkCombineMCCG.Checked = curTemp.CombineMCCG;
					chkCombineMCGC.Checked = curTemp.CombineMCGC;
					chkDoNotUseTypeAsPhase.Checked = curTemp.NoProductAsPhase;
					chkCombineTagsForPhase.Checked = curTemp.CombineTagsForPhaseName;
					chkCurrencyConversion.Checked = curTemp.UseCurrencyExchange;
					// Specifier 0 and 1 map to the two names; any other value clears the box.
					// Saving maps the names back the same way.
					switch (curTemp.Specifier)
					{
						case 0:
							cboSpecifier.Text = "Project Spec";
							break;
						case 1:
							cboSpecifier.Text = "20/20 Worksheet";
							break;
						default:
							cboSpecifier.Text = null;
							break;
					}
					// A rate that is not above zero leaves whatever text the box already held.
					if (curTemp.ExchangeRate > 0)
					{
						txtExchangeRate.Text = curTemp.ExchangeRate.ToString();
					}

					// Kept for saving, where a value of 0 means the template is added rather than
					// updated.
					SettingsID = curTemp.SettingsID;

					// Tags imported as separate options make a single option and phase choice
					// meaningless, so both are cleared and disabled. They are not re-enabled here
					// when the flag is off.
					if (curTemp.ImportAsSeperateOption)
					{
						cboOption.EditValue = null;
						cboPhase.EditValue = null;
						cboOption.Enabled = false;
						cboPhase.Enabled = false;
					}
					Specifier = cboSpecifier.Text;
					return true;
				}
			}

			return false;

		}

		/// <summary>
		/// Builds one entry per vendor. Vendors with no corporate CAT code get empty strings. For
		/// example, with vendors 5 and 7 where only 7 has a code, vendor 5 gets "" for both values
		/// and vendor 7 gets its code and plant ID. The order follows the vendor dictionary.
		/// </summary>
		private static async Task<List<EMMFGCodeInfo>> GetConfiguredCATCodes(EMDataContext context, int corpId, Dictionary<int, string> vendorInfo)
		{
			List<EMMFGCodeInfo> result = new List<EMMFGCodeInfo>();
			EMCatRepository catRepo = new EMCatRepository(context);
			//turn each key-value pair in vendorInfo into a 2-tuple
			var vendorIdsWithNames = vendorInfo
				.Select(kv => new
				{
					ID = kv.Key,
					CompanyName = kv.Value
				});

			var CATCodes = (await catRepo.GetCorporateCATCodesAsync(corpId)).ToImmutableDictionary();

			foreach (var vendor in vendorIdsWithNames)
			{
				var idIsPresentInCorpCATCodes = CATCodes.ContainsKey(vendor.ID);
				if (idIsPresentInCorpCATCodes == false)
				{
					var info = new EMMFGCodeInfo()
					{
						VendorID = vendor.ID,
						VendorName = vendor.CompanyName,
						MFGCode = "",
						CompanyMyPlantID = ""
					};
					result.Add(info);
					continue;
				}


				(string? catCode, string? myPlantId) = CATCodes[vendor.ID];
				var found = new EMMFGCodeInfo()
				{
					VendorID = vendor.ID,
					VendorName = vendor.CompanyName,
					MFGCode = catCode,
					CompanyMyPlantID = myPlantId
				} ;

				result.Add(found);
			}

			return result;
		}

		/// <summary>
		/// Unconfigured vendors are stored under "corpId-vendorId", so corp 3 and vendor 12 give
		/// "3-12", with an empty VendorRef. Configured vendors are stored under their reference
		/// instead.
		/// </summary>
		private static async Task<Dictionary<string, EMVendorRefInfo>> GetConfiguredMFGCodes(EMDataContext context, int corpId, Dictionary<int, string> vendorInfo)
		{
			Dictionary<string, EMVendorRefInfo> result = new Dictionary<string, EMVendorRefInfo>();

			//turn each key-value pair in vendorInfo into a 2-tuple
			var vendorIdsWithNames = vendorInfo
				.Select(kv => new
				{
					ID = kv.Key,
					CompanyName = kv.Value
				});

			EMMfgCodeRepository mfgRepo = new EMMfgCodeRepository(context);

			var configuredMFGCodes = await mfgRepo.GetConfiguredCompanyMFGReferencesAsync();

			foreach (var vendor in vendorIdsWithNames)
			{
				string newKey = $"{corpId}-{vendor.ID}";

				var idIsPresentInMfgCodes = configuredMFGCodes.TryGetValues(newKey, out var codes);

				if (idIsPresentInMfgCodes == false)
				{
					result.Add(newKey, new EMVendorRefInfo
					{
						VendorID = vendor.ID,
						VendorName = vendor.CompanyName,
						VendorRef = ""
					});
					continue;
				}

				// When several references exist for a vendor, only the first is kept, looked up by
				// its reference as the import's readers do.
				var code = codes.First();
				// Changes the repository's object in place so it carries the name from the vendor
				// list passed in.
				code.VendorName = vendor.CompanyName;
				// The indexer is used rather than Add, so a second vendor with the same reference
				// overwrites the first instead of throwing.
				result[code.VendorRef] = code;

			}

			return result;
		}

		private bool loadingAutoParts = true;

		/// <summary>
		/// The checked combo's value is a comma-separated ID string. Pieces that do not parse are
		/// dropped, and a null value gives an empty set. For example, "3, 8, x" becomes {3, 8}.
		/// Each template's Use flag is then set from that set, and ChosenTemplates is rebuilt with
		/// every ID as both key and value.
		/// </summary>
		private void cboAutoParts_EditValueChanged(object sender, EventArgs e)
		{
			if (loadingAutoParts) return;

			var checkedIds = (cboAutoParts.EditValue?.ToString()
				.Split(',')
				.Select(x => x.Trim())
				.Where(x => int.TryParse(x, out _))
				.Select(int.Parse))
				?.ToHashSet()
				?? new HashSet<int>();
			
			foreach (var t in mainBOMWindow.AutoPartTemplates)
				t.Use = checkedIds.Contains(t.ID);
			
			Functions.ChosenTemplates.Clear();
			foreach (var id in checkedIds)
			{
				Functions.ChosenTemplates.Add(id, id);
			}
		}

		/// <summary>
		/// File types used to filter project documents in LoadFiles; cleared when a template is
		/// deleted.
		/// </summary>
		private HashSet<string> ChosenFileTypes = new HashSet<string>();
		private OpenFileDialog FileBrowser = new OpenFileDialog();

		/// <summary>
		/// Data source of the file dropdown. Files picked through Browse are added here with ID 0.
		/// </summary>
		private BindingList<EMDocument> ImportFiles = new BindingList<EMDocument>();

		private Dictionary<int, string> VendorNamesByID = new Dictionary<int, string>();

		private List<EMMFGCodeInfo> ConfiguredCATCodes = new List<EMMFGCodeInfo>();

		private List<EMPhase> PhaseList = new List<EMPhase>();

		private Dictionary<string, EMVendorRefInfo> ConfiguredMFGCodes = new Dictionary<string, EMVendorRefInfo>();

		/// <summary>
		/// Only the button tagged "btnBrowse" acts. The chosen file is added with ID 0 and its full
		/// path as the name, then selected. The data source is reassigned so the dropdown picks up
		/// the new item.
		/// </summary>
		private void cboFile_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Tag?.ToString() == "btnBrowse")
			{
				using (FileBrowser)
				{
					FileBrowser.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

					if (FileBrowser.ShowDialog() == DialogResult.OK)
					{
						var newFile = new EMDocument()
						{
							ID = 0,
							Name = FileBrowser.FileName
						};

						ImportFiles.Add(newFile);
						cboFile.Properties.DataSource = ImportFiles;
						cboFile.EditValue = newFile;
					}
				}
			}
		}

		/// <summary>
		/// The template must load successfully unless one-time settings are on. After that the
		/// button is disabled and the wait form is shown until the chosen reader returns.
		/// </summary>
		private async void btnImport_Click(object sender, EventArgs e)
		{
			if (!oneTimeSettings)
			{
				bool isSet = await LoadCurrentTemplateDetails();
				if (isSet == false)
				{
					XtraMessageBox.Show("Please select a valid import template before proceeding.");
					return;
				}
			}

			bool imported = false;
			try
			{
				btnImport.Enabled = false;
				var curTemp = cboImportTemplate.EditValue as EMProductImportTemplates;

				// One-time settings replace the import type on the in-memory template object only.
				if (oneTimeSettings) curTemp.ImportType = cboSourceType.EditValue as EMImportFileTypes;


				PleaseWait(true);

				// Names are trimmed at the end before matching. A name matching no case leaves
				// imported false, so the form stays open.
				switch (curTemp.ImportType.Name?.TrimEnd())
				{
					case ".sif File":
					case "Z-Axis Herman Miller":
						imported = await ImportSIF();
						break;
					case "IBW Equipment List":
					case "Configura (XML)":
					case "OFDA XML":
					case "ProjectSpec OFDA XML":
					case "2020 Worksheet OFDA XML 4.0":
						imported = await ImportXML();
						break;
					case ".pmx File":
						imported = await LoadPartsFromPmxName();
						break;
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				// This runs after success or an exception. It hides the wait form, lists collected
				// failed part numbers in sorted order, clears them and re-enables the button.
				PleaseWait(false);
				if (failedPartNumbs.Any())
				{
					XtraMessageBox.Show("The following parts failed to import:\n\n"
								+ string.Join(Environment.NewLine, failedPartNumbs.OrderBy(p => p)));
					failedPartNumbs.Clear();
				}
				btnImport.Enabled = true;
			}

			// Reached only when no exception escaped, and the form closes only when the reader
			// reported success.
			if (imported) ParentForm.Close();
		}

		private HashSet<string> failedPartNumbs = new HashSet<string>();

		/// <summary>
		/// After confirmation the template is deleted and the list reloaded. The pane, file list
		/// and file types are then reset and the settings pane is collapsed.
		/// </summary>
		private async void btnDeleteSettings_Click(object sender, EventArgs e)
		{
			var curTemp = cboImportTemplate.EditValue as EMProductImportTemplates;

			if (curTemp is null)
			{
				XtraMessageBox.Show("Please select a template to delete before proceeding.");
				return;
			}

			if (XtraMessageBox.Show($"Are you sure you want to delete the current import template setting tempalte: {curTemp.Name}?\nThis cannot be undone.",
						"Delete Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				using (var context = new EMDataContext(ConnString, UserID))
				{
					var tempRepo = new EMProductImportRepository(context);

					await tempRepo.DeleteImportTemplateAsync(curTemp.ID);
					await LoadImportTemplates(context);
					ClearSettingsPane();
					ImportFiles.Clear();
					ChosenFileTypes.Clear();
					splitContainerMain.Collapsed = true;
					cboImportTemplate.Focus();
				}
			}
		}

		static string? optionNameFromQuote;

		/// <summary>
		/// Builds a template from the pane's current values. A source type must be selected first.
		/// The exchange rate is stored only when conversion is checked; Convert.ToDecimal turns a
		/// null value into 0.
		/// </summary>
		private async void btnSaveSettings_Click(object sender, EventArgs e)
		{
			if (!(cboSourceType.EditValue is EMImportFileTypes))
			{
				XtraMessageBox.Show("Please select a source type before saving.");
				return;
			}

			using (var context = new EMDataContext(ConnString, UserID))
			{
				EMProductImportTemplates templateToSave = new EMProductImportTemplates()
				{
					Name = txtName.Text?.Trim(),
					ImportType = cboSourceType.EditValue as EMImportFileTypes,
					ImportTypeID = (cboSourceType.EditValue as EMImportFileTypes).ID,
					PricingType = cboPriceType.Text?.Trim(),
					PhaseQtyString = txtPhaseQty.Text,
					AllUsers = chkAllUsers.Checked,
					PhaseField1 = cboPhaseTag1.Text?.Trim(),
					PhaseField2 = cboPhaseTag2.Text?.Trim(),
					PhaseField3 = cboPhaseTag3.Text?.Trim(),
					PackagingTag = cboPackagingTag.Text?.Trim(),
					ContainsOptionGroups = chkContainsOptions.Checked,
					ContainsMFGDicount = chkContainsMFGDiscount.Checked,
					ContainsCustomerDiscount = chkContainsCustomerDiscount.Checked,
					ImportAsSeperateOption = chkImportTagsAsOptions.Checked,
					CombineMCCG = chkCombineMCCG.Checked,
					CombineMCGC = chkCombineMCGC.Checked,
					NoProductAsPhase = chkDoNotUseTypeAsPhase.Checked,
					CombineTagsForPhaseName = chkCombineTagsForPhase.Checked,
					ExchangeRate = chkCurrencyConversion.Checked ? System.Convert.ToDecimal(txtExchangeRate.EditValue) : (decimal?)null,
					UseCurrencyExchange = chkCurrencyConversion.Checked
				};
				switch (cboSpecifier.Text)
				{
					case "Project Spec":
						templateToSave.Specifier = (short?)0;
						break;
					case "20/20 Worksheet":
						templateToSave.Specifier = (short?)1;
						break;
					default:
						templateToSave.Specifier = null;
						break;
				}
				// With no template selected, the new template gets the current user and creation
				// time; otherwise it keeps the selected template's ID and SettingsID.
				if (cboImportTemplate.EditValue == null)
				{
					templateToSave.UserID = UserID;
					templateToSave.CreateDate = DateTime.Now;
				}
				else
				{
					templateToSave.ID = (cboImportTemplate.EditValue as EMProductImportTemplates).ID;
					templateToSave.SettingsID = SettingsID;
				}

				var tempRepo = new EMProductImportRepository(context);
				// SettingsID is set only by loading a template. At 0 the template is added, the
				// list reloaded and the new one selected; otherwise the existing record is
				// updated.
				if (SettingsID == 0)
				{
					var newTemp = await tempRepo.AddImportTemplateAsync(templateToSave);
					await LoadImportTemplates(context);
					cboImportTemplate.EditValue = newTemp;
				}
				else
				{
					await tempRepo.UpdateImportTemplateAsync(templateToSave);
				}
				// The pane is cleared and hidden whether the template was added or updated.
				ClearSettingsPane();
				splitContainerMain.Collapsed = true;
			}
		}
	}
}
