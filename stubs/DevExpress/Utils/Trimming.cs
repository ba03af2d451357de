// Stand-in for DevExpress's Trimming enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Utils
{
    public enum Trimming
    {
        Default, Character,
        EllipsisCharacter,
Word,
        EllipsisWord,
    }
}
