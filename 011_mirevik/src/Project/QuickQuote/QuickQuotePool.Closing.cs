/*
 * Handles teardown and status display for the quick quote control. When the form closes, it stops
 * listening for contacts saved elsewhere. If no project id is set, it deletes the quote's
 * temporary contacts, parts and header row through one data context and commits them together.
 * Separately, it shows or hides a cancellation banner based on the parent project.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using jalvoTec;
using jalvoTec.BusinessObjects;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Project.QuickQuote
{
    public partial class QuickQuotePool : XtraUserControl
    {
        private void QuickQuotePool_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static event holds a delegate to this instance, so without unsubscribing,
            // InsertNewContact would keep firing after close and keep the control reachable.
            QuickContact.StaticContactSaved -= InsertNewContact;

            //Check if project exist, delete Quick Quote data
            if (projectId == 0)
            {
                EMDataContext db = new(Globals.ConnectionString, ((EMObject)Globals.LoggedInUser).ID);

                if (contactIds.Count > 0)
                {
                    foreach (int contact in contactIds)
                    {
                        // SingleOrDefault returns null for an id with no row, so missing contacts
                        // are skipped, but it throws if two rows share the id.
                        ProjectContacts existing = db.ProjectContacts.Where(c => c.ProjectContactId == contact).SingleOrDefault();
                        if (existing != null) db.ProjectContacts.Remove(existing);
                    }
                }

                //Project contact not attached to project yet
                List<ProjectContacts> removePcQQ = [.. db.ProjectContacts.Where(c => c.ProjectId == 0 && contactIds.Contains(c.ProjectContactId))];
                if (removePcQQ.Count > 0)
                {
                    db.ProjectContacts.RemoveRange(removePcQQ);
                }

                // Parts are queried and removed only when GrabPartCount reports more than zero.
                if (GrabPartCount() > 0)
                {
                    var parts = db.TempQQParts.Where(t => t.TempQQID == quickQuoteId);

                    foreach (TempQQParts tempQQParts in parts)
                    {
                        db.Remove(tempQQParts);
                    }
                }

                var testCount = db.TempQQ.Where(q => q.TempQQID == quickQuoteId).SingleOrDefault();
                if (testCount != null)
                {
                    db.Remove(testCount);
                }

                // Every removal above is only tracked until this call, so they are all written in
                // one save.
                db.SaveChanges();
            }
        }
        public void CheckCancelledStatus()
        {
            if (ParentProject.Cancelled)
            {
                // If CancelledDate or CancelledReason is null, the null-conditional calls yield
                // empty segments in the text instead of throwing.
                txtCancelled.Text = $"Cancelled by {ParentProject.CancelledBy} on {ParentProject.CancelledDate?.ToShortDateString()} at {ParentProject.CancelledDate?.ToShortTimeString()} : {ParentProject.CancelledReason?.TrimEnd()}";
                layoutItemCancelled.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutItemCancelled.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class disposal runs whether or not components existed, so the control's own
            // resources are always released.
            base.Dispose(disposing);
        }
    }
}
