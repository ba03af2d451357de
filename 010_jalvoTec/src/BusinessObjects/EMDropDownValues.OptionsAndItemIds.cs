/*
 * Reads dropdown lists and their items through the shared _context, leaving out deleted items and
 * items whose corporate-division link is inactive. Lists are matched by trimmed name or by id.
 * Results come back as plain texts, an item id looked up by its text, an id-to-text map, or a
 * free-form flag with texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.BusinessObjects;

public partial class EMDropDownValues
{
	/// <summary>
	/// A null name returns null, but a name with no matching list throws. SingleOrDefault also
	/// throws if two lists trim to the same name.
	/// </summary>
	public async Task<List<string>> GetDropDownOptions(string listName)
	{
		if (listName == null)
		{
			return null;
		}

		DropDownLists dropdownlist = _context.DropDownLists
			.Where(x => x.DropDownListText.Trim() == listName)
			.SingleOrDefault();

		if (dropdownlist == null)
		{
			throw new Exception("There was no list named: " + listName + " found.");
		}

		IOrderedQueryable<DropDownListItems> orderedQuery = _context.DropDownListItems
			.Include(x => x.CorporateDivisionDropDown)
			.Where(ddl => ddl.DropDownListId == dropdownlist.DropDownListId)
			.Where(ddl => ddl.CorporateDivisionDropDown.Active == 1)
			.Where(ddl => ddl.Deleted == 0)
			.Where(ddl => ddl.CorporateDivisionDropDown.Active == 1)
			.OrderBy(ddl => ddl.CorporateDivisionDropDown.Priority);

		// Duplicates are removed in memory after the query, so a text repeated across divisions
		// appears once.
		List<string> returnList = (await orderedQuery
			.Select(x => x.DropDownListItemText.TrimEnd(new char[] { }))
			.ToListAsync()).Distinct().ToList();

		return returnList;
	}

	public async Task<int> GetDropDownItemIdByText(string listName, string value)
	{
		// Returns 0 when no item in the named list has this text.
		int returnValue = await _context.DropDownListItems
			.AsNoTracking()
			.Where(d => d.ParentList.DropDownListText.Trim() == listName)
			.Where(d => d.DropDownListItemText.TrimEnd(new char[] { }) == value)
			.Select(d => d.DropDownListItemId)
			.FirstOrDefaultAsync();

		return returnValue;
	}

	public async Task<Dictionary<int, string>> GetDropDownListItemIdAndTextByDropDownListName(string listName)
	{
		if (string.IsNullOrWhiteSpace(listName))
		{
			return new Dictionary<int, string>();
		}

		// Distinct drops identical id-text pairs. If one id still appeared with two different
		// texts, ToDictionary would throw.
		var returnList = (await _context.DropDownListItems
			.AsNoTracking()
			.Where(ddl => ddl.Deleted == 0
			   && ddl.InUse == 1
			   && ddl.CorporateDivisionDropDown.Active == 1
			   && ddl.ParentList.DropDownListText.Trim() == listName)
			   .OrderBy(ddl => ddl.Priority)
			.Select(ddl => new { ddl.DropDownListItemId, ddl.DropDownListItemText })
			.ToListAsync()).Distinct().ToList();

		return returnList.ToDictionary(
			x => x.DropDownListItemId,
			x => (x.DropDownListItemText ?? "").Trim()
		);
	}

	public async Task<EMDropDownListItemData> GetDropDownItemsByListNameId(int listId)
	{
		var list = await _context.DropDownLists
			.AsNoTracking()
			.Where(ddl => ddl.DropDownListId == listId)
			.Select(ddl => new
			{
				ListName = ddl.DropDownListText.Trim(),
				IsFreeForm = (short)ddl.AllowFreeForm,
				Items = ddl.Items
					.Where(i => i.Deleted == 0 && i.CorporateDivisionDropDown.Active == 1)
					.OrderBy(i => i.CorporateDivisionDropDown.Priority)
					.Select(i => new { Text = i.DropDownListItemText.Trim() })
					.ToList()
			})
			.ToListAsync();

		// If no list has this id, the query result is empty and FirstOrDefault returns null. Texts
		// that are blank after trimming are dropped.
		EMDropDownListItemData dataValue = list
			.Select(r => new EMDropDownListItemData
			{
				IsFreeForm = r.IsFreeForm,
				Items = r.Items
					.Select(i => i.Text)
					.Where(t => !string.IsNullOrWhiteSpace(t))
					.Distinct()
					.ToList()
			})
			.FirstOrDefault();

		return dataValue;
	}
}
