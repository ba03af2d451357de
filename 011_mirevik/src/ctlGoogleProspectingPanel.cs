/*
 * Shows one copied company's details as wrapped label text and lets the user open its Google+
 * page, website or map link, or hand it to company-creation windows. The constructor builds the
 * controls, then assigns the company through the newCompany setter. That setter formats the label
 * and enables each link button only when its field is non-empty. Click handlers read the stored
 * company.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace mirevik
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public partial class ctlGoogleProspectingPanel : UserControl
	{
		public ctlGoogleProspectingPanel(CopiedCompany comp)
		{
			// Must run before the setter, which writes to UltraLabel1 and the buttons.
			InitializeComponent();
			if (comp != null)
			{
				this.newCompany = comp;
			}
		}

		/// <summary>
		/// Stays null when the constructor receives null; the buttons then keep their designer
		/// state.
		/// </summary>
		private CopiedCompany nComp = null;
		public CopiedCompany newCompany
		{
			get
			{
				return nComp;
			}

			set
			{
				nComp = value;
				if (value != null)
				{
					string address = null;
					// Example: name "Acme", Address "1 Main", City "Reno", State "NV", Zip
					// "89501", rest empty gives "Acme\r\n1 Main\r\nReno, NV 89501".
					address = address + nComp.CompanyName + Interaction.IIf(!string.IsNullOrEmpty(value.Address), "\r\n" + value.Address, "");
					address = address + Interaction.IIf(!string.IsNullOrEmpty(value.Address2), " " + value.Address2 + "\r\n", "");
					address = address + Interaction.IIf(!string.IsNullOrEmpty(value.City), "\r\n" + value.City, "") + Interaction.IIf(!string.IsNullOrEmpty(value.State), ", " + value.State, "") + Interaction.IIf(!string.IsNullOrEmpty(value.Zip), " " + value.Zip, "") + Interaction.IIf(!string.IsNullOrEmpty(value.zip4), "-" + value.zip4, "");
					address = address + Interaction.IIf(!string.IsNullOrEmpty(value.Phone), "\r\nPhone: " + value.Phone, "");
					address = address + Interaction.IIf(!string.IsNullOrEmpty(value.Web), "\r\nWeb: " + value.Web, "");
					UltraLabel1.WrapText = true;
					UltraLabel1.Text = address;
					if (!string.IsNullOrEmpty(value.GooglePlus))
					{
						btnLocal.Enabled = true;
					}
					else
					{
						btnLocal.Enabled = false;
					}

					if (!string.IsNullOrEmpty(value.Web))
					{
						btnWebsite.Enabled = true;
					}
					else
					{
						btnWebsite.Enabled = false;
					}

					if (!string.IsNullOrEmpty(value.map))
					{
						btnMap.Enabled = true;
					}
					else
					{
						btnMap.Enabled = false;
					}
				}
			}
		}

		public mirevik.Yahoo.LocalSearch ls = null;
		private void UltraButton3_Click(object sender, EventArgs e)
		{
			subs.CreateALink("http", nComp.GooglePlus, "Map");
		}

		private void btnWebsite_Click(object sender, EventArgs e)
		{
			if (nComp == null)
			{
				return;
			}
			subs.CreateALink("http", nComp.Web, "Map");
		}

		private void btnMap_Click(object sender, EventArgs e)
		{
			subs.CreateALink("http", nComp.map, "Map");
		}

		private void btnAddCompany_Click(object sender, EventArgs e)
		{
			// The company goes into shared Functions.curCop before the sub-window opens.
			Functions.curCop = nComp;
			subs.OpenCompanySubWindow(0, "");
		}

		private void YahooSearchResultPanel_Load(object sender, EventArgs e)
		{
			// Either theme sets the background to RGB 48,48,48; Invalidate then repaints it.
			if (Functions.Theme == "Dark Gray" | Functions.Theme == "Serenity")
			{
				this.BackColor = Color.FromArgb(48, 48, 48);
				Invalidate();
			}
		}

		private void btnQuickCustomer_Click(object sender, EventArgs e)
		{
			mirevik.CompaniesAndContacts.NewCompanyAndContact win = new mirevik.CompaniesAndContacts.NewCompanyAndContact();
			win.Show();
			// The company is assigned only after the window is already shown.
			win._copiedCompany = nComp;
		}
	}
}
