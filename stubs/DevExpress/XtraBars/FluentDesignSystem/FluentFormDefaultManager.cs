// Stand-in for DevExpress's FluentFormDefaultManager (DevExpress is not served): a BarManager of a fluent form; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentFormDefaultManager : BarManager
    {
        public FluentFormDefaultManager() { }
        public FluentFormDefaultManager(IContainer container) { container.Add(this); }
        public Form Form { get; set; }
    }
}
