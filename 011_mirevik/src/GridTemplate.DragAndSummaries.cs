/*
 * Starts drag-and-drop from the grid's selected rows, formats numeric grid summaries, and handles
 * edits to the query text box. The drag handler writes the drag context into shared fields on
 * Functions: the source grid name, the drag type and, for some record types, extra fields. It then
 * has subs fill Functions.RecordArray from UltraGrid1's selected rows and hands that array to
 * DoDragDrop as a Copy. Several record types share one drag type, so a receiver sees Contact for
 * leads and Project for quotes and OFDA rows. The summary handler gives numeric summaries that
 * have no display format one based on their source column's format, and right-aligns them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace mirevik
{
    public partial class GridTemplate : XtraUserControl
    {
        /// <summary>
        /// Fires when the user starts dragging selected rows. DoDragDrop blocks until the drop
        /// ends, so the Functions fields set before it keep this grid's values for the whole drag.
        /// isAgingWindow is passed to AddToRecordArray in every branch that calls it.
        /// </summary>
        private void UltraGrid1_SelectionDrag(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Functions.DragSource = this.GridName;

            // Most branches start the drag only when AddToRecordArray produced at least one
            // record. HelpDesk, Part, UnattachedPart, None and the default branch call DoDragDrop
            // whatever the count.
            switch (this.RecordType)
            {
                case DragRecordType.Company:
                    Functions.PublicDragType = DragRecordType.Company;
                    subs.AddToRecordArray(UltraGrid1.Selected.Rows, null, null, "", null, null, isAgingWindow);
                    if (Functions.RecordArray.Count > 0)
                        UltraGrid1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
                    break;

                case DragRecordType.Contact:
                case DragRecordType.Lead:
                    Functions.PublicDragType = DragRecordType.Contact;
                    // ProjectDrop is reset to 0 only for contact and lead drags; the other
                    // branches leave its current value.
                    Functions.ProjectDrop = 0;
                    subs.AddToRecordArray(UltraGrid1.Selected.Rows, null, null, "", null, null, isAgingWindow);
                    if (Functions.RecordArray.Count > 0)
                        UltraGrid1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
                    break;

                case DragRecordType.Project:
                case DragRecordType.Quote:
                case DragRecordType.OFDA:
                    Functions.PublicDragType = DragRecordType.Project;
                    subs.AddToRecordArray(UltraGrid1.Selected.Rows, null, null, "", null, null, isAgingWindow);
                    if (Functions.RecordArray.Count > 0)
                        UltraGrid1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
                    break;

                case DragRecordType.ServiceableItem:
                    Functions.PublicDragType = DragRecordType.ServiceableItem;
                    subs.AddToRecordArray(UltraGrid1.Selected.Rows, null, null, "", null, null, isAgingWindow);
                    if (Functions.RecordArray.Count > 0)
                        UltraGrid1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
                    break;

                case DragRecordType.HelpDesk:
                    Functions.PublicDragType = DragRecordType.HelpDesk;
                    subs.AddToRecordArray(UltraGrid1.Selected.Rows, null, null, "", null, null, isAgingWindow);
                    UltraGrid1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
                    break;

                case DragRecordType.ServiceAgreement:
                case DragRecordType.ServiceAgreementProposal:
                    Functions.PublicDragType = DragRecordType.ServiceAgreement;
                    subs.AddToRecordArray(UltraGrid1.Selected.Rows, null, null, "", null, null, isAgingWindow);
                    if (Functions.RecordArray.Count > 0)
                        UltraGrid1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
                    break;

                case DragRecordType.PreventativeMaintenance:
                    Functions.PublicDragType = DragRecordType.PreventativeMaintenance;
                    subs.AddToRecordArray(UltraGrid1.Selected.Rows, null, null, "", null, null, isAgingWindow);
                    if (Functions.RecordArray.Count > 0)
                        UltraGrid1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
                    break;

                case DragRecordType.ServiceTicket:
                    Functions.PublicDragType = DragRecordType.ServiceTicket;
                    subs.AddToRecordArray(UltraGrid1.Selected.Rows, null, null, "", null, null, isAgingWindow);
                    if (Functions.RecordArray.Count > 0)
                        UltraGrid1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
                    break;

                case DragRecordType.Document:
                    Functions.PublicDragType = DragRecordType.Document;
                    // Only document drags publish the grid's DocumentType, both in
                    // Functions.CurrentDocumentType and as the fourth argument to
                    // AddToRecordArray, where the other branches pass an empty string.
                    Functions.CurrentDocumentType = this.DocumentType;
                    subs.AddToRecordArray(UltraGrid1.Selected.Rows, null, null, DocumentType, null, null, isAgingWindow);
                    if (Functions.RecordArray.Count > 0)
                        UltraGrid1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
                    break;

                case DragRecordType.Part:
                    Functions.PublicDragType = DragRecordType.Part;
                    subs.AddToRecordArray(UltraGrid1.Selected.Rows, null, null, "", null, null, isAgingWindow);
                    UltraGrid1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
                    break;

                case DragRecordType.UnattachedPart:
                    Functions.PublicDragType = DragRecordType.UnattachedPart;
                    subs.AddToRecordArray(UltraGrid1.Selected.Rows, null, null, "", null, null, isAgingWindow);
                    UltraGrid1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
                    break;

                case DragRecordType.None:
                    Functions.PublicDragType = DragRecordType.None;
                    subs.AddToRecordArray(UltraGrid1.Selected.Rows, null, null, "", null, null, isAgingWindow);
                    UltraGrid1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
                    break;

                // An unlisted record type skips AddToRecordArray, so the drag carries whatever
                // Functions.RecordArray already holds, under drag type None.
                default:
                    Functions.PublicDragType = DragRecordType.None;
                    UltraGrid1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
                    break;
            }
        }

        /// <summary>
        /// Runs when a summary's value changes. Only summaries whose DisplayFormat is still null
        /// are changed, so a format set earlier is never overwritten. Count and other unlisted
        /// summary types are left alone.
        /// </summary>
        private void UltraGrid1_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            if (e.SummaryValue.SummarySettings.DisplayFormat == null)
            {
                switch (e.SummaryValue.SummarySettings.SummaryType)
                {
                    case SummaryType.Average:
                    case SummaryType.Sum:
                    case SummaryType.Minimum:
                    case SummaryType.Maximum:
                    case SummaryType.Formula:
                        // The source column's format string picks the summary format by exact
                        // match. p or P gives a percent with two decimals, so 0.125 shows as
                        // 12.50%. C or c gives a dollar amount, so 1234.5 shows as $1,234.50. Only
                        // uppercase C3 gives three decimals. Any other format, such as N2 or c3,
                        // sets nothing, DisplayFormat stays null, and this branch runs again on
                        // the next value change.
                        switch ((e.SummaryValue.SummarySettings.SourceColumn.Format ?? ""))
                        {
                            case "p":
                            case "P":
                                e.SummaryValue.SummarySettings.DisplayFormat = "{0:##,##0.00%}";
                                break;
                            case "C":
                            case "c":
                                e.SummaryValue.SummarySettings.DisplayFormat = "{0:$##,##0.00}";
                                break;
                            case "C3":
                                e.SummaryValue.SummarySettings.DisplayFormat = "{0:$##,##0.000}";
                                break;
                        }

                        // Right alignment is applied for every listed summary type, even when no
                        // format matched.
                        e.SummaryValue.SummarySettings.Appearance.TextHAlign = HAlign.Right;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on each edit of the query box and sets Enabled on btnRefreshGrid through
        /// SharedProps, which in the toolbars manager applies to every instance of that tool.
        /// </summary>
        private void qryText_TextChanged(object sender, EventArgs e)
        {
            if (qryText.TextLength > 0)
            {
                UltraToolbarsManager1.Tools["btnRefreshGrid"].SharedProps.Enabled = true;
            }
            else
            {
                UltraToolbarsManager1.Tools["btnRefreshGrid"].SharedProps.Enabled = true;
            }
        }

    }
}
