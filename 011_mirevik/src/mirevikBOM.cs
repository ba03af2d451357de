using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik
{
    /// <summary>
    /// The estimating window that the parts search, catalog, favorites, auto-part, import, price-by and part
    /// editor screens take: they read its option grid, current rows and pricing, and add parts through it.
    /// The project's BOM tab (qtBOM or qtNewBOM) is ctlMainBOMWindow; the screens that create these take null.
    /// </summary>
    public interface mirevikBOM
    {
        int ProjID { get; }
        int CorpDivID { get; }
        ProjectMainForm MPForm { get; }
        bool DirectBill { get; set; }
        /// <summary>The sales tax box (percent text).</summary>
        System.Windows.Forms.Control STax { get; }
        string CurrentPricingType { get; set; }
        object defProfit { get; set; }
        bool isOnePart { get; set; }
        DateTime started { get; set; }
        short ItemsImported { get; set; }
        bool NewPartAdded { get; set; }
        int highlightNewBOMItemID { get; set; }
        int CurrentPartID { get; set; }
        DragRecordType currentRowType { get; set; }
        UltraGridRow CurrentOptionRow { get; }
        UltraGridRow CurrentPhaseRow { get; set; }
        UltraGridRow CurrentBOMRow { get; set; }
        UltraToolbarsManager UltraToolbarsManager1 { get; }
        ctlPartListing pListing { get; set; }
        UltraGrid newMainOptionGrid { get; }
        string CurrentPriceQry { get; set; }
        decimal defcustdisc { get; set; }
        decimal DefMarkup { get; set; }
        decimal GSTTaxRate { get; set; }
        decimal PSTTaxRate { get; set; }
        bool RequiresFullReload { get; set; }
        bool NeedsRowReload { get; set; }
        DevExpress.XtraEditors.SplitContainerControl spltBOMItemHistory { get; set; }

        /// <summary>Reloads the option grid, keeping the given row ("Option", id) active.</summary>
        void LoadMainGrid(object selectRow, int id = 0);
        void qImp_ImportCompleted(int temporaryQQID, int optionID);
        void ReloadRowValues();
        void ReloadPriceBys(bool reloadAll, string priceByType, UltraGridRow row);
        void LoadHistoryForSelected();
        void AddQty(decimal qty, UltraGridRow partRow, bool isAssociatedPart);
        void AddFreightParts(int optionID);
        void RemoveFreightParts(int optionID);
        void InsertAutoParts(int optionID, int phaseID);
        void InsertAutoPartsOption(int optionID);
        void UpdateVendorCommisison();
        void AddAssociatedParts(int partID);
        void SpecImporter(System.IO.FileInfo sifFile);
        System.Threading.Tasks.Task delBOMItems();
        void SaveQuoteTermsNoWindow(string terms);
    }
}
