// Stand-in for DevExpress's AlertControl (DevExpress is not served): shows alert windows in a screen corner that close by themselves; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component, IAlertControl
    {
        readonly List<AlertForm> shown = new List<AlertForm>();
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public int AutoFormDelay { get; set; } = 7000;
        public bool AutoHeight { get; set; }
        public int FormMaxCount { get; set; }
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public event AlertClickEventHandler AlertClick;
        public event AlertFormEventHandler BeforeFormShow;
        public event AlertFormWidthEventHandler GetDesiredAlertFormWidth;

        public void Show(object owner, string caption, string text) => Show(owner as Form, caption, text, false);

        /// <summary>Shows an alert with the caption and text, stacked in the chosen corner of the owner's screen; the oldest goes when FormMaxCount are open.</summary>
        public void Show(Form owner, string caption, string text, bool autoHeight)
        {
            var info = new AlertInfo(caption, text);
            var widthArgs = new AlertFormWidthEventArgs { Width = 300 };
            GetDesiredAlertFormWidth?.Invoke(this, widthArgs);
            Rectangle area = (owner == null ? Screen.PrimaryScreen : Screen.FromControl(owner)).WorkingArea;
            if (FormMaxCount > 0) while (shown.Count >= FormMaxCount) shown[0].Close();
            int height = 100, offset = shown.Sum(f => f.Height);
            bool right = FormLocation == AlertFormLocation.TopRight || FormLocation == AlertFormLocation.BottomRight;
            bool top = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight;
            var location = new Point(right ? area.Right - widthArgs.Width : area.Left, top ? area.Top + offset : area.Bottom - height - offset);
            AlertForm form = CreateAlertForm(location, this, info);
            form.Size = new Size(widthArgs.Width, height);
            if (autoHeight || AutoHeight) form.FitText();
            form.AlertClicked += (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs(info, form));
            form.FormClosed += (s, e) => shown.Remove(form);
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));
            shown.Add(form);
            form.Show();
            var timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            timer.Tick += (s, e) => { timer.Dispose(); if (!form.IsDisposed) form.Close(); };
            timer.Start();
        }

        protected virtual AlertForm CreateAlertForm(Point location, AlertControl control, AlertInfo info) => new AlertForm(location, control, info);
    }
}
