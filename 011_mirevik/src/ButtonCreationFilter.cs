/*
 * An Infragistics creation filter that adds a child element over the full area of each button
 * element after the button has built its own children. The child element is there to supply
 * tooltip information. The public interface methods forward to private ones:
 * BeforeCreateChildElements returns false, so the button creates its children as usual, and
 * AfterCreateChildElements then appends the extra element. The nested element draws no background
 * and reacts only to mouse movement. It returns the default tooltip info with an auto-pop delay of
 * 2000 and empty text.
 */
using global::Infragistics.Win;
using global::System;
using global::System.Collections.Generic;
using global::System.Drawing;
using global::System.Linq;
using global::Infragistics.Win.UltraWinEditors;

namespace mirevik
{
    public class ButtonCreationFilter : IUIElementCreationFilter
    {
        public ButtonCreationFilter()
        {
        }

        private void IUIElementCreationFilter_AfterCreateChildElements(UIElement parent)
        {
            // Elements that are not ButtonUIElementBase, including null parents, leave the cast
            // null and are not changed.
            var button = parent as ButtonUIElementBase;
            if (button is not null)
            {
                ToolTipProviderUIElement toolTip = new ToolTipProviderUIElement(button);
                // Copying the button's rectangle lets the added element cover the whole button, so
                // the mouse over any part of it reaches this element.
                toolTip.Rect = button.Rect;
                button.ChildElements.Add(toolTip);
            }
        }

        void IUIElementCreationFilter.AfterCreateChildElements(UIElement parent)
        {
            IUIElementCreationFilter_AfterCreateChildElements(parent);
        }

        private bool IUIElementCreationFilter_BeforeCreateChildElements(UIElement parent)
        {
            return false;
        }

        bool IUIElementCreationFilter.BeforeCreateChildElements(UIElement parent)
        {
            return IUIElementCreationFilter_BeforeCreateChildElements(parent);
        }
        private class ToolTipProviderUIElement : UIElement, IToolTipItem
        {
            public ToolTipProviderUIElement(UIElement parent) : base(parent)
            {
                // The element names itself as its tooltip item, so the grid asks this class's
                // GetToolTipInfo for the tooltip.
                ToolTipItem = this;
            }

            protected override void DrawBackColor(ref UIElementDrawParams drawParams)
            {
            }

            protected override bool WantsInputNotification(UIElementInputType inputType, Point point)
            {
                // Only mouse movement is requested, which the tooltip needs; other input types are
                // not asked for.
                return inputType == UIElementInputType.MouseMove;
            }

            private ToolTipInfo IToolTipItem_GetToolTipInfo(Point mousePosition, UIElement element, UIElement previousToolTipElement, ToolTipInfo toolTipInfoDefault)
            {
                // The default info object is changed in place and returned, so any other settings
                // it carries are kept.
                toolTipInfoDefault.AutoPopDelay = 2000;
                toolTipInfoDefault.ToolTipText = "";
                return toolTipInfoDefault;
            }

            ToolTipInfo IToolTipItem.GetToolTipInfo(Point mousePosition, UIElement element, UIElement previousToolTipElement, ToolTipInfo toolTipInfoDefault)
            {
                return IToolTipItem_GetToolTipInfo(mousePosition, element, previousToolTipElement, toolTipInfoDefault);
            }
        }
    }
}
