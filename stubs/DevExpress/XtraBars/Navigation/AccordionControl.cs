// Stand-in for DevExpress's AccordionControl (DevExpress is not served): the side menu: a panel that lists its elements as buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControl : FlowLayoutPanel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AccordionControl() { FlowDirection = FlowDirection.TopDown; AutoScroll = true; }
        public List<AccordionControlElement> Elements { get; } = new List<AccordionControlElement>();
        public bool AllowItemSelection { get; set; }
        public AccordionAppearance Appearance { get; } = new AccordionAppearance();
        public ScrollBarMode ScrollBarMode { get; set; }
        public AccordionControlViewType ViewType { get; set; }
        public AccordionControlElement SelectedElement { get; set; }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            void Add(AccordionControlElement el, int depth)
            {
                if (!(el is AccordionControlSeparator))
                {
                    var b = new Button { Text = new string(' ', depth * 2) + el.Text, AutoSize = true, Visible = el.Visible, TextAlign = ContentAlignment.MiddleLeft };
                    b.Click += (s, e) => { if (el.Style == ElementStyle.Item) SelectedElement = el; el.PerformClick(); };
                    Controls.Add(b);
                }
                foreach (var child in el.Elements) Add(child, depth + 1);
            }
            foreach (var el in Elements) Add(el, 0);
        }
    }
}
