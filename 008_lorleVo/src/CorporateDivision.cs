/*
 * Holds one corporate division's settings and a typed list of divisions. The constructor
 * normalizes its inputs. A GSA tax percent above 1 is turned into a fraction. Both QuickBooks
 * paths are kept only when the division has a QuickBooks file and are otherwise set to empty
 * strings, never null. A zero default credit becomes 50000. The collection wraps CollectionBase
 * with short indices and finds divisions by ID or by trimmed name, always returning the first
 * match.
 */
using Intuit.Ipp.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using QBPInt = QBPIntegration;

namespace lorleVo
{
    public class CorporateDivision
    {
        public readonly int CorporateDivisionID;
        public readonly string Name;
        public readonly string Description;
        public bool Granted;
        public bool UseTaxCodes;
        public bool HasQBFile;
        public String DefaultPricingType;
        public String DefaultClassText;
        public int DefaultClassID;
        public decimal GSATaxPercent;
        public bool IsUserDefault;
        public string QBPath;
        public decimal DefaultCreditAmount;
        public string InternalQBPath;
        public bool UseQBTax;
        public int UseQBOnline;
        public CorporateDivision(
            int corporateDivisionID,
            String name,
            string description,
            bool granted,
            bool UseTaxCodes,
            bool hasQB,
            decimal GSATaxPerc,
            int DefClassID,
            string DefClassTxt,
            string DefPriceTp,
            string qPth,
            decimal DefCred,
            string qPthInternal, int UseQBO, bool UseQBForTax)
        {
            CorporateDivisionID = corporateDivisionID;
            Name = name;
            Description = description;
            Granted = granted;
            this.UseTaxCodes = UseTaxCodes;
            HasQBFile = hasQB;
            DefaultClassID = DefClassID;

            this.DefaultClassText = DefClassTxt;
            DefaultPricingType = DefPriceTp;
            GSATaxPercent = GSATaxPerc;
            UseQBTax = UseQBForTax;
            UseQBOnline = UseQBO;

            // A percent given as a whole number is scaled down: 8.25 becomes 0.0825, while 0.0825
            // is kept as is. Exactly 1 is not scaled, because only values above 1 pass the test.
            if (this.GSATaxPercent > 0 && this.GSATaxPercent > 1)
                this.GSATaxPercent = this.GSATaxPercent / 100;

            // A path is stored only when HasQBFile is true and the path is non-empty, so a
            // division without a QuickBooks file always gets "" here.
            if (this.HasQBFile && !string.IsNullOrEmpty(qPth))
                this.QBPath = qPth;
            else
                this.QBPath = "";//To make sure.

            if (this.HasQBFile && !string.IsNullOrEmpty(qPthInternal))
                this.InternalQBPath = qPthInternal;
            else
                this.InternalQBPath = "";

            // IIf picks 50000 when DefCred is 0 and DefCred otherwise, and the result is converted
            // back to decimal. So 0 gives 50000 and 1200 stays 1200.
            this.DefaultCreditAmount = Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(Microsoft.VisualBasic.Interaction.IIf(DefCred == 0, 50000, DefCred));

        }//Constructor.
    }
    public class CorporateDivisionCollection : CollectionBase
    {

        /// <summary>
        /// CollectionBase returns the new item's int position, which is cast to short to match the
        /// other index members.
        /// </summary>
        public short Add(CorporateDivision division)
        {
            return (short)(List.Add(division));
        }
        public void Insert(short index, CorporateDivision division)
        {
            List.Insert(index, division);
        }

        public void Remove(CorporateDivision division)
        {
            List.Remove(division);
        }

        public bool Contains(CorporateDivision division)
        {
            return (List.Contains(division));
        }

        public short IndexOf(CorporateDivision division)
        {
            return (short)(List.IndexOf(division));
        }
        /// <summary>
        /// Scans in list order and returns the position of the first division with this ID, or -1
        /// when none matches.
        /// </summary>
        public short IndexOf(Int32 divisionID)
        {
            short index = -1;
            foreach (CorporateDivision element in base.List)
            {
                if (element.CorporateDivisionID == divisionID)
                {
                    index = (short)(List.IndexOf(element));
                    break;
                }
            }
            return index;
        }
        public short IndexOf(String name)
        {
            short index = -1;
            foreach (CorporateDivision element in base.List)
            {
                // Both names are trimmed before an ordinal, case-sensitive comparison, so " Main "
                // matches "Main" but "main" does not.
                if ((element.Name.Trim() ?? "") == (name.Trim() ?? ""))
                {
                    index = (short)(List.IndexOf(element));
                    break;
                }
            }
            return index;
        }
        /// <summary>
        /// Returns Granted of the first division with this ID. An ID that matches no division
        /// yields false, so unknown divisions are treated as not granted.
        /// </summary>
        public bool AccessGranted(Int32 divisionID)
        {
            bool isAccessed = false;
            foreach (CorporateDivision element in base.List)
            {
                if (element.CorporateDivisionID == divisionID)
                {
                    isAccessed = element.Granted;
                    break;
                }
            }
            return isAccessed;
        }
        public bool AccessGranted(String name)
        {
            bool isAccessed = false;
            foreach (CorporateDivision element in base.List)
            {
                if ((element.Name.Trim() ?? "") == (name.Trim() ?? ""))
                {
                    isAccessed = element.Granted;
                    break;
                }
            }
            return isAccessed;
        }
        public void CopyTo(CorporateDivision[] array, short index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Unlike the short-based members, the indexer takes an int and casts the stored object
        /// back to CorporateDivision.
        /// </summary>
        public CorporateDivision this[int index]
        {
            get
            {
                return ((CorporateDivision)List[index]);
            }

            set
            {
                List[index] = value;
            }
        }

    }//Class.
}
