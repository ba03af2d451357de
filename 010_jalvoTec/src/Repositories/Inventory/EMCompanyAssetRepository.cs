/*
 * Reads and writes company assets and their issuance records through an Entity Framework context
 * that the caller supplies. Add and Save convert between the EMCompanyAsset business object and
 * the CompanyAssets record and call SaveChanges right away, and Add then reads the new row back
 * through Get. The list queries work in one of two ways: some load records and convert each
 * through EMAssetIssuance.ConvertBaseProperties, while others project straight into business
 * objects inside the query with change tracking off. Single-record lookups that find nothing
 * throw, while list queries return an empty list.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories.Inventory
{
    public class EMCompanyAssetRepository
    {
        /// <summary>
        /// All queries and saves go through this one context, and rows loaded by Save stay tracked
        /// by it.
        /// </summary>
        private EMDataContext _context;

        public EMCompanyAssetRepository(EMDataContext context)
        {
            _context = context;
        }

        #region Inhereted Methods
        public EMCompanyAsset Add(EMCompanyAsset entity)
        {
            if (entity == null)
            {
                throw new Exception("EMCompanyAssetRepository - Add: Asset cannot be null.");
            }

            CompanyAssets newAsset = EMCompanyAsset.ConvertBaseProperties(entity);

            //default to not be out for service
            if (!newAsset.OutForService.HasValue)
            {
                newAsset.OutForService = 0;
            }

            //add new asset to the database
            _context.CompanyAssets.Add(newAsset);
            // SaveChanges must run before Get so the inserted row exists and newAsset carries the
            // key that Get looks up.
            _context.SaveChanges();

            // Reading the row back, instead of returning the input, gives the caller the stored
            // values, including the ID and the out-for-service default.
            return Get(newAsset.CompanyAssetId);
        }

        public EMCompanyAsset Get(int entityID)
        {
            // SingleOrDefault throws if more than one row has this ID and returns null when none
            // does; the null case is then reported as not found.
            CompanyAssets requestedAsset = _context.CompanyAssets
                .Where(c => c.CompanyAssetId == entityID)
                .SingleOrDefault();

            if (requestedAsset == null)
            {
                throw new Exception(String.Format("Asset with ID: {0} was not found.", entityID));
            }

            return EMCompanyAsset.ConvertBaseProperties(requestedAsset);
        }

        public EMCompanyAsset Save(EMCompanyAsset entity)
        {
            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMCompanyAssetRepository - Save: Asset cannot be null");
            }

            // The row is loaded with tracking, so the property assignments below are what
            // SaveChanges writes.
            CompanyAssets assetToUpdate = _context.CompanyAssets
                .Where(s => s.CompanyAssetId == entity.ID)
                .SingleOrDefault();

            if (assetToUpdate == null)
            {
                throw new EMObjectNotFoundException(String.Format("EMCompanyAssetRepository - Save: Unable to find Assset with ID of {0}.", entity.ID));
            }

            //update asset with new information
            assetToUpdate.AssetName = entity.AssetName;
            assetToUpdate.Qty = entity.Qty;
            assetToUpdate.QtyIssued = entity.QtyIssued;
            // The business-object names differ from the column names here: AssetDivision,
            // AssetType and AssetStatus go to the CompanyAsset columns.
            assetToUpdate.CompanyAssetDivision = entity.AssetDivision;
            assetToUpdate.CompanyAssetType = entity.AssetType;
            assetToUpdate.CompanyAssetStatus = entity.AssetStatus;
            assetToUpdate.Manufacturer = entity.Manufacturer;
            assetToUpdate.Make = entity.Make;
            assetToUpdate.Model = entity.Model;
            assetToUpdate.SerialNumber = entity.SerialNumber;
            assetToUpdate.PurchaseDate = entity.PurchaseDate;
            assetToUpdate.WarrantyEnd = entity.WarrantyEnd;
            assetToUpdate.PurchasePrice = entity.PurchasePrice;
            assetToUpdate.SpecialFeatures = entity.SpecialFeatures;
            // Active is stored as 1 or 0.
            assetToUpdate.Active = Convert.ToInt16(entity.Active);
            // Each save sets OutForService to 0, whatever it held before.
            assetToUpdate.OutForService = 0;

            //save changes to the database
            _context.SaveChanges();

            // Returns the caller's own object rather than reading the row back as Add does.
            return entity;
        }



        #endregion

        //get all assets
        public async Task<List<EMCompanyAsset>> GetAllAssets()
        {
            // The projection runs inside the query, so only these columns are read and
            // ConvertBaseProperties is not called. A null Active reads as false.
            return await _context.CompanyAssets
            .AsNoTracking()
            .Select(a => new EMCompanyAsset
            {
                ID = a.CompanyAssetId,
                Qty = a.Qty,
                QtyIssued = a.QtyIssued,
                AssetDivision = a.CompanyAssetDivision,
                AssetType = a.CompanyAssetType,
                AssetStatus = a.CompanyAssetStatus,
                AssetName = a.AssetName,
                Manufacturer = a.Manufacturer,
                Make = a.Make,
                Model = a.Model,
                SerialNumber = a.SerialNumber,
                PurchaseDate = a.PurchaseDate,
                PurchasePrice = a.PurchasePrice,
                WarrantyEnd = a.WarrantyEnd,
                SpecialFeatures = a.SpecialFeatures,
                CorporateDivisionId = a.CorporateDivisionId,
                MainPicture = a.MainPicture,
                Active = Convert.ToBoolean(a.Active ?? 0),
            })
            .ToListAsync();
        }

        //Get asset issuance history
        public async Task<List<EMAssetIssuance>> GetAssetIssuanceHistory()
        {
            // Reads every issuance row with no filter and no Include, then converts each one in
            // turn.
            List<CompanyAssetIssuance> issues = await _context.CompanyAssetIssuance
                .ToListAsync();
            List<EMAssetIssuance> assetIssues = new List<EMAssetIssuance>();

            foreach (CompanyAssetIssuance issue in issues)
            {
                EMAssetIssuance newIssue = EMAssetIssuance.ConvertBaseProperties(issue);

                assetIssues.Add(newIssue);
            }
            return assetIssues;
        }

        //get issuance list for asset
        public async Task<List<EMAssetIssuance>> GetIssuanceForAsset(int assetId)
        {
            // Only issuances for the given asset are read, so an unknown asset ID gives an empty
            // list rather than an error.
            List<CompanyAssetIssuance> issues = await _context.CompanyAssetIssuance
                .Where(i => i.CompanyAssetId == assetId)
                .ToListAsync();
            List<EMAssetIssuance> assetIssues = new List<EMAssetIssuance>();

            foreach (CompanyAssetIssuance issue in issues)
            {
                EMAssetIssuance newIssue = EMAssetIssuance.ConvertBaseProperties(issue);

                assetIssues.Add(newIssue);
            }
            return assetIssues;
        }

        //Get all asset issuances with their employee, company and project
        public async Task<List<EMAssetIssuance>> GetIssuanceWithObjects()
        {

            // Builds everything in one projected query, so the related names come from joins
            // rather than tracked entities. The nested employee, company and project objects carry
            // only the names and pictures set here, and their IDs and other fields stay at their
            // defaults.
            return await _context.CompanyAssetIssuance
                .AsNoTracking()
                .Select(a => new EMAssetIssuance
                {
                    ID = a.CompanyAssetIssuanceId,
                    CompanyAssetId = a.CompanyAssetId,
                    CompanyId = a.CompanyId,
                    EmployeeId = a.EmployeeId,
                    ProjectId = a.ProjectId,
                    ProjectInstallationId = a.ProjectInstallationId,
                    Qty = a.Qty,
                    NoteIn = a.NoteIn.Trim(),
                    NoteOut = a.NoteOut.Trim(),
                    DateOut = a.DateOut,
                    DateIn = a.DateIn,
                    DueBackOn = a.DueBackOn,
                    Condition = a.Condition.Trim(),

                    Employee = new EMEmployee
                    {
                        FirstName = a.Employee.FirstName.Trim(),
                        LastName = a.Employee.LastName.Trim(),
                        Picture = new BusinessObjects.HR.EMEmployeePicture
                        {
                            Picture = a.Employee.Picture.Picture
                        }
                    },

                    Company = new EMCompany
                    {
                        Name = a.Company.CompanyName.Trim(),
                        Location = a.Company.LocationName.Trim(),
                        MainPicture = a.Company.MainPicture
                    },

                    Project = new EMProject
                    {
                        ProjectName = a.Project.ProjectName.Trim()
                    },
                })
                .ToListAsync();
        }

        public async Task<EMAssetIssuance> GetIssuanceDetailsAsync(int issueId)
        {
            // Loads the project together with its company, plus the issuance's own company and
            // employee, so that these related records are present when the issuance is converted.
            CompanyAssetIssuance issuance = await _context.CompanyAssetIssuance
                .Include(i => i.Project)
                    .ThenInclude(i => i.Company)
                .Include(i => i.Company)
                .Include(i => i.Employee)
                .FirstOrDefaultAsync(i => i.CompanyAssetIssuanceId == issueId);

            if (issuance == null)
            {
                // An unknown ID throws a plain Exception rather than returning null.
                throw new Exception("No Issuance Found");
            }

            return EMAssetIssuance.ConvertBaseProperties(issuance);
        }
    }
}
