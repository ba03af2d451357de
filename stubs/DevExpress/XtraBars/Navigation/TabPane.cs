// Stand-in for DevExpress's TabPane (DevExpress is not served): a Panel showing one of its pages at a time; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class TabPane : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public TabPane() { Pages = new NavigationPageCollection(this); }
        public NavigationPageCollection Pages { get; }
        private NavigationPageBase selectedPage;
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        /// <summary>
        /// No tab headers are drawn here, so pages change only through these setters and the select
        /// methods, unlike DevExpress, where clicking a header switches pages; transitions are not
        /// animated.
        /// </summary>
        public NavigationPageBase SelectedPage
        {
            get => selectedPage;
            set
            {
                if (selectedPage == value) return;
                var oldPage = selectedPage;
                selectedPage = value;
                foreach (var page in Pages) page.Visible = page == value;
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(oldPage, value));
            }
        }
        public int SelectedPageIndex { get => selectedPage == null ? -1 : Pages.IndexOf(selectedPage); set => SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }
        public DevExpress.Utils.Animation.Transitions TransitionType { get; set; }
        public DevExpress.Utils.StateAppearances AppearanceButton { get; } = new DevExpress.Utils.StateAppearances();
        public Size RegularSize { get; set; }
        public DevExpress.Utils.Animation.TransitionAnimationProperties TransitionAnimationProperties { get; } = new DevExpress.Utils.Animation.TransitionAnimationProperties();
        public DevExpress.Utils.DefaultBoolean AllowTransitionAnimation { get; set; }
        /// <summary>Selects the next page, if there is one.</summary>
        public void SelectNextPage() { if (SelectedPageIndex + 1 < Pages.Count) SelectedPageIndex++; }
        /// <summary>Selects the previous page, if there is one.</summary>
        public void SelectPrevPage() { if (SelectedPageIndex > 0) SelectedPageIndex--; }
        public DevExpress.XtraEditors.Alignment TabAlignment { get; set; }
        public DevExpress.Utils.Animation.TransitionManager TransitionManager { get; } = new DevExpress.Utils.Animation.TransitionManager();
    }
}
