using DAL = jalvoTec.BusinessObjects;

namespace evneNix.Configuration.Commissions
{
    /// <summary>This class is used to keep track of basic information about the members of the sales team.</summary>
    public sealed class TeamMember
    {
        /// <summary>Gets or sets the user's user name.</summary>
        /// <value>The user's user name.</value>
        public string Salesperson { get; set; }

        /// <summary>Gets or sets the User's display name.</summary>
        /// <value>The user's display name.</value>
        public string Name { get; set; }

        /// <summary>Gets or sets the EMCommissionPlan object that represents the team member's commission plan. This value may be null to indicate that the team member does not have a commission plan.</summary>
        public DAL.EMCommissionPlan CommissionPlan { get; set; }
		
		/// <summary>
		/// Indicates whether the employee is in an active sales role
		/// </summary>
		public bool IsSales { get; set; }
		
		/// <summary>
		/// Indicates the user ID of the employee
		/// </summary>
		public int UserID { get; set; }
    }
}
