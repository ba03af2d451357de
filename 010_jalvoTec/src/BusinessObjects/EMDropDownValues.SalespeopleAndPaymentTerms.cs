/*
 * Reads drop-down configuration through the shared `_context`: salespeople for a corporate
 * division, parts category items, requirement flags for a company type, and payment-term days for
 * an order's terms of sale. Each method builds a LINQ query that finds rows through their parent
 * list's text, then awaits it; nothing is written back.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace jalvoTec.BusinessObjects
{
    public partial class EMDropDownValues
    {
        /// <summary>
        /// Returns null rather than an empty list when no "Salespeople" list exists. Items must be
        /// in use, not deleted and linked to an active row for corpDivId; each result is an
        /// anonymous object with trimmed Name and DealerSellerNumber, ordered by Priority.
        /// </summary>
        public async Task<List<object>> getSalesPeopleDropDownValues(int corpDivId)
        {
            // SingleOrDefault throws if more than one list has this text.
            DropDownLists? dropdownlist = _context.DropDownLists.Where(x => x.DropDownListText == "Salespeople")?.SingleOrDefault();
            if (dropdownlist == null)
                return null;
            var ddMenuItems = _context.DropDownListItems.Include(x => x.CorporateDivisionDropDown).Where(ddli => ddli.CorporateDivisionDropDown.Active == 1 && ddli.DropDownListId == dropdownlist.DropDownListId && ddli.InUse == 1 && ddli.Deleted == 0)
				.Where(ddli => ddli.CorporateDivisionDropDown.CorporateDivisionId == corpDivId).OrderBy(ddli => ddli.Priority)
				.Select(ddli => new
				{
					Name = ddli.DropDownListItemText.Trim(),
					DealerSellerNumber = ddli.CorporateDivisionDropDown.DealerSellerNumber.Trim()
				}).ToListAsync();
            return (await ddMenuItems).ToList<object>();
        }

        public async Task<List<DropDownListItems>> ReadPartsCategoryDropDownItems()
        {
			// Unlike the salespeople query, this one does not filter by division, InUse or
			// Deleted.
			var MenuItems = _context.DropDownListItems
				.Where(d => d.ParentList.DropDownListText == "Parts Categories")
				.Select(d => new DropDownListItems()
				{
					DropDownListItemText = d.DropDownListItemText.TrimEnd(),
					DropDownListItemId = d.DropDownListItemId,
					ShowOnImplementationCalendar = d.ShowOnImplementationCalendar ?? 0,
					Priority = d.Priority
				}).ToListAsync();
			var dropDownMenuList = await MenuItems;
			// Sorting by Priority happens in memory, after the rows are loaded.
			dropDownMenuList = dropDownMenuList.OrderBy(d => d.Priority).ToList();
			return dropDownMenuList;
        }

        public async Task<EMCorporateDivisionDropDown> getCorporateDivisionDropDownInformation(string companyType, int corporateDivisionId)
        {
			// Stored texts are trimmed before comparing, but companyType is compared as given, so
			// padding in the argument finds no match.
			var corporateDropDownRulesValues = _context.CorporateDivisionDropDown.Where(c => c.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Company Types")
				.Where(c => c.ParentDropDownItem.DropDownListItemText.Trim() == companyType)
				.Where(c => c.Active == 1 && c.ParentDropDownItem.Deleted == 0 && c.CorporateDivisionId == corporateDivisionId)
				.Select(c => new EMCorporateDivisionDropDown
				{
					MarketTypeRequired = Convert.ToBoolean(c.MarketTypeRequired ?? 0),
					DefaultTermsRequired = Convert.ToBoolean(c.DefaultTermsRequired ?? 0),
					LocationNameRequired = Convert.ToBoolean(c.LocationNameRequired ?? 0),
					ReferredByRequired = Convert.ToBoolean(c.ReferredByRequired ?? 0),
					SalesTerritoryRequired = Convert.ToBoolean(c.SalesTerritoryRequired ?? 0),
					StatusRequired = Convert.ToBoolean(c.StatusRequired ?? 0),
					AllSalesPeopleAccess = Convert.ToBoolean(c.AllSalesPeopleAccess ?? 0)
				})
				.FirstOrDefaultAsync();
            return await corporateDropDownRulesValues;
        }

		public async Task<int?> GetPaymentTermsDaysPerTOS(int orderId, int corpDivId)
		{
			// Kept as an unexecuted query, so it runs as a subquery inside the next query.
			var termsOfSale = _context.ProjectOrderEntry.Where(o => o.ProjectOrderId == orderId).Select(o => o.TermsofSale.Trim());
			var termsOfSaleDays = _context.CorporateDivisionDropDown.AsNoTracking()
				.Where(c => c.CorporateDivisionId == corpDivId && c.Active == 1 && c.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Terms of Sale" && termsOfSale.Contains(c.ParentDropDownItem.DropDownListItemText.Trim()))
				.Select(c => (int?)(int)(c.TermsOfSaleDays ?? 10)).FirstOrDefaultAsync();
			return await termsOfSaleDays;
		}
	}
}
