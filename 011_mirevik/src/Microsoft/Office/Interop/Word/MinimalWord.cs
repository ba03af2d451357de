/*
 * Declares a trimmed local copy of Word's COM automation types: the application object, a window,
 * and enums for find wrapping, mail merge, special panes and view types. Each type carries Word's
 * GUID and a TypeIdentifier, so the runtime can match it to the same Word type by identity rather
 * than by assembly. Code reaches a window through _Application.ActiveWindow and reads its pane,
 * caption or view from there.
 */
namespace Microsoft.Office.Interop.Word {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid ties the interface to Word's application object; members have no
    /// bodies because each call goes to the COM object.
    /// </summary>
    [ComImport]
	[DefaultMember("Name")]
	[Guid("00020970-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface _Application
	{
		/// <summary>
		/// DispId 0 is the default-value dispatch ID, which lines up with the DefaultMember
		/// attribute naming Name.
		/// </summary>
		[DispId(0)]
		string Name
		{
			// The BStr return marshaling turns the COM string into a .NET string.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(6)]
		Documents Documents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(3)]
		Document ActiveDocument
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(4)]
		Window ActiveWindow
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(5)]
		Selection Selection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(23)]
		bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(23)]
			get;
			// Visible is the only writable property on _Application; the In setter sends the value
			// one way.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(23)]
			[param: In]
			set;
		}

		/// <summary>
		/// Activate, dispatch ID 385, is the only method declared in this file.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(385)]
		void Activate();
	}

    [ComImport]
	[DefaultMember("Caption")]
	[Guid("00020962-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface Window
	{
		[DispId(1)]
		Pane ActivePane
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

        /// <summary>
        /// Caption also uses dispatch ID 0 and is the Window's DefaultMember; the setter marshals
        /// new text as a BStr.
        /// </summary>
        [DispId(0)]
		string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			set;
		}

		[DispId(14)]
		View View
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(14)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// The enums keep Word's numeric values, since a value handed to Word is read by number, not by
	/// name.
	/// </summary>
	[Guid("AF00A39F-BCAC-333A-9A95-32724B7057C3")]
	[TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdFindWrap")]
	public enum WdFindWrap
	{
		wdFindStop = 0,
		wdFindContinue = 1,
		wdFindAsk = 2
	}

    [Guid("EF1C5FC6-1180-3B71-B879-33355000E318")]
	[TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdMailMergeDestination")]
	public enum WdMailMergeDestination
	{
		wdSendToNewDocument = 0,
		wdSendToPrinter = 1,
		wdSendToEmail = 2,
		wdSendToFax = 3
	}

	[Guid("49730545-588C-3E74-9C40-988F149B01CC")]
	[TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdMailMergeMainDocType")]
	public enum WdMailMergeMainDocType
	{
		/// <summary>
		/// -1 sits below the zero-based values of the merge types.
		/// </summary>
		wdNotAMergeDocument = -1,
		wdFormLetters = 0,
		wdMailingLabels = 1,
		wdEnvelopes = 2,
		wdCatalog = 3,
		wdEMail = 4,
		wdFax = 5,
		/// <summary>
		/// wdDirectory shares 3 with wdCatalog, so the two compare equal and ToString on 3 may
		/// return either name.
		/// </summary>
		wdDirectory = 3
	}

	[Guid("07E8576F-FD92-3F44-8DCE-00C46F71A56C")]
	[TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdMailMergeState")]
	public enum WdMailMergeState
	{
		wdNormalDocument = 0,
		wdMainDocumentOnly = 1,
		wdMainAndDataSource = 2,
		wdMainAndHeader = 3,
		wdMainAndSourceAndHeader = 4,
		wdDataSource = 5
	}

	[Guid("167B59A9-DBBD-34AF-AFDB-57AC30C2CE58")]
	[TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdSpecialPane")]
	public enum WdSpecialPane
	{
		wdPaneNone = 0,
		wdPanePrimaryHeader = 1,
		wdPaneFirstPageHeader = 2,
		wdPaneEvenPagesHeader = 3,
		wdPanePrimaryFooter = 4,
		wdPaneFirstPageFooter = 5,
		wdPaneEvenPagesFooter = 6,
		wdPaneFootnotes = 7,
		wdPaneEndnotes = 8,
		wdPaneFootnoteContinuationNotice = 9,
		wdPaneFootnoteContinuationSeparator = 10,
		wdPaneFootnoteSeparator = 11,
		wdPaneEndnoteContinuationNotice = 12,
		wdPaneEndnoteContinuationSeparator = 13,
		wdPaneEndnoteSeparator = 14,
		wdPaneComments = 15,
		wdPaneCurrentPageHeader = 16,
		wdPaneCurrentPageFooter = 17,
		wdPaneRevisions = 18,
		wdPaneRevisionsHoriz = 19,
		wdPaneRevisionsVert = 20
	}

	[Guid("32FB36EF-2E57-345C-98BA-051FB07F8F6C")]
	[TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdViewType")]
	public enum WdViewType
	{
		/// <summary>
		/// Numbering starts at 1, so default(WdViewType), which is 0, matches no named member.
		/// </summary>
		wdNormalView = 1,
		wdOutlineView = 2,
		wdPrintView = 3,
		wdPrintPreview = 4,
		wdMasterView = 5,
		wdWebView = 6,
		wdReadingView = 7,
		wdConflictView = 8
	}

}
