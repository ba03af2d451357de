/*
 * Maps an asset issuance record both ways between this business object and the
 * CompanyAssetIssuance data entity. An issuance records who took a company asset out, when and
 * with what note, and when and in what condition it came back. Each direction copies the scalar
 * fields one by one, with the record key renamed between ID and CompanyAssetIssuanceId. The
 * navigation objects are converted through each related type's own ConvertBaseProperties.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMAssetIssuance 
    {
        public int ID { get; set; }
        public int CompanyAssetId { get; set; }
        public int? CompanyId { get; set; }
        public int? ProjectId { get; set; }
        public int? EmployeeId { get; set; }
        public double Qty { get; set; }
        public string NoteOut { get; set; }
        public string NoteIn { get; set; }
        public DateTime? DateOut { get; set; }
        public DateTime? DueBackOn { get; set; }
        public DateTime? DateIn { get; set; }
        public string Condition { get; set; }
        public int? ProjectInstallationId { get; set; }
        public string PickupPerson { get; set; }
        public EMCompanyAsset Asset { get; set; }
        public EMProject Project { get; set; }
        public EMEmployee Employee { get; set; }
        public EMCompany Company { get; set; }
        public EMAssetIssuance() 
        {
        }
        /// <summary>
        /// Takes a data entity but assigns nothing, so every property keeps its default value.
        /// </summary>
        public EMAssetIssuance(CompanyAssetIssuance dbAssets) 
        { 
        }

        /// <summary>
        /// Copies the fields from the entity, then converts each related asset, employee, company
        /// and project only when the entity has it loaded. A related object that is not loaded
        /// stays null here.
        /// </summary>
        public static EMAssetIssuance ConvertBaseProperties(CompanyAssetIssuance input)
        {
            EMAssetIssuance _new = new EMAssetIssuance();
            _new.ID = input.CompanyAssetIssuanceId;
            _new.CompanyAssetId = input.CompanyAssetId;
            _new.CompanyId = input.CompanyId;
            _new.ProjectId = input.ProjectId;
            _new.EmployeeId = input.EmployeeId;
            _new.Qty = input.Qty;
            _new.NoteOut = input.NoteOut;
            _new.NoteIn = input.NoteIn;
            _new.DateOut = input.DateOut;
            _new.DueBackOn = input.DueBackOn;
            _new.DateIn = input.DateIn;
            _new.Condition = input.Condition;
            _new.ProjectInstallationId = input.ProjectInstallationId;
            _new.PickupPerson = input.PickupPerson;
            // The null checks keep ConvertBaseProperties off unloaded navigation properties, so an
            // issuance fetched without its related rows still converts.
            if(input.Asset != null)
                _new.Asset = EMCompanyAsset.ConvertBaseProperties(input.Asset);
            if(input.Employee != null)
                _new.Employee = EMEmployee.ConvertBaseProperties(input.Employee);
            if(input.Company != null)
                _new.Company = EMCompany.ConvertBaseProperties(input.Company);
            if(input.Project != null)
                _new.Project = EMProject.ConvertBaseProperties(input.Project);

            return _new;
        }
        /// <summary>
        /// Reverse direction. It copies the same scalar fields back, but of the navigation objects
        /// only Asset is converted. Employee, Company and Project are left unset on the new entity.
        /// </summary>
        public static CompanyAssetIssuance ConvertBaseProperties(EMAssetIssuance input)
        {
            CompanyAssetIssuance _new = new CompanyAssetIssuance();
            _new.CompanyAssetIssuanceId = input.ID;
            _new.CompanyAssetId = input.CompanyAssetId;
            _new.CompanyId = input.CompanyId;
            _new.ProjectId = input.ProjectId;
            _new.EmployeeId = input.EmployeeId;
            _new.Qty = input.Qty;
            _new.NoteOut= input.NoteOut;
            _new.NoteIn= input.NoteIn;
            _new.DateOut = input.DateOut;
            _new.DueBackOn= input.DueBackOn;
            _new.DateIn= input.DateIn;
            _new.Condition = input.Condition;
            _new.ProjectInstallationId = input.ProjectInstallationId;
            _new.PickupPerson = input.PickupPerson;
            if(input.Asset != null)
                _new.Asset = EMCompanyAsset.ConvertBaseProperties(input.Asset);

            return _new;
        }
    }
}
