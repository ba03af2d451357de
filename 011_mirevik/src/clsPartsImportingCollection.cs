/*
 * Typed CollectionBase wrapper for SifPart items, giving Add, Insert, IndexOf and the indexer
 * short positions, with a lookup by line item number.
 */
using System;

namespace mirevik
{
    public class clsPartsImportingCollection : System.Collections.CollectionBase
    {
        public short Add(SifPart ImportPart)
        {
            return Convert.ToInt16(List.Add(ImportPart));
        }

        public void Insert(short index, SifPart ImportPart)
        {
            List.Insert(index, ImportPart);
        }
        public void Remove(SifPart ImportPart)
        {
            List.Remove(ImportPart);
        }
        public bool Contains(SifPart ImportPart)
        {
            return List.Contains(ImportPart);
        }
        public short IndexOf(SifPart ImportPart)
        {
            return Convert.ToInt16(List.IndexOf(ImportPart));
        }
        public short IndexOf(int LineItemNumber)
        {
            var idx = (short)-1;
            foreach (SifPart p in List)
            {
                if (Convert.ToDouble(p.LineItemNumber) == LineItemNumber )
                {
                    idx = Convert.ToInt16(List.IndexOf(p));
                    break;
                }
            }
            return idx;
        }
        public void CopyTo(SifPart[] array, short index)
        {
            List.CopyTo(array, index);
        }
        public SifPart this[int index]
        {
            get { return (SifPart)List[index]; }
            set { List[index] = value; }
        }
    }
}
