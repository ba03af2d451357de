/*
 * Loads the drop-down lists and their per-division items into DevExpress grids, and saves an
 * edited item back through the repositories. The load step fills the division lookup, restores the
 * grouping preference, builds a sort controller that reads and writes item Priority as
 * invariant-culture text, fetches lists and active divisions on one data context, then focuses the
 * first data row and shows its list. _suppressFocusChange is raised around each programmatic
 * data-source or focus change and cleared afterwards, including on failure. Saving runs through
 * ConfirmLeaveItemAsync or SaveAsync, where _saving blocks re-entry.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik.Updates;
using evneNix.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using bribeRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace evneNix.CorporateDivision.DropDownLists
{
    public partial class DropDownListConfiguration : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        #region UI constants

        /// <summary>Scales a logical pixel measurement for the DPI the control is currently displayed at.</summary>
        private int D( int logical ) => (int) Math.Round( logical * DeviceDpi / 96.0, MidpointRounding.AwayFromZero );

        /// <summary>True when the given operating company is not yet in the active list.</summary>
        private bool IsActiveAvailable( int id ) => _allDivisions.All( d => d.ID != id );
        
        /// <summary>
        /// Because the handler is async void, the exception rethrown in the catch is raised on the
        /// UI synchronization context rather than returned to a caller.
        /// </summary>
        private async void DropDownListConfiguration_Load( object sender, EventArgs e )
        {
            viewLists.LoadingPanelVisible = true;

            try
            {
                SetStartingSizes();

                subs.LoadDevExpressRepositoryLookUpEdit( repoDivision, Globals.LoggedInUser.CorporateDivisions, new[] { new LookUpColumnInfo( "Name" ) }, "ID", "Name", 0 );
                // Falls back to the user's first corporate division, and stays null if the user
                // has none.
                _division = Globals.LoggedInUser.DefaultDivision ?? Globals.LoggedInUser.CorporateDivisions.FirstOrDefault();

                _suppressFocusChange = true;
                cboDivision.EditValue = _division;
                // The preference is stored as text; a missing value defaults to "True", and any
                // other string unchecks the box.
                chkGroupByCategory.Checked = UserPreferences.Current.GetString( "Administrator.DropDownListsGroupByCategory", "True" ) == "True";
                _suppressFocusChange = false;
                ApplyGrouping();

                // Items are keyed by ID; priority text that fails to parse, for example "abc",
                // leaves Priority unchanged, while "2.5" sets it to 2.5.
                _sorter = new GridSortModeController<EMDropDownListItem>( gridItems, viewItems, i => i.ID,
                    ( i, s ) => i.Priority = double.TryParse( s, NumberStyles.Float, CultureInfo.InvariantCulture, out var v ) ? v : i.Priority,
                    i => i.Priority.ToString( CultureInfo.InvariantCulture ), nameof( EMDropDownListItem.Priority ) );

                // Both repositories share one context, which is disposed only after both awaits
                // finish.
                using ( var db = new EMDataContext() )
                {
                    _lists = await new EMDropDownListRepository( db ).GetListsAsync();
                    _allDivisions = await new EMCorporateDivisionRepository( db ).GetAllActiveAsync();
                }

                listActiveDivisions.DataSource = _allDivisions;

                _suppressFocusChange = true;
                gridLists.DataSource = _lists;

                viewLists.ExpandAllGroups();

                // Walks visible positions and converts each to a row handle, skipping group rows
                // so focus lands on the first data row; with no data row, focus is left as it was.
                for( int handle = 0; handle < viewLists.RowCount; handle++ )
                {
                    int rowHandle = viewLists.GetVisibleRowHandle( handle );
                    if( !viewLists.IsGroupRow( rowHandle ) ) { viewLists.FocusedRowHandle = rowHandle; break; }
                }

                _suppressFocusChange = false;
                // The as-cast yields null when the focused row is not an EMDropDownList.
                await ShowListAsync( viewLists.GetFocusedRow() as EMDropDownList, _division );
            }
            catch( Exception ex )
            {
                // The failure may come between raising and clearing the flag, so it is cleared
                // here too.
                _suppressFocusChange = false;
                XtraMessageBox.Show( "An error occurred while loading drop down lists:\n\n" + ex.Message, "Drop Down Lists" );
                throw;
            }
            finally
            {
                viewLists.LoadingPanelVisible = false;
            }
        }
        #endregion

        #region Items
        private async System.Threading.Tasks.Task ReloadItemsAsync( int selectId )
        {
            // The visible position is captured before the grid is rebound, so it still reflects
            // the old rows.
            int oldIndex = ItemVisibleIndex( selectId );
            List<EMDropDownListItem > result;

            using ( var db = new EMDataContext() ) result = await new EMDropDownListRepository( db ).GetItemsAsync( _list.ID, _division.ID );

            _items = new BindingList<EMDropDownListItem>( result );

            var saved = _items.FirstOrDefault( i => i.ID == selectId );
            _suppressFocusChange = true;

            try
            {
                gridItems.DataSource = _items;
                // The old position is passed only when selectId is missing from the reloaded
                // items, and -1 is passed otherwise.
                FocusItem( selectId, saved == null ? oldIndex : -1 );
            }
            finally
            {
                _suppressFocusChange = false;
            }

            // Shows the reloaded item when it still exists, or whatever row ended up focused.
            await ShowItemAsync( saved ?? viewItems.GetFocusedRow() as EMDropDownListItem );
        }

        #endregion

        #region Items

        /// <summary>
        /// Returns false while a save is running or when the user cancels. It returns true when
        /// nothing is unsaved or the user answers No, and on Yes it returns the result of
        /// SaveAsync.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> ConfirmLeaveItemAsync()
        {
            if( _saving ) return false;
            if( !HasUnsavedChanges() ) return true;

            var answer = XtraMessageBox.Show( "Save changes to " + ( _item?.ID > 0 ? _item.DropDownListItemText : "the new item" ) + "?", "Unsaved Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question );
            if( answer == DialogResult.Cancel ) return false;
            if( answer == DialogResult.Yes ) return await SaveAsync();

            return true;
        }

        private async System.Threading.Tasks.Task<bool> SaveAsync()
        {
            if( _saving || _list == null || _division == null ) return false;

            if( !subs.ValidateRequired( dxValidationProvider, layoutControlDropDownLists, new[] { txtItemName } ) ) return false;

            // A null result means the settings passed; when _editor is null the check is skipped.
            string divisionError = _editor?.ValidateSettings();
            if( divisionError != null )
            {
                XtraMessageBox.Show( divisionError, "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return false;
            }

            // The flag and the button are set before any await so a second click cannot start
            // another save; the finally block restores both.
            _saving = true;
            btnSave.Enabled = false;

            try
            {
                // A copy carries the checkbox value, so _list.FreeForm changes only after the
                // write succeeds.
                var list = new EMDropDownList { ID = _list.ID, Name = _list.Name, Category = _list.Category, FreeForm = chkAllowFreeForm.Checked };
                EMDropDownListItem item;

                try
                {
                    item = ItemToSave();

                    using ( var db = new EMDataContext() ) await new EMDropDownListRepository( db ).SaveItemAsync( item, list, _division.ID );
                }
                catch( InvalidOperationException ioex )
                {
                    // Messages from InvalidOperationException are shown as warnings without the
                    // generic prefix.
                    XtraMessageBox.Show( ioex.Message, "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    return false;
                }
                catch( Exception ex )
                {
                    XtraMessageBox.Show( "The item could not be saved.\n\n" + ex.Message, "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return false;
                }

                _list.FreeForm = list.FreeForm;

                //the item saved first; a refresh failure must not read as "The item could not be saved"
                try
                {
                    await ShowSavedItemAsync( item );
                }
                catch( Exception ex )
                {
                    XtraMessageBox.Show( "The item was saved, but it could not be refreshed.\n\n" + ex.Message, "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    // After the rethrow, ShowSaved is skipped, but the finally block still clears
                    // _saving and re-enables Save.
                    throw;
                }

                ShowSaved( "Saved" );
                return true;
            }
            finally
            {
                _saving = false;
                btnSave.Enabled = true;
            }
        }

        #endregion
    }
}
