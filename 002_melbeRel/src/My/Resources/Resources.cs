namespace melbeRel.My.Resources
{
    /// <summary>The program's images, each a blank image.</summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap e_manageone_transparant => new System.Drawing.Bitmap(16, 16);
    }
}
