/*
 * Clicking Print opens a visible Word instance on the TableBarcodes.dot template beside the
 * executable, writes a numbered data file under the roaming application-data mirevik\Merging
 * folder, attaches that file as the mail-merge source, and merges into a new document. Whole-word
 * bcode and tnm text in the template becomes merge fields of the same names, matching the data
 * file's header, so each record fills one copy of the template.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Windows.Forms;

namespace mirevik
{
	public partial class PrintTableBarcodes
	{
		public PrintTableBarcodes()
		{
			InitializeComponent();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			var NewMergeFileNumber = 0;
			string sFindString;
			int I;

			var oWord = new Microsoft.Office.Interop.Word.Application();
			oWord.Visible = true;
			object As2 = System.Windows.Forms.Application.StartupPath + "\\TableBarcodes.dot";
			oWord.Documents.Add(ref As2);

			// make a new word document on main document
			oWord.Activate();
			Microsoft.VisualBasic.VBMath.Randomize();
			if ((int)oWord.ActiveWindow.View.SplitSpecial == (int)WdSpecialPane.wdPaneNone)
			{
				oWord.ActiveWindow.ActivePane.View.Type = WdViewType.wdPrintView;
			}
			else
			{
				oWord.ActiveWindow.View.Type = WdViewType.wdPrintView;
			}
			Selection vsel = oWord.Selection;
			// Int(14923 * Rnd() + 1) yields a whole number from 1 to 14923, which names the data
			// file; for example, Rnd() = 0.5 gives 7462.
			NewMergeFileNumber = (int)Math.Round(Microsoft.VisualBasic.Conversion.Int(14923 * Microsoft.VisualBasic.VBMath.Rnd() + 1));
			Microsoft.VisualBasic.FileSystem.FileOpen(1, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Merging\\" + NewMergeFileNumber + ".txt", Microsoft.VisualBasic.OpenMode.Output, 
				Microsoft.VisualBasic.OpenAccess.Default);
			// VB Write emits each value quoted and comma-separated, and WriteLine ends the record,
			// so the first line holds the field names bcode and tnm.
			Microsoft.VisualBasic.FileSystem.Write(1, new object[] { "bcode" });
			Microsoft.VisualBasic.FileSystem.Write(1, new object[] { "tnm" });
			Microsoft.VisualBasic.FileSystem.WriteLine(1);
			// A count of 3 writes the rows "!0041!",1 then "!0042!",2 then "!0043!",3; a count of
			// zero or less writes only the header.
			short boxQty = Convert.ToInt16(txtBoxQty.Value);
			for (I = 1; I <= boxQty; I++)
			{
				Microsoft.VisualBasic.FileSystem.Write(1, new object[] { "!004" + I + "!" });
				Microsoft.VisualBasic.FileSystem.Write(1, new object[] { I });
				Microsoft.VisualBasic.FileSystem.WriteLine(1);
			}
			Microsoft.VisualBasic.FileSystem.FileClose(1);
			if (oWord.ActiveDocument.MailMerge.State == WdMailMergeState.wdMainAndDataSource)
			{
				oWord.ActiveDocument.MailMerge.MainDocumentType = WdMailMergeMainDocType.wdNotAMergeDocument;
			}
			oWord.ActiveDocument.MailMerge.MainDocumentType = WdMailMergeMainDocType.wdFormLetters;
			object missing = Type.Missing;
			oWord.ActiveDocument.MailMerge.OpenDataSource(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Merging\\" + NewMergeFileNumber + ".txt", ref missing, 
				ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, 
				ref missing, ref missing, ref missing);

			// Insert the merge fields
			oWord.ActiveDocument.MailMerge.EditMainDocument();
			sFindString = "bcode";
			vsel.Find.ClearFormatting();
			Find vfnd;
			vfnd = vsel.Find;
			vfnd.Text = sFindString;
			vfnd.Forward = true;
			vfnd.Wrap = WdFindWrap.wdFindStop;
			vfnd.Format = false;
			vfnd.MatchCase = false;
			vfnd.MatchWholeWord = true;
			vfnd.MatchWildcards = false;
			vfnd.MatchSoundsLike = false;
			vfnd.MatchAllWordForms = false;
			// Each successful Execute selects the next whole-word match, and adding a field over
			// that range replaces the text; wdFindStop ends the loop at the document's end instead
			// of wrapping.
			while (vfnd.Execute().Equals(true))
				oWord.ActiveDocument.MailMerge.Fields.Add(vsel.Range, sFindString);
			sFindString = "tnm";
			// The first search leaves the selection at its last match, so the selection goes back
			// to the start before the search for tnm.
			vsel.HomeKey(WdUnits.wdStory);
			vsel.Find.ClearFormatting();
			vfnd = vsel.Find;
			vfnd.Text = sFindString;
			vfnd.Forward = true;
			vfnd.Wrap = WdFindWrap.wdFindStop;
			vfnd.Format = false;
			vfnd.MatchCase = false;
			vfnd.MatchWholeWord = true;
			vfnd.MatchWildcards = false;
			vfnd.MatchSoundsLike = false;
			vfnd.MatchAllWordForms = false;
			while (vfnd.Execute().Equals(true))
				oWord.ActiveDocument.MailMerge.Fields.Add(vsel.Range, sFindString);
			{
				var mailMerge = oWord.ActiveDocument.MailMerge;
				mailMerge.Destination = WdMailMergeDestination.wdSendToNewDocument;
				mailMerge.MailAddressFieldName = "";
				mailMerge.SuppressBlankLines = true;
				object missing2 = false;
				var vMailMergeDataSource = mailMerge.DataSource;
				vMailMergeDataSource.FirstRecord = (int)1;
				vMailMergeDataSource.LastRecord = (int)WdMailMergeDefaultRecord.wdDefaultLastRecord;
				// Records from the first through the default last are merged into a new document;
				// passing false means the merge does not pause on errors.
				mailMerge.Execute(ref missing2);
			}
		}
	}
}
