/*
 * Typed CollectionBase wrapper for ImportPartOptions that reports positions as short, so
 * Convert.ToInt16 throws OverflowException once a position passes 32767.
 */
using System;
using System.Collections;

namespace mirevik
{
    public class clsBImporPartOpts : System.Collections.CollectionBase
    {
        public short Add(ImportPartOptions PartOpts)
        {
            return Convert.ToInt16(List.Add(PartOpts));
        }

        public void Insert(short index, ImportPartOptions ImportPart)
        {
            List.Insert(index, ImportPart);
        }
        public void Remove(ImportPartOptions ImportPart)
        {
            List.Remove(ImportPart);
        }
        public bool Contains(ImportPartOptions ImportPart)
        {
            return List.Contains(ImportPart);
        }
        public short IndexOf(ImportPartOptions ImportPart)
        {
            return Convert.ToInt16(List.IndexOf(ImportPart));
        }
        public short IndexOf(int LineItemNumber)
        {
            var idx = (short)-1;
            foreach (ImportPartOptions p in List)
            {
                if (Convert.ToDouble(p.LineItemNumber) == LineItemNumber)
                {
                    idx = Convert.ToInt16(List.IndexOf(p));
                    break;
                }
            }
            return idx;
        }
        public void CopyTo(ImportPartOptions[] array, short index)
        {
            List.CopyTo(array, index);
        }
        public ImportPartOptions this[int index]
        {
            get { return (ImportPartOptions)List[index]; }
            set { List[index] = value; }
        }
    }
}
