// Stand-in for DevExpress's Code128Generator (DevExpress is not served): the Code 128 symbology.
using System;

namespace DevExpress.XtraPrinting.BarCode
{
    public class Code128Generator : BarCodeGeneratorBase
    {

    }
}
