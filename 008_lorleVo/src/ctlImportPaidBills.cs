/*
 * Shows a paid-bill import panel: start and end date editors, labels and an import button, all
 * built by the designer's InitializeComponent.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using mirevik.Grid_Template;
using Infragistics.Win;
using Intuit.Ipp.Core;
using Intuit.Ipp.QueryFilter;
using Intuit.Ipp.Data;
using QBPIntegration;

namespace lorleVo
{
	public partial class ctlImportPaidBills : UserControl
	{

		public ctlImportPaidBills()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Handles clicks on btnImportPaidBills, which InitializeComponent wires to this method.
		/// </summary>
		private void UltraButton1_Click(object sender, EventArgs e)
		{

		}
	}

}
