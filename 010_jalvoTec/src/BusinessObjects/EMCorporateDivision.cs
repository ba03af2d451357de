/*
 * Holds a corporate division's settings and builds them from the database CorporateDivision entity
 * at two depths. ConvertBaseProperties copies only the identity, activity, dealer number, deposit
 * account, MyCompany and origin sales tax fields, leaving everything else at its default, so the
 * nullable flags stay null. ConvertAllProperties copies nearly every column and turns each flag
 * column into a bool. Neither method writes back to the entity. Neither fills UserAccess,
 * CreatedBy or QBCompanyFile.
 */
using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMCorporateDivision
    {
        #region Properties
        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public DateTime CreateDate { get; set; }
        public string ZalvovexDealerNumber { get; set; }
        public int? DefaultDepositAccount { get; set; }

        public string DefaultPricingType { get; set; }
        public int? DefaultClass { get; set; }
        public string DefaultClassText { get; set; }
        public decimal? GSATaxPercent { get; set; }
        /// <summary>
        /// These flags are nullable here. ConvertBaseProperties leaves them null, while
        /// ConvertAllProperties maps a null column to false, so they are never null after it runs.
        /// </summary>
        public bool? UseTaxCodes { get; set; }
        public decimal? DefaultCreditAmount { get; set; }
        public int? DefaultCommissionAccount { get; set; }
        public string DefaultCommissionDayOfMonth { get; set; }
        public bool? EnableShoppingCart { get; set; }
        public bool? EnableLargeProjects { get; set; }
        public bool? EnableReorder { get; set; }
        public bool? EnableHelpDesk { get; set; }
        public bool? EnableKnowledgeBase { get; set; }
        public string WebCompanyName { get; set; }
        public string WebUrl { get; set; }
        public bool? QbsalesTax { get; set; }
        public int? DivisionWebLogo { get; set; }
        public bool? UseSif { get; set; }
        public bool? UseProjectTypesForQbaccounts { get; set; }
        public string DefaultShipToCompanyText { get; set; }
        public int? DefaultShipToCompany { get; set; }
        public bool? ShipDirectToCustomer { get; set; }
        public string IxrelinAccount { get; set; }
        public string TellevanAutomationId { get; set; }
        public string DefaultInstallStart { get; set; }
        public string DefaultInstallEnd { get; set; }
        public bool? UpdateApproxValue { get; set; }
        public bool? RequireMarketingCampaignOnLeads { get; set; }
        public string HermanMillerAccountNumber { get; set; }
        public int? HermanMillerSoldToCompanyId { get; set; }
        public bool? ReverseWip { get; set; }
        public string ZalvovexDealerName { get; set; }
        public bool? NoDoubleTime { get; set; }
        public string EinGstnumber { get; set; }
        public string HermanMillerPartnerNumber { get; set; }
        public bool? QuickBooksAlsoFiguresTax { get; set; }
        public string ShipFixAccount { get; set; }
        public int? DefaultAccruedLiabilitiesAccount { get; set; }
        public string QborealmId { get; set; }
        /// <summary>
        /// Unlike the nullable flags, UseQbo and UseOriginSalesTax are plain bools, converted with
        /// Convert.ToBoolean and no ?? 0 step.
        /// </summary>
        public bool UseQbo { get; set; }
        /// <summary>
        /// These token, dealer account and login strings are filled only by ConvertAllProperties
        /// and are copied as stored.
        /// </summary>
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public string RefreshDate { get; set; }
        public string QUATERELDealerNumber { get; set; }
        public string QUATERELUsername { get; set; }
        public string QUATERELPassword { get; set; }
        public string GlobalFGAccountNum { get; set; }
        public string GlobalFGUsername { get; set; }
        public string GlobalFGPassword { get; set; }
        public bool UseOriginSalesTax { get; set; }
        // Read by the project screen: task notifications show for a division that uses task
        // management, and its state editors store the tax state ID when the division taxes by it
        // (else the tax item's name). No column holds these, so they are off unless set.
        public bool UseTaskMgmt { get; set; }
        public bool UseTaxByStateID { get; set; }
        /// <summary>
        /// Both converters set MyCompany. UserId and WorkOrderApprovalActionItem come only from
        /// ConvertAllProperties, and PayrollIdentity from neither.
        /// </summary>
        public int? MyCompany { get; set; }
        public int UserId { get; set; }
        public string WorkOrderApprovalActionItem { get; set; }
        public string PayrollIdentity { get; set; }

        /// <summary>
        /// Set by neither conversion method, so these stay null unless a caller assigns them.
        /// </summary>
        public EMUser CreatedBy { get; set; }
        public EMQBCompanyFile QBCompanyFile { get; set; }
        #endregion

        /// <summary>
        /// There is no null check, so a null input throws NullReferenceException. Active is true
        /// only for a stored 1, so a stored 2 gives false. UseOriginSalesTax goes through
        /// Convert.ToBoolean, where any nonzero value is true. All other settings keep their
        /// defaults.
        /// </summary>
        public static EMCorporateDivision ConvertBaseProperties(CorporateDivision input)
        {
            EMCorporateDivision ret = new EMCorporateDivision()
            {
                ID = input.CorporateDivisionId,
                Name = input.Name,
                Description = input.Description,
                Active = input.Active == 1,
                CreateDate = input.CreateDate,
                ZalvovexDealerNumber = input.ZalvovexDealerNumber,
                DefaultDepositAccount = input.DefaultDepositAccount,
                MyCompany = input.MyCompany,
                UseOriginSalesTax = Convert.ToBoolean(input.UseOriginSalesTax)
            };

            return ret;
        }

        /// <summary>
        /// Maps the same shared fields as ConvertBaseProperties, plus the remaining columns. Each
        /// nullable flag column goes through ?? 0 and Convert.ToBoolean, so null becomes false and
        /// any nonzero value becomes true. A stored 2 therefore makes UseSif true but Active false,
        /// because Active still requires exactly 1.
        /// </summary>
        public static EMCorporateDivision ConvertAllProperties(CorporateDivision input)
        {
            EMCorporateDivision ret = new EMCorporateDivision()
            {
                ID = input.CorporateDivisionId,
                Name = input.Name,
                Description = input.Description,
                Active = input.Active == 1,
                CreateDate = input.CreateDate,
                ZalvovexDealerNumber = input.ZalvovexDealerNumber,
                DefaultDepositAccount = input.DefaultDepositAccount,
                DefaultPricingType = input.DefaultPricingType,
                DefaultClass = input.DefaultClass,
                DefaultClassText = input.DefaultClassText,
                GSATaxPercent = input.GsataxPercent,
                UseTaxCodes = Convert.ToBoolean(input.UseTaxCodes ?? 0),
                DefaultCreditAmount = input.DefaultCreditAmount,
                DefaultCommissionAccount = input.DefaultCommissionAccount,
                DefaultCommissionDayOfMonth = input.DefaultCommissionDayOfMonth,
                EnableShoppingCart = Convert.ToBoolean(input.EnableShoppingCart ?? 0),
                EnableLargeProjects = Convert.ToBoolean(input.EnableLargeProjects ?? 0),
                EnableReorder = Convert.ToBoolean(input.EnableReorder ?? 0),
                EnableHelpDesk = Convert.ToBoolean(input.EnableHelpDesk ?? 0),
                EnableKnowledgeBase = Convert.ToBoolean(input.EnableKnowledgeBase ?? 0),
                WebCompanyName = input.WebCompanyName,
                WebUrl = input.WebUrl,
                QbsalesTax = Convert.ToBoolean(input.QbsalesTax ?? 0),
                DivisionWebLogo = input.DivisionWebLogo,
                UseSif = Convert.ToBoolean(input.UseSif ?? 0),
                UseProjectTypesForQbaccounts = Convert.ToBoolean(input.UseProjectTypesForQbaccounts ?? 0),
                DefaultShipToCompanyText = input.DefaultShipToCompanyText,
                DefaultShipToCompany = input.DefaultShipToCompany,
                ShipDirectToCustomer = Convert.ToBoolean(input.ShipDirectToCustomer ?? 0),
                IxrelinAccount = input.IxrelinAccount,
                TellevanAutomationId = input.TellevanAutomationId,
                DefaultInstallStart = input.DefaultInstallStart,
                DefaultInstallEnd = input.DefaultInstallEnd,
                UpdateApproxValue = Convert.ToBoolean(input.UpdateApproxValue ?? 0),
                RequireMarketingCampaignOnLeads = Convert.ToBoolean(input.RequireMarketingCampaignOnLeads ?? 0),
                HermanMillerAccountNumber = input.HermanMillerAccountNumber,
                HermanMillerSoldToCompanyId = input.HermanMillerSoldToCompanyId,
                ReverseWip = Convert.ToBoolean(input.ReverseWip ?? 0),
                ZalvovexDealerName = input.ZalvovexDealerName,
                NoDoubleTime = Convert.ToBoolean(input.NoDoubleTime ?? 0),
                EinGstnumber = input.EinGstnumber,
                HermanMillerPartnerNumber = input.HermanMillerPartnerNumber,
                QuickBooksAlsoFiguresTax = Convert.ToBoolean(input.QuickBooksAlsoFiguresTax ?? 0),
                ShipFixAccount = input.ShipFixAccount,
                DefaultAccruedLiabilitiesAccount = input.DefaultAccruedLiabilitiesAccount,
                QborealmId = input.QborealmId,
                UseQbo = Convert.ToBoolean(input.UseQbo),
                AccessToken = input.AccessToken,
                RefreshToken = input.RefreshToken,
                RefreshDate = input.RefreshDate,
                QUATERELDealerNumber = input.QUATERELDealerNumber,
                QUATERELUsername = input.QUATERELUsername,
                QUATERELPassword = input.QUATERELPassword,
                GlobalFGAccountNum = input.GlobalFGAccountNum,
                GlobalFGUsername = input.GlobalFGUsername,
                GlobalFGPassword = input.GlobalFGPassword,
                UseOriginSalesTax = Convert.ToBoolean(input.UseOriginSalesTax),
                MyCompany = input.MyCompany,
                UserId = input.UserId,
                WorkOrderApprovalActionItem = input.WorkOrderApprovalActionItem
            };

            return ret;
        }
        #region Associated Objects

        /// <summary>
        /// Initialized at declaration, and object initializers run after field initializers, so
        /// instances from either converter get an empty list. Neither converter adds entries.
        /// </summary>
        public List<EMCorporateDivisionUserSettings> UserAccess { get; set; } = new List<EMCorporateDivisionUserSettings>();

        #endregion
        // Values the data layer's callers use.
        public string CorporateDivisionName { get; set; }
    }
}
