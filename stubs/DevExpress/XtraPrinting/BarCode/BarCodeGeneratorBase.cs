// Stand-in for DevExpress's BarCodeGeneratorBase (DevExpress is not served): a barcode symbology.
using System;

namespace DevExpress.XtraPrinting.BarCode
{
    public abstract class BarCodeGeneratorBase
    {
        [Newtonsoft.Json.JsonIgnore] public virtual string Name => GetType().Name.Replace("Generator", "");
    }
}
