/*
 * Returns the image resource named "FileIcons" plus the extension, or the _32x32 resource if the
 * lookup throws.
 */
using System;

namespace mirevik
{
    public static class FileIconService
    {
        public static System.Drawing.Image GetIconByExtension(string extension)
        {
            System.Drawing.Image returnImage;
            try
            {
                returnImage = (System.Drawing.Image)My.Resources.Resources.ResourceManager.GetObject("FileIcons" + extension);
            }
            catch (Exception)
            {
                returnImage = My.Resources.Resources._32x32;
            }

            // A missing resource name gives null rather than an exception, so it falls back here
            // too.
            if (returnImage is null)
                returnImage = My.Resources.Resources._32x32;

            return returnImage;
        }
    }
}
