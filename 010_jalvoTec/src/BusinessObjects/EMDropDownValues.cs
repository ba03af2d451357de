/*
 * Reads named drop-down lists and their items through an Entity Framework context and returns item
 * texts, salesperson projections, tax flags and per-division settings. Most methods find a list by
 * its trimmed name and keep items whose Deleted flag is 0. They then narrow the items either by
 * the item-level InUse flag or by a linked corporate division row that must be active for a given
 * division id. Results are ordered by either the item's Priority or the division row's Priority.
 * The constructor supplies the context, and every method reads or writes through it. The class
 * caches nothing between calls, and InsertSalespersonToDDL is the one method that writes.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.BusinessObjects
{
    public partial class EMDropDownValues
    {
        /// <summary>
        /// Shared by every query and by the insert, so an instance lives only as long as the
        /// context it was given.
        /// </summary>
        EMDataContext _context;
        public EMDropDownValues(EMDataContext context)
        {
            this._context = context;
        }

        #region Get DropDowns

        #region GetDropDownValues

        /// <summary>
        /// Returns null for a null name and throws when no list's trimmed text equals listName. The
        /// argument itself is not trimmed, so " Colors" would not match "Colors". Items are kept
        /// when InUse is 1 and Deleted is 0, with no division filter, and their trimmed texts come
        /// back ordered by Priority.
        /// </summary>
        public async Task<List<string>> GetDropDownValues(string listName)
        {
            if (listName == null)
            {
                return null;
            }

            // SingleOrDefault also throws if two lists share the same trimmed name. The lookup
            // runs synchronously even inside this async method.
            DropDownLists dropdownlist = _context.DropDownLists
                .Where(x => x.DropDownListText.Trim() == listName).SingleOrDefault();
            if (dropdownlist == null)
            {
                throw new Exception("There was no list named: " + listName + " found.");
            }
            
            return await _context.DropDownListItems
                .Where(ddl => ddl.DropDownListId == dropdownlist.DropDownListId && ddl.InUse == 1 && ddl.Deleted == 0).OrderBy(ddl => ddl.Priority)
                .Select(ddl => ddl.DropDownListItemText.Trim()).ToListAsync();
        }

        /// <summary>
        /// Synchronous twin of GetDropDownValues, with the same null result, missing-list
        /// exception, filters and ordering.
        /// </summary>
        public List<string> GetDropDownValuesNoAsync(string listName)
        {
            if (listName == null)   { return null; }

            DropDownLists dropdownlist = _context.DropDownLists
                .Where(x => x.DropDownListText.Trim() == listName).SingleOrDefault();
            if (dropdownlist == null){ throw new Exception("There was no list named: " + listName + " found."); }

            return _context.DropDownListItems
                .Where(ddl => ddl.DropDownListId == dropdownlist.DropDownListId && ddl.InUse == 1 && ddl.Deleted == 0).OrderBy(ddl => ddl.Priority)
                .Select(ddl => ddl.DropDownListItemText.Trim()).ToList(); ;
        }
        #endregion

        #region GetActiveDropDownValues
        /// <summary>
        /// The list is matched through the ParentList navigation in the same query, so an unknown
        /// name yields an empty list instead of an exception. Items need an active division row for
        /// corporateDivisionId and are ordered by that row's Priority. InUse is not checked.
        /// </summary>
        public async Task<List<string>> GetActiveDropDownValues(string listName,int corporateDivisionId)
        {
            if (listName == null)
            {
                return null;
            }

            return await _context.DropDownListItems.AsNoTracking().
                Where(ddl => ddl.ParentList.DropDownListText.Trim() == listName
                && ddl.CorporateDivisionDropDown.Active == 1
                && ddl.Deleted == 0
                && ddl.CorporateDivisionDropDown.CorporateDivisionId == corporateDivisionId
                && ddl.CorporateDivisionDropDown.Active == 1)
                .OrderBy(ddl => ddl.CorporateDivisionDropDown.Priority)
                .Select(ddl => ddl.DropDownListItemText.Trim()).ToListAsync();
        }

        /// <summary>
        /// Differs from the async version in two ways: an empty name also returns null, and
        /// listName is trimmed before comparing, so " Colors " matches "Colors".
        /// </summary>
        public List<string> GetActiveDropDownValuesNoAsync(string listName,int corporateDivisionId)
        {
            
            if (string.IsNullOrEmpty(listName)){ return null; }

            return _context.DropDownListItems.AsNoTracking().Where(ddl =>
                                                                    ddl.CorporateDivisionDropDown.Active == 1
                                                                 && ddl.Deleted == 0
                                                                 && ddl.CorporateDivisionDropDown.CorporateDivisionId == corporateDivisionId
                                                                 && ddl.CorporateDivisionDropDown.Active == 1
                                                                 && ddl.ParentList.DropDownListText.Trim() == listName.Trim())
            .OrderBy(ddl => ddl.CorporateDivisionDropDown.Priority)
            .Select(ddl => ddl.DropDownListItemText.Trim()).ToList();
        }

        /// <summary>
        /// Ignores division rows and filters by item-level InUse and Deleted, ordered by item
        /// Priority like GetDropDownValues. An unknown list gives an empty result rather than an
        /// exception.
        /// </summary>
        public async Task<List<string>> GetActiveDropDownValuesNoCorp(string listName)
        {
            return await _context.DropDownListItems.AsNoTracking().Where(ddl => ddl.Deleted == 0 && ddl.InUse == 1 
                                                     && ddl.ParentList.DropDownListText.Trim() == listName.Trim())
            .OrderBy(ddl => ddl.Priority)
            .Select(ddl => ddl.DropDownListItemText.Trim()).ToListAsync();
        }
        #endregion

        #region GetDropDownValues with CorpID

        /// <summary>
        /// Resolves the list the same way GetDropDownValues does, then filters by the division row
        /// instead of InUse. Items must have an active division row whose CorporateDivisionId
        /// matches, and they are ordered by that row's Priority.
        /// </summary>
        public async Task<List<string>> GetDropDownValuesAsync(string listName, int corporateDivisionId)
        {
            if (listName == null)
            {
                return null;
            }

            DropDownLists dropdownlist = _context.DropDownLists
                .Where(x => x.DropDownListText.Trim() == listName).SingleOrDefault();
            if (dropdownlist == null)
            {
                throw new Exception("There was no list named: " + listName + " found.");
            }
            
            return await _context.DropDownListItems.Include(x => x.CorporateDivisionDropDown)
                .Where(ddl => ddl.DropDownListId == dropdownlist.DropDownListId
                && ddl.CorporateDivisionDropDown.Active == 1 
                && ddl.Deleted == 0
                && ddl.CorporateDivisionDropDown.CorporateDivisionId == corporateDivisionId
                )
                .OrderBy(ddl => ddl.CorporateDivisionDropDown.Priority)
                .Select(ddl => ddl.DropDownListItemText.Trim()).ToListAsync();
        }
        #endregion

        #region Salespeople

        /// <summary>
        /// The list name must equal "Salespeople" exactly, with no trimming. A missing list returns
        /// null instead of throwing. Each in-use, undeleted item becomes a salesperson with trimmed
        /// Name and Division and Primary set to false.
        /// </summary>
        public async Task<List<EMCompanySalesperson>> GetSalespeople()
        {
            DropDownLists dropdownlist = _context.DropDownLists
                .Where(x => x.DropDownListText == "Salespeople").SingleOrDefault();
            if (dropdownlist == null)
            {
                return null;
            }

            return await _context.DropDownListItems
                .Where(ddli => ddli.DropDownListId == dropdownlist.DropDownListId
                && ddli.InUse == 1 && ddli.Deleted == 0)
                .OrderBy(ddli => ddli.Priority)
                .Select(ddli => new EMCompanySalesperson()
                {
                    Name = ddli.DropDownListItemText.Trim(),
                    Division = ddli.Division.Trim(),
                    Primary = false
                }).ToListAsync();
        }

        /// <summary>
        /// One query that combines the division filter with InUse and Deleted. It also fills
        /// CorporateDivision from the linked division row, and ordering uses the item's Priority,
        /// not the division row's.
        /// </summary>
        public async Task<List<EMCompanySalesperson>> GetActiveSalespeople(int corpDivId)
        {
            return await _context.DropDownListItems.AsNoTracking().Where(ddli => 
                ddli.CorporateDivisionDropDown.CorporateDivisionId == corpDivId
                && ddli.CorporateDivisionDropDown.Active == 1
                && ddli.ParentList.DropDownListText == "Salespeople"
                && ddli.InUse == 1 
                && ddli.Deleted == 0)
                .OrderBy(ddli => ddli.Priority)
                .Select(ddli => new EMCompanySalesperson()
                {
                    Name = ddli.DropDownListItemText.Trim(),
                    Division = ddli.Division.Trim(),
                    Primary = false,
                    CorporateDivision = new EMCorporateDivision()
                    {
                        ID = ddli.CorporateDivisionDropDown.CorporateDivision.CorporateDivisionId,
                        Name = ddli.CorporateDivisionDropDown.CorporateDivision.Name
                    }
                }).ToListAsync();
        }

        /// <summary>
        /// Matches the trimmed item text against the untrimmed argument in any division whose row
        /// is active. If the same name exists under several divisions, the row with the lowest item
        /// Priority is returned. Null means no match.
        /// </summary>
        public async Task<EMCompanySalesperson> GetSalespersonByName(string salesperson)
        {
            EMCompanySalesperson sales = await _context.DropDownListItems.AsNoTracking().Where(ddli => 
                ddli.CorporateDivisionDropDown.Active == 1
                && ddli.ParentList.DropDownListText == "Salespeople"
                && ddli.InUse == 1 
                && ddli.Deleted == 0
                && ddli.DropDownListItemText.Trim() == salesperson)
                .OrderBy(ddli => ddli.Priority)
                .Select(ddli => new EMCompanySalesperson()
                {
                    Name = ddli.DropDownListItemText.Trim(),
                    Division = ddli.Division.Trim(),
                    Primary = false,
                    CorporateDivision = new EMCorporateDivision()
                    {
                        ID = ddli.CorporateDivisionDropDown.CorporateDivision.CorporateDivisionId,
                        Name = ddli.CorporateDivisionDropDown.CorporateDivision.Name
                    }
                }).FirstOrDefaultAsync();

            if (sales == null)
            {
                return null;
            }

            return sales;
        }

        /// <summary>
        /// Same filters as GetActiveSalespeople plus Hide_Herman_Miller equal to 0. Rows are
        /// projected to anonymous objects holding only Name, Division and Email. They are typed as
        /// object, so callers reach the fields only through reflection, dynamic or serialization.
        /// </summary>
        public async Task<List<object>> GetHermanMillerSalespeopleASync(int corpDivId)
        {
            return await _context.DropDownListItems.AsNoTracking().Where(ddli =>
                ddli.CorporateDivisionDropDown.CorporateDivisionId == corpDivId
                && ddli.CorporateDivisionDropDown.Active == 1
                && ddli.ParentList.DropDownListText == "Salespeople"
                && ddli.InUse == 1
                && ddli.Deleted == 0
                && ddli.Hide_Herman_Miller == 0) //0 means not hidden, 1 means hidden
                .OrderBy(ddli => ddli.Priority)
                .Select(ddli => new
                {
                    Name = ddli.DropDownListItemText.Trim(),
                    Division = ddli.Division.Trim(),
                    Email = ddli.HermanMillerEnablerEmail.Trim()
                }).ToListAsync<object>();
        }


        #endregion

        #region GetVendorDropdown
        /// <summary>
        /// Keeps undeleted companies of type "Vendor" whose name contains "Zalvovex" in any letter
        /// case, by upper-casing both sides. It applies no division filter and wraps each entity
        /// through the EMCompany constructor.
        /// </summary>
        public List<EMCompany> GetZalvovexVendorDropdown()
        {
            return _context.Companies.Where(c => c.Deleted == 0 && c.CompanyType == "Vendor" && c.CompanyName.ToUpper().Contains("Zalvovex".ToUpper()))
                .Select(c => new EMCompany(c)).ToList();
        }
        #endregion

        #region GetTaxable 

        /// <summary>
        /// Returns false for a null category or when no matching item exists. It throws only when
        /// the "Parts Categories" list itself is missing. The item must be in use, undeleted and
        /// tied to an active division row for corpDivId.
        /// </summary>
        public bool GetTaxableFromPartsCategory(string partCategory, int corpDivId)
        {
            if (partCategory == null)
            {
                return false;
            }

            var dropdownlist = _context.DropDownLists.Where(x => x.DropDownListText.Trim() == "Parts Categories").SingleOrDefault();
            if (dropdownlist == null)
            {
                throw new Exception("There was no list named: Parts Categories found.");
            }

            // The cast to short? lets FirstOrDefault return null when no row matches. That keeps
            // "no row" distinct from a stored 0.
            short? taxable = _context.DropDownListItems.Include(x => x.CorporateDivisionDropDown)
                .Where(ddli => ddli.CorporateDivisionDropDown.Active == 1
                                && ddli.DropDownListId == dropdownlist.DropDownListId
                                && ddli.InUse == 1
                                && ddli.Deleted == 0
                                && ddli.CorporateDivisionDropDown.CorporateDivisionId == corpDivId
                                && ddli.DropDownListItemText.Trim() == partCategory.Trim())
                .Select(ddli => (short?)ddli.CorporateDivisionDropDown.Taxable).FirstOrDefault();
            
            if (taxable == null)
            {
                return false;
            }

            // Any nonzero value converts to true. For example, a Taxable of 1 gives true and 0
            // gives false.
            bool retValue = Convert.ToBoolean(taxable);

            return retValue;
        }

        /// <summary>
        /// Returns (0, 0) for a null, empty or whitespace category, or when nothing matches. Unlike
        /// GetTaxableFromPartsCategory it does not check Active, InUse or Deleted. A missing list
        /// also yields (0, 0) rather than an exception.
        /// </summary>
        public (short gst,short pst) GetCanadianTaxInfoFromPartsCategory(string partsCategory, int corpDivID)
        {
            // 1) Guard against null/empty
            if (string.IsNullOrWhiteSpace(partsCategory))
            {
                return (0, 0);
            }

            // Only the argument is trimmed here. The item text is trimmed inside the query, so
            // both sides are compared without surrounding spaces.
            var trimmed = partsCategory.Trim();

            // 2) Pull just the two numeric columns, missing values read as 0.
            var query = _context.DropDownListItems
                .AsNoTracking()
                .Where(d =>
                    d.ParentList.DropDownListText == "Parts Categories"
                    && d.DropDownListItemText.Trim() == trimmed
                    && d.CorporateDivisionDropDown.CorporateDivisionId == corpDivID
                )
                .Select(d => new
                {
                    Gst = d.CorporateDivisionDropDown.Gst ?? (short)0,
                    Pst = d.CorporateDivisionDropDown.Pst??(short)0
                });

            // No ordering is applied, so when several rows match, the row returned is whichever
            // the database yields first. A stored Gst of 5 with a null Pst comes back as (5, 0).
            var first = query.FirstOrDefault();
            if (first == null)
            {
                return (0, 0);
            }

            return (first.Gst, first.Pst);
        }

        #endregion

        /// <summary>
        /// Gives the trimmed text of an item whose active division row for this division has
        /// UseAsDefCustomerOrder set to 1. A null name returns null and a missing list throws. No
        /// default returns null, and with several defaults the pick is not ordered.
        /// </summary>
        public async Task<string> GetDropDownDefaults(string listName, int corporateDivisionId)
        {
            if (listName == null)
            {
                return null;
            }

            DropDownLists dropdownlist = _context.DropDownLists
                .Where(x => x.DropDownListText.Trim() == listName).SingleOrDefault();

            if (dropdownlist == null)
            {
                throw new Exception("There was no list named: " + listName + " found.");
            }

            return await _context.DropDownListItems.Include(x => x.CorporateDivisionDropDown)
                .Where(ddl => ddl.DropDownListId == dropdownlist.DropDownListId
                && ddl.CorporateDivisionDropDown.Active == 1
                && ddl.Deleted == 0
                && ddl.CorporateDivisionDropDown.CorporateDivisionId == corporateDivisionId
                && ddl.CorporateDivisionDropDown.UseAsDefCustomerOrder == 1)
                .Select(ddl => ddl.DropDownListItemText.Trim()).FirstOrDefaultAsync();
        }

        /// <summary>
        /// AllowFreeForm is nullable, so an unknown list or a null column both count as 0. Only the
        /// value 1 makes the list free-form. SingleOrDefaultAsync throws if two lists share the
        /// trimmed name.
        /// </summary>
        public async Task<bool> IsFreeForm(string listName)
        {
            if (listName == null)
            {
                return false;
            }

           var isFreeForma= await _context.DropDownLists.AsNoTracking().Where(x =>
           x.DropDownListText.Trim() == listName).Select(s => s.AllowFreeForm).SingleOrDefaultAsync();
            int isFreeForm = isFreeForma == null ? 0 : (int)isFreeForma;

            return isFreeForm == 1;
        }

        /// <summary>
        /// Finds the active division row for this company type under "Company Types", skipping
        /// deleted items. Its short flags become booleans, true only when the value is 1. Null
        /// means no such row exists.
        /// </summary>
        public async Task<EMCorporateDivisionDropDown> GetRequiredCompanyFields(int corporateDivisionId, string companyType)
        {
            return await _context.CorporateDivisionDropDown.AsNoTracking().Where(c => c.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Company Types"
                        && c.ParentDropDownItem.DropDownListItemText.Trim() == companyType
                        && c.Active == 1
                        && c.ParentDropDownItem.Deleted == 0
                        && c.CorporateDivisionId == corporateDivisionId)
                        .Select(c => new EMCorporateDivisionDropDown()
                        {
                            ApplyFreight = c.ApplyFreight == 1,
                            AddToMailingList = c.AddToMailingList == 1
                        }).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Same lookup and flag mapping as GetRequiredCompanyFields, but for an item under "Contact
        /// Types".
        /// </summary>
        public async Task<EMCorporateDivisionDropDown> GetRequiredContactFields(int corporateDivisionId, string contactType)
        {
            return await _context.CorporateDivisionDropDown.AsNoTracking().Where(c => c.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Contact Types"
                        && c.ParentDropDownItem.DropDownListItemText.Trim() == contactType
                        && c.Active == 1
                        && c.ParentDropDownItem.Deleted == 0
                        && c.CorporateDivisionId == corporateDivisionId)
                        .Select(c => new EMCorporateDivisionDropDown()
                        {
                            ApplyFreight = c.ApplyFreight == 1,
                            AddToMailingList = c.AddToMailingList == 1
                        }).FirstOrDefaultAsync();
        }
        #endregion

        /// <summary>
        /// Throws when userId is 0 or the name is null or empty. The item is added straight to list
        /// id 2 without looking the list up by name. Only trailing spaces are removed from the
        /// name.
        /// </summary>
        public async Task<int> InsertSalespersonToDDL(int userId, string name)
        {
            if (userId == 0 || String.IsNullOrEmpty(name))
            {
                throw new Exception("EMDropDownValues - InsertSalesperson: UserID can not be 0 and Salesperson can not be empty.");
            }

            DropDownListItems sales = new DropDownListItems() { DropDownListId = 2, DropDownListItemText = name.TrimEnd(), UserId = userId };
            _context.DropDownListItems.Add(sales);
            // The id is read after the save so that a key generated by the store is already filled
            // in on the entity.
            await _context.SaveChangesAsync();
            return sales.DropDownListItemId;
        }
    }
}
