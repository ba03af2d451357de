/*
 * Parses a text file of tag=value lines into SifLine objects. It splits each line at its first '='
 * and keeps any later '=' signs in the value.
 */
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;

namespace jalvoTec
{
    public class SIFConverter
    {
        public static List<EMPart> Convert(string fileName)
        {
            List<EMPart> retVal = new List<EMPart>();
            // ReadAllLines throws on a missing or unreadable file, and nothing here catches it.
            string[] sifLines = System.IO.File.ReadAllLines(fileName);
            List<SifLine> lines = new List<SifLine>();
            foreach (var line in sifLines)
            {
                string[] fields = line.Split('=');
                SifLine sl = new SifLine();
                sl.tag = fields[0];
                if (fields.Length == 2)
                {
                    sl.value = fields[1];
                }
                else if (fields.Length == 1)
                {
                    sl.value = "";
                }
                else
                {
                    // Split dropped every '=', so they are put back: "A=B=C" splits to A, B and C,
                    // the loop builds "B=C=", and the Substring trims the last '=' to give "B=C".
                    sl.value = "";
                    for (int i = 1; i < fields.Length; i++)
                    {
                        sl.value = sl.value + fields[i] + "=";
                    }
                    sl.value = sl.value.Substring(0, sl.value.Length - 1);
                }
                lines.Add(sl);
            }
            return retVal;
        }

    }


    public class SifLine
    {
        public string tag;
        public string value;
    }

}
