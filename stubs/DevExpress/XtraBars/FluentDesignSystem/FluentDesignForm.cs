// Stand-in for DevExpress's FluentDesignForm (DevExpress is not served): a Form; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentDesignForm : Form
    {
         protected virtual bool ExtendNavigationControlToFormTitle => false;
    }
}
