/*
 * Shows a tabbed customer screen whose Companies and Contacts tabs each fill their grid from a
 * fixed SQL view. A grid is only loaded when its tab is selected while its DataSource is still
 * null, so the query is not run again when the user comes back to that tab. Each load passes its
 * grid, view, query and template control to subs.BindDevXSQLGridAsync.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraTab;
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinTabControl;

namespace mirevik.MainForms
{
    public partial class ctlCustomers : XtraUserControl
    {
        public ctlCustomers()
        {
            InitializeComponent();
        }


        /// <summary>
        /// This is an async void event handler, so an exception from a load is not handed back to
        /// any caller. Pages are matched by Name, which the designer sets to the field name, so
        /// nameof keeps the cases in step with the designer.
        /// </summary>
        private async void tabControlCustomers_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            switch (e.Page.Name)
            {
                case nameof(tabPageHome):
                    break;
                case nameof(tabPageCompanies):
                    if (gridNewMainCompanyView.DataSource != null) break;
                    await LoadCompanies();
                    break;
                case nameof(tabPageContacts):
                    if (gridMainContactView.DataSource == null) await LoadContacts();
                    break;
            }
        }

        private async System.Threading.Tasks.Task LoadCompanies()
        {
            var qry = "Select * from CompanyNodeBuilderView";
            await subs.BindDevXSQLGridAsync(gridNewMainCompanyView, viewNewMainCompanyView, qry, "",gridTemplate:gridTemplateCompanies);
        }

       

        private async System.Threading.Tasks.Task LoadContacts()
        {
            var qry = $@"SELECT * from ContactViewV7";
            await subs.BindDevXSQLGridAsync(gridMainContactView, viewMainContactView, qry, "", gridTemplate: gridTemplateContacts);
        }

       
    }
}
