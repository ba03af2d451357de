/*
 * Downloads recent shipment documents that are not yet fetched, running up to 40 downloads at a
 * time against one shared data context. It then discards new records whose document ID is already
 * stored and saves everything in a single call.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Mail;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using Microsoft.EntityFrameworkCore;

namespace mirevik
{
    public partial class ctlZalvovexServices : DevExpress.XtraEditors.XtraUserControl
    {
        private async Task DownloadShipments (string [] alreadyDownloaded)
        {
            var docs = await ZalvovexLynxService.RetrieveRecentDocumentIDsAsync (localZalvovexUserID, localZalvovexPassword, cboDocsCombo.EditValue.ToString (), ZalvovexLynxService.TransactionType.ORDER, ZalvovexLynxService.DocumentType.SHIPMENT);
            using var ctx = new EMDataContext (Functions.ADONet, em7User.CurrentUser.UserID);
            // This query is deferred, so each Count and the Select below run the IsNotDownloaded
            // filter again.
            var resp = docs.Where(d => IsNotDownloaded(alreadyDownloaded, d));
            progDownloaded.Properties.Maximum += resp.Count();
            // Tasks are created lazily, so each download starts only when the foreach reaches it.
            var tasks = resp.Select(d => DownloadShipmentAsync(ctx, d));
            var activeTasks = new HashSet<Task>();
            foreach (Task task in tasks)
            {
                if (activeTasks.Count >= 40)
                {
                    await Task.WhenAny (activeTasks);
                    // Statuses at or above RanToCompletion also include Canceled and Faulted, so
                    // every finished task is dropped.
                    activeTasks.RemoveWhere (task => task.Status >= TaskStatus.RanToCompletion);
                }
                activeTasks.Add (task);
            }
            await Task.WhenAll (activeTasks);
            var addedSoxes = ctx.ChangeTracker.Entries<SavedOfdaxml>().Where(entry => entry.State == EntityState.Added).Select(entry => entry.Entity);
            var existingZalvovexDocIds = from sox in ctx.SavedOfdaxml where addedSoxes.Select(sox => sox.ZalvovexDocId).Contains(sox.ZalvovexDocId) select sox.ZalvovexDocId;
            // ToList fixes the set before RemoveRange changes entry states that the deferred query
            // reads.
            ctx.SavedOfdaxml.RemoveRange(addedSoxes.Where(sox => existingZalvovexDocIds.Contains(sox.ZalvovexDocId)).ToList());
            await ctx.SaveChangesAsync ();
            Downloaded += $"{Environment.NewLine}{resp.Count()} Shipments Downloaded";
        }
    }
}
