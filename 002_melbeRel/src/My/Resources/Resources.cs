namespace melbeRel.My.Resources
{
    /// <summary>The program's resource file is missing: its images are blank placeholders.</summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap e_manageone_transparant => new System.Drawing.Bitmap(16, 16);
    }
}
