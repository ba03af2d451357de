/*
 * Creates purchase orders for one service ticket, one per supplier whose ticket parts have no
 * order yet. The ticket constructor puts a ship-to picker in Panel1 and loads the Ship Via choices
 * for the ticket's division. The designer wires the generate button to Button1_Click. That handler
 * reads suppliers on one connection while it runs every per-supplier command on a second one. It
 * finishes by opening the ticket's ViewPO window and closing the parent form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class Cr8POST : global::System.Windows.Forms.UserControl
{
	/// <summary>
	/// Ship-to picker; a RecordID of 0 means no ship-to is chosen. Only the ticket constructor
	/// creates it, so the parameterless constructor leaves it null.
	/// </summary>
	private DropCompanyLabel shST;

	/// <summary>
	/// Division of the ticket, which scopes both the ship-to picker and the Ship Via list.
	/// </summary>
	private int corpDivID;

	private UltraButton _btnGenerate;

	private UltraGroupBox _UltraGroupBox1;

	private UltraTextEditor _txtSpecialInstructions;

	private UltraGroupBox _UltraGroupBox2;

	private UltraTextEditor _txtMarkFor;

	private UltraDateTimeEditor _dtSendPOOnDate;

	private UltraLabel _UltraLabel1;

	private UltraDateTimeEditor _dtReqShipDate;

	private UltraLabel _UltraLabel4;

	private global::System.Windows.Forms.Panel _Panel1;

	private UltraComboEditor _cboShipVia;

	private UltraLabel _lblDivision;

	private UltraLabel _Label3;

	private UltraLabel _Label8;

	private global::System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Service ticket id, passed to every query and stored procedure the handler runs.
	/// </summary>
	private int STID;

	public Cr8POST()
	{
		InitializeComponent();
	}

	public Cr8POST(int ServTickID)
	{
		InitializeComponent();
		STID = ServTickID;
		// The picker gets its parent ticket and division before the default and other ship-tos are
		// loaded into it.
		shST = new DropCompanyLabel("Service Ticket PO Ship To", false);
		shST.ParentID = ServTickID;
		Panel1.Controls.Add(shST);
		corpDivID = subs.getDivisionFromRecord(HistoryType.ServiceTicket, STID);
		shST.CorporateDivisionID = corpDivID;
		subs.LoadDefaultShipToST(STID, shST);
		shST.LoadOtherShipTos();
		shST.UltraGroupBox1.Text = "Ship To";
		// A property cannot be passed by ref, so the combo is copied to a local and then written
		// back through the setter.
		UltraComboEditor objDropDown = cboShipVia;
		subs.LoadDropDownInfra(corpDivID, ref objDropDown, "Ship Via");
		cboShipVia = objDropDown;
	}

	private void Button1_Click(object sender, global::System.EventArgs e)
	{
		SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
		SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
		sqlConnection.Open();
		// The first connection keeps its reader open for the whole loop, so every command inside
		// the loop runs on this second connection.
		SqlConnection sqlConnection2 = new SqlConnection(Functions.ADONet);
		SqlCommand sqlCommand2 = new SqlCommand("", sqlConnection2);
		sqlConnection2.Open();
		// Taken once, so all suppliers' items share one process time, while poTimestamp is taken
		// again for each supplier.
		string processTime = Conversions.ToString(global::System.DateTime.Now);
		if (shST.RecordID == 0)
		{
			Interaction.MsgBox("You must supply a ship to in order to create purchase orders.");
			sqlConnection.Close();
			sqlConnection2.Close();
			return;
		}
		// Each distinct supplier that still has parts without a PO yields one order.
		sqlCommand.CommandText = "Select Distinct CompanyID from ServiceTicketParts where ServiceticketID = " + STID + " and poid is null";
		SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
		while (sqlDataReader.Read())
		{
			string poTimestamp = Conversions.ToString(global::System.DateTime.Now);
			sqlCommand2.CommandText = "GetSTAssignedPONext " + STID;
			SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader2.Read())
			{
				// The command text is only replaced when a next number row comes back; with no
				// row, this supplier is skipped and no order is created for it.
				sqlCommand2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("InsertProcessedSTPO ", sqlDataReader["CompanyID"]), ",'"), poTimestamp), "',"), shST.RecordID), ","), Functions.UserID), ",'ST-"), Strings.Replace(Strings.RTrim(Conversions.ToString(sqlDataReader2[0])), "'", "''")), "',1,"), STID));
			}
			else
			{
				sqlDataReader2.Close();
				continue;
			}
			// The single-row reader must be closed before sqlCommand2 can run another command on
			// the same connection.
			sqlDataReader2.Close();
			sqlCommand2.ExecuteNonQuery();
			// Uses the same ticket, supplier and poTimestamp as the insert, and reads the scalar
			// result as the new order id.
			sqlCommand2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("GetNewServiceTicketPONumber " + STID + ",", sqlDataReader["CompanyID"]), ",'"), poTimestamp), "',"), Functions.UserID));
			int poId = Conversions.ToInteger(sqlCommand2.ExecuteScalar());
			if (shST.txtBillToAttention.TextLength > 0)
			{
				sqlCommand2.CommandText = "UpdatePOAtten " + poId + ",@Attention";
				sqlCommand2.Parameters.AddWithValue("@Attention", shST.txtBillToAttention.Text);
				sqlCommand2.ExecuteNonQuery();
				// Clearing the parameters keeps this value from staying attached to the next
				// command text.
				sqlCommand2.Parameters.Clear();
			}
			// DBNull means the editor is empty. A set date is inserted into the quoted text in its
			// default string form.
			if (dtSendPOOnDate.Value != DBNull.Value)
			{
				sqlCommand2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdatePOProcessDate " + poId + ",'", dtSendPOOnDate.Value), "'"));
				sqlCommand2.ExecuteNonQuery();
			}
			if (dtReqShipDate.Value != DBNull.Value)
			{
				sqlCommand2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdatePOReqShipDate " + poId + ",'", dtReqShipDate.Value), "'"));
				sqlCommand2.ExecuteNonQuery();
			}
			if (txtSpecialInstructions.TextLength > 0)
			{
				sqlCommand2.CommandText = "UpdatePOSpecial " + poId + ",@Special";
				sqlCommand2.Parameters.AddWithValue("@Special", txtSpecialInstructions.Text);
				sqlCommand2.ExecuteNonQuery();
				sqlCommand2.Parameters.Clear();
			}
			if (txtMarkFor.TextLength > 0)
			{
				sqlCommand2.CommandText = "UpdatePOMarkFor " + poId + ",@MarkFor";
				sqlCommand2.Parameters.AddWithValue("@MarkFor", txtMarkFor.Text);
				sqlCommand2.ExecuteNonQuery();
				sqlCommand2.Parameters.Clear();
			}
			if (_cboShipVia.TextLength > 0)
			{
				sqlCommand2.CommandText = $"Update ProjectPurchaseOrders SET ShipVia = @ShipVia WHERE POID = {poId}";
				// Trailing spaces are trimmed from the combo text before it is stored.
				sqlCommand2.Parameters.AddWithValue("@ShipVia", _cboShipVia.Text.TrimEnd());
				sqlCommand2.ExecuteNonQuery();
				sqlCommand2.Parameters.Clear();
			}
			// Passes the shared processTime and this supplier's id to attach the parts to the new
			// order.
			sqlCommand2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("ProcessPOItemsST " + STID + "," + poId + ",", sqlDataReader["CompanyID"]), ",'"), processTime), "'"));
			sqlCommand2.ExecuteNonQuery();
			sqlCommand2.CommandText = "UpdateEstPO " + poId;
			sqlCommand2.ExecuteNonQuery();
		}
		sqlDataReader.Close();
		// Runs after all suppliers are done, including when none were found or all were skipped.
		subs.OpenTicketSubWindow(STID, "ViewPO");
		sqlConnection.Close();
		sqlConnection2.Close();
		ParentForm.Close();
	}
}
