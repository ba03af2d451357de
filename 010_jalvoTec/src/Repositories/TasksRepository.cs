using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// For EMEmployeeRepository's timesheets to send to accounting: the names
    /// of the service items a time entry names by id. Service items are drop-down list items, so
    /// an id gives that item's text; an unknown id gives null. It opens its own context from the
    /// signed-in globals, as its parameterless constructor has no other.
    /// </summary>
    public class TasksRepository
    {
        public Task<string> GetServiceItemNameByIdQBO(int serviceItemId) => GetServiceItemName(serviceItemId);

        public Task<string> GetServiceItemListIdQBD(int serviceItemId) => GetServiceItemName(serviceItemId);

        private static async Task<string> GetServiceItemName(int serviceItemId)
        {
            using (var context = new EMDataContext())
            {
                return await context.DropDownListItems.AsNoTracking()
                    .Where(d => d.DropDownListItemId == serviceItemId)
                    .Select(d => d.DropDownListItemText.Trim())
                    .FirstOrDefaultAsync();
            }
        }
    }
}
