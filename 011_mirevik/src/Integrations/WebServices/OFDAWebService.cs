/*
 * Defines a base class for vendor order web services. Its constructor reads the database once to
 * find the vendor company, every company id whose name matches a service name, and the current
 * user's active division accounts. CorpDivAccount holds one division's account number, login and
 * password. Subclasses use these accounts when they send orders, attach files and fetch
 * acknowledgments, invoices and shipments. Construction needs Globals.ConnectionString and
 * Globals.LoggedInUser to be set.
 */
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.OFDA.Version04_00_01;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace mirevik.Integrations.WebServices
{
	public readonly record struct CorpDivAccount : IEquatable<CorpDivAccount>
	{
		public readonly jalvoTec.CorporateDivision CorpDiv;
		public readonly string AccountNum;
		public readonly string UserLogin;
		public readonly string Password;

		public CorpDivAccount(jalvoTec.CorporateDivision corpDiv, string accountNum, string userLogin, string password)
		{
			this.CorpDiv = corpDiv;
			this.AccountNum = accountNum;
			this.UserLogin = userLogin;
			this.Password = password;
		}


		/// <summary>
		/// With no account number the text is "Name - No Account". With an account number but a
		/// missing login or password, it adds that the credentials are not configured.
		/// </summary>
		public override string ToString()
		{
			if (string.IsNullOrEmpty(this.AccountNum))
				return this.CorpDiv.Name + " - No Account";
			else if (string.IsNullOrEmpty(this.UserLogin) || string.IsNullOrEmpty(this.Password))
				return this.CorpDiv.Name + " - " + this.AccountNum + " - Login credentials not configured";
			else
				return this.CorpDiv.Name + " - " + this.AccountNum;
		}
	}

	public abstract class OFDAWebService
	{
		public readonly Companies Vendor;
		public readonly List<int> VendorIds;
		public readonly List<CorpDivAccount> Accounts;
		public readonly bool useCompanyIdsInsteadOfAcctNums;
		/// <summary>The orders whose purchase orders the window's send tab lists, as the tab last loaded them.</summary>
		public List<OkaOrder> Orders { get; set; } = new List<OkaOrder>();
		/// <summary>How the window's order settings work with this service: IsReadOnly when a service takes no order settings.</summary>
		public readonly SettingsLayout SettingsDataLayout = new SettingsLayout();

		public class SettingsLayout
		{
			public bool IsReadOnly { get; set; }
		}

		protected OFDAWebService(string numberFieldName, string usernameFieldName, string passwordFieldName, bool useCompanyIdsInsteadOfAcctNums, params string[] webserviceNames)
		{
			this.useCompanyIdsInsteadOfAcctNums = useCompanyIdsInsteadOfAcctNums;

			using (EMDataContext ctx = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
			{
				// Matches case-insensitively on the first service name only. First() throws if no
				// manufacturer code's company matches.
				Vendor = ctx.Mfgcodes.Include(code => code.Company).Where(code => code.Company.CompanyName.ToLower().Contains(webserviceNames.First().ToLower())).First().Company;
				
				// The distinct name/id pairs are loaded first, and then filtered in memory. A
				// company counts if its name contains any of the service names, ignoring case.
				VendorIds = (from company in ctx.Companies
								  select new { CompanyName = company.CompanyName, CompanyId = company.CompanyId }).Distinct().ToList()
								  .Where(comp => webserviceNames.Any(ws => comp.CompanyName.ToLower().Contains(ws.ToLower())))
								  .Select(comp => comp.CompanyId).ToList();

				// Only the current user's active links to active divisions are used.
				IQueryable<CorporateDivisionUser> corpDivUsers = ctx.CorporateDivisionUser.Include(cdu => cdu.CorporateDivision).Where(cdu => cdu.UserId == ctx.CurrentUserID && cdu.Active == 1 && cdu.CorporateDivision.Active == 1);
				// The three field-name arguments choose CorporateDivision properties read by
				// reflection, and any value that is not a string becomes null. Results are sorted
				// by division id, then login descending, then account number descending. Because
				// null sorts lowest, entries with a login come first within a division.
				Accounts = corpDivUsers.Select(cdu => new CorpDivAccount(cdu.CorporateDivision, typeof(jalvoTec.CorporateDivision).GetProperty(numberFieldName).GetValue(cdu.CorporateDivision) as string, typeof(jalvoTec.CorporateDivision).GetProperty(usernameFieldName).GetValue(cdu.CorporateDivision) as string, typeof(jalvoTec.CorporateDivision).GetProperty(passwordFieldName).GetValue(cdu.CorporateDivision) as string)).ToList().OrderBy(x => x.CorpDiv.CorporateDivisionId).ThenByDescending(x => x.UserLogin).ThenByDescending(x => x.AccountNum).ToList();
			}
		}


		/// <summary>
		/// Each operation runs against the credentials of the given account.
		/// </summary>
		public abstract Task<EnvelopeFunctionalAcknowledgment> SendOrder(CorpDivAccount acct, Envelope ofdaEnvelope);
		public abstract Task<XElement> AttachFile(CorpDivAccount acct, EMDocument file, string dealerPONumber);
		public abstract Task<Envelope> GetAcknowledgments(CorpDivAccount acct, params int[] dealerPONumbers);
		public abstract Task<Envelope> GetInvoices(CorpDivAccount acct, params int[] dealerPONumbers);
		public abstract Task<Envelope> GetShipments(CorpDivAccount acct, params int[] dealerPONumbers);


		protected static bool TESTMODE = true;
	}
}
