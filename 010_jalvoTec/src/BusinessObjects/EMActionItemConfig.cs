using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Representation of an Action Item in the Action Item Configuration settings
    /// </summary>
    public class EMActionItemConfig : EMObject
    {
        /// <summary>
        /// Name of the Action Item
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Display priority of the Action Item in a list
        /// </summary>
        public double Priority { get; set; } = 0;

        /// <summary>
        /// "Add," "View" if action item can be added or viewed from tasks in a project or order
        /// </summary>
        public string? Window { get; set; }

        /// <summary>
        /// Type of project this Action Item is allowed for
        /// </summary>
        public List<EMActionItemProjectTypeConfig> ProjectTypes { get; set; } = new List<EMActionItemProjectTypeConfig>();

        /// <summary>
        /// The project status that should be set automatically when the action item is checked out
        /// </summary>
        public string? ProjectCheckOutStatus { get; set; }

        /// <summary>
        /// The order status that should be set automatically when the action item is checked out
        /// </summary>
        public string? OrderCheckOutStatus { get; set; }

        /// <summary>
        /// If true, when an action item is checked out, a popup will appear prompting the user to choose an order to associate with the action item.
        /// </summary>
        public bool RequireOrderChoice { get; set; }

        /// <summary>
        /// If true, this action item cannot be utilized when project is on "Credit Hold" or "Credit Ok" is not selected.
        /// </summary>
        public bool DoNotAllowIfCreditHold { get; set; }

        /// <summary>
        /// If true, show the Payment Detail section (Payment Type, Vendor, PO#,
        /// Ack #, Amount Paid, Receipt) in the action item popup so the values can
        /// be saved to the ActionItemPaymentDetails table. Otherwise the fields are
        /// hidden entirely. Only used for Vendor PO action items.
        /// </summary>
        public bool ShowVendorPaymentDetails { get; set; }

        /// <summary>
        /// If this value is not null or empty, the Project Status of the project should be set to this value upon check out.
        /// </summary>
        public string? StatusChange { get; set; }

        /// <summary>
        /// If this value is not null or empty, the Order Status of the selected order should be set to this value upon check out.
        /// </summary>
        public string? OrderStatus { get; set; }

        /// <summary>
        /// List of Group IDs needed for this Action Item to be completed
        /// </summary>
        public List<int> GroupIDs { get; set; } = new List<int>();

        /// <summary>
        /// True if Action Item is commissionable
        /// </summary>
        public bool Commissionable { get; set; }

        /// <summary>
        /// If commissionable, setting this to a value between 0 and 100 will assume the action item as completed when the field has at least that percentage completed.
        /// </summary>
        public int? CommissionThreshold { get; set; }

        /// <summary>
        /// List of standard Action Items needed for this Action Item to be completed
        /// </summary>
        public List<int> SurveyIDs { get; set; } = new List<int>();

        /// <summary>
        /// Prerequisite IDs shared by most available project types
        /// </summary>
        public List<int> StandardPreReqIDs { get; set; } = new List<int>();

        /// <summary>
        /// Completion task IDs shared by most available project types
        /// </summary>
        public List<int> StandardCompletionTaskIDs { get; set; } = new List<int>();

        /// <summary>
        /// If true, emails will be send to all users with their default email addresses attached that have "alerts" turned on. For this to work, email alerts must be set up on the server.
        /// </summary>
        public bool Alert { get; set; } = true;

        /// <summary>
        /// If true, the User with the most Sales Credit will be sent an email, in addition to any users in the dept_User table with the Alert field set to true.
        /// </summary>
        public bool EmailUponCompletion { get; set; }

        /// <summary>
        /// Whether this action item appears on machine setups. Default =1.
        /// </summary>
        public bool InUse { get; set; } = true;

        /// <summary>
        /// If true, Action Item can be set for any user
        /// </summary>
        public bool AllUsers { get; set; } = true;

        /// <summary>
        /// Canonical text for the available types, ordered by type ID, so two configs compare equal
        /// regardless of list order. Example: types 3 and 1 give "1:...;3:...".
        /// </summary>
        private string ProjectTypeKey()
        {
            return string.Join(";", ProjectTypes
                .Where(p => p.Available)
                .OrderBy(p => p.ProjectTypeID)
                .Select(p => string.Format("{0}:{1}", p.ProjectTypeID, SetKey(p))));
        }

        // Stable identity of a single type's (PreReqIDs, CompletionTaskIDs) pair, used
        // by DetectStandardSet/ApplyStandardSet.
        private static string SetKey(EMActionItemProjectTypeConfig type)
        {
            // IDs are de-duplicated and sorted, so [5,2,5] and [2,5] give the same key "2,5". The
            // "|" separates prereqs from completion tasks, so [1] with [] differs from [] with
            // [1].
            return $"{string.Join(",", type.PreReqIDs.Distinct().OrderBy(id => id))}|{string.Join(",", type.CompletionTaskIDs.Distinct().OrderBy(id => id))}";
        }

        /// <summary>
        /// Number of groups found
        /// </summary>
        public int GroupCount
        {
            // Counts entries as stored, duplicates included.
            get { return this.GroupIDs.Count; }
        }

        /// <summary>
        /// Number of project types available for this action item
        /// </summary>
        public int ProjectTypeCount
        {
            // Unavailable types are kept in the list but not counted.
            get { return this.ProjectTypes.Count(p => p.Available); }
        }

        /// <summary>
        /// Number of project types with custom prerequisites/completion tasks.
        /// </summary>
        public int CustomTypeCount
        {
            get { return this.ProjectTypes.Count(p => p.Available && p.IsCustom); }
        }

        /// <summary>
        /// Determines whether this configuration is equivalent to another, comparing
        /// every persisted field (used to detect unsaved changes).
        /// </summary>
        public bool IsEquivalentTo(EMActionItemConfig other)
        {
            // Configs with different IDs are never equivalent, even when every other field
            // matches.
            if (other == null || this.ID != other.ID)
            {
                return false;
            }

            // String fields treat null and "" alike, matching how they are saved as "". ID lists
            // compare as sets, so order and duplicates do not count as changes.
            return Same(this.Name, other.Name)
                && this.Priority == other.Priority
                && this.InUse == other.InUse
                && this.AllUsers == other.AllUsers
                && Same(this.Window, other.Window)
                && Same(this.ProjectCheckOutStatus, other.ProjectCheckOutStatus)
                && Same(this.OrderCheckOutStatus, other.OrderCheckOutStatus)
                && this.RequireOrderChoice == other.RequireOrderChoice
                && this.DoNotAllowIfCreditHold == other.DoNotAllowIfCreditHold
                && this.ShowVendorPaymentDetails == other.ShowVendorPaymentDetails
                && Same(this.StatusChange, other.StatusChange)
                && Same(this.OrderStatus, other.OrderStatus)
                && this.Alert == other.Alert
                && this.EmailUponCompletion == other.EmailUponCompletion
                && this.Commissionable == other.Commissionable
                && this.CommissionThreshold == other.CommissionThreshold
                && this.GroupIDs.ToHashSet().SetEquals(other.GroupIDs)
                && this.SurveyIDs.ToHashSet().SetEquals(other.SurveyIDs)
                && this.ProjectTypeKey() == other.ProjectTypeKey();
        }

        // Recomputes StandardPreReqIDs/StandardCompletionTaskIDs (the most common prereq/
        // completion-task pair across available types) and flags every available type that
        // deviates from it as IsCustom.
        public void DetectStandardSet()
        {
            // Only available types vote; unavailable types never become the standard and are never
            // flagged custom.
            var available = this.ProjectTypes.Where(p => p.Available).ToList();
            // The most common key wins; on a tie the group whose first member appears earliest in
            // the list wins. Example: keys A, B, B, A gives A, because both have two and A comes
            // first.
            var majority = available
                .GroupBy(SetKey)
                .OrderByDescending(g => g.Count())
                .ThenBy(g => available.IndexOf(g.First()))
                .Select(g => g.First())
                .FirstOrDefault();

            // With no available types, both standard lists become empty.
            this.StandardPreReqIDs = majority?.PreReqIDs.Distinct().OrderBy(id => id).ToList() ?? new List<int>();
            this.StandardCompletionTaskIDs = majority?.CompletionTaskIDs.Distinct().OrderBy(id => id).ToList() ?? new List<int>();

            // A null key when nothing is available means every type ends up with IsCustom false.
            var majorityKey = majority == null ? null : SetKey(majority);
            foreach (var type in this.ProjectTypes)
            {
                // Unavailable types are always reset to non-custom.
                type.IsCustom = type.Available && SetKey(type) != majorityKey;
            }
        }

        // Overwrites every non-custom type's prereqs/completion tasks with the standard set.
        public void ApplyStandardSet()
        {
            // Run DetectStandardSet first, or edited standard lists are pushed onto types whose
            // IsCustom flags may be out of date.
            foreach (var type in this.ProjectTypes.Where(p => p.Available && !p.IsCustom))
            {
                // Copies are assigned so later edits to one type do not change the standard lists
                // or the other types.
                type.PreReqIDs = this.StandardPreReqIDs.ToList();
                type.CompletionTaskIDs = this.StandardCompletionTaskIDs.ToList();
            }
        }

        // Treats null and "" as equal.
        private static bool Same(string a, string b) => (a ?? "") == (b ?? "");

        /// <summary>
        /// Convert a valid EMAction Item Config to a dropdown list items entity model
        /// This method is used by Save methods to convert a valid BO object to a model prior to saving
        /// </summary>
        /// <param name="input">EMActionItemConfig Object</param>
        /// <returns>DropDownListItems Object</returns>
        public new static DropDownListItems ConvertBaseProperties(EMActionItemConfig input)
        {
            // Action item configs are stored as items of drop-down list 5. Booleans become 1 or 0,
            // and null strings become "".
            return new DropDownListItems
            {
                DropDownListItemId = input.ID,
                DropDownListId = 5,
                DropDownListItemText = input.Name?.Trim(),
                Priority = input.Priority,
                InUse = (short)(input.InUse ? 1 : 0),
                AllUsers = (short)(input.AllUsers ? 1 : 0),
                Window = input.Window ?? "",
                ProjectCheckoutStatus = input.ProjectCheckOutStatus ?? "",
                OrderCheckOutStatus = input.OrderCheckOutStatus ?? "",
                RequireOrderChoice = (short)(input.RequireOrderChoice ? 1 : 0),
                DoNotAllowIfCreditHold = (short)(input.DoNotAllowIfCreditHold ? 1 : 0),
                ShowVendorPaymentDetails = input.ShowVendorPaymentDetails,
                StatusChange = input.StatusChange ?? "",
                OrderStatus = input.OrderStatus ?? "",
                Alert = (short)(input.Alert ? 1 : 0),
                EmailUponCompletion = (short)(input.EmailUponCompletion ? 1 : 0),
                Commissionable = (short)(input.Commissionable ? 1 : 0),
                CommissionThreshold = input.CommissionThreshold,

                // No need to provide anything here, just default to these values
                Division = "",
                BoxStatus = "",
                DataGroupStatus = "",
                BoxCheckoutStatus = "",
                DataGroupCheckoutStatus = "",
                Taxable = 0,
                RequireCompanyFields = 0,
                TermsOfSaleDays = 0,
                AllSalesPeopleAccess = 0,
                LocationNameRequired = 0,
                User1Required = 0,
                User2Required = 0,
                User3Required = 0,
                User4Required = 0,
                FreeForm = 0,
                UseAsDefWeb = 0
            };
        }

        // Values the data layer's callers use.
        public bool AddStatusToListItems { get; set; }
        public object AddUsersUponCreation { get; set; }
        public int? CheckoutOrderStatusId { get; set; }
        public int? CheckoutProjectStatusId { get; set; }
        public string Description { get; set; }
        public bool IsCommissionable { get; set; }
        public bool IsMilestone { get; set; }
        public bool IsMultiple { get; set; }
        public bool IsWindow { get; set; }
        public int NumberWindowsToCreate { get; set; }
        public List<StatusOption> OrderStatuses { get; set; }
        public int? OrderStatusId { get; set; }
        public List<StatusOption> ProjectStatuses { get; set; }
        public string SelectedUser { get; set; }
        public List<StatusOption> Statuses { get; set; }
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public List<RosterUser> Users { get; set; }
    }
}
