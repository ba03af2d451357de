/*
 * Holds the data for one imported part line: identifiers, quantity, pricing figures (list price,
 * discounts, cost, markup, margin, price each), weight and measure values, a set of short string
 * fields and an optional image. It has no behaviour of its own. Every instance also creates its
 * own two helper objects when it is constructed.
 */
namespace mirevik
{
	public class SifPart
	{
		public string partNumber = "";
		public string description = "";
		public string mFGCode = "";
		public int PartID = 0;
		public decimal quantity = 0;
		public string UOM = "";
		public double mFGDiscount = 0;
		public double clientDiscount = 0;
		public double listPrice = 0;
		public string vendor = "";
		/// <summary>
		/// This field has no initializer, so it starts null, while most other string fields here
		/// start as an empty string.
		/// </summary>
		public string ProductCategory;
		public string ProductType = "";
		public string PartOption = "";
		public string Phase = "";
		public double UnitWeight = 0;
		public double InstallHours = 0;
		public int OptionID = 0;
		public int PhaseID = 0;
		public int VendorID = 0;
		public string sifMFGCode = "";
		public bool LineError = false;
		public double ProfitMargin = 0;
		public double Markup = 0;
		public double Cost = 0;
		public double Comission = 0;
		public bool Commissionable = false;
		public bool Taxable = false;
		public string ContractNumber = "";
		public double PriceEach = 0;
		public string PartsCategory = "";
		public int GroupContractID = 0;
		public decimal Cubes = 0;
		/// <summary>
		/// Starts at 1 rather than 0, and the constructor sets it to 1 again.
		/// </summary>
		public short Adjustable = 1;
		public int sifPartImportID = 0;
		public string GC = "";
		public string MG = "";
		public string PNL_LBL = "";
		public string CG = "";
		public string PZ = "";
		public string PPerc = "";
		public string MPerc = "";
		public string DPerc = "";
		public string uPerc = "";
		public string EC = "";
		public short Priority = 0;
		public string PackagingTag = "";
		public string Manufacturer = "";
		public string ProductLine = "";
		public string DiscountCategory = "";
		public string VendorRef = "";
		public string LineItemNumber = "";
		public bool UsesMFGCode = false;
		/// <summary>
		/// Starts null until image bytes are assigned.
		/// </summary>
		public byte[] Image;
		public string TG = "";
		public string T1 = "";
		public string V3 = "";
		public string T2 = "";
		public string T3 = "";
		public string T4 = "";
		public string PE = "";
		public decimal Weight = 0;
		public string ED = "";
		public string T5 = "";
		public short HideOpts = 0;
		public string MC = "";
		public string L1 = "";
		public string L2 = "";
		public string L3 = "";
		public string LL = "";
		public string SN = "";
		public string NL = "";
		public string NE = "";
		public string U1 = "";
		public string U2 = "";
		public string U3 = "";
		public string BOMName = "";
		public int MFGCodeID = 0;
		/// <summary>
		/// These four measures are nullable, so "not given" stays null and can be told apart from
		/// an explicit zero.
		/// </summary>
		public decimal? LinealFoot = null;
		public decimal? LinealFootAdd = null;
		public decimal? SquareFoot = null;
		public decimal? SquareFootAdd = null;
		/// <summary>
		/// Each SifPart gets its own new instance of both objects, so changes to one part's objects
		/// never reach another part.
		/// </summary>
		public jalvoTec.sifPartImportID DBSifPart = new jalvoTec.sifPartImportID();
		public clsBImporPartOpts SifOpts = new clsBImporPartOpts();
		/// <summary>
		/// The constructor runs after the field initializers and assigns the same values they
		/// already set, so a changed default must be changed in both places to take effect.
		/// </summary>
		public SifPart()
		{
			LineError = false;
			EC = "";
			Cubes = 0M;
			Adjustable = 1;
			VendorRef = "";
			sifMFGCode = "";
			TG = "";
			T1 = "";
			T2 = "";
			T3 = "";
			T4 = "";
			T5 = "";
			MG = "";
		}
	}
}
