namespace torlaNor
{
    /// <summary>
    /// Splits two versions into the part they share and the part that rolls, at a dot, so whole
    /// numbers roll: 7.3.9 to 7.3.10 keeps "7.3." and rolls "9" to "10".
    /// </summary>
    public static class VersionRoll
    {
        public static (string, string, string) Split(string from, string to)
        {
            int common = 0;
            while (common < from.Length && common < to.Length && from[common] == to[common])
                common++;
            int cut = common == 0 ? 0 : from.LastIndexOf('.', common - 1) + 1;
            return (from.Substring(0, cut), from.Substring(cut), to.Substring(cut));
        }
    }
}
