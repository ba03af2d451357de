/*
 * Loads, creates and queries company records through one EMDataContext, turning database Companies
 * rows into BusinessObjects.EMCompany objects. The full loaders (Get, GetAsync,
 * FindCompaniesByName) convert the base columns and then hand the row to PopulateCompany.
 * PopulateCompany fills in division, creator, zip code, contacts and the bill-to, ship-to and
 * deliver-to companies. It recurses through the private Get, carrying a stack of companies under
 * construction, so a link back to one of them reuses that object instead of looping. Add and Save
 * insert a new company with its contacts and then reload it through Get. Many other methods are
 * narrow no-tracking projections for drop-downs, labels or QB mapping that read only the columns
 * they return. The QB id methods share GetQbId and SetQbId to choose the online or the desktop id
 * column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories {
    public class EMCompanyRepository : IEMCompanyRepository, IEMObjectRepository<BusinessObjects.EMCompany> {
        /// <summary>
        /// Every helper repository and EMDropDownValues built in this class is given this same
        /// context, so their queries and the SaveChanges calls here share one change tracker and
        /// one current user.
        /// </summary>
        private EMDataContext _context;

        public EMCompanyRepository(EMDataContext context) {
            _context = context;
        }

        /// <summary>
        /// Checks run in this order: a null entity raises a plain Exception, then a missing
        /// division, zip code or name each raise EMMissingRequiredFieldException. Only a null Name
        /// is rejected, so an empty name passes. Contacts must be non-null, because its Count is
        /// read without a check.
        /// </summary>
        public BusinessObjects.EMCompany Add(BusinessObjects.EMCompany entity) {
            if (entity == null) {
                throw new Exception("EMCompanyRepository - Add: Company cannot be null");
            }

            if (entity.CorporateDivision == null) {
                throw new EMMissingRequiredFieldException("EMCompanyRepository - Add: Corporate Division is a required field.");
            }

            if (entity.ZipCodeInfo == null) {
                throw new EMMissingRequiredFieldException("EMCompanyRepository - Add: Zip Code is a required field.");
            }

            if (entity.Name == null) {
                throw new EMMissingRequiredFieldException("EMCompanyRepository - Add: Company Name is a required field.");
            }

            // Foreign keys come from the IDs of the referenced objects. The optional links use ?.
            // so an absent one stores null; for example, a company with no ShipTo gets
            // DefaultShipTo = null rather than an exception.
            var dbCompany = BusinessObjects.EMCompany.ConvertBaseProperties(entity);
            dbCompany.ZipCodeId = entity.ZipCodeInfo.ID;
            dbCompany.CorporateDivisionId = entity.CorporateDivision.ID;
            dbCompany.DefaultShipTo = entity.ShipTo?.ID;
            dbCompany.DefaultBillToRemitTo = entity.BillTo?.ID;
            dbCompany.GstpsttemplateId = entity.GSTPSTTemplate?.ID;
            dbCompany.DefaultDeliverTo = entity.DeliverTo?.ID;

            // The contact collection is created only when there is at least one contact, and the
            // loop body runs only in that case. An empty Contacts list therefore leaves
            // CompanyContacts exactly as the conversion produced it.
            if (entity.Contacts.Count > 0) {
                dbCompany.CompanyContacts = new List<Contacts>();
            }
            foreach (var c in entity.Contacts) {
                // Each contact is pointed at the incoming company before conversion. It then gets
                // the same stamps the company receives below: the current local time and the
                // context's current user.
                c.Company = entity;
                var newContact = BusinessObjects.EMContact.ConvertBaseProperties(c);
                newContact.Createdate = DateTime.Now;
                newContact.UserId = _context.CurrentUserID;
                dbCompany.CompanyContacts.Add(newContact);
            }

            dbCompany.CreateDate = DateTime.Now;
            dbCompany.UserId = _context.CurrentUserID;
            // The company and all its contacts are inserted by this single SaveChanges. Afterwards
            // the database-generated CompanyId is available on dbCompany for the reload.
            _context.Companies.Add(dbCompany);
            _context.SaveChanges();
            // The reload goes through the public Get on the same context, so the caller receives
            // the fully populated graph rather than the converted row. Get rejects a UserId of 0,
            // so if CurrentUserID is 0 the insert has already been committed when that exception
            // is raised.
            var returnData = new EMCompanyRepository(_context).Get(dbCompany.CompanyId);
            return returnData;
        }
        /// <summary>
        /// Companies cannot be removed through this repository; every call ends in
        /// NotSupportedException.
        /// </summary>
        public void Delete(BusinessObjects.EMCompany entity) {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Matches companies by substring of CompanyName, with contacts included, and populates
        /// each match fully. A single match whose ZipCodeId is 0 aborts the whole call with an
        /// exception. No match gives an empty list. Unlike Get, this path does not check UserId, so
        /// PopulateCompany can meet a null or zero creator here.
        /// </summary>
        public List<BusinessObjects.EMCompany> FindCompaniesByName(string name) {
            var dbcompanies = _context.Companies.Include(c => c.CompanyContacts).Where(c => c.CompanyName.Contains(name)).ToList();
            if (dbcompanies == null) {
                throw new Exception($"Company '{name}' was not found.");
            }

            var companies = new List<BusinessObjects.EMCompany>();
            foreach (var dbcompany in dbcompanies) {
                if (dbcompany.ZipCodeId == 0) {
                    throw new Exception($"Company '{name}' does not have a valid zip code assigned.");
                }

                var company = BusinessObjects.EMCompany.ConvertBaseProperties(dbcompany);
                // Each match gets its own stack seeded with itself. Links between two different
                // matches are therefore loaded as separate objects rather than shared.
                Stack<BusinessObjects.EMCompany> callStack = new Stack<BusinessObjects.EMCompany>();
                callStack.Push(company);
                company = PopulateCompany(company, dbcompany, callStack);
                companies.Add(company);
            }

            return companies;
        }
        /// <summary>
        /// Compares OfdaenterpriseName, not CompanyName, lowering both sides, so the match ignores
        /// case. Only vendor rows qualify, and only ID and Name are filled in. The result is the
        /// first matching row, or null when none matches.
        /// </summary>
        public BusinessObjects.EMCompany GetOFDAVendorByCompanyName(string _name) {
            var vendor = _context.Companies
                                .Where(c => c.OfdaenterpriseName.ToLower() == _name.ToLower() && c.CompanyType == "Vendor")
                                .Select(c => new BusinessObjects.EMCompany {
                                    ID = c.CompanyId,
                                    Name = c.CompanyName,
                                })
                                .FirstOrDefault();

            if (vendor == null) return null;
            return vendor;
        }

        /// <summary>
        /// The names array becomes a list-membership test in the query, so a name with no vendor
        /// simply adds nothing. The result carries ID, Name and OfdaenterpriseName in no guaranteed
        /// order.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetOFDAVendorsByNames(string[] vendors) {
            return await _context.Companies
                .Where(c => vendors.Contains(c.OfdaenterpriseName) && c.CompanyType == "Vendor")
                .Select(c => new BusinessObjects.EMCompany {
                    ID = c.CompanyId,
                    Name = c.CompanyName,
                    OFDAEnterpriseName = c.OfdaenterpriseName
                }).ToListAsync();
        }

        /// <summary>
        /// Loads the company with contacts, division and zip code, then applies three guards. A
        /// missing row raises EMObjectNotFoundException; a ZipCodeId of 0, or a UserId that is null
        /// or 0, raises a plain Exception. Only a row that passes all three is converted and
        /// populated.
        /// </summary>
        public BusinessObjects.EMCompany Get(int entityID) {
            var dbcompany = _context.Companies.Include(c => c.CompanyContacts).Include(c => c.CorporateDivision).Include(c => c.ZipCode).Where(c => c.CompanyId == entityID).SingleOrDefault();
            if (dbcompany == null) {
                throw new EMObjectNotFoundException(string.Format("Company with ID {0} was not found.", entityID));
            }

            if (dbcompany.ZipCodeId == 0) {
                throw new Exception(string.Format("Company with ID {0} does not have a valid zip code assigned.", entityID));
            }

            if (dbcompany.UserId == null || dbcompany.UserId == 0) {
                throw new Exception(string.Format("Company with ID {0} does not have a valid Created By user ID assigned.", entityID));
            }
            var company = BusinessObjects.EMCompany.ConvertBaseProperties(dbcompany);
            // The root is pushed before population so that any linked company pointing back to it
            // resolves to this same object. The pop afterwards leaves the stack empty.
            Stack<BusinessObjects.EMCompany> callStack = new Stack<BusinessObjects.EMCompany>();
            callStack.Push(company);
            company = PopulateCompany(company, dbcompany, callStack);
            callStack.Pop();
            return company;
        }

        /// <summary>
        /// Mirrors Get, but only the first query is awaited. PopulateCompany still runs its lookups
        /// synchronously through the helper repositories.
        /// </summary>
        public async Task<BusinessObjects.EMCompany> GetAsync(int entityID) {
            var dbcompany = await _context.Companies.Include(c => c.CompanyContacts).Include(c => c.CorporateDivision).Include(c => c.ZipCode).Where(c => c.CompanyId == entityID).SingleOrDefaultAsync();
            if (dbcompany == null) {
                throw new EMObjectNotFoundException(string.Format("Company with ID {0} was not found.", entityID));
            }

            if (dbcompany.ZipCodeId == 0) {
                throw new Exception(string.Format("Company with ID {0} does not have a valid zip code assigned.", entityID));
            }

            if (dbcompany.UserId == null || dbcompany.UserId == 0) {
                throw new Exception(string.Format("Company with ID {0} does not have a valid Created By user ID assigned.", entityID));
            }
            var company = BusinessObjects.EMCompany.ConvertBaseProperties(dbcompany);
            Stack<BusinessObjects.EMCompany> callStack = new Stack<BusinessObjects.EMCompany>();
            callStack.Push(company);
            company = PopulateCompany(company, dbcompany, callStack);
            callStack.Pop();
            return company;
        }

        /// <summary>
        /// Reached only from PopulateCompany when it loads a linked company. The company is pushed
        /// onto the shared stack before its own links are resolved and popped afterwards. Example:
        /// A bills to B and B ships to A. Get(A) pushes A and calls this for B, which pushes B. B's
        /// ship-to finds A on the stack, so B.ShipTo is the A object still being built. B is then
        /// popped and A.BillTo becomes B. A missing row here raises a plain Exception, not
        /// EMObjectNotFoundException.
        /// </summary>
        private BusinessObjects.EMCompany Get(int entityID, Stack<BusinessObjects.EMCompany> callStack) {
            var dbcompany = _context.Companies.Include(c => c.CompanyContacts).Where(c => c.CompanyId == entityID).SingleOrDefault();
            if (dbcompany == null) {
                throw new Exception(string.Format("Company with ID {0} was not found.", entityID));
            }

            if (dbcompany.ZipCodeId == 0) {
                throw new Exception(string.Format("Company with ID {0} does not have a valid zip code assigned.", entityID));
            }

            if (dbcompany.UserId == null || dbcompany.UserId == 0) {
                throw new Exception(string.Format("Company with ID {0} does not have a valid Created By user ID assigned.", entityID));
            }
            var company = BusinessObjects.EMCompany.ConvertBaseProperties(dbcompany);
            callStack.Push(company);
            company = PopulateCompany(company, dbcompany, callStack);
            callStack.Pop();
            return company;
        }

        /// <summary>
        /// An ID of 0 is rejected up front. Otherwise the row is converted with base columns only
        /// and no related objects. When no row matches, null is passed on to ConvertBaseProperties.
        /// </summary>
        public async Task<BusinessObjects.EMCompany> GetBaseCompanyAsync(int entityId) {
            if (entityId == 0) {
                throw new Exception($"EMCompanyRepository - GetBaseCompanyAsync: Could not find a Company with an ID of 0");
            }
            var dbCompany = await _context.Companies.Where(c => c.CompanyId == entityId).SingleOrDefaultAsync();
            return BusinessObjects.EMCompany.ConvertBaseProperties(dbCompany);
        }

        /// <summary>
        /// A single no-tracking projection. An ID of 0 throws, while an unknown ID returns null.
        /// TaxExempt and DirectBill are true only when the column equals exactly 1, so null is
        /// false. The zip code carries all four tax rates.
        /// </summary>
        public async Task<BusinessObjects.EMCompany> GetCompanyWithZipAndTaxAsync(int companyId) {
            if (companyId == 0) {
                throw new Exception($"EMCompanyRepository - GetCompanyWithZipAsync: Could not find a Company with an ID of 0");
            }
            return await (from c in _context.Companies.AsNoTracking()
                          where c.CompanyId == companyId
                          select new BusinessObjects.EMCompany {
                              ID = c.CompanyId,
                              Name = c.CompanyName.Trim(),
                              Location = c.LocationName.Trim(),
                              MainPhoneNumber = c.MainPhone,
                              Address = c.Address.Trim(),
                              AddressLine2 = c.Address2.Trim(),
                              TaxExempt = c.TaxExempt == 1,
                              DirectBill = c.IsDirectBill == 1,
                              ZipCodeInfo = new BusinessObjects.EMZipCode {
                                  ID = c.ZipCode.ZipCodeId,
                                  City = c.ZipCode.City,
                                  State = c.ZipCode.State,
                                  County = c.ZipCode.County,
                                  ZipCode = c.ZipCode.ZipCode,
                                  CityTaxRate = c.ZipCode.CityTax,
                                  StateTaxRate = c.ZipCode.StateTax,
                                  CountyTaxRate = c.ZipCode.CountyTax,
                                  SpecialTaxRate = c.ZipCode.SpecialDistrictTax
                              }
                          }).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Same shape as GetCompanyWithZipAndTaxAsync without DirectBill or tax rates, and with no
        /// zero-ID guard; any ID without a row returns null.
        /// </summary>
        public async Task<BusinessObjects.EMCompany> GetCompanyForAddressLabelAsync(int companyId) {
            return await (from c in _context.Companies.AsNoTracking()
                          where c.CompanyId == companyId
                          select new BusinessObjects.EMCompany {
                              ID = c.CompanyId,
                              Name = c.CompanyName.Trim(),
                              Location = c.LocationName.Trim(),
                              MainPhoneNumber = c.MainPhone,
                              Address = c.Address.Trim(),
                              AddressLine2 = c.Address2.Trim(),
                              TaxExempt = c.TaxExempt == 1,
                              ZipCodeInfo = new BusinessObjects.EMZipCode {
                                  ID = c.ZipCode.ZipCodeId,
                                  City = c.ZipCode.City,
                                  State = c.ZipCode.State,
                                  County = c.ZipCode.County,
                                  ZipCode = c.ZipCode.ZipCode,
                              }
                          }).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Extends the address-label shape with User1, the default terms and the four zip tax
        /// rates. An unknown ID returns null.
        /// </summary>
        public async Task<BusinessObjects.EMCompany> GetCompanyAddressForPoolLabelAsync(int companyId) {
            return await (from c in _context.Companies.AsNoTracking()
                          where c.CompanyId == companyId
                          select new BusinessObjects.EMCompany {
                              ID = c.CompanyId,
                              Name = c.CompanyName.Trim(),
                              Location = c.LocationName.Trim(),
                              MainPhoneNumber = c.MainPhone,
                              Address = c.Address.Trim(),
                              AddressLine2 = c.Address2.Trim(),
                              TaxExempt = c.TaxExempt == 1,
                              User1 = c.User1,
                              DefaultTermsOfSale = c.DefaultTerms,
                              ZipCodeInfo = new BusinessObjects.EMZipCode {
                                  ID = c.ZipCode.ZipCodeId,
                                  City = c.ZipCode.City,
                                  State = c.ZipCode.State,
                                  County = c.ZipCode.County,
                                  ZipCode = c.ZipCode.ZipCode,
                                  CityTaxRate = c.ZipCode.CityTax,
                                  StateTaxRate = c.ZipCode.StateTax,
                                  CountyTaxRate = c.ZipCode.CountyTax,
                                  SpecialTaxRate = c.ZipCode.SpecialDistrictTax
                              }
                          }).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Every company with Deleted == 0, in no set order, with trimmed text fields and a zip
        /// code that includes Country.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetCompaniesForDropDownWithZipCodeInfoAsync() {
            return await (from c in _context.Companies.AsNoTracking()
                          where c.Deleted == 0
                          select new BusinessObjects.EMCompany {
                              ID = c.CompanyId,
                              Name = c.CompanyName.Trim(),
                              Location = c.LocationName.Trim(),
                              MainPhoneNumber = c.MainPhone,
                              Address = c.Address.Trim(),
                              AddressLine2 = c.Address2.Trim(),
                              ZipCodeInfo = new BusinessObjects.EMZipCode {
                                  ID = c.ZipCode.ZipCodeId,
                                  City = c.ZipCode.City,
                                  State = c.ZipCode.State,
                                  County = c.ZipCode.County,
                                  Country = c.ZipCode.Country,
                                  ZipCode = c.ZipCode.ZipCode
                              }
                          }).ToListAsync();
        }

        /// <summary>
        /// Reads the state through the company's zip code; null when no company has this ID.
        /// </summary>
        public async Task<string> GetCompanyStateAsync(int companyId) {
            return await (from c in _context.Companies.AsNoTracking()
                          where c.CompanyId == companyId
                          select c.ZipCode.State).FirstOrDefaultAsync();
        }



        /// <summary>
        /// Fills related data in a fixed order: division, creator, zip code, the three address
        /// links, then contacts. Each link follows the same rule. A null or 0 link is skipped. A
        /// link to the company's own ID points at this object. A link to a company already on the
        /// stack reuses that object. Any other link is loaded through the private Get.
        /// </summary>
        private BusinessObjects.EMCompany PopulateCompany(BusinessObjects.EMCompany company, Companies dbcompany, Stack<BusinessObjects.EMCompany> callStack) {
            // The division is looked up only when an ID is present; otherwise CorporateDivision
            // keeps whatever the conversion set.
            if (dbcompany.CorporateDivisionId != null) {
                var divrepo = new EMCorporateDivisionRepository(_context);
                company.CorporateDivision = divrepo.Get((int)dbcompany.CorporateDivisionId);
            }

            // A null UserId becomes 0 through GetValueOrDefault. Any exception from the user
            // lookup is caught and discarded, which leaves CreatedBy as the conversion set it.
            var urepo = new EMUserRepository(_context);
            try {
                company.CreatedBy = urepo.Get(dbcompany.UserId.GetValueOrDefault());
            } catch (Exception) {
                //COMPANY doesn't have valid USER ID : NOT ALLOWED - SHOULDN'T BE
            }

            var zrepo = new EMZipCodeRepository(_context);
            // The zip code is always looked up by ZipCodeId. Every caller has already rejected a
            // value of 0 before reaching here.
            company.ZipCodeInfo = zrepo.Get(dbcompany.ZipCodeId);
            // Example: company 10 with DefaultBillToRemitTo 10 bills itself, so BillTo is the same
            // object. With a value of 20, while 20 is being built further up the stack, BillTo is
            // that stacked object instead of a fresh load.
            if (dbcompany.DefaultBillToRemitTo != null && dbcompany.DefaultBillToRemitTo != 0) {
                if (dbcompany.DefaultBillToRemitTo == dbcompany.CompanyId) {
                    company.BillTo = company;
                } else {
                    // The probe is a stub carrying only the target ID, tested with
                    // EMCompanyEqualityComparer. The loop then picks the stacked entry by ID. A
                    // Stack enumerates from the most recent push, so if several entries share the
                    // ID, the last assignment made is the oldest of them.
                    if (callStack.Contains(new BusinessObjects.EMCompany { ID = (int)dbcompany.DefaultBillToRemitTo }, new EMCompanyEqualityComparer())) {
                        foreach (BusinessObjects.EMCompany prevCompany in callStack) {
                            if (prevCompany.ID == dbcompany.DefaultBillToRemitTo) {
                                company.BillTo = prevCompany;
                            }
                        }
                    } else {
                        company.BillTo = Get((int)dbcompany.DefaultBillToRemitTo, callStack);
                    }
                }
            }

            // Ship-to follows the same null/zero, self, stacked, or load rule as bill-to.
            if (dbcompany.DefaultShipTo != null && dbcompany.DefaultShipTo != 0) {
                if (dbcompany.DefaultShipTo == dbcompany.CompanyId) {
                    company.ShipTo = company;
                } else {
                    if (callStack.Contains(new BusinessObjects.EMCompany { ID = (int)dbcompany.DefaultShipTo }, new EMCompanyEqualityComparer())) {
                        foreach (BusinessObjects.EMCompany prevCompany in callStack) {
                            if (prevCompany.ID == dbcompany.DefaultShipTo) {
                                company.ShipTo = prevCompany;
                            }
                        }
                    } else {
                        company.ShipTo = Get((int)dbcompany.DefaultShipTo, callStack);
                    }
                }
            }

            // Deliver-to follows the same null/zero, self, stacked, or load rule as bill-to.
            if (dbcompany.DefaultDeliverTo != null && dbcompany.DefaultDeliverTo != 0) {
                if (dbcompany.DefaultDeliverTo == dbcompany.CompanyId) {
                    company.DeliverTo = company;
                } else {
                    if (callStack.Contains(new BusinessObjects.EMCompany { ID = (int)dbcompany.DefaultDeliverTo }, new EMCompanyEqualityComparer())) {
                        foreach (BusinessObjects.EMCompany prevCompany in callStack) {
                            if (prevCompany.ID == dbcompany.DefaultDeliverTo) {
                                company.DeliverTo = prevCompany;
                            }
                        }
                    } else {
                        company.DeliverTo = Get((int)dbcompany.DefaultDeliverTo, callStack);
                    }
                }
            }

            // Contacts come from the included collection. Each one is pointed back at the
            // populated company and appended to company.Contacts, which the conversion must have
            // created.
            foreach (var contact in dbcompany.CompanyContacts) {
                var c = BusinessObjects.EMContact.ConvertBaseProperties(contact);
                c.Company = company;
                company.Contacts.Add(c);
            }
            return company;
        }

        /// <summary>
        /// Unlike Add, Save requires CreatedBy and uses it as the creator instead of the context's
        /// current user. Every failed check raises a plain Exception. Name is not checked here.
        /// </summary>
        public BusinessObjects.EMCompany Save(BusinessObjects.EMCompany entity) {
            if (entity == null) {
                throw new Exception($"EMCompanyRepository - Save: Company cannot be null");
            }

            if (entity.CreatedBy == null) {
                throw new Exception($"EMCompanyRepository - Save: Created By is a required field.");
            }

            if (entity.CorporateDivision == null) {
                throw new Exception($"EMCompanyRepository - Save: Corporate Division is a required field.");
            }

            if (entity.ZipCodeInfo == null) {
                throw new Exception($"EMCompanyRepository - Save: Zip Code is a required field.");
            }

            // Status keeps a value copied from the entity and falls back to "Active" only when
            // that value is null. The flags below are fixed regardless of the entity; for example,
            // TaxExempt is stored as 0 even if the entity says tax-exempt. AllowOtherDivisions is
            // the one flag set to 1.
            var dbcompany = BusinessObjects.EMCompany.ConvertBaseProperties(entity);
            dbcompany.CreateDate = DateTime.Now;
            dbcompany.UserId = entity.CreatedBy.ID;
            dbcompany.CorporateDivisionId = entity.CorporateDivision.ID;
            dbcompany.ZipCodeId = entity.ZipCodeInfo.ID;
            dbcompany.Status = dbcompany.Status ?? "Active";
            dbcompany.DefaultBillToRemitTo = entity.BillTo?.ID;
            dbcompany.DefaultShipTo = entity.ShipTo?.ID;
            dbcompany.DefaultDeliverTo = entity.DeliverTo?.ID;
            dbcompany.InstallationVendor = 0;
            dbcompany.TaxExempt = 0;
            dbcompany.RegisteredAccount = 0;
            dbcompany.IsWarehouse = 0;
            dbcompany.IsFurnitureDealer = 0;
            dbcompany.IsArchitect = 0;
            dbcompany.CustDisc = 0;
            dbcompany.AllowOtherDivisions = 1;
            dbcompany.SendsAcknowledgement = 0;
            dbcompany.MarkForQbsync = 0;
            dbcompany.IsComshipTo = 0;
            dbcompany.IsDirectBill = 0;
            dbcompany.CommissionUseMargin = 0;
            dbcompany.DoesNotRequirePhysicalPo = 0;
            dbcompany.VerificationCount = 0;
            dbcompany.ChangeVendor = 0;
            // The company is saved on its own first so that its generated CompanyId exists before
            // the contacts are written.
            _context.Companies.Add(dbcompany);
            _context.SaveChanges();

            // Each contact is saved separately through EMContactRepository. The caller's contact
            // objects are changed in place, because their Company is replaced by a stub that
            // carries only the new ID.
            var contactRepo = new EMContactRepository(_context);
            foreach (var c in entity.Contacts) {
                c.Company = new BusinessObjects.EMCompany { ID = dbcompany.CompanyId };
                contactRepo.Save(c);
            }
            // Returns the reloaded, fully populated company, subject to Get's zip and creator
            // checks.
            return Get(dbcompany.CompanyId);
        }

        /// <summary>
        /// Here "active" means Deleted == 0. The zip code is converted from the included navigation
        /// rather than fetched through the zip repository.
        /// </summary>
        public List<BusinessObjects.EMCompany> GetAllActiveCompanies() {
            var dbCompanies = _context.Companies
                .Include(c => c.ZipCode)
                .Where(c => c.Deleted == 0)
                .ToList();

            var companies = new List<BusinessObjects.EMCompany>();
            foreach (var dbCompany in dbCompanies) {
                var company = BusinessObjects.EMCompany.ConvertBaseProperties(dbCompany);
                company.ZipCodeInfo = BusinessObjects.EMZipCode.ConvertBaseProperties(dbCompany.ZipCode);
                companies.Add(company);
            }
            return companies;
        }

        /// <summary>
        /// Async twin of GetAllActiveCompanies with the same filter and conversion.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetAllActiveCompaniesAsync() {
            var dbCompanies = await _context.Companies
                .Include(c => c.ZipCode)
                .Where(c => c.Deleted == 0)
                .ToListAsync();

            var companies = new List<BusinessObjects.EMCompany>();
            foreach (var dbCompany in dbCompanies) {
                var company = BusinessObjects.EMCompany.ConvertBaseProperties(dbCompany);
                company.ZipCodeInfo = BusinessObjects.EMZipCode.ConvertBaseProperties(dbCompany.ZipCode);
                companies.Add(company);
            }
            return companies;
        }

        /// <summary>
        /// The database projects only four columns into a Companies instance. ConvertBaseProperties
        /// therefore sees default values for every other field.
        /// </summary>
        public List<BusinessObjects.EMCompany> GetAllActiveCompaniesForDropDown() {
            var dbCompanies = _context.Companies
                .Where(c => c.Deleted == 0)
                .Select(c => new Companies {
                    CompanyId = c.CompanyId,
                    CompanyName = c.CompanyName,
                    LocationName = c.LocationName,
                    Address = c.Address
                })
                .ToList();
            var companies = new List<BusinessObjects.EMCompany>();
            foreach (var dbCompany in dbCompanies) {
                var company = BusinessObjects.EMCompany.ConvertBaseProperties(dbCompany);
                companies.Add(company);
            }
            return companies;
        }

        /// <summary>
        /// A null CompanyType becomes "" before trimming, so Type is never null.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetAllActiveCompaniesForDropDownAsync() {
            return await (from c in _context.Companies.AsNoTracking()
                          where c.Deleted == 0
                          select new BusinessObjects.EMCompany {
                              ID = c.CompanyId,
                              Name = c.CompanyName,
                              Location = c.LocationName,
                              Address = c.Address,
                              Type = (c.CompanyType ?? "").Trim()
                          }).ToListAsync();
        }

        /// <summary>
        /// Newest first, assuming higher IDs are newer rows. The location is left untrimmed, and
        /// the division ID is included.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetForDocumentUploadAsync() {
            return await (from c in _context.Companies.AsNoTracking()
                          where c.Deleted == 0
                          orderby c.CompanyId descending
                          select new BusinessObjects.EMCompany {
                              ID = c.CompanyId,
                              Name = c.CompanyName.Trim(),
                              Location = c.LocationName,
                              CorporateDivisionID = c.CorporateDivisionId
                          }).ToListAsync();
        }

        /// <summary>
        /// Collects the distinct companies behind open invoices for one division. With billTo set,
        /// the bill-to ID is used. Otherwise the company comes from the service ticket, then the
        /// service agreement, then the project, taking the first whose ID is above 0. An invoice
        /// with ServiceTicketId 0 and ServiceAgreementId 7 yields that agreement's company.
        /// Invoices with none of the three are dropped.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetCompaniesWithOpenInvoicesForDropDownAsync(int corporateDivisionId, bool billTo) {
            var query = EMCustomerInvoiceRepository.QueryOpenInvoices(_context, corporateDivisionId);

            IQueryable<int> companyIds;
            if (billTo) {
                companyIds = query.Select(p => (int)p.BillToId);
            } else {
                companyIds = query
                    .Where(p => (p.ServiceTicketId ?? 0) > 0 || (p.ServiceAgreementId ?? 0) > 0 || (p.ProjectId ?? 0) > 0)
                    .Select(p => (p.ServiceTicketId ?? 0) > 0 ? p.ServiceTicket.CompanyId :
                                 (p.ServiceAgreementId ?? 0) > 0 ? p.ServiceAgreement.CompanyId : p.Project.CompanyId);
            }

            // The IDs are fetched into memory first and then used as a list-membership filter.
            // Deleted companies are removed at that second step.
            var companyIdList = await companyIds.Distinct().ToListAsync();
            return await (from c in _context.Companies.AsNoTracking()
                          where companyIdList.Contains(c.CompanyId) && c.Deleted == 0
                          select new BusinessObjects.EMCompany {
                              ID = c.CompanyId,
                              Name = c.CompanyName.Trim()
                          }).ToListAsync();
        }

        /// <summary>
        /// CompanyType is returned exactly as stored, without the null-to-empty handling used in
        /// GetAllActiveCompaniesForDropDownAsync.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetAllActiveCompaniesWithTypeForDropDownAsync() {
            return await (from c in _context.Companies.AsNoTracking()
                          where c.Deleted == 0
                          select new BusinessObjects.EMCompany {
                              ID = c.CompanyId,
                              Name = c.CompanyName,
                              Location = c.LocationName,
                              Address = c.Address,
                              Type = c.CompanyType
                          }).ToListAsync();
        }
        
        /// <summary>
        /// The companies (not deleted) marked as furniture dealers, for a look-up: id, name, location and address.
        /// </summary>
        public List<BusinessObjects.EMCompany> GetAllFurnitureDealersForDropDown() {
            // Only rows whose flag is exactly 1 qualify, and the list is read synchronously.
            return (from c in _context.Companies.AsNoTracking()
                    where c.Deleted == 0 && c.IsFurnitureDealer == 1
                    select new BusinessObjects.EMCompany {
                        ID = c.CompanyId,
                        Name = c.CompanyName,
                        Location = c.LocationName,
                        Address = c.Address
                    }).ToList();
        }

        /// <summary>
        /// The companies (not deleted) marked as architects, for a look-up: id, name, location and address.
        /// </summary>
        public List<BusinessObjects.EMCompany> GetAllArchitectsForDropDown() {
            // Only rows whose IsArchitect flag is exactly 1 qualify; the list is read
            // synchronously.
            return (from c in _context.Companies.AsNoTracking()
                    where c.Deleted == 0 && c.IsArchitect == 1
                    select new BusinessObjects.EMCompany {
                        ID = c.CompanyId,
                        Name = c.CompanyName,
                        Location = c.LocationName,
                        Address = c.Address
                    }).ToList();
        }

        /// <summary>
        /// Returns every non-deleted company, with each flag true only when its column equals 1.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetAllCompaniesWithFurnitureAndArchitectForDropDownAsync() {
            return await (from c in _context.Companies.AsNoTracking()
                          where c.Deleted == 0
                          select new BusinessObjects.EMCompany {
                              ID = c.CompanyId,
                              Name = c.CompanyName,
                              Location = c.LocationName,
                              Address = c.Address,
                              IsArchitect = c.IsArchitect == 1,
                              IsFurnitureDealer = c.IsFurnitureDealer == 1
                          }).ToListAsync();
        }

        /// <summary>
        /// Only trailing spaces are removed. A null flag counts as 0, and any nonzero value becomes
        /// true. The zip code is converted from the company's zip navigation.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetProjectCompaniesForDropDown() {
            return await (from c in _context.Companies.AsNoTracking()
                    where c.Deleted == 0
                    select new BusinessObjects.EMCompany { 
                        ID = c.CompanyId,
                        Name = c.CompanyName.TrimEnd(),
                        Location = c.LocationName.TrimEnd(),
                        Address = c.Address.TrimEnd(),
                        IsArchitect = Convert.ToBoolean(c.IsArchitect ?? 0),
                        IsFurnitureDealer = Convert.ToBoolean(c.IsFurnitureDealer ?? 0),
                        ZipCodeInfo = BusinessObjects.EMZipCode.ConvertBaseProperties(c.ZipCode)
                    }).ToListAsync();
        }

        /// <summary>
        /// Non-deleted companies whose IsFarm flag is exactly 1, with name, location and address.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetAllFarmsForDropDown() {
            return await (from c in _context.Companies.Where(c => c.Deleted == 0).Where(c=>c.IsFarm == 1)
                    select new BusinessObjects.EMCompany { 
                        ID = c.CompanyId,
                        Name = c.CompanyName,
                        Location = c.LocationName,
                        Address = c.Address
                    }).ToListAsync();
        }

        /// <summary>
        /// Installation vendors: non-deleted companies of type "Vendor" with InstallationVendor set
        /// to 1, sorted by name.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetSubContractorsForDropDown() {
            return await (from c in _context.Companies
                    where c.Deleted == 0 && c.InstallationVendor == 1 && c.CompanyType == "Vendor"
                    orderby c.CompanyName
                    select new BusinessObjects.EMCompany { 
                        ID = c.CompanyId,
                        Name = c.CompanyName,
                        Location = c.LocationName,
                        Address = c.Address
                    }).ToListAsync();
        }

        /// <summary>
        /// Companies linked to any of the given codes that are non-deleted, non-installation
        /// vendors whose POs are not internal. One company with several matching codes comes back
        /// once per code. Because this is a tracking query, EF returns one instance per key, so
        /// Distinct by reference collapses them. Example: codes "A" and "B" both on company 5 give
        /// two rows, one instance, one result.
        /// </summary>
        public List<BusinessObjects.EMCompany> GetManufacturersByMFGCode(List<string> mfgCodes) {
            var xx = _context.Mfgcodes
                .Include(m => m.Company)
                .Where(m => m.Company.Deleted == 0)
                .Where(m => m.Company.PosAreInternal == 0)
                .Where(m => m.Company.CompanyType == "Vendor")
                .Where(m => m.Company.InstallationVendor == 0)
                .Where(m => mfgCodes.Contains(m.Mfgcode))
                .ToList();
            var companies = new List<Companies>();
            foreach (var x in xx) {
                companies.Add(x.Company);
            }
            companies = companies.Distinct().ToList();

            var list = new List<BusinessObjects.EMCompany>();
            foreach (var c in companies) {
                var company = BusinessObjects.EMCompany.ConvertBaseProperties(c);
                list.Add(company);
            }

            return list;
        }

        /// <summary>
        /// Here Distinct runs in the database over the projected ID and trimmed name, so each
        /// vendor appears once.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetManufacturersByMFGCodeAsync(List<string> mfgCodes) {
            return await _context.Mfgcodes.AsNoTracking()
                .Where(m => m.Company.CompanyType == "Vendor")
                .Where(m => m.Company.Deleted == 0)
                .Where(m => m.Company.PosAreInternal == 0)
                .Where(m => m.Company.InstallationVendor == 0)
                .Where(m => mfgCodes.Contains(m.Mfgcode))
                .Select(m => new BusinessObjects.EMCompany {
                    ID = m.Company.CompanyId,
                    Name = (m.Company.CompanyName).Trim()
                }).Distinct().ToListAsync();
        }

        /// <summary>
        /// Two round trips: the company IDs referenced by the logo table, then those companies.
        /// Repeated IDs are harmless, and deleted companies are not filtered out.
        /// </summary>
        public List<BusinessObjects.EMCompany> GetMyCompanyDocCompanies() {
            var dbCompanyIds = _context.MyCompanyLogos.Select(l => l.MyCompanyId).ToList();
            var dbCompanies = _context.Companies.Where(c => dbCompanyIds.Contains(c.CompanyId)).ToList();
            var companies = new List<BusinessObjects.EMCompany>();
            foreach (var dbCompany in dbCompanies) {
                var company = BusinessObjects.EMCompany.ConvertBaseProperties(dbCompany);
                companies.Add(company);
            }
            return companies;
        }

        /// <summary>
        /// Async twin of GetMyCompanyDocCompanies, with the same two queries.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetMyCompanyDocCompaniesAsync() {
            var dbCompanyIds = await _context.MyCompanyLogos.Select(l => l.MyCompanyId).ToListAsync();
            var dbCompanies = await _context.Companies.Where(c => dbCompanyIds.Contains(c.CompanyId)).ToListAsync();
            var companies = new List<BusinessObjects.EMCompany>();
            foreach (var dbCompany in dbCompanies) {
                var company = BusinessObjects.EMCompany.ConvertBaseProperties(dbCompany);
                companies.Add(company);
            }
            return companies;
        }

        /// <summary>
        /// Sorting happens after trimming, so leading spaces in stored names do not affect the
        /// order.
        /// </summary>
        public List<BusinessObjects.EMCompany> GetVendorsForDropDown() {
            return _context.Companies
                .Where(c => c.Deleted == 0 && c.CompanyType == "Vendor")
                .Select(c => new BusinessObjects.EMCompany {
                    ID = c.CompanyId,
                    Name = c.CompanyName.Trim(),
                    Location = c.LocationName.Trim(),
                    Address = c.Address.Trim()
                })
                .OrderBy(c => c.Name)
                .ToList();
        }

        /// <summary>
        /// Same vendor filter and trimming as the sync version, but without any ordering.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetVendorsForDropDownAsync() {
            return await (from c in _context.Companies.AsNoTracking()
                          where c.Deleted == 0 && c.CompanyType == "Vendor"
                          select new BusinessObjects.EMCompany {
                              ID = c.CompanyId,
                              Name = c.CompanyName.Trim(),
                              Location = c.LocationName.Trim(),
                              Address = c.Address.Trim()
                          }).ToListAsync();
        }

        /// <summary>
        /// Null text columns become "" before trimming. BillTo is a stub holding only the remit-to
        /// company's ID, or null when there is none.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetAllCompaniesForVendorBillDropDownAsync() {
            return await _context.Companies.AsNoTracking()
                .Where(c => c.Deleted == 0)
                .Select(c => new BusinessObjects.EMCompany {
                    ID = c.CompanyId,
                    Name = (c.CompanyName ?? "").Trim(),
                    Location = (c.LocationName ?? "").Trim(),
                    Address = (c.Address ?? "").Trim(),
                    VendorNonWipTaxAccountID = c.VendorNonWiptaxAccountId,
                    VendorWIPTaxAccountID = c.VendorWiptaxAccountId,
                    DefaultBillToAttention = (c.DefaultBillToAttention ?? "").Trim(),
                    PayableCanadianTaxID = c.PayableGstpsttemplateId,
                    BillTo = c.RemitTo == null ? null : new BusinessObjects.EMCompany { ID = c.RemitTo.CompanyId }
                })
                .OrderBy(c => c.Name)
                .ToListAsync();
        }

        /// <summary>
        /// A null UseInApp counts as 0, so it reads as false. MyCompany is a stub with ID, name,
        /// location and address.
        /// </summary>
        public async Task<List<BusinessObjects.EMMyCompanyLogo>> GetMyCompanyLogosAsync() {
            return await (from m in _context.MyCompanyLogos.AsNoTracking()
                          select new BusinessObjects.EMMyCompanyLogo {
                              ID = m.CrystalLogoCompanyId,
                              CompanyText = m.MyCompanyText.Trim(),
                              Description = m.Description.Trim(),
                              Logo = m.Logo,
                              Logo256 = m.Logo256,
                              MyCompanyId = m.MyCompanyId,
                              UseInApp = Convert.ToBoolean(m.UseInApp ?? 0),
                              MyCompany = new BusinessObjects.EMCompany {
                                  ID = m.MyCompanyId,
                                  Name = m.MyCompany.CompanyName,
                                  Location = m.MyCompany.LocationName,
                                  Address = m.MyCompany.Address
                              }
                          }).ToListAsync();
        }

        /// <summary>
        /// The ID is taken from the argument rather than the row. The zip code omits its ID. An
        /// unknown company returns null.
        /// </summary>
        public async Task<BusinessObjects.EMCompany> GetForPartnerRequestAsync(int companyId) {
            return await _context.Companies.Where(c => c.CompanyId == companyId)
                .Select(c => new BusinessObjects.EMCompany { 
                    ID = companyId,
                    Name = c.CompanyName.Trim(),
                    Location = c.LocationName.Trim(),
                    Address = c.Address.Trim(),
                    ZipCodeInfo = new BusinessObjects.EMZipCode {
                        ZipCode = c.ZipCode.ZipCode,
                        City = c.ZipCode.City,
                        State = c.ZipCode.State,
                        Country = c.ZipCode.Country
                    }
                }).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Returns "" when the company is missing or its terms are null or empty. Otherwise it
        /// returns the trimmed terms; for example, "Net 30  " becomes "Net 30".
        /// </summary>
        public string GetDefaultTermsForVendor(int companyId) {
            var vendor = _context.Companies
                .Where(c => c.CompanyId == companyId)
                .Select(c => new BusinessObjects.EMCompany { 
                    DefaultTermsOfSale = c.DefaultTerms
                }).FirstOrDefault();
            if (String.IsNullOrEmpty(vendor?.DefaultTermsOfSale)) return "";
            return vendor.DefaultTermsOfSale.Trim();
        }

        /// <summary>
        /// Distinct runs on the anonymous (id, name, location) triple before mapping, so a vendor
        /// used by many BOM lines of the quote appears once. Lines with no company are excluded.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetQuoteVendorListAsync(int quoteId) {
            return await _context.ProjectQuoteBomitems.AsNoTracking()
                .Where(b => b.ProjectQuoteId == quoteId && 
                    b.BOMItem.Company != null)
                .Select(b => new { Id = b.BOMItem.Company.CompanyId, Name = b.BOMItem.Company.CompanyName.Trim(), Location = b.BOMItem.Company.LocationName.Trim() })
                .Distinct()
                .Select(x => new BusinessObjects.EMCompany {
                    ID = x.Id,
                    Name = x.Name,
                    Location = x.Location,
                }).ToListAsync();
        }

        /// <summary>
        /// Returns the online or the desktop list ID for the company, division and vendor flag. The
        /// result is null when no row exists.
        /// </summary>
        public async Task<string> GetCompanyQbIdAsync(int companyId, int corpDivId, short isVendor, bool qbOnline) {
            return await (from x in _context.QbcorporateDivisionListId.AsNoTracking()
                          where x.CompanyId == companyId && x.CorporateDivisionId == corpDivId && x.IsVendor == isVendor
                          select qbOnline ? x.QblistIdqbo : x.QblistId).FirstOrDefaultAsync();
        }

        /// <summary>
        /// When a row exists, its stored ID for the chosen mode is returned as it stands and qbId
        /// is ignored. Only when no row exists is a new row inserted with qbId; qbId is then
        /// returned.
        /// </summary>
        public async Task<string> GetOrCreateCompanyQbIdAsync(int companyId, int corpDivId, string qbId, short isVendor, bool qbOnline) {
            var existingRow = await _context.QbcorporateDivisionListId
                .FirstOrDefaultAsync(x => x.CompanyId == companyId && x.CorporateDivisionId == corpDivId && x.IsVendor == isVendor);

            if (existingRow != null) {
                return GetQbId(existingRow, qbOnline);
            }

            var row = new QbcorporateDivisionListId {
                CompanyId = companyId,
                CorporateDivisionId = corpDivId,
                IsVendor = isVendor
            };
            SetQbId(row, qbId, qbOnline);
            _context.QbcorporateDivisionListId.Add(row);
            await _context.SaveChangesAsync();
            return qbId;
        }

        /// <summary>
        /// Inserts a new row, or overwrites the stored ID only when it differs by ordinal
        /// comparison. SaveChangesAsync runs in every case, and qbId is returned.
        /// </summary>
        public async Task<string> UpsertCompanyQbIdAsync(int companyId, int corpDivId, string qbId, short isVendor, bool qbOnline) {
            var existingRow = await _context.QbcorporateDivisionListId
                .FirstOrDefaultAsync(x => x.CompanyId == companyId && x.CorporateDivisionId == corpDivId && x.IsVendor == isVendor);

            if (existingRow == null) {
                var row = new QbcorporateDivisionListId {
                    CompanyId = companyId,
                    CorporateDivisionId = corpDivId,
                    IsVendor = isVendor
                };
                SetQbId(row, qbId, qbOnline);
                _context.QbcorporateDivisionListId.Add(row);
            } else if (!String.Equals(GetQbId(existingRow, qbOnline), qbId, StringComparison.Ordinal)) {
                SetQbId(existingRow, qbId, qbOnline);
            }

            await _context.SaveChangesAsync();
            return qbId;
        }

        /// <summary>
        /// A null QbtaxCode is reported as "Tax". Flags are true only when their column equals 1.
        /// An unknown ID returns null.
        /// </summary>
        public async Task<BusinessObjects.EMCompany> GetCompanyForQBMappingAsync(int compId) {
            return await (from c in _context.Companies.AsNoTracking()
                          where c.CompanyId == compId
                          select new BusinessObjects.EMCompany {
                              ID = c.CompanyId,
                              Name = c.CompanyName,
                              Location = c.LocationName,
                              Address = c.Address,
                              AddressLine2 = c.Address2,
                              ExtZip = c.ExtZip,
                              MainPhoneNumber = c.MainPhone,
                              FaxNumber = c.MainFax,
                              CreditAmount = c.CreditAmount,
                              TaxExempt = c.TaxExempt == 1,
                              DontUpdateNameInQB = c.DontUpdateNameInQb == 1,
                              QBTaxCode = c.QbtaxCode ?? "Tax",
                              QBTaxItem = c.QbtaxItem,
                              ResaleCertificate = c.ResaleCertificate,
                              SICCode = c.Sic,
                              ReportingMethod = c.ReportingMethod,
                              FederalTaxID = c.FederalTaxId,
                              ZipCodeInfo = new BusinessObjects.EMZipCode {
                                  ID = c.ZipCode.ZipCodeId,
                                  City = c.ZipCode.City,
                                  State = c.ZipCode.State,
                                  Country = c.ZipCode.Country,
                                  ZipCode = c.ZipCode.ZipCode
                              }
                          }).FirstOrDefaultAsync();
        }

        /// <summary>
        /// A single row holds both IDs, so the flag chooses QblistIdqbo for online and QblistId
        /// otherwise.
        /// </summary>
        private static string GetQbId(QbcorporateDivisionListId row, bool qbOnline) {
            return qbOnline ? row.QblistIdqbo : row.QblistId;
        }

        /// <summary>
        /// Writes only the column for the chosen mode; the other ID on the row is left unchanged.
        /// </summary>
        private static void SetQbId(QbcorporateDivisionListId row, string qbId, bool qbOnline) {
            if (qbOnline) {
                row.QblistIdqbo = qbId;
            } else {
                row.QblistId = qbId;
            }
        }

        /// <summary>
        /// Both the name and the address must contain their given substring, and deleted rows are
        /// excluded. The zip code is included in the query but not copied to the result. No match
        /// gives an empty list.
        /// </summary>
        public List<BusinessObjects.EMCompany> GetPossibleMatches(string companyName, string address) {
            var dbcs = _context.Companies
                .Include(c => c.ZipCode)
                .Where(c => c.CompanyName.Contains(companyName) && c.Address.Contains(address) && c.Deleted == 0).ToList();
            var cs = new List<BusinessObjects.EMCompany>();

            if (dbcs.Count > 0) {
                foreach (var dbc in dbcs) {
                    var c = BusinessObjects.EMCompany.ConvertBaseProperties(dbc);
                    cs.Add(c);
                }
            }

            return cs;
        }

        /// <summary>
        /// A company ID of 0, or no primary salesperson row, gives null. Otherwise the first
        /// primary salesperson's trimmed name is resolved through EMDropDownValues.
        /// </summary>
        public async Task<BusinessObjects.EMCompanySalesperson> GetPrimaryCompanySalesperson(int companyId) {
            if (companyId == 0) return null;
            var dbSalesperson = await _context.CompanySalespeople.AsNoTracking()
                .Where(c => c.CompanyId == companyId)
                .Where(c => c.PrimarySalesperson == 1)
                .Select(c => c.Salesperson.Trim())
                .FirstOrDefaultAsync();
            if (dbSalesperson == null) return null;
            BusinessObjects.EMDropDownValues dropDownValues = new BusinessObjects.EMDropDownValues(_context);
            return await dropDownValues.GetSalespersonByName(dbSalesperson);
        }

        /// <summary>
        /// A missing company and a null flag both give 0, which is false. Any nonzero value, not
        /// only 1, gives true.
        /// </summary>
        public async Task<bool> GetCompanyTaxExemptStatus(int compId) {
            return Convert.ToBoolean(await _context.Companies.AsNoTracking()
                .Where(c => c.CompanyId == compId)
                .Select(c => c.TaxExempt ?? 0).FirstOrDefaultAsync());
        }

        /// <summary>
        /// Any exception from the query is caught and an empty list is returned, the same result as
        /// having no matching IDs.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetCompaniesFromIDList(List<int> CompanyIdList) {
            try {
                return await (from c in _context.Companies
                              where CompanyIdList.Contains(c.CompanyId)
                              select new BusinessObjects.EMCompany {
                                  ID = c.CompanyId,
                                  Name = c.CompanyName.Trim()
                              }).ToListAsync();
            } catch (Exception) {
                return new List<BusinessObjects.EMCompany>();
            }
        }

        /// <summary>
        /// A company must appear in the ID list, be non-deleted, and have its OfdaenterpriseName in
        /// the code set.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetWebServiceCompaniesFromIDListAsync(List<int> companyIdList, HashSet<string> ofdaCodes) {
            return await (from c in _context.Companies
                          where companyIdList.Contains(c.CompanyId)
                          && c.Deleted == 0
                          && ofdaCodes.Contains(c.OfdaenterpriseName)
                          select new BusinessObjects.EMCompany {
                              ID = c.CompanyId,
                              Name = c.CompanyName.Trim(),
                              OFDAEnterpriseName = c.OfdaenterpriseName
                          }).ToListAsync();
        }

        /// <summary>
        /// Non-deleted companies with IsWarehouse equal to 1, returning ID, name and location
        /// without trimming.
        /// </summary>
        public async Task<List<BusinessObjects.EMCompany>> GetWarehouseLocationListAsync() {
            return await (from c in _context.Companies.AsNoTracking()
                          where c.IsWarehouse == 1
                              && c.Deleted == 0
                          select new BusinessObjects.EMCompany {
                              ID = c.CompanyId,
                              Name = c.CompanyName,
                              Location = c.LocationName,
                          }).ToListAsync();
        }
    
        /// <summary>
        /// The commission setting of each vendor company in the list: commission on margin when the
        /// vendor's commission uses margin, else on sale.
        /// </summary>
        public async Task<List<BusinessObjects.EMManufacturerCommission>> GetCommissionsForVendorsAsync(List<int> vendorIds) {
            // Any value other than 1, including null, yields "Sale". IDs with no company row are
            // simply absent from the result.
            return await _context.Companies.AsNoTracking()
                .Where(c => vendorIds.Contains(c.CompanyId))
                .Select(c => new BusinessObjects.EMManufacturerCommission {
                    ManufacturerCompanyID = c.CompanyId,
                    CommissionType = c.CommissionUseMargin == 1 ? "Margin" : "Sale"
                }).ToListAsync();
        }
}
}
