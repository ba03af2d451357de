/*
 * Creates or updates a QuickBooks Online customer from a local company record, then stores the
 * returned QuickBooks Id against that company. Both methods load the company through
 * EMCompanyRepository in a short-lived EMDataContext and throw if it is missing. They map its
 * fields onto an Intuit customer, capping lengths with Truncate, and send a sparse request through
 * QBOProxy. A resale number longer than QB_ONLINE_RESALE_NUM_MAX_LEN is not sent; a message is
 * appended to the caller's ResaleNumError instead, so one instance can collect messages across
 * many calls.
 */
using System;
using jalvoTec;
using Intuit.Ipp.Data;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Intuit.Ipp.QueryFilter;

namespace QBPIntegration
{
    public partial class Customer:IQBObject
    {
        /// <summary>
        /// Returns the result of UpsertCompanyQbIdAsync, or an empty string when QuickBooks gives
        /// back no object or an empty Id.
        /// </summary>
        public async Task<string> AddBasicCustomer_Online(int companyID, ResaleNumError ResaleNumPopUpStr)
        {
            Intuit.Ipp.Data.Customer baseObject = null;
            string result = "";
            EMCompany company;

            using (var context = new EMDataContext())
            {
                company = await new EMCompanyRepository(context).GetCompanyForQBMappingAsync(companyID);
            }

            if (company == null)
            {
                throw new System.Exception($"Customer - AddBasicCustomer_Online:\nCould not find a Company with ID {companyID}. This typically indicates an Invalid Zip Code.\n\nPlease try correcting the Zip Code and re-submitting.");
            }

            var customer = new Intuit.Ipp.Data.Customer();

            // APPLY TRUNCATION SAFEGUARDS
            var sanitizedName = Truncate(company.Name, 41);
            // The inner cut keeps the name to 30 characters, and the outer cap leaves room for "-"
            // plus the id digits, so the final DisplayName is at most 39 characters. For example,
            // id 12345 gives a cap of 33; a 35-character name becomes 30, and " - Denver" makes
            // 39, which is cut to 33; adding "-12345" gives 39.
            var sanitizedDisplayName = Truncate($"{Truncate(company.Name ?? "", 30)} - {company.Location}", 38 - companyID.ToString().Length);

            // AcctNum holds the local company ID as text, linking the QuickBooks customer back to
            // the company row.
            customer.AcctNum = company.ID + "";

            customer.CompanyName = sanitizedName;
            customer.Fax = new TelephoneNumber { FreeFormNumber = Truncate(company.FaxNumber, 30) };
            customer.Active = true;
            customer.DisplayName = $"{sanitizedDisplayName}-{companyID}";
            customer.PrintOnCheckName = sanitizedName;
            customer.FullyQualifiedName = sanitizedName;
            // A stored credit amount of zero is treated as unset, and the proxy's default is used
            // instead.
            customer.CreditLimit = company.CreditAmount == 0 ? QBOProxy.DefaultCreditAmount : company.CreditAmount;
            customer.OpenBalanceDate = DateTime.Now;
            customer.OpenBalanceDateSpecified = true;
            customer.PrimaryPhone = new TelephoneNumber { FreeFormNumber = Truncate(company.MainPhoneNumber, 30) };
            
            // TRUNCATION FIX: ResaleNum limited to QB_ONLINE_RESALE_NUM_MAX_LEN
            if (!string.IsNullOrEmpty(company.ResaleCertificate) && company.ResaleCertificate.Trim().Length > QB_ONLINE_RESALE_NUM_MAX_LEN)
            {
                // The over-long number is left off the customer entirely rather than cut short,
                // and the user is told to enter it by hand.
                ResaleNumPopUpStr.ErrorMsg += "The resale number for " + customer.DisplayName + " has exceeded the QuickBooks API character limit. Please manually enter the resale number for the customer in QuickBooks.\n";
            }
            else if (!string.IsNullOrEmpty(company.ResaleCertificate))
            {
                customer.ResaleNum = Truncate(company.ResaleCertificate, QB_ONLINE_RESALE_NUM_MAX_LEN);
            }
            
            if (QBOProxy.QBTax)
            {
                if (!string.IsNullOrEmpty(company.QBTaxCode)) customer.DefaultTaxCodeRef = new ReferenceType { name = company.QBTaxCode.Trim() }; 
                // When both a tax code and a tax item are present, this second assignment wins, so
                // DefaultTaxCodeRef ends up naming the tax item.
                if (!string.IsNullOrEmpty(company.QBTaxItem)) customer.DefaultTaxCodeRef = new ReferenceType { name = company.QBTaxItem.Trim() }; 
            }

            // TRUNCATION FIX: Address fields limited to 500, City 31, Country 255, PostalCode 30, State 255
            customer.BillAddr = new PhysicalAddress
            {
                Line1 = Truncate(company.Address, 500),
                Line2 = Truncate(company.AddressLine2, 500),
                City = Truncate(company.ZipCodeInfo.City, 31),
                Country = Truncate(company.ZipCodeInfo.Country, 255),
                PostalCode = Truncate(company.ZipCodeInfo.ZipCode, 30),
                CountrySubDivisionCode = Truncate(company.ZipCodeInfo.State, 255)
            };

            // sparseSpecified must be set alongside sparse so the flag is actually sent. A sparse
            // request only carries the fields that are filled in.
            customer.sparseSpecified = true;
            customer.sparse = true;

            baseObject = await QBOProxy.AddAsync<Intuit.Ipp.Data.Customer>("Customer", customer);

            // The null-conditional check covers both a null response and one without an Id; in
            // either case no mapping is written and result stays empty.
            if (!string.IsNullOrEmpty(baseObject?.Id))
            {
                using (var context = new EMDataContext())
                {
                    result = await new EMCompanyRepository(context).UpsertCompanyQbIdAsync(companyID, QBOProxy.CorporateDivisionID, baseObject.Id, (short)0, true);
                }
            }
            return result;
        }

