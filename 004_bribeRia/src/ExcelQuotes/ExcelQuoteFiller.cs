using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Spreadsheet;
using jalvoTec.BusinessObjects;

namespace bribeRia.ExcelQuotes
{
	/// <remarks>
	/// Fills a copy of a quote-form workbook from the quote data.  Single values are written to their
	/// cells and recorded in the `EMQ_H#` / `EMQ_I#` names, and the item rows are rebuilt from the
	/// option / phase / BOM / vendor grouping, so a filled form can be refreshed later.
	/// </remarks>
	public static class ExcelQuoteFiller
	{
		public const string ItemsName = "EMQ_Items";
		public const string TemplateRowsName = "EMQ_TemplateRows";
		public const string HeaderPrefix = "EMQ_H";
		public const string ItemPrefix = "EMQ_I";
		public const string GroupByName = "EMQ_GroupBy";
		public const string HeadingPrefix = "EMQ_G";
		private const string SubtotalsLeftOut = "Subtotals were left out because the form has no SUM of the item rows to show which columns to add up.";
		private const ReferenceElement AbsoluteWithSheet = ReferenceElement.RowAbsolute | ReferenceElement.ColumnAbsolute | ReferenceElement.IncludeSheetName;

		private static readonly Regex TotalFormula = new Regex(
			@"(?<![A-Za-z0-9_.])(?<function>SUM\(|SUBTOTAL\(\s*9\s*,)\s*" +
			@"(?<reference>(?:(?:'(?:[^']|'')+'|[A-Za-z0-9_.]+)!)?\$?[A-Za-z]{1,3}\$?[0-9]{1,7}:\$?[A-Za-z]{1,3}\$?[0-9]{1,7})\s*\)",
			RegexOptions.IgnoreCase);

		private static readonly Comparer<string> SortComparer = Comparer<string>.Create(delegate(string a, string b)
		{
			bool aEmpty = string.IsNullOrWhiteSpace(a);
			bool bEmpty = string.IsNullOrWhiteSpace(b);
			// Empty or blank values sort after everything else. Two empty values compare equal.
			if (aEmpty || bEmpty)
				return aEmpty.CompareTo(bEmpty);
			decimal aNumber, bNumber;
			bool aNumeric = decimal.TryParse(a.Trim(), System.Globalization.NumberStyles.Number,
				System.Globalization.CultureInfo.InvariantCulture, out aNumber);
			bool bNumeric = decimal.TryParse(b.Trim(), System.Globalization.NumberStyles.Number,
				System.Globalization.CultureInfo.InvariantCulture, out bNumber);
			if (aNumeric && bNumeric)
				return aNumber.CompareTo(bNumber);
			if (aNumeric != bNumeric)
				return !aNumeric ? 1 : -1;
			return string.Compare(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);
		});

		private sealed class LayoutRow
		{
			public RowKind Kind { get; set; }
			public EMExcelQuoteLine Line { get; set; }
			public string Text { get; set; }
			public int Depth { get; set; }
			public int GroupStart { get; set; }
			public ExcelQuoteGroupLevel Level { get; set; }
		}

		private enum RowKind
		{
			Line,
			Heading,
			Description,
			Subtotal
		}

		/// <summary>
		/// Fills the opened workbook and re-caches its formulas, but does not save it.
		/// </summary>
		public static ExcelQuoteFillResult Fill(IWorkbook workbook, EMExcelQuoteTemplate template, EMExcelQuoteData data)
		{
			ExcelQuoteFillResult result = new ExcelQuoteFillResult();
			workbook.BeginUpdate();
			try
			{
				FillHeader(workbook, template, data, result);
				SetFieldNames(workbook, data, result);
				if (template.ItemFirstRow.HasValue && template.ItemLastRow.HasValue)
					FillItems(workbook, template, data, result);
			}
			finally
			{
				workbook.EndUpdate();
			}

			workbook.Calculate();
			return result;
		}

		/// <summary>
		/// Shows what a filled form looks like without any quote data: fills it with a little dummy
		/// data, then replaces the header values and the text item values with placeholders like
		/// "[Total]" and sets the field names to placeholders too.  Only the subtotal warning is kept.
		/// </summary>
		public static ExcelQuoteFillResult Preview(IWorkbook workbook, EMExcelQuoteTemplate template)
		{
			List<ExcelQuoteGroupLevel> levels = ExcelQuoteGroupLevel.Parse(template.ItemGroupBy);
			EMExcelQuoteData data = PreviewData(levels);

			ExcelQuoteFillResult result = Fill(workbook, template, data);

			workbook.BeginUpdate();
			try
			{
				ExcelQuoteFillResult cleanup = new ExcelQuoteFillResult();
				// Each header cell is filled with its caption so the layout shows which field goes
				// where. This cleanup result is discarded.
				foreach ((DefinedName name, ExcelQuoteField field) in FilledNames(workbook, HeaderPrefix, new HashSet<string>(), cleanup))
				{
					Cell cell = name.Range.Worksheet.Cells[name.Range.TopRowIndex, name.Range.LeftColumnIndex];
					cell.Value = "[" + field.Caption + "]";
				}

				CellRange items = workbook.DefinedNames.Contains(ItemsName) ? workbook.DefinedNames.GetDefinedName(ItemsName).Range : null;
				if (items != null)
				{
					// The EMQ_G names mark the heading, description and subtotal rows. Only the
					// remaining line rows get placeholder text, and only as many of them as there
					// are preview lines.
					HashSet<int> groupRowIndexes = new HashSet<int>(GroupRanges(workbook, items.Worksheet, items.TopRowIndex, items.BottomRowIndex)
						.Select(delegate(CellRange r) { return r.TopRowIndex; }));
					List<int> detailRows = Enumerable.Range(items.TopRowIndex, items.RowCount)
						.Where(delegate(int r) { return !groupRowIndexes.Contains(r); })
						.Take(data.Lines.Count).ToList();

					foreach ((DefinedName name, ExcelQuoteField field) in FilledNames(workbook, ItemPrefix, new HashSet<string>(), cleanup))
					{
						// only label the text columns - a number sample can't say "Option"
						object sample = field.GetValue(data, data.Lines[0]);
						// Item fields whose sample value is numeric keep their dummy numbers, so
						// totals and formulas still show results.
						if (sample is decimal || sample is double || sample is int)
							continue;
						foreach (int row in detailRows)
							items.Worksheet.Cells[row, name.Range.LeftColumnIndex].Value = "[" + field.Caption + "]";
					}
				}

				AddFieldPlaceholders(workbook);
			}
			finally
			{
				workbook.EndUpdate();
			}

			workbook.Calculate();

			ExcelQuoteFillResult previewResult = new ExcelQuoteFillResult();
			// Only the subtotal warning means something in a preview. Other warnings come from the
			// dummy data or the placeholder pass.
			previewResult.Warnings.AddRange(result.Warnings.Where(delegate(string w) { return w == SubtotalsLeftOut; }));
			return previewResult;
		}

