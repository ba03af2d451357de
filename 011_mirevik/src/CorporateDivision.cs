/*
 * Holds the settings of one corporate division and a typed list of divisions. The constructor
 * copies its arguments and normalizes the GSA tax rate, both file paths and the default credit
 * amount. CorporateDivisionCollection wraps CollectionBase with short indexes and adds lookups by
 * division ID or by name, including a check of the Granted flag.
 */
using System;
using System.Collections;

namespace mirevik
{
	public class CorporateDivision
    {
		public readonly int CorporateDivisionID;
		public readonly string Name;
		public readonly string Description;
		public Boolean Granted;
		public Boolean UseTaxCodes;
		public Boolean HasQBFile;
		public string DefaultPricingType;
		public string ZalvovexDealerNumber;
		public string ZalvovexDealerName;
		public string DefaultClassText;
		public int DefaultClassID;
		
		public decimal GSATaxPercent;
		public string ZALVEBEXAccountNum;
		public bool IsUserDefault;
		public string IxrelinAccountNum;
		public bool RequireMarketingCampaignOnLeads;
		public string TellevanAutomationID;
		public string QBPath;
		public decimal DefaultCreditAmount;
		public string InternalQBPath;
		public bool UseQBTax;
		public bool UseSif;
		public bool ReverseWIP;

		public string LynxUsername;
		public string LynxPassword;
		public string ZALVEBEXPartnerNumber;
		public bool UseQBO;
		public bool OriginTax;

		public string OrderManager45Username = "";
		public string OrderManager45Password = "";
		public string LynxShipFixAcct = "";
		public bool NoDoubleTime = false;
		public int MyCompanyID;

		/// <summary>
		/// IsUserDefault has no matching argument here, so it keeps its
		/// default.
		/// </summary>
		public CorporateDivision(int corporateDivisionID, string name, string description, bool granted, bool UseTaxCodes,
			bool hasQB, decimal GSATaxPerc, int DefClassID, string DefClassTxt, string DefPriceTp, 
			string qPth, decimal DefCred, string qPthInternal, bool UseQBForTax, bool Sif, 
			string ZALVEBEXAcc, bool RequireCampOnLeads, string KimbAccount, 
			string SpSaverID, bool RevWIP, string HawDealNum, string HawDealName, bool NoDT, string LynxUN, string LynxPW, string HMIPNumber, 
			string OM45User, string OM45Pass, string LynxFixAcct, bool UseQBOnline, bool originTax, int myCompanyId)
		{
		
            this.CorporateDivisionID  = corporateDivisionID;
            this.Name = name;
            this.Description = description;
            this.Granted = granted;
            this.UseTaxCodes = UseTaxCodes;
            this.HasQBFile = hasQB;
            this.DefaultClassID = DefClassID;
            this.DefaultClassText = DefClassTxt;
            this.DefaultPricingType = DefPriceTp;

			this.GSATaxPercent = GSATaxPerc;
			this.UseQBTax = UseQBForTax;
            this.ZALVEBEXAccountNum = ZALVEBEXAcc;
            this.RequireMarketingCampaignOnLeads = RequireCampOnLeads;
            this.IxrelinAccountNum = KimbAccount;
            this.TellevanAutomationID = SpSaverID;
            this.UseSif = Sif;
            this.ReverseWIP = RevWIP;
            this.ZalvovexDealerName = HawDealName;
            this.ZalvovexDealerNumber = HawDealNum;
            this.NoDoubleTime = NoDT;
            this.LynxPassword = LynxPW;
            this.LynxUsername = LynxUN;
            UseQBO = UseQBOnline;

			// A rate above 1 is read as a percentage and turned into a fraction, so 7.5 becomes
			// 0.075. Values such as 0.075 and 0 are kept as given.
			if (this.GSATaxPercent > 0 && this.GSATaxPercent > 1)
			{
				this.GSATaxPercent /= 100;
			}

			// Each path is kept only when HasQBFile is set and the path is non-empty. Otherwise it
			// becomes "" rather than null.
			if (this.HasQBFile && !string.IsNullOrEmpty(qPth)) 
			{
				this.QBPath = qPth;
			}
			else {
				this.QBPath = "";
			}

			if (this.HasQBFile &&  !(string.IsNullOrEmpty(qPthInternal))) 
			{
				this.InternalQBPath = qPthInternal;
			}
			else {
				this.InternalQBPath = "";
			}

			// A default credit of exactly zero is replaced by 50000. Any other value, including a
			// negative one, is kept.
			this.DefaultCreditAmount = Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(Microsoft.VisualBasic.Interaction.IIf(DefCred == 0M, 50000, DefCred));
			ZALVEBEXPartnerNumber = HMIPNumber;
			OrderManager45Username = OM45User;
			OrderManager45Password = OM45Pass;
			LynxShipFixAcct = LynxFixAcct;
			OriginTax = originTax;
			MyCompanyID = myCompanyId;
		}
	}
	/// <summary>
	/// Lookups scan the list in order and stop at the first match.
	/// </summary>
	public class CorporateDivisionCollection : System.Collections.CollectionBase
	{
		
		/// <summary>
		/// Returns the new item's position in the underlying list, cast to short.
		/// </summary>
		public short Add(CorporateDivision division) 
		{
			return (short) this.List.Add(division);
		}

		public void Insert(short index, CorporateDivision division) 
		{
			this.List.Insert(index, division);
		}
		
		public void Remove(CorporateDivision division) 
		{
			List.Remove(division);
		}
		public bool Contains(CorporateDivision division) 
		{
			return List.Contains(division);
		}

		public short IndexOf(CorporateDivision division) 
		{
			return (short) this.List.IndexOf(division);
		}

		/// <summary>
		/// Returns the index of the first division with this ID, or -1 when none matches.
		/// </summary>
		public short IndexOf(int divisionID) 
		{
			short retVal = -1;
			foreach (CorporateDivision division in List) 
			{
				if (division.CorporateDivisionID == divisionID) 
				{
					retVal = Convert.ToInt16(List.IndexOf(division));
					break;
				}
			}
			return retVal;
		
		}

		/// <summary>
		/// Names are compared after trimming both sides and case-sensitively, so "East " matches
		/// "East" but "east" does not. name must not be null, because Trim would then throw.
		/// </summary>
		public short IndexOf(string name) 
		{
			short retVal = -1;
			foreach (CorporateDivision division in List) 
			{
				if  (division.Name.Trim() == name.Trim())
				{
					retVal = Convert.ToInt16(List.IndexOf(division));
					break;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Returns Granted of the first division with this ID. An ID that is not in the list gives
		/// false, the same result as a denied division.
		/// </summary>
		public bool AccessGranted(int divisionID)
		{
			bool retVal = false;
			foreach (CorporateDivision division in List) 
			{
				if (division.CorporateDivisionID == divisionID) 
				{
					retVal = division.Granted;
					break;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Works like the ID overload, but matches by trimmed, case-sensitive name.
		/// </summary>
		public bool AccessGranted(string name)
		{
			bool retVal = false;
			foreach (CorporateDivision division in List) 
			{
				if (division.Name.Trim() == name.Trim()) 
				{
					retVal = division.Granted;
					break;
				}
			}
			return retVal;
		}

		public void CopyTo(CorporateDivision[] array, short index) 
		{
			List.CopyTo(array, index);
		}

		/// <summary>
		/// The getter casts the stored item. The setter goes through List, so CollectionBase
		/// validation applies and assigning null throws.
		/// </summary>
		public CorporateDivision this[int index] 
		{
			get {return ((CorporateDivision)List[index]);}
			set {List[index] = value;}
		}
	}
}
