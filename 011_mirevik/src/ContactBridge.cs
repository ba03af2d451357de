/*
 * Copies application contacts into the Outlook default Contacts folder and keeps the
 * OutlookContactJoin table, which links a contact ID and user ID to an Outlook EntryID. Three
 * entry points share one flow. A contact with a join row is updated in its linked Outlook item, or
 * re-created if that item can't be opened. A contact without a join row is first matched by email
 * against existing Outlook contacts: matches are set aside rather than written, and contacts with
 * no match get a new item. After each save, the join row is inserted or updated and PerformSynch
 * is reset to 0. The async path does its Outlook work on a thread from RunStaAsync and its
 * database work through EF Core; the other two use raw ADO.NET.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OutlookNS = Microsoft.Office.Interop.Outlook;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    /// <summary>
    /// Holds only static members; callers use the class itself and the private constructor below
    /// prevents instances.
    /// </summary>
    public class ContactBridge
    {
        private ContactBridge() { }

        /// <summary>
        /// Signature for progress reports; the argument is a whole-number percentage of rows
        /// processed so far.
        /// </summary>
        public delegate void ContactUpdatedEventHandler(int percent);
        /// <summary>
        /// In this class it is raised only by the int[] overload of SendContactsToOutlook, once per
        /// row read from the view.
        /// </summary>
        public static event ContactUpdatedEventHandler ContactUpdate;
        /// <summary>
        /// Signature used to hand the collected email matches onward; the table is keyed by
        /// BridgeContact, and each value is the Outlook Items collection that matched that contact.
        /// </summary>
        public delegate void ShowContactSynHandler(Hashtable matches);    



        /// <summary>
        /// Syncs EF-loaded contacts to Outlook for the logged-in user. Join rows are read once up
        /// front, all Outlook writes run on one STA thread, and the collected inserts, deletes and
        /// edits are saved in a single SaveChangesAsync. If the worker action throws, the await
        /// rethrows it and no join changes are saved.
        /// </summary>
        public static async Task SendContactsToOutlookAsync(List<EMContact> contacts)
        {
            

            int userId = Globals.LoggedInUser.ID;
            // Declared outside the lambda so one variable carries the current Outlook item through
            // each loop pass; it is assigned before use on every path where insert stays true.
            OutlookNS.ContactItem oContact = null;

            OutlookNS.Items filterItems = null;

            Hashtable matches = new Hashtable();


            using (var ctx = new EMDataContext())
            {
                var repo = new EMContactRepository(ctx);
                // A null or empty list means sync everything the repository returns for Outlook; a
                // caller-supplied list is used as given.
                if(contacts == null || contacts.Count == 0) { contacts = await repo.GetForOutlookSyncAsync(); }
                // Still empty after the repository load, so the user is told and the method
                // returns before any Outlook or database work.
                if (contacts == null || contacts.Count == 0)
                {
                    XtraMessageBox.Show("There are no contacts to synchronize.", "No Contacts", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Loads only this user's join rows, since EntryIDs are tracked per user.
                var synced = await ctx.OutlookContactJoin
                        .Where(o => o.UserId == userId )
                        .ToListAsync();

                // Keyed by ContactId for constant-time lookup in the loop; if a contact has
                // several rows for this user, only the first row in each group is used.
                var syncedContacts = synced
                        .GroupBy(o => o.ContactId)
                        .ToDictionary(g => g.Key, g => g.FirstOrDefault());

                int updates = 0;
                var currentlyOn = 0;
                // Collected here and applied to the context only after the STA work has finished,
                // so the context is touched on one thread at a time.
                List<OutlookContactJoin> inserts = new List<OutlookContactJoin>();
                List<OutlookContactJoin> deletes = new List<OutlookContactJoin>();

                // The loop body runs on the STA thread created by RunStaAsync, and this await
                // resumes only after the whole loop has completed. The captured lists and the
                // updates counter are therefore complete by the time they are read below.
                await RunStaAsync(() =>
                {

                    foreach (var contact in contacts)
                    {
                        currentlyOn++;


                        var contSync = false;
                        // Two flags decide the outcome. insert false means the contact matched an
                        // existing Outlook entry by email and is left alone. contSync true means a
                        // new Outlook item was created, so a fresh join row is needed.
                        var insert = true;

                        OutlookContactJoin syncedItem;
                        // On a miss, TryGetValue leaves syncedItem null, which sends the contact
                        // down the email-matching branch.
                        syncedContacts.TryGetValue(contact.ID, out syncedItem);

                        if (syncedItem != null)
                        {
                            // Opens the linked item by its stored EntryID in the default Contacts
                            // store; trailing whitespace in the stored ID is removed first. If the
                            // lookup throws, for example because the item is gone, the catch
                            // creates a new item, and contSync marks the old join row for
                            // replacement.
                            try { oContact = (OutlookNS.ContactItem)Functions.olApp.Session.GetItemFromID(syncedItem.EntryId?.TrimEnd(), Functions.olApp.Session.GetDefaultFolder(OutlookNS.OlDefaultFolders.olFolderContacts).StoreID); contSync = false; }
                            catch { oContact = (OutlookNS.ContactItem)Functions.olApp.CreateItem(OutlookNS.OlItemType.olContactItem); contSync = true; }
                        }
                        else
                        {
                            string sqlText = "";

                            // Get Contact Work Email
                            if (!string.IsNullOrEmpty(contact.WorkEmail?.Trim()))
                            {
                                // Builds an Outlook Items.Restrict filter on the work address.
                                // Single quotes are doubled so they stay inside the quoted
                                // literal; a value containing O'Neil becomes O''Neil.
                                sqlText = "[Email1Address] = '" + contact.WorkEmail.Trim().Replace("'", "''") + "'";
                            }

                            // Get Contact Other Email and compare against the Email2Address
                            if (!string.IsNullOrEmpty(contact.OtherEmail?.Trim()) && !string.IsNullOrEmpty(sqlText))
                            {
                                // With both addresses present, the filter matches either one, so a
                                // hit on just the second address still counts as a match.
                                sqlText += " OR [Email2Address] = '" + contact.OtherEmail.Trim().Replace("'", "''") + "'";
                            }
                            else if (!string.IsNullOrEmpty(contact.OtherEmail?.Trim()))
                            {
                                // Only the other email is present, so the filter tests that
                                // address alone.
                                sqlText = "[Email2Address] = '" + contact.OtherEmail.Trim().Replace("'", "''") + "'";
                            }

                            if (!string.IsNullOrEmpty(sqlText))
                            {

                                // If Restrict throws, the filter text is shown to the user and
                                // filterItems is set to null. That contact then falls through to
                                // creating a new Outlook item.
                                try { filterItems = Functions.olApp.Session.GetDefaultFolder(OutlookNS.OlDefaultFolders.olFolderContacts).Items.Restrict(sqlText); }
                                catch { XtraMessageBox.Show(sqlText); filterItems = null; }

                                // The lifted comparison is false when filterItems is null, so a
                                // failed filter and an empty result are handled the same way.
                                if (filterItems?.Count > 0)
                                {
                                    // Captures the identifying fields of the matched contact as
                                    // the key for the matches table; CompanyName stays null when
                                    // the contact has no company.
                                    BridgeContact bContact = new BridgeContact
                                    {
                                        ContactID = contact.ID,
                                        ContactName = contact.Name,
                                        OtherEmail = contact.OtherEmail,
                                        WorkEmail = contact.WorkEmail,
                                        CompanyName = contact.Company?.Name,
                                    };
                                    matches.Add(bContact, filterItems);
                                    // A matched contact gets no Outlook write and no join row in
                                    // this pass.
                                    insert = false;
                                }
                                else
                                {
                                    // No Outlook contact has either address, so a new item is
                                    // created and flagged for a new join row.
                                    oContact = (OutlookNS.ContactItem)Functions.olApp.CreateItem(OutlookNS.OlItemType.olContactItem);
                                    contSync = true;
                                }
                            }
                            else { oContact = (OutlookNS.ContactItem)Functions.olApp.CreateItem(OutlookNS.OlItemType.olContactItem); contSync = true; }

                        }

                        if (insert)
                        {
                            // Dates are copied only when present, so an existing item keeps its
                            // Outlook value when the source date is null.
                            if (contact.Anniversary.HasValue) oContact.Anniversary = contact.Anniversary.Value;
                            if (contact.Birthdate.HasValue) oContact.Birthday = contact.Birthdate.Value;

                            // Address lines are joined with a newline. A contact with no company
                            // still produces a lone newline, because null concatenates as empty.
                            oContact.BusinessAddressStreet = contact.Company?.Address?.Trim() + "\n" + contact.Company?.AddressLine2?.Trim();
                            oContact.BusinessAddressCity = contact.Company?.ZipCodeInfo?.City?.Trim();
                            oContact.BusinessAddressCountry = contact.Company?.ZipCodeInfo?.Country?.Trim();
                            oContact.BusinessAddressPostalCode = contact.Company?.ZipCodeInfo?.ZipCode?.Trim();
                            oContact.BusinessAddressPostOfficeBox = contact.Company?.ExtZip?.Trim();
                            oContact.BusinessAddressState = contact.Company?.ZipCodeInfo?.State?.Trim();
                            oContact.BusinessFaxNumber = contact.Company?.FaxNumber?.Trim();
                            oContact.BusinessHomePage = contact.Company?.Website?.Trim();
                            oContact.BusinessTelephoneNumber = contact.PhoneNumber?.Trim();

                            // With Name "North" and Location "East" the result is "North - East";
                            // with an empty Location it is "North"; with no company it is "".
                            oContact.CompanyName = string.IsNullOrEmpty(contact.Company?.Location?.Trim()) ? (contact.Company?.Name?.Trim() ?? "") : (contact.Company?.Name?.Trim() + " - " + contact.Company?.Location?.Trim());
                            oContact.CompanyMainTelephoneNumber = contact.Company?.MainPhoneNumber?.Trim();

                            oContact.Department = contact.Department?.Trim();
                            oContact.Email1Address = contact.WorkEmail?.Trim();
                            oContact.Email2Address = contact.OtherEmail?.Trim();
                            oContact.FirstName = contact.FirstName?.Trim();
                            oContact.FullName = contact.Name?.Trim();
                            // The comparison is exact and case-sensitive, so any value other than
                            // "Male" or "Female", including null, maps to unspecified.
                            oContact.Gender = (contact.Gender?.Trim() == "Male" ? OlGender.olMale : contact.Gender?.Trim() == "Female" ? OlGender.olFemale : OlGender.olUnspecified);
                            oContact.HomeTelephoneNumber = contact.HomePhone?.Trim();
                            oContact.JobTitle = contact.Title?.Trim();
                            oContact.LastName = contact.LastName?.Trim();
                            oContact.MiddleName = contact.MiddleName?.Trim();
                            oContact.MobileTelephoneNumber = contact.MobilePhone?.Trim();
                            oContact.NickName = contact.NickName?.Trim();
                            oContact.PagerNumber = contact.PagerNumber?.Trim();
                            oContact.PrimaryTelephoneNumber = contact.PhoneNumber?.Trim();
                            oContact.ReferredBy = contact.Company?.ReferredBy?.Trim();
                            oContact.SelectedMailingAddress = OlMailingAddress.olBusiness;
                            oContact.Spouse = contact.Spouse?.Trim();
                            oContact.Suffix = contact.Suffix?.Trim();
                            // Title is set from the salutation; the job title goes to JobTitle.
                            oContact.Title = contact.Salutation?.Trim();
                            // Save comes before the join bookkeeping below because a newly created
                            // item has no EntryID until it has been saved.
                            oContact.Save();

                            if (contSync)
                            {
                                // The previous join row points at an item that could not be
                                // opened. It is removed and replaced by the insert, so each
                                // contact keeps one current link.
                                if (syncedItem != null) deletes.Add(syncedItem);
                                inserts.Add(new OutlookContactJoin
                                {
                                    ContactId = contact.ID,
                                    EntryId = oContact.EntryID,
                                    UserId = Globals.LoggedInUser.ID
                                });
                            }
                            else if (syncedItem != null)
                            {
                                // The existing row is edited in place. Because it was loaded
                                // through ctx, EF Core's default change tracking includes the edit
                                // in SaveChangesAsync.
                                syncedItem.EntryId = oContact.EntryID;
                                syncedItem.PerformSynch = 0;
                                updates++;
                            }
                        }
                    }
                });

                // Removals are queued before additions so that a replaced link is deleted and
                // re-added in the same save.
                ctx.OutlookContactJoin.RemoveRange(deletes);
                ctx.OutlookContactJoin.AddRange(inserts);
                await ctx.SaveChangesAsync();


                // With 10 contacts, 3 inserts, 4 updates and 1 delete, the message reports 10 - 3
                // - 4 - 1 = 2 contacts as already existing in Outlook.
                var nonSynced = contacts.Count - inserts.Count - updates - deletes.Count;


                XtraMessageBox.Show((inserts.Count.ToString()) + " Contacts Added to Outlook\n" +
                    (updates.ToString()) + " Contacts Updated in Outlook\n" +
                    (deletes.Count.ToString()) + " Contacts Resynced from Outlook\n" +
                    (nonSynced.ToString()) + " Contacts exist in Outlook.",
                        "Sync Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Syncs the given contact IDs from CompanyContactView using two ADO.NET connections. One
        /// connection streams the view rows, and the other runs the per-row join-table queries.
        /// Progress goes out through ContactUpdate, and any email matches are passed to
        /// ShowContactSync at the end.
        /// </summary>
        public static void SendContactsToOutlook(int[] contactID)
        {
            // Stays null for an empty array, which makes the whole method a no-op.
            string contactIDs = null;

            {
                int nLoopStart = 0;
                int nLoopEnd = contactID.Length - 1;
                // Builds a comma-separated ID list with a trailing separator; for {5, 12} it
                // yields "5, 12, ".
                for (int i = nLoopStart; i <= nLoopEnd; i++)
                    contactIDs += contactID[i].ToString() + ", ";
            }
            if (contactIDs != null && contactIDs.Length > 0)
            {
                // Ordinal column positions in the SELECT * result of CompanyContactView. They
                // depend on the view's column order. Positions 10, 12, 14, 19 and 23 are never
                // read.
                int fields_User_Title = 1;
                int fields_User_First_Name = 2;
                int fields_User_Middle_Name = 3;
                int fields_User_Last_Name = 4;
                int fields_User_Suffix = 5;
                int fields_User_Title_Full_Name = 6;
                int fields_User_Nickname = 7;
                int fields_User_Job_Title = 8;
                int fields_User_Department = 9;
                int fields_User_Phone_Work1 = 11;
                int fields_User_Phone_Mobile = 13;
                int fields_User_Pager = 15;
                int fields_User_Phone_Home = 16;
                int fields_User_E_mail_Address1 = 17;
                int fields_User_E_mail_Address2 = 18;
                int fields_User_Birthday = 20;
                int fields_User_Anniversary = 21;
                int fields_User_Spouse_s_Name = 22;
                int fields_Comp_Name = 24;
                int fields_Comp_Address = 25;
                int fields_Comp_Address_Line_2 = 26;
                int fields_User_Address_City = 27;
                int fields_User_Address_State = 28;
                int fields_User_Address_Postal_Code = 29;
                int fields_Comp_Ext_Zip = 30;
                int fields_User_Address_Country = 31;
                int fields_Comp_Phone_Work2 = 32;
                int fields_Comp_Fax_Work = 33;
                int fields_Comp_Website = 34;
                short fields_Comp_Referred_By = 35;

                ContactItem oContact = null;

                // Strings.Mid is 1-based; dropping the last two characters removes the trailing ",
                // ", so "5, 12, " becomes "(5, 12)" for the IN clause.
                contactIDs = "(" + Strings.Mid(contactIDs, 1, contactIDs.Length - 2) + ")";

                // A separate connection is needed because drAdCurrent stays open on the other one
                // for the whole loop.
                SqlConnection adUpdate = new SqlConnection(Functions.ADONet);
                SqlCommand cmdUpdate = new SqlCommand();
                cmdUpdate.Connection = adUpdate;

                adUpdate.Open();

                SqlDataReader drCompContact;

                SqlConnection ad = new SqlConnection(Functions.ADONet);
                SqlCommand cmdAdCurrent = new SqlCommand();
                cmdAdCurrent.Connection = ad;
                // The list holds only formatted integers from the int array.
                cmdAdCurrent.CommandText = "SELECT * FROM CompanyContactView WHERE ContactID In " + contactIDs;
                ad.Open();


                SqlDataReader drAdCurrent = cmdAdCurrent.ExecuteReader(CommandBehavior.Default);

                // Counts rows read, not IDs passed, and drives the percentage sent to
                // ContactUpdate.
                short progressPercent = 0;

                bool contSync;
                Microsoft.Office.Interop.Outlook.Items filterItems;
                Hashtable matches = new Hashtable();
                bool insert;

                while (drAdCurrent.Read())
                {
                    contSync = false;
                    insert = true;

                    progressPercent += 1;

                    // Cleared on every row so @EntryID, which is added later in the row, is not
                    // added twice on the next row.
                    cmdUpdate.Parameters.Clear();
                    cmdUpdate.Parameters.AddWithValue("@ContactID", drAdCurrent["ContactID"]);
                    cmdUpdate.Parameters.AddWithValue("@UserID", Functions.UserID);
                    // Looks up this user's existing link for the current contact.
                    cmdUpdate.CommandText = "SELECT * FROM OutlookContactJoin WHERE ContactID = @ContactID AND UserID = @UserID";
                    drCompContact = cmdUpdate.ExecuteReader(CommandBehavior.SingleRow);

                    // A returned row means a link exists, and its EntryID is used to reopen the
                    // Outlook item.
                    if (drCompContact.Read())
                    {
                        // The stored EntryID is right-trimmed before lookup. If the item can't be
                        // opened, a new one is created and contSync triggers replacement of the
                        // join row.
                        try { oContact = (ContactItem)Functions.olApp.Session.GetItemFromID(Strings.RTrim(Conversions.ToString(drCompContact["EntryID"])), Functions.olApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts).StoreID); contSync = false; }
                        catch { oContact = (ContactItem)Functions.olApp.CreateItem(OlItemType.olContactItem); contSync = true; }
                    }
                    else
                    {
                        string sqlText = "";

                        // Get Contact Work Email
                        if (Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_E_mail_Address1], ""))) != "")
                            sqlText = "[Email1Address] = '" + Strings.Replace(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_E_mail_Address1], ""))), "'", "''", 1, -1, CompareMethod.Binary) + "'";

                        // Get Contact Other Email and compare against the Email2Address
                        if (Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_E_mail_Address2], ""))) != "")
                        {
                            // CompareString returns a positive value for any non-empty string
                            // here, so this tests whether a work-address condition already exists.
                            if (Operators.CompareString(sqlText, "", false) > 0)
                            {
                                sqlText += " OR [Email2Address] = '" +
                                Strings.Replace(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_E_mail_Address2], ""))), "'", "''", 1, -1, CompareMethod.Binary) + "'";
                            }
                            else
                            {
                                sqlText = "[Email2Address] = '" +
                                Strings.Replace(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_E_mail_Address2], ""))), "'", "''", 1, -1, CompareMethod.Binary) + "'";
                            }
                        }

                        // Runs the Outlook filter only when at least one address condition was
                        // built.
                        if (Operators.CompareString(sqlText, "", false) > 0)
                        {
                            filterItems = Functions.olApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts).Items.Restrict(sqlText);

                            // Any hit sets the contact aside in matches instead of writing to
                            // Outlook.
                            if (filterItems.Count > 0)
                            {
                                BridgeContact bContact = new BridgeContact();
                                // ConcatenateObject with "" turns a database null into an empty
                                // string before RTrim, so these fields are never null.
                                bContact.ContactID = Conversions.ToInteger(drAdCurrent["ContactID"]);
                                bContact.ContactName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent["ContactName"], "")));
                                bContact.OtherEmail = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent["OtherEmail"], "")));
                                bContact.WorkEmail = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent["WorkEmail"], "")));
                                bContact.CompanyName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent["CompanyName"], "")));
                                matches.Add(bContact, filterItems);
                                insert = false;
                            }
                            else
                            {
                                // The filter found nothing, so a new Outlook item is created and
                                // will need a join row.
                                oContact = (ContactItem)Functions.olApp.CreateItem(OlItemType.olContactItem);
                                contSync = true;
                            }
                        }
                        else
                        {
                            // The contact has no email on record, so a new item is always created.
                            oContact = (ContactItem)Functions.olApp.CreateItem(OlItemType.olContactItem);
                            contSync = true;
                        }

                    }

                    // Closed before cmdUpdate runs again, because the connection can't execute
                    // another command while this reader is open.
                    drCompContact.Close();

                    if (insert)
                    {

                        // Null dates are skipped so Conversions.ToDate never sees DBNull and the
                        // Outlook item keeps its own value.
                        if (!(drAdCurrent[fields_User_Anniversary] == System.DBNull.Value)) oContact.Anniversary = Conversions.ToDate(drAdCurrent[fields_User_Anniversary]);
                        if (!(drAdCurrent[fields_User_Birthday] == System.DBNull.Value)) oContact.Birthday = Conversions.ToDate(drAdCurrent[fields_User_Birthday]);
                        // Address lines are joined with CRLF here, and a null part becomes empty.
                        oContact.BusinessAddressStreet = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Address], ""))) + "\r\n" + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Address_Line_2], "")));
                        oContact.BusinessAddressCity = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Address_City], "")));
                        oContact.BusinessAddressCountry = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Address_Country], "")));
                        oContact.BusinessAddressPostalCode = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Address_Postal_Code], "")));
                        oContact.BusinessAddressPostOfficeBox = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Ext_Zip], "")));
                        oContact.BusinessAddressState = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Address_State], "")));
                        oContact.BusinessFaxNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Fax_Work], "")));
                        oContact.BusinessHomePage = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Website], "")));
                        oContact.BusinessTelephoneNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Phone_Work1], "")));
                        oContact.CompanyName = Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Name], ""));
                        oContact.CompanyMainTelephoneNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Phone_Work2], "")));
                        oContact.Department = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Department], "")));
                        oContact.Email1Address = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_E_mail_Address1], "")));
                        oContact.Email2Address = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_E_mail_Address2], "")));
                        oContact.FirstName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_First_Name], "")));
                        oContact.FullName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Title_Full_Name], "")));
                        // The view isn't read for gender on this path, so gender is always set to
                        // unspecified.
                        oContact.Gender = OlGender.olUnspecified;
                        oContact.HomeTelephoneNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Phone_Home], "")));
                        oContact.JobTitle = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Job_Title], "")));
                        oContact.LastName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Last_Name], "")));
                        oContact.MiddleName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Middle_Name], "")));
                        oContact.MobileTelephoneNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Phone_Mobile], "")));
                        oContact.NickName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Nickname], "")));
                        oContact.PagerNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Pager], "")));
                        oContact.PrimaryTelephoneNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Phone_Work1], "")));
                        oContact.ReferredBy = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Referred_By], "")));
                        oContact.SelectedMailingAddress = OlMailingAddress.olBusiness;
                        oContact.Spouse = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Spouse_s_Name], "")));
                        oContact.Suffix = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Suffix], "")));
                        oContact.Title = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Title], "")));
                        // Saved before EntryID is read below; a new item has no EntryID until it
                        // is saved.
                        oContact.Save();

                        // For a new item, any old row is deleted before the insert so this user
                        // keeps at most one link for the contact.
                        if (contSync)
                        {
                            cmdUpdate.CommandText = "DELETE FROM OutlookContactJoin WHERE ContactID = @ContactID AND UserID = @UserID";
                            cmdUpdate.ExecuteNonQuery();
                            // Added only after the DELETE has run; a null EntryID is stored as an
                            // empty string.
                            cmdUpdate.Parameters.AddWithValue("@EntryID", (object)oContact.EntryID ?? "");
                            cmdUpdate.CommandText = "INSERT INTO OutlookContactJoin (ContactID, EntryID, UserID) VALUES (@ContactID, @EntryID, @UserID)";
                            cmdUpdate.ExecuteNonQuery();
                        }
                        else
                        {
                            // The linked item was reopened successfully, so its row is refreshed
                            // and PerformSynch is cleared.
                            cmdUpdate.Parameters.AddWithValue("@EntryID", (object)oContact.EntryID ?? "");
                            cmdUpdate.CommandText = "UPDATE OutlookContactJoin SET PerformSynch = 0, EntryID = @EntryID WHERE ContactID = @ContactID AND UserID = @UserID";
                            cmdUpdate.ExecuteNonQuery();
                        }
                    }

                    // Uses the number of IDs passed as the total. On the 3rd of 8 rows, 3/8*100 =
                    // 37.5, which Math.Round rounds to even, giving 38.
                    ContactUpdate?.Invoke((int)Math.Round((double)progressPercent / (double)contactID.Length * 100));

                }

                // The reader is closed before the connections.
                drAdCurrent.Close();
                adUpdate.Close();
                ad.Close();

                if (matches.Count > 0)
                {
                    // Matched contacts go to ShowContactSync through ShowExplorer.Invoke, wrapped
                    // in ShowContactSynHandler with matches as its one argument.
                    Functions.ShowExplorer.Invoke(new ShowContactSynHandler(Functions.ShowExplorer.ShowContactSync), new object[] { matches });
                }

            }
        }






        /// <summary>
        /// Writes a single contact to Outlook with no email matching. A non-empty entryID opens
        /// that item, and an empty one creates a new item. Afterwards the user's join row is
        /// updated if it exists, or deleted and inserted if it doesn't.
        /// </summary>
        public static void SendOneContact(int contactID, string entryID)
        {
            int fields_User_Title = 1;
            int fields_User_First_Name = 2;
            int fields_User_Middle_Name = 3;
            int fields_User_Last_Name = 4;
            int fields_User_Suffix = 5;
            int fields_User_Title_Full_Name = 6;
            int fields_User_Nickname = 7;
            int fields_User_Job_Title = 8;
            int fields_User_Department = 9;
            int fields_User_Phone_Work1 = 11;
            int fields_User_Phone_Mobile = 13;
            int fields_User_Pager = 15;
            int fields_User_Phone_Home = 16;
            int fields_User_E_mail_Address1 = 17;
            int fields_User_E_mail_Address2 = 18;
            int fields_User_Birthday = 20;
            int fields_User_Anniversary = 21;
            int fields_User_Spouse_s_Name = 22;
            int fields_Comp_Name = 24;
            int fields_Comp_Address = 25;
            int fields_Comp_Address_Line_2 = 26;
            int fields_User_Address_City = 27;
            int fields_User_Address_State = 28;
            int fields_User_Address_Postal_Code = 29;
            int fields_Comp_Ext_Zip = 30;
            int fields_User_Address_Country = 31;
            int fields_Comp_Phone_Work2 = 32;
            int fields_Comp_Fax_Work = 33;
            int fields_Comp_Website = 34;
            short fields_Comp_Referred_By = 35;
            ContactItem oContact;

            SqlConnection adUpdate = new SqlConnection(Functions.ADONet);
            SqlCommand cmdUpdate = new SqlCommand();
            cmdUpdate.Connection = adUpdate;

            adUpdate.Open();

            SqlDataReader drCompContact;

            SqlConnection ad = new SqlConnection(Functions.ADONet);
            SqlCommand cmdAdCurrent = new SqlCommand();
            cmdAdCurrent.Connection = ad;
            // The ID is an int, so the command text holds only its formatted digits.
            cmdAdCurrent.CommandText = "SELECT * FROM CompanyContactView WHERE ContactID = " + contactID.ToString();
            ad.Open();


            SqlDataReader drAdCurrent;
            drAdCurrent = cmdAdCurrent.ExecuteReader(CommandBehavior.Default);


            // Every row the view returns for this ID is written, and each pass opens or creates an
            // item as described below.
            while (drAdCurrent.Read())
            {
                // This lookup has no fallback, so an EntryID that can't be opened throws out of
                // the method.
                if(!string.IsNullOrEmpty(entryID))
                    oContact = (ContactItem)Functions.olApp.Session.GetItemFromID(entryID, Functions.olApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts).StoreID);
                else oContact = (ContactItem)Functions.olApp.Session.Application.CreateItem(OlItemType.olContactItem);
                // Same null-date rule as the batch path: missing dates leave the Outlook value
                // untouched.
                if (!(drAdCurrent[fields_User_Anniversary] == System.DBNull.Value)) oContact.Anniversary = Conversions.ToDate(drAdCurrent[fields_User_Anniversary]);
                if (!(drAdCurrent[fields_User_Birthday] == System.DBNull.Value)) oContact.Birthday = Conversions.ToDate(drAdCurrent[fields_User_Birthday]);
                oContact.BusinessAddressStreet = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Address], ""))) + "\r\n" + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Address_Line_2], "")));
                oContact.BusinessAddressCity = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Address_City], "")));
                oContact.BusinessAddressCountry = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Address_Country], "")));
                oContact.BusinessAddressPostalCode = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Address_Postal_Code], "")));
                oContact.BusinessAddressPostOfficeBox = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Ext_Zip], "")));
                oContact.BusinessAddressState = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Address_State], "")));
                oContact.BusinessFaxNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Fax_Work], "")));
                oContact.BusinessHomePage = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Website], "")));
                oContact.BusinessTelephoneNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Phone_Work1], "")));
                oContact.CompanyName = Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Name], ""));
                oContact.CompanyMainTelephoneNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Phone_Work2], "")));
                oContact.Department = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Department], "")));
                oContact.Email1Address = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_E_mail_Address1], "")));
                oContact.Email2Address = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_E_mail_Address2], "")));
                oContact.FirstName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_First_Name], "")));
                oContact.FullName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Title_Full_Name], "")));
                // The view isn't read for gender here either, so it is always set to unspecified.
                oContact.Gender = OlGender.olUnspecified;
                oContact.HomeTelephoneNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Phone_Home], "")));
                oContact.JobTitle = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Job_Title], "")));
                oContact.LastName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Last_Name], "")));
                oContact.MiddleName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Middle_Name], "")));
                oContact.MobileTelephoneNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Phone_Mobile], "")));
                oContact.NickName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Nickname], "")));
                oContact.PagerNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Pager], "")));
                oContact.PrimaryTelephoneNumber = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Phone_Work1], "")));
                oContact.ReferredBy = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_Comp_Referred_By], "")));
                oContact.SelectedMailingAddress = OlMailingAddress.olBusiness;
                oContact.Spouse = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Spouse_s_Name], "")));
                oContact.Suffix = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Suffix], "")));
                oContact.Title = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(drAdCurrent[fields_User_Title], "")));
                // Save has to come before reading EntryID, which new items only receive on save.
                oContact.Save();

                cmdUpdate.Parameters.Clear();
                cmdUpdate.Parameters.AddWithValue("@ContactID", drAdCurrent["ContactID"]);
                cmdUpdate.Parameters.AddWithValue("@UserID", Functions.UserID);
                // All three parameters are added up front; the SELECT ignores @EntryID, but the
                // INSERT or UPDATE that follows uses it.
                cmdUpdate.Parameters.AddWithValue("@EntryID", (object)oContact.EntryID ?? "");
                cmdUpdate.CommandText = "SELECT * FROM OutlookContactJoin WHERE ContactID = @ContactID AND UserID = @UserID";
                // Checks whether this user already has a link row for the contact.
                drCompContact = cmdUpdate.ExecuteReader(CommandBehavior.SingleRow);

                if (!drCompContact.Read())
                {
                    // The reader is closed before the command runs again on the same connection.
                    drCompContact.Close();
                    cmdUpdate.CommandText = "DELETE FROM OutlookContactJoin WHERE ContactID = @ContactID AND UserID = @UserID";
                    cmdUpdate.ExecuteNonQuery();
                    cmdUpdate.CommandText = "INSERT INTO OutlookContactJoin (ContactID, EntryID, UserID) VALUES (@ContactID, @EntryID, @UserID)";
                    cmdUpdate.ExecuteNonQuery();
                }
                else
                {
                    drCompContact.Close();
                    // A link exists, so it is pointed at the saved item and PerformSynch is reset
                    // to 0.
                    cmdUpdate.CommandText = "UPDATE OutlookContactJoin SET PerformSynch = 0, EntryID = @EntryID WHERE ContactID = @ContactID AND UserID = @UserID";
                    cmdUpdate.ExecuteNonQuery();
                }

            }

            // Cleanup mirrors the batch path: the reader is closed first, then both connections.
            drAdCurrent.Close();
            adUpdate.Close();
            ad.Close();
        }


        /// <summary>
        /// Runs action on a new thread set to the single-threaded apartment and returns a Task that
        /// completes when action finishes. An exception is stored in the task, so awaiting it
        /// rethrows. The thread is a background thread, so it doesn't keep the process alive.
        /// </summary>
        public static Task RunStaAsync(System.Action action)
        {
            // The object type argument is a placeholder, since only completion or failure is
            // reported.
            var tcs = new TaskCompletionSource<object>();
            var thread = new Thread(() =>
            {
                try
                {
                    action();
                    tcs.SetResult(null);
                }
                catch (System.Exception ex)
                {
                    tcs.SetException(ex);
                }
            });

            // The apartment state has to be set before Start; it can't be changed once the thread
            // is running.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();

            return tcs.Task;
        }

    }
}
