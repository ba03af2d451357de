/*
 * Loads a corporate division's MFG code and vendor ref settings through the given data context
 * without change tracking, so the results are read-only copies that a later SaveChanges on that
 * context ignores. Each loader projects the rows to plain columns and makes them distinct. It then
 * turns each row into a business info object that also receives the vendor ID-to-name map. One
 * loader returns every MFG code as a list; the other returns the vendor ref settings as a
 * dictionary for lookup by vendor ref.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;

namespace mirevik
{
    public partial class ctlImportProductFiles : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns an empty list when the division has no MFG codes. Codes are trimmed inside the
        /// query, so callers match against trimmed text.
        /// </summary>
        private static async Task<List<jalvoTec.BusinessObjects.EMMFGCodeInfo>> GetCorpMfgCodesInfoAsync(jalvoTec.EMDataContext context, int corpId, Dictionary<int, string> vendorInfo)
        {
            List<jalvoTec.BusinessObjects.EMMFGCodeInfo> mfgCodesInfo = new List<jalvoTec.BusinessObjects.EMMFGCodeInfo>();
            // Distinct runs over all projected columns, so codes differing only in discount or
            // options stay separate entries.
            var collection = await context.Mfgcodes.AsNoTracking().Where((m) => m.CorporateDivisionId == corpId).Select(m => new
            {
                MfgcodeId = m.MfgcodeId,
                MFGCode = m.Mfgcode.Trim(),
                VendorRef = m.VendorRef,
                PartsCategory = m.PartsCategory,
                ProductType = m.ProductType,
                CompanyId = m.CompanyId,
                Uom = m.Uom,
                Mfgdiscount = m.Mfgdiscount,
                HideOpts = m.HideOpts
            }).Distinct().ToListAsync();
            // Maps the rows one to one, in query order. The list created at the start is replaced
            // here, not added to.
            mfgCodesInfo = collection.Select(jx => new EMMFGCodeInfo(jx.MfgcodeId, jx.MFGCode, vendorInfo, jx.PartsCategory, jx.ProductType, jx.CompanyId, jx.Uom, jx.Mfgdiscount, jx.HideOpts)).ToList<EMMFGCodeInfo>();
            return mfgCodesInfo;
        }

        /// <summary>
        /// Returns one entry per vendor ref for the division, or an empty dictionary when none is
        /// set up. Keys use the default string comparison, so refs that differ only in letter case
        /// stay separate entries.
        /// </summary>
        private static async Task<Dictionary<string, EMVendorRefInfo>> GetCorpMfgCodesInfoAsyncM(jalvoTec.EMDataContext context, int corpId, Dictionary<int, string> vendorInfo)
        {
            // Rows without a CompanyId are excluded, so every returned entry carries a company.
            var collection1 = await context.VendorRefConfig.AsNoTracking().Where((v) => v.CorporateDivisionId == corpId && v.CompanyId.HasValue).Select(v => new
            {
                VendorRefId = v.VendorRefId,
                MCode = v.VendorRef.Trim(),
                PartsCategory = v.PartsCategory,
                ProductType = v.ProductType,
                CompanyId = v.CompanyId,
                Uom = v.Uom,
                Mfgdiscount = v.Mfgdiscount,
            }).Distinct().ToListAsync();
            var collection = collection1;
            List<EMVendorRefInfo> refInfo = collection.Select(jx => new EMVendorRefInfo(jx.VendorRefId, jx.MCode, vendorInfo, jx.PartsCategory, jx.ProductType, jx.Uom, jx.CompanyId)).ToList<EMVendorRefInfo>();
            // Several rows can share one VendorRef after trimming; only the first of each group is
            // kept, so the dictionary never throws on a duplicate key.
            Dictionary<string, EMVendorRefInfo> distDic = refInfo.GroupBy(v => v.VendorRef)
          .ToDictionary(g => g.Key, g => g.First());
            return distDic;
        }
    }
}
