/*
 * Builds file paths: a fixed default layout name, a path under the user's documents folder, and a
 * path beside the executing assembly.
 */
using System;
using System.IO;
using System.Reflection;

namespace ItemSpecificationV5
{
    class Utilities
    {
        public static string DefaultLayoutName()
        {
            return "ItemSpecificationDefaultLayout.xml";
        }

        public static string GetApplicationDirectory(string in_fileName)
        {
            try
            {
                string dataTransfer = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string quotesFolder = "\\ProjectSpec";
                // With documents folder D this gives D\ProjectSpec\Quotes\, and since it ends in a
                // separator the file name is appended directly.
                string strLocalFolder = dataTransfer + quotesFolder + "\\Quotes\\";

                // An empty file name returns the documents folder itself, not the Quotes folder.
                if (in_fileName != "")
                {
                    dataTransfer = strLocalFolder + in_fileName;
                }

                return dataTransfer;
            }
            catch (Exception)
            {
                throw;
            }
        }

        //Returns path of executing DLL
        public static string GetExecutingFolder(string in_fileName)
        {
            try
            {
                // The name is joined with a backslash, and any exception makes the method return
                // an empty string.
                return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + in_fileName;
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
