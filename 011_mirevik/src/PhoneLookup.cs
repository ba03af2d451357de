/*
 * Searches for businesses by company name or category, plus optional street, city, state and zip,
 * through the `ls` search client. Hits are shown either as a paged stack of result panels or as
 * rows of a table in a separate query window. `StartingNumber` and `ProspectingStart` are 1-based
 * result offsets that grow by one per returned row, so Next just searches again and Previous
 * subtracts before searching. Typed cities missing from the city list are added to a '!'-separated
 * string, saved as a setting and reloaded by `LoadRecentCities` at construction. The grid path and
 * the background-worker handlers loop page by page until a short or empty page or the 350 limit,
 * and progress goes to the window held in `nQry`.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace mirevik
{
	public partial class PhoneLookup : UserControl
	{
		/// <summary>
		/// Every entry is followed by '!', for example "Akron!Dayton!", and the string is what gets
		/// written back to the RecentCities setting.
		/// </summary>
		private string SavedCities;
		/// <summary>
		/// Created on first use and then reused, so its `DataTable` always holds the page returned
		/// by the most recent `NewSearch` call.
		/// </summary>
		public mirevik.Yahoo.LocalSearch ls;
		/// <summary>
		/// The 1-based offset of the next result for the panel view; `GetResults` adds one per
		/// displayed row.
		/// </summary>
		private short StartingNumber;
		/// <summary>
		/// The same kind of offset as `StartingNumber`, used only by the grid loops, which stop
		/// once it reaches 350.
		/// </summary>
		private short ProspectingStart;
		/// <summary>
		/// The most recent query window, which the progress and completion handlers update.
		/// </summary>
		private ctlGeneralQuery nQry;
		/// <summary>
		/// Built once by `BuildProspectingGrid`, then cleared and refilled by each later grid
		/// search.
		/// </summary>
		private DataTable FinalizedDataTable;
		
		/// <summary>
		/// Rebuilds both `cboCity` and `SavedCities` from the stored setting, so the two start out
		/// in step.
		/// </summary>
		public void LoadRecentCities()
		{
			this.SavedCities = "";
			this.cboCity.Items.Clear();
			short i;
			string[] cities = Interaction.GetSetting("emanage", "Startup", "RecentCities", "").Split('!');
			// Only the last 23 pieces are read; for 30 pieces, i = 7 and j runs from 7 to 29.
			if ((cities.Length > 23))
			{
				i = (short) (cities.Length - 23);
			}
			else
			{
				i = 0;
			}
			ValueListItem myitem;
			short endVal = (short) (cities.Length - 1);
			for (short j = i; j <= endVal; j++)
			{
				// The empty piece after the trailing '!' is skipped here.
				if ((!string.IsNullOrEmpty(cities[j])))
				{
					myitem = new ValueListItem();
					myitem.DataValue = cities[j];
					myitem.DisplayText = cities[j];
					
					// `Contains` tests for a substring, so a city whose name appears inside an
					// entry already kept is skipped as well as an exact duplicate.
					if (!this.SavedCities.Contains(Conversions.ToString(myitem.DataValue)))
					{
						this.cboCity.Items.Add(myitem);
						this.SavedCities = this.SavedCities + cities[j] + "!";
					}
				}
			}
		}
		
		private void btnCompany_Click(System.Object sender, System.EventArgs e)
		{
			// A new search always restarts at the first result.
			this.StartingNumber = 1;
			this.GetResults();
			this.lblFound.Text = Conversions.ToString(Functions.YahooResultsFound) + " Items Available";
		}
		
		/// <summary>
		/// Validates the input, records a typed city, runs one search page from `StartingNumber`,
		/// and replaces the result panels with one `YahooSearchResultPanel` per row.
		/// </summary>
		public void GetResults()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// The old panels are cleared before validation, so a failed check leaves the list
				// empty.
				this.Panel1.ClientArea.Controls.Clear();
				if (string.IsNullOrEmpty(this.txtCompanyName.Text))
				{
					Interaction.MsgBox("You must supply a company name or category in order to perform a search");
					return;
				}
				// A SelectedIndex of -1 means the city text was typed rather than picked from the
				// list.
				if ((this.cboCity.SelectedIndex == -1))
				{
					this.SavedCities.Replace(this.cboCity.Text + "!", "");
					// A typed city that is not in the list goes to the end, so the oldest
					// entries sit at the front.
					this.SavedCities = this.SavedCities + this.cboCity.Text + "!";
					string[] tester = this.SavedCities.Split('!');
					// Past 22 pieces, everything up to and including the first '!' is cut to keep
					// the stored list bounded.
					if (tester.Count() > 22)
					{
						// With 22 cities plus the trailing empty piece, Split gives 23 pieces, so
						// the oldest city is dropped and 21 are saved.
						this.SavedCities = this.SavedCities.Substring(this.SavedCities.IndexOf("!") + 1);
					}
					Interaction.SaveSetting("emanage", "Startup", "RecentCities", this.SavedCities);
					this.cboCity.Items.Add(this.cboCity.Text);
					string tempCity = this.cboCity.Text;
					this.cboCity.Text = "";
					// The typed city is put back through `Value` after the text is cleared, now
					// that it is also one of the items.
					this.cboCity.Value = tempCity;
				}
				if (this.ls == null)
				{
					this.ls = new Yahoo.LocalSearch(Functions.YahooAppID);
				}
				string qryStr = null;
				
				// The location string joins the filled fields with ", ". For example, street "12
				// Main St", an empty city, state "OH" and zip "44101" give "12 Main St, OH,
				// 44101".
				if ((this.txtStreet.TextLength > 0))
				{   
					qryStr = this.txtStreet.Text;
				}
				if ((this.cboCity.TextLength > 0))
				{
					if (!string.IsNullOrEmpty(qryStr))
					{
						qryStr = qryStr + ", " + this.cboCity.Text;
					}
					else
					{
						qryStr = this.cboCity.Text;
					}
				}
				if ((this.cboState.TextLength > 0))
				{
					if (!string.IsNullOrEmpty(qryStr))
					{
						qryStr = qryStr + ", " + this.cboState.Text;
					}
					else
					{
						qryStr = this.cboState.Text;
					}
				}
				if ((this.txtZipCode.TextLength > 0))
				{
					if (!string.IsNullOrEmpty(qryStr))
					{
						qryStr = qryStr + ", " + this.txtZipCode.Text;
					}
					else
					{
						qryStr = this.txtZipCode.Text;
					}
				} 
				Yahoo.LocalSearchResult ypr;
				List<Yahoo.LocalSearchResult> ypResultList = new List<Yahoo.LocalSearchResult>();
				
				string[] addressString;
				// Spaces become %20 in every field; commas are encoded only in the company text,
				// because commas in `qryStr` act as separators.
				this.ls.NewSearch(this.txtCompanyName.Text.Replace(" ", "%20").Replace(",", "%2C"), qryStr, this.StartingNumber, this.cboCity.Text.Replace(" ", "%20"), this.cboState.Text.Replace(" ", "%20"), this.txtZipCode.Text.Replace(" ", "%20"));
				this.lblFound.Text = Conversions.ToString(Functions.YahooResultsFound) + " Items Available";
				DataView nv = new DataView(this.ls.DataTable);
				// Docking is applied in reverse z-order, so the last panel added ends up on top;
				// sorting IDs in descending order therefore shows results in ascending ID order.
				nv.Sort = "ID DESC";
				DataTable dtResults = nv.ToTable();
				foreach (DataRow row in dtResults.Rows)
				{
					YahooSearchResultPanel ysrp = new YahooSearchResultPanel();
					CopiedCompany myObject = new CopiedCompany();
					// The first comma splits the address. "100 Oak Ave, Suite 5" gives Address
					// "100 Oak Ave" and Address2 " Suite 5", with the leading space kept, and any
					// further pieces are ignored.
					addressString = Conversions.ToString(row["Address"]).Split(',');
					myObject.CompanyName = Conversions.ToString(row["Title"]);
					myObject.Address = addressString[0];
					if (addressString.Length > 1)
					{
						myObject.Address2 = Conversions.ToString(Interaction.IIf(!string.IsNullOrEmpty(addressString[1]), addressString[1], ""));
					}
					else
					{
						myObject.Address2 = "";
					}
					myObject.LocationName = "";
					myObject.Phone = Conversions.ToString(row["Phone"]);
					if ((dtResults.Columns.Contains("BusinessClickURL")))
					{
						// Concatenating with "" turns a DBNull into an empty string instead of
						// letting the string conversion throw.
						myObject.Web = Conversions.ToString(Operators.ConcatenateObject(row["BusinessClickURL"], ""));
					}
					myObject.longitude = Conversions.ToString(row["Longitude"]);
					myObject.latitude = Conversions.ToString(row["Latitude"]);
					myObject.map = Conversions.ToString(Operators.ConcatenateObject(row["MapURL"], ""));
					myObject.yahooLocal = Conversions.ToString(Operators.ConcatenateObject(row["ClickURL"], ""));
					myObject.City = Conversions.ToString(row["City"]);
					myObject.State = Conversions.ToString(row["State"]);
					ypr = this.ls.GetResultByID(Conversions.ToInteger(row["ID"]));
					ysrp.Dock = DockStyle.Top;
					ysrp.SendToBack();
					ysrp.newCompany = myObject;
					this.Panel1.ClientArea.Controls.Add(ysrp);
					// After a page of 10 rows that started at 1, the value is 11, which is where
					// the next call to `GetResults` picks up.
					this.StartingNumber = (short) (this.StartingNumber + 1);
				}
				this.lblVisibleChange();
				Cursor.Current = Cursors.Default;
			}
			catch (Exception exc)
			{
				Interaction.MsgBox(exc.Message);
			}
			
		}
		
		/// <summary>
		/// Previous is shown only past offset 20 and Next only up to 250. `Panel2` becomes visible
		/// when either button is shown, which includes every offset up to 250.
		/// </summary>
		public void lblVisibleChange()
		{
			if ((this.StartingNumber > 20))
			{
				this.Panel2.Visible = true;
				this.btnPrevious.Visible = true;
			}
			else
			{
				this.btnPrevious.Visible = false;
			}
			if ((this.StartingNumber <= 250))
			{
				this.Panel2.Visible = true;
				this.btnNext.Visible = true;
			}
			else
			{
				this.btnNext.Visible = false;
			}
		}
		
		private void btnNext_Click(System.Object sender, System.EventArgs e)
		{
			this.lblVisibleChange();
			this.GetResults();
		}
		
		/// <summary>
		/// Steps back 20 before searching again; an offset of 41 becomes 21, and nothing happens at
		/// 20 or below.
		/// </summary>
		private void btnPrevious_Click(System.Object sender, System.EventArgs e)
		{
			if ((this.StartingNumber > 20))
			{
				this.StartingNumber = (short) (this.StartingNumber - 20);
				this.lblVisibleChange();
				this.GetResults();
			}
		}
		
		/// <summary>
		/// The company, city and state boxes all share this handler. Enter runs a search only when
		/// company and city have text and the state has at least two characters.
		/// </summary>
		private void txtCompanyName_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				if ((this.txtCompanyName.TextLength > 0))
				{
					if ((this.cboCity.TextLength > 0))
					{
						if ((this.cboState.TextLength > 1))
						{
							this.btnCompany.PerformClick();
						}
					}
				}
			}
		}
		
		/// <summary>
		/// `StartingNumber` has already moved past the last shown row, so searching again returns
		/// the following page.
		/// </summary>
		private void btnNext_Click_1(System.Object sender, System.EventArgs e)
		{
			this.GetResults();
		}
		
		/// <summary>
		/// Fills the prospecting table page by page and shows it in a new query window instead of
		/// in result panels.
		/// </summary>
		private void UltraButton1_Click(System.Object sender, System.EventArgs e)
		{
			if (string.IsNullOrEmpty(this.txtCompanyName.Text))
			{
				Interaction.MsgBox("You must supply a company name or category in order to perform a search");
				return;
			}
			
			this.ProspectingStart = 1;
			if (this.FinalizedDataTable == null)
			{
				this.BuildProspectingGrid();
			}
			else
			{
				// The columns are kept and only the rows from the previous grid search are
				// removed.
				this.FinalizedDataTable.Rows.Clear();
			}
			this.nQry = new ctlGeneralQuery(this.FinalizedDataTable, DragRecordType.None, true, "Yahoo Local Search Results");
			subs.AddV7ToolWindow(this.nQry, "Yahoo Local Search Results");
			this.nQry.isProspectingGrid = true;
			// Pumps pending messages so the new window can draw before the loop below blocks the
			// UI thread.
			Application.DoEvents();
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				
				if ((this.cboCity.SelectedIndex == -1))
				{
					this.SavedCities.Replace(this.cboCity.Text, "");
					this.SavedCities = this.SavedCities + this.cboCity.Text + "!";
					Interaction.SaveSetting("emanage", "Startup", "RecentCities", this.SavedCities);
					this.cboCity.Items.Add(this.cboCity.Text);
				}
				string qryStr = null;
				// The limit is checked only at the top of the loop, so the last page can carry
				// `ProspectingStart` past 350.
				while (this.ProspectingStart < 350)
				{
					if (this.ls == null)
					{
						this.ls = new Yahoo.LocalSearch(Functions.YahooAppID);
					}
					
					if ((this.txtStreet.TextLength > 0))
					{
						qryStr = this.txtStreet.Text;
					}
					if ((this.cboCity.TextLength > 0))
					{
						if (!string.IsNullOrEmpty(qryStr))
						{
							qryStr = qryStr + ", " + this.cboCity.Text;
						}
						else
						{
							qryStr = this.cboCity.Text;
						}
					}
					if ((this.cboState.TextLength > 0))
					{
						if (!string.IsNullOrEmpty(qryStr))
						{
							qryStr = qryStr + ", " + this.cboState.Text;
						}
						else
						{
							qryStr = this.cboState.Text;
						}
					}
					if ((this.txtZipCode.TextLength > 0))
					{
						if (!string.IsNullOrEmpty(qryStr))
						{
							qryStr = qryStr + ", " + this.txtZipCode.Text;
						}
						else
						{
							qryStr = this.txtZipCode.Text;
						}
					} 
					Yahoo.LocalSearchResult ypr;
					List<Yahoo.LocalSearchResult> ypResultList = new List<Yahoo.LocalSearchResult>();
					string[] addressString;
					// This overload takes no combined location string; city, state and zip are
					// passed separately.
					this.ls.NewSearch(this.txtCompanyName.Text.Replace(" ", "%20").Replace(",", "%2C"), this.ProspectingStart, this.cboCity.Text.Replace(" ", "%20"), this.cboState.Text.Replace(" ", "%20"), this.txtZipCode.Text.Replace(" ", "%20"));
					DataTable dtResults = this.ls.DataTable;
					if ((dtResults.Rows.Count > 0))
					{
						CopiedCompany myObject;
						foreach (DataRow row in dtResults.Rows)
						{
							myObject = new CopiedCompany();
							DataRow newRow = this.FinalizedDataTable.NewRow();
							addressString = Conversions.ToString(row["Address"]).Split(',');
							newRow["CompanyName"] = row["Title"];
							myObject.CompanyName = Conversions.ToString(row["Title"]);
							newRow["Address"] = addressString[0];
							myObject.Address = addressString[0];
							if (addressString.Length > 1)
							{
								newRow["Address2"] = Interaction.IIf(!string.IsNullOrEmpty(addressString[1]), addressString[1], "");
								myObject.Address2 = addressString[1];
							}
							else
							{
								newRow["Address2"] = "";
								myObject.Address2 = "";
							}
							newRow["LocationName"] = "";
							myObject.LocationName = "";
							newRow["Phone"] = row["Phone"];
							myObject.Phone = Conversions.ToString(row["Phone"]);
							if ((dtResults.Columns.Contains("BusinessClickURL")))
							{
								// `RTrim` drops trailing spaces from the link. When the column is
								// absent, Web stays DBNull because it has no default.
								newRow["Web"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(row["BusinessClickURL"], "")));
								myObject.Web = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(row["BusinessClickURL"], "")));
							}
							
							newRow["City"] = row["City"];
							myObject.City = Conversions.ToString(row["City"]);
							newRow["State"] = row["State"];
							myObject.State = Conversions.ToString(row["State"]);
							ypr = this.ls.GetResultByID(Conversions.ToInteger(row["ID"]));
							newRow["Zip"] = "";
							myObject.Zip = "";
							newRow["zip+4"] = "";
							myObject.zip4 = "";
							myObject.latitude = Conversions.ToString(row["Latitude"]);
							myObject.longitude = Conversions.ToString(row["Longitude"]);
							// The full `CopiedCompany` travels with its row in its own column.
							newRow["CopiedCompany"] = myObject;
							this.ProspectingStart = (short) (this.ProspectingStart + 1);
							this.FinalizedDataTable.Rows.Add(newRow);
						}
						// A page with fewer than 10 rows is treated as the last one.
						if ((dtResults.Rows.Count < 10))
						{
							break;
						}
					}
					else
					{
						break;
					}
				}
				// The window's progress indicator is stopped on both the success path and the
				// error path.
				this.nQry.UltraActivityIndicator1.AnimationEnabled = false;
				this.nQry.pnlSrchProgress.Visible = false;
				Cursor.Current = Cursors.Default;
			}
			catch (Exception exc)
			{
				Console.WriteLine(exc.StackTrace.ToString());
				this.nQry.UltraActivityIndicator1.AnimationEnabled = false;
				this.nQry.pnlSrchProgress.Visible = false;
				Cursor.Current = Cursors.Default;
				Interaction.MsgBox(exc.Message);
			}
			
		}
		
		/// <summary>
		/// The columns the search does not fill (contact name, title, phones, email, OpenNow)
		/// default to "", so new rows hold empty strings there instead of DBNull.
		/// </summary>
		public void BuildProspectingGrid()
		{
			this.FinalizedDataTable = new DataTable("Prospecting");
			this.FinalizedDataTable.Columns.Add("CompanyName", typeof(string));
			this.FinalizedDataTable.Columns.Add("LocationName", typeof(string));
			this.FinalizedDataTable.Columns.Add("Address", typeof(string));
			this.FinalizedDataTable.Columns.Add("Address2", typeof(string));
			this.FinalizedDataTable.Columns.Add("City", typeof(string));
			this.FinalizedDataTable.Columns.Add("State", typeof(string));
			this.FinalizedDataTable.Columns.Add("Zip", typeof(string));
			this.FinalizedDataTable.Columns.Add("zip+4", typeof(string));
			this.FinalizedDataTable.Columns.Add("Phone", typeof(string));
			this.FinalizedDataTable.Columns.Add("Web", typeof(string));
			this.FinalizedDataTable.Columns.Add("FirstName", typeof(string));
			this.FinalizedDataTable.Columns.Add("LastName", typeof(string));
			this.FinalizedDataTable.Columns.Add("Title", typeof(string));
			this.FinalizedDataTable.Columns.Add("Department", typeof(string));
			this.FinalizedDataTable.Columns.Add("DirectPhone", typeof(string));
			this.FinalizedDataTable.Columns.Add("MobilePhone", typeof(string));
			this.FinalizedDataTable.Columns.Add("EMail", typeof(string));				
			this.FinalizedDataTable.Columns.Add("CopiedCompany", typeof(CopiedCompany));
			this.FinalizedDataTable.Columns.Add("OpenNow", typeof(string));
			this.FinalizedDataTable.Columns["FirstName"].DefaultValue = "";
			this.FinalizedDataTable.Columns["LastName"].DefaultValue = "";
			this.FinalizedDataTable.Columns["Title"].DefaultValue = "";
			this.FinalizedDataTable.Columns["Department"].DefaultValue = "";
			this.FinalizedDataTable.Columns["DirectPhone"].DefaultValue = "";
			this.FinalizedDataTable.Columns["MobilePhone"].DefaultValue = "";
			this.FinalizedDataTable.Columns["EMail"].DefaultValue = "";
			this.FinalizedDataTable.Columns["OpenNow"].DefaultValue = "";
		}
		
		/// <summary>
		/// Repeats the grid loop with progress reports. `FinalizedDataTable` must already exist and
		/// `ProspectingStart` must already be set before the worker runs.
		/// </summary>
		private void BackgroundWorker1_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				
				if ((this.cboCity.SelectedIndex == -1))
				{
					this.SavedCities.Replace(this.cboCity.Text, "");
					this.SavedCities = this.SavedCities + this.cboCity.Text + "!";
					Interaction.SaveSetting("emanage", "Startup", "RecentCities", this.SavedCities);
					this.cboCity.Items.Add(this.cboCity.Text);
				}
				// The first report makes the progress panel visible before any rows arrive.
				this.BackgroundWorker1.ReportProgress(1);
				string qryStr = null;
				while (this.ProspectingStart < 350)
				{
					if (this.ls == null)
					{
						this.ls = new Yahoo.LocalSearch(Functions.YahooAppID);
					}
					
					if ((this.txtStreet.TextLength > 0))
					{   
						qryStr = this.txtStreet.Text;
					}
					if ((this.cboCity.TextLength > 0))
					{
						if (!string.IsNullOrEmpty(qryStr))
						{
							qryStr = qryStr + ", " + this.cboCity.Text;
						}
						else
						{
							qryStr = this.cboCity.Text;
						}
					}
					if ((this.cboState.TextLength > 0))
					{
						if (!string.IsNullOrEmpty(qryStr))
						{
							qryStr = qryStr + ", " + this.cboState.Text;
						}
						else
						{
							qryStr = this.cboState.Text;
						}
					}
					if ((this.txtZipCode.TextLength > 0))
					{
						if (!string.IsNullOrEmpty(qryStr))
						{
							qryStr = qryStr + ", " + this.txtZipCode.Text;
						}
						else
						{
							qryStr = this.txtZipCode.Text;
						}
					} 
					Yahoo.LocalSearchResult ypr;
					List<Yahoo.LocalSearchResult> ypResultList = new List<Yahoo.LocalSearchResult>();
					string[] addressString;
					this.ls.NewSearch(this.txtCompanyName.Text.Replace(" ", "%20").Replace(",", "%2C"), this.ProspectingStart, this.cboCity.Text.Replace(" ", "%20"), this.cboState.Text.Replace(" ", "%20"), this.txtZipCode.Text.Replace(" ", "%20"));
					DataTable dtResults = this.ls.DataTable;
					if ((dtResults.Rows.Count > 0))
					{
						CopiedCompany myObject;
						foreach (DataRow row in dtResults.Rows)
						{
							myObject = new CopiedCompany();
							DataRow newRow = this.FinalizedDataTable.NewRow();
							addressString = Conversions.ToString(row["Address"]).Split(',');
							newRow["CompanyName"] = row["Title"];
							myObject.CompanyName = Conversions.ToString(row["Title"]);
							newRow["Address"] = addressString[0];
							myObject.Address = addressString[0];
							if (addressString.Length > 1)
							{
								newRow["Address2"] = Interaction.IIf(!string.IsNullOrEmpty(addressString[1]), addressString[1], "");
								myObject.Address2 = addressString[1];
							}
							else
							{
								newRow["Address2"] = "";
								myObject.Address2 = "";
							}
							newRow["LocationName"] = "";
							myObject.LocationName = "";
							newRow["Phone"] = row["Phone"];
							myObject.Phone = Conversions.ToString(row["Phone"]);
							if ((dtResults.Columns.Contains("BusinessClickURL")))
							{
								newRow["Web"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(row["BusinessClickURL"], "")));
								myObject.Web = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(row["BusinessClickURL"], "")));
							}
							
							newRow["City"] = row["City"];
							myObject.City = Conversions.ToString(row["City"]);
							newRow["State"] = row["State"];
							myObject.State = Conversions.ToString(row["State"]);
							ypr = this.ls.GetResultByID(Conversions.ToInteger(row["ID"]));
							newRow["Zip"] = "";
							myObject.Zip = "";
							newRow["zip+4"] = "";
							myObject.zip4 = "";
							myObject.latitude = Conversions.ToString(row["Latitude"]);
							myObject.longitude = Conversions.ToString(row["Longitude"]);
							newRow["CopiedCompany"] = myObject;
							this.ProspectingStart = (short) (this.ProspectingStart + 1);
							this.FinalizedDataTable.Rows.Add(newRow);
							// Each added row fires one report; the handler ignores the number
							// passed and recounts the grid rows.
							this.BackgroundWorker1.ReportProgress(4);
						}
						if ((dtResults.Rows.Count < 10))
						{
							break;
						}
					}
					else
					{
						break;
					}
				}
				
				Cursor.Current = Cursors.Default;
			}
			catch (Exception exc)
			{
				// Errors are only written to the console; the completed handler still hides the
				// progress panel.
				Console.WriteLine(exc.StackTrace.ToString());
			}
			
		}
		
		/// <summary>
		/// Runs on the UI thread and shows the progress panel the first time it is needed.
		/// </summary>
		private void BackgroundWorker1_ProgressChanged(System.Object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			if ((this.nQry != null))
			{
				if ((!this.nQry.pnlSrchProgress.Visible))
				{
					this.nQry.pnlSrchProgress.Visible = true;
					this.nQry.UltraActivityIndicator1.AnimationEnabled = true;
				}
				if ((this.nQry.GQGrid != null))
				{
					if (this.nQry.rFound == 0)
					{
						// The total found is captured once, when `rFound` is still 0.
						this.nQry.rFound = Functions.YahooResultsFound;
					}
					// For example, 40 grid rows with 120 found reads "40 Records of 120 Added".
					this.nQry.lblProgressText.Text = this.nQry.GQGrid.Rows.Count.ToString() + " Records of " + this.nQry.rFound.ToString() + " Added";
				}
			}
		}
		
		private void BackgroundWorker1_RunWorkerCompleted(System.Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if ((this.nQry != null))
			{
				this.nQry.UltraActivityIndicator1.AnimationEnabled = false;
				this.nQry.pnlSrchProgress.Visible = false;
			}
		}
		
		/// <summary>
		/// Handles the View button on the zip box; at least five characters are needed, so "4410"
		/// is ignored and "44101" opens the analysis.
		/// </summary>
		private void txtZipCode_EditorButtonClick(System.Object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if ((this.txtZipCode.TextLength > 4))
			{
				ctlZipAnalysis mycontrol = new ctlZipAnalysis(this.txtZipCode.Text);
				subs.AddV7ToolWindow(mycontrol, "Zip Code Analysis");
			}
		}
		
		/// <summary>
		/// Opens the sign-up window in a tool window.
		/// </summary>
		private void UltraButton2_Click(System.Object sender, System.EventArgs e)
		{
			YahooCodes yc = new YahooCodes();
			subs.AddV7ToolWindow(yc, "Sign-Up for Yahoo! GeoCoding");
		}
		
		/// <summary>
		/// Steps back 30 only from offset 29 upward; for example, 41 becomes 11 and the page is
		/// fetched again.
		/// </summary>
		private void btnPrevious_Click_1(System.Object sender, System.EventArgs e)
		{
			if (!(this.StartingNumber < 29))
			{
				this.StartingNumber = (short) (this.StartingNumber - 30);
				this.GetResults();
			}
		}
	}
}
