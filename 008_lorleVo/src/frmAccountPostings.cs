/*
 * Shows account posting totals for an invoice date range. The constructor builds the designer
 * layout, then docks a GridTemplate in the results panel and keeps a reference to its grid. The
 * click handler builds a grouped SQL query from the two date editors, binds the resulting table to
 * that grid and copies the query text into the template.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;

namespace lorleVo;

public partial class frmAccountPostings : UserControl
{
	[AccessedThroughProperty("Panel1")]
	private Panel _Panel1;

	[AccessedThroughProperty("Panel2")]
	private Panel _Panel2;

	[AccessedThroughProperty("pnlResults")]
	private Panel _pnlResults;

	[AccessedThroughProperty("UltraSplitter1")]
	private UltraSplitter _UltraSplitter1;

	private GridTemplate PostingCTL;

	private UltraGrid PostingGrid;

	[AccessedThroughProperty("Panel4")]
	private Panel _Panel4;

	[AccessedThroughProperty("Panel5")]
	private Panel _Panel5;

	[AccessedThroughProperty("dtInvStart")]
	private UltraDateTimeEditor _dtInvStart;

	[AccessedThroughProperty("UltraLabel11")]
	private UltraLabel _UltraLabel11;

	[AccessedThroughProperty("dtInvEnd")]
	private UltraDateTimeEditor _dtInvEnd;

	[AccessedThroughProperty("btnSearch")]
	private UltraButton _btnSearch;

	[AccessedThroughProperty("UltraLabel10")]
	private UltraLabel _UltraLabel10;

	private IContainer components;

	public frmAccountPostings()
	{
		InitializeComponent();
		// Created after InitializeComponent, because pnlResults must already exist to host it.
		PostingCTL = new GridTemplate(null, "", DragRecordType.None)
		{
			Dock = DockStyle.Fill
		};
		pnlResults.Controls.Add(PostingCTL);
		PostingGrid = PostingCTL.grid;
	}

	private void Button1_Click(object sender, EventArgs e)
	{
		// Both editors start with a null Value, so the query runs only once both hold a date.
		if (dtInvStart.Value != null && dtInvEnd.Value != null)
		{
			// Invariant yyyy-MM-ddTHH:mm:ss keeps the text independent of the user's culture. Rows
			// with a positive amount are summed for each Division, AccountNumber and Name.
			string sql = "Select Division, AccountNumber, Name, Sum(Amount) as Amount from AccountDivisionBreakdownView where InvoiceDate >= '" + Convert.ToDateTime(dtInvStart.Value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' and InvoiceDate <= '" + Convert.ToDateTime(dtInvEnd.Value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' and amount > 0 Group By Division, AccountNumber, Name";
			PostingGrid.DataSource = Subs.CreateDataTable(sql);
			PostingCTL.GridName = "Account Postings V7";
			PostingCTL.qryText.Text = sql;
		}
		else
		{
			Interaction.MsgBox("You must supply at least one date, either beginning or ending, to run this query.", MsgBoxStyle.OkOnly);
		}
	}
}
