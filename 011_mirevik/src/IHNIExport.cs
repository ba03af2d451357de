/*
 * Translates between internal EM business objects and the data classes of an external pricing and
 * account service, in both directions. Outbound, EM parts are wrapped in a
 * CALBENEXPricingInformation whose constructor turns each part into a request item with a SKU and
 * a pipe-joined option string. Inbound, pricing response items become EMPart objects, with
 * sifOptions split into code and description pairs, while account and contract records become
 * Ofdaaccounts and Ofdacontracts stamped with the caller's vendor and corporate division IDs. The
 * response classes share CheckStatus, which treats any non-zero status as an error.
 */
namespace mirevik
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using jalvoTec;
    using jalvoTec.BusinessObjects;

    public class CALBENEXExport  
    {
        /// <summary>
        /// All conversion happens inside the constructor, so a null _items throws there when
        /// ConvertBaseProperties iterates it.
        /// </summary>
        public static CALBENEXPricingInformation ConvertPricingInformationEMtoCALBENEX(string _externalId, string _bid, string _customerNumber, string _contractNumber, string _division, List<EMPart> _items)
        {
            CALBENEXPricingInformation obj = new CALBENEXPricingInformation(_externalId, _bid, _customerNumber, _contractNumber, _division, _items);
            return obj;
        }

        /// <summary>
        /// Produces one EMPart per response item, in response order; a null items array throws when
        /// the foreach starts.
        /// </summary>
        public static List<EMPart> ConvertPricingInformationHNItoEM(HNIRGetPricingInformation input)
        {
            List<EMPart> _translated = new List<EMPart>();

            foreach (var v in input.items)
            {
                EMPart partObj = new EMPart();
                // Convert.ToInt32 on a string returns 0 for null and throws FormatException for
                // non-numeric text.
                partObj.ID = Convert.ToInt32(v.id);
                partObj.PublishedPrice = v.listPrice ?? 0;
                partObj.OrderDealerPrice = v.netPrice ?? 0;
                
                partObj.PartNumber = v.sifModel;
                // The service sends a percentage, stored here as a fraction: 15 becomes 0.15, and
                // a missing value becomes 0.
                partObj.OrderDealerDiscount = (v.discountPercent ?? 0) / 100;
                // The nullable int is boxed, so null gives false, 0 gives false and any non-zero
                // status marks the line as in error.
                partObj.LineError = Convert.ToBoolean(v.resultStatus);
                partObj.MFGError = v.message;
                // Null becomes 0; a decimal is rounded to the nearest whole number, and a value
                // outside the short range throws OverflowException.
                partObj.LeadTime = Convert.ToInt16(v.updatedLeadTime);
                partObj.LeadTimeDescription = v.updatedLeadTimeDescription?.TrimEnd();

                partObj.PartOptions = new List<EMPartOption>();
                // Options arrive as alternating code and description: "A1|Oak|B2|Red" yields (A1,
                // Oak) and (B2, Red). Integer division drops a trailing unpaired element, so
                // "A1|Oak|B2" yields only (A1, Oak). A null sifOptions throws.
                string[] terms = v.sifOptions.Split('|');
                for(int i = 0; i < terms.Length / 2; i++)
                {
                    EMPartOption opt = new EMPartOption();
                    opt.Code = terms[2 * i];
                    opt.Description = terms[2 * i + 1];
                    partObj.PartOptions.Add(opt);
                }

                // A null quantity converts to 0.
                partObj.Quantity = Convert.ToInt32(v.quantity);

                _translated.Add(partObj);
            }

            return _translated;
        }

        /// <summary>
        /// Numeric account and brand numbers are stored as strings, and each converted account is
        /// marked active.
        /// </summary>
        public static Ofdaaccounts ConvertAccountHNItoEM(CALBENEXAccount input, int vendorID, int corpDivID)
        {
            Ofdaaccounts _translated = new Ofdaaccounts();

            _translated.OfdaaccountNum = input.accountNumber.ToString();
            _translated.OfdaaccountName = input.accountName;
            _translated.BrandNumber = input.brandNumber.ToString();
            _translated.Active = 1;
            _translated.VendorId = vendorID;
            _translated.Manufacturer = input.division;
            _translated.CorporateDivisionId = corpDivID;

            return _translated;
        }

        /// <summary>
        /// The caller supplies the account number that links this contract to its account, and the
        /// service's numeric id is kept as a string in VendorContractID.
        /// </summary>
        public static Ofdacontracts ConvertContractHNItoEM(CALBENEXContract input, int vendorID, int corpDivID, string OFDAAccountNum)
        {
            Ofdacontracts _translated = new Ofdacontracts();

            _translated.OfdacontractNum = input.number;
            _translated.OfdacontractType = input.Class;
            _translated.Description = input.description;
            _translated.Active = 1;
            _translated.VendorId = vendorID;
            _translated.CorporateDivisionId = corpDivID;
            _translated.OFDAAccountNum = OFDAAccountNum;
            _translated.VendorContractID = input.id.ToString();

            return _translated;
        }
    }

    /// <summary>
    /// ConvertAccountHNItoEM reads accountNumber, accountName, brandNumber and division from this
    /// record.
    /// </summary>
    public class CALBENEXAccount
    {
        public int accountNumber { get; set; }
        public string accountName { get; set; }
        public int brandNumber { get; set; }
        public string brandAndPartySiteNumber { get; set; }
        public string customerDisplayName { get; set; }
        public string division { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string classCode { get; set; }
        public string className { get; set; }
    }
    public class CALBENEXContract
    {
        public int id { get; set; }
        public string number { get; set; }
        public string description { get; set; }
        public string Class { get; set; }
        public bool isDefault { get; set; }
        public CALBENEXLabel[] labels { get; set; }
    }
    public class CALBENEXLabel
    {
        public string id { get; set; }
        public string value { get; set; }
    }

    public class CALBENEXPricingInformation
    {
        /// <summary>
        /// Leaves Items null.
        /// </summary>
        public CALBENEXPricingInformation() { }
        /// <summary>
        /// Items holds converted request items rather than the EM parts passed in.
        /// </summary>
        public CALBENEXPricingInformation(string _externalId, string _bid, string _customerNumber, string _contractNumber, string _division, List<EMPart> _items)
        {
            ExternalID = _externalId;
            Bid = _bid;
            CustomerNumber = _customerNumber;
            ContractNumber = _contractNumber;
            Division = _division;
            Items = ConvertBaseProperties(_items);
        }

        public string ExternalID { get; set; }
        public string Bid { get; set; }
        public string CustomerNumber { get; set; }
        public string ContractNumber { get; set; }
        public string Division { get; set; }
        public List<CALBENEXItem_Request> Items { get; set; }

        /// <summary>
        /// Builds each request item's option list from the part number followed by the option
        /// codes. A code starting with '$' that is directly followed by a code starting with '.' is
        /// merged into one entry, and the second code is skipped. For example, "$W" followed by
        /// ".30" becomes ".$W30".
        /// </summary>
        public List<CALBENEXItem_Request> ConvertBaseProperties(List<EMPart> _items)
        {
            List<CALBENEXItem_Request> _values = new List<CALBENEXItem_Request>();

            foreach(var v in _items)
            {
                CALBENEXItem_Request obj = new CALBENEXItem_Request();
                obj.ID = v.ID.ToString();

                List<string> _optionValues = new List<string>();
                _optionValues.Add(v.PartNumber);
                for(int i = 0; i < v.PartOptions.Count; i++)
                {
                    var opt = v.PartOptions[i];

                    string code = opt.Code;
                    // Only codes that are non-empty and start with '$' can start a merge, and the
                    // last option has no follower to merge with.
                    if(!string.IsNullOrEmpty(opt.Code) && opt.Code[0] == '$')
                    {
                        if(i + 1 < v.PartOptions.Count)
                        {
                            var _nextCode = v.PartOptions[i + 1].Code;
                            if(_nextCode[0] == '.')
                            {
                                var _value = _nextCode.Substring(1);
                                code = "." + opt.Code + _value;
                                // Skips the option just consumed by the merge so it is not added a
                                // second time.
                                i++;
                            }
                        }
                    }
                    
                    _optionValues.Add(code);
                }

                // For part "DESK" with options "A1", "$W" and ".30", the list is [DESK, A1,
                // .$W30]. That gives the Sku "DESKA1.$W30" and the SifOptions "DESK|A1|.$W30". The
                // part number in these strings is untrimmed, while SifModel is trimmed.
                obj.Sku = string.Join("", _optionValues);
                 
                obj.SifModel = v.PartNumber.Trim();
                obj.SifOptions = string.Join("|", _optionValues); 
                obj.Quantity = Convert.ToInt32(v.Quantity);
                // A part with no phase gets a null first tag line.
                obj.TagLine1 = v.Phase?.Name;
                obj.TagLine2 = v.PackagingTag; 

                _values.Add(obj);
            }

            return _values;
        }
    }
    public class CALBENEXItem_Request
    {
        public string ID { get; set; }
        public string Sku { get; set; }
        public string SifModel { get; set; }
        public string SifOptions { get; set; }
        public int Quantity { get; set; }
        public string TagLine1 { get; set; }
        public string TagLine2 { get; set; }
    }

    /**
     * Responses
     */
    public class CALBENEXResultStatus
    {
        /// <summary>
        /// CheckStatus treats 0 as success.
        /// </summary>
        public int responseStatus { get; set; }
        public string responseMessage { get; set; }
    }

    public class HNIRAuthenticationToken
    {
        public string accessToken { get; set; }
        public int expiresIn { get; set; }
        public string tokenType { get; set; }
        public DateTime _expiresOn { get; set; }
    }
    public class HNIRBaseResponse
    {
        /// <summary>
        /// Returns true only when _status is 0. Otherwise it writes a line such as "pricing error
        /// status 3: bad item" to the console and returns false. Callers pass in the status and
        /// message themselves, because this method does not read any resultStatus property.
        /// </summary>
        public bool CheckStatus(string _endpoint, int _status, string _message)
        {
            if(_status != 0)
            {
                Console.WriteLine(string.Format("{0} error status {1}: {2}", _endpoint, _status, _message));
                return false;
            }

            return true;
        }
    }
    /// <summary>
    /// Each response type inherits CheckStatus and carries its own resultStatus for callers to pass
    /// into it.
    /// </summary>
    public class HNIRGetAccounts : HNIRBaseResponse
    {
        public List<CALBENEXAccount> accounts { get; set; }
        public CALBENEXResultStatus resultStatus { get; set; }
    }

    public class HNIRGetContracts : HNIRBaseResponse
    {
        public List<CALBENEXContract> contracts { get; set; }
        public CALBENEXResultStatus resultStatus { get; set; }
    }

    public class HNIRGetPricingInformation : HNIRBaseResponse
    {
        public string customerNumber { get; set; }
        public string contractNumber { get; set; }
        public string bid { get; set; }
        public string division { get; set; }
        public CALBENEXItem_Response[] items { get; set; } 
        public CALBENEXResultStatus resultStatus { get; set; }
    }
    /// <summary>
    /// ConvertPricingInformationHNItoEM builds an EMPart from id, prices, discountPercent,
    /// sifModel, sifOptions, quantity, updatedLeadTime, its description, resultStatus and message.
    /// </summary>
    public class CALBENEXItem_Response
    {
        public string id { get; set; }
        public int lineIndex { get; set; }
        public string sku { get; set; }
        public string sifModel { get; set; }
        public string sifOptions { get; set; }
        public int? quantity { get; set; }
        public decimal? listPrice { get; set; }
        public decimal? netPrice { get; set; }
        public decimal? discountPercent { get; set; }
        public decimal? updatedLeadTime { get; set; }
        public string updatedLeadTimeDescription { get; set; }
        public decimal? masterLeadTime { get; set; }
        public string masterLeadTimeDescription { get; set; }
        public int? resultStatus { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Returned after a pricing submission, carrying the service's quote ID along with the usual
    /// status block.
    /// </summary>
    public class HNIRSubmitPricingInformation : HNIRBaseResponse
    {
        public string quoteID { get; set; }
        public CALBENEXResultStatus resultStatus { get; set; }
    }
}