        /// <summary>
        /// Mutates the caller's baseObject in place, which must already carry its QuickBooks Id,
        /// and returns the upsert result or an empty string.
        /// </summary>
        public async Task<string> ModCustomer_Online(Intuit.Ipp.Data.Customer baseObject, int companyID, ResaleNumError ResaleNumPopUpStr)
        {
            string result = "";
            EMCompany company;

            using (var context = new EMDataContext())
            {
                company = await new EMCompanyRepository(context).GetCompanyForQBMappingAsync(companyID);
            }

            if (company == null)
            {
                throw new System.Exception($"Customer - ModCustomer_Online:\nCould not find a Company with ID {companyID}. This typically indicates an Invalid Zip Code.\n\nPlease try correcting the Zip Code and re-submitting.");
            }
            // APPLY TRUNCATION SAFEGUARDS
            var sanitizedName = Truncate(company.Name, 41);
            // APPLY TRUNCATION FIX: Ensure displayName does not exceed 38 chars (40 field limit - Company ID)
            var sanitizedDisplayName = Truncate($"{Truncate(company.Name ?? "", 30)} - {company.Location}", 38 - companyID.ToString().Length);
            

            baseObject.AcctNum = company.ID + "";
            baseObject.Fax = new TelephoneNumber { FreeFormNumber = Truncate(company.FaxNumber, 30) };
            baseObject.Active = true;
            // Captured before the name fields are cleared below, so the resale message can still
            // name the customer. When names are locked, this is the name already in QuickBooks.
            var displayName = company.DontUpdateNameInQB == true ? baseObject.DisplayName : $"{sanitizedDisplayName}-{companyID}";
            if (company.DontUpdateNameInQB != true)
            {
                baseObject.DisplayName = $"{sanitizedDisplayName}-{companyID}";
                baseObject.CompanyName = sanitizedName;
                baseObject.PrintOnCheckName = sanitizedName;
                baseObject.FullyQualifiedName = sanitizedName;
            }
            else
            {
                // Clearing these on a sparse update leaves them out of the request, so the names
                // already in QuickBooks stay unchanged.
                baseObject.DisplayName = null;
                baseObject.CompanyName = null;
                baseObject.PrintOnCheckName = null;
                baseObject.FullyQualifiedName = null;

            }
            baseObject.PrimaryPhone = new TelephoneNumber { FreeFormNumber = Truncate(company.MainPhoneNumber, 30) };
            
            // TRUNCATION FIX: ResaleNum limited to QB_ONLINE_RESALE_NUM_MAX_LEN
            if (!string.IsNullOrEmpty(company.ResaleCertificate) && company.ResaleCertificate.Trim().Length > QB_ONLINE_RESALE_NUM_MAX_LEN)
            {
                // Uses the saved displayName, because baseObject.DisplayName may have been nulled
                // above.
                ResaleNumPopUpStr.ErrorMsg += "The resale number for " + displayName + " has exceeded the QuickBooks API character limit. Please manually enter the resale number for the customer in QuickBooks.\n";
            }
            else if (!string.IsNullOrEmpty(company.ResaleCertificate))
            {
                baseObject.ResaleNum = Truncate(company.ResaleCertificate, QB_ONLINE_RESALE_NUM_MAX_LEN);
            }
            if (QBOProxy.QBTax)
            {
                // As in the add path, a tax item overrides a tax code when both are set.
                if (!string.IsNullOrEmpty(company.QBTaxCode)) baseObject.DefaultTaxCodeRef = new ReferenceType { name = company.QBTaxCode.Trim() }; 
                if (!string.IsNullOrEmpty(company.QBTaxItem)) baseObject.DefaultTaxCodeRef = new ReferenceType { name = company.QBTaxItem.Trim() }; 
            }

            // TRUNCATION FIX: Address fields limited to 500, City 31, Country 255, PostalCode 30, State 255
            baseObject.BillAddr = new PhysicalAddress
            {
                Line1 = Truncate(company.Address, 500),
                Line2 = Truncate(company.AddressLine2, 500),
                City = Truncate(company.ZipCodeInfo.City, 31),
                Country = Truncate(company.ZipCodeInfo.Country, 255),
                PostalCode = Truncate(company.ZipCodeInfo.ZipCode, 30),
                CountrySubDivisionCode = Truncate(company.ZipCodeInfo.State, 255)
            };

            baseObject.sparseSpecified = true;
            baseObject.sparse = true;

            // The update returns a fresh customer object; its Id, not the one sent, decides
            // whether the mapping is stored.
            Intuit.Ipp.Data.Customer DataVar = await QBOProxy.UpdateAsync<Intuit.Ipp.Data.Customer>("Customer", baseObject, baseObject.Id, true);

            if (!string.IsNullOrEmpty(DataVar?.Id))
            {
                using (var context = new EMDataContext())
                {
                    // The same upsert as the add path, so re-syncing an existing customer
                    // refreshes its stored QuickBooks Id.
                    result = await new EMCompanyRepository(context).UpsertCompanyQbIdAsync(companyID, QBOProxy.CorporateDivisionID, DataVar.Id, (short)0, true);
                }
            }

            return result;
        }
    }
}
