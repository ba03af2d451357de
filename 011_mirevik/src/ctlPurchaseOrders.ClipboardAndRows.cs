using System.Collections.Generic;
using System.Linq;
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

      // The parts clipboard is the copied list: it holds part lines while anything is copied, and
      // the line it was taken from first is its item.
      private string ClipboardField => _copiedItems.Count > 0 ? "PartNumber" : null;
      private int ClipboardItemId => _copiedItems.Count > 0 ? _copiedItems[0].ProjectPoitemId : 0;

      // The copied entries of one PO line.
      private List<ProjectPurchaseOrderItems> ClipboardItemsForPO( int poItemId ) => _copiedItems.Where( i => i.ProjectPoitemId == poItemId ).ToList();

      // Empties the parts clipboard, whichever line asked.
      private void ClearClipboardForPO( int poItemId ) => _copiedItems = new List<ProjectPurchaseOrderItems>();

      // The options clipboard (options taken from a part) and the invoice-mark clipboard of the SIF
      // options: what each holds, which field it was taken from and the row it came from.
      private List<EMPartOption> Clip2Items = new List<EMPartOption>();
      private string ClipboardField2;
      private int ClipboardItem2Id;
      private List<EMPartOption> Clip3Items = new List<EMPartOption>();
      private string ClipboardField3;
      private int ClipboardItem3Id;

      // Empties the options clipboard, or with false the invoice field of the invoice-mark clipboard.
      private void ClearClipboardForPO2( bool options, int rowId )
      {
         if ( options ) { Clip2Items.Clear(); ClipboardField2 = null; ClipboardItem2Id = 0; }
         else { ClipboardField3 = null; ClipboardItem3Id = 0; }
      }

      // Empties the invoice-mark clipboard, whether the marks were for items or for invoices.
      private void ClearClipboardForPO3( bool forItem, int rowId )
      {
         Clip3Items.Clear(); ClipboardField3 = null; ClipboardItem3Id = 0;
      }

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
