using System.Collections.Generic;

namespace mirevik
{
    /// <summary>
    /// The session's interest list: each request to create a missing record (e.g. a new installer
    /// asked for from an install item) with what it is about, its title and description. A request's
    /// number (from 1) is shown in the caption of the window that fulfils it.
    /// </summary>
    public static class CommonFunctions
    {
        private static readonly List<(InteractionTypes Type, string Title, string Description)> interestList = new List<(InteractionTypes, string, string)>();

        public static IReadOnlyList<(InteractionTypes Type, string Title, string Description)> InterestList => interestList;

        /// <summary>Adds a request and returns its number.</summary>
        public static int AddToInterestList(InteractionTypes type, string title, string description)
        {
            interestList.Add((type, title, description));
            return interestList.Count;
        }
    }
}
