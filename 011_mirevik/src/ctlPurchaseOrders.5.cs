using System.Collections.Generic;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using mirevik;

namespace mirevik
{
   public partial class ctlPurchaseOrders : DevExpress.XtraEditors.XtraUserControl
   {
      /// <summary>
      /// Static, so every instance of this control shares one copied list, and items copied in one
      /// order stay available to paste into another until the list is changed.
      /// </summary>
      static List<ProjectPurchaseOrderItems> _copiedItems = new List<ProjectPurchaseOrderItems>();

      private EMVendorPurchaseOrder GetRow( int h )
      {
         // Returns null when the row at this handle is not an EMVendorPurchaseOrder.
         return viewPurchaseOrders.GetRow( h ) as EMVendorPurchaseOrder;
      }

      private EMVendorPurchaseOrderItem GetRow2( int h )
      {
         // Reads from viewPOItems, not viewPurchaseOrders; returns null when the row is not an
         // EMVendorPurchaseOrderItem.
         return viewPOItems.GetRow( h ) as EMVendorPurchaseOrderItem;
      }
   }
}
