#pragma warning disable CS8625
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public class FavoriteParts : global::System.Windows.Forms.UserControl
{
    public FavoriteParts(mirevikBOM nEst, bool HideAddQty)
    {
        // This call is required by the designer.
        InitializeComponent();

        fParts = new GridTemplate(null, "", DragRecordType.Part);
        fParts.Dock = DockStyle.Fill;
        fParts.TBar.Tools["Adv"].SharedProps.Visible = false;
        this.Controls.Add(fParts);
        fParts.Show();

        fGrid = fParts.grid;
        fParts.RecordType = DragRecordType.Part;
        NewEst = nEst;
        this.HideAddQty = HideAddQty;
        // Add any initialization after the InitializeComponent() call
        LoadFavorites();
    }

    // UserControl overrides dispose to clean up the component list.
    [global::System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    private global::System.ComponentModel.IContainer components;
    private GridTemplate fParts;
    private Infragistics.Win.UltraWinGrid.UltraGrid _fGrid;
    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid fGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _fGrid;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_fGrid is not null)
            {
                _fGrid.AfterCellUpdate -= fGrid_AfterCellUpdate;
                _fGrid.MouseDown -= fGrid_MouseDown;
            }

            _fGrid = value;
            if (_fGrid is not null)
            {
                _fGrid.AfterCellUpdate += fGrid_AfterCellUpdate;
                _fGrid.MouseDown += fGrid_MouseDown;
            }
        }
    }

    mirevikBOM NewEst;
    private bool HideAddQty;

    // Required by the Windows Form Designer
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        SuspendLayout();
        AutoScaleMode = AutoScaleMode.None;
        Font = new Font("Tahoma", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Name = "FavoriteParts";
        Size = new Size(787, 320);
        ResumeLayout(false);
    }

    public void LoadFavorites()
    {
        fGrid.Refresh();
        DataTable RelatedDocs = new DataTable("Favorites");
        SqlDataAdapter RelatedAdapter = new SqlDataAdapter("Select * from BOMFavoritesView where userid = @userid order by InternalPartNumber", Functions.ADONet);
        RelatedAdapter.SelectCommand.Parameters.AddWithValue("@userid", em7User.CurrentUser.UserID);
        RelatedAdapter.Fill(RelatedDocs);
        if (HideAddQty == false)
        {
            RelatedDocs.Columns["AddQty"].ReadOnly = false;
            RelatedDocs.Columns["Favorite"].ReadOnly = false;
        }

        fGrid.DataSource = RelatedDocs;
        fParts.GridName = "Favorite Parts EM 7";
        if (!HideAddQty)
        {
            if (Functions.CanEditBOM == true)
            {
                fGrid.DisplayLayout.Bands[0].Columns["AddQty"].Hidden = false;
                fGrid.DisplayLayout.Bands[0].Columns["AddQty"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False;
                fGrid.DisplayLayout.Bands[0].Columns["AddQty"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                fGrid.DisplayLayout.Bands[0].Columns["AddQty"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            }
            else
            {
                fGrid.DisplayLayout.Bands[0].Columns["AddQty"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Default;
                fGrid.DisplayLayout.Bands[0].Columns["AddQty"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            }
        }
        else
        {
            fGrid.DisplayLayout.Bands[0].Columns["AddQty"].Hidden = true;
            fGrid.DisplayLayout.Bands[0].Columns["AddQty"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
        }

        if (Functions.CanEditBOM == true)
        {
            fGrid.DisplayLayout.Bands[0].Columns["Favorite"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            fGrid.DisplayLayout.Bands[0].Columns["Favorite"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
        }
        else
        {
            fGrid.DisplayLayout.Bands[0].Columns["Favorite"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Default;
            fGrid.DisplayLayout.Bands[0].Columns["Favorite"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
        }
    }

    private void fGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
    {
        if (e.Cell.Column.Key == "Favorite")
        {
            subs.UpdateFavorite(e.Cell.Row, "Fav");
        }
        else if (e.Cell.Column.Key == "AddQty")
        {
            NewEst.AddQty(Conversions.ToDecimal(e.Cell.Value), e.Cell.Row, false);
        }
    }

    public bool hideBOM = false;
    private void fGrid_MouseDown(object sender, MouseEventArgs e)
    {
        if (fParts.currentColumn is null)
        {
            if (fGrid.ActiveRow is not null)
            {
                NewEst.currentRowType = DragRecordType.UnattachedPart;
                if (e.Button == MouseButtons.Right)
                {
                    if (hideBOM)
                    {
                        NewEst.UltraToolbarsManager1.Tools["btnAddToBOM"].SharedProps.Visible = false;
                        NewEst.UltraToolbarsManager1.Tools["ctlAddQtyToBOM"].SharedProps.Visible = false;
                    }
                    else
                    {
                        NewEst.UltraToolbarsManager1.Tools["btnAddToBOM"].SharedProps.Visible = true;
                        NewEst.UltraToolbarsManager1.Tools["ctlAddQtyToBOM"].SharedProps.Visible = true;
                    }

                    NewEst.CurrentPartID = Conversions.ToInteger(fGrid.ActiveRow.Cells["PartID"].Value);
                    NewEst.UltraToolbarsManager1.ShowPopup("AddPartContextMenu", fGrid);
                }
            }
        }
    }
}
