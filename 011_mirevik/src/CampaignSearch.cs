/*
 * Filters marketing campaign records using a checkbox tree of categories, two option sets for
 * tracking start and end periods, and low/high range editors for campaign cost, cost per lead and
 * two conversion percentages. The constructor builds the controls, adds one root node, fills the
 * tree beneath it from the database, and embeds a grid control in the lower panel. The Search
 * click handler collects the Tag ids of checked nodes into a comma-separated list. It turns each
 * active filter into a T-SQL condition joined with "and", then binds the result of a query on
 * MarketingAnalysis to the grid. The Reset click handler returns the option sets and editors to
 * their inactive state. UltraTree1 must already hold its root node when LoadCategories runs, and
 * CampaignGrid must be set before any search.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mirevik;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;


namespace mirevik;

/// <summary>
/// The filter editors sit on Panel1, which is docked to the top; the splitter lies below it, and
/// pnl fills the remaining height and hosts the results grid.
/// </summary>
public class CampaignSearch : UserControl
{
    // UserControl overrides dispose to clean up the component list.
    
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        // Only the designer container is disposed here, and it holds the ImageList; the child
        // controls are disposed by base.Dispose through the Controls collection.
        if (disposing)
        {
            if (components is not null)
            {
                components.Dispose();
            }
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Created in the constructor rather than by InitializeComponent, so it is not part of the
    /// designer container; its inner grid is kept in CampaignGrid.
    /// </summary>
    private GridTemplate CampaignGridCTL;
    private System.Windows.Forms.Panel _Panel1;
    private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet _OptTrackEnd;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet _optTrackStart;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel20;
    private Infragistics.Win.Misc.UltraButton _btnReset;
    private Infragistics.Win.Misc.UltraButton _btnSearch;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _nuCampaignCostHigh;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _nuCampaignCostLow;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _nuCostPerLeadHigh;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _nuCostPerLeadLow;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor _nuConvertJobHigh;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor _nuConvertJobLow;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor _nuConvertProjectHigh;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
    /// <summary>
    /// Lower bound paired with nuConvertProjectHigh; the Search handler reads it only when that
    /// upper bound is greater than zero.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor _nuConvertPrjoectLow;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
    private Infragistics.Win.UltraWinTree.UltraTree _UltraTree1;
    private System.Windows.Forms.ImageList _ImageList1;
    private System.Windows.Forms.Panel _pnl;

    /// <summary>
    /// Each accessor is marked Synchronized, so it locks on the control instance. The event
    /// handlers reach the controls through these properties, while InitializeComponent writes the
    /// backing fields directly.
    /// </summary>
    internal virtual System.Windows.Forms.ImageList ImageList1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _ImageList1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _ImageList1 = value;
        }
    }

    internal virtual System.Windows.Forms.Panel pnl
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _pnl;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _pnl = value;
        }
    }

    internal virtual System.Windows.Forms.Panel Panel1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _Panel1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Panel1 = value;
        }
    }

    internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraSplitter1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _UltraSplitter1 = value;
        }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet OptTrackEnd
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _OptTrackEnd;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _OptTrackEnd = value;
        }
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel1 = value;
        }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet optTrackStart
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _optTrackStart;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _optTrackStart = value;
        }
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel20
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel20;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel20 = value;
        }
    }

    internal virtual Infragistics.Win.Misc.UltraButton btnReset
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _btnReset;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // The Click handler is detached from the outgoing button before the new one is stored,
            // so a replaced button stops firing Button5_Click and the handler is not attached
            // twice. InitializeComponent bypasses this setter and subscribes on the field itself.
            if (_btnReset is not null)
            {
                _btnReset.Click -= Button5_Click;
            }

            _btnReset = value;
            if (_btnReset is not null)
            {
                _btnReset.Click += Button5_Click;
            }
        }
    }

    internal virtual Infragistics.Win.Misc.UltraButton btnSearch
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _btnSearch;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // The same detach-then-attach pattern as btnReset, here for Button1_Click.
            if (_btnSearch is not null)
            {
                _btnSearch.Click -= Button1_Click;
            }

            _btnSearch = value;
            if (_btnSearch is not null)
            {
                _btnSearch.Click += Button1_Click;
            }
        }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor nuCampaignCostHigh
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _nuCampaignCostHigh;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _nuCampaignCostHigh = value;
        }
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel2 = value;
        }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor nuCampaignCostLow
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _nuCampaignCostLow;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _nuCampaignCostLow = value;
        }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor nuCostPerLeadHigh
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _nuCostPerLeadHigh;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _nuCostPerLeadHigh = value;
        }
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel5;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel5 = value;
        }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor nuCostPerLeadLow
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _nuCostPerLeadLow;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _nuCostPerLeadLow = value;
        }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor nuConvertJobHigh
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _nuConvertJobHigh;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _nuConvertJobHigh = value;
        }
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel4;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel4 = value;
        }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor nuConvertJobLow
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _nuConvertJobLow;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _nuConvertJobLow = value;
        }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor nuConvertProjectHigh
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _nuConvertProjectHigh;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _nuConvertProjectHigh = value;
        }
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel3;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel3 = value;
        }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor nuConvertPrjoectLow
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _nuConvertPrjoectLow;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _nuConvertPrjoectLow = value;
        }
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel6;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel6 = value;
        }
    }

    internal virtual Infragistics.Win.UltraWinTree.UltraTree UltraTree1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _UltraTree1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _UltraTree1 = value;
        }
    }

    /// <summary>
    /// Alias for CampaignGridCTL.grid; the Search handler replaces its DataSource on each search
    /// that produces a statement.
    /// </summary>
    private UltraGrid CampaignGrid;
    // Required by the Windows Form Designer

    private System.ComponentModel.IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CampaignSearch));
        var _Override1 = new Infragistics.Win.UltraWinTree.Override();
        var _ValueListItem1 = new Infragistics.Win.ValueListItem();
        var _ValueListItem2 = new Infragistics.Win.ValueListItem();
        var _ValueListItem3 = new Infragistics.Win.ValueListItem();
        var _ValueListItem4 = new Infragistics.Win.ValueListItem();
        var _ValueListItem5 = new Infragistics.Win.ValueListItem();
        var _ValueListItem6 = new Infragistics.Win.ValueListItem();
        var _ValueListItem7 = new Infragistics.Win.ValueListItem();
        var _ValueListItem8 = new Infragistics.Win.ValueListItem();
        var _ValueListItem9 = new Infragistics.Win.ValueListItem();
        var _ValueListItem10 = new Infragistics.Win.ValueListItem();
        var _ValueListItem11 = new Infragistics.Win.ValueListItem();
        var _ValueListItem12 = new Infragistics.Win.ValueListItem();
        var _ValueListItem13 = new Infragistics.Win.ValueListItem();
        var _ValueListItem14 = new Infragistics.Win.ValueListItem();
        var _ValueListItem15 = new Infragistics.Win.ValueListItem();
        var _ValueListItem16 = new Infragistics.Win.ValueListItem();
        var _ValueListItem17 = new Infragistics.Win.ValueListItem();
        var _ValueListItem18 = new Infragistics.Win.ValueListItem();
        var _ValueListItem19 = new Infragistics.Win.ValueListItem();
        var _ValueListItem20 = new Infragistics.Win.ValueListItem();
        var _ValueListItem21 = new Infragistics.Win.ValueListItem();
        var _ValueListItem22 = new Infragistics.Win.ValueListItem();
        var _ValueListItem23 = new Infragistics.Win.ValueListItem();
        var _ValueListItem24 = new Infragistics.Win.ValueListItem();
        var _ValueListItem25 = new Infragistics.Win.ValueListItem();
        _ImageList1 = new System.Windows.Forms.ImageList(components);
        _pnl = new System.Windows.Forms.Panel();
        _Panel1 = new System.Windows.Forms.Panel();
        _UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
        _UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
        _nuConvertJobHigh = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
        _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
        _nuConvertJobLow = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
        _nuConvertProjectHigh = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
        _UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
        _nuConvertPrjoectLow = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
        _nuCampaignCostHigh = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
        _nuCampaignCostLow = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        _nuCostPerLeadHigh = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
        _nuCostPerLeadLow = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        _btnReset = new Infragistics.Win.Misc.UltraButton();
        _btnReset.Click += new System.EventHandler(Button5_Click);
        _btnSearch = new Infragistics.Win.Misc.UltraButton();
        _btnSearch.Click += new System.EventHandler(Button1_Click);
        _OptTrackEnd = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
        _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        _optTrackStart = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
        _UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
        _UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
        _Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)_UltraTree1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_nuConvertJobHigh).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_nuConvertJobLow).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_nuConvertProjectHigh).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_nuConvertPrjoectLow).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_nuCampaignCostHigh).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_nuCampaignCostLow).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_nuCostPerLeadHigh).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_nuCostPerLeadLow).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_OptTrackEnd).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_optTrackStart).BeginInit();
        SuspendLayout();
        // 
        // ImageList1
        // 
        _ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
        _ImageList1.TransparentColor = System.Drawing.Color.Transparent;
        _ImageList1.Images.SetKeyName(0, "");
        // 
        // pnl
        // 
        _pnl.Dock = System.Windows.Forms.DockStyle.Fill;
        _pnl.Location = new System.Drawing.Point(0, 450);
        _pnl.Name = "_pnl";
        _pnl.Size = new System.Drawing.Size(741, 176);
        _pnl.TabIndex = 1;
        // 
        // _Panel1
        // 
        _Panel1.AutoScroll = true;
        _Panel1.Controls.Add(_UltraLabel6);
        _Panel1.Controls.Add(_UltraTree1);
        _Panel1.Controls.Add(_nuConvertJobHigh);
        _Panel1.Controls.Add(_UltraLabel4);
        _Panel1.Controls.Add(_nuConvertJobLow);
        _Panel1.Controls.Add(_nuConvertProjectHigh);
        _Panel1.Controls.Add(_UltraLabel3);
        _Panel1.Controls.Add(_nuConvertPrjoectLow);
        _Panel1.Controls.Add(_nuCampaignCostHigh);
        _Panel1.Controls.Add(_UltraLabel2);
        _Panel1.Controls.Add(_nuCampaignCostLow);
        _Panel1.Controls.Add(_nuCostPerLeadHigh);
        _Panel1.Controls.Add(_UltraLabel5);
        _Panel1.Controls.Add(_nuCostPerLeadLow);
        _Panel1.Controls.Add(_btnReset);
        _Panel1.Controls.Add(_btnSearch);
        _Panel1.Controls.Add(_OptTrackEnd);
        _Panel1.Controls.Add(_UltraLabel1);
        _Panel1.Controls.Add(_optTrackStart);
        _Panel1.Controls.Add(_UltraLabel20);
        _Panel1.Dock = System.Windows.Forms.DockStyle.Top;
        _Panel1.Location = new System.Drawing.Point(0, 0);
        _Panel1.Name = "_Panel1";
        _Panel1.Size = new System.Drawing.Size(741, 444);
        _Panel1.TabIndex = 2;
        // 
        // UltraLabel6
        // 
        _UltraLabel6.AutoSize = true;
        _UltraLabel6.Location = new System.Drawing.Point(14, 285);
        _UltraLabel6.Name = "_UltraLabel6";
        _UltraLabel6.Size = new System.Drawing.Size(59, 14);
        _UltraLabel6.TabIndex = 592;
        _UltraLabel6.Text = "Categories";
        // 
        // UltraTree1
        // 
        _UltraTree1.Location = new System.Drawing.Point(158, 280);
        _UltraTree1.Name = "_UltraTree1";
        _Override1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
        _UltraTree1.Override = _Override1;
        _UltraTree1.Size = new System.Drawing.Size(423, 131);
        _UltraTree1.TabIndex = 591;
        // 
        // nuConvertJobHigh
        // 
        _nuConvertJobHigh.AutoSize = false;
        _nuConvertJobHigh.Location = new System.Drawing.Point(277, 251);
        _nuConvertJobHigh.MaskInput = "{double:-3.2}";
        _nuConvertJobHigh.Name = "_nuConvertJobHigh";
        _nuConvertJobHigh.Nullable = true;
        _nuConvertJobHigh.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
        _nuConvertJobHigh.Size = new System.Drawing.Size(101, 22);
        _nuConvertJobHigh.TabIndex = 590;
        _nuConvertJobHigh.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
        // 
        // UltraLabel4
        // 
        _UltraLabel4.AutoSize = true;
        _UltraLabel4.Location = new System.Drawing.Point(14, 255);
        _UltraLabel4.Name = "_UltraLabel4";
        _UltraLabel4.Size = new System.Drawing.Size(125, 14);
        _UltraLabel4.TabIndex = 589;
        _UltraLabel4.Text = "Conversion to Project %";
        // 
        // nuConvertJobLow
        // 
        _nuConvertJobLow.AutoSize = false;
        _nuConvertJobLow.Location = new System.Drawing.Point(158, 251);
        _nuConvertJobLow.MaskInput = "{double:-3.2}";
        _nuConvertJobLow.Name = "_nuConvertJobLow";
        _nuConvertJobLow.Nullable = true;
        _nuConvertJobLow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
        _nuConvertJobLow.Size = new System.Drawing.Size(101, 22);
        _nuConvertJobLow.TabIndex = 588;
        _nuConvertJobLow.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
        // 
        // nuConvertProjectHigh
        // 
        _nuConvertProjectHigh.AutoSize = false;
        _nuConvertProjectHigh.Location = new System.Drawing.Point(277, 226);
        _nuConvertProjectHigh.MaskInput = "{double:-3.2}";
        _nuConvertProjectHigh.Name = "_nuConvertProjectHigh";
        _nuConvertProjectHigh.Nullable = true;
        _nuConvertProjectHigh.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
        _nuConvertProjectHigh.Size = new System.Drawing.Size(101, 22);
        _nuConvertProjectHigh.TabIndex = 587;
        _nuConvertProjectHigh.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
        // 
        // UltraLabel3
        // 
        _UltraLabel3.AutoSize = true;
        _UltraLabel3.Location = new System.Drawing.Point(14, 230);
        _UltraLabel3.Name = "_UltraLabel3";
        _UltraLabel3.Size = new System.Drawing.Size(125, 14);
        _UltraLabel3.TabIndex = 586;
        _UltraLabel3.Text = "Conversion to Project %";
        // 
        // nuConvertPrjoectLow
        // 
        _nuConvertPrjoectLow.AutoSize = false;
        _nuConvertPrjoectLow.Location = new System.Drawing.Point(158, 226);
        _nuConvertPrjoectLow.MaskInput = "{double:-3.2}";
        _nuConvertPrjoectLow.Name = "_nuConvertPrjoectLow";
        _nuConvertPrjoectLow.Nullable = true;
        _nuConvertPrjoectLow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
        _nuConvertPrjoectLow.Size = new System.Drawing.Size(101, 22);
        _nuConvertPrjoectLow.TabIndex = 585;
        _nuConvertPrjoectLow.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
        // 
        // nuCampaignCostHigh
        // 
        _nuCampaignCostHigh.AutoSize = false;
        _nuCampaignCostHigh.Location = new System.Drawing.Point(277, 203);
        _nuCampaignCostHigh.Name = "_nuCampaignCostHigh";
        _nuCampaignCostHigh.Size = new System.Drawing.Size(101, 20);
        _nuCampaignCostHigh.TabIndex = 584;
        // 
        // UltraLabel2
        // 
        _UltraLabel2.AutoSize = true;
        _UltraLabel2.Location = new System.Drawing.Point(14, 206);
        _UltraLabel2.Name = "_UltraLabel2";
        _UltraLabel2.Size = new System.Drawing.Size(129, 14);
        _UltraLabel2.TabIndex = 583;
        _UltraLabel2.Text = "Campaign Cost Between";
        // 
        // nuCampaignCostLow
        // 
        _nuCampaignCostLow.AutoSize = false;
        _nuCampaignCostLow.Location = new System.Drawing.Point(158, 203);
        _nuCampaignCostLow.Name = "_nuCampaignCostLow";
        _nuCampaignCostLow.Size = new System.Drawing.Size(101, 20);
        _nuCampaignCostLow.TabIndex = 582;
        // 
        // nuCostPerLeadHigh
        // 
        _nuCostPerLeadHigh.AutoSize = false;
        _nuCostPerLeadHigh.Location = new System.Drawing.Point(277, 180);
        _nuCostPerLeadHigh.Name = "_nuCostPerLeadHigh";
        _nuCostPerLeadHigh.Size = new System.Drawing.Size(101, 20);
        _nuCostPerLeadHigh.TabIndex = 581;
        // 
        // UltraLabel5
        // 
        _UltraLabel5.AutoSize = true;
        _UltraLabel5.Location = new System.Drawing.Point(14, 183);
        _UltraLabel5.Name = "_UltraLabel5";
        _UltraLabel5.Size = new System.Drawing.Size(123, 14);
        _UltraLabel5.TabIndex = 580;
        _UltraLabel5.Text = "Cost Per Lead Between";
        // 
        // nuCostPerLeadLow
        // 
        _nuCostPerLeadLow.AutoSize = false;
        _nuCostPerLeadLow.Location = new System.Drawing.Point(158, 180);
        _nuCostPerLeadLow.Name = "_nuCostPerLeadLow";
        _nuCostPerLeadLow.Size = new System.Drawing.Size(101, 20);
        _nuCostPerLeadLow.TabIndex = 579;
        // 
        // btnReset
        // 
        _btnReset.Location = new System.Drawing.Point(465, 416);
        _btnReset.Name = "_btnReset";
        _btnReset.Size = new System.Drawing.Size(53, 22);
        _btnReset.TabIndex = 578;
        _btnReset.Text = "Reset";
        // 
        // btnSearch
        // 
        _btnSearch.Location = new System.Drawing.Point(521, 416);
        _btnSearch.Name = "_btnSearch";
        _btnSearch.Size = new System.Drawing.Size(59, 22);
        _btnSearch.TabIndex = 577;
        _btnSearch.Text = "Search";
        // 
        // OptTrackEnd
        // 
        _OptTrackEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        _ValueListItem1.DataValue = "Yesterday";
        _ValueListItem1.DisplayText = "Yesterday";
        _ValueListItem2.DataValue = "Today";
        _ValueListItem2.DisplayText = "Today";
        _ValueListItem3.DataValue = "Tomorrow";
        _ValueListItem3.DisplayText = "Tomorrow";
        _ValueListItem4.DataValue = "LastWeek";
        _ValueListItem4.DisplayText = "Last Week";
        _ValueListItem5.DataValue = "ThisWeek";
        _ValueListItem5.DisplayText = "This Week";
        _ValueListItem6.DataValue = "NextWeek";
        _ValueListItem6.DisplayText = "Next Week";
        _ValueListItem7.DataValue = "LastMonth";
        _ValueListItem7.DisplayText = "Last Month";
        _ValueListItem8.DataValue = "ThisMonth";
        _ValueListItem8.DisplayText = "This Month";
        _ValueListItem9.DataValue = "NextMonth";
        _ValueListItem9.DisplayText = "Next Month";
        _ValueListItem10.DataValue = "ThisYear";
        _ValueListItem10.DisplayText = "This Year";
        _ValueListItem11.DataValue = "NextYear";
        _ValueListItem11.DisplayText = "Next Year";
        _ValueListItem12.DataValue = "LessThanToday";
        _ValueListItem12.DisplayText = "Today and Before";
        _ValueListItem13.DataValue = "GreaterThanToday";
        _ValueListItem13.DisplayText = "Today and After";
        _ValueListItem14.DataValue = "None";
        _ValueListItem14.DisplayText = "No End Date";
        _OptTrackEnd.Items.AddRange(new Infragistics.Win.ValueListItem[] { _ValueListItem1, _ValueListItem2, _ValueListItem3, _ValueListItem4, _ValueListItem5, _ValueListItem6, _ValueListItem7, _ValueListItem8, _ValueListItem9, _ValueListItem10, _ValueListItem11, _ValueListItem12, _ValueListItem13, _ValueListItem14 });
        _OptTrackEnd.ItemSpacingHorizontal = 14;
        _OptTrackEnd.ItemSpacingVertical = 6;
        _OptTrackEnd.Location = new System.Drawing.Point(158, 81);
        _OptTrackEnd.Name = "_OptTrackEnd";
        _OptTrackEnd.Size = new System.Drawing.Size(423, 83);
        _OptTrackEnd.TabIndex = 575;
        _OptTrackEnd.TextIndentation = 4;
        // 
        // UltraLabel1
        // 
        _UltraLabel1.AutoSize = true;
        _UltraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
        _UltraLabel1.Location = new System.Drawing.Point(14, 84);
        _UltraLabel1.Name = "_UltraLabel1";
        _UltraLabel1.Size = new System.Drawing.Size(101, 14);
        _UltraLabel1.TabIndex = 576;
        _UltraLabel1.Text = "Tracking Date End";
        // 
        // optTrackStart
        // 
        _optTrackStart.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        _ValueListItem15.DataValue = "Today";
        _ValueListItem15.DisplayText = "Today";
        _ValueListItem16.DataValue = "Yesterday";
        _ValueListItem16.DisplayText = "Yesterday";
        _ValueListItem17.DataValue = "ThisWeek";
        _ValueListItem17.DisplayText = "This Week";
        _ValueListItem18.DataValue = "LastWeek";
        _ValueListItem18.DisplayText = "Last Week";
        _ValueListItem19.DataValue = "ThisMonth";
        _ValueListItem19.DisplayText = "This Month";
        _ValueListItem20.DataValue = "LastMonth";
        _ValueListItem20.DisplayText = "Last Month";
        _ValueListItem21.DataValue = "ThisQuarter";
        _ValueListItem21.DisplayText = "This Quarter";
        _ValueListItem22.DataValue = "LastQuarter";
        _ValueListItem22.DisplayText = "Last Quarter";
        _ValueListItem23.DataValue = "ThisYear";
        _ValueListItem23.DisplayText = "This Year";
        _ValueListItem24.DataValue = "LastYear";
        _ValueListItem24.DisplayText = "Last Year";
        _ValueListItem25.DataValue = "Last2Years";
        _ValueListItem25.DisplayText = "Last 2 years";
        _optTrackStart.Items.AddRange(new Infragistics.Win.ValueListItem[] { _ValueListItem15, _ValueListItem16, _ValueListItem17, _ValueListItem18, _ValueListItem19, _ValueListItem20, _ValueListItem21, _ValueListItem22, _ValueListItem23, _ValueListItem24, _ValueListItem25 });
        _optTrackStart.ItemSpacingHorizontal = 14;
        _optTrackStart.ItemSpacingVertical = 6;
        _optTrackStart.Location = new System.Drawing.Point(158, 9);
        _optTrackStart.Name = "_optTrackStart";
        _optTrackStart.Size = new System.Drawing.Size(423, 65);
        _optTrackStart.TabIndex = 573;
        _optTrackStart.TextIndentation = 4;
        // 
        // UltraLabel20
        // 
        _UltraLabel20.AutoSize = true;
        _UltraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
        _UltraLabel20.Location = new System.Drawing.Point(14, 12);
        _UltraLabel20.Name = "_UltraLabel20";
        _UltraLabel20.Size = new System.Drawing.Size(105, 14);
        _UltraLabel20.TabIndex = 574;
        _UltraLabel20.Text = "Tracking Date Start";
        // 
        // UltraSplitter1
        // 
        _UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
        _UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
        _UltraSplitter1.Location = new System.Drawing.Point(0, 444);
        _UltraSplitter1.Name = "_UltraSplitter1";
        _UltraSplitter1.RestoreExtent = 207;
        _UltraSplitter1.Size = new System.Drawing.Size(741, 6);
        _UltraSplitter1.TabIndex = 3;
        // 
        // CampaignSearch
        // 
        AccessibleDescription = "Search Marketig Campaigns";
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        Controls.Add(_pnl);
        Controls.Add(_UltraSplitter1);
        Controls.Add(_Panel1);
        Name = "CampaignSearch";
        Size = new System.Drawing.Size(741, 626);
        _Panel1.ResumeLayout(false);
        _Panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)_UltraTree1).EndInit();
        ((System.ComponentModel.ISupportInitialize)_nuConvertJobHigh).EndInit();
        ((System.ComponentModel.ISupportInitialize)_nuConvertJobLow).EndInit();
        ((System.ComponentModel.ISupportInitialize)_nuConvertProjectHigh).EndInit();
        ((System.ComponentModel.ISupportInitialize)_nuConvertPrjoectLow).EndInit();
        ((System.ComponentModel.ISupportInitialize)_nuCampaignCostHigh).EndInit();
        ((System.ComponentModel.ISupportInitialize)_nuCampaignCostLow).EndInit();
        ((System.ComponentModel.ISupportInitialize)_nuCostPerLeadHigh).EndInit();
        ((System.ComponentModel.ISupportInitialize)_nuCostPerLeadLow).EndInit();
        ((System.ComponentModel.ISupportInitialize)_OptTrackEnd).EndInit();
        ((System.ComponentModel.ISupportInitialize)_optTrackStart).EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// Order matters here. InitializeComponent must create UltraTree1 before the root node is
    /// added, and the root node must exist before LoadCategories, which reads it as Nodes[0].
    /// </summary>
    public CampaignSearch()
    {
        // This call is required by the Windows Form Designer.
        InitializeComponent();

        // Add any initialization after the InitializeComponent() call

        // Label the root node
        UltraTree1.Nodes.Add("Marketing Campaign Categories");
        // Load categories
        LoadCategories();
        // Create grid control and embed it
        CampaignGridCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
        // Filling pnl lets the grid take all space below the splitter and resize with it.
        CampaignGridCTL.Dock = DockStyle.Fill;
        pnl.Controls.Add(CampaignGridCTL);
        // Cached so the Search handler can bind data without going through the wrapper each time.
        CampaignGrid = CampaignGridCTL.grid;
    }
    /// <summary>
    /// Streams category rows and builds a two-level tree under the root. Each row supplies an id in
    /// column 0, display text in column 1 and a parentID. Rows with parentID 0 become top-level
    /// nodes. Other rows are attached under the top-level node whose Tag equals their ParentID. A
    /// row is placed only if its parent row was read earlier, and a row whose parent is itself a
    /// child finds no match, because only Root.Nodes is scanned.
    /// </summary>
    public void LoadCategories()
    {
        // The connection string comes from Functions.ADONet; the connection is opened here and
        // closed only after the reader loop ends.
        var Cn = new SqlConnection(Functions.ADONet);
        var Cmd = new SqlCommand();
        SqlDataReader dr;
        var Root = UltraTree1.Nodes[0];
        Cmd.Connection = Cn;
        Cn.Open();
        // CommandType is left at its default of Text, so the procedure name is sent as a
        // one-statement batch with no parameters.
        Cmd.CommandText = "LoadMarketingCampaignCategories";
        dr = Cmd.ExecuteReader();
        while (dr.Read())
        {
            UltraTreeNode TN;
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["parentID"], 0, false)))
            {
                // The id string is used as the node key, and this check skips rows whose key
                // already exists instead of calling Add with a duplicate key.
                if (!UltraTree1.Nodes.Exists(Conversions.ToString(dr[0])))
                {
                    TN = Root.Nodes.Add(Conversions.ToString(dr[0]));
                    TN.Text = Conversions.ToString(dr[1]);
                    // The raw id object is kept in Tag. Later rows match their ParentID against
                    // it, and BuildCheckedCategoryList returns it as the category id used in the
                    // SQL in-list.
                    TN.Tag = dr[0];
                    // Image 13 of the login form's ImageList is cloned for each node, so every
                    // node holds its own copy of the image.
                    TN.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
                }
            }
            else
            {
                // Only top-level nodes are scanned for the parent, so for example a row with
                // ParentID 5 is added only if a top-level node with Tag 5 is already present.
                foreach (UltraTreeNode N in Root.Nodes)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(N.Tag, dr["ParentID"], false)))
                    {
                        if (!UltraTree1.Nodes.Exists(Conversions.ToString(dr[0])))
                        {
                            TN = N.Nodes.Add(Conversions.ToString(dr[0]));
                            TN.Text = Conversions.ToString(dr[1]);
                            TN.Tag = dr[0];
                            TN.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
                        }
                    }
                }
            }
        }
        // The reader is closed before the connection; the root is then expanded so the top-level
        // categories are visible on first display.
        dr.Close();
        Cn.Close();
        Root.Expanded = true;
    }

    /// <summary>
    /// Set false while TraverseChecks runs. Setting N.Checked on a child raises AfterCheck again,
    /// and the flag stops that event from starting a second traversal.
    /// </summary>
    bool processtraversecheck = true;
    /// <summary>
    /// Copies a node's new check state to its subtree, but only when no traversal is already in
    /// progress.
    /// </summary>
    private void treeview1_AfterCheck(object sender, TreeViewEventArgs e)
    {
        if (processtraversecheck)
        {
            processtraversecheck = false;
            TraverseChecks(e.Node, e.Node.Checked);
        }
    }
    /// <summary>
    /// Depth-first recursion that sets every descendant to the given state. For example, checking a
    /// node with two children that each have one child sets four nodes. The flag is restored to
    /// true when each call finishes.
    /// </summary>
    private void TraverseChecks(TreeNode node, bool @checked)
    {
        foreach (TreeNode N in node.Nodes)
        {
            N.Checked = @checked;
            TraverseChecks(N, @checked);
        }
        processtraversecheck = true;
    }
    /// <summary>
    /// Wrappers the function that traverses the nodes and builds the category list from the check nodes
    /// </summary>
    /// <param name="node"></param>
    /// <remarks></remarks>
    private void BuildCheckedCategoryList(UltraTreeNode node, ref ArrayList ids)
    {
        // Lets callers pass Nodes[0] or any child without checking for null first.
        if (node is null)
            return;
        // Only the fully Checked state counts, so Indeterminate nodes are skipped. The root has no
        // Tag, so it is never added even when checked.
        if (node.Tag is not null && node.CheckedState == CheckState.Checked)
        {
            // Contains keeps an id from being listed twice if the same Tag value appears on more
            // than one node.
            if (!ids.Contains(node.Tag))
                ids.Add(node.Tag);
        }
        foreach (UltraTreeNode child in node.Nodes)
            BuildCheckedCategoryList(child, ref ids);
    }

    /// <summary>
    /// Builds the search statement in four stages: the category in-list, the tracking-date
    /// conditions, the numeric range conditions, and then the final SELECT. When no category is
    /// checked and no filter is active, statement stays null and the grid keeps its previous data.
    /// </summary>
    private void Button1_Click(object sender, EventArgs e)
    {
        string Query = null;
        string TrackExp = null;
        string statement = null;
        ArrayList ids = new ArrayList();
        if (UltraTree1.Nodes.Count > 0)
            BuildCheckedCategoryList(UltraTree1.Nodes[0], ref ids);
        // ConcatenateObject treats the initial null as empty, so ids 3 and 7 give "3,7,", which
        // the next step trims to "3,7".
        foreach (object id in ids)
            Query = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Query, id), ","));
        // CompareString treats null as an empty string, so with no checked categories this test is
        // false and Query stays null.
        if (Operators.CompareString(Query, "", false) > 0)
        {
            Query = Strings.Mid(Query, 1, Strings.Len(Query) - 1);
        }

        // **********************processing date expression
        if (optTrackStart.CheckedIndex > -1)
        {
            // The cases match the DataValue strings given to the start option items; every start
            // condition tests TrackFrom.
            switch (optTrackStart.Value as string)
            {
                case "Today":
                {
                    // Converting to varchar(11) keeps only the "mon dd yyyy" part, and converting
                    // back gives midnight, so both sides are compared by date alone.
                    TrackExp = "CONVERT (datetime, CONVERT (varchar(11), TrackFrom)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                    break;
                }
                case "Yesterday":
                {
                    TrackExp = "CONVERT (datetime, CONVERT (varchar(11), TrackFrom)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                    break;
                }
                case "ThisWeek":
                {
                    // The year is compared as well as the week number, so the same week number in
                    // another year does not match.
                    TrackExp = "datepart(week, TrackFrom) = datepart(week, getdate()) and Year(TrackFrom) = year(getdate())";
                    break;
                }
                case "LastWeek":
                {
                    // The week and the year are both taken from the date shifted back one week. In
                    // the first week of January this therefore matches the last week of the
                    // previous year.
                    TrackExp = "datepart(week, TrackFrom) = datepart(week, dateadd(wk, -1, getdate())) and Year(TrackFrom) = year(dateadd(wk, -1,getdate()))";
                    break;
                }
                case "ThisMonth":
                {
                    TrackExp = "month(TrackFrom) = month(getdate()) and Year(TrackFrom) = year(getdate())";
                    break;
                }
                case "LastMonth":
                {
                    // dateadd shifts the month and year together; in January this matches December
                    // of the previous year.
                    TrackExp = "month(TrackFrom) = month(dateadd(m, -1, getdate())) and year(TrackFrom) = year(dateadd(m, -1, getdate()))";
                    break;
                }
                case "ThisQuarter":
                {
                    TrackExp = "datepart(quarter,TrackFrom) = datepart(quarter,getdate()) and Year(TrackFrom) = year(getdate())";
                    break;
                }
                case "LastQuarter":
                {
                    TrackExp = "datepart(quarter,TrackFrom) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(TrackFrom) = year(dateadd(quarter,-1,getdate()))";
                    break;
                }
                case "ThisYear":
                {
                    TrackExp = "Year(TrackFrom) = Year(getdate())";
                    break;
                }
                case "LastYear":
                {
                    // The previous calendar year; for example, any time in 2024 matches rows whose
                    // TrackFrom is in 2023.
                    TrackExp = "Year(TrackFrom) = Year(getdate()) -1";
                    break;
                }
                case "Last2Years":
                {
                    // A rolling window from the current date and time back two years, not whole
                    // calendar years.
                    TrackExp = "TrackFrom >= dateadd(year, -2, getdate())";
                    break;
                }

            }
        }

        // ************ End date expression
        if (OptTrackEnd.CheckedIndex > -1)
        {
            // With no start condition, the end condition begins the expression. Otherwise the
            // second switch appends the same conditions with a leading " and ". The two switches
            // mirror each other case by case, so an edit to one must be repeated in the other.
            if (string.IsNullOrEmpty(TrackExp))
            {
                switch (OptTrackEnd.Value as string)
                {
                    case "Yesterday":
                        {
                            // An equality test against midnight, so it matches only rows whose
                            // TrackTo has no time portion.
                            TrackExp = "TrackTo = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                            break;
                        }

                    case "LastWeek":
                        {
                            TrackExp = "datepart(week, TrackTo) = datepart(week, dateadd(wk, -1, getdate())) and Year(TrackTo) = year(dateadd(wk, -1,getdate()))";
                            break;
                        }

                    case "None":
                        {
                            // The "No End Date" option selects rows with no TrackTo at all.
                            TrackExp = "TrackTo is null";
                            break;
                        }

                    case "Today":
                        {
                            TrackExp = "TrackTo = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            break;
                        }

                    case "Tomorrow":
                        {
                            TrackExp = "TrackTo = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))";
                            break;
                        }

                    case "ThisWeek":
                        {
                            TrackExp = "datepart(week, TrackTo) = datepart(week, getdate()) and Year(TrackTo) = year(getdate())";
                            break;
                        }

                    case "NextWeek":
                        {
                            TrackExp = "datepart(week, TrackTo) = datepart(week, dateadd(week,1,getdate())) and Year(TrackTo) = year(dateadd(week,1,getdate()))";
                            break;
                        }

                    case "ThisMonth":
                        {
                            TrackExp = "month(TrackTo) = month(getdate()) and Year(TrackTo) = year(getdate())";
                            break;
                        }

                    case "LastMonth":
                        {
                            TrackExp = "month(TrackTo) = Month(dateadd(m, -1,getdate())) and year(TrackTo)= year(dateadd(m, -1,getdate()))";
                            break;
                        }

                    case "NextMonth":
                        {
                            TrackExp = "month(TrackTo) = Month(dateadd(m,1,getdate())) and year(TrackTo)= year(dateadd(m,1,getdate()))";
                            break;
                        }

                    case "LastYear":
                        {
                            TrackExp = "Year(TrackTo) = Year(dateadd(year,-1,getdate()))";
                            break;
                        }

                    case "ThisYear":
                        {
                            TrackExp = "Year(TrackTo) = Year(getdate())";
                            break;
                        }

                    case "ThisQuarter":
                        {
                            TrackExp = "datepart(quarter,TrackTo) = datepart(quarter,getdate()) and Year(TrackTo) = year(getdate())";
                            break;
                        }

                    case "NextQuarter":
                        {
                            TrackExp = "datepart(quarter,TrackTo) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(TrackTo) = year(dateadd(quarter,1,getdate()))";
                            break;
                        }

                    case "NextYear":
                        {
                            TrackExp = "Year(TrackTo) = Year(getdate()) + 1";
                            break;
                        }

                    case "GreaterThanToday":
                        {
                            // ">=" midnight today, so "Today and After" includes today.
                            TrackExp = "TrackTo >= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            break;
                        }

                    case "LessThanToday":
                        {
                            // "<=" midnight today, so a TrackTo later on today is excluded while
                            // today at midnight is included.
                            TrackExp = "TrackTo <= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            break;
                        }

                }
            }
            else
            {
                switch (OptTrackEnd.Value as string)
                {
                    case "Yesterday":
                        {
                            // Appended to the start condition; the leading space and "and" keep
                            // the combined expression valid.
                            TrackExp += " and TrackTo = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                            break;
                        }

                    case "LastWeek":
                        {
                            TrackExp += " and datepart(week, TrackTo) = datepart(week, dateadd(wk, -1, getdate())) and Year(TrackTo) = year(dateadd(wk, -1,getdate()))";
                            break;
                        }

                    case "None":
                        {
                            TrackExp += " and TrackTo is null";
                            break;
                        }

                    case "Today":
                        {
                            TrackExp += " and TrackTo = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            break;
                        }

                    case "Tomorrow":
                        {
                            TrackExp += " and TrackTo = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))";
                            break;
                        }

                    case "ThisWeek":
                        {
                            TrackExp += " and datepart(week, TrackTo) = datepart(week, getdate()) and Year(TrackTo) = year(getdate())";
                            break;
                        }

                    case "NextWeek":
                        {
                            TrackExp += " and datepart(week, TrackTo) = datepart(week, dateadd(week,1,getdate())) and Year(TrackTo) = year(dateadd(week,1,getdate()))";
                            break;
                        }

                    case "ThisMonth":
                        {
                            TrackExp += " and month(TrackTo) = month(getdate()) and Year(TrackTo) = year(getdate())";
                            break;
                        }

                    case "LastMonth":
                        {
                            TrackExp += " and month(TrackTo) = Month(dateadd(m, -1,getdate())) and year(TrackTo)= year(dateadd(m, -1,getdate()))";
                            break;
                        }

                    case "NextMonth":
                        {
                            TrackExp += " and month(TrackTo) = Month(dateadd(m,1,getdate())) and year(TrackTo)= year(dateadd(m,1,getdate()))";
                            break;
                        }

                    case "LastYear":
                        {
                            TrackExp += " and Year(TrackTo) = Year(dateadd(year,-1,getdate()))";
                            break;
                        }

                    case "ThisYear":
                        {
                            TrackExp += " and Year(TrackTo) = Year(getdate())";
                            break;
                        }

                    case "ThisQuarter":
                        {
                            TrackExp += " and datepart(quarter,TrackTo) = datepart(quarter,getdate()) and Year(TrackTo) = year(getdate())";
                            break;
                        }

                    case "NextQuarter":
                        {
                            TrackExp += " and datepart(quarter,TrackTo) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(TrackTo) = year(dateadd(quarter,1,getdate()))";
                            break;
                        }

                    case "NextYear":
                        {
                            TrackExp += " and Year(TrackTo) = Year(getdate()) + 1";
                            break;
                        }

                    case "GreaterThanToday":
                        {
                            TrackExp += " and TrackTo >= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            break;
                        }

                    case "LessThanToday":
                        {
                            TrackExp += " and TrackTo <= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            break;
                        }


                }
            }
        }

        // ************************* campaign cost expression
        if ((nuCampaignCostHigh.Value > 0m))
        {
            // The range is applied only when the high value is above zero, and the low value is
            // used as entered. For example, low 100 and high 500 give "CampaignCost >= 100 and
            // CampaignCost <= 500".
            if (string.IsNullOrEmpty(TrackExp))
            {
                TrackExp = "CampaignCost >= " + nuCampaignCostLow.Value.ToString() + " and CampaignCost <= " + nuCampaignCostHigh.Value.ToString();
            }
            else
            {
                TrackExp = TrackExp + " and CampaignCost >= " + nuCampaignCostLow.Value.ToString() + " and CampaignCost <= " + nuCampaignCostHigh.Value.ToString();
            }
        }

        // ************************** cost per lead expression
        if ((nuCostPerLeadHigh.Value > 0m))
        {
            // Follows the same rule as campaign cost: a zero high value turns this filter off.
            if (string.IsNullOrEmpty(TrackExp))
            {
                TrackExp = "Costperlead >= " + nuCostPerLeadLow.Value.ToString() + " and Costperlead <= " + nuCostPerLeadHigh.Value.ToString();
            }
            else
            {
                TrackExp = TrackExp + " and CostPerLead >= " + nuCostPerLeadLow.Value.ToString() + " and Costperlead <= " + nuCostPerLeadHigh.Value.ToString();
            }
        }

        // ********************* Lead to proejct expression
        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(nuConvertProjectHigh.Value, 0, false)))
        {
            if (string.IsNullOrEmpty(TrackExp))
            {
                TrackExp = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("LeadProjectPercent >= ", nuConvertPrjoectLow.Value), " and LeadProjectPercent <="), nuConvertProjectHigh.Value));
            }
            else
            {
                TrackExp = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(TrackExp + " and LeadProjectPercent >= ", nuConvertPrjoectLow.Value), " and LeadProjectPercent <="), nuConvertProjectHigh.Value));
            }
        }

        // ******************** Lead to job expression
        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(nuConvertJobHigh.Value, 0, false)))
        {
            // Uses the job-conversion editors and the LeadJobPercent column, following the same
            // pattern as the project conversion filter above.
            if (string.IsNullOrEmpty(TrackExp))
            {
                TrackExp = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("LeadJobPercent >= ", nuConvertJobLow.Value), " and LeadjobPercent <= "), nuConvertJobHigh.Value));
            }
            else
            {
                TrackExp = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(TrackExp + " and LeadjobPercent >= ", nuConvertJobLow.Value), " and LeadjobPercent <= "), nuConvertJobHigh.Value));
            }
        }

        // *************** queries are done, put queries together 

        if (!string.IsNullOrEmpty(TrackExp))
        {
            // The base SELECT is created only from TrackExp; the category list is joined to it
            // next.
            statement = "Select * from MarketingAnalysis where " + TrackExp;
        }

        // There are three outcomes. With both conditions and categories, the in-list is appended
        // with "and". With categories only, the in-list becomes the whole WHERE clause. With
        // neither, statement stays null. For example, "This Year" as start with categories 3 and 7
        // gives "Select * from MarketingAnalysis where Year(TrackFrom) = Year(getdate()) and
        // MarketingCampaignCategoryID in (3,7)".
        if (Operators.CompareString(statement, "", false) > 0)
        {
            if (Operators.CompareString(Query, "", false) > 0)
            {
                statement = statement + " and MarketingCampaignCategoryID in (" + Query + ")";
            }
        }
        else if (Operators.CompareString(Query, "", false) > 0)
        {
            statement = "Select * from MarketingAnalysis where MarketingCampaignCategoryID in (" + Query + ")";
        }

        // ******************* assign grid control data source
        if (!string.IsNullOrEmpty(statement))
        {
            // The table built from the statement replaces whatever the grid showed before;
            // GridName is then set on the wrapper control after each successful bind.
            CampaignGrid.DataSource = subs.CreateDataTable(statement);
            CampaignGridCTL.GridName = "Marketing Analysis V7";
        }
    }

    /// <summary>
    /// Puts the filters back into the state that the Search handler treats as inactive. A
    /// CheckedIndex of -1 skips the date switches, and high values of zero fail the "&gt; 0" tests.
    /// Checked categories in the tree are not cleared, so a later search still filters on them.
    /// </summary>
    private void Button5_Click(object sender, EventArgs e)
    {
        OptTrackEnd.CheckedIndex = -1;
        optTrackStart.CheckedIndex = -1;
        nuCampaignCostHigh.Value = 0m;
        nuCampaignCostLow.Value = 0m;
        nuCostPerLeadHigh.Value = 0m;
        nuCostPerLeadLow.Value = 0m;
        // The numeric editors receive an int zero, while the currency editors above receive
        // decimal zero.
        nuConvertJobHigh.Value = 0;
        nuConvertJobLow.Value = 0;
        nuConvertPrjoectLow.Value = 0;
        nuConvertProjectHigh.Value = 0;
    }
}
