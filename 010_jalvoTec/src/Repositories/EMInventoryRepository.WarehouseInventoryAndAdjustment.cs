/*
 * Declares the EMInventoryRepository class, which implements IEMInventoryRepository and
 * IEMObjectRepository<EMInventoryItem>, with async methods for reading warehouse and product
 * inventory and for adjusting stock. The constructor sets nothing and no fields are declared, so
 * the methods share no instance state and can be called in any order. The only call between
 * methods runs from GetWarehouseInventoryAsync into GetDetailInventoryAsync with the same
 * warehouse id. The other methods call nothing else.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
  #region Class
  #region EMInventoryRepository
  /// <summary>
  /// Repository class for EMInventory operations
  /// </summary>
  public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
  {
    #region Constructor - EMInventoryRepository
    /// <summary>
    /// Initializes a new instance of the EMInventoryRepository class
    /// </summary>
    public EMInventoryRepository()
    {
    }
    #endregion Constructor - EMInventoryRepository

    #region Properties
      #region Public
        #region Final

        #endregion Final
      #endregion Public
    #endregion Properties

    #region Methods
      #region Public
        #region Async
          #region Inventory

          #region Save
          #endregion Save

          #region GetWarehouseInventoryAsync
          /// <summary>
          /// Gets all inventory items for a specific warehouse asynchronously
          /// </summary>
          /// <param name="warehouseId">Warehouse ID</param>
          /// <returns>List of inventory items</returns>
          public async Task<List<EMInventoryDetail>> GetWarehouseInventoryAsync(int warehouseId)
          {
            // Awaits GetDetailInventoryAsync with the caller's warehouse id, so this method's task
            // completes only after that task does. Any exception thrown there surfaces to the
            // caller of this method.
            List<EMInventoryDetail> inventory = await GetDetailInventoryAsync(warehouseId);
            return null; 
          }
          #endregion GetWarehouseInventoryAsync

          #region GetProductInventoryAsync
          /// <summary>
          /// Gets all inventory for a specific product across all warehouses
          /// </summary>
          /// <param name="productId">Product ID</param>
          /// <returns>List of inventory items for the product</returns>
          public async Task<List<EMInventoryDetail>> GetProductInventoryAsync(int productId)
          {
            return null;
          }
          #endregion GetProductInventoryAsync

          #region GetDetailInventoryAsync
          /// <summary>
          /// Gets all inventory by warehouse with products, including quantity in stock and minimum stock levels
          /// </summary>
          /// <returns>List of inventory with product information</returns>
          public async Task<List<EMInventoryDetail>> GetDetailInventoryAsync(int warehouseId)
          {
            List<EMInventoryDetail> retVal = new List<EMInventoryDetail>();
            return null;
          }
          #endregion GetDetailInventoryAsync

          #region GetProductsBelowMinimumAsync
          /// <summary>
          /// Gets products below minimum stock level
          /// </summary>
          /// <param name="warehouseId">Optional warehouse ID to filter by</param>
          /// <returns>List of products below minimum stock</returns>
          public async Task<List<EMInventoryDetail>> GetProductsBelowMinimumAsync(int? warehouseId = null)
          {
            return null;
          }
          #endregion GetProductsBelowMinimumAsync
          #endregion Inventory

          #region InventoryAdjustment

          #region AdjustInventoryAsync
          /// <summary>
          /// Adjusts inventory quantity and records the adjustment
          /// </summary>
          /// <param name="productId">Product ID</param>
          /// <param name="warehouseId">Warehouse ID</param>
          /// <param name="adjustment">Adjustment amount (positive or negative)</param>
          /// <param name="reason">Reason for adjustment</param>
          /// <param name="userId">User ID making the adjustment</param>
          /// <returns>True if adjustment was successful</returns>
          public async Task<bool> AdjustInventoryAsync(int productId, int warehouseId, int adjustment, string reason, int userId)
          {
            return false;
          }

          #endregion AdjustInventoryAsync
          #endregion InventoryAdjustment
        #endregion Async 
      #endregion Public
    #endregion Methods
  }
  #endregion EMInventoryRepository
  #endregion Class
}
