/*
 * Tab contract for switching to a warehouse asynchronously; callers await the returned Task.
 */
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;

#pragma warning disable 1591

namespace mirevik 
{
    public interface IWarehouseModuleTab
    {
        Task SetWarehouseAsync(EMInventoryWarehouse warehouse);
    }
}
