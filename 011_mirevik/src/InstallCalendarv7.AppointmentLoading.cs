/*
 * Fills the install calendar's filter controls and its to-be-scheduled grid for the selected
 * corporate division, and turns installation and pending-item records into calendar appointments.
 * Picking a division in TextComboBox2 stores CDivID, reloads every drop-down and list through
 * LoadDropDownsAndLists, which ends in LoadTBS, and then reloads the calendar. When a list or
 * checked combo is reloaded, the user's checked entries that still exist in the new data stay
 * checked, using the CheckedFilter helpers. Customization type 2 takes its own path through
 * loading, the grid query, appointment text and lock rules. Resizing an appointment in the week
 * view writes the new times to the table chosen by the appointment's tag type.
 */
using DevExpress.XtraEditors;
using jalvoTec.BusinessObjects;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class InstallCalendarv7 : UserControl
    {
        private void LoadCorporateDivisions()
        {
            // The handler is detached while the list is rebuilt, so that Clear and Add do not run
            // the division reload in TextComboBox2_SelectedIndexChanged.
            TextComboBox2.SelectionChanged -= TextComboBox2_SelectedIndexChanged;
            // Refilled on every load of the lists, so the division is listed once.
            TextComboBox2.Items.Clear();

            // FirstOrDefault gives null when the logged-in user has no division whose ID equals
            // CDivID; the list is then left empty.
            var division = Globals.LoggedInUser.CorporateDivisions
                .Where(c => c.ID == CDivID)
                .FirstOrDefault();

            if (division != null) TextComboBox2.Items.Add(division.ID, division.Name);
            TextComboBox2.SelectionChanged += TextComboBox2_SelectedIndexChanged;

            // When the user has the division, the combo is set to the division matching CDivID, so
            // the list shows only the division currently in use.
            if (division != null) TextComboBox2.Value = division.ID;
            else if (TextComboBox2.Items.Count == 1 & TextComboBox2.SelectedIndex == -1) TextComboBox2.SelectedIndex = 0;
        }

        public async Task LoadDropDownsAndLists()
        {
            // Each of the four lists is fetched in turn and keyed by the division id held in
            // TextComboBox2, so that combo must hold a value before this runs.
            var dropDownData = await Globals.API.NewGetEMPendingImplementationDropDownListData(Conversions.ToInteger(TextComboBox2.Value), em7User.CurrentUser.CustomizationType);
            var itemData = await Globals.API.NewGetEMPendingImplementationItemListData(Conversions.ToInteger(TextComboBox2.Value), em7User.CurrentUser.CustomizationType);
            var saleAndItemLists = await Globals.API.NewGetEMPendingImplementationSaleAndItemLists(Conversions.ToInteger(TextComboBox2.Value), em7User.CurrentUser.CustomizationType, false);
            var installerLists = await Globals.API.NewGetEMPendingImplementationInstallerLists(Conversions.ToInteger(TextComboBox2.Value));

            LoadComboEditor(cboIntendedDate, dropDownData.intendedDateItem);
            LoadComboEditor(cboSales, dropDownData.salesTypeItem);
            LoadComboEditor(cboItem, dropDownData.itemItem);

            LoadListView(ListViewEx8, itemData);

            // Customization type 2 clears the single-select combos, loads the upgrade, roof,
            // agency and system lists and collapses the second panel; other types load people
            // lists per role and hide panel1.
            if (em7User.CurrentUser.CustomizationType == 2)
            {
                cboUpgradeType.SelectedIndex = -1;
                cboRoofType.SelectedIndex = -1;
                cboAgency.SelectedIndex = -1;
                cboSystemType.SelectedIndex = -1;

                LoadCheckedCombo(chkSalesperson1, dropDownData.salesmanUpgrade);
                LoadCheckedCombo(chkSalesperson2, dropDownData.salesmanUpgrade);
                LoadCheckedCombo(chkSalesperson3, dropDownData.salesmanUpgrade);

                LoadListView(ListViewEx2, dropDownData.upgradeType);
                LoadListView(ListViewEx5, dropDownData.roofType);
                LoadListView(ListViewEx3, dropDownData.agencytItem);
                LoadListView(ListViewEx4, dropDownData.systemType);

                // This reloads chkSalesperson2 a second time from the sale-and-item salespersons,
                // replacing the salesmanUpgrade list set above; checked names found in the new
                // list stay checked.
                LoadCheckedCombo(chkSalesperson2, saleAndItemLists.salesPersons);
                cboItem.Items.Remove("Residential");
                cboItem.Items.Remove("Commercial");

                splitContainer2.Panel2Collapsed = true;
            }
            else
            {
                LoadCorporateDivisions();
                // Both installer combos are unchecked before loading, so CheckedFilter finds
                // nothing checked and no earlier installer choice is carried into the reloaded
                // lists.
                chkInstaller2.UncheckAll();
                chkInstaller3.UncheckAll();
                LoadCheckedCombo(chkSalesperson2, dropDownData.salesperson);
                LoadCheckedCombo(chkSalesperson3, dropDownData.salesperson);
                LoadCheckedCombo(chkDesigner1, dropDownData.designer);
                LoadCheckedCombo(chkDesigner2, dropDownData.designer);
                LoadCheckedCombo(chkInstaller2, dropDownData.installer);
                LoadCheckedCombo(chkInstaller3, dropDownData.installer);
                LoadCheckedCombo(chkCompletingElectrician, dropDownData.completingeletrician);
                LoadCheckedCombo(chkDcWS, dropDownData.DCWSInstaller);
                LoadCheckedCombo(chkYouSun, dropDownData.YouSUNInstaller);
                LoadCheckedCombo(chkSolaris, dropDownData.SolarisInstaller);
                LoadCheckedCombo(chkForeman, saleAndItemLists.foreman);

                panel1.Visible = false;
            }

            // The grid is loaded last, after the filter lists it may read (ListViewEx2 for type 2)
            // have been refilled.
            LoadTBS();
        }

        private static void LoadComboEditor(UltraComboEditor comboBox, jalvoTec.BusinessObjects.EMDropDownListItemData list)
        {
            // A null list is handled like an empty one, and a null IsFreeForm compares unequal to
            // 1, so it counts as not free-form.
            var items = list?.Items ?? new List<string>();
            var isFreeForm = list?.IsFreeForm == 1;

            comboBox.Items.Clear();
            // A blank entry with a DBNull value always comes first, so the user can clear the
            // choice.
            comboBox.Items.Add(DBNull.Value, "");
            foreach (var item in items) comboBox.Items.Add(item, item);

            // Example: with no items and no free form the style is DropDownList, with only the
            // blank entry. With 3 items it is DropDown without auto-suggest. With 10 items the
            // block below adds Contains-filtered suggest-append and limits input to the list.
            comboBox.DropDownStyle = isFreeForm || items.Count > 0
                ? Infragistics.Win.DropDownStyle.DropDown
                : Infragistics.Win.DropDownStyle.DropDownList;
            if (isFreeForm || items.Count > 6)
            {
                comboBox.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
                comboBox.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                comboBox.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
                // Free-form lists accept text that is not in the list; other long lists accept
                // only listed values.
                comboBox.LimitToList = !isFreeForm;
            }
        }

        private static void LoadListView(UltraListView listView, List<string> items)
        {
            // The checked texts are captured before Clear, because clearing drops the check
            // states.
            var selected = new HashSet<string>(listView.CheckedItems.Cast<UltraListViewItem>().Select(x => x.Text));
            listView.Items.Clear();
            foreach (var item in items)
            {
                var listViewItem = new UltraListViewItem
                {
                    Key = item,
                    Value = item,
                };
                listView.Items.Add(listViewItem);

                // An item is checked again when its text matches one that was checked before the
                // reload. For example, "Flat" checked and kept in the new list stays checked,
                // while entries that are gone are dropped.
                if (selected.Contains(item)) listViewItem.CheckState = CheckState.Checked;
            }
        }

        private static void LoadCheckedCombo(DevExpress.XtraEditors.CheckedComboBoxEdit comboBox, List<string> items)
        {
            // The checked values are read before the data source is swapped. A null result means
            // nothing was checked, and EditValue is then left as it is.
            var checkedValues = CheckedFilter(comboBox);
            comboBox.Properties.DataSource = items;
            // The survivors are joined with the separator and a space. With ',' as separator,
            // checked A and B and new items B and C, the EditValue becomes "B". If no checked
            // value survives, it becomes an empty string.
            if (checkedValues != null) comboBox.EditValue = string.Join(string.Format("{0} ", comboBox.Properties.SeparatorChar), checkedValues.Intersect(items));
        }

        public void LoadTBS()
        {
            var ds = new DataSet();
            // Customization type 2 reads from the pools view and may narrow it by phase; other
            // types read the plain view. The trailing space keeps the view name apart from the
            // WHERE clause.
            var selectStatement = em7User.CurrentUser.CustomizationType == 2 ? "CorpDivToBeScheduledPools " : "CorpDivToBeScheduled ";
            var whereStatement = " Where CorporateDivisionID = " + CDivID;
            var andStatement = "";
            if (em7User.CurrentUser.CustomizationType == 2)
            {
                foreach (UltraListViewItem item in ListViewEx2.CheckedItems)
                    andStatement += "'" + Strings.Replace(item.Text, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "',";
                if (andStatement.Length > 0)
                {
                    // The trailing comma is trimmed. Checked "P1" and "P2" give " and PhaseName in
                    // ('P1','P2') "; with nothing checked there is no phase filter.
                    andStatement = " and PhaseName in (" + andStatement.TrimEnd(',') + ") ";
                }
            }

            var TBSTable = subs.CreateDataTable("Select * from " + selectStatement + whereStatement + andStatement);

            // Field<int?> turns DBNull into null, so rows without an order are skipped, and
            // Distinct keeps each order id once.
            var poArray = TBSTable.AsEnumerable().Select(r => r.Field<int?>("ProjectOrderID")).Where(id => id.HasValue).Select(id => id.Value).Distinct().ToArray();
            var selectPo = string.Join(",", poArray);
            var whereOrderIds = string.Empty;
            // With no orders the IN (-1) clause still runs the acknowledgement query, so the table
            // has its columns for the relation while holding no rows.
            if (string.IsNullOrEmpty(selectPo)) whereOrderIds = " AND PO.ProjectOrderID IN (-1)"; // No results.
            else if (poArray.Length > 2000) whereOrderIds = "AND PO.ProjectOrderID IN (Select DISTINCT ProjectOrderID from " + selectStatement + " " + whereStatement + " " + andStatement + ")";
            else whereOrderIds = " AND PO.ProjectOrderID IN (" + selectPo + ")";

            // Only non-deleted, unrevised purchase orders are read. The LEFT JOIN keeps orders
            // that have no acknowledgement, and the INNER JOIN drops orders whose vendor has no
            // matching company.
            var AcknowledgementQry = @"SELECT PO.AssignedPO AS PONum
									   , PO.RevisedPONumber
									   , PO.RequestedShipDate
									   , PO.ProjectOrderID
									   , PO.IssuedToVendorOn
									   , PO.CreateDate AS POCreateDate
									   , RTRIM(VEN.CompanyName) AS Vendor
									   , RTRIM(VEN.LocationName) AS VendorLocation
									   , RTRIM(VEN.MainPhone) AS VendorPhone
									   , Acks.AcknowledgementNumber
									   , Acks.AckShipDate
									   , Acks.ShipDate
									   , Acks.ReceivedDate
									   , Acks.ReceivedBy
									   , Acks.AckNote
									   , Acks.CreateDate
									   , Acks.ProjectPOAcknowledgementID
									   , Acks.PlannedDeliveryDate
									   , Acks.ShipmentType
									   , Acks.ShippedBy
									   , Acks.DeliveryGroup
									   , Acks.Shipped
									   FROM dbo.ProjectPurchaseOrders PO
									  LEFT OUTER JOIN dbo.ProjectPurchaseOrderAcknowledgements Acks ON Acks.POID = PO.POID
									  INNER JOIN dbo.Companies VEN ON PO.VendorID = VEN.CompanyID    
									   WHERE PO.Deleted = 0 AND PO.RevisedPONumber IS NULL " + whereOrderIds;
            var acknowledgementsTable = subs.CreateDataTable(AcknowledgementQry);
            // The table names must be set before the tables are added and bound, because the band
            // lookups below use the key "TBS".
            acknowledgementsTable.TableName = "Acknowledgements";
            TBSTable.TableName = "TBS";
            ds.Tables.Add(TBSTable);
            ds.Tables.Add(acknowledgementsTable);
            // Passing false creates no constraints, so the parent ProjectOrderID may repeat or be
            // null, as TBS rows can share or lack an order.
            ds.Relations.Add("TBS", TBSTable.Columns["ProjectOrderID"], acknowledgementsTable.Columns["ProjectOrderID"], false);
            TBSGrid.DataSource = ds;
            TBSControl.GridName = "TBS Version 7";
            // Users without this right keep the grid's default activation on these four columns;
            // only users with the right get the in-cell editors, and OrderStatus also gets
            // cboOrderStaus as its editor.
            if (Globals.LoggedInUser.CheckRight("Schedule Project Installation"))
            {
                TBSGrid.DisplayLayout.Bands["TBS"].Columns["InstallersPerDay"].CellActivation = Activation.AllowEdit;
                TBSGrid.DisplayLayout.Bands["TBS"].Columns["InstallersPerDay"].CellClickAction = CellClickAction.EditAndSelectText;
                TBSGrid.DisplayLayout.Bands["TBS"].Columns["InstallationDays"].CellActivation = Activation.AllowEdit;
                TBSGrid.DisplayLayout.Bands["TBS"].Columns["InstallationDays"].CellClickAction = CellClickAction.EditAndSelectText;
                TBSGrid.DisplayLayout.Bands["TBS"].Columns["Trucks"].CellActivation = Activation.AllowEdit;
                TBSGrid.DisplayLayout.Bands["TBS"].Columns["Trucks"].CellClickAction = CellClickAction.EditAndSelectText;
                TBSGrid.DisplayLayout.Bands["TBS"].Columns["OrderStatus"].CellActivation = Activation.AllowEdit;
                TBSGrid.DisplayLayout.Bands["TBS"].Columns["OrderStatus"].CellClickAction = CellClickAction.EditAndSelectText;
                TBSGrid.DisplayLayout.Bands["TBS"].Columns["OrderStatus"].EditorComponent = cboOrderStaus;
            }
        }

        public async Task<Appointment> LoadSingle(int PID, int InstID, Appointment appt)
        {
            // The appointment passed in is not used; a new appointment is built from the schedule
            // fetched by InstID.
            return CreateInstallAppointment(Globals.API.GetEMProjectInstallationSchedule(InstID));
        }

        public async void LoadOnePending(int PendingSchedID)
        {
            var pendingItem = Globals.API.NewGetEMPendingImplementationItem(PendingSchedID);
            // A pending item is shown only when the logged-in user's sales rep id is among the
            // item's salesperson positions.
            if (Globals.LoggedInUser.SalesRepID.HasValue
                && pendingItem.SalespersonPositions != null
                && pendingItem.SalespersonPositions.Contains(Globals.LoggedInUser.SalesRepID.Value))
            {
                // The item is skipped when an appointment tagged with the same pending id is
                // already on the day view, so calling this twice adds it once.
                if (this.UltraDayView1.Appointments.Exists(x => x.Tag is PendingImplementationItem pendingImplementation && pendingImplementation.PendingImplementationItemID == PendingSchedID)) return;
                this.UltraDayView1.Appointments.Add(CreatePendingAppointment(pendingItem));
            }
        }

        private Appointment CreatePendingAppointment(EMPendingImplementationItem item)
        {
            var start = item.GetStart(DefStart);
            var end = item.GetEnd(DefEnd);
            // An end before the start is replaced by start plus 15 minutes; for example, a start
            // of 10:00 with an end of 9:30 becomes 10:00–10:15.
            if (end < start) end = start.AddMinutes(15);
            string subject = item.Salesperson + " " + item.InstallationType + " - " + item.Description;
            Appointment appointment = new Appointment(start, end)
            {
                Subject = subject,
                Description = subject,
                Tag = new PendingImplementationItem(item.ID),
            };

            appointment.Appearance.BackColor = Color.FromName(item.ItemColor);
            appointment.Appearance.ForeColor = Color.FromName(item.TextColor);

            return appointment;
        }

        private Appointment CreateInstallAppointment(EMProjectInstallationSchedule install)
        {
            return ApplyInstallation(new Appointment(install.StartDate, install.EndDate), install);
        }

        private Appointment ApplyInstallation(Appointment appointment, EMProjectInstallationSchedule install)
        {
            // Description, image and gradient are reset first, so an appointment passed in again
            // does not keep its earlier look.
            appointment.StartDateTime = install.StartDate;
            appointment.EndDateTime = install.EndDate;
            appointment.Description = "";
            appointment.Appearance.Image = null;
            appointment.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            var e = new InstallEvent(install.ProjectId, install.ID, install.CompletedOn?.ToString(), install.OriginalInstallationId.GetValueOrDefault(), install.ProjectOrderId.GetValueOrDefault())
            {
                InstallationType = install.InstallationType,
                RequestedInstallersPerDay = install.RequestedInstallers,
                RequestedInstallationDays = install.RequestedInstallationDays,
                RequestedTrucks = install.RequestedTrucks,
            };
            // The coordinates come from the order's delivery address when present, otherwise from
            // the project company. Text that does not parse leaves Lat or lng at its default.
            if (double.TryParse(install.Order?.DeliverTo?.Latitude ?? install.Project.Company.Latitude, out double lat)) e.Lat = lat;
            if (double.TryParse(install.Order?.DeliverTo?.Longitude ?? install.Project.Company.Longitude, out double lng)) e.lng = lng;
            appointment.Tag = e;
            // The appointment is locked when ShouldNotLock is false, or when any installer has a
            // time clock entry, or has payroll created outside customization type 2.
            appointment.Locked = !Functions.ShouldNotLock || install.Installers.Any(i => i.TimeClockId != null || (i.PayrollCreated == 1 && em7User.CurrentUser.CustomizationType != 2));

            var appointmentImages = new List<(int Index, string Reason)>();
            if (install.Project.OnHold) appointmentImages.Add((11, "On Hold"));
            // A missing order also counts, because a null AllProductReceived is not true.
            if (install.Order?.AllProductReceived != true) appointmentImages.Add((65, "Not all Product Received"));
            if (install.Project.HotJob) appointmentImages.Add((44, "Punchlist (Hot Job)"));
            if (install.CompletedOn != null) appointmentImages.Add((60, "Completed"));
            // Only the last image added is shown, so Completed outranks Hot Job, which outranks
            // Not all Product Received, which outranks On Hold. Every reason is still listed in
            // the subject.
            if (appointmentImages.Count > 0) appointment.Appearance.Image = Functions.frmLogin.ImageList1.Images[appointmentImages.Last().Index].Clone();

            // Completed work is drawn transparent with black text; otherwise a named back color
            // gets a diagonal gradient, and the fallback is the system info color.
            if (install.CompletedOn != null)
            {
                appointment.Appearance.BackColor = Color.Transparent;
                appointment.Appearance.ForeColor = Color.Black;
            }
            else
            {
                if (install.BackColor != null)
                {
                    appointment.Appearance.BackColor = Color.FromName(install.BackColor);
                    appointment.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
                }
                else
                {
                    appointment.Appearance.BackColor = SystemColors.Info;
                }
                appointment.Appearance.ForeColor = install.ForeColor != null ? Color.FromName(install.ForeColor) : Color.Black;
            }

            // Example subject: "123 Smith Roof", then Order and Phase lines when those exist, then
            // a blank line, then Type and Division lines.
            var subject = $"{install.ProjectId} {install.Project.ProjectName}";
            if (install.Order != null) subject += Environment.NewLine + "Order: " + install.Order.Name;
            if (install.Phase != null) subject += Environment.NewLine + "Phase: " + install.Phase.Name;
            subject += $"{Environment.NewLine}{Environment.NewLine}Type: {install.InstallationType}{Environment.NewLine}Division: {install.Division}";

            if (em7User.CurrentUser.CustomizationType != 2)
            {
                // Only installers with both a start and an end time are listed, each as "Name
                // [8:00 AM-4:00 PM]".
                var installers = install.Installers
                    .Where(i => i.StartTime != null && i.EndTime != null)
                    .Select(i => $"{i.Installer} [{i.StartTime.Value.ToShortTimeString()}-{i.EndTime.Value.ToShortTimeString()}]")
                    .ToList();
                if (installers.Count > 0) subject += $"{Environment.NewLine}{Environment.NewLine}Installers: " + string.Join(Environment.NewLine, installers);
            }

            var descriptions = new List<string>();
            // Zero or negative requested counts are left out, and the block is added only when at
            // least one count is positive.
            if (install.RequestedInstallers > 0) descriptions.Add(string.Format("Requested Installers Per Day: {0}", install.RequestedInstallers));
            if (install.RequestedInstallationDays > 0) descriptions.Add(string.Format("Requested Install Days: {0}", install.RequestedInstallationDays));
            if (install.RequestedTrucks > 0) descriptions.Add(string.Format("Requested Trucks: {0}", install.RequestedTrucks));
            if (descriptions.Count > 0) subject += $"{Environment.NewLine}{Environment.NewLine}" + string.Join(Environment.NewLine, descriptions);

            if (em7User.CurrentUser.CustomizationType == 2) subject += $"{Environment.NewLine}Foreman: {install.Foreman}";
            if (appointmentImages.Count > 0) subject += $"{Environment.NewLine}{Environment.NewLine}" + string.Join(Environment.NewLine, appointmentImages.Select(x => x.Reason));

            appointment.Subject = subject;

            return appointment;
        }

        private static List<string> CheckedFilter(IEnumerable<string> values)
        {
            // Blank and whitespace entries are dropped. An empty result becomes null, so callers
            // can tell that nothing is checked from an empty list.
            var selected = values.Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
            return selected.Count > 0 ? selected : null;
        }

        private static List<string> CheckedFilter(UltraListView listView) => CheckedFilter(listView.CheckedItems.Cast<UltraListViewItem>().Select(x => x.Text));

        private static List<string> CheckedFilter(DevExpress.XtraEditors.CheckedComboBoxEdit comboBox) => CheckedFilter(comboBox.Properties.Items.GetCheckedValues().Cast<object>().Select(x => x?.ToString()));

        private void ultraMonthViewSingle2_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            if (e.Element is Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement)
            {
                var aptUIE = (Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement)e.Element;
                Infragistics.Win.UltraWinSchedule.Appointment apt = aptUIE.Appointment;

                // Subject and description are trimmed and joined with no separator between them.
                subs.DisplayToolTip(UltraMonthViewSingle2, "", Strings.Trim(apt.Subject) + Strings.Trim(apt.Description), new Point(Control.MousePosition.X, Control.MousePosition.Y), ToolTipImage.Info, null, 1d, 250);
            }
        }

        private void UltraDayView1_BeforeAppointmentEdited(object sender, CancelableAppointmentEventArgs e)
        {
            // Every in-place edit on the day view is cancelled.
            e.Cancel = true;
        }

        private void UltraDayView1_BeforeAppointmentToolTipDisplayed(object sender, BeforeAppointmentToolTipDisplayedEventArgs e)
        {
            // The built-in tooltip is cancelled and the shared tooltip is shown at the mouse
            // position instead.
            subs.DisplayToolTip(UltraDayView1, "", Strings.Trim(e.ToolTipText), new Point(Control.MousePosition.X, Control.MousePosition.Y), ToolTipImage.Info, null, 1d, 250);
            e.Cancel = true;
        }

        public async void TextComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection (-1) does nothing.
            if (TextComboBox2.SelectedIndex == -1) return;
            // CDivID is stored before the reload, because LoadCorporateDivisions and LoadTBS read
            // it.
            CDivID = Convert.ToInt32(TextComboBox2.Value);
            await LoadDropDownsAndLists();
            ReloadCalendar();
        }

        private void UltraWeekView1_AppointmentResized(object sender, AppointmentResizedEventArgs e)
        {
            var qry = new SqlCommand();
            // Tag types are compared exactly with GetType, so a subclass of either tag type writes
            // nothing, and an appointment with any other tag is not saved.
            if (e.Appointment.Tag != null && e.Appointment.Tag.GetType() == typeof(InstallEvent))
            {
                // The schedule gets full start and end times plus date-only audit fields, and then
                // its installers get the same start with the end moved one second later. One
                // command object is reused by changing CommandText between the two updates.
                qry.CommandText = "Update ProjectInstallationSchedule set StartDate = '" + Conversions.ToString(e.Appointment.StartDateTime) + "', EndDate = '" + Conversions.ToString(e.Appointment.EndDateTime) + "', AuditDateStart = '" + e.Appointment.StartDateTime.ToShortDateString() + "', AuditDateEnd = '" + e.Appointment.EndDateTime.ToShortDateString() + "' where projectinstallationid = " + ((InstallEvent)e.Appointment.Tag).InstID.ToString();
                subs.PerformUpdateQry(qry);
                qry.CommandText = "Update ProjectInstallationInstallers set StartTime = '" + Conversions.ToString(e.Appointment.StartDateTime) + "', EndTime = '" + Conversions.ToString(e.Appointment.End.AddSeconds(1)) + "' where ProjectInstallationID = " + ((InstallEvent)e.Appointment.Tag).InstID.ToString();
                subs.PerformUpdateQry(qry);
            }
            else if (e.Appointment.Tag != null && e.Appointment.Tag.GetType() == typeof(PendingImplementationItem))
            {
                // A pending item stores full dates together with short time strings in separate
                // columns.
                qry.CommandText = "Update PendingProjectImplementationItem set StartDate = '" + Conversions.ToString(e.Appointment.StartDateTime) + "', EndDate = '" + Conversions.ToString(e.Appointment.EndDateTime) + "', StartTime = '" + e.Appointment.StartDateTime.ToShortTimeString() + "', EndTime = '" + e.Appointment.EndDateTime.ToShortTimeString() + "' where PendingProjectImplementationItemID = " + ((PendingImplementationItem)e.Appointment.Tag).PendingImplementationItemID.ToString();
                subs.PerformUpdateQry(qry);
            }
        }
    }
}
