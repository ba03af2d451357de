// Stand-in for DevExpress's AccordionControl (DevExpress is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControl : FlowLayoutPanel, ISupportInitialize
    {
        public DevExpress.Utils.ContextItemCollection ItemContextButtons { get; } = new DevExpress.Utils.ContextItemCollection();
        public DevExpress.XtraBars.Navigation.AccordionControlElementCollection Elements { get; } = new DevExpress.XtraBars.Navigation.AccordionControlElementCollection();
        public DevExpress.XtraBars.Navigation.AccordionControlAppearances Appearance { get; set; } = new DevExpress.XtraBars.Navigation.AccordionControlAppearances();
        public DevExpress.XtraBars.Navigation.AccordionOptionsMinimizing OptionsMinimizing { get; set; } = new DevExpress.XtraBars.Navigation.AccordionOptionsMinimizing();
        /// <summary>The selected item; setting it tells SelectedElementChanged.</summary>
        public AccordionControlElement SelectedElement
        {
            get => _selectedElement;
            set { if (_selectedElement == value) return; _selectedElement = value; SelectedElementChanged?.Invoke(this, new SelectedElementChangedEventArgs { Element = value }); }
        }
        public bool AllowItemSelection { get; set; }
        public event DevExpress.Utils.ContextItemClickEventHandler ContextButtonClick;
        public bool ExpandGroupOnHeaderClick { get; set; }
        public bool ExpandItemOnHeaderClick { get; set; }
        public DevExpress.XtraBars.Navigation.ScrollBarMode ScrollBarMode { get; set; }
        public event DevExpress.XtraBars.Navigation.SelectedElementChangedEventHandler SelectedElementChanged;
        public DevExpress.XtraBars.Navigation.ShowFilterControl ShowFilterControl { get; set; }
        public bool ShowGroupExpandButtons { get; set; }
        public bool ShowItemExpandButtons { get; set; }
        public object StyleController { get; set; }
        public DevExpress.XtraBars.Navigation.AccordionControlViewType ViewType { get; set; }
        public AccordionControl() { FlowDirection = FlowDirection.TopDown; AutoScroll = true; }
        /// <summary>
        /// Elements become indented buttons, built once when the control is created; Expanded is
        /// ignored, so children of collapsed groups still show. In DevExpress the control paints
        /// its elements and hides the children of a collapsed group.
        /// </summary>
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
        public event System.EventHandler StateChanged;
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; set; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// ElementClick, StateChanged and ContextButtonClick are never raised in this stub, unlike
        /// DevExpress, which raises ElementClick when an element is clicked.
        /// </summary>
        public event DevExpress.XtraBars.Navigation.ElementClickEventHandler ElementClick;
        public void BeginUpdate() => SuspendLayout();
        public void EndUpdate() => ResumeLayout();
        /// <summary>Every element of the control, groups and their items.</summary>
        public AccordionControlElementCollection GetElements()
        {
            var all = new AccordionControlElementCollection();
            void Walk(AccordionControlElementCollection elements) { foreach (var e in elements) { all.Add(e); Walk(e.Elements); } }
            Walk(Elements);
            return all;
        }
        public void BeginInit() { }
        public void EndInit() { }
        private AccordionControlElement _selectedElement;
        /// <summary>Selects the element (SelectedElementChanged follows).</summary>
        public void SelectElement(AccordionControlElement element) => SelectedElement = element;
    }
}
