// Stand-in for DevExpress's AccordionControl (DevExpress is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControl : Panel
    {
        public DevExpress.Utils.ContextItemCollection ItemContextButtons { get; } = new DevExpress.Utils.ContextItemCollection();
        public DevExpress.XtraBars.Navigation.AccordionControlElementCollection Elements { get; } = new DevExpress.XtraBars.Navigation.AccordionControlElementCollection();
        public DevExpress.XtraBars.Navigation.AccordionControlAppearances Appearance { get; set; } = new DevExpress.XtraBars.Navigation.AccordionControlAppearances();
        public DevExpress.XtraBars.Navigation.AccordionOptionsMinimizing OptionsMinimizing { get; set; } = new DevExpress.XtraBars.Navigation.AccordionOptionsMinimizing();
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
        /// <summary>Shows the elements as a list: a bold header for each group and a button for each item; a click selects the item and raises its Click.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            AutoScroll = true;
            var rows = new List<Control>();
            void Add(AccordionControlElement element, int depth)
            {
                bool group = element.Elements.Count > 0 || element.Style != ElementStyle.Item;
                if (group)
                    rows.Add(new Label { Text = element.Text, Dock = DockStyle.Top, Height = 28, Padding = new Padding(8 + 12 * depth, 6, 0, 0), Font = new Font(Font, FontStyle.Bold) });
                else
                {
                    var button = new Button { Text = element.Text, Dock = DockStyle.Top, Height = 28, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8 + 12 * depth, 0, 0, 0), Tag = element };
                    button.FlatAppearance.BorderSize = 0;
                    button.Click += (s, a) => { SelectElement(element); element.PerformClick(); };
                    rows.Add(button);
                }
                foreach (var child in element.Elements) Add(child, depth + 1);
            }
            foreach (var element in Elements) Add(element, 0);
            for (int i = rows.Count - 1; i >= 0; i--) Controls.Add(rows[i]);
        }
        /// <summary>The selected item; setting it tells SelectedElementChanged.</summary>
        public AccordionControlElement SelectedElement
        {
            get => _selectedElement;
            set { if (_selectedElement == value) return; _selectedElement = value; SelectedElementChanged?.Invoke(this, new SelectedElementChangedEventArgs { Element = value }); }
        }
        private AccordionControlElement _selectedElement;
        /// <summary>Selects the element (SelectedElementChanged follows).</summary>
        public void SelectElement(AccordionControlElement element) => SelectedElement = element;
    }
}
