// Stand-in for DevExpress's RibbonControlStyle enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle
    {
        Default,
        MacOffice,
        Microsoft365,
        Office2019,
        Office365,
        Office2013,
        Office2022,
        TabletOfficeEx,
        TabletOfficeSlim,
Office2010,OfficeUniversal,
    TabletOfficeOffice365
,MultipleRow,TabletOfficeClassic,TabletOfficeOBA,TabletOfficeRibbonReduced}
}
