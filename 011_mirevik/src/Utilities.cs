using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik
{
    /// <summary>Helpers the calendar screens share for their toolbars and print settings.</summary>
    public static class Utilities
    {
        /// <summary>True when the tool is a state button that is pressed.</summary>
        public static bool IsToolChecked(ToolBase tool) => tool is StateButtonTool state && state.Checked;

        /// <summary>Gives the print document the settings last accepted in the page setup dialog for the style, if any.</summary>
        public static void LoadSavedPrintStyleSettings(UltraSchedulePrintDocument printDocument, SchedulePrintStyle printStyle)
            => UltraPageSetup.LoadSavedStyleSettings(printDocument, printStyle);

        /// <summary>Forgets the settings last accepted for the print style, so its documents print with their own again.</summary>
        public static void DeleteSavedPrintStyleSettings(SchedulePrintStyle printStyle) => UltraPageSetup.DeleteSavedStyleSettings(printStyle);
    }
}
