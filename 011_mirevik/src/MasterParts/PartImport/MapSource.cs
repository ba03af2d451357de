/*
 * Three mapping sources; NotUsed is 0, so an unset value means NotUsed.
 */
namespace mirevik.MasterParts.PartImport
{
    public enum MapSource
    {
        NotUsed,
        Column,
        Fixed
    }
}
