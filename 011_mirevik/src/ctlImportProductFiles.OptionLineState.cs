using System;
using System.Collections.Generic;
using System.Globalization;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace mirevik;

public partial class ctlImportProductFiles : DevExpress.XtraEditors.XtraUserControl
{
	/// <summary>
	/// The parse state of one .sif file: the parts read so far, the part and option being filled,
	/// and which option mode the file uses (option groups, option numbers, or OSL option lists).
	/// Each Handle method takes the trimmed value of its tag.
	/// </summary>
	private sealed partial class OptionLineState
	{
		internal List<SifPart> sifPartList = new List<SifPart>();
		internal SifPart part;
		internal ImportPartOptions newOpt;
		internal bool UseOG;
		internal bool UseON;
		internal bool UseOSL;
		internal HashSet<string> overrideVendors = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Keeps the part being read, unless it has no part number or is a subtotal line. EC, then
		/// MG, stand in for a missing vendor reference; vendors in overrideVendors take their MFG
		/// code from MC and CG.
		/// </summary>
		internal void Complete()
		{
			if (part == null || string.IsNullOrEmpty(part.partNumber) || (part.description ?? "").ToUpper().Contains("SUBTOT"))
				return;
			if (string.IsNullOrEmpty(part.VendorRef) && !string.IsNullOrEmpty(part.EC))
				part.VendorRef = part.EC;
			if (string.IsNullOrEmpty(part.VendorRef) && !string.IsNullOrEmpty(part.MG))
				part.VendorRef = part.MG;
			if (!string.IsNullOrEmpty(part.sifMFGCode) && overrideVendors.Contains(part.VendorRef ?? ""))
				part.sifMFGCode = part.MC + part.CG;
			sifPartList.Add(part);
		}

		private static bool TryNumber(string value, out double number) =>
			double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out number);

		/// <summary>
		/// A percentage field: a plain number, or "source|p1|p2|…" where the steps compound
		/// (10 and 5 give 1 - 0.9 * 0.95) when a second step is given, else the first one.
		/// </summary>
		private static double Percentage(string value)
		{
			if (string.IsNullOrEmpty(value))
				return 0;
			if (!value.Contains("|"))
				return TryNumber(value, out double plain) ? plain : 0;
			string[] steps = value.Split('|');
			if (steps.Length > 2 && TryNumber(steps[2], out double second) && second > 0)
			{
				double remaining = 1;
				for (int i = 1; i < steps.Length && TryNumber(steps[i], out double step) && step > 0; i++)
					remaining *= (100 - step) / 100;
				return 1 - remaining;
			}
			return steps.Length > 1 && TryNumber(steps[1], out double first) ? first : 0;
		}

		private static double FirstPercent(string value) =>
			TryNumber(value.Split('|')[0], out double v) ? v / 100 : 0;

		internal void HandlePN(string value)
		{
			Complete();
			part = new SifPart();
			part.LineItemNumber = (sifPartList.Count + 1).ToString();
			part.Priority = Convert.ToInt16(part.LineItemNumber);
			part.partNumber = value;
		}

		internal void HandlePD(string value) { if (!string.IsNullOrEmpty(value)) part.description = value; }
		internal void HandlePL(string value) { if (TryNumber(value, out double v)) part.listPrice = v; }

		// A base price stands for the list price when the file gives no PL.
		internal void HandleBP(string value) { if (part.listPrice == 0 && TryNumber(value, out double v)) part.listPrice = v; }

		internal void HandlePP(string value)
		{
			if (!TryNumber(value, out double v)) return;
			part.Cost = v;
			if (part.listPrice != 0) part.mFGDiscount = 1 - v / part.listPrice;
		}

		internal void HandleSP(string value)
		{
			if (!TryNumber(value, out double v)) return;
			part.PriceEach = v;
			part.clientDiscount = part.listPrice > 0 ? (part.listPrice - v) / part.listPrice * 100 : 0;
			if (v != 0) part.ProfitMargin = (v - part.Cost) / v * 100;
		}

