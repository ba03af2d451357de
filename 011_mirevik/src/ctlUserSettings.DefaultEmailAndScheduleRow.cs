/*
 * Fills the default-email combo box with the account addresses returned by the Graph service,
 * sorted alphabetically, and passes any failure to an exception sink resolved from the DevExpress
 * service container instead of rethrowing it. It also declares a row type that pairs a user with
 * three permission flags and three optional IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using mirevik.Email;

namespace mirevik
{
    public partial class ctlUserSettings : XtraUserControl
    {
        private async System.Threading.Tasks.Task LoadDefaultEmailAddressesAsync()
        {
            try
            {
                // Passes the control's window handle and a default token, so this call cannot be
                // cancelled from here.
                System.Collections.Generic.IReadOnlyList<(string Id, string Address)> _accounts = await jalvoTec.Services.Graph.GraphService.ListAddressesAsync(Handle, default(System.Threading.CancellationToken));
                System.Collections.Generic.IEnumerable<string>   _addrs = System.Linq.Enumerable.Select(_accounts, account => account.Address);
                // Sorts with the default string comparer; duplicate addresses are kept.
                System.Linq.IOrderedEnumerable<string> _addrsSorted = System.Linq.Enumerable.OrderBy(_addrs, email => email);
                string[]                                 _arr      = System.Linq.Enumerable.ToArray(_addrsSorted);
                DevExpress.XtraEditors.Controls.ComboBoxItemCollection _items = cboDefaultEmail.Properties.Items;
                object[]                                 items    = _arr;
                // Appends the addresses to any items already in the list.
                _items.AddRange(items);
            }
            catch (System.Exception ex)
            {
                // The sink is resolved only when a failure occurs, preferring a locally registered
                // service.
                mirevik.Email.ComposeEmail.IExceptionSink _exceptionSink =
                    DevExpress.Mvvm.ServiceContainerExtensions.GetRequiredService<mirevik.Email.ComposeEmail.IExceptionSink>(DevExpress.Mvvm.ServiceContainer.Default, DevExpress.Mvvm.ServiceSearchMode.PreferLocal);
                _exceptionSink.Report(ex);
            }
        }

        /// <summary>
        /// One row per allowed user; each flag has a matching ID property that can be null.
        /// </summary>
        public sealed class AllowedScheduleRow
        {
            public int    AllowedUserID { get; set; }
            public string FullName      { get; set; } = "";
            public bool   CanSchedule   { get; set; }
            public bool   CanEdit       { get; set; }
            public bool   CanDelete     { get; set; }

            public int? ScheduleID { get; set; }
            public int? EditID     { get; set; }
            public int? DeleteID   { get; set; }
        }
    }
}