		/// <summary>Enough structure to show a finished form: four dummy lines spread over the grouping levels.</summary>
		private static EMExcelQuoteData PreviewData(List<ExcelQuoteGroupLevel> levels)
		{
			EMExcelQuoteData data = new EMExcelQuoteData { Quote = new EMQuote() };
			for (int i = 0; i < 4; i++)
			{
				int option = PreviewGroup(levels, ExcelQuoteGroupKind.Option, i);
				int phase = PreviewGroup(levels, ExcelQuoteGroupKind.Phase, i);
				int bom = PreviewGroup(levels, ExcelQuoteGroupKind.BOM, i);
				int vendor = PreviewGroup(levels, ExcelQuoteGroupKind.Vendor, i);
				data.Lines.Add(new EMExcelQuoteLine
				{
					LineNumber = i + 1,
					Option = new EMOption { ID = option, Name = "Option " + option, OptionSort = option.ToString(), OptionDescription = "[Option Description]" },
					Phase = new EMPhase { ID = phase, Name = "Phase " + phase, PhaseSort = phase.ToString(), Description = "[Phase Description]", PhaseQty = 2, PhaseUom = "EA" },
					BOM = new EMBillOfMaterials { ID = bom, Name = "BOM " + bom },
					Part = new EMPart { Quantity = i + 1, PublishedPrice = 150, OrderDealerPrice = 60, EndCustomerPrice = 100,
						Vendor = new EMCompany { ID = vendor, Name = "Vendor " + vendor } }
				});
			}
			return data;
		}

		private static int PreviewGroup(List<ExcelQuoteGroupLevel> levels, ExcelQuoteGroupKind kind, int line)
		{
			int level = levels.FindIndex(delegate(ExcelQuoteGroupLevel l) { return l.Kind == kind; });
			if (level < 0)
				return 1;
			// the outer level changes every other line, the next one every line
			return level == 0 ? line / 2 + 1 : line + 1;
		}

		private static void FillHeader(IWorkbook workbook, EMExcelQuoteTemplate template, EMExcelQuoteData data, ExcelQuoteFillResult result)
		{
			List<Cell> written = new List<Cell>();
			int index = 0;
			foreach (EMExcelQuoteTemplateField mapping in template.Fields)
			{
				if (mapping.IsItemField)
					continue;
				Cell cell;
				ExcelQuoteField field = Resolve(workbook, mapping, result, out cell);
				if (field == null)
					continue;
				WriteValue(cell, field.GetValue(data, null));
				written.Add(cell);
				// The names are numbered in template order, and the comment holds the field key.
				// Refresh finds the cell again from this name alone.
				SetName(workbook, HeaderPrefix + (++index), "=" + cell.GetReferenceA1(AbsoluteWithSheet), mapping.FieldKey);
			}

			FitWrappedRows(written);
		}

		/// <summary>
		/// Sets a defined name for every header field to its current value, so the form's own
		/// formulas can use it.  Runs when a quote form is filled and again on every Refresh.
		/// </summary>
		private static void SetFieldNames(IWorkbook workbook, EMExcelQuoteData data, ExcelQuoteFillResult result)
		{
			foreach (ExcelQuoteField field in ExcelQuoteFieldCatalog.All.Where(delegate(ExcelQuoteField f) { return !f.IsItemField; }))
				SetFieldName(workbook, field, FormulaConstant(field.GetValue(data, null)), result);
		}

		/// <summary>
		/// Sets every header field's defined name to a placeholder like "[Total]", for the preview.
		/// </summary>
		public static void AddFieldPlaceholders(IWorkbook workbook)
		{
			foreach (ExcelQuoteField field in ExcelQuoteFieldCatalog.All.Where(delegate(ExcelQuoteField f) { return !f.IsItemField; }))
				SetFieldName(workbook, field, "=" + TextConstant("[" + field.Caption + "]"), null);
		}

		/// <summary>A name the form itself defines always wins - overwriting it would break its formulas.</summary>
		public static bool IsFormOwnName(IWorkbook workbook, ExcelQuoteField field)
		{
			return workbook.DefinedNames.Contains(field.FormulaName)
				&& workbook.DefinedNames.GetDefinedName(field.FormulaName).Comment != field.Key;
		}

		private static void SetFieldName(IWorkbook workbook, ExcelQuoteField field, string refersTo, ExcelQuoteFillResult result)
		{
			if (IsFormOwnName(workbook, field))
			{
				if (result != null)
					result.Warnings.Add("The form already has its own name " + field.FormulaName + ", so its formulas won't get " + field.Caption + ".");
				return;
			}
			// A name left by an earlier fill has the key as its comment, so it is replaced.
			if (workbook.DefinedNames.Contains(field.FormulaName))
				workbook.DefinedNames.Remove(field.FormulaName);
			workbook.DefinedNames.Add(field.FormulaName, refersTo).Comment = field.Key;
		}

