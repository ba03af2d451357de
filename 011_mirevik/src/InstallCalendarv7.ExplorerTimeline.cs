using System;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace mirevik
{
	public partial class InstallCalendarv7 : System.Windows.Forms.UserControl
	{
		private async void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Timeline":
					if (Functions.ShowExplorer.UltraTabStrip1.SelectedTab.Key == "Install")
					{
						Functions.ShowExplorer.SaveCurrentView();
					}

					try
					{
						// An existing explorer window is reused when one is found; otherwise a new
						// one is made for this division. Any exception here is swallowed.
						frmExplorerStyle scheduleView = GetDifferentExplorerWindow("frmExplorerStyle", 2) as frmExplorerStyle;

						if (scheduleView == null)
						{
							scheduleView = new frmExplorerStyle("Install", this.CDivID);
						}

						Functions.ShowForm(scheduleView, innOwner.Form);
					}
					catch
					{
					}
					break;
			}
		}
	}
}
