/*
 * Looks up the rate between two currencies through the web service proxy and returns it as a
 * double.
 */
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	internal static class CheckCurrencyRate
	{
		public static double GetCurrRate(mirevik.net.webservicex.www.Currency ConvertFrom, mirevik.net.webservicex.www.Currency ConvertTo)
		{
			mirevik.net.webservicex.www.CurrencyConvertor conv = new mirevik.net.webservicex.www.CurrencyConvertor();
			object CurrRate = conv.ConversionRate(ConvertFrom, ConvertTo);
			// A null reply from the service falls back to a rate of 1 instead of being converted.
			if (CurrRate is not null)
				return Conversions.ToDouble(CurrRate);
			else
				return 1;
		}
	}
}
