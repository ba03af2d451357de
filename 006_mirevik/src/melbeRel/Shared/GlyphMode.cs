/*
 * Lists seven states a glyph can be in, from pending to warning.
 */
namespace melbeRel.Shared
{
    internal enum GlyphMode { Pending, Active, Done, Failed, Skipped, Ready, Warning }
}
