// Stand-in for EnterpriseManagerControl's CatalogReaderControl (the maker's catalog reader, not to be had
// here): a UserControl. No catalog is read: a part handed to it comes back unchanged as the chosen part.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace EnterpriseManagerControl
{
    public class CatalogReaderControl : UserControl
    {
        public enum CallingApplicationEnum { None, PartSpecification }

        public class MfcInformationDataChangedEventArgs : EventArgs
        {
            public int Count;
            public ManufactureInformation mfgInformation;
        }

        /// <summary>Raised with a MfcInformationDataChangedEventArgs when a part is chosen.</summary>
        public event EventHandler MfcInformationDataChanged;

        public bool AutoOption { get; set; }
        public CallingApplicationEnum CallingApplication { get; set; }
        public object CurrentPart { get; set; }
        public object DraggedItem { get; set; }
        public DataTable dtCatalogInformation { get; set; }
        public DataTable dtEnterprise { get; set; }
        public DataTable dtPartData { get; set; }
        public DataTable dtPartDetailInformation { get; set; }
        public DataTable dtPartPrices { get; set; }
        public bool ForceAcceptSelection { get; set; }
        public bool GenerateXMLOutput { get; set; }
        public LinkedList<string> OptionGroupsToProcess { get; set; }
        public bool OptionPartOnDragOperation { get; set; }
        public Stack<ProcessedOption> OptionsProcessed { get; set; }
        public object OriginalOptionGroupList { get; set; }
        public bool PerformingF2Operation { get; set; }
        public object PreviousPart { get; set; }
        public bool StandardOptioning { get; set; }
        public bool TestingApplication { get; set; }
        public DataTable TestingCatalogData { get; set; }

        public void InitializeControl(CallingApplicationEnum callingApplication)
        {
            CallingApplication = callingApplication;
        }

        /// <summary>A part sent in by the host: it becomes the current part and is handed back.</summary>
        public void c_MfgInformationChanged(object sender, MfcInformationDataChangedEventArgs e)
        {
            PreviousPart = CurrentPart;
            CurrentPart = e.mfgInformation;
            MfcInformationDataChanged?.Invoke(this, e);
        }
    }
}
