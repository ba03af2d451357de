/*
 * Saves the installation item being edited in this control, then its checked trucks, and refreshes
 * the screen. tsbSave_Click checks the inputs and then takes one of three paths. MultipleDays
 * creates one item per day. The update-all path saves the current item and every ID in
 * MultiDaySaveIDs with the same start and end. The single path adds or edits one item, links a PO
 * over a raw SqlConnection and reloads through inst. CurrentInstID is shared state: the single
 * path can set it, and the PO link, reload and truck rows all read it afterwards. Returns false
 * when a check fails or the user declines the edit, otherwise true.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace mirevik
{
	public partial class ctlNewInstallItem : DevExpress.XtraEditors.XtraUserControl
	{
		// From block: ' Privates
		private async Task<bool> tsbSave_Click()
		{
			// A corporate division is mandatory, so this returns before anything is written.
			if (this.cboCorpDiv.EditValue is null)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("You must supply a corporate division to save this item");
				return false;
			}

			if (this.cboOrder.EditValue is null)
			{
				// A missing order only warns and moves focus; the save still continues.
				XtraMessageBox.Show("You should supply a Customer Order to save this item, your item will still be scheduled, but any costing will not be applied to the customer order.");
				this.cboOrder.Focus();
			}

			{
				// multiple days items from radio button
				if (chkOnePerDay.Checked & chkOnePerDay.Visible)
				{
					// MultipleDays does the whole save for this path, after which control falls
					// through to the truck save.
					await MultipleDays();
					// update all existing items
				}
				else if (layoutItemUpdateAllExisting.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && chkUpdateAllExisting.Checked)
				{
					// Date and time come from separate editors, so they are joined as short date
					// and short time text and parsed back. Seconds are lost, and the current
					// culture formats and parses both strings.
					string startdatetime = Convert.ToDateTime(dtStart.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teStart.Time).ToShortTimeString();
					string endatetime = Convert.ToDateTime(dtEnd.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teEnd.Time).ToShortTimeString();
					if (Convert.ToDateTime(endatetime) < Convert.ToDateTime(startdatetime))
					{
						XtraMessageBox.Show("End date can not be less than the start date. Save aborted.");
						return false;
					}

					// Fractional days are turned into whole days. 09:00–17:00 on one date gives
					// 0.33, which is raised to 1. 16:00 to 09:00 the next day gives 0.71 over two
					// dates, so it becomes 2. Day 1 08:00 to day 3 12:00 gives 2.17, which rounds
					// to 2; the leftover 0.17 is positive, so the result is 3.
					var installdays = (float)((Convert.ToDateTime(endatetime) - Convert.ToDateTime(startdatetime)).TotalHours / 24d);
					// if trying to schedule a same day appointment for more than 1 day require to add separate items for now
					if (installdays < 1f & Convert.ToDateTime(startdatetime).ToShortDateString() != Convert.ToDateTime(endatetime).ToShortDateString())
						installdays = 2f;
					float checkIfLessOnePoint6 = installdays;
					if (checkIfLessOnePoint6 < 1f)
						installdays = 1f;
					float checkDeciamlpart = installdays - (int)Math.Round((double)installdays);
					if (checkDeciamlpart > 0f)
						installdays = (int)Math.Round((double)installdays) + 1;
					short authhours = 0;
					// Worked example: 3 installer rows at 8 hours per day over 3 days gives 72.
					float hours = (this.viewScheduledInstallers.RowCount + authhours) * Convert.ToSingle(this.txtHoursPerDay.EditValue) * installdays;
					using (var installCon = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
					{
						var installRepo = new jalvoTec.Repositories.EMProjectInstallationRepository(installCon);

						// save new entry
						var installItem = BuildInstallationToSave(startdatetime, endatetime);
						installItem.ID = CurrentInstID;
						// The date-change check runs before SaveAsync. Installer times are
						// rewritten only when it reports a change for this ID.
						bool curTimeChanged = await installRepo.CheckInstallationDateChanged(Convert.ToDateTime(startdatetime), Convert.ToDateTime(endatetime), CurrentInstID);
						await installRepo.SaveAsync(installItem, false);
						if (curTimeChanged)
							await installRepo.UpdateInstallerTimesFromInstallItem(Convert.ToDateTime(startdatetime), Convert.ToDateTime(endatetime), CurrentInstID);

						// Update Multidays connections
						// if I reload installers im supposed to update multi days time table installers
						var multiday = (short)(MultiDaySaveIDs.Count - 1);
						// With an empty MultiDaySaveIDs the bound is -1 and the loop does not run.
						// Otherwise each linked item gets the same start and end as the current
						// one.
						for (short counter = 0, loopTo = multiday; counter <= loopTo; counter++)
						{
							bool timechanged = await installRepo.CheckInstallationDateChanged(Convert.ToDateTime(startdatetime), Convert.ToDateTime(endatetime), Convert.ToInt32(MultiDaySaveIDs[counter]));
							// update items if date changed
							var installItemMulti = BuildInstallationToSave(startdatetime, endatetime);
							installItemMulti.ID = Convert.ToInt32(MultiDaySaveIDs[counter]);
							await installRepo.SaveAsync(installItemMulti, false);

							// update hours
							if (timechanged == true)
								await installRepo.UpdateInstallerTimesFromInstallItem(Convert.ToDateTime(startdatetime), Convert.ToDateTime(endatetime), Convert.ToInt32(MultiDaySaveIDs[counter]));
						}
					}
				}
				// no multiple days, update the only installation
				else
				{
					// This path handles a single item, so the one-per-day option is cleared.
					this.chkOnePerDay.Checked = false;
					// Start time, type, end time and division must all be set; otherwise the
					// message at the end of this branch returns false.
					if (this.teStart.EditValue != null && !string.IsNullOrEmpty(this.cboType.Text) && this.teEnd.EditValue != null && !string.IsNullOrEmpty(this.cboDivision.Text))
					{
						// CustomizationType 2 also requires a phase before saving.
						if (em7User.CurrentUser.CustomizationType == 2)
						{
							if (string.IsNullOrEmpty(this.cboPhase.Text))
							{
								DevExpress.XtraEditors.XtraMessageBox.Show("Phase cannot be blank.  Please choose a phase for this implementation and save again.");
								return false;
							}
						}

						// Same date-and-time join and day rounding as in the update-all path.
						string startdatetime = Convert.ToDateTime(this.dtStart.EditValue).ToShortDateString() + " " + Convert.ToDateTime(this.teStart.Time).ToShortTimeString();
						string endatetime = Convert.ToDateTime(this.dtEnd.EditValue).ToShortDateString() + " " + Convert.ToDateTime(this.teEnd.Time).ToShortTimeString();
						if (Convert.ToDateTime(endatetime) < Convert.ToDateTime(startdatetime))
						{
							DevExpress.XtraEditors.XtraMessageBox.Show("End date can not be less than the start date. Save aborted.");
							return false;
						}

						var installdays = (float)((Convert.ToDateTime(endatetime) - Convert.ToDateTime(startdatetime)).TotalHours / 24d);
						// if trying to schedule a same day appointment for more than 1 day require to add separate items for now
						if (installdays < 1f & Convert.ToDateTime(startdatetime).ToShortDateString() != Convert.ToDateTime(endatetime).ToShortDateString())
						{
							installdays = 2f;
						}

						float checkIfLessOnePoint6 = installdays;
						if (checkIfLessOnePoint6 < 1f)
						{
							installdays = 1f;
						}

						float checkDeciamlpart = installdays - (int)Math.Round((double)installdays);
						if (checkDeciamlpart > 0f)
						{
							installdays = (int)Math.Round((double)installdays) + 1;
						}
						short authhours = 0;
						float hours = (this.viewScheduledInstallers.RowCount + authhours) * Convert.ToSingle(this.txtHoursPerDay.EditValue) * installdays;
						using (var installCon = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
						{
							var installRepo = new jalvoTec.Repositories.EMProjectInstallationRepository(installCon);
							// save new entry
							if (CurrentInstID == 0)
							{
								// A CurrentInstID of 0 means the item is new. The ID returned by
								// AddAsync becomes CurrentInstID, and the PO link, reload and
								// truck rows below use it.
								var savedInstallItem = await installRepo.AddAsync(BuildInstallationToSave(startdatetime, endatetime), chkFullyScheduled.Checked);
								CurrentInstID = savedInstallItem.ID;
							}
							else
							{
								// same as clicking edit option from bottom left corner of project scheduler
								if (XtraMessageBox.Show("Are you sure you want to edit this installation item?", "Confirm Edit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
								{
									// Declining the edit saves nothing here, and the truck save
									// and tab enabling are skipped as well.
									return false;
								}

								var installItem = BuildInstallationToSave(startdatetime, endatetime);
								installItem.ID = CurrentInstID;
								bool timechanged = await installRepo.CheckInstallationDateChanged(Convert.ToDateTime(startdatetime), Convert.ToDateTime(endatetime), CurrentInstID);
								var savedInstallItem = await installRepo.SaveAsync(installItem, chkFullyScheduled.Checked);
								// update hours
								if (timechanged == true)
									await installRepo.UpdateInstallerTimesFromInstallItem(Convert.ToDateTime(startdatetime), Convert.ToDateTime(endatetime), CurrentInstID);
							}
						}

						// Create the DB connection
						var mySqlConnection = new SqlConnection(jalvoTec.BusinessObjects.Globals.ConnectionString);

						// Create the command object with parameters
						var myCommand = new SqlCommand("", mySqlConnection);
						// One command object is reused for every statement below, so its
						// parameters build up across calls.
						myCommand.Connection = mySqlConnection;
						mySqlConnection.Open();

						if (em7User.CurrentUser.CustomizationType == 2)
						{
							// For CustomizationType 2, phase items are inserted first, then the
							// procedure receives the installation ID and phase text. A null phase
							// is sent as an empty string.
							AutoInsertPhaseItems();
							myCommand.CommandText = "InsertTelviriaImpPO @instId, @phase";
							myCommand.Parameters.AddWithValue("@instId", CurrentInstID);
							myCommand.Parameters.AddWithValue("@phase", this.cboPhase.Text ?? "");
							myCommand.ExecuteNonQuery();
						}
						else if (currentPO > 0)
						{
							// check if order exists...
							myCommand.CommandText = "Select Count(POID) from ProjectImplementationPO where POID = @poId";
							myCommand.Parameters.AddWithValue("@poId", currentPO);
							// The PO is linked only when ProjectImplementationPO already has a row
							// for it. @poId is still on the command, so the procedure call uses it
							// together with the new @instId.
							if (Convert.ToInt32(myCommand.ExecuteScalar()) > 0)
							{
								myCommand.CommandText = "InsertInstallPO @instId, @poId";
								myCommand.Parameters.AddWithValue("@instId", CurrentInstID);
								myCommand.ExecuteNonQuery();
							}
						}

						// currentPO is cleared so that the next save does not link the same PO
						// again.
						currentPO = 0;
						mySqlConnection.Close();
						// When inst is set, the appointment is reloaded through it. RealAppt is
						// passed back in if it already exists, and LoadTBS is then called.
						if (inst != null)
						{
							if (RealAppt is null)
								RealAppt = await inst.LoadSingle(currentProjectID, CurrentInstID, null);
							else
								RealAppt = await inst.LoadSingle(currentProjectID, CurrentInstID, RealAppt);
							inst.LoadTBS();
						}
						// reset variables
						this.chkOnePerDay.Visible = false;
						this.chkOnePerDay.CheckState = CheckState.Unchecked;
						// After a single-item save the view switches to the second tab page.
						this.tabControlMain.SelectedTabPage = this.tabControlMain.TabPages[1];
					}
					else
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("All fields are required.  Please fill out all fields and try saving again.");
						return false;
					}
				}
			}
			// continue saving internal items(trucks, POs)
			{
				// save trucks
				var selectedTrucks = GetCheckedTrucks();
				// When no truck is checked, or GetCheckedTrucks returns null, the truck save is
				// skipped.
				if (selectedTrucks != null && selectedTrucks.Count > 0)
				{
					var trucks = new List<jalvoTec.BusinessObjects.EMInstallTruck>();
					foreach (var item in selectedTrucks)
						trucks.Add(new jalvoTec.BusinessObjects.EMInstallTruck() { TruckID = item.ID, Name = item.AssetName, InstallationID = CurrentInstID });
					// This context is built with no arguments, unlike the contexts above that get
					// the connection string and user ID.
					using (var notificationCon = new jalvoTec.EMDataContext())
						await new jalvoTec.Repositories.EMProjectInstallationRepository(notificationCon).AddTrucksToInstallItem(trucks, CurrentInstID);
				}
			}

			// show tabs
			this.tabContractors.PageEnabled = true;
			// These tabs are enabled only once a save has gone through.
			this.tabItemsToInstall.PageEnabled = true;

			// For Telviria- POs and assets
			if (em7User.CurrentUser.CustomizationType == 2)
				await LoadInstallPOs();
			// Reaching this point means the chosen path finished, so the save counts as
			// successful.
			return true;
		}

		// From block: 'Privates
	}

}
