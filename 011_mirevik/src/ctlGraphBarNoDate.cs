/*
 * Keeps the working state for a control whose designer lays out two matching chart setups;
 * unsuffixed fields serve the first and fields ending in 2 the second.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik;

public partial class ctlGraphBarNoDate : UserControl
{
    private string taName, taName2;
    private NewDashboard DashWind;
    private ctlGraphBooks GBooks;
    private string SPersonField;
    private string otherColLabel;
    private string otherColLabel2;
    private bool HasCorpDiv;
    private string SPersonField2;
    private bool hasCorpDiv2;

    /// <summary>
    /// Public, so code outside this control can reach each preset directly.
    /// </summary>
    public ctlGraphPresets p1;
    public ctlGraphPresets p2;

    private string sqlquery1, sqlquery2;
}
