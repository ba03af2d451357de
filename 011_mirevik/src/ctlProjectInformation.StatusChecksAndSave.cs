/*
 * Shows the project's cancelled and completed state in the form, saves the edited project, and
 * reacts when the corporate division or the end user changes. CheckCancelledStatus and
 * CheckCompleteStatus read ParentProject and switch the cancellation banner on or off. They also
 * set whether the layouts, contact buttons, team list and scope header button can be edited.
 * Saving first commits pending editor values through EMProjectBindingSource, then validates,
 * writes through EMProjectRepository, and pushes state, tax-exempt flag and project into
 * MainProjectForm. Each database call opens its own EMDataContext and disposes it when done, and
 * ToggleFullScreen keeps a saved layout in _layoutBackup between two calls.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSpellChecker;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using TreeListNode = DevExpress.XtraTreeList.Nodes.TreeListNode;
namespace mirevik
{
	public partial class ctlProjectInformation : global::DevExpress.XtraEditors.XtraUserControl
	{

		public void CheckCancelledStatus()
		{
			if (ParentProject.Cancelled)
			{
				// The eight parts are joined below into "Cancelled by <CancelledBy> on <date> at
				// <time> : <reason>". string.Concat treats null parts as empty, so with no
				// CancelledDate the text reads "Cancelled by <CancelledBy> on  at  : <reason>".
				string[] cancelledTextParts = new string[8] { "Cancelled by ", null, null, null, null, null, null, null };
				cancelledTextParts[1] = ParentProject.CancelledBy;
				cancelledTextParts[2] = " on ";
				DateTime? cancelledDate = ParentProject.CancelledDate;
				cancelledTextParts[3] = cancelledDate.HasValue ? cancelledDate.GetValueOrDefault().ToShortDateString() : null;
				cancelledTextParts[4] = " at ";
				cancelledDate = ParentProject.CancelledDate;
				cancelledTextParts[5] = cancelledDate.HasValue ? cancelledDate.GetValueOrDefault().ToShortTimeString() : null;
				cancelledTextParts[6] = " : ";
				// TrimEnd with no characters strips trailing white space; a null reason stays null
				// and adds nothing to the text.
				cancelledTextParts[7] = ParentProject.CancelledReason?.TrimEnd(Array.Empty<char>());
				txtCancelled.Text = string.Concat(cancelledTextParts);
				layoutItemCancelled.Visibility = LayoutVisibility.Always;
				// The box is disabled below, so the red is also set on the disabled appearance;
				// otherwise the disabled style would show instead of it.
				txtCancelled.BackColor = Color.Firebrick;
				txtCancelled.Properties.AppearanceDisabled.BackColor = Color.Firebrick;
				txtCancelled.Enabled = false;
				// Only the text box is disabled; its layout item stays enabled.
				layoutItemCancelled.Enabled = true;
			}
			else
			{
				// A project that is not cancelled hides the banner completely.
				layoutItemCancelled.Visibility = LayoutVisibility.Never;
			}
		}

		public void CheckCompleteStatus()
		{
			// A completed project becomes read-only across the main layout, the contacts layout
			// and, when pSales exists, its sales layout; the else branch reverses every one of
			// these steps.
			if (ParentProject.Completed)
			{
				subs.DisableDevexpressControls(layoutControlProjectInfoMain);
				subs.DisableDevexpressControls(layoutControlContacts);
				if (pSales != null)
				{
					subs.DisableDevexpressControls(pSales.layoutControlSalesControl);
				}
				btnNewContact.Enabled = false;
				btnRemoveContact.Enabled = false;
				listTeamMembers.ReadOnly = true;
				// Assumes layoutGroupScope has at least one custom header button; the one at index
				// 0 is toggled.
				layoutGroupScope.CustomHeaderButtons[0].Properties.Enabled = false;
			}
			else
			{
				subs.EnableDevexpressControls(layoutControlProjectInfoMain);
				subs.EnableDevexpressControls(layoutControlContacts);
				if (pSales != null)
				{
					subs.EnableDevexpressControls(pSales.layoutControlSalesControl);
				}
				btnNewContact.Enabled = true;
				btnRemoveContact.Enabled = true;
				listTeamMembers.ReadOnly = false;
				layoutGroupScope.CustomHeaderButtons[0].Properties.Enabled = true;
				// Only this branch touches txtEndUser, and it keeps the box read-only even while
				// the rest of the form becomes editable, since its text is built by
				// cboEndUser_Validated.
				txtEndUser.ReadOnly = true;
			}
		}

		/// <summary>
		/// A null _layoutBackup means the normal layout is showing. The first call saves that
		/// layout and hides every top-level item except target, and the next call restores the
		/// saved layout and clears the backup. Only direct children of Root are compared, so target
		/// must be one of them or every item is hidden.
		/// </summary>
		private void ToggleFullScreen(LayoutControlGroup target)
		{
			// BeginUpdate batches the hiding or restoring into one relayout; the finally makes
			// sure EndUpdate runs even if saving or restoring throws.
			layoutControlProjectInfoMain.BeginUpdate();
			try
			{
				if (_layoutBackup == null)
				{
					// Save current layout and hide everything else
					_layoutBackup = new System.IO.MemoryStream();
					layoutControlProjectInfoMain.SaveLayoutToStream(_layoutBackup);
					_layoutBackup.Position = 0;

					foreach (BaseLayoutItem item in layoutControlProjectInfoMain.Root.Items)
						if (item != target) item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
				else
				{
					// Restore everything
					_layoutBackup.Position = 0;
					layoutControlProjectInfoMain.RestoreLayoutFromStream(_layoutBackup);
					// Disposing and nulling the stream puts the control back into the state the
					// first call expects.
					_layoutBackup.Dispose();
					_layoutBackup = null;
				}
			}
			finally
			{
				layoutControlProjectInfoMain.EndUpdate();
			}
		}

		/// <summary>
		/// Reloads the project's full contact list from the repository into the grid rather than
		/// adding a single row; the handler is detached from QuickContact.StaticContactSaved when
		/// the control is disposed.
		/// </summary>
		private async Task InsertNewContact()
		{
			using (EMDataContext dataContext = new EMDataContext())
			{
				EMProjectContactRepository repo = new EMProjectContactRepository(dataContext);
				gridProjContacts.DataSource = await repo.GetProjectContactsForGrid(ParentProject.ID);
			}
			gridProjContacts.RefreshDataSource();
		}

		private void ctlProjectInformation_Disposed(object sender, EventArgs e)
		{
			// A static event holds this control alive through the handler; removing it stops later
			// contact saves from refreshing a disposed grid.
			QuickContact.StaticContactSaved -= InsertNewContact;
		}

		/// <summary>
		/// Both of these helpers apply the EMProject required-field marking to one editor inside
		/// layoutControlProjectInfoMain, with the same arguments.
		/// </summary>
		private void SetRequiredProjectField(BaseEdit c)
		{
			ApplyRequiredFields<EMProject>(c, layoutControlProjectInfoMain, true);
		}

		private void SetRequiredProjectEditor(BaseEdit c)
		{
			ApplyRequiredFields<EMProject>(c, layoutControlProjectInfoMain, true);
		}

		/// <summary>
		/// Builds one chart row per stage. Each row holds its own stage's amounts (pre-tax and tax,
		/// or the single paid or credited amount) and zero in every other column. Each column
		/// becomes one series through AddStackedSeries, so a stage's bar only has values in its own
		/// series, and chartDollarInfo_CustomDrawCrosshair drops the zero entries from the tooltip.
		/// </summary>
		public async Task PopulateProjectDetailsChart()
		{
			((Control)chartDollarInfo).UseWaitCursor = true;
			using (EMDataContext dataContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
			{
				EMProjectRepository repo = new EMProjectRepository(dataContext);
				// ParentProject itself is replaced by the returned object, so every later reader
				// of ParentProject sees the refreshed amounts.
				ParentProject = await repo.GetQuoteToCashInfo(ParentProject);
				// Clearing first keeps repeated calls from adding a second set of series.
				chartDollarInfo.Series.Clear();
				var source = new[]
				{
					new { Stage = "Quoted", QuotedPreTaxAmount = ParentProject.QuotedPreTaxAmount, QuotedTaxAmount = ParentProject.QuotedTaxAmount, OrderedPreTaxAmount = decimal.Zero, OrderedTaxAmount = decimal.Zero, ForecastPreTaxAmount = decimal.Zero, ForecastTaxAmount = decimal.Zero, InvoicedPreTaxAmount = decimal.Zero, InvoicedTaxAmount = decimal.Zero, PaidAmount = decimal.Zero, CreditedAmount = decimal.Zero },
					new { Stage = "Ordered", QuotedPreTaxAmount = decimal.Zero, QuotedTaxAmount = decimal.Zero, OrderedPreTaxAmount = ParentProject.OrderedPreTaxAmount, OrderedTaxAmount = ParentProject.OrderedTaxAmount, ForecastPreTaxAmount = decimal.Zero, ForecastTaxAmount = decimal.Zero, InvoicedPreTaxAmount = decimal.Zero, InvoicedTaxAmount = decimal.Zero, PaidAmount = decimal.Zero, CreditedAmount = decimal.Zero },
					new { Stage = "Forecast", QuotedPreTaxAmount = decimal.Zero, QuotedTaxAmount = decimal.Zero, OrderedPreTaxAmount = decimal.Zero, OrderedTaxAmount = decimal.Zero, ForecastPreTaxAmount = ParentProject.ForecastPreTaxAmount, ForecastTaxAmount = ParentProject.ForecastTaxAmount, InvoicedPreTaxAmount = decimal.Zero, InvoicedTaxAmount = decimal.Zero, PaidAmount = decimal.Zero, CreditedAmount = decimal.Zero },
					new { Stage = "Invoiced", QuotedPreTaxAmount = decimal.Zero, QuotedTaxAmount = decimal.Zero, OrderedPreTaxAmount = decimal.Zero, OrderedTaxAmount = decimal.Zero, ForecastPreTaxAmount = decimal.Zero, ForecastTaxAmount = decimal.Zero, InvoicedPreTaxAmount = ParentProject.InvoicedPreTaxAmount, InvoicedTaxAmount = ParentProject.InvoicedTaxAmount, PaidAmount = decimal.Zero, CreditedAmount = decimal.Zero },
					new { Stage = "Paid", QuotedPreTaxAmount = decimal.Zero, QuotedTaxAmount = decimal.Zero, OrderedPreTaxAmount = decimal.Zero, OrderedTaxAmount = decimal.Zero, ForecastPreTaxAmount = decimal.Zero, ForecastTaxAmount = decimal.Zero, InvoicedPreTaxAmount = decimal.Zero, InvoicedTaxAmount = decimal.Zero, PaidAmount = ParentProject.PaidAmount, CreditedAmount = decimal.Zero },
					new { Stage = "Credited", QuotedPreTaxAmount = decimal.Zero, QuotedTaxAmount = decimal.Zero, OrderedPreTaxAmount = decimal.Zero, OrderedTaxAmount = decimal.Zero, ForecastPreTaxAmount = decimal.Zero, ForecastTaxAmount = decimal.Zero, InvoicedPreTaxAmount = decimal.Zero, InvoicedTaxAmount = decimal.Zero, PaidAmount = decimal.Zero, CreditedAmount = ParentProject.CreditedAmount }
				};
				chartDollarInfo.DataSource = source;
				AddStackedSeries("QuotedPreTaxAmount", "Quoted", Color.DeepSkyBlue);
				AddStackedSeries("QuotedTaxAmount", "Quoted Tax", Color.Blue);
				AddStackedSeries("OrderedPreTaxAmount", "Ordered", Color.Purple);
				AddStackedSeries("OrderedTaxAmount", "Ordered Tax", Color.MediumPurple);
				AddStackedSeries("ForecastPreTaxAmount", "Forecast", Color.DarkOrange);
				AddStackedSeries("ForecastTaxAmount", "Forecast Tax", Color.Orange);
				AddStackedSeries("InvoicedPreTaxAmount", "Invoiced", Color.LimeGreen);
				AddStackedSeries("InvoicedTaxAmount", "Invoiced Tax", Color.Lime);
				AddStackedSeries("PaidAmount", "Paid", Color.ForestGreen);
				AddStackedSeries("CreditedAmount", "Credited", Color.IndianRed);
				if (chartDollarInfo.Diagram is DevExpress.XtraCharts.XYDiagram diagram)
				{
					// The pattern puts a dollar sign before the value and shows it with group
					// separators and no decimals, so 12500.4 is shown as $12,500.
					diagram.AxisY.Label.TextPattern = "${V:N0}";
				}
			}
			((Control)chartDollarInfo).UseWaitCursor = false;
		}

		private async void butSaveProject_Click(object sender, EventArgs e)
		{
			// EndEdit pushes any pending editor value into ParentProject before validation and the
			// save read it.
			EMProjectBindingSource.EndEdit();
			ValidateControls(requiredProjectFields, layoutControlProjectInfoMain);
			// The save goes ahead only when the validator reports no invalid control; otherwise
			// the handler ends without saving or showing anything.
			if (dxValidator.GetInvalidControls().Count() <= 0)
			{
				// An empty dealer or architect selection is stored as ID 0.
				ParentProject.FurnitureDealerId = ((((BaseEdit)cboFurnDealer).EditValue != null) ? ((EMObject)(((BaseEdit)cboFurnDealer).EditValue as EMCompany)).ID : 0);
				ParentProject.ArchitectId = ((((BaseEdit)cboArchCompany).EditValue != null) ? ((EMObject)(((BaseEdit)cboArchCompany).EditValue as EMCompany)).ID : 0);
				EMDataContext dataContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
				try
				{
					EMProjectRepository repository = new EMProjectRepository(dataContext);
					// Automation changes are written to the orders only when the automations item
					// is shown and automationsUpdated is set. The flag is cleared after the write
					// so the next save skips it, and this order update runs before the project
					// itself is saved.
					if (((BaseLayoutItem)layoutItemAutomations).Visibility == LayoutVisibility.Always)
					{
						if (automationsUpdated)
						{
							await repository.UpdateAutomationOnOrders(ParentProject.ID, Convert.ToInt16(ParentProject.UseAutomations));
							automationsUpdated = false;
						}
					}
					await repository.SaveAsync(ParentProject);
				}
				finally
				{
					if (dataContext != null)
					{
						((IDisposable)dataContext).Dispose();
					}
				}
				// The null-conditional chain leaves State null when the project has no company or
				// no zip information.
				MainProjectForm.State = ParentProject?.Company?.ZipCodeInfo?.State;
				if (pSales != null) pSales.PrjID = ParentProject.ID;
				MainProjectForm.Exempt = chkTaxExempt.Checked;
				MainProjectForm.ThisProject = ParentProject;
				// State, Exempt and ThisProject are all set on MainProjectForm before
				// GetSalesTaxRate is called.
				MainProjectForm.GetSalesTaxRate();
				MainProjectForm.isDocumentActive("Project Information");
				// The flyout confirms the save, and saveTimer is started right after it.
				saveFlyoutPanel.ShowPopup();
				saveTimer.Start();
			}
		}

		private async void cboCorpDiv_Validated(object sender, EventArgs e)
		{
			EMProjectBindingSource.EndEdit();
			// An empty selection gives division ID 0.
			int newDivId = ((((BaseEdit)cboCorpDiv).EditValue as EMCorporateDivision))?.ID ?? 0;
			// The division is reassigned only when it changes. The new one is looked up among the
			// logged-in user's divisions, and FirstOrDefault yields null when none matches, as for
			// ID 0.
			if (ParentProject.CorporateDivision?.ID != newDivId)
			{
				ParentProject.CorporateDivision = Globals.LoggedInUser.CorporateDivisions.Where((EMCorporateDivision c) => c.ID == newDivId).FirstOrDefault();
			}
			EMDataContext emdataContext = new EMDataContext();
			try
			{
				// The drop-downs are reloaded on every validation, changed or not, and only after
				// the division has been set.
				await LoadProjectDropDowns(emdataContext);
			}
			finally
			{
				if (emdataContext != null)
				{
					((IDisposable)emdataContext).Dispose();
				}
			}
			emdataContext = null;
			if (pSales != null)
			{
				// pSales gets 0 when the project has no division.
				pSales.CorpDivID = ParentProject.CorporateDivision?.ID ?? 0;
			}
			EnableDisableOriginTax();
		}

		private async void cboEndUser_Validated(object sender, EventArgs e)
		{
			// A selection that is not an EMCompany is handled like no selection and clears the
			// address text.
			EMCompany compSelected = ((BaseEdit)cboEndUser).EditValue as EMCompany;
			if (compSelected == null)
			{
				((Control)txtEndUser).Text = string.Empty;
			}
			else
			{
				EMDataContext dataContext = new EMDataContext();
				try
				{
					EMCompanyRepository repo = new EMCompanyRepository(dataContext);
					EMCompany company = await repo.GetCompanyForAddressLabelAsync(compSelected.ID);
					EMCompany emcompany = company;
					company = null;
					// Without ZipCodeInfo, the address text and the tax flags are left as they
					// were.
					if (emcompany?.ZipCodeInfo != null)
					{
						// AddressLine2, when present, goes on its own line; a null Address with no
						// second line becomes an empty string.
						string strAddress = string.IsNullOrEmpty(emcompany.AddressLine2) ? (emcompany.Address ?? "") : emcompany.Address + Environment.NewLine + emcompany.AddressLine2;
						// The label reads line by line: the name, then Location when it is set,
						// then the address line or lines, then "City, State Zip", then the main
						// phone number.
						string strLocationInfo = !string.IsNullOrEmpty(emcompany.Location) ? Environment.NewLine + emcompany.Location : "";
						((Control)txtEndUser).Text = emcompany.Name + strLocationInfo + Environment.NewLine + strAddress + Environment.NewLine + emcompany.ZipCodeInfo.City + ", " + emcompany.ZipCodeInfo.State + " " + emcompany.ZipCodeInfo.ZipCode + Environment.NewLine + emcompany.MainPhoneNumber;
						// With origin tax in use and an origin company set, the origin-tax box is
						// checked exactly when the origin company's state equals the end user's
						// state, compared as ordinal strings.
						if (useOriginTax && originCompany != 0)
						{
							string stateOfOriginCompany = await repo.GetCompanyStateAsync(originCompany);
							if (stateOfOriginCompany == emcompany.ZipCodeInfo.State)
							{
								chkOriginTax.Checked = true;
							}
							else
							{
								chkOriginTax.Checked = false;
							}
						}
						else if (emcompany.ID != ((EMObject)ParentProject.Company)?.ID && emcompany.TaxExempt != ParentProject.TaxExempt)
						{
							// Otherwise, when the end user is a different company from the
							// project's company and its tax-exempt flag differs, the project takes
							// the end user's flag and the check box follows it. The value is then
							// written straight away as 1 or 0, without waiting for Save.
							ParentProject.TaxExempt = emcompany.TaxExempt;
							chkTaxExempt.Checked = emcompany.TaxExempt;
							EMProjectRepository repo2 = new EMProjectRepository(dataContext);
							await repo2.SetTaxExemptAsync(ParentProject.ID, Convert.ToInt16(emcompany.TaxExempt));
						}
					}
				}
				finally
				{
					if (dataContext != null)
					{
						((IDisposable)dataContext).Dispose();
					}
				}
			}
		}
	}
}
