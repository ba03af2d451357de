/*
 * Edits an UltraSchedulePrintDocument in place while the dialog is open. The constructor snapshots
 * the document's settings into initialSettings, switches the document to the requested print style
 * and applies any settings saved for that style. It then fills the combos and loads their values
 * under isInitializing, so the change handlers don't write back. After that, each control's change
 * handler writes straight into the document and keeps the duplicate controls on the daily, weekly,
 * monthly and yearly tabs in step. CopySettings is the one copying routine behind the snapshot,
 * the per-style store and the restore, and the static store is shared by every instance for the
 * life of the process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;

namespace mirevik
{
    /// <summary>
    /// The page setup dialog of the schedule screens: it edits the print document it is given while
    /// it is open; OK keeps the edits (and remembers them for the print style), Cancel puts the
    /// settings the document had when the dialog opened back.
    /// </summary>
    public partial class UltraPageSetup : Form
    {
        // The settings each print style was last accepted with, so the dialog reopens with them.
        private static readonly Dictionary<SchedulePrintStyle, UltraSchedulePrintDocument> savedStyleSettings = new Dictionary<SchedulePrintStyle, UltraSchedulePrintDocument>();

        /// <summary>
        /// The caller's document; the dialog writes to it directly rather than to a copy.
        /// </summary>
        private readonly UltraSchedulePrintDocument printDocument;
        /// <summary>
        /// Snapshot of the document as it was before the style switch; null once
        /// DisposeInitialSettings has run, after which RestoreInitialSettings does nothing.
        /// </summary>
        private UltraSchedulePrintDocument initialSettings;
        /// <summary>
        /// Set while controls are filled or set from code, so their ValueChanged handlers skip
        /// writing to the document; the time-range handlers also set it to stop their own combo
        /// updates from re-entering.
        /// </summary>
        private bool isInitializing;
        private bool isSettingExcludeCheckBox;
        /// <summary>
        /// Set while SyncIncludeBoxes copies a check state to the sibling boxes.
        /// </summary>
        private bool isSettingIncludeCheckBox;
        /// <summary>
        /// The header or footer box that has focus; null when none does, which makes the toolbar
        /// buttons do nothing.
        /// </summary>
        private UltraTextEditor activeHeaderFooterTextBox;

        /// <summary>
        /// Opens the dialog on the document's current print style.
        /// </summary>
        public UltraPageSetup(UltraSchedulePrintDocument printDocument) : this(printDocument, printDocument.PrintStyle)
        {
        }

        public UltraPageSetup(UltraSchedulePrintDocument printDocument, SchedulePrintStyle printStyle)
        {
            InitializeComponent();
            this.printDocument = printDocument;
            // The snapshot is taken before the style and saved settings are applied, so restoring
            // it also undoes the style switch.
            initialSettings = new UltraSchedulePrintDocument();
            CopySettings(printDocument, initialSettings);
            printDocument.PrintStyle = printStyle;
            // Settings last accepted for this style, if any, overwrite the document's current
            // values.
            if (savedStyleSettings.TryGetValue(printStyle, out var saved))
                CopySettings(saved, printDocument);

            PrinterSettingsControl1.PrintDocument = printDocument;
            // Handlers raised while the lists are filled and values loaded see the flag and leave
            // the document alone.
            isInitializing = true;
            FillLists();
            LoadSettings();
            isInitializing = false;
        }

        /// <summary>
        /// Wrappers over the designer fields; they add no logic.
        /// </summary>
        internal virtual UltraComboEditor cboPrintRange { get => _cboPrintRange; set => _cboPrintRange = value; }
        internal virtual UltraComboEditor cboColorRenderMode { get => _cboColorRenderMode; set => _cboColorRenderMode = value; }
        internal virtual UltraCalendarCombo dtCboStartDate { get => _dtCboStartDate; set => _dtCboStartDate = value; }
        internal virtual UltraCalendarCombo dtCboEndDate { get => _dtCboEndDate; set => _dtCboEndDate = value; }
        internal virtual UltraComboEditor cboDailyPrintFrom { get => _cboDailyPrintFrom; set => _cboDailyPrintFrom = value; }
        internal virtual UltraComboEditor cboDailyPrintTo { get => _cboDailyPrintTo; set => _cboDailyPrintTo = value; }
        internal virtual UltraComboEditor cboDailyPagesPerDay { get => _cboDailyPagesPerDay; set => _cboDailyPagesPerDay = value; }
        internal virtual UltraCheckEditor chkDailyIncludeCalNotes { get => _chkDailyIncludeCalNotes; set => _chkDailyIncludeCalNotes = value; }
        internal virtual UltraCheckEditor chkDailyIncludeLinedNotes { get => _chkDailyIncludeLinedNotes; set => _chkDailyIncludeLinedNotes = value; }
        internal virtual UltraCheckEditor chkDailyIncludeBlankNotes { get => _chkDailyIncludeBlankNotes; set => _chkDailyIncludeBlankNotes = value; }
        internal virtual UltraOptionSet optWeeklyArrangeDays { get => _optWeeklyArrangeDays; set => _optWeeklyArrangeDays = value; }
        internal virtual UltraTabControl tabControlFormat { get => _tabControlFormat; set => _tabControlFormat = value; }

        /// <summary>Copies the settings the dialog edits from one print document to another.</summary>
        private static void CopySettings(UltraSchedulePrintDocument from, UltraSchedulePrintDocument to)
        {
            // Only properties declared on UltraSchedulePrintDocument itself, readable and
            // writable, whose type is a value type or string, are copied; inherited properties and
            // other reference types keep their values on the target.
            foreach (var p in typeof(UltraSchedulePrintDocument).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                if (p.CanRead && p.CanWrite && (p.PropertyType.IsValueType || p.PropertyType == typeof(string)))
                    p.SetValue(to, p.GetValue(from));
            // Header and Footer are reference types the loop skips; the target gets clones so the
            // two documents don't share one object, and a null stays null.
            to.Header = from.Header?.Clone();
            to.Footer = from.Footer?.Clone();
        }

        private static void Fill(UltraComboEditor combo, IEnumerable<object> values)
        {
            // Clearing first makes refilling repeatable. Each item's data value is the object
            // itself and its display text is its ToString, so for enums Value reads back as the
            // enum member.
            combo.Items.Clear();
            foreach (var v in values) combo.Items.Add(v, v.ToString());
        }

        private void FillLists()
        {
            Fill(cboStyleName, Enum.GetValues(typeof(SchedulePrintStyle)).Cast<object>());
            Fill(cboPrintRange, Enum.GetValues(typeof(SchedulePrintRange)).Cast<object>());
            Fill(cboColorRenderMode, Enum.GetValues(typeof(ColorRenderMode)).Cast<object>());
            // Pages-per choices are the boxed ints 1 and 2; the ValueChanged handlers convert back
            // with Convert.ToInt32.
            foreach (var combo in new[] { cboDailyPagesPerDay, cboWeeklyPagesPerWeek, cboMonthlyPagesPerMonth })
                Fill(combo, new object[] { 1, 2 });
            foreach (var combo in new[] { cboTriFoldLeftSection, cboTriFoldMiddleSection, cboTriFoldRightSection })
                Fill(combo, Enum.GetValues(typeof(TriFoldSection)).Cast<object>());
            // None is left out because the break-mode check box stands for None; LoadSettings
            // shows Day when the document holds None.
            Fill(cboCalDetailsBreakMode, Enum.GetValues(typeof(CalendarDetailsBreakMode)).Cast<object>().Where(v => (CalendarDetailsBreakMode)v != CalendarDetailsBreakMode.None));
            // FillTimes skips combos that already have items, so the later drop-down calls add
            // nothing.
            foreach (var combo in new[] { cboDailyPrintFrom, cboDailyPrintTo, cboWeeklyPrintFrom, cboWeeklyPrintTo })
                FillTimes(combo);
        }

        /// <summary>The times of day a printout may start or end at, every half hour.</summary>
        private static void FillTimes(UltraComboEditor combo)
        {
            // Already-filled combos are left alone, so this may be called before every drop-down.
            if (combo.Items.Count > 0) return;
            // Forty-eight entries, 00:00 up to 23:30; each value is the TimeSpan and the text is
            // that time on today's date in the current culture's short time format, so 13:30 shows
            // as 1:30 PM under en-US.
            for (var t = TimeSpan.Zero; t < TimeSpan.FromDays(1); t += TimeSpan.FromMinutes(30))
                combo.Items.Add(t, DateTime.Today.Add(t).ToShortTimeString());
        }

        private void LoadSettings()
        {
            var doc = printDocument;
            cboStyleName.Value = doc.PrintStyle;
            cboPrintRange.Value = doc.PrintRange;
            // The date pickers are only usable when the range is an explicit date range.
            dtCboStartDate.Enabled = dtCboEndDate.Enabled = doc.PrintRange == SchedulePrintRange.DateRange;
            // DateTime.MinValue is treated as unset: the picker keeps whatever value it already
            // had.
            if (doc.StartDate != DateTime.MinValue) dtCboStartDate.Value = doc.StartDate;
            if (doc.EndDate != DateTime.MinValue) dtCboEndDate.Value = doc.EndDate;
            cboColorRenderMode.Value = doc.PrintColorStyle;
            // One document flag drives both exclude-weekends boxes, and one time range drives both
            // the daily and weekly from/to combos.
            chkWeeklyExcludeWeekends.Checked = chkMonthlyExcludeWeekends.Checked = doc.ExcludeNonWorkingDays;
            cboDailyPrintFrom.Value = cboWeeklyPrintFrom.Value = doc.PrintTimeRangeStart;
            cboDailyPrintTo.Value = cboWeeklyPrintTo.Value = doc.PrintTimeRangeEnd;
            cboDailyPagesPerDay.Value = doc.PagesPerDay;
            cboWeeklyPagesPerWeek.Value = doc.PagesPerWeek;
            cboMonthlyPagesPerMonth.Value = doc.PagesPerMonth;
            chkMonthlyPrintOneMonthPerPage.Checked = doc.PrintOneMonthPerPage;
            // The include-notes handlers don't look at isInitializing, so any they raise here only
            // write back the value just read and check sibling boxes the loops set anyway.
            foreach (var c in IncludeNotesBoxes) c.Checked = doc.IncludeNotes;
            foreach (var c in IncludeLinedNotesBoxes) c.Checked = doc.IncludeLinedNotes;
            foreach (var c in IncludeBlankNotesBoxes) c.Checked = doc.IncludeBlankNotes;
            // FiveDay maps to the option value "DayView" and anything else to "WeekView";
            // optWeeklyArrangeDays_ValueChanged maps back the same way.
            optWeeklyArrangeDays.Value = doc.WeeklyLayoutStyle == WeeklyLayoutStyle.FiveDay ? "DayView" : "WeekView";
            cboTriFoldLeftSection.Value = doc.TriFoldLeftSection;
            cboTriFoldMiddleSection.Value = doc.TriFoldMiddleSection;
            cboTriFoldRightSection.Value = doc.TriFoldRightSection;
            // None shows as an unchecked box with a disabled combo; the combo still shows Day, so
            // checking the box later has a unit to take.
            chkCalDetailsBreakMode.Checked = doc.CalendarDetailsBreakMode != CalendarDetailsBreakMode.None;
            cboCalDetailsBreakMode.Enabled = chkCalDetailsBreakMode.Checked;
            cboCalDetailsBreakMode.Value = doc.CalendarDetailsBreakMode == CalendarDetailsBreakMode.None ? CalendarDetailsBreakMode.Day : doc.CalendarDetailsBreakMode;
            chkMemoStartEachItemOnNewPage.Checked = doc.MemoBreakMode == MemoBreakMode.PageBreak;
            // Header and Footer must not be null here; their left, center and right texts fill the
            // six boxes.
            txtHeaderLeft.Text = doc.Header.TextLeft;
            txtHeaderMiddle.Text = doc.Header.TextCenter;
            txtHeaderRight.Text = doc.Header.TextRight;
            txtFooterLeft.Text = doc.Footer.TextLeft;
            txtFooterMiddle.Text = doc.Footer.TextCenter;
            txtFooterRight.Text = doc.Footer.TextRight;
            // Only the header's ReverseTextOnEvenPages is read for the shared check box.
            chkReverseOnEvenPages.Checked = doc.Header.ReverseTextOnEvenPages;

            // The format tab shown is the one of the print style being set up.
            var page = new Dictionary<SchedulePrintStyle, object>
            {
                [SchedulePrintStyle.Daily] = _tabPageFormatDaily,
                [SchedulePrintStyle.Weekly] = _tabPageFormatWeekly,
                [SchedulePrintStyle.Monthly] = _tabPageFormatMonthly,
                [SchedulePrintStyle.Yearly] = _tabPageFormatYearly,
                [SchedulePrintStyle.TriFold] = _tabPageFormatTriFold,
                [SchedulePrintStyle.CalendarDetails] = _tabPageFormatCalendarDetails,
                [SchedulePrintStyle.Memo] = _tabPageFormatMemo,
            }[doc.PrintStyle];
            // The dictionary indexer throws if PrintStyle has no entry; if no tab hosts the page,
            // FirstOrDefault yields null and null is assigned as the selected tab.
            tabControlFormat.SelectedTab = tabControlFormat.Tabs.Cast<UltraTab>().FirstOrDefault(t => t.TabPage == page);
        }

        /// <summary>Copies the settings last accepted for the print style onto the print document, if there are any.</summary>
        internal static void LoadSavedStyleSettings(UltraSchedulePrintDocument printDocument, SchedulePrintStyle printStyle)
        {
            if (savedStyleSettings.TryGetValue(printStyle, out var saved))
                CopySettings(saved, printDocument);
        }

        /// <summary>
        /// Forgets the style's saved settings, so the next dialog opened for that style starts from
        /// the document's own values.
        /// </summary>
        internal static void DeleteSavedStyleSettings(SchedulePrintStyle printStyle) => savedStyleSettings.Remove(printStyle);

        private void SavePrintStyleSettings()
        {
            // A separate copy is stored, so later edits to printDocument don't change what is
            // saved; saving the same style again replaces the earlier copy.
            var copy = new UltraSchedulePrintDocument();
            CopySettings(printDocument, copy);
            savedStyleSettings[printDocument.PrintStyle] = copy;
        }

        private void RestoreInitialSettings()
        {
            // Does nothing once the snapshot has been disposed and cleared.
            if (initialSettings != null) CopySettings(initialSettings, printDocument);
        }

        private void DisposeInitialSettings()
        {
            // Clearing the field after Dispose makes a second call do nothing and keeps
            // RestoreInitialSettings from using the disposed object.
            initialSettings?.Dispose();
            initialSettings = null;
        }

        #region Headers & footers toolbar

        private void OnHeaderFooterTextBoxEnter(object sender, EventArgs e)
        {
            // Remembers the box so the toolbar knows where to insert; the toolbar is enabled only
            // while a header or footer box has focus.
            activeHeaderFooterTextBox = (UltraTextEditor)sender;
            pnlToolbar.Enabled = true;
        }

        /// <summary>The toolbar buttons take no focus, so leaving a box means another control took it.</summary>
        private void OnHeaderFooterTextBoxLeave(object sender, EventArgs e)
        {
            activeHeaderFooterTextBox = null;
            pnlToolbar.Enabled = false;
        }

        /// <summary>Puts the field of the clicked button (page number, date, time, user name) at the caret of the header or footer box being edited.</summary>
        private void OnToolbarButtonClick(object sender, EventArgs e)
        {
            // Clicks with no box focused, or from a button other than the four, do nothing.
            if (activeHeaderFooterTextBox == null)
                return;
            string field = sender == btnToolbarPageNumber ? "[Page]" : sender == btnToolbarDate ? "[Date]" : sender == btnToolbarTime ? "[Time]" : sender == btnToolbarUserName ? "[User]" : null;
            // Setting SelectedText puts the token at the caret and replaces any text selected in
            // the box.
            if (field != null)
                activeHeaderFooterTextBox.SelectedText = field;
        }

        #endregion

        #region Notes

        /// <summary>
        /// Each array lists the same option's box on the daily, weekly, monthly and yearly tabs, in
        /// that order; it is built anew on every access.
        /// </summary>
        private UltraCheckEditor[] IncludeNotesBoxes => new[] { chkDailyIncludeCalNotes, chkWeeklyIncludeCalNotes, chkMonthlyIncludeCalNotes, chkYearlyIncludeCalNotes };
        private UltraCheckEditor[] IncludeLinedNotesBoxes => new[] { chkDailyIncludeLinedNotes, chkWeeklyIncludeLinedNotes, chkMonthlyIncludeLinedNotes, chkYearlyIncludeLinedNotes };
        private UltraCheckEditor[] IncludeBlankNotesBoxes => new[] { chkDailyIncludeBlankNotes, chkWeeklyIncludeBlankNotes, chkMonthlyIncludeBlankNotes, chkYearlyIncludeBlankNotes };

        /// <summary>The same option stands on each format tab: checking one checks the others, and the document follows.</summary>
        private bool SyncIncludeBoxes(object sender, UltraCheckEditor[] boxes)
        {
            // The sender's state is read first, so the nested calls raised by the loop below can
            // return it without touching the other boxes.
            var isChecked = ((UltraCheckEditor)sender).Checked;
            if (isSettingIncludeCheckBox) return isChecked;
            // Setting the sibling boxes raises their CheckedChanged handlers again; the flag makes
            // those nested calls return at once instead of looping.
            isSettingIncludeCheckBox = true;
            foreach (var box in boxes) box.Checked = isChecked;
            isSettingIncludeCheckBox = false;
            return isChecked;
        }

        /// <summary>
        /// The changed box's state goes to the document; nested calls from the sync write the same
        /// value again.
        /// </summary>
        private void CheckIncludeNotesChanged(object sender, EventArgs e) => printDocument.IncludeNotes = SyncIncludeBoxes(sender, IncludeNotesBoxes);
        private void CheckIncludeLinedNotesChanged(object sender, EventArgs e) => printDocument.IncludeLinedNotes = SyncIncludeBoxes(sender, IncludeLinedNotesBoxes);
        private void CheckIncludeBlankNotesChanged(object sender, EventArgs e) => printDocument.IncludeBlankNotes = SyncIncludeBoxes(sender, IncludeBlankNotesBoxes);

        #endregion

        #region Print from / to

        /// <summary>
        /// Time lists are filled on demand; FillTimes returns at once when the list is already
        /// there.
        /// </summary>
        private void BeforePrintFromDropDown(object sender, System.ComponentModel.CancelEventArgs e) => FillTimes((UltraComboEditor)sender);
        private void BeforePrintToDropDown(object sender, System.ComponentModel.CancelEventArgs e) => FillTimes((UltraComboEditor)sender);

        /// <summary>The daily and weekly tabs share one time range; the end may not come before the start.</summary>
        private void PrintFromValueChanged(object sender, EventArgs e)
        {
            // Ignores changes made from code during loading, and values that are not a TimeSpan,
            // such as null.
            if (isInitializing || !(((UltraComboEditor)sender).Value is TimeSpan start)) return;
            printDocument.PrintTimeRangeStart = start;
            // Keeps the end after the start: with end 17:00 and start set to 17:00, the end moves
            // to 17:30.
            if (printDocument.PrintTimeRangeEnd <= start) printDocument.PrintTimeRangeEnd = start + TimeSpan.FromMinutes(30);
            // The flag stops the four combo assignments below from re-entering this handler and
            // PrintToValueChanged.
            isInitializing = true;
            cboDailyPrintFrom.Value = cboWeeklyPrintFrom.Value = start;
            cboDailyPrintTo.Value = cboWeeklyPrintTo.Value = printDocument.PrintTimeRangeEnd;
            isInitializing = false;
        }

        private void PrintToValueChanged(object sender, EventArgs e)
        {
            // Same guard as PrintFromValueChanged, for the end of the range.
            if (isInitializing || !(((UltraComboEditor)sender).Value is TimeSpan end)) return;
            printDocument.PrintTimeRangeEnd = end;
            // Keeps the start before the end: with start 09:00 and end set to 08:00, the start
            // moves back to 07:30.
            if (printDocument.PrintTimeRangeStart >= end) printDocument.PrintTimeRangeStart = end - TimeSpan.FromMinutes(30);
            isInitializing = true;
            cboDailyPrintTo.Value = cboWeeklyPrintTo.Value = end;
            cboDailyPrintFrom.Value = cboWeeklyPrintFrom.Value = printDocument.PrintTimeRangeStart;
            isInitializing = false;
        }

        #endregion

        #region Layout options

        private void cboDailyPagesPerDay_ValueChanged(object sender, EventArgs e)
        {
            // Values are the boxed 1 or 2 from FillLists, converted back to int.
            if (!isInitializing) printDocument.PagesPerDay = Convert.ToInt32(((UltraComboEditor)sender).Value);
        }

        private void cboWeeklyPagesPerWeek_ValueChanged(object sender, EventArgs e)
        {
            if (!isInitializing) printDocument.PagesPerWeek = Convert.ToInt32(((UltraComboEditor)sender).Value);
        }

        private void cboMonthlyPagesPerMonth_ValueChanged(object sender, EventArgs e)
        {
            if (!isInitializing) printDocument.PagesPerMonth = Convert.ToInt32(((UltraComboEditor)sender).Value);
        }

        private void chkMonthlyPrintOneMonthPerPage_CheckedChanged(object sender, EventArgs e)
        {
            if (!isInitializing) printDocument.PrintOneMonthPerPage = ((UltraCheckEditor)sender).Checked;
        }

        /// <summary>Top to bottom lays out the whole week; left to right the five working days.</summary>
        private void optWeeklyArrangeDays_ValueChanged(object sender, EventArgs e)
        {
            // The option value "DayView" gives FiveDay; any other value, including null, gives
            // SevenDay.
            if (!isInitializing) printDocument.WeeklyLayoutStyle = Equals(((UltraOptionSet)sender).Value, "DayView") ? WeeklyLayoutStyle.FiveDay : WeeklyLayoutStyle.SevenDay;
        }

        private void cboTriFoldLeftSection_ValueChanged(object sender, EventArgs e)
        {
            // Only a TriFoldSection value is written; null or any other value leaves the document
            // unchanged.
            if (!isInitializing && ((UltraComboEditor)sender).Value is TriFoldSection s) printDocument.TriFoldLeftSection = s;
        }

        private void cboTriFoldMiddleSection_ValueChanged(object sender, EventArgs e)
        {
            if (!isInitializing && ((UltraComboEditor)sender).Value is TriFoldSection s) printDocument.TriFoldMiddleSection = s;
        }

        private void cboTriFoldRightSection_ValueChanged(object sender, EventArgs e)
        {
            if (!isInitializing && ((UltraComboEditor)sender).Value is TriFoldSection s) printDocument.TriFoldRightSection = s;
        }

        /// <summary>Unchecked prints the details without breaks; checked breaks by the unit the combo names.</summary>
        private void chkCalDetailsBreakMode_CheckedChanged(object sender, EventArgs e)
        {
            // The combo's enabled state follows the box even while loading; only the write to the
            // document is skipped then.
            cboCalDetailsBreakMode.Enabled = chkCalDetailsBreakMode.Checked;
            if (isInitializing) return;
            // A checked box with no break mode in the combo also gives None.
            printDocument.CalendarDetailsBreakMode = chkCalDetailsBreakMode.Checked && cboCalDetailsBreakMode.Value is CalendarDetailsBreakMode mode ? mode : CalendarDetailsBreakMode.None;
        }

        private void cboCalDetailsBreakMode_ValueChanged(object sender, EventArgs e)
        {
            // While the box is unchecked the document keeps None, so changing the combo has no
            // effect until the box is checked.
            if (!isInitializing && chkCalDetailsBreakMode.Checked && ((UltraComboEditor)sender).Value is CalendarDetailsBreakMode mode)
                printDocument.CalendarDetailsBreakMode = mode;
        }

        #endregion
    }
}
