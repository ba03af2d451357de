/*
 * Splits a comma-separated line one field at a time: each GetNextField call cuts the leading field
 * off the string passed by ref and returns it with dollar signs, commas and double quotes removed
 * and trimmed, so repeated calls walk the line until it is empty.
 */
using System;
using Microsoft.VisualBasic;

namespace mirevik
{
    public class clsCSV
    {
        public string GetNextField(ref string v_strLine)

        {
            long i;
            bool bQuote=false;
            // A field opening with a quote ends at the first quote-comma pair, e.g. "A,1",B gives
            // i = 5, returns A1 and leaves B.
            if (v_strLine.StartsWith(Convert.ToString(Convert.ToChar(34))))
            {
                i = Strings.InStr(v_strLine, Convert.ToChar(34) + "," , CompareMethod.Binary);
                bQuote = true;
            }
            else
            {
                i = Strings.InStr(v_strLine, "," , CompareMethod.Binary);
            }
            // InStr returns 0 when no separator remains, so the rest is the last field.
            if (i == 0)
            {
                var temp = v_strLine.Replace("$", "").Replace(",", "").Replace(Convert.ToString(Convert.ToChar(34)), "").Trim();
                v_strLine = "";
                return temp;
            }
            else
            {
                var temp = Strings.Left(v_strLine, (int)(i - 1L)).Replace("$", "").Replace(",", "").Replace(Convert.ToString(Convert.ToChar(34)), "").Trim();
                if (bQuote)
                {
                    v_strLine = Strings.Mid(v_strLine, (int)(i + 2L)).Trim();
                }
                else
                {
                    v_strLine = Strings.Mid(v_strLine, (int)(i + 1L)).Trim();
                }

                return temp;
            }

        }
        public clsCSV()
        {
        }
    }
}
