// Stand-in for DevExpress's AlertControl (DevExpress is not served): shows alert windows; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component, IAlertControl
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public int AutoFormDelay { get; set; }
        public AlertFormLocation FormLocation { get; set; }
        public bool AutoHeight { get; set; }
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
        public int FormMaxCount { get; set; }
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public event EventHandler<AlertFormWidthEventArgs> GetDesiredAlertFormWidth;
        public event EventHandler<AlertClickEventArgs> AlertClick;
        public event EventHandler<AlertFormEventArgs> BeforeFormShow;
        /// <summary>
        /// This overload does nothing here, while DevExpress's AlertControl shows an alert window.
        /// </summary>
        public void Show(object arg0, string arg1, string arg2) { }
        /// <summary>Builds the alert window for the caption and text and shows it beside the owner.</summary>
        public void Show(Form owner, string caption, string text, bool autoClose)
        {
            // autoClose, AutoFormDelay and FormLocation are ignored here, while DevExpress places
            // and closes the alert window by them.
            var info = new AlertInfo(caption, text);
            AlertForm form = CreateAlertForm(Point.Empty, this, info);
            var width = new AlertFormWidthEventArgs { Width = form.Width };
            GetDesiredAlertFormWidth?.Invoke(this, width);
            form.Width = width.Width;
            form.Click += (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs { Info = info });
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs { AlertForm = form });
            form.Show(owner);
        }
        protected virtual AlertForm CreateAlertForm(Point location, AlertControl control, AlertInfo info) => new AlertForm(location, control, info);
    }
}
