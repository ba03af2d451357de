/*
 * Represents a contract with its number, type, vendor, active flag, date range, account number and
 * division. Two read-only properties join the number with the description or the type for display.
 * ConvertBaseProperties maps the Ofdacontracts entity, copying each nullable field only when it
 * has a value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec.BusinessObjects
{
    public class EMOFDAContract : EMObject
    {
        public string ContractNumber { get; set; }

        public string ContractType { get; set; }

        public Nullable<int> VendorID { get; set; }

        /// <summary>
        /// Active is a nullable short flag, not a bool, so callers compare it numerically.
        /// </summary>
        public Nullable<short> Active { get; set; }

        public Nullable<DateTime> ExpiresOn { get; set; }

        public Nullable<DateTime> StartsOn { get; set; }

        public Nullable<short> RequiresInstallAt { get; set; }

        public Nullable<int> CorporateDivisionID { get; set; }

        public string OFDAAccountNumber { get; set; }

        public string Description { get; set; }

        public string VendorContractID { get; set; }

        public string ContractNumberAndDescription
        {
            // Plain string concatenation, where a null part becomes empty. For example, number
            // "C1" with a null Description gives "C1 - ".
            get { return ContractNumber + " - " + Description; }
        }

        public string ContractNumberAndType
        {
            get { return ContractNumber + " - " + ContractType; }
        }

        public EMOFDAContract()
        {
        }
        /// <summary>
        /// No null check on input, so a null argument raises NullReferenceException when its key is
        /// read.
        /// </summary>
        public static EMOFDAContract ConvertBaseProperties(Ofdacontracts input)
        {
            EMOFDAContract _new = new EMOFDAContract();
            _new.ID = input.OfdacontractId;
            _new.ContractNumber = input.OfdacontractNum;
            _new.ContractType = input.OfdacontractType;
            // Each nullable field is copied only when HasValue is true. Otherwise the property
            // keeps its default of null.
            if(input.VendorId.HasValue)
            {
                _new.VendorID = input.VendorId;
            }
            if (input.Active.HasValue)
            {
                _new.Active = input.Active;
            }
            if (input.ExpiresOn.HasValue)
            {
                _new.ExpiresOn = input.ExpiresOn;
            }
            if (input.StartsOn.HasValue)
            {
                _new.StartsOn = input.StartsOn;
            }
            if (input.RequiresInstallAt.HasValue)
            {
                _new.RequiresInstallAt = input.RequiresInstallAt;
            }
            if (input.CorporateDivisionId.HasValue)
            {
                _new.CorporateDivisionID = input.CorporateDivisionId;
            }
            // The entity spells these columns OFDAAccountNum and VendorContractID; they map to
            // OFDAAccountNumber and VendorContractID.
            _new.OFDAAccountNumber = input.OFDAAccountNum;
            _new.Description = input.Description;
            _new.VendorContractID = input.VendorContractID;

            return _new;
        }
    }
}