		/// <summary>
		/// The value as a formula constant.  An empty value becomes "" rather than 0.
		/// </summary>
		private static string FormulaConstant(object value)
		{
			if (value == null)
				return "=\"\"";
			if (value is decimal)
				return "=" + ((decimal)value).ToString(System.Globalization.CultureInfo.InvariantCulture);
			if (value is double)
				return "=" + ((double)value).ToString("R", System.Globalization.CultureInfo.InvariantCulture);
			if (value is int)
				return "=" + ((int)value).ToString(System.Globalization.CultureInfo.InvariantCulture);
			// A date becomes the text "M/d/yyyy" here, not a date serial number.
			if (value is DateTime)
				return "=" + TextConstant(((DateTime)value).ToString("M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture));
			return "=" + TextConstant(value.ToString());
		}

		/// <summary>A double-quoted text string, longer than 255 characters in pieces, with line breaks joined by CHAR(10).</summary>
		private static string TextConstant(string text)
		{
			// Text is cut to 4000 characters before it is split and quoted, which keeps the name
			// formula bounded.
			if (text.Length > 4000)
				text = text.Substring(0, 4000);
			IEnumerable<string> lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n')
				.Select(delegate(string line)
				{
					List<string> pieces = new List<string>();
					// The condition i == 0 makes an empty line still produce one "" piece. Each
					// piece holds at most 255 characters, so a 600-character line becomes three
					// pieces joined by &.
					for (int i = 0; i == 0 || i < line.Length; i += 255)
						pieces.Add("\"" + line.Substring(i, Math.Min(255, line.Length - i)).Replace("\"", "\"\"") + "\"");
					return string.Join("&", pieces);
				});
			return string.Join("&CHAR(10)&", lines);
		}

		private static void FillItems(IWorkbook workbook, EMExcelQuoteTemplate template, EMExcelQuoteData data, ExcelQuoteFillResult result)
		{
			int first = template.ItemFirstRow.Value - 1;
			int last = template.ItemLastRow.Value - 1;
			if (first < 0 || last < first)
			{
				result.Warnings.Add(string.Format("The item rows {0}-{1} are not valid.", template.ItemFirstRow, template.ItemLastRow));
				return;
			}
			if (string.IsNullOrWhiteSpace(template.ItemSheetName) || !workbook.Worksheets.Contains(template.ItemSheetName))
			{
				result.Warnings.Add("The item sheet '" + template.ItemSheetName + "' was not found.");
				return;
			}
			Worksheet sheet = workbook.Worksheets[template.ItemSheetName];

			List<(EMExcelQuoteTemplateField Mapping, ExcelQuoteField Field, int Column)> items =
				new List<(EMExcelQuoteTemplateField Mapping, ExcelQuoteField Field, int Column)>();
			foreach (EMExcelQuoteTemplateField mapping in template.Fields)
			{
				if (!mapping.IsItemField)
					continue;
				Cell cell;
				ExcelQuoteField field = Resolve(workbook, mapping, result, out cell);
				if (field == null)
					continue;
				// Every item column must be on the single item sheet, because rows are inserted
				// and laid out there.
				if (cell.Worksheet.Name != sheet.Name)
				{
					result.Warnings.Add(field.Caption + ": item fields must be on the item sheet '" + sheet.Name + "'.");
					continue;
				}
				items.Add((mapping, field, cell.ColumnIndex));
			}
			int slots = last - first + 1;
			// With no usable item column there is nothing to group, so the grouping is dropped.
			List<ExcelQuoteGroupLevel> levels = items.Count > 0 ? ExcelQuoteGroupLevel.Parse(template.ItemGroupBy) : new List<ExcelQuoteGroupLevel>();
			// This runs before the area grows, so it still finds the totals over the template's
			// original item rows.
			HashSet<int> sumColumns = SubtotalColumns(workbook, sheet, first, last, levels, result);
			List<LayoutRow> rows = LayOutRows(data.Lines, levels, sumColumns.Count > 0);

			if (rows.Count > slots)
				GrowItemArea(sheet, first, last, slots == 1, rows.Count - slots, result);

			// The totals are rewritten to SUBTOTAL(9, ...) over the grown area. The SUBTOTAL rows
			// inside the area are then not added twice in the grand total.
			if (sumColumns.Count > 0)
				ItemTotalColumns(workbook, sheet, first, first + Math.Max(rows.Count, slots) - 1, true);

			List<CellRange> hFillRows = WriteRows(sheet, first,
				items.Select(delegate(ValueTuple<EMExcelQuoteTemplateField, ExcelQuoteField, int> i) { return new ValueTuple<ExcelQuoteField, int>(i.Item2, i.Item3); }).ToList(),
				data, rows, sumColumns);

			// The item area stays at least as tall as the template's slots, even when there are
			// fewer lines. A refresh can then reuse the blank rows.
			SetName(workbook, ItemsName, "=" + ItemRows(sheet, first, Math.Max(rows.Count, slots)).GetReferenceA1(AbsoluteWithSheet), null);
			SetName(workbook, TemplateRowsName, "=" + slots.ToString(), null);
			SetGroupNames(workbook, levels, hFillRows);

			int index = 0;
			foreach ((EMExcelQuoteTemplateField mapping, ExcelQuoteField field, int column) in items)
				SetName(workbook, ItemPrefix + (++index), "=" + sheet.Cells[first, column].GetReferenceA1(AbsoluteWithSheet), mapping.FieldKey);
		}

		/// <summary>
		/// Rebuilds an already-filled form without the original template, from the names the fill left
		/// in it: one name per field, a name for the item area and one for each group row.  A field
		/// added to the template after the form was filled is reported instead of appearing empty.
		/// </summary>
		public static ExcelQuoteFillResult Refresh(IWorkbook workbook, EMExcelQuoteData data, IEnumerable<string> currentTemplateFieldKeys)
		{
			ExcelQuoteFillResult result = new ExcelQuoteFillResult();
			HashSet<string> filledKeys = new HashSet<string>();

			workbook.BeginUpdate();
			try
			{
				List<Cell> written = new List<Cell>();
				foreach ((DefinedName name, ExcelQuoteField field) in FilledNames(workbook, HeaderPrefix, filledKeys, result))
				{
					Cell cell = name.Range.Worksheet.Cells[name.Range.TopRowIndex, name.Range.LeftColumnIndex];
					WriteValue(cell, field.GetValue(data, null));
					written.Add(cell);
				}
				FitWrappedRows(written);
				SetFieldNames(workbook, data, result);

				// filledKeys collects the keys of both the header and the item names. A template
				// key that matches none of them is reported as added later.
				RefreshItems(workbook, data, FilledNames(workbook, ItemPrefix, filledKeys, result), result);
			}
			finally
			{
				workbook.EndUpdate();
			}

			workbook.Calculate();

			foreach (string key in (currentTemplateFieldKeys ?? Enumerable.Empty<string>()).Distinct())
			{
				if (filledKeys.Contains(key))
					continue;
				string caption = ExcelQuoteFieldCatalog.Find(key)?.Caption ?? key;
				result.Warnings.Add(caption + " was added to the template after this form was filled. Fill a new form to include it.");
			}
			return result;
		}

		private static List<(DefinedName Name, ExcelQuoteField Field)> FilledNames(IWorkbook workbook, string prefix, HashSet<string> filledKeys, ExcelQuoteFillResult result)
		{
			string pattern = "^" + prefix + "[0-9]+$";
			List<(DefinedName Name, ExcelQuoteField Field)> names = new List<(DefinedName Name, ExcelQuoteField Field)>();
			foreach (DefinedName name in workbook.DefinedNames.Where(delegate(DefinedName d) { return Regex.IsMatch(d.Name, pattern); }).ToList())
			{
				// the comment is the only thing naming which template field this is
				if (string.IsNullOrEmpty(name.Comment))
					continue;
				// The key is recorded even when the field is unknown or its cell is deleted. The
				// field was part of this form, so it is not reported as added later.
				filledKeys.Add(name.Comment);
				ExcelQuoteField field = ExcelQuoteFieldCatalog.Find(name.Comment);
				if (field == null)
					result.Warnings.Add("Unknown field '" + name.Comment + "' was skipped.");
				else if (name.Range == null)
					result.Warnings.Add(field.Caption + ": its cell was deleted from this form, so it was skipped.");
				else
					names.Add((name, field));
			}
			return names;
		}

		private static void RefreshItems(IWorkbook workbook, EMExcelQuoteData data, List<(DefinedName Name, ExcelQuoteField Field)> itemNames, ExcelQuoteFillResult result)
		{
			if (!workbook.DefinedNames.Contains(ItemsName))
				return;
			CellRange itemRows = workbook.DefinedNames.GetDefinedName(ItemsName).Range;
			if (itemRows == null)
			{
				result.Warnings.Add("The item rows were deleted from this form, so the items were not refreshed.");
				return;
			}

			Worksheet sheet = itemRows.Worksheet;
			int first = itemRows.TopRowIndex;
			int last = itemRows.BottomRowIndex;
			int originalSlots = last - first + 1;
			int templateSlots;
			// The template's own row count is stored in EMQ_TemplateRows, so a refresh never
			// shrinks the area below it. When the name is missing, unparsable or not positive, the
			// current area size is used instead.
			templateSlots = workbook.DefinedNames.Contains(TemplateRowsName) &&
				int.TryParse(workbook.DefinedNames.GetDefinedName(TemplateRowsName).RefersTo.TrimStart('='), out templateSlots) && templateSlots > 0
					? templateSlots : originalSlots;

			List<(ExcelQuoteField Field, int Column)> items = itemNames
				.Where(delegate((DefinedName Name, ExcelQuoteField Field) i) { return i.Name.Range.Worksheet.Name == sheet.Name; })
				.Select(delegate((DefinedName Name, ExcelQuoteField Field) i) { return new ValueTuple<ExcelQuoteField, int>(i.Field, i.Name.Range.LeftColumnIndex); })
				.ToList();
			List<ExcelQuoteGroupLevel> levels = items.Count > 0 && workbook.DefinedNames.Contains(GroupByName)
				? ExcelQuoteGroupLevel.Parse(workbook.DefinedNames.GetDefinedName(GroupByName).RefersTo.Trim('=', '"'))
				: new List<ExcelQuoteGroupLevel>();

			// the group rows of the last fill get the look of a detail row back before the rows are laid out again
			List<CellRange> groupRanges = GroupRanges(workbook, sheet, first, last);
			// This has to run before SubtotalColumns and LayOutRows. Otherwise the old heading and
			// subtotal rows would keep their merges and text, and a formula-less old row could be
			// taken as the template row.
			RestoreGroupRows(sheet, first, last, groupRanges);

			// Both SUM and SUBTOTAL(9, ...) are matched, because an earlier fill has already
			// rewritten the totals to SUBTOTAL.
			HashSet<int> sumColumns = SubtotalColumns(workbook, sheet, first, last, levels, result);
			List<LayoutRow> rows = LayOutRows(data.Lines, levels, sumColumns.Count > 0);
			int slots = Math.Max(rows.Count, templateSlots);

			if (originalSlots > slots)
			{
				// A single-row template grew below its first row, so the extra rows are taken from
				// just below it. Otherwise they come off the bottom of the area. For example, with
				// 10 rows, 6 needed and 4 template rows, the 4 rows from index last-4+1 are
				// removed.
				int delete = templateSlots == 1 ? first + 1 : last - (originalSlots - slots);
				sheet.Rows.Remove(delete, originalSlots - slots);
			}
			else if (originalSlots < slots)
				GrowItemArea(sheet, first, last, templateSlots == 1, slots - originalSlots, result);

			if (sumColumns.Count > 0)
				ItemTotalColumns(workbook, sheet, first, first + slots - 1, true);

			// The old values are cleared so that fewer lines leave no stale values below. Formula
			// columns that are not fields keep their formulas.
			foreach ((ExcelQuoteField field, int column) in items)
				sheet.ClearContents(sheet.Range.FromLTRB(column, first, column, first + slots - 1));

			List<CellRange> hFillRows = WriteRows(sheet, first, items, data, rows, sumColumns);

			SetName(workbook, ItemsName, "=" + ItemRows(sheet, first, slots).GetReferenceA1(AbsoluteWithSheet), null);
			SetGroupNames(workbook, levels, hFillRows);
		}

		private static void SetGroupNames(IWorkbook workbook, List<ExcelQuoteGroupLevel> levels, List<CellRange> groupRows)
		{
			// Every old group name is removed first, because a new layout may have fewer group
			// rows. Leftover names would mark detail rows as group rows on the next refresh.
			foreach (DefinedName name in workbook.DefinedNames.Where(delegate(DefinedName d) { return d.Name == GroupByName || Regex.IsMatch(d.Name, "^EMQ_G[0-9]+$"); }).ToList())
				workbook.DefinedNames.Remove(name.Name);

			if (levels.Count > 0)
				SetName(workbook, GroupByName, "=\"" + ExcelQuoteGroupLevel.Format(levels) + "\"", null);

			int index = 0;
			foreach (CellRange row in groupRows)
				SetName(workbook, HeadingPrefix + (++index), "=" + row.GetReferenceA1(AbsoluteWithSheet), null);
		}

		/// <summary>Builds the lines into the report's order: one heading row at each group break, lines indented under it.</summary>
		private static List<LayoutRow> LayOutRows(List<EMExcelQuoteLine> lines, List<ExcelQuoteGroupLevel> levels, bool subtotals)
		{
			lines = lines ?? new List<EMExcelQuoteLine>();
			if (levels.Count == 0)
				return lines.Select(delegate(EMExcelQuoteLine l) { return new LayoutRow { Kind = RowKind.Line, Line = l }; }).ToList();

			List<LayoutRow> rows = new List<LayoutRow>();
			int number = 0;
			AddGroups(rows, lines, levels, 0, subtotals, ref number);
			return rows;
		}

		private static void AddGroups(List<LayoutRow> rows, IEnumerable<EMExcelQuoteLine> lines, List<ExcelQuoteGroupLevel> levels, int depth, bool subtotals, ref int number)
		{
			if (depth == levels.Count)
			{
				foreach (EMExcelQuoteLine line in lines)
					// renumber the lines in their grouped order
					rows.Add(new LayoutRow { Kind = RowKind.Line, Line = new EMExcelQuoteLine
					{
						LineNumber = ++number, Part = line.Part, BOM = line.BOM, Phase = line.Phase, Option = line.Option
					} });
				return;
			}

			ExcelQuoteGroupLevel level = levels[depth];
			// Lines with no ID of this kind share one null-keyed group. Groups are ordered by the
			// first line's sort value: empty values last, numbers before text, numbers by value.
			List<IGrouping<int?, EMExcelQuoteLine>> groups = lines.GroupBy(delegate(EMExcelQuoteLine l) { return GroupKey(level.Kind, l); })
				.OrderBy(delegate(IGrouping<int?, EMExcelQuoteLine> g) { return SortValue(level.Kind, g.First()); }, SortComparer)
				.ToList();
			foreach (IGrouping<int?, EMExcelQuoteLine> group in groups)
			{
				// Every line in a group shares the same ID, so the first line supplies the group's
				// name, description and quantity.
				EMExcelQuoteLine first = group.First();
				string name = GroupName(level.Kind, first);
				rows.Add(new LayoutRow { Kind = RowKind.Heading, Text = HeadingText(level, first, name), Depth = depth, Level = level });
				// the group's description goes on its own row under the heading
				string description = level.ShowDescription ? GroupDescription(level.Kind, first)?.Trim() : null;
				if (!string.IsNullOrEmpty(description))
					rows.Add(new LayoutRow { Kind = RowKind.Description, Text = description, Depth = depth, Level = level });
				// GroupStart is an index into the layout, so it counts the rows after the heading
				// and description. WriteSubtotal adds the area's first row to turn it into a sheet
				// row.
				int sumStart = rows.Count;
				AddGroups(rows, group, levels, depth + 1, subtotals, ref number);
				if (subtotals && level.Subtotal)
					rows.Add(new LayoutRow { Kind = RowKind.Subtotal, Text = (name + " Subtotal").Trim(), Depth = depth, GroupStart = sumStart, Level = level });
			}
		}

		/// <summary>Groups on the ID rather than the sortable value - "1.0" and "1" sort apart but are the same phase.</summary>
		private static int? GroupKey(ExcelQuoteGroupKind kind, EMExcelQuoteLine line)
		{
			switch (kind)
			{
				case ExcelQuoteGroupKind.Option:
					return line.Option?.ID;
				case ExcelQuoteGroupKind.Phase:
					return line.Phase?.ID;
				case ExcelQuoteGroupKind.BOM:
					return line.BOM?.ID;
				default:
					return line.Part?.Vendor?.ID;
			}
		}

		/// <summary>The number - or, for a vendor, the name - the groups are ordered by, as the user sees it.</summary>
		private static string SortValue(ExcelQuoteGroupKind kind, EMExcelQuoteLine line)
		{
			switch (kind)
			{
				case ExcelQuoteGroupKind.Option:
					return line.Option?.OptionSort;
				case ExcelQuoteGroupKind.Phase:
					return line.Phase?.PhaseSort;
				case ExcelQuoteGroupKind.Vendor:
					return line.Part?.Vendor?.Name;
				default:
					return null;
			}
		}

		private static string GroupName(ExcelQuoteGroupKind kind, EMExcelQuoteLine line)
		{
			switch (kind)
			{
				case ExcelQuoteGroupKind.Option:
					return line.Option?.Name?.Trim() ?? "";
				case ExcelQuoteGroupKind.Phase:
					return line.Phase?.Name?.Trim() ?? "";
				case ExcelQuoteGroupKind.BOM:
					return line.BOM?.Name?.Trim() ?? "";
				default:
					return line.Part?.Vendor?.Name?.Trim() ?? "";
			}
		}

		private static string GroupDescription(ExcelQuoteGroupKind kind, EMExcelQuoteLine line)
		{
			switch (kind)
			{
				case ExcelQuoteGroupKind.Option:
					return line.Option?.OptionDescription;
				case ExcelQuoteGroupKind.Phase:
					return line.Phase?.Description;
				default:
					return null;
			}
		}

		/// <summary>The group's name, followed by the phase quantity and its unit when the level shows quantities.</summary>
		private static string HeadingText(ExcelQuoteGroupLevel level, EMExcelQuoteLine line, string name)
		{
			if (!level.ShowQuantity || line.Phase == null || !line.Phase.PhaseQty.HasValue)
				return name;
			// For example, PhaseQty 2 and PhaseUom "EA" give "Qty 2 EA". A heading named "Phase 1"
			// becomes "Phase 1 (Qty 2 EA)".
			string quantity = ("Qty " + line.Phase.PhaseQty + " " + line.Phase.PhaseUom?.Trim()).Trim();
			return name.Length == 0 ? quantity : name + " (" + quantity + ")";
		}

		/// <summary>
		/// The item columns the form's totals add up, when any level has a subtotal; warns when there
		/// are none.  Run before the rows are rebuilt, so it still reads the template's own sums.
		/// </summary>
		private static HashSet<int> SubtotalColumns(IWorkbook workbook, Worksheet sheet, int first, int last, List<ExcelQuoteGroupLevel> levels, ExcelQuoteFillResult result)
		{
			if (!levels.Any(delegate(ExcelQuoteGroupLevel l) { return l.Subtotal; }))
				return new HashSet<int>();
			// SUBTOTAL(9, ...) matches too, so a re-run still finds the columns
			HashSet<int> columns = ItemTotalColumns(workbook, sheet, first, last, false);
			if (columns.Count == 0)
				result.Warnings.Add(SubtotalsLeftOut);
			return columns;
		}

		/// <summary>
		/// The columns whose SUM or SUBTOTAL(9, ...) formulas, anywhere in the workbook outside the item
		/// area, add up more than one of the item rows.  When <paramref name="useSubtotal"/> is set,
		/// those totals are rewritten as SUBTOTAL(9, ...), so they skip the subtotal rows.
		/// </summary>
		private static HashSet<int> ItemTotalColumns(IWorkbook workbook, Worksheet sheet, int first, int last, bool useSubtotal)
		{
			HashSet<int> columns = new HashSet<int>();
			foreach (Worksheet worksheet in workbook.Worksheets)
				foreach (Cell cell in worksheet.GetUsedRange().ExistingCells.Where(delegate(Cell c) { return c.HasFormula; }).ToList())
				{
					// formulas inside the item area are left alone
					if (worksheet.Name == sheet.Name && cell.RowIndex >= first && cell.RowIndex <= last)
						continue;

					string formula = cell.Formula;
					string updated = TotalFormula.Replace(formula, delegate(Match match)
					{
						string reference = match.Groups["reference"].Value;
						CellRange range = ReferencedRange(workbook, worksheet, reference);
						// A range must span at least two rows and overlap the item area to count
						// as a total of the items. A reference that cannot be parsed gives null
						// and is skipped.
						if (range == null || range.Worksheet.Name != sheet.Name || range.RowCount < 2 || range.TopRowIndex > last || range.BottomRowIndex < first)
							return match.Value;
						for (int column = range.LeftColumnIndex; column <= range.RightColumnIndex; column++)
							columns.Add(column);
						// The reference text is kept exactly as written, so only the function name
						// changes. A SUM over a single row or off the item sheet is never
						// rewritten.
						return useSubtotal ? "SUBTOTAL(9," + reference + ")" : match.Value;
					});
					if (updated != formula)
						cell.Formula = updated;
				}
			return columns;
		}

		private static CellRange ReferencedRange(IWorkbook workbook, Worksheet worksheet, string reference)
		{
			try
			{
				return reference.Contains("!") ? workbook.Range[reference] : worksheet.Range[reference];
			}
			catch (Exception ex) when (ex is ArgumentException || ex is InvalidOperationException)
			{
				// A reference the spreadsheet cannot resolve, such as a sheet that no longer
				// exists, is treated as no total at all.
				return null;
			}
		}

		private static List<CellRange> GroupRanges(IWorkbook workbook, Worksheet sheet, int first, int last)
		{
			return workbook.DefinedNames.Where(delegate(DefinedName d) { return Regex.IsMatch(d.Name, "^EMQ_G[0-9]+$"); })
				.Select(delegate(DefinedName d) { return d.Range; })
				.Where(delegate(CellRange r) { return r != null && r.Worksheet.Name == sheet.Name && r.TopRowIndex >= first && r.TopRowIndex <= last; })
				.ToList();
		}

		/// <summary>
		/// Clears every group row of the last fill and gives it back the formatting, height and
		/// formulas of the first item row that is not a group row.
		/// </summary>
		private static void RestoreGroupRows(Worksheet sheet, int first, int last, List<CellRange> groupRows)
		{
			HashSet<int> groupRowIndexes = new HashSet<int>(groupRows.Select(delegate(CellRange h) { return h.TopRowIndex; }));
			int template = -1;
			// The first item row that is not a group row supplies the formats and formulas. When
			// every row is a group row, the rows are only cleared and unmerged.
			for (int r = first; r <= last && template < 0; r++)
				if (!groupRowIndexes.Contains(r))
					template = r;

			foreach (CellRange row in groupRows)
			{
				sheet.UnMergeCells(row);
				sheet.ClearContents(row);
				if (template >= 0)
				{
					sheet.Rows[row.TopRowIndex].CopyFrom(sheet.Rows[template], PasteSpecial.Formats);
					sheet.Rows[row.TopRowIndex].Height = sheet.Rows[template].Height;
					// the detail row's formulas come back too
					for (int column = row.LeftColumnIndex; column <= row.RightColumnIndex; column++)
					{
						Cell source = sheet.Cells[template, column];
						if (source.HasFormula)
							sheet.Cells[row.TopRowIndex, column].CopyFrom(source, PasteSpecial.Formulas);
					}
				}
			}
		}

		/// <summary>
		/// Adds rows to the item area, formatted like its first row.  A single-row area grows below
		/// that row, and a warning says the totals over it won't cover the added rows.
		/// </summary>
		private static void GrowItemArea(Worksheet sheet, int first, int last, bool singleRow, int count, ExcelQuoteFillResult result)
		{
			if (singleRow)
			{
				InsertItemRows(sheet, first, first + 1, count);
				result.Warnings.Add("The item area on this template is a single row, so totals that only cover that row won't include the added rows. Set at least two item rows.");
			}
			else
				InsertItemRows(sheet, first, last, count);
		}

		/// <summary>
		/// Writes every row: the first row's formulas are copied to the empty line rows, the field
		/// values are written, and each heading, description and subtotal row is laid out across the
		/// item columns.  Returns the group rows.
		/// </summary>
		private static List<CellRange> WriteRows(Worksheet sheet, int first, List<ValueTuple<ExcelQuoteField, int>> items, EMExcelQuoteData data, List<LayoutRow> rows, ICollection<int> sumColumns)
		{
			// The used range is read before any headings are merged, so the formula scan covers
			// every column the form uses.
			int endColumn = sheet.GetUsedRange().RightColumnIndex;
			// the formula columns are taken from the first item row
			List<int> formulaColumns = Enumerable.Range(0, endColumn + 1).Where(delegate(int c) { return sheet.Cells[first, c].HasFormula; }).ToList();

			// Row 0 is the first item row itself, the source of the formulas, so copying starts at
			// row 1. Only line rows get formulas, and a cell that already holds a formula or a
			// value is left as it is.
			for (int row = 1; row < rows.Count; row++)
				if (rows[row].Kind == RowKind.Line)
					foreach (int column in formulaColumns)
					{
						Cell cell = sheet.Cells[first + row, column];
						if (!cell.HasFormula && cell.Value.IsEmpty)
							cell.CopyFrom(sheet.Cells[first, column], PasteSpecial.Formulas);
					}

			List<Cell> written = new List<Cell>();
			for (int row = 0; row < rows.Count; row++)
				if (rows[row].Kind == RowKind.Line)
					foreach ((ExcelQuoteField field, int column) in items)
					{
						Cell cell = sheet.Cells[first + row, column];
						WriteValue(cell, field.GetValue(data, rows[row].Line));
						written.Add(cell);
					}
			FitWrappedRows(written);

			List<CellRange> hFillRows = new List<CellRange>();
			if (rows.All(delegate(LayoutRow r) { return r.Kind == RowKind.Line; }))
				return hFillRows;

			List<int> totalColumns = items.Select(delegate(ValueTuple<ExcelQuoteField, int> i) { return i.Item2; })
				.Concat(formulaColumns).Concat(sumColumns).ToList();
			// A heading spans from the leftmost to the rightmost item, formula or total column.
			int groupFirstColumn = totalColumns.Min();
			int groupLastColumn = totalColumns.Max();
			List<Cell> wrapped = new List<Cell>();

			for (int row = 0; row < rows.Count; row++)
			{
				LayoutRow layout = rows[row];
				if (layout.Kind == RowKind.Line)
					continue;

				CellRange span = sheet.Range.FromLTRB(groupFirstColumn, first + row, groupLastColumn, first + row);
				// Unmerging first means a row reused from an earlier layout cannot keep an older
				// merge that overlaps this span.
				sheet.UnMergeCells(span);
				sheet.ClearContents(span);
				hFillRows.Add(span);
				if (layout.Level.FillColor.HasValue)
					span.Fill.BackgroundColor = layout.Level.FillColor.Value;
				if (layout.Level.FontColor.HasValue)
					span.Font.Color = layout.Level.FontColor.Value;

				if (layout.Kind == RowKind.Subtotal)
					WriteSubtotal(sheet, span, first + layout.GroupStart, layout.Text, sumColumns);
				else
				{
					if (span.ColumnCount > 1)
						sheet.MergeCells(span);
					Cell label = sheet.Cells[span.TopRowIndex, groupFirstColumn];
					label.Value = layout.Text;
					label.Alignment.Horizontal = layout.Level.Alignment == ExcelQuoteGroupAlignment.Center ? SpreadsheetHorizontalAlignment.Center
						: layout.Level.Alignment == ExcelQuoteGroupAlignment.Right ? SpreadsheetHorizontalAlignment.Right : SpreadsheetHorizontalAlignment.Left;
					if (layout.Level.Alignment == ExcelQuoteGroupAlignment.Left)
						label.Alignment.Indent = layout.Depth;
					if (layout.Kind == RowKind.Heading)
						label.Font.Bold = layout.Level.Bold;
					else
					{
						// a description can be long, so it wraps within the row
						label.Alignment.WrapText = true;
						label.Alignment.Vertical = SpreadsheetVerticalAlignment.Top;
						wrapped.Add(label);
					}
				}
			}

			// the description rows are merged, so they are only fitted with this option on
			bool autoFitMergedCells = sheet.Workbook.Options.Cells.AutoFitMergedCellRowHeight;
			sheet.Workbook.Options.Cells.AutoFitMergedCellRowHeight = true;
			try
			{
				foreach (Row autoFit in wrapped.Select(delegate(Cell c) { return sheet.Rows[c.RowIndex]; }))
				{
					double height = autoFit.Height;
					autoFit.AutoFit();
					// AutoFit may shrink a row, so the row's earlier height is kept as a minimum.
					autoFit.Height = Math.Max(autoFit.Height, height);
				}
			}
			finally
			{
				sheet.Workbook.Options.Cells.AutoFitMergedCellRowHeight = autoFitMergedCells;
			}

			return hFillRows;
		}

		/// <summary>
		/// A subtotal row: the label across the columns left of the first total, then a SUBTOTAL of
		/// each total column over the rows since the group began.
		/// </summary>
		private static void WriteSubtotal(Worksheet sheet, CellRange span, int groupStart, string text, ICollection<int> sumColumns)
		{
			int row = span.TopRowIndex;
			List<int> columns = sumColumns.OrderBy(delegate(int c) { return c; }).ToList();

			// SubtotalColumns returned at least one column, or no subtotal rows would have been
			// laid out, so columns[0] exists. When the first total is at the span's left edge, the
			// subtotal row gets no label.
			if (columns[0] > span.LeftColumnIndex)
			{
				CellRange labelSpan = sheet.Range.FromLTRB(span.LeftColumnIndex, row, columns[0] - 1, row);
				if (labelSpan.ColumnCount > 1)
					sheet.MergeCells(labelSpan);
				Cell label = sheet.Cells[row, span.LeftColumnIndex];
				label.Value = text;
				label.Font.Bold = true;
				label.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
			}

			foreach (int column in columns)
			{
				Cell cell = sheet.Cells[row, column];
				// The range runs from the group's first row (the row after its heading and
				// description) to the row above the subtotal. SUBTOTAL ignores nested subtotal
				// rows in that range, so inner groups are not counted twice.
				cell.Formula = "=SUBTOTAL(9," + sheet.Range.FromLTRB(column, groupStart, column, row - 1).GetReferenceA1() + ")";
				cell.Font.Bold = true;
			}
		}

		/// <summary>
		/// Fits the rows of written cells that wrap their text, never below the row's own height.
		/// </summary>
		private static void FitWrappedRows(List<Cell> written)
		{
			foreach (Row row in written
				.Where(delegate(Cell c) { return c.Alignment.WrapText && !c.Value.IsEmpty; })
				.Select(delegate(Cell c) { return c.Worksheet.Rows[c.RowIndex]; })
				.GroupBy(delegate(Row r) { return (((CellRange)r).Worksheet.Name, r.Index); })
				.Select(delegate(IGrouping<(string, int), Row> g) { return g.First(); })
				.ToList())
			{
				double height = row.Height;
				row.AutoFit();
				if (row.Height < height)
					row.Height = height;
			}
		}

		private static CellRange ItemRows(Worksheet sheet, int first, int count)
		{
			// This is a whole-row reference built from 1-based row numbers. For example, first 9
			// and count 5 give "10:14".
			return sheet.Range[string.Format("{0}:{1}", first + 1, first + count)];
		}

		private static void InsertItemRows(Worksheet sheet, int first, int at, int count)
		{
			// The inserted rows are then given the first item row's formats and height. They look
			// like item rows even when inserting below a heading or total.
			sheet.Rows.Insert(at, count, RowFormatMode.FormatAsPrevious);
			Row template = sheet.Rows[first];
			for (int row = at; row < at + count; row++)
			{
				Row inserted = sheet.Rows[row];
				inserted.CopyFrom(template, PasteSpecial.Formats);
				inserted.Height = template.Height;
			}
		}

		private static ExcelQuoteField Resolve(IWorkbook workbook, EMExcelQuoteTemplateField mapping, ExcelQuoteFillResult result, out Cell cell)
		{
			cell = null;
			ExcelQuoteField field = ExcelQuoteFieldCatalog.Find(mapping.FieldKey);
			if (field == null)
			{
				result.Warnings.Add("Unknown field '" + mapping.FieldKey + "' was skipped.");
				return null;
			}
			if (string.IsNullOrWhiteSpace(mapping.SheetName) || !workbook.Worksheets.Contains(mapping.SheetName))
			{
				result.Warnings.Add(field.Caption + ": sheet '" + mapping.SheetName + "' was not found.");
				return null;
			}
			Worksheet sheet = workbook.Worksheets[mapping.SheetName];
			// Only a single cell such as A1 or $B$12 is accepted. Ranges, names and R1C1
			// references are reported as not valid cells.
			if (mapping.CellReference != null && Regex.IsMatch(mapping.CellReference, @"^\$?[A-Za-z]{1,3}\$?[0-9]{1,7}$"))
			{
				// a row or column past the sheet's limits may still fail to parse
				try
				{
					CellRange range = sheet.Range[mapping.CellReference];
					if (range.RowCount == 1 && range.ColumnCount == 1)
						cell = sheet.Cells[range.TopRowIndex, range.LeftColumnIndex];
				}
				catch (Exception ex) when (ex is ArgumentException || ex is InvalidOperationException)
				{
				}
			}
			if (cell == null)
			{
				result.Warnings.Add(field.Caption + ": '" + mapping.CellReference + "' is not a valid cell.");
				return null;
			}
			return field;
		}

		private static void WriteValue(Cell cell, object value)
		{
			if (value == null)
			{
				cell.Worksheet.ClearContents(cell);
				return;
			}
			if (value is decimal)
				cell.Value = (double)(decimal)value;
			else if (value is double)
				cell.Value = (double)value;
			else if (value is int)
				cell.Value = (int)value;
			else if (value is DateTime)
			{
				// A date gets m/d/yyyy only when the template left the cell in General format. A
				// format the form sets itself is kept.
				bool noFormat = string.IsNullOrEmpty(cell.NumberFormat) || cell.NumberFormat == "General";
				cell.Value = (DateTime)value;
				if (noFormat)
					cell.NumberFormat = "m/d/yyyy";
			}
			else
				cell.Value = value.ToString();
		}

		/// <summary>Writing a name that already exists replaces it; the names written here are hidden.</summary>
		private static void SetName(IWorkbook workbook, string name, string refersTo, string comment)
		{
			if (workbook.DefinedNames.Contains(name))
				workbook.DefinedNames.Remove(name);
			DefinedName added = workbook.DefinedNames.Add(name, refersTo);
			// Hidden names keep the fill's bookkeeping out of the name list the user sees. Refresh
			// still finds them by name.
			added.Hidden = true;
			if (comment != null)
				added.Comment = comment;
		}
	}
}