		internal void HandleMC(string value) { part.MC = value; part.sifMFGCode = value; }
		internal void HandleQT(string value) { if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal v)) part.quantity = v; }
		internal void HandleVC(string value) { if (!string.IsNullOrEmpty(value) && string.IsNullOrEmpty(part.EC)) part.EC = value; }

		// Cubes and weight are given for the whole line, and kept per piece.
		internal void HandleVO(string value) { if (TryNumber(value, out double v) && part.quantity > 0) part.Cubes = (decimal)v / part.quantity; }
		internal void HandlePE(string value) { part.PE = value; }

		internal void HandleWT(string value)
		{
			if (!TryNumber(value, out double v)) return;
			part.Weight = (decimal)v;
			if (part.quantity > 0) part.UnitWeight = v / (double)part.quantity;
		}

		// The group code is also the SKU, shown as tag line 2 when the file has none.
		internal void HandleGC(string value)
		{
			part.GC = value;
			if (!string.IsNullOrEmpty(value) && string.IsNullOrEmpty(part.T2)) part.T2 = value;
		}

		internal void HandleCG(string value) { part.CG = value; }
		internal void HandleEC(string value) { part.EC = value; }
		internal void HandleMG(string value) { part.MG = value; }

		internal void HandleIM(string value)
		{
			if (!string.IsNullOrEmpty(value) && System.IO.File.Exists(value))
				part.Image = System.IO.File.ReadAllBytes(value);
		}

		internal void HandleTG(string value) { if (!string.IsNullOrEmpty(value)) part.TG = value; }
		internal void HandleT1(string value) { if (!string.IsNullOrEmpty(value)) part.T1 = value; }
		internal void HandleT2(string value) { if (!string.IsNullOrEmpty(value)) part.T2 = value; }
		internal void HandleT3(string value) { if (!string.IsNullOrEmpty(value)) part.T3 = value; }
		internal void HandleT4(string value) { if (!string.IsNullOrEmpty(value)) part.T4 = value; }
		internal void HandleT5(string value) { if (!string.IsNullOrEmpty(value)) part.T5 = value; }
		internal void HandleL1(string value) { if (!string.IsNullOrEmpty(value)) part.L1 = value; }
		internal void HandleL2(string value) { if (!string.IsNullOrEmpty(value)) part.L2 = value; }
		internal void HandleL3(string value) { if (!string.IsNullOrEmpty(value)) part.L3 = value; }
		internal void HandleU1(string value) { if (!string.IsNullOrEmpty(value)) part.U1 = value; }
		internal void HandleU2(string value) { if (!string.IsNullOrEmpty(value)) part.U2 = value; }
		internal void HandleU3(string value) { if (!string.IsNullOrEmpty(value)) part.U3 = value; }
		internal void HandleSN(string value) { if (!string.IsNullOrEmpty(value)) part.SN = value; }
		internal void HandleNL(string value) { if (!string.IsNullOrEmpty(value)) part.NL = value; }
		internal void HandleNE(string value) { if (!string.IsNullOrEmpty(value)) part.NE = value; }

		// XX (cabinetry designer) and SQ lines carry the contract number of the job.
		internal void HandleXX(string value) => HandleContract(value);
		internal void HandleSQ(string value) => HandleContract(value);

		private void HandleContract(string value)
		{
			if (string.IsNullOrEmpty(value) || value.StartsWith("END")) return;
			part.V3 = value;
			part.ContractNumber = value;
		}

		internal void HandleSMinus(string value) { part.clientDiscount = Percentage(value); }
		internal void HandleMPercent(string value) { if (!string.IsNullOrEmpty(value)) part.ProfitMargin = FirstPercent(value); }
		internal void HandleDPercent(string value) { part.mFGDiscount = Percentage(value); }
		internal void HandlePPercent(string value) { part.mFGDiscount = Percentage(value); }
		internal void HandleSPlus(string value) { if (!string.IsNullOrEmpty(value)) part.Markup = FirstPercent(value); }

		// END=OSL closes an option list.
		internal void HandleEND(string value) { if (value == "OSL") UseOSL = false; }

		internal void HandleOG(string value)
		{
			// The first option line decides the mode: an option group first means group mode.
			if (newOpt == null)
			{
				UseOG = true;
				UseON = false;
			}
			if (UseOG && !UseOSL)
			{
				newOpt = new ImportPartOptions { Priority = (short)(part.SifOpts.Count + 1) };
				part.SifOpts.Add(newOpt);
			}
			newOpt.OptGroup = value;
		}

		internal void HandleOSL(string value)
		{
			// Every OSL line starts a new option at the given level.
			UseOSL = true;
			newOpt = new ImportPartOptions { Priority = (short)(part.SifOpts.Count + 1) };
			part.SifOpts.Add(newOpt);
			newOpt.Level = short.TryParse(value, out short level) ? level : (short)0;
		}

		internal void HandleON(string value) => ApplyOptNum(value ?? "");
		internal void HandleOD(string value) => ApplyOptDescription(value);
		internal void HandleOL(string value) => ApplyOptList(value);
		internal void HandleO1(string value) => ApplyOptListIfAny(value);

		internal void ApplyOptNum(string value)
		{
			// No option started yet, so the first option number begins a record in option-number
			// mode rather than group mode.
			if (this.newOpt == null)
			{
				this.UseOG = false;
				this.UseON = true;
			}

			if (this.UseON && !this.UseOSL)
			{
				this.newOpt = new ImportPartOptions()
				{
					Priority = (short)(this.part.SifOpts.Count + 1),
				};
				this.part.SifOpts.Add(this.newOpt);
			}

			this.newOpt.OptNum = value;
		}

		internal void ApplyOptDescription(string value)
		{
			if (!string.IsNullOrEmpty(value) && (value.ToUpper().Contains("UNDECIDED") || value.ToUpper().Contains("SKIPPED") || value.ToUpper().Contains("UNSELECTED")))
			{
				// Flagged choices are errors unless the text says NO SELECTION and the vendor is
				// SIT; that single case is cleared to 0.
				this.newOpt.IsError = !value.ToUpper().Contains("NO SELECTION") || this.part.VendorRef != "SIT" ? (short)1 : (short)0;
			}

			this.newOpt.OptDescription = value;
		}

		internal void ApplyOptList(string value)
		{
			if (this.newOpt != null && double.TryParse(value, out var val))
			{
				this.newOpt.OptList = val;
			}
			else if (this.newOpt != null)
			{
				this.newOpt.OptList = 0.0;
			}
		}

		internal void ApplyOptListIfAny(string value)
		{
			if (this.newOpt != null)
			{
				// Unparseable prices become 0.0 rather than keeping an earlier value.
				if (double.TryParse(value, out var val))
				{
					this.newOpt.OptList = val;
				}
				else if (this.newOpt != null)
				{
					this.newOpt.OptList = 0.0;
				}
			}
		}
	}
}
