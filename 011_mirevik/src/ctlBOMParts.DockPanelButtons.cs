/*
 * Handles the custom header buttons of the four BOM dock panels. The "Edit Sort", "Cancel" and
 * "Accept Changes" captions put a panel's sorter into or out of sort-edit mode and switch which
 * header buttons show. Accept writes the grid's current row order through a repository. Any other
 * button toggles full-screen for its panel: the first press saves the dock layout and panel sizes
 * into fields, then hides the other root panels. The next press restores both from those fields,
 * with isPanelFullScreen tracking which step is due.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik;

public partial class ctlBOMParts
{
    /// <summary>
    /// Because this is async void, every failure during the save is caught below so that no
    /// exception escapes the event handler.
    /// </summary>
    private async void DockPanels_CustomButtonClick( object? sender,
                                                     ButtonEventArgs e)
    {
        // This is null when the sender isn't a DockPanel, and the sort branches then dereference
        // it with the null-forgiving operator.
        var panel = sender as DockPanel;

        if ( e.Button.Properties.Caption == "Edit Sort" )
        {
            // The BOMs panel has no sorter, so for it only the header buttons change.
            if ( panel == this.OptionsDockPanel )
                this._optionSorter.Enter();
            else if ( panel == this.PhasesDockPanel )
                this._phaseSorter.Enter();
            else if ( panel == this.PartsDockPanel )
                this._partSorter.Enter();

            // Make buttons show Cancel and Accept
            panel!.CustomHeaderButtons[3].Properties.Visible = false;
            // This assumes the header has at least four custom buttons, where index 3 is shown
            // outside sort mode and indexes 1 and 2 are shown during it.
            panel.CustomHeaderButtons[2].Properties.Visible = true;
            panel.CustomHeaderButtons[1].Properties.Visible = true;
        }
        else if ( e.Button.Properties.Caption == "Cancel" )
        {
            if ( panel == this.OptionsDockPanel )
                this._optionSorter.Cancel();
            else if ( panel == this.PhasesDockPanel )
                this._phaseSorter.Cancel();
            else if ( panel == this.PartsDockPanel )
                this._partSorter.Cancel();

            // Make buttons show Edit
            panel!.CustomHeaderButtons[3].Properties.Visible = true;
            panel.CustomHeaderButtons[2].Properties.Visible = false;
            panel.CustomHeaderButtons[1].Properties.Visible = false;
        }
        else if ( e.Button.Properties.Caption == "Accept Changes" )
        {
            // An unrecognised panel throws here, before the loading panel is shown. The BOMs panel
            // gets a view but has no save branch, so only its buttons are reset.
            GridView view;

            // Hook up proper base
            if ( panel == this.OptionsDockPanel )
                view = this.viewBOMOptions;
            else if ( panel == this.PhasesDockPanel )
                view = this.viewBOMPhases;
            else if ( panel == this.BOMsDockPanel )
                view = this.viewBOMBOMs;
            else if ( panel == this.PartsDockPanel )
                view = this.viewBOMParts;
            else
                throw new Exception( "what" );

            // This all should be quick, but the loading panel is here
            // just in case it takes longer than expected
            view.LoadingPanelVisible = true;
            // If a save fails, Exit and the button reset are skipped, so the sorter stays in edit
            // mode and the user can retry or cancel.
            try
            {
                using ( var context = new EMDataContext() )
                {
                    // Save data from options grid
                    if ( panel == this.OptionsDockPanel )
                    {
                        // Persist new sorting
                        var optRepo = new EMOptionRepository( context );

                        // Rows are read by visible index from 0 to DataRowCount - 1, so with three
                        // rows, indexes 0, 1 and 2 yield three (ID, OptionSort) pairs in display
                        // order.
                        await optRepo.SaveOptionSortsAsync( Enumerable
                            .Range( 0, view.DataRowCount )
                            .Select( i => ( EMOption ) view.GetRow( i ) )
                            .Select( option => ( option.ID, option.OptionSort ) ) );

                        // Reset sorting status
                        _optionSorter.Exit();
                    }
                    else if ( panel == this.PhasesDockPanel )
                    {
                        // Persist new sorting
                        var phaseRepo = new EMPhaseRepository( context );

                        await phaseRepo.SavePhaseSortsAsync( Enumerable
                            .Range( 0, view.DataRowCount )
                            .Select( i => ( EMPhase ) view.GetRow( i ) )
                            .Select( phase => ( phase.ID, phase.PhaseSort ) ) );

                        // Sort mode ends only after the save has completed without an exception.
                        _phaseSorter.Exit();
                    }
                    else if ( panel == this.PartsDockPanel )
                    {
                        // Persist new sorting
                        var partRepo = new EMPartRepository( context );

                        // Parts persist their Priority field rather than a sort column.
                        await partRepo.SavePartPrioritiesAsync( Enumerable
                            .Range( 0, view.DataRowCount )
                            .Select( i => ( EMPart ) view.GetRow( i ) )
                            .Select( part => ( part.ID, part.Priority ) ) );

                        _partSorter.Exit();
                    }

                    // Make buttons show Edit
                    panel!.CustomHeaderButtons[3].Properties.Visible = true;
                    panel.CustomHeaderButtons[2].Properties.Visible = false;
                    panel.CustomHeaderButtons[1].Properties.Visible = false;
                }
            }
            catch ( Exception x )
            {
                // Only the exception message is shown, and the view and sort state are left as
                // they were.
                XtraMessageBox.Show(
                    $"An error occured when applying the sorting:\n\n{x.Message}" );
            }
            finally
            {
                view.LoadingPanelVisible = false;
            }
        }
        else if ( panel is not null )
        {
            // BeginUpdate batches the hide and dock changes, and EndUpdate sits in finally so
            // updates resume even if a step throws.
            this.dockManagerBOMParts.BeginUpdate();
            try
            {
                if ( !this.isPanelFullScreen )
                {
                    // Save current layout and sizes
                    this.fullScreenLayout = new MemoryStream();
                    // The whole current layout is captured before anything is hidden, so the
                    // restore branch can undo every change.
                    this.dockManagerBOMParts
                        .SaveLayoutToStream( this.fullScreenLayout );
                    // The stream is rewound so it is ready to be read from its start.
                    this.fullScreenLayout.Position = 0;

                    DockPanel[] panels =
                    [
                        this.OptionsDockPanel!,
                        this.PhasesDockPanel!,
                        this.BOMsDockPanel!,
                        this.PartsDockPanel!
                    ];

                    // Each panel's OriginalSize is kept separately and reapplied after the layout
                    // restore.
                    this.fullScreenPanelSizes = panels
                        .ToDictionary( p => p, p => p.OriginalSize );

                    // A panel inside a tab container is swapped for that container, so the whole
                    // tab group fills the area.
                    var panelToFullscreen = GetFullscreenPanel( panel );

                    // Walking from the last index down means that, if Hide alters RootPanels, no
                    // remaining entry is skipped.
                    for ( var i = this.dockManagerBOMParts.RootPanels.Count - 1;
                         i >= 0;
                         i-- )
                    {
                        var rootPanel = this.dockManagerBOMParts.RootPanels[ i ];
                        // Only visible roots that don't contain the target are hidden, while
                        // auto-hidden or already hidden roots are left alone.
                        if ( !ContainsPanel( rootPanel!, panelToFullscreen ) &&
                             rootPanel.Visibility == DockVisibility.Visible )
                        {
                            rootPanel.Hide();
                        }
                    }

                    panelToFullscreen!.DockTo( DockingStyle.Fill );

                    this.isPanelFullScreen = true;
                }
                else
                {
                    // Restore saved layout
                    if ( this.fullScreenLayout is not null )
                    {
                        // The stream is rewound before each restore because a previous read left
                        // its position at the end.
                        this.fullScreenLayout.Position = 0;
                        this.dockManagerBOMParts
                            .RestoreLayoutFromStream( this.fullScreenLayout );
                    }

                    this.isPanelFullScreen = false;

                    // Restore sizes
                    if ( this.fullScreenPanelSizes is not null )
                    {
                        foreach ( var kvp in this.fullScreenPanelSizes )
                        {
                            // Sizes are written back after the layout restore so the saved values
                            // win.
                            kvp.Key.OriginalSize = kvp.Value;
                        }
                    }
                }
            }
            finally
            {
                this.dockManagerBOMParts.EndUpdate();
            }
        }
    }

    // Helper to find the panel to fullscreen
    private DockPanel? GetFullscreenPanel( DockPanel? panel )
    {
        // For a panel nested in a tab container inside a split container, the loop returns the tab
        // container, which is the nearest tabbed ancestor.
        if ( panel is null )
            return null;

        // Walk up the parent panels looking for a tabbed container
        var current = panel;
        while ( current.ParentPanel is not null )
        {
            if ( current.ParentPanel.Tabbed )
                return current.ParentPanel;
            current = current.ParentPanel;
        }

        // No tabbed parent found, just use the original panel
        return panel;
    }

    // Helper to check if panel tree contains target
    private bool ContainsPanel( DockPanel? container,
                                DockPanel? target)
    {
        // This searches child panels depth-first through the indexer and returns true at the first
        // match.
        if ( container is null || target is null )
            return false;

        if ( container == target )
            return true;

        for ( int i = 0; i < container.Count; i++ )
        {
            if ( ContainsPanel( container[ i ], target ) ) return true;
        }

        return false;
    }

    /// <summary>
    /// All three buttons share one handler and pass the sender through.
    /// </summary>
    private void ClearHierarchyFilters1_Click( object sender, EventArgs e ) =>
        this.ClearHierarchyFilters( sender );

    private void ClearHierarchyFilters2_Click( object sender, EventArgs e ) =>
        this.ClearHierarchyFilters( sender );

    private void ClearHierarchyFilters3_Click( object sender, EventArgs e ) =>
        this.ClearHierarchyFilters( sender );
}
