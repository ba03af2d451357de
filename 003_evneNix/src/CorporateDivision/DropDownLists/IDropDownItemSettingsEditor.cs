/*
 * Contract for a drop-down item settings editor: load lookups for a division and list, show an
 * item's settings, read them back, validate them, and raise SettingsChanged.
 */
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;

namespace evneNix.CorporateDivision.DropDownLists
{
    internal interface IDropDownItemSettingsEditor
    {
        event System.EventHandler SettingsChanged;
        Task LoadLookupsAsync(EMCorporateDivision division, EMDropDownList list);
        void ShowSettings(EMDropDownListItem item);
        void ReadSettings(EMDropDownListItem item);
        string ValidateSettings();
    }
}
