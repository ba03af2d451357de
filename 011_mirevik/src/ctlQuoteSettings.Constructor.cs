/*
 * Builds the quote settings control for one project and, when the quote ID is above zero, fills it
 * from that quote's saved row. The constructor creates the embedded grids, the option list and
 * four address labels, then reads project defaults, salespeople and options over one open SQL
 * connection, reusing a single command and reader for each query in turn. A new quote instead
 * takes its expiry date and addresses from the project's company, and its print flags from the
 * current user's stored quote options. For a saved quote whose bill-to label has default terms, a
 * second connection seeds payment breakdown rows when none exist yet. It ends by reloading quote
 * templates and setting whether the history tab is visible.
 */
using jalvoTec.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using static Microsoft.VisualBasic.Strings;

namespace mirevik;

public partial class ctlQuoteSettings : System.Windows.Forms.UserControl
{
    private string PrepFor = "";

    /// <summary>
    /// grd is kept in grid2, and q, when not null, in qWind.
    /// </summary>
    public ctlQuoteSettings(int qID, UltraGrid grd, int ProID, ProjectMainForm PForm, ctlQuotesOld q)
	{
		InitializeComponent();

		// The combo goes to the loader by ref through a local and is assigned back, so any
		// instance the loader puts in the local reaches the field.
		var termsOfSaleCombo = cboTermsOfSale;
		subs.LoadDropDownInfra(PForm.CorporateDivisionID, ref termsOfSaleCombo, "Terms of Sale");
		cboTermsOfSale = termsOfSaleCombo;
		QuoteID = qID;
		PID = ProID;
		grid2 = grd;

		// Subscribed only after the loader has filled the combo, so filling its items does not run
		// the handler.
		cboTermsOfSale.SelectionChanged += cboTermsOfSale_SelectionChanged;
		// The Pub button is enabled only for users with the organization-wide layout right.
		cboQuoteTemplates.ButtonsRight["Pub"].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create / Modify Default Layouts For Entire Organization");

		// Each GridTemplate host is built the same way: no data source yet, docked to fill its
		// panel, with its inner grid kept in a field for later binding.
		PaymentTermsCTL = new GridTemplate(null, "", DragRecordType.None);
		PaymentTermsCTL.Dock = DockStyle.Fill;
		pnlPaymentSchedule.Controls.Add(PaymentTermsCTL);
		PaymentTermsGrid = PaymentTermsCTL.grid;

		PriceReqCTL = new GridTemplate(null, "", DragRecordType.None);
		PriceReqCTL.Dock = DockStyle.Fill;
		pnlPriceReqHistory.Controls.Add(PriceReqCTL);
		PriceReqGrid = PriceReqCTL.grid;

		LoadTandC();


		UltraListViewItem anItem = null;

		// This connection stays open until near the end of the constructor, and every query on it
		// shares cmd and rdr. Each reader is closed before the next ExecuteReader, because a
		// SqlConnection allows only one open reader by default.
		SqlConnection cnn = new SqlConnection(Functions.ADONet);
		var cmd = new SqlCommand("", cnn);
		var rdr = default(SqlDataReader);


		cnn.Open();
		if (ReferenceEquals(q, null) == false)
			qWind = q;

		if (ReferenceEquals(PForm, null) == false)
			MainProjectForm = PForm;


		// The corporate division comes from the project form when one was given, otherwise from
		// the project row.
		if (ReferenceEquals(MainProjectForm, null) == false)
			CorpDivID = MainProjectForm.CorporateDivisionID;
		else
		{
			cmd.CommandText = "Select CorporateDivisionID from Projects where ProjectiD = " + ProID.ToString();
			CorpDivID = Conversions.ToInteger(cmd.ExecuteScalar());
		}


		// The bill-to default is read now but applied only after btLabel is created. A saved
		// quote's non-blank BillToAttention later replaces it.
		cmd.CommandText = "Select BillTo from QuoteBillToAttentionDefault where ProjectID = " + ProID.ToString();
		object billToValue = cmd.ExecuteScalar();

		cmd.CommandText = "Select PreparedFor from PreparedForPrimaryContactDefault where ProjectID = " + ProID.ToString();
		object prepForValue = cmd.ExecuteScalar();
		if (prepForValue != DBNull.Value)
			txtPreparedFor.Text = Conversions.ToString(prepForValue);

		// Index 0 is the starting choice for both combos; a saved quote's BreakdownType and
		// DepositInvoiceSummaryType override it.
		cboSummarizeBy.SelectedIndex = 0;
		cboDepositSummaryType.SelectedIndex = 0;

		// Rows come in descending SalesCredit order, so index 0 is the salesperson with the
		// largest credit.
		cmd.CommandText = "Select Salesperson from ProjectSalespeople where projectid = " + ProID.ToString() + " Order by SalesCredit desc";
		rdr = cmd.ExecuteReader();
		while (rdr.Read())
			AxAeEntryBox1.Items.Add(RTrim(Conversions.ToString(rdr["Salesperson"])), RTrim(Conversions.ToString(rdr["Salesperson"])));

		rdr.Close();


		BuilderCTL = new GridTemplate(null, "", DragRecordType.None);
		BuilderCTL.Dock = DockStyle.Fill;
		pnlSavedItemsGrid.Controls.Add(BuilderCTL);
		BuilderGrid = BuilderCTL.grid;

		if (ReferenceEquals(MainProjectForm, null) == false)
			AxAeEntryBox1.Value = MainProjectForm.ThisProject.PrimarySalesperson.Salesperson;

		// This runs after the Value assignment above, so whenever the list has items the first
		// entry is what stays selected, until a saved quote's QuoteSalesperson sets the text.
		if (AxAeEntryBox1.Items.Count > 0)
			AxAeEntryBox1.SelectedIndex = 0;


		// The check handler is detached while items are added and checked from the saved quote, so
		// restoring state does not run it; it is attached again after the reader closes.
		lvwQuoteOptions.ItemCheckStateChanged -= lvwQuoteOptions_ItemCheckStateChanged;
		cboQuoteTemplates.ButtonsRight["DefaultAll"].Visible = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create / Modify Default Layouts For Entire Organization");
		// The OnQuote column counts this quote's ProjectQuoteOptions rows for each option and is
		// included only when QuoteID is above zero, which is also the only case where the loop
		// reads it. OptionalItem is forced to 0 when null.
		cmd.CommandText = "Select ProjectOptionID, OptionName, NotCurrentVersion, isnull(OptionalItem,0) as OptionalItem " + (QuoteID > 0 ? ",(Select Count(ProjectOptionID) from ProjectQuoteOptions where ProjectQuoteID = " + QuoteID.ToString() + " and ProjectOptionID = ProjectOptions.ProjectOptionID) as OnQuote" : "") + " from ProjectOptions where projectID = " + PID.ToString() + " Order By NotCurrentVersion, RowHeight, OptionName";
		rdr = cmd.ExecuteReader(CommandBehavior.Default);
		while (rdr.Read())
		{
			anItem = new UltraListViewItem();
			// Concatenating with "" turns a DBNull name into an empty string before trimming.
			anItem.Value = RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["OptionName"], "")));
			anItem.Tag = rdr["ProjectOptionID"];
			if (QuoteID > 0 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr["OnQuote"], 0, false)))
				anItem.CheckState = CheckState.Checked;

			// Options flagged NotCurrentVersion = 1 are struck through, and OptionalItem = 1 is
			// shown in italics.
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rdr["NotCurrentVersion"], 1, false)))
				anItem.Appearance.FontData.Strikeout = DefaultableBoolean.True;
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rdr["OptionalItem"], 1, false)))
				anItem.Appearance.FontData.Italic = DefaultableBoolean.True;
			lvwQuoteOptions.Items.Add(anItem);
		}

		rdr.Close();
		lvwQuoteOptions.ItemCheckStateChanged += lvwQuoteOptions_ItemCheckStateChanged;



		PaymentTermsGrid.DataSource = subs.CreateDataTable("Select * from QuotePaymentTermsView where ProjectQuoteID = " + qID.ToString());

		PaymentTermsCTL.GridName = "Q Payment Schedule";

		// Of the four address labels, only the bill-to label gets a back-reference to this
		// control, and only its header alphas are reset to Default.
		btLabel = new DropCompanyLabel("Quote Bill To", false);
		btLabel.qSettings = this;
		btLabel.UltraGroupBox1.Text = "Bill To";
		btLabel.CorporateDivisionID = CorpDivID;
		btLabel.UltraGroupBox1.HeaderAppearance.BackColorAlpha = Infragistics.Win.Alpha.Default;
		btLabel.UltraGroupBox1.HeaderAppearance.ForegroundAlpha = Infragistics.Win.Alpha.Default;
		btLabel.Dock = DockStyle.Fill;

		pnlBillTo.Controls.Add(btLabel);
		// The scalar is null when the project has no default row and DBNull when the column is
		// null; in either case the attention text is left unchanged.
		if (billToValue != null && billToValue != DBNull.Value)
			btLabel.txtBillToAttention.Text = Conversions.ToString(billToValue);


		stLabel = new DropCompanyLabel("Quote Ship To", false);
		stLabel.UltraGroupBox1.Text = "Ship To";
		stLabel.CorporateDivisionID = CorpDivID;
		stLabel.Dock = DockStyle.Fill;
		pnlShipTo.Controls.Add(stLabel);

		eulabel = new DropCompanyLabel("Quote Install To", false);
		eulabel.UltraGroupBox1.Text = "End User";
		eulabel.CorporateDivisionID = CorpDivID;
		eulabel.Dock = DockStyle.Fill;
		// The end-user label holds references to the ship-to and bill-to labels.
		eulabel.STLabel = stLabel;
		eulabel.BTLabel = btLabel;
		pnlEndUser.Controls.Add(eulabel);

		delToLabel = new DropCompanyLabel("Quote Deliver To", false);
		delToLabel.UltraGroupBox1.Text = "Deliver To";
		delToLabel.CorporateDivisionID = CorpDivID;
		delToLabel.Dock = DockStyle.Fill;
		pnlDeliverTo.Controls.Add(delToLabel);



		// For a saved quote, all four labels share the quote ID as their ParentID.
		if (QuoteID > 0)
		{
			btLabel.ParentID = QuoteID;
			eulabel.ParentID = QuoteID;
			stLabel.ParentID = QuoteID;
			delToLabel.ParentID = QuoteID;

			cmd.CommandText = "Select * from ProjectQuotes where ProjectQuoteID = " + QuoteID.ToString();
			rdr = cmd.ExecuteReader(CommandBehavior.SingleRow);
			// Every field below is set only when the quote row exists; otherwise the controls keep
			// the defaults set above.
			if (rdr.Read())
			{
				axAeentrybox27.Text = Conversions.ToString(rdr["QuoteName"]);
				// A text comparison with "" is greater only for a non-empty string, so an empty
				// header or footer leaves the editor unchanged.
				if (rdr["QuoteHeader"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr["QuoteHeader"], "", false)))
					HTMLEditor1.DocumentHtml = Conversions.ToString(rdr["QuoteHeader"]);

				if (rdr["QuoteFooter"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr["QuoteFooter"], "", false)))
					QuoteFooter.DocumentHtml = Conversions.ToString(rdr["QuoteFooter"]);


				if (Conversions.ToBoolean(!Information.IsDBNull(rdr["ShowBreakdown"])))
					chkShowSummary.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowBreakdown"]);
				else
					chkShowSummary.CheckState = CheckState.Checked;


				if (rdr["PredefinedTermsConditionsID"] != DBNull.Value)
					cboTandC.Value = rdr["PredefinedTermsConditionsID"];

				// Without a stored expiry, the date is the creation date plus QuoteExpirationDays;
				// with 30 days, a quote created on day 1 expires on day 31.
				if (rdr["ExpiresOn"] != DBNull.Value)
					dtExpiresOn.Value = rdr["ExpiresOn"];
				else
					dtExpiresOn.Value = Conversions.ToDate(rdr["CreateDate"]).AddDays(Functions.QuoteExpirationDays);

				if (rdr["DepositInvSpecialText"] != DBNull.Value)
					TextBoxEx2.Text = Conversions.ToString(rdr["DepositInvSpecialText"]);

				AxAeEntryBox1.Text = Conversions.ToString(rdr["QuoteSalesperson"]);

				if (rdr["DepositInvoiceSummaryType"] != DBNull.Value)
					cboDepositSummaryType.Value = rdr["DepositInvoiceSummaryType"];
				else
					cboDepositSummaryType.SelectedIndex = 0;

				if (rdr["DepositPercent"] != DBNull.Value)
					numDepPerc.Value = rdr["DepositPercent"];

				// QuotePrintType is assigned without a DBNull check.
				optQuoteType.Value = rdr["QuotePrintType"];

				if (rdr["ProposalTitle"] != DBNull.Value)
					txtPropTitle.Text = Conversions.ToString(rdr["ProposalTitle"]);

				if (rdr["QuoteTerms"] != DBNull.Value)
					cboTermsOfSale.Value = rdr["QuoteTerms"];


				// Integer flags are cast directly to CheckState: 0 is Unchecked, 1 is Checked, 2
				// is Indeterminate.
				if (rdr["ShowCoverPage"] != DBNull.Value)
					chkShowCoverPages.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowCoverPage"]);
				else
					chkShowCoverPages.Checked = true;
				// A direct-bill company marks dBill true and selects that company; otherwise the
				// combo's first entry is selected.
				if (rdr["DirectBillCompanyID"] != DBNull.Value)
				{
					dBill = true;
					cboDirectBillCompany.Value = rdr["DirectBillCompanyID"];
				}
				else
					cboDirectBillCompany.SelectedIndex = 0;

				if (rdr["DepositPercent"] != DBNull.Value)
					numDepPerc.Value = rdr["DepositPercent"];

				if (rdr["NoPictures"] != DBNull.Value)
					chkHideBOMPics.CheckState = (CheckState)Conversions.ToInteger(rdr["NoPictures"]);

				// For this flag and the next three, a value above -1 becomes the CheckState (1
				// checks the box), -1 or lower clears it, and null leaves the control as it was.
				if (rdr["ShowDiscount2"] is not DBNull)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr["ShowDiscount2"], -1, false)))
						chkShowDiscount.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowDiscount2"]);
					else
						chkShowDiscount.Checked = false;
				}


				if (rdr["ShowOptionNames"] is not DBNull)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr["ShowOptionNames"], -1, false)))
						chkShowOptionNames.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowOptionNames"]);
					else
						chkShowOptionNames.CheckState = CheckState.Unchecked;
				}


				if (rdr["ShowPhaseNames"] is not DBNull)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr["ShowPhaseNames"], -1, false)))
						chkShowPhaseNames.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowPhaseNames"]);
					else
						chkShowPhaseNames.CheckState = CheckState.Unchecked;
				}


				if (rdr["ShowPhaseTotals"] != DBNull.Value)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr["ShowPhaseTotals"], -1, false)))
						chkShowPhaseTotals.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowPhaseTotals"]);
					else
						chkShowPhaseTotals.CheckState = CheckState.Unchecked;
				}

				// The ShowDiscount column drives the tax-on-each-line box, while ShowDiscount2
				// drives the discount box. Null or -1 and lower both clear it.
				if (rdr["ShowDiscount"] is not DBNull && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr["ShowDiscount"], -1, false)))
					chkTaxOnEachLine.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowDiscount"]);
				else
					chkTaxOnEachLine.CheckState = CheckState.Unchecked;


				if (rdr["ShowMFG"] != DBNull.Value)
					chkShowManufacturer.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowMFG"]);

				if (rdr["ShowPartNumber"] != DBNull.Value)
					chkShowPartNum.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowPartNumber"]);
				else
					chkShowPartNum.CheckState = CheckState.Unchecked;

				if (rdr["ShowHeaderOnSeparatePage"] != DBNull.Value)
					chkFooterSeparate.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowHeaderOnSeparatePage"]);
				else
					chkFooterSeparate.Checked = false;

				if (rdr["BillToID"] != DBNull.Value)
				{
					btLabel.RecordID = Conversions.ToInteger(rdr["BillToID"]);
					// The stored bill-to attention replaces the project default only when it is
					// non-blank after trimming, whereas ship-to and install-to attentions are
					// always written.
					if (Operators.CompareString(RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["BillToAttention"], ""))), "", false) > 0)
						btLabel.txtBillToAttention.Text = RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["BillToAttention"], "")));
				}

				if (rdr["ShipToID"] != DBNull.Value)
				{
					stLabel.RecordID = Conversions.ToInteger(rdr["ShipToID"]);
					stLabel.txtBillToAttention.Text = RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["ShipToAttention"], "")));
				}

				if (rdr["InstallToID"] != DBNull.Value)
				{
					eulabel.RecordID = Conversions.ToInteger(rdr["InstallToID"]);
					eulabel.txtBillToAttention.Text = RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["InstallToAttention"], "")));
					// The install-to company also becomes the end user on the ship-to and
					// deliver-to labels.
					stLabel.EndUserID = Conversions.ToInteger(rdr["InstallToID"]);
					delToLabel.EndUserID = Conversions.ToInteger(rdr["InstallToID"]);
				}


				if (rdr["UseFooterAddress"] != DBNull.Value)
					chkUseFooterAddress.CheckState = (CheckState)Conversions.ToInteger(rdr["UseFooterAddress"]);

				if (rdr["InitialsOnEachPage"] != DBNull.Value)
					chkAddInitials.CheckState = (CheckState)Conversions.ToInteger(rdr["InitialsOnEachPage"]);

				if (rdr["AuthSignatureDescription"] != DBNull.Value)
					txtCustSignOffText.Text = Conversions.ToString(rdr["AuthSignatureDescription"]);

				if (rdr["DeliverToID"] != DBNull.Value)
				{
					delToLabel.RecordID = Conversions.ToInteger(rdr["DeliverToID"]);
					delToLabel.txtBillToAttention.Text = Conversions.ToString(Operators.ConcatenateObject(rdr["DeliverToAttention"], ""));
				}

				if (rdr["ShowBaseTotal"] != DBNull.Value)
					chkShowBaseTotal.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowBaseTotal"]);
				else
					chkShowBaseTotal.CheckState = CheckState.Unchecked;

				if (rdr["ShowOptionTotal"] != DBNull.Value)
					chkShowOptionItemTotal.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowOptionTotal"]);
				else
					chkShowOptionItemTotal.CheckState = CheckState.Unchecked;

				// A stored PreparedFor replaces the project default loaded earlier.
				if (rdr["PreparedFor"] != DBNull.Value)
					txtPreparedFor.Text = Conversions.ToString(rdr["PreparedFor"]);

				if (rdr["ShowBreakdown"] != DBNull.Value)
					chkShowSummary.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowBreakdown"]);


				if (rdr["BreakdownType"] != DBNull.Value)
					cboSummarizeBy.Value = rdr["BreakdownType"];

				if (rdr["AlternativeScope"] != DBNull.Value)
					txtQSummary.BodyHtml = Conversions.ToString(rdr["AlternativeScope"]);
			}

			rdr.Close();
		}
		else
		{
			// A new quote expires QuoteExpirationDays from now.
			dtExpiresOn.Value = DateTime.Now.AddDays(Functions.QuoteExpirationDays);
			if (ReferenceEquals(MainProjectForm, null) == false)
			{
				// Without a default remit-to, the company itself is both bill-to and end user.
				// Otherwise the company is only the end user, and the remit-to record with its
				// attention becomes the bill-to.
				if (MainProjectForm.ThisProject.Company.DefaultBillToRemitTo is null)
				{
					btLabel.RecordID = Conversions.ToInteger(MainProjectForm.ThisProject.Company.ID);
					eulabel.RecordID = Conversions.ToInteger(MainProjectForm.ThisProject.Company.ID);
					stLabel.EndUserID = eulabel.RecordID;
					delToLabel.EndUserID = eulabel.RecordID;
				}
				else
				{
					eulabel.RecordID = MainProjectForm.ThisProject.Company.ID;
					stLabel.EndUserID = eulabel.RecordID;
					delToLabel.EndUserID = eulabel.RecordID;
					if (MainProjectForm.ThisProject.Company.DefaultBillToRemitTo.HasValue)
					{
						btLabel.RecordID = Conversions.ToInteger(MainProjectForm.ThisProject.Company.DefaultBillToRemitTo);
						btLabel.txtBillToAttention.Text = MainProjectForm.ThisProject.Company.DefaultBillToAttention;
					}
				}

				// The company's default ship-to and deliver-to, when set, fill those labels along
				// with their attention text.
				if (MainProjectForm.ThisProject.Company.DefaultShipTo.HasValue)
				{
					stLabel.RecordID = Conversions.ToInteger(MainProjectForm.ThisProject.Company.DefaultShipTo);
					stLabel.txtBillToAttention.Text = MainProjectForm.ThisProject.Company.DefaultSTAttention;
				}

				if (MainProjectForm.ThisProject.Company.DefaultDeliverTo.HasValue)
				{
					delToLabel.RecordID = Conversions.ToInteger(MainProjectForm.ThisProject.Company.DefaultDeliverTo);
					delToLabel.txtBillToAttention.Text = MainProjectForm.ThisProject.Company.DefaultDeliverToAttention;
				}
			}

			// The user's stored print preferences apply only to new quotes, and only once the user
			// has saved them; otherwise the controls keep their designer states.
			if (em7User.CurrentUser.QuoteOptsSet)
			{
				optQuoteType.Value = em7User.CurrentUser.PreferredQuoteType;
				chkFooterSeparate.CheckState = (CheckState)(int)em7User.CurrentUser.FooterSeparate;
				chkShowBaseTotal.CheckState = (CheckState)(int)em7User.CurrentUser.ShowBaseTotal;
				chkShowDiscount.CheckState = (CheckState)(int)em7User.CurrentUser.ShowDiscount;
				chkShowOptionItemTotal.CheckState = (CheckState)(int)em7User.CurrentUser.ShowOptionItemTotal;
				chkShowOptionNames.CheckState = (CheckState)(int)em7User.CurrentUser.ShowOptionNames;
				chkShowPartNum.CheckState = (CheckState)(int)em7User.CurrentUser.ShowPartNum;
				chkShowPhaseNames.CheckState = (CheckState)(int)em7User.CurrentUser.ShowPhaseNames;
				chkShowPhaseTotals.CheckState = (CheckState)(int)em7User.CurrentUser.ShowPhaseTotals;
				chkTaxOnEachLine.CheckState = (CheckState)(int)em7User.CurrentUser.TaxOnEachLine;
			}

		}

		ProcessScope();

		// Direct-bill choices are vendors whose companies supply BOM items with a non-blank
		// MFGCode in options on this quote. Each item's value is the company ID and its text is
		// the vendor name.
		cmd.CommandText = "Select CompanyID, Vendor from OnlyMFGs where companyID in (select companyID from ProjectBOMItems where ProjectOptionID in (select ProjectOptionID from ProjectQuoteOptions where ProjectQuoteID = " + QuoteID.ToString() + ") and MFGCode > '')";
		rdr = cmd.ExecuteReader();
		while (rdr.Read())
			cboDirectBillCompany.Items.Add(rdr[0], Conversions.ToString(rdr[1]));
		rdr.Close();


		if (qID > 0)
		{
			// The seeding runs on its own connection and command, so the @Terms parameter never
			// lands on the shared cmd.
			SqlConnection cnn2 = new SqlConnection(Functions.ADONet);
			var cmd2 = new SqlCommand("", cnn2);
			cnn2.Open();

			// Seeding happens only when the bill-to label has default terms and the quote has no
			// breakdown rows yet, so reopening the quote does not copy them again. Each predefined
			// line is copied with its Sort value stored as Priority and stamped with this quote,
			// project and user.
			if (Operators.CompareString(btLabel.DefaultTerms, "", false) > 0)
			{
				cmd2.CommandText = "Select Count(ProjectQuoteID) from ProjectQuotePaymentBreakdownTerms where ProjectQuoteID = " + qID.ToString();
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd2.ExecuteScalar(), 0, false)))
				{
					cmd2.CommandText = "Insert ProjectQuotePaymentBreakdownTerms(ProjectQuoteID, ProjectID, UserID, PaymentTermsLineText, PaymentPercent, Priority, IsDeposit, Taxable) Select " + qID.ToString() + "," + PID.ToString() + "," + em7User.CurrentUser.UserID.ToString() + ", PaymentTermsLineText, PaymentPercent, Sort, IsDeposit, Taxable from ProjectQuotePreDefinedPaymentTerms where Terms = @Terms order by Sort";
					cmd2.Parameters.AddWithValue("@Terms", btLabel.DefaultTerms);
					cmd2.ExecuteNonQuery();
				}
			}

			cnn2.Close();
		}

		// All three scope-builder text buttons depend on the same right.
		Button2.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
		Button3.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
		Button5.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");

		// Both editors use the curly-underline image from the startup folder and a per-user
		// dictionary under the roaming application data folder.
		HTMLEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = Application.StartupPath + "\\curly_underline_for_spell_checker.gif";
		HTMLEditor1.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\Dictionary.txt";

		QuoteFooter.SpellCheckOptions.CurlyUnderlineImageFilePath = Application.StartupPath + "\\curly_underline_for_spell_checker.gif";
		QuoteFooter.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\Dictionary.txt";

		// Brought to the front so the builder buttons stay above controls that overlap them.
		btnHeaderBuilder.BringToFront();
		btnSummBldr.BringToFront();

		// Every query on the shared connection is finished by this point; template reloading and
		// the tab check come after it is closed.
		cnn.Close();

		ReloadQuoteTemplates();
		// In C#, & binds tighter than |, so HasZALVEBEX alone shows the history tab, even on a new
		// quote, while HasZalvovex also needs qID > 0.
		if (em7User.CurrentUser.HasZALVEBEX | em7User.CurrentUser.HasZalvovex & qID > 0)
			UltraTabControl2.Tabs["QHist"].Visible = true;
		else
			UltraTabControl2.Tabs["QHist"].Visible = false;


	}
}
