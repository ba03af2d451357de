using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    /// <summary>One entry of a pick list: the drop-down item's id and its text.</summary>
    public class EMPickListItem : EMObject
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// A pick list that the parts' lookup editors show, read from the drop-down list of its name:
    /// the items in use, of active divisions, in their priority order.
    /// </summary>
    public abstract class EMPickListRepository
    {
        private readonly EMDataContext _context;
        private readonly string _listName;

        protected EMPickListRepository(EMDataContext context, string listName)
        {
            _context = context;
            _listName = listName;
        }

        public async Task<List<EMPickListItem>> GetAll()
        {
            var items = await new EMDropDownValues(_context).GetDropDownListItemIdAndTextByDropDownListName(_listName);
            return items.Select(i => new EMPickListItem { ID = i.Key, Name = i.Value }).ToList();
        }
    }

    public class EMProductTypeRepository : EMPickListRepository
    {
        public EMProductTypeRepository(EMDataContext context) : base(context, "Product Types") { }
    }

    public class EMProductCategoryRepository : EMPickListRepository
    {
        public EMProductCategoryRepository(EMDataContext context) : base(context, "Product Category") { }
    }

    public class EMPartsCategoryRepository : EMPickListRepository
    {
        public EMPartsCategoryRepository(EMDataContext context) : base(context, "Parts Categories") { }
    }

    public class EMUnitOfMeasureRepository : EMPickListRepository
    {
        public EMUnitOfMeasureRepository(EMDataContext context) : base(context, "Units of Measure") { }
    }
}
