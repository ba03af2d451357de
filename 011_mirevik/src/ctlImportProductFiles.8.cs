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
            mfgCodesInfo = collection.Select(jx => new EMMFGCodeInfo(jx.MfgcodeId, jx.MFGCode, vendorInfo, jx.PartsCategory, jx.ProductType, jx.CompanyId, jx.Uom, jx.Mfgdiscount, jx.HideOpts)).ToList<EMMFGCodeInfo>();
            return mfgCodesInfo;
        }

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

        // Another version's import of exchange-format documents: it reads a vendor process setup
        // table, a document table with site codes and modify dates, and converts each document
        // through an XPC format reader. This database has none of those tables, no screen calls the
        // method, and the parts it reads are discarded; so it compiles only with VENDOR_PROCESS_DOCUMENTS.
#if VENDOR_PROCESS_DOCUMENTS
        private async Task<bool> EMActImportProductFilesAsync()
        {
            ctlImportProductFiles ctlImportProductFilesE = this;
            jalvoTec.EMDataContext context = new jalvoTec.EMDataContext();
            Dictionary<int, string> vendorInfo = new Dictionary<int, string>();
            var list = await context.VendorProcessSetup.AsNoTracking().Where((v) => v.CorporateDivisionId == this.corpId).Select(v => new
            {
                v.VendorProcessId,
                VendorRef = v.VendorRef.Trim(),
                v.PartsCategory,
                v.ProductType,
                v.ContactName,
            }).Distinct().ToListAsync();
            // ToDictionary throws if two distinct rows share a VendorProcessId, for example the
            // same process with different ContactName values.
            vendorInfo = list.ToDictionary(t => t.VendorProcessId, t => t.VendorRef);

            List<jalvoTec.BusinessObjects.EMMFGCodeInfo> cropMfgCodesInfo = await this.GetCorpMfgCodesInfoAsync(context, this.corpId, vendorInfo);
            var distDic = await this.GetCorpMfgCodesInfoAsyncM(context, this.corpId, vendorInfo);
            for (int i = 0; i < ctlImportProductFilesE.mdDocuments.Count; i++)
            {
                jalvoTec.BusinessObjects.EMDocument doc = ctlImportProductFilesE.mdDocuments[i];
                // decompBuffDic is read by the same index as mdDocuments, so each document needs a
                // buffer under its position or the lookup throws.
                byte[] xmlData = ctlImportProductFilesE.decompBuffDic[i];
                // Only exchange-format files are saved and converted; other documents are skipped
                // entirely.
                if (ctlImportProductFilesE.IsXmlExchangeFormat(doc.FileName))
                {
                    // The lookup uses mdContext rather than the local context, so the later
                    // SaveChanges commits whatever that context is tracking.
                    EMDocument blank = await ctlImportProductFilesE.mdContext.Documents.FindAsync(doc.DocumentId);
                    if (blank != null)
                    {
                        DateTime now = DateTime.Now;
                        DateTime? nullable = blank.ModifyDate;
                        DateTime dateTime = now;
                        // Only proceeds when the stored copy has a ModifyDate and that date plus
                        // one minute is already past. A null ModifyDate skips saving. Example:
                        // modified 10:00:00, now 10:00:30 skips; now 10:01:30 saves.
                        if ((nullable.HasValue ? new DateTime?(nullable.GetValueOrDefault().AddMinutes(1.0)) : new DateTime?()).HasValue && (nullable.HasValue ? new DateTime?(nullable.GetValueOrDefault().AddMinutes(1.0)) : new DateTime?()).GetValueOrDefault() < dateTime)
                        {
                            // Saves when the division's site code is PAA, matches the stored
                            // copy's site code and the first backslash segment of both file names
                            // matches, or else when the document reference numbers compare equal.
                            if ((Program.GetCDSiteCode(context, corpId) == "PAA" && StringUtil.PassStringCompare(Program.GetCDSiteCode(context, corpId), blank.SiteCode) == 0 
                                && StringUtil.PassStringCompare(doc.FileName.Split('\\')[0], blank.FileName.Split('\\')[0])== 0) 
                                || StringUtil.StringCompare(doc.DocumentRefNumber, blank.DocumentRefNumber) == 0)
                            {
                                jalvoTec.Repositories.EMDocumentRepository emDocumentRepository = new jalvoTec.Repositories.EMDocumentRepository();
                                emDocumentRepository.DataContext = ctlImportProductFilesE.mdContext;
                                emDocumentRepository.SaveChanges();
                            }
                        }

                    }
                    XmlDocument xml = new XmlDocument();
                    // LoadXml throws on malformed converted output, which ends the loop for all
                    // remaining documents.
                    xml.LoadXml(this.GetXPCFormat(xmlData, doc));
                    jalvoTec.BusinessObjects.EMDocument emDocument1 = doc;
                    string xml1 = xml.InnerXml;
                    string xml2 = ctlImportProductFilesE.GetXPCFormat(xmlData, doc);
                    // Parts are read from the converted text, named after the document id with an
                    // .xml suffix.
                    List<EMPMXPart> pmxParts = GetPMXPart(doc.DocumentId + ".xml", xml2, cropMfgCodesInfo);
                }
            }
            // Returns true whenever no exception escapes.
            return true;
        }
#endif
    }
}
