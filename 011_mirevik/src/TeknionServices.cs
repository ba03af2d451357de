/*
 * Builds a tabbed user control for Teknion purchase orders and turns the selected orders into .sif
 * text files. The constructor puts three GridTemplate hosts into the designer panels. Choosing a
 * dealer in cboDealer fills the send-orders grid through LoadGrid. The export button calls
 * GenerateSifFile for each approved selected row. GenerateSifFile reads header, item and option
 * data and marks the order as sent in ProjectPurchaseOrders, and the grid then reloads. Editing a
 * SentOFDA cell in either orders grid writes the flag and its date straight back to the same
 * table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class TeknionServices : UserControl
	{
		/// <summary>
		/// Creates the three grids in code and docks each one into a panel that the designer built.
		/// </summary>
		public TeknionServices()
		{
			// Must run first, because pnlSendOrders and both split panels are created here and the
			// grids below are added to them.
			InitializeComponent();

			POsCTL = new GridTemplate(null, "", DragRecordType.None);
			POsCTL.Dock = DockStyle.Fill;
			pnlSendOrders.Controls.Add(POsCTL);
			// Setting the property rather than the field runs the designer setter, which attaches
			// the AfterCellUpdate and DoubleClickRow handlers to the grid.
			POsGrid = POsCTL.grid;

			AcksCTL = new GridTemplate(null, "", DragRecordType.None);
			AcksCTL.Dock = DockStyle.Fill;
			SplitContainerControl1.Panel2.Controls.Add(AcksCTL);
			// The AcksGrid setter attaches no handlers, so this grid only shows data.
			AcksGrid = AcksCTL.grid;

			CurrentPOsCTL = new GridTemplate(null, "", DragRecordType.None);
			CurrentPOsCTL.Dock = DockStyle.Fill;
			SplitContainerControl2.Panel2.Controls.Add(CurrentPOsCTL);
			// The CurrentPOsGrid setter attaches only CurrentPOsGrid_AfterCellUpdate.
			CurrentPOsGrid = CurrentPOsCTL.grid;
		}

		/// <summary>
		/// Writes one .sif file for each selected row in the send-orders grid, then reloads the
		/// grid so the sent flags set by GenerateSifFile appear.
		/// </summary>
		private void dxBtnSifFile_Click(object sender, EventArgs e)
		{
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cn);
			cn.Open();

			foreach (UltraGridRow row in POsGrid.Selected.Rows)
			{
				// Only rows whose OkayToGo cell compares equal to 1 are exported; other selected
				// rows are skipped without any message.
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["OkayToGo"].Value, 1, false)))
				{
					// The folder sits under the user's documents folder. CreateDirectory does
					// nothing when the folder already exists, so later exports reuse it.
					string sPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\e-manage One SIF Exports\";
					if (!System.IO.File.Exists(sPath)) System.IO.Directory.CreateDirectory(sPath);

					int _POID = Conversions.ToInteger(row.Cells["POID"].Value);
					// Builds the name as a zero-padded year, month and day, a dash, the AssignedPO
					// value and ".sif". For example, month 3 becomes "03", so two exports of the
					// same PO on one day get the same name.
					string sFile = Conversions.ToString(((((DateTime.Now.Year.ToString("0000") + DateTime.Now.Month.ToString("00")) + DateTime.Now.Day.ToString("00")) + "-") + row.Cells["AssignedPO"].Value) + ".sif");
					string fileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\e-manage One SIF Exports\" + sFile;
					// File.Create overwrites an existing file of that name, so a repeat export on
					// the same day replaces the earlier file.
					FileStream fs = System.IO.File.Create(fileName);

					// GetBytes returns only the encoded text and does not write the encoding
					// preamble, so the file starts directly with the first generated line.
					Byte[] info = new UTF8Encoding(true).GetBytes(this.GenerateSifFile(_POID));

					fs.Write(info, 0, info.Length);
					fs.Close();
				}

			}

			cn.Close();

			// Reload after exporting, because GenerateSifFile has already set SentOFDA for every
			// exported order.
			LoadGrid();

		}


		/// <summary>
		/// Returns the full .sif text for one purchase order. It also updates ProjectPurchaseOrders
		/// so the order is recorded as sent, which means every call has a side effect in the
		/// database. If the header query returns no row, it returns an empty string and changes
		/// nothing.
		/// </summary>
		public string GenerateSifFile(int POID)
		{
			string Contents = "";

			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cn);
			SqlDataReader dr;

			decimal total;
			total = 0;

			cmd.CommandText = "SELECT * FROM ProjectPurchaseOrderItems WHERE POID = " + Conversions.ToString(POID);

			cn.Open();
			dr = cmd.ExecuteReader();
			while (dr.Read())
			{
				// A Qty or ListEach value that is not stored as decimal, including DBNull, becomes
				// 0 through the as-cast. The shared fields _qty and _listprice are overwritten
				// here and again in GetPOList.
				_qty = dr["Qty"] as decimal? ?? default;
				_listprice = dr["ListEach"] as decimal? ?? default;
				if (dr["ListEach"] is DBNull)
					total = total + 0;
				else
					total = total + _qty * _listprice;
			}

			cn.Close();

			// The INNER JOIN on the dealer contact means an order with no matching
			// TekDealerContactId contact returns no row. All other joins are LEFT joins, so a
			// missing bill-to, ship-to or dealer company only produces DBNull columns.
			cmd.CommandText = @"
			SELECT		po.*,
						c1.FirstName AS DealerContactFirstName,
						c1.LastName AS DealerContactLastName,
						c1.ContactName AS DealerContactName,
						c1.DirectPhone AS DealerContactPhone,
						c1.WorkEMail AS DealerContactEmail,
						c2.ContactName AS AltContactName,
						c2.DirectPhone AS AltContactPhone,
						c2.WorkEMail AS AltContactEmail,
			
						co1.CompanyName AS BillToCompany,
						co1.Address AS BillToAddress1,
						co1.Address2 AS BillToAddress2,
						z1.City AS BillToCity,
						z1.State AS BillToState,
						z1.ZipCode AS BillToZipCode,
						z1.Country AS BillToCountry,
						co1.MainPhone AS BillToPhone,
						co1.MainFax AS BillToFax,
			
						co2.CompanyName AS ShipToCompany,
						co2.Address AS ShipToAddress1,
						co2.Address2 AS ShipToAddress2,
						z2.City AS ShipToCity,
						z2.State AS ShipToState,
						z2.ZipCode AS ShipToZipCode,
						z2.Country AS ShipToCountry,
						co2.MainPhone AS ShipToPhone,
						co2.MainFax AS ShipToFax,

						co3.CompanyName AS DealerInformation_CompanyName,
						co3.Address AS DealerInformation_Address1,
						co3.Address2 AS DealerInformation_Address2,
						z3.City AS DealerInformation_City,
						z3.State AS DealerInformation_State,
						z3.ZipCode AS DealerInformation_ZipCode,
						z3.Country AS DealerInformation_Country,
						co3.MainPhone AS DealerInformation_Phone,
						co3.MainFax AS DealerInformation_Fax,

						bt.OFDABillTypeName AS BillTypeName,
						bt.OFDABillType AS BillType

			FROM		ProjectPurchaseOrders po
						INNER JOIN Contacts c1
						ON po.TekDealerContactId = c1.ContactId
						LEFT JOIN Contacts c2
						ON po.TekAltContactId = c2.ContactId
						LEFT JOIN Companies co1
						ON po.TekBillToId = co1.CompanyID
						LEFT JOIN ZipCodes z1
						ON co1.ZipCodeID = z1.ZipCodeID
						LEFT JOIN Companies co2
						ON po.TekShipToId = co2.CompanyID
						LEFT JOIN ZipCodes z2
						ON co2.ZipCodeID = z2.ZipCodeID
						LEFT JOIN Companies co3
						ON po.CompanyID = co3.CompanyID
						LEFT JOIN ZipCodes z3
						ON co3.ZipCodeID = z3.ZipCodeID
						LEFT JOIN OFDABillTypes bt
						ON bt.OFDABillType = po.TekPIN
			WHERE		POID = " + Conversions.ToString(POID);
			cn.Open();

			dr = cmd.ExecuteReader();
			// Emits one complete header, item and option section for each returned header row. A
			// POID normally matches one order, so the loop usually runs once.
			while (dr.Read())
			{
				// The fixed lines up to UW= form the file preamble and are written the same way
				// for every order.
				Contents += "VR=ProjectSpec Version 4.9.9.0" + "\r\n";
				Contents += "SV=4.9.9.0" + "\r\n";
				Contents += "VD=0" + "\r\n";
				Contents += "ST=TEKNION_ORDER_ENTRY_SIF;ProjectSpec" + "\r\n";
				Contents += "OE=TeknionOrderEntry" + "\r\n";
				Contents += "HGT=1" + "\r\n";
				Contents += "DT=" + DateTime.Now.ToShortDateString() + "\r\n";
				// Hours, minutes and seconds are not zero-padded, so a time of 9 hours, 5 minutes
				// and 3 seconds is written as "TM=9:5:3".
				Contents += "TM=" + DateTime.Now.TimeOfDay.Hours + ":" + DateTime.Now.TimeOfDay.Minutes + ":" + DateTime.Now.TimeOfDay.Seconds + "\r\n";
				Contents += "NR=43" + "\r\n";
				Contents += "LA=" + "\r\n";
				Contents += "CU=" + "\r\n";
				Contents += "UM=" + "\r\n";
				Contents += "UV=" + "\r\n";
				Contents += "UA=" + "\r\n";
				Contents += "UW=" + "\r\n";
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "TL=", dr["Total"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "TS=", dr["Total"]), "\r\n"));
				Contents += "TP=" + "\r\n";
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "TYP=", dr["TekPOType"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "CON=", dr["AssignedPO"]), "\r\n"));
				// POA is the sum from GetPOList, while PNT on the next line is the stored Total.
				// Both use two decimals, for example 300 becomes "300.00".
				Contents = Contents + "POA=" + GetPOList(POID).ToString("0.00") + "\r\n";
				Contents = Contents + "PNT=" + Convert.ToDecimal(dr["Total"]).ToString("0.00") + "\r\n";
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "DLT=", dr["DealerContactPhone"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "DEM=", dr["DealerContactEmail"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "VIA=", dr["ShipVia"]), "\r\n"));
				Contents += "STE=" + "\r\n";
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "SBG=", dr["TekBillType"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "SQN=", dr["TekSQNumber"]), "\r\n"));
				// When ProcessDate is null, the current date is used. RequestedShipDate on the
				// next line gets no such fallback.
				Contents = Contents + "DAT=" + Conversions.ToDate(dr["ProcessDate"] is DBNull ? DateTime.Now : dr["ProcessDate"]).ToShortDateString() + "\r\n";
				Contents = Contents + "DAR=" + Conversions.ToDate(dr["RequestedShipDate"]).ToShortDateString() + "\r\n";
				Contents += "DAS=Arrival" + "\r\n";
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "CBD=", dr["CBDContact"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "CBH=", dr["CBDHoursBefore"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "CBP=", dr["CBDPhone"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AHC=", dr["AfterHrsContact"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AHP=", dr["AfterHrsPhone"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "REM=", dr["TekComments"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "PIN=", dr["TekPIN"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "TR1=", dr["RefNum1"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "TR2=", dr["RefNum2"]), "\r\n"));
				Contents += "CTB=Bill_To" + "\r\n";
				Contents += "FNM=" + "\r\n";
				Contents += "LNM=" + "\r\n";
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "CMP=", dr["BillToCompany"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AD1=", dr["BillToAddress1"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AD2=", dr["BillToAddress2"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AD3=", dr["BillToCity"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AD4=", dr["BillToState"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "ZIP=", dr["BillToZipCode"]), "\r\n"));
				// Country is derived from the zip code. A value longer than five characters that
				// is not numeric, such as "K1A0B1", gives CAN. A value like "90210" gives USA. The
				// single & evaluates both tests.
				if (dr["BillToZipCode"].ToString().Length > 5 & !Information.IsNumeric(dr["BillToZipCode"]))
					Contents += "CNT=CAN" + "\r\n";
				else
					Contents += "CNT=USA" + "\r\n";

				Contents = Conversions.ToString(Operators.ConcatenateObject(Contents + "PHO=", Operators.AddObject(dr["BillToPhone"], "\r\n")));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Contents + "FAX=", Operators.AddObject(dr["BillToFax"], "\r\n")));
				Contents += "EML=" + "\r\n";
				Contents += "CTY=" + "\r\n";
				// CNO in the Bill_To block carries TekBillTypeValue. The Ship_To and
				// Dealer_Contact blocks leave CNO empty.
				Contents = Conversions.ToString(Operators.ConcatenateObject(Contents + "CNO=", Operators.AddObject(dr["TekBillTypeValue"], "\r\n")));
				Contents += "END=CTB" + "\r\n";
				// Each contact block opens with a CTB= line and closes with END=CTB. The ship-to
				// block follows the same layout as the bill-to block.
				Contents += "CTB=Ship_To" + "\r\n";
				Contents += "FNM=" + "\r\n";
				Contents += "LNM=" + "\r\n";
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "CMP=", dr["ShipToCompany"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AD1=", dr["ShipToAddress1"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AD2=", dr["ShipToAddress2"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AD3=", dr["ShipToCity"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AD4=", dr["ShipToState"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "ZIP=", dr["ShipToZipCode"]), "\r\n"));
				if (dr["ShipToZipCode"].ToString().Length > 5 & !Information.IsNumeric(dr["ShipToZipCode"]))
					Contents += "CNT=CAN" + "\r\n";
				else
					Contents += "CNT=USA" + "\r\n";

				Contents = Conversions.ToString(Operators.ConcatenateObject(Contents + "PHO=", Operators.AddObject(dr["ShipToPhone"], "\r\n")));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Contents + "FAX=", Operators.AddObject(dr["ShipToFax"], "\r\n")));
				Contents += "EML=" + "\r\n";
				Contents += "CTY=" + "\r\n";
				Contents += "CNO=" + "\r\n";
				Contents += "END=CTB" + "\r\n";
				// The dealer block takes its name and email from the dealer contact and its
				// address and phone from the company on po.CompanyID. It writes the stored Country
				// column directly instead of deriving it from the zip code.
				Contents += "CTB=Dealer_Contact" + "\r\n";
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "FNM=", dr["DealerContactFirstName"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "LNM=", dr["DealerContactLastName"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "CMP=", dr["DealerInformation_CompanyName"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AD1=", dr["DealerInformation_Address1"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AD2=", dr["DealerInformation_Address2"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AD3=", dr["DealerInformation_City"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "AD4=", dr["DealerInformation_State"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "ZIP=", dr["DealerInformation_ZipCode"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "CNT=", dr["DealerInformation_Country"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "PHO=", dr["DealerInformation_Phone"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "FAX=", dr["DealerInformation_Fax"]), "\r\n"));
				Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "EML=", dr["DealerContactEmail"]), "\r\n"));
				Contents += "CTY=" + "\r\n";
				Contents += "CNO=" + "\r\n";
				Contents += "END=CTB" + "\r\n";
				// Ends the order-entry section and writes an empty TYPES group before the item
				// lines begin.
				Contents += "END=OE" + "\r\n";
				Contents += "GR=TYPES" + "\r\n";
				Contents += "END=GR" + "\r\n";

				// Opens a second connection for the item query, because the header reader on cn
				// stays open while the items are read.
				SqlConnection SubCN = new SqlConnection(Functions.ADONet);
				SqlCommand SubCommand = new SqlCommand("SELECT DISTINCT ProjectPOItemID, BasePartNum, BaseDescription, Qty, MFGCode, VendorRef, ListEach, TotalWeight, Cubes, v3, SN, NL, NE, TG, L1, L2, L3, MG, GC, EC, [P%], [S-], T1, T2, T3, T4, T5, CG, Phase FROM NewPOItemView WHERE POID=" + POID, SubCN);
				SubCN.Open();
				SqlDataReader SubDR = SubCommand.ExecuteReader();
				while (SubDR.Read())
				{
					// Each item block begins with PN= and ends with TK= further down. Its options
					// are written in between.
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "PN=", SubDR["BasePartNum"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "PD=", SubDR["BaseDescription"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "QT=", SubDR["Qty"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "MC=", SubDR["MFGCode"]), "\r\n"));
					Contents += "MV=" + "\r\n";
					Contents += "ME=" + "\r\n";
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "VC=", SubDR["VendorRef"]), "\r\n"));
					Contents += "VD=" + "\r\n";
					Contents += "CUR=" + "\r\n";
					// PL, PB and PS are all filled from the same ListEach value.
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "PL=", SubDR["ListEach"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "PB=", SubDR["ListEach"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "PS=", SubDR["ListEach"]), "\r\n"));
					Contents += "B%=" + "\r\n";
					Contents += "S%=" + "\r\n";
					Contents += "FG=" + "\r\n";
					Contents += "CC=" + "\r\n";
					Contents += "CP=" + "\r\n";
					Contents += "CT=" + "\r\n";
					Contents += "HT=" + "\r\n";
					Contents += "DP=" + "\r\n";
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "WT=", SubDR["TotalWeight"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "VO=", SubDR["Cubes"]), "\r\n"));
					Contents += "NT=" + "\r\n";
					// Two XX= lines are written, the first from V3 and the second from SN. SN is
					// then written again under its own tag.
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "XX=", SubDR["V3"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "XX=", SubDR["SN"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "SN=", SubDR["SN"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "NL=", SubDR["NL"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "NE=", SubDR["NE"]), "\r\n"));
					// U1 is written here from TG. The T and L blocks below can add further U1 to
					// U5 lines for the same item.
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "U1=", SubDR["TG"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "MG=", SubDR["MG"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "GC=", SubDR["GC"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "EC=", SubDR["EC"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "P%=", SubDR["P%"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "S-=", SubDR["S-"]), "\r\n"));
					Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "CG=", SubDR["CG"]), "\r\n"));
					// This block runs only when all of T1 to T5 are non-null. It then writes U1
					// from Phase and U2 to U5 from T2 to T5 if at least one of T1 to T5 is not
					// empty. Any exception in it is swallowed, and those lines are then left out.
					if (!(SubDR["T1"] is DBNull | SubDR["T2"] is DBNull | SubDR["T3"] is DBNull | SubDR["T4"] is DBNull | SubDR["T5"] is DBNull))
					{
						try
						{
							if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.ConditionalCompareObjectNotEqual(SubDR["T1"], "", false), Operators.ConditionalCompareObjectNotEqual(SubDR["T2"], "", false)), Operators.ConditionalCompareObjectNotEqual(SubDR["T3"], "", false)), Operators.ConditionalCompareObjectNotEqual(SubDR["T4"], "", false)), Operators.ConditionalCompareObjectNotEqual(SubDR["T5"], "", false))))
							{
								Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "U1=", SubDR["Phase"]), "\r\n"));
								Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "U2=", SubDR["T2"]), "\r\n"));
								Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "U3=", SubDR["T3"]), "\r\n"));
								Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "U4=", SubDR["T4"]), "\r\n"));
								Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "U5=", SubDR["T5"]), "\r\n"));
							}
						}
						catch (Exception)
						{
						}
					}

					// If all of L1 to L3 are non-null and any one is not empty, they fill U1 to
					// U3, and U4 and U5 are left blank. If all three are empty, nothing is
					// written. If any one is null, five blank U lines are written instead.
					if (!(SubDR["L1"] is DBNull | SubDR["L2"] is DBNull | SubDR["L3"] is DBNull))
					{
						if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.ConditionalCompareObjectNotEqual(SubDR["L1"], "", false), Operators.ConditionalCompareObjectNotEqual(SubDR["L2"], "", false)), Operators.ConditionalCompareObjectNotEqual(SubDR["L3"], "", false))))
						{
							Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "U1=", SubDR["L1"]), "\r\n"));
							Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "U2=", SubDR["L2"]), "\r\n"));
							Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "U3=", SubDR["L3"]), "\r\n"));
							Contents += "U4=" + "\r\n";
							Contents += "U5=" + "\r\n";
						}
					}
					else
					{
						Contents += "U1=" + "\r\n";
						Contents += "U2=" + "\r\n";
						Contents += "U3=" + "\r\n";
						Contents += "U4=" + "\r\n";
						Contents += "U5=" + "\r\n";
					}

					// Numbers the item's options from 0 in SourceIndex, then Priority order, so
					// the third option row gets OSL=2.
					int optloop = 0;
					SqlConnection SubCN2 = new SqlConnection(Functions.ADONet);
					// Uses a third connection, because both the header reader and the item reader
					// are still open at this point.
					SqlCommand SubCommand2 = new SqlCommand(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("SELECT * FROM ProjectPurchaseOrderItemsSifOptions WHERE ProjectPOItemID = ", SubDR["ProjectPOItemID"]), " ORDER BY SourceIndex, Priority")), SubCN2);
					SubCN2.Open();
					SqlDataReader SubDR2 = SubCommand2.ExecuteReader();
					while (SubDR2.Read())
					{
						Contents = Contents + "OSL=" + optloop + "\r\n";
						Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "OG=", SubDR2["OptionGroup"]), "\r\n"));
						Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "ON=", SubDR2["OptionNumber"]), "\r\n"));
						Contents = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Contents + "OD=", SubDR2["OptionDescription"]), "\r\n"));
						Contents += "OP=" + "\r\n";
						optloop = optloop + 1;
					}

					SubCN2.Close();
					// Closes the item block, including when the item has no option rows.
					Contents += "TK=" + "\r\n";
				}

				SubCN.Close();

				// Records the export once the order's lines are built. SentOFDADate and
				// IssuedToVendorOn both get the same current time, passed as parameters.
				SqlConnection cn2 = new SqlConnection(Functions.ADONet);
				SqlCommand cmd2 = new SqlCommand("", cn2);
				cmd2.CommandText = "UPDATE ProjectPurchaseOrders SET SentOFDA = 1, SentOFDADate = @SentDate, IssuedToVendorOn = @SentDate WHERE POID = @POID";
				cmd2.Parameters.AddWithValue("@SentDate", DateTime.Now);
				cmd2.Parameters.AddWithValue("@POID", POID);
				cn2.Open();
				cmd2.ExecuteNonQuery();
				cn2.Close();
			}

			// Closing the connection also ends the header reader. The text is returned whether or
			// not any header row was found.
			cn.Close();

			return Contents;
		}

		/// <summary>
		/// Sums Qty times ListEach over all items of the order. Rows with a null ListEach add
		/// nothing. For example, items (2, 150.00) and (3, null) give 300.
		/// </summary>
		public decimal GetPOList(int POID)
		{
			SqlConnection cn1 = new SqlConnection(Functions.ADONet);
			SqlCommand cmd1 = new SqlCommand("", cn1);
			SqlDataReader dr1;
			decimal total;

			total = 0;
			cmd1.CommandText = "SELECT * FROM ProjectPurchaseOrderItems WHERE POID = " + POID.ToString();
			cn1.Open();
			dr1 = cmd1.ExecuteReader();
			while (dr1.Read())
			{
				// As in GenerateSifFile, a value that is not typed as decimal becomes 0, so that
				// row adds 0 to the total.
				_qty = dr1["Qty"] as decimal? ?? default;
				_listprice = dr1["ListEach"] as decimal? ?? default;
				if (dr1["ListEach"] is DBNull)
					total = total + 0;
				else
					total = total + _qty * _listprice;
			}

			dr1.Close();
			cn1.Close();
			return total;
		}

		/// <summary>
		/// Fills the send-orders grid with the orders whose vendor company has the OFDAType chosen
		/// in cboDealer.
		/// </summary>
		public void LoadGrid()
		{
			// The designer's starting EditValue is a prompt string that is not in the item list,
			// so SelectedIndex stays -1 and nothing loads until a real dealer is picked.
			if (cboDealer.SelectedIndex > -1 && cboDealer.EditValue is not null)
			{
				// Doubles any single quote in the selected text, because the value is placed
				// inside a quoted SQL literal.
				string selecqry = "Select * from TeknionOFDAPOsView where VendorID IN (Select CompanyID from Companies where OFDAType = '" + Conversions.ToString(cboDealer.EditValue).Replace("'", "''") + "')";
				POsGrid.DataSource = subs.CreateDataTable(selecqry);
				POsCTL.GridName = "OFDA XML Grid";
				POsCTL.RecordType = DragRecordType.OFDA;
				// Makes SentOFDA editable with one click. Edits to it are written back by
				// POsGrid_AfterCellUpdate.
				POsGrid.DisplayLayout.Bands[0].Columns["SentOFDA"].CellActivation = Activation.AllowEdit;
				POsGrid.DisplayLayout.Bands[0].Columns["SentOFDA"].CellClickAction = CellClickAction.Edit;
			}
		}

		/// <summary>
		/// Loads the current-orders grid from TelerikCurrentOrders, makes its SentOFDA column
		/// editable and expands every row.
		/// </summary>
		public void LoadCurrentOrders()
		{
			DataTable dt = subs.CreateDataTable("Select * from TelerikCurrentOrders");
			// The band lookups below use the key "TekCurrOrd", which the root band takes from this
			// table name. If the name changes, those lookups fail.
			dt.TableName = "TekCurrOrd";
			CurrentPOsGrid.DataSource = dt;
			CurrentPOsCTL.RecordType = DragRecordType.OFDA;
			CurrentPOsCTL.GridName = "Teknion Current Orders";
			CurrentPOsGrid.DisplayLayout.Bands["TekCurrOrd"].Columns["SentOFDA"].CellActivation = Activation.AllowEdit;
			CurrentPOsGrid.DisplayLayout.Bands["TekCurrOrd"].Columns["SentOFDA"].CellClickAction = CellClickAction.Edit;
			CurrentPOsGrid.Rows.ExpandAll(true);
		}

		/// <summary>
		/// Writes a SentOFDA edit in the send-orders grid back to ProjectPurchaseOrders for that
		/// row's POID.
		/// </summary>
		private void POsGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			string key;
			key = e.Cell.Column.Key ?? "";
			if (key == "SentOFDA")
			{
				// A value equal to 1 sets the flag and stamps the server's current date. Any other
				// value, including DBNull or 0, clears both the flag and the date.
				if (e.Cell.Value != System.DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
				{
					subs.PerformUpdateQry("Update ProjectPurchaseOrders set SentOFDA = " + e.Cell.Value + ", SentOFDADate = getdate() where POID = " + e.Cell.Row.Cells["POID"].Value);
				}
				else
				{
					subs.PerformUpdateQry("Update ProjectPurchaseOrders set  SentOFDA = 0, SentOFDADate = null where POID = " + e.Cell.Row.Cells["POID"].Value);
				}
			}
		}

		/// <summary>
		/// Works the same way as POsGrid_AfterCellUpdate, but for the current-orders grid. The row
		/// must have a POID cell.
		/// </summary>
		private void CurrentPOsGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			string key;
			key = e.Cell.Column.Key ?? "";
			if (key == "SentOFDA")
			{
				if (e.Cell.Value != System.DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
				{
					subs.PerformUpdateQry("Update ProjectPurchaseOrders set SentOFDA = " + e.Cell.Value + ", SentOFDADate = getdate() where POID = " + e.Cell.Row.Cells["POID"].Value);
				}
				else
				{
					subs.PerformUpdateQry("Update ProjectPurchaseOrders set  SentOFDA = 0, SentOFDADate = null where POID = " + e.Cell.Row.Cells["POID"].Value);
				}
			}
		}

		/// <summary>
		/// Only real data rows open the details window. Group-by and other non-data rows are
		/// ignored.
		/// </summary>
		private void POsGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (e.Row.IsDataRow)
			{
				UltraGridRow POs = e.Row;
				// Passes the grid row by ref to TEKOEDetails, which subs.AddV7ToolWindow then
				// shows as a tool window titled "Teknion Order Details".
				var dlg = new TEKOEDetails(ref POs);
				subs.AddV7ToolWindow(dlg, "Teknion Order Details", null);
			}
		}

		/// <summary>
		/// Picking a different dealer reloads the send-orders grid at once.
		/// </summary>
		private void cboDealer_EditValueChanged(object sender, EventArgs e)
		{
			LoadGrid();
		}

		/// <summary>
		/// Reloads the grid manually for the dealer that is currently selected. It does nothing
		/// while no dealer is selected.
		/// </summary>
		private void dxBtnReloadOrdersGrid_Click(object sender, EventArgs e)
		{
			LoadGrid();
		}
	}
}
