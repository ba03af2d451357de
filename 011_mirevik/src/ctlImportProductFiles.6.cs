using System;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace mirevik;

public partial class ctlImportProductFiles : DevExpress.XtraEditors.XtraUserControl
{
	private sealed partial class OptionLineState
	{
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
			if (double.TryParse(value, out var val))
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
