// Stand-in for ComponentOne's C1Theme (ComponentOne is not served): a theme file read only for its name.
// A theme file is XML whose root carries a Name attribute; without one the file's name is the theme's name.
using System.IO;
using System.Xml.Linq;

namespace C1.Win.C1Themes
{
    public class C1Theme
    {
        public string Name { get; private set; }

        public void Load(string fileName)
        {
            Name = (string)XDocument.Load(fileName).Root.Attribute("Name") ?? Path.GetFileNameWithoutExtension(fileName);
        }
    }
}
