using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace mirevik
{
	public partial class ctlCreateOrdersForProjectsWithout
	{
		public ctlCreateOrdersForProjectsWithout()
		{
			InitializeComponent();
		}

		private void UltraButton1_Click(object sender, System.EventArgs e)
		{
			DataTable dt = subs.CreateDataTable("Select ProjectID from Projects where ProjectID not in (select Distinct ProjectID from ProjectOrderEntry)");
			lblHowMany.Text = dt.Rows.Count.ToString();
			foreach (DataRow dr in dt.Rows)
			{
				subs.CreateNewOrder(Conversions.ToInteger(dr[0]));
				lblIterate.Text = (Conversions.ToInteger(lblIterate.Text) + 1).ToString();
				this.Refresh();
			}
		}
	}
}
