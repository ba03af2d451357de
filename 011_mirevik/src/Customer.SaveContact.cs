/*
 * Validates a customer contact form, then saves a company location, its salesperson assignment, a
 * contact and optionally a sales lead to SQL Server. Checks run first against form controls and
 * the flags AccuracyLevel, requireCampaign and emailRequired, plus asterisk markers on labels; a
 * failed check shows a message box and returns false before anything is written. A single
 * SqlCommand on one connection is then reused step by step, and its parameters are cleared between
 * steps. The company ID returned by a stored procedure feeds the company updates, the salesperson
 * assignment, the contact insert or update, and the lead. The fields companyID, contactID and
 * ConNumber, and several static Functions values, carry results between steps and into the contact
 * window opened at the end.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class Customer
	{
		/// <summary>
		/// Returns false when a check fails or the user answers a prompt with No (or Yes on the
		/// address prompt); none of those paths reach the writes. Returns true after the contact
		/// window opens. Database exceptions are not caught here and reach the caller.
		/// </summary>
		public bool SaveContact()
		{
			// Only AccuracyLevel values 1 through 7 raise the prompt; 0, and 8 or higher, skip it.
			// For example, 5 prompts, where Yes aborts the save and No continues with the checks.
			if (AccuracyLevel < 8 & AccuracyLevel > 0)
			{
				if (Interaction.MsgBox("The address is not validating with Google Maps. Would you like to cancel and fix the address?\r\n\r\nPress the 'No' button to continue", Constants.vbYesNo, "Cancel and Fix Address") == MsgBoxResult.Yes)
				{
					return false;
				}
			}

			// A campaign is demanded only when the contact is also being saved as a sales lead and
			// requireCampaign is set; SelectedIndex -1 means no list entry is chosen.
			if (chkSalesLead.Checked)
			{
				if (requireCampaign && cboCampaign.SelectedIndex == -1)
				{
					Interaction.MsgBox("Marketing Campaign is Required.", Constants.vbExclamation, "Save Aborted");
					return false;
				}
			}

			// The message includes the current contact type text, so it names the type for which
			// the e-mail is required.
			if (emailRequired && txtWorkEmail.TextLength == 0)
			{
				Interaction.MsgBox("The administrator has made the work e-mail address required for the " + cboContactType.Text + " contact type. Please supply a work e-mail address for this contact and try again", Constants.vbExclamation, "Work e-mail Addresss Required");
				return false;
			}

			// RTrim drops trailing spaces, and CompareString with false compares in binary mode,
			// so the match is case-sensitive: "Vendor " matches, "vendor" does not.
			if (Conversions.ToBoolean(Operators.CompareString(Strings.RTrim(cboCompanyType.Text), "Vendor", false) == 0))
			{
				if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create Vendor Locations"))
				{
					Interaction.MsgBox("You do not have the right to create or modify vendor locations.  Administrators can find this application right under the company category of rights in the administrator", MsgBoxStyle.OkOnly);
					return false;
				}
			}

			// Because | is not short-circuiting, both lengths are evaluated; either one empty
			// aborts.
			if (txtCompanyName.TextLength == 0 | txtAddress.TextLength == 0)
			{
				Interaction.MsgBox("Company Name and Address are required fields.  Please try again.", MsgBoxStyle.OkOnly);
				return false;
			}

			// A ZipCodeID of 0 stops the save here; the same ID is later sent as @ZipCodeID to the
			// insert procedure.
			if (zCode.ZipCodeID == 0)
			{
				Interaction.MsgBox("The zip code you entered is not valid.  Please enter a valid zip code and try saving again.", MsgBoxStyle.OkOnly);
				return false;
			}

			// A label whose text contains " *" marks its field as required; this check and the
			// ones after it test the label first, then the length of the matching control's text.
			if (lblMarket.Text.Contains(" *") && cboMarketType.TextLength == 0)
			{
				Interaction.MsgBox("Market Type is Required for This Company Type", MsgBoxStyle.OkOnly);
				return false;
			}

			if (lblReferredBy.Text.Contains(" *") && cboReferred.TextLength == 0)
			{
				Interaction.MsgBox("Referred By is Required for This Company Type", MsgBoxStyle.OkOnly);
				return false;
			}

			if (lblSalesTerritory.Text.Contains(" *") && cboSalesTerritory.TextLength == 0)
			{
				Interaction.MsgBox("Sales Territory is Required for This Company Type", MsgBoxStyle.OkOnly);
				return false;
			}

			if (lblLocation.Text.Contains(" *") && txtLocationName.TextLength == 0)
			{
				Interaction.MsgBox("Location Name is Required for This Company Type", MsgBoxStyle.OkOnly);
				return false;
			}

			if (lblStatus.Text.Contains(" *") && cboStatus.TextLength == 0)
			{
				Interaction.MsgBox("Company Status is Required for This Company Type", MsgBoxStyle.OkOnly);
				return false;
			}

			if (lblNumberofEmployees.Text.Contains(" *") && cboNumEmployees.TextLength == 0)
			{
				Interaction.MsgBox("Number of Employees is Required for This Company Type", MsgBoxStyle.OkOnly);
				return false;
			}

			if (lblDefaultTerms.Text.Contains(" *") && cboDefTerms.TextLength == 0)
			{
				Interaction.MsgBox("Default Terms is Required for This Company Type", MsgBoxStyle.OkOnly);
				return false;
			}

			// The message reuses the label text as it stands, marker included, so a label "Region
			// *" produces "Region * is Required for this company type".
			if (lblUser1.Text.Contains(" *") && txtUser1.TextLength == 0)
			{
				Interaction.MsgBox(lblUser1.Text + " is Required for this company type", MsgBoxStyle.OkOnly);
				return false;
			}

			if (lblUser2.Text.Contains(" *") && txtUser2.TextLength == 0)
			{
				Interaction.MsgBox(lblUser2.Text + " is Required for this company type", MsgBoxStyle.OkOnly);
				return false;
			}

			if (lblUser3.Text.Contains(" *") && txtUser3.TextLength == 0)
			{
				Interaction.MsgBox(lblUser3.Text + " is Required for this company type", MsgBoxStyle.OkOnly);
				return false;
			}

			if (lblUser4.Text.Contains(" *") && txtUser4.TextLength == 0)
			{
				Interaction.MsgBox(lblUser4.Text + " is Required for this company type", MsgBoxStyle.OkOnly);
				return false;
			}

			// The connection opens before the remaining checks; from here every early return
			// closes cConn before leaving.
			SqlConnection cConn = new SqlConnection(Functions.ADONet);

			var cmd = new SqlCommand("", cConn);
			cConn.Open();

			if (string.IsNullOrEmpty(cboContactType.Text))
			{
				Interaction.MsgBox("Contact Type is a required field.", MsgBoxStyle.OkOnly);
				cConn.Close();
				cboContactType.Focus();
				return false;
			}

			if (string.IsNullOrEmpty(txtFirstName.Text))
			{
				Interaction.MsgBox("First Name is a required field.", MsgBoxStyle.OkOnly);
				cConn.Close();
				txtFirstName.Focus();
				return false;
			}

			if (cboContactStatus.TextLength == 0)
			{
				Interaction.MsgBox("Contact Status is a required field.", MsgBoxStyle.OkOnly);
				cConn.Close();
				cboContactStatus.Focus();
				return false;
			}

			if (string.IsNullOrEmpty(txtLastName.Text))
			{
				Interaction.MsgBox("Last Name is a required field.", MsgBoxStyle.OkOnly);
				cConn.Close();
				txtLastName.Focus();
				return false;
			}

			// The then-branch is empty, so only the else matters: any of company name, address or
			// zip text being null or empty aborts.
			if (!string.IsNullOrEmpty(txtCompanyName.Text) & !string.IsNullOrEmpty(txtAddress.Text) & !string.IsNullOrEmpty(txtZipCode.Text))
			{
			}
			else
			{
				Interaction.MsgBox("Company Name, Address, and ZipCode are required fields.", MsgBoxStyle.OkOnly);
				cConn.Close();
				return false;
			}

			if (zCode.ZipCodeID == 0)
			{
				Interaction.MsgBox("The zip code you entered is not valid.  Please enter a valid zip code and try saving again.", MsgBoxStyle.OkOnly);
				cConn.Close();
				return false;
			}

			if (string.IsNullOrEmpty(cboSalesperson.Text))
			{
				Interaction.MsgBox("Salesperson is a Required Field. Please supply a Saleperson and try again", MsgBoxStyle.OkOnly);
				cConn.Close();
				cboSalesperson.Focus();
				return false;
			}

			// The duplicate check runs as a text batch with named parameters; any non-null first
			// value counts as a match. Only a No answer aborts, and Yes continues with the insert.
			cmd.CommandText = "CheckExistingCompany3 @CompanyName, @LocationName";
			cmd.Parameters.AddWithValue("@CompanyName", txtCompanyName.Text);
			cmd.Parameters.AddWithValue("@LocationName", txtLocationName.Text);
			if (cmd.ExecuteScalar() != null)
			{
				switch (Interaction.MsgBox("There appears to be another company with the same name and address, would you like to add this one anyway?", MsgBoxStyle.YesNo, "Confirm Duplicate Entry"))
				{
					case MsgBoxResult.No:
						{
							cConn.Close();
							return false;
						}
				}
			}

			// Clearing is required before reuse, otherwise the duplicate-check parameters would
			// also be sent to the stored procedure.
			cmd.Parameters.Clear();

			// With CommandType set to StoredProcedure, SqlClient passes the parameters by name, so
			// the order in which they are added below does not matter.
			cmd.CommandText = "InsertNewCompanyLocationVersion7b";
			SqlParameter objparameter = new SqlParameter("@UserID", Functions.UserID);
			cmd.Parameters.Add(objparameter);
			cmd.CommandType = CommandType.StoredProcedure;
			objparameter = new SqlParameter("@CompanyName", txtCompanyName.Text);
			cmd.Parameters.Add(objparameter);

			objparameter = new SqlParameter("@LocationName", txtLocationName.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@Address", txtAddress.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@Address2", txtAddress2.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@ZipCodeID", zCode.ZipCodeID);
			cmd.Parameters.Add(objparameter);
			// Reads the CheckState of the "Exempt" button on the tax-rate editor; casting to int
			// gives 0 for Unchecked, 1 for Checked and 2 for Indeterminate, the same as the other
			// check boxes below.
			objparameter = new SqlParameter("@TaxExempt", (int)((StateEditorButton)txtTaxRate.ButtonsRight["Exempt"]).CheckState);
			cmd.Parameters.Add(objparameter);

			objparameter = new SqlParameter("@InstallationVendor", (int)chkSub.CheckState);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@ExtZip", txtExtZip.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@SIC", "");
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@MainPhone", txtPhone.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@MainFax", txtFax.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@CompanyType", cboCompanyType.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@WebSite", txtURL.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@SalesTerritory", cboSalesTerritory.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@ReferredBy", cboReferred.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@Status", cboStatus.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@Number_of_Employees", cboNumEmployees.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@MarketType", cboMarketType.Text);
			cmd.Parameters.Add(objparameter);

			objparameter = new SqlParameter("@User1", txtUser1.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@User2", txtUser2.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@User3", txtUser3.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@User4", txtUser4.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@CorporateDivisionID", cboCorporateDivision.Value);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@TollFree", txtTollFree.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@TaxCode", "");
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@AccountingID", "");
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@DefaultTerms", cboDefTerms.Text);
			cmd.Parameters.Add(objparameter);
			// The boxing cast makes C# pick the (name, value) constructor; a bare literal 0 would
			// convert to SqlDbType and pick the overload that sets the type instead of the value.
			objparameter = new SqlParameter("@AllSalespeople", (object)(short)0);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@IsArchitect", (int)chkArch.CheckState);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@IsFurnitureDealer", (int)chkFurn.CheckState);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@RegisteredAccount", (int)chkReg.CheckState);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@DefaultBillToRemitTo", DBNull.Value);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@IsWarehouse", (int)chkWarehouse.CheckState);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@DefaultBillToAttention", "");
			cmd.Parameters.Add(objparameter);
			// Same reason as @AllSalespeople: (object)0 keeps the zero as the parameter value
			// rather than as a SqlDbType.
			objparameter = new SqlParameter("@CustDisc", (object)0);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@AllowOtherDivisions", (int)chkAllDivisions.CheckState);
			cmd.Parameters.Add(objparameter);
			// A null combo value becomes DBNull.Value so the procedure receives an explicit SQL
			// NULL; a parameter whose value is null is not sent at all.
			if (cboQBAP.Value == null)
				objparameter = new SqlParameter("@DefaultAPAccount", DBNull.Value);
			else
				objparameter = new SqlParameter("@DefaultAPAccount", cboQBAP.Value);
			cmd.Parameters.Add(objparameter);
			if (!string.IsNullOrEmpty(MapID))
			{
				objparameter = new SqlParameter("@MapID", MapID);
			}
			else
			{
				objparameter = new SqlParameter("@MapID", "");
			}

			cmd.Parameters.Add(objparameter);
			// CompareString against "" is positive for any non-empty string; VB treats null as "",
			// which gives 0, so a null or empty Latitude is sent as "".
			if (Operators.CompareString(Latitude, "", false) > 0)
			{
				objparameter = new SqlParameter("@Latitude", Latitude);
			}
			else
			{
				objparameter = new SqlParameter("@Latitude", "");
			}

			cmd.Parameters.Add(objparameter);
			if (Operators.CompareString(Longitude, "", false) > 0)
			{
				objparameter = new SqlParameter("@Longitude", Longitude);
			}
			else
			{
				objparameter = new SqlParameter("@Longitude", "");
			}

			cmd.Parameters.Add(objparameter);
			// The procedure's first returned value is the new company ID; Conversions.ToInteger
			// turns a null result into 0. A result of 0 or less skips the company updates below,
			// but companyID keeps its earlier value and is still used by the rest of the save.
			int fCompID = Conversions.ToInteger(cmd.ExecuteScalar());
			cmd.Parameters.Clear();
			// The remaining statements are text batches, including ones that call procedures by
			// name with inline arguments, so the type goes back to Text.
			cmd.CommandType = CommandType.Text;


			if (fCompID > 0)
			{
				// Later steps (contact lookup, salesperson assignment, contact row, company
				// window) all read companyID, so it is set before them.
				companyID = fCompID;
				Functions.Perform = false;
				Functions.Perform = true;
				Functions.CompName = txtCompanyName.Text;
				// CH and fCompID are joined into the statement text; only CrossStreets travels as
				// a parameter.
				cmd.CommandText = "Update Companies set CrossStreets = @CrossStreets, OnCreditHold = " + CH + " where companyID = " + fCompID;
				cmd.Parameters.AddWithValue("@CrossStreets", txtCrossStreets.Text);
				cmd.ExecuteNonQuery();
				cmd.Parameters.Clear();
				// The GST/PST template is written only when a list entry is selected; a null Value
				// is sent as DBNull.
				if (cboGSTPST.SelectedIndex > -1)
				{
					cmd.CommandText = "Update Companies set GSTPSTTemplateID = @GSTPSTTemplateID where companyid = " + fCompID;
					cmd.Parameters.AddWithValue("@GSTPSTTemplateID", cboGSTPST.Value ?? DBNull.Value);
					cmd.ExecuteNonQuery();
					cmd.Parameters.Clear();
				}
			}

			// A second connection is needed because dr keeps its own connection busy while the
			// loop runs cmd on cConn; one SqlConnection cannot run another command while a reader
			// is open on it unless MARS is enabled. Every contact of the company gets PerformSynch
			// = 1 on other users' join rows.
			SqlConnection Conn = new SqlConnection(Functions.ADONet);
			SqlCommand selCmd = new SqlCommand();
			selCmd.Connection = Conn;
			selCmd.CommandText = "SELECT ContactID From Contacts WHERE CompanyID = " + companyID;
			Conn.Open();
			SqlDataReader dr;
			dr = selCmd.ExecuteReader(CommandBehavior.Default);
			while (dr.Read())
			{
				cmd.CommandText = "UPDATE OutlookContactJoin SET PerformSynch = 1 WHERE ContactID = " + dr[0] + " AND UserID <> " + Functions.UserID;
				cmd.ExecuteNonQuery();
			}
			dr.Close();
			Conn.Close();


			// SalespersonID
			if (cboSalesperson.Text == "All Salespeople")
			{
				// Choosing "All Salespeople" runs two procedures for this company: one given the
				// selected corporate division (or NULL), then AllSalesOnCompany.
				cmd.CommandText = "AddAllSalespeopletoCompanyCorp " + companyID + ", @CorporateDivisionID";
				cmd.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
				cmd.ExecuteNonQuery();
				cmd.Parameters.Clear();
				cmd.CommandText = "AllSalesOnCompany " + companyID;
				cmd.ExecuteNonQuery();
			}
			else
			{
				// Any other choice passes the salesperson's display text, not an ID, to the
				// procedure.
				cmd.CommandText = "AddSalespersontoCompany " + companyID + ", @Salesperson";
				cmd.Parameters.AddWithValue("@Salesperson", cboSalesperson.Text);
				cmd.ExecuteNonQuery();
				cmd.Parameters.Clear();
			}

			DateTime CreateDate = DateTime.Now;
			// The INSERT batch ends with SELECT @@Identity, so ExecuteScalar returns the new
			// ContactID. The parameter set is built for the full insert, and the UPDATE used for
			// an existing contact references only some of them; the unused ones are still sent.
			cmd.CommandText = "INSERT INTO Contacts (UserID, CreateDate, CompanyID, Salutation, FirstName, MiddleName, LastName, LastNameSuffix, MailStop, Title, Department, Extension, DirectPhone, MobilePhone, NickName, MobileCarrier, PagerPhone, HomePhone, Workemail, otheremail, Birthday, Anniversary, SpouseName, ContactType, DirectFax, AccountingID, MailingList, TaxCode, AcceptsSMS, ContactStatus) VALUES (@UserID, @CreateDate, @CompanyID, @Salutation, @FirstName, @MiddleName, @LastName, @LastNameSuffix, @MailStop, @Title, @Department, @Extension, @DirectPhone, @MobilePhone, @NickName, @MobileCarrier, @PagerPhone, @HomePhone, @Workemail, @otheremail, @Birthday, @Anniversary, @SpouseName, @ContactType, @DirectFax, @AccountingID, @MailingList, @TaxCode, @AcceptsSMS,@ContactStatus); Select @@Identity";
			objparameter = new SqlParameter("@UserID", Functions.UserID);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@CreateDate", CreateDate);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@CompanyID", companyID);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@Salutation", cboSalutation.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@TaxCode", "");
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@FirstName", txtFirstName.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@MiddleName", "");
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@LastName", txtLastName.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@LastNameSuffix", "");
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@MailStop", "");
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@Title", cboTitle.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@Department", cboDepartment.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@ContactStatus", cboContactStatus.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@Extension", txtExt.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@MobilePhone", txtMobile.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@NickName", "");
			cmd.Parameters.Add(objparameter);
			// The mobile carrier is sent only when a list entry is selected; otherwise the column
			// gets NULL.
			if (cboProvider.SelectedIndex > -1)
			{
				objparameter = new SqlParameter("@MobileCarrier", cboProvider.Value);
			}
			else
			{
				objparameter = new SqlParameter("@MobileCarrier", DBNull.Value);
			}

			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@AcceptsSMS", (int)chkSMS.CheckState);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@PagerPhone", "");
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@DirectPhone", txtDirectPhone.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@HomePhone", txtHome.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@Workemail", txtWorkEmail.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@otheremail", txtOtherEmail.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@Birthday", DBNull.Value);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@Anniversary", DBNull.Value);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@SpouseName", "");
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@ContactType", cboContactType.Text);
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@DirectFax", "");
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@AccountingID", "");
			cmd.Parameters.Add(objparameter);
			objparameter = new SqlParameter("@MailingList", (int)chkMailingList.CheckState);
			cmd.Parameters.Add(objparameter);
			// Only a new contact (contactID 0) is inserted and reads the returned identity; a
			// contact this form already saved is updated with the form's fields instead.
			if (contactID == 0)
			{
				// ConNumber keeps the new identity until contactID is assigned from it after the
				// company sub-window opens.
				ConNumber = Conversions.ToInteger(cmd.ExecuteScalar());
			}
			else
			{
				cmd.CommandText = "UPDATE Contacts SET CompanyID = @CompanyID, Salutation = @Salutation, FirstName = @FirstName, LastName = @LastName, Title = @Title, Department = @Department, Extension = @Extension, DirectPhone = @DirectPhone, MobilePhone = @MobilePhone, MobileCarrier = @MobileCarrier, HomePhone = @HomePhone, Workemail = @Workemail, otheremail = @otheremail, ContactType = @ContactType, MailingList = @MailingList, AcceptsSMS = @AcceptsSMS, ContactStatus = @ContactStatus WHERE ContactID = @ContactID";
				cmd.Parameters.AddWithValue("@ContactID", contactID);
				cmd.ExecuteNonQuery();
			}

			cmd.Parameters.Clear();

			// A new contact opens the company sub-window, adopts the new ID and stores "First
			// Last" in Functions.ContactName. An existing contact instead flags other users'
			// Outlook join rows for resynchronization, as the loop above does for the whole
			// company.
			if (contactID == 0)
			{
				subs.OpenCompanySubWindow(companyID, "");
				contactID = ConNumber;
				Functions.ContactName = txtFirstName.Text + " " + txtLastName.Text;
				if (chkSynchronize.Checked)
				{
					// Outlook export happens only when chkSynchronize is checked, and it gets a
					// one-element array with this contact's ID.
					ContactBridge.SendContactsToOutlook(new int[] { contactID });
				}
			}
			else
			{
				if (chkSynchronize.Checked)
				{
					ContactBridge.SendContactsToOutlook(new int[] { contactID });
				}

				cmd.CommandText = "UPDATE OutlookContactJoin SET PerformSynch = 1 WHERE ContactID = " + contactID + " AND UserID <> " + Functions.UserID;
				cmd.ExecuteNonQuery();
			}

			// With no campaign selected InsertNewLead5 runs, otherwise InsertNewLead4 with
			// @CampaignID. IIf writes 0 into the text when chkLeadApproval is checked and 1 when
			// it is not, so a checked box gives "..., 0; SELECT @@IDENTITY".
			if (chkSalesLead.Checked)
			{
				if (cboCampaign.SelectedIndex == -1)
				{
					cmd.CommandText = "InsertNewLead5 '', " + contactID + ", @Salesperson, @LeadType, @ReferredBy, " + Functions.UserID + ", @Interest, " + Interaction.IIf(chkLeadApproval.Checked, 0, 1) + "; SELECT @@IDENTITY";
				}
				else
				{
					cmd.CommandText = "InsertNewLead4 '', " + contactID + ", @Salesperson, @LeadType, @ReferredBy, " + Functions.UserID + ", @Interest, @CampaignID, " + Interaction.IIf(chkLeadApproval.Checked, 0, 1) + "; SELECT @@IDENTITY";
					cmd.Parameters.AddWithValue("@CampaignID", cboCampaign.Value ?? DBNull.Value);
				}

				cmd.Parameters.AddWithValue("@Salesperson", cboSalesperson.Text);
				cmd.Parameters.AddWithValue("@LeadType", cboLeadType.Text);
				cmd.Parameters.AddWithValue("@ReferredBy", cboReferred.Text);
				cmd.Parameters.AddWithValue("@Interest", txtInterest.Text);
				// The returned identity becomes Functions.SalesLeadNumber, which the carrier
				// update below joins into its WHERE clause; a null result converts to 0.
				Functions.SalesLeadNumber = Conversions.ToInteger(cmd.ExecuteScalar());
				cmd.Parameters.Clear();
				Functions.RefreshLeads = true;
				// The carrier is written to the new lead only when a list entry is selected.
				if (cboCarrier.SelectedIndex > -1)
				{
					cmd.CommandText = "Update SalesLeads set CarrierID = @CarrierID where salesleadid = " + Functions.SalesLeadNumber;
					cmd.Parameters.AddWithValue("@CarrierID", cboCarrier.Value ?? DBNull.Value);
					cmd.ExecuteNonQuery();
					cmd.Parameters.Clear();
				}
			}

			// The main connection closes before the contact window opens for contactID, which at
			// this point holds either the new or the existing contact's ID.
			cConn.Close();
			subs.OpenContactWindow(contactID, 0);
			return true;
		}
	}
}
