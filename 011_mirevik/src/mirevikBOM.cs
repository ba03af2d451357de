using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik
{
    /// <summary>
    /// The estimate (BOM) window that the parts search, auto-part and import screens can work
    /// for. No screen of this version creates one: their callers hand in null, and the screens
    /// check for it before they reach these members.
    /// </summary>
    public interface mirevikBOM
    {
        int ProjID { get; }
        ProjectMainForm MPForm { get; }
        bool DirectBill { get; set; }
        decimal SalesTax { get; set; }
        Control STax { get; }
        string CurrentPricingType { get; }
        object defProfit { get; }
        bool isOnePart { get; set; }
        DateTime started { get; set; }
        short ItemsImported { get; set; }
        bool NewPartAdded { get; set; }
        int highlightNewBOMItemID { get; set; }
        int CurrentPartID { get; set; }
        DragRecordType currentRowType { get; set; }
        UltraGridRow CurrentBOMRow { get; }
        UltraGridRow CurrentPhaseRow { get; }
        UltraToolbarsManager UltraToolbarsManager1 { get; }
        mirevik.Mirevik.PartsControl pListing { get; }
        void AddQty(decimal qty, UltraGridRow partRow, bool isAssociatedPart);
        void AddFreightParts(int optionID);
        void RemoveFreightParts(int optionID);
        void InsertAutoParts(int optionID, int phaseID);
        void InsertAutoPartsOption(int optionID);
        void LoadMainGrid(UltraGridRow selectRow, int phaseID = 0);
        void qImp_ImportCompleted(int temporaryQQID, int optionID);
        // Members the parts listing, price-by, part editor and quote screens of range E call.
        UltraGrid newMainOptionGrid { get; }
        string CurrentPriceQry { get; }
        decimal defcustdisc { get; }
        decimal DefMarkup { get; }
        int CorpDivID { get; }
        decimal GSTTaxRate { get; }
        decimal PSTTaxRate { get; }
        bool RequiresFullReload { get; set; }
        bool NeedsRowReload { get; set; }
        DevExpress.XtraEditors.SplitContainerControl spltBOMItemHistory { get; }
        void ReloadRowValues();
        void ReloadPriceBys(bool reloadAll, string priceByType, UltraGridRow row);
        void UpdateVendorCommisison();
        void LoadHistoryForSelected();
        void AddAssociatedParts(int partID);
        void SpecImporter(System.IO.FileInfo sifFile);
        System.Threading.Tasks.Task delBOMItems();
        // Members the catalog screen of range D calls (kit insertion into the current option, reload at a record).
        UltraGridRow CurrentOptionRow { get; }
        void LoadMainGrid(string rowType, int recordID);
    }
}
