using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
	public partial class ctlImportProductFiles : DevExpress.XtraEditors.XtraUserControl
	{
		private static async Task<List<EMMFGCodeInfo>> GetConfiguredCATCodes(EMDataContext context, int corpId, Dictionary<int, string> vendorInfo)
		{
			List<EMMFGCodeInfo> result = new List<EMMFGCodeInfo>();
			EMCatRepository catRepo = new EMCatRepository(context);
			//turn each key-value pair in vendorInfo into a 2-tuple
			var vendorIdsWithNames = vendorInfo
				.Select(kv => new
				{
					ID = kv.Key,
					CompanyName = kv.Value
				});

			var CATCodes = (await catRepo.GetCorporateCATCodesAsync(corpId)).ToImmutableDictionary();

			foreach (var vendor in vendorIdsWithNames)
			{
				// Vendors without a corporate CAT code get empty strings, so the result holds
				// exactly one entry per vendor.
				var idIsPresentInCorpCATCodes = CATCodes.ContainsKey(vendor.ID);
				if (idIsPresentInCorpCATCodes == false)
				{
					var info = new EMMFGCodeInfo()
					{
						VendorID = vendor.ID,
						CompanyName = vendor.CompanyName,
						CatCode = "",
						CompanyMyPlantID = ""
					};
					result.Add(info);
					continue;
				}


				(string? catCode, string? myPlantId) = CATCodes[vendor.ID];
				var found = new EMMFGCodeInfo()
				{
					VendorID = vendor.ID,
					CompanyName = vendor.CompanyName,
					CatCode = catCode,
					CompanyMyPlantID = myPlantId
				} ;

				result.Add(found);
			}

			return result;
		}

		private static async Task<Dictionary<string, EMVendorRefInfo>> GetConfiguredMFGCodes(EMDataContext context, int corpId, Dictionary<int, string> vendorInfo)
		{
			Dictionary<string, EMVendorRefInfo> result = new Dictionary<string, EMVendorRefInfo>();

			//turn each key-value pair in vendorInfo into a 2-tuple
			var vendorIdsWithNames = vendorInfo
				.Select(kv => new
				{
					ID = kv.Key,
					CompanyName = kv.Value
				});

			EMMfgCodeRepository mfgRepo = new EMMfgCodeRepository(context);

			var configuredMFGCodes = await mfgRepo.GetConfiguredCompanyMFGReferencesAsync();

			foreach (var vendor in vendorIdsWithNames)
			{
				// Keys combine corporation and vendor, e.g. corpId 12 and vendor 45 give "12-45".
				// The same format must be used when looking entries up.
				string newKey = $"{corpId}-{vendor.ID}";

				var idIsPresentInMfgCodes = configuredMFGCodes.TryGetValues(newKey, out var codes);

				// Vendors without a configured reference still get an entry with an empty
				// ReferenceID, so every vendor has a key.
				if (idIsPresentInMfgCodes == false)
				{
					result.Add(newKey, new EMVendorRefInfo
					{
						VendorID = vendor.ID,
						CompanyName = vendor.CompanyName,
						ReferenceID = ""
					});
					continue;
				}

				// When several references exist for a vendor, only the first is kept.
				result.Add(newKey, codes.First());

			}

			return result;
		}
	}
}
