using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace mirevik
{
    public partial class ctlImportProductFiles : DevExpress.XtraEditors.XtraUserControl
    {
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
    }
}
