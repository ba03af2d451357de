// Stand-in for DevExpress's BarEditItemLink (DevExpress is not served): the link of an edit item on a bar or ribbon group; only called members.
using System;

namespace DevExpress.XtraBars
{
    public class BarEditItemLink : BarItemLink
    {
        /// <summary>The stand-in bars open no in-place editor, so there is none to close.</summary>
        public void CloseEditor() { }
    }
}
