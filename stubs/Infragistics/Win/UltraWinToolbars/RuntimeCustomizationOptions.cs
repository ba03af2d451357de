// Stand-in for Infragistics's RuntimeCustomizationOptions enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum RuntimeCustomizationOptions
{
    HideNewMenu,
    None,
    AllowRenaming,
    AllowAltClickToolDragging,
    AllowCustomizeDialog,
    AllowImageEditing,
    AllContextMenus,
    AllowDockAnywhere,
    AllowHiding,
    AllowShowInShortList
}
}
