// Stand-in for Infragistics's TextTrimming enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum TextTrimming
{
    Default,
    EllipsisCharacter,
    None,
    NoneWithLineLimit,
    EllipsisWord,
    CharacterWithLineLimit,
    EllipsisCharacterWithLineLimit,
    EllipsisRight,
    Character,
    EndEllipsis,
        Word,
}
}
