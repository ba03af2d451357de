// Stand-in for Infragistics's OwnersCollection (Infragistics is not served): a calendar's owners, found by key; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class OwnersCollection : System.Collections.ObjectModel.Collection<Owner>
    {
        public Owner this[string key] => System.Linq.Enumerable.FirstOrDefault(this, o => o.Key == key);
        public Owner Add(string key, string name) { var owner = new Owner(key, name); Add(owner); return owner; }
        public bool Exists(string key) => this[key] != null;
        /// <summary>The owner of appointments assigned to no one (not one of the listed owners).</summary>
        public Owner UnassignedOwner { get; } = new Owner("", "Unassigned");
    }
}
