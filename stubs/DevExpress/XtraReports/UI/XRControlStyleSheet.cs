// Stand-in for DevExpress's XRControlStyleSheet (DevExpress is not served): a report's named styles; a name not there gives null. Its file is the list of styles as JSON.
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public XRControlStyle this[string name] => this.FirstOrDefault(s => s.Name == name);
        public void LoadFromXml(string fileName)
        {
            Clear();
            foreach (var style in JsonConvert.DeserializeObject<List<XRControlStyle>>(File.ReadAllText(fileName))) Add(style);
        }
        public void SaveXmlToFile(string fileName) => File.WriteAllText(fileName, JsonConvert.SerializeObject(this.ToList(), Newtonsoft.Json.Formatting.Indented));
    }
}
