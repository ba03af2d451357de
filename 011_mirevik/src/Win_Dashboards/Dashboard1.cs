/*
 * Defines an empty dashboard whose constructor runs InitializeComponent to create the components
 * container, which Dispose releases before the base dashboard disposes itself.
 */
using System.ComponentModel;
using DevExpress.DashboardCommon;

namespace mirevik.Win_Dashboards
{
    public class Dashboard1 : Dashboard
    {
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, and the null check covers a
            // container that InitializeComponent never assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        public Dashboard1()
        {
            InitializeComponent();
        }
    }
}
