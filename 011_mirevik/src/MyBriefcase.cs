/*
 * Shows a user's stored documents and folders in a tree backed by SQL Server tables and stored
 * procedures, and lets the user open, save, mail, share, delete, paste, create folders and drag
 * items around. ReloadLoadBriefcase fills a node's children: received documents, a Shared
 * Documents entry, folders and the folder's own documents. It runs again from BeforeExpand when a
 * folder that was given a blank placeholder child is opened. Each node's Tag decides how every
 * handler treats it: a Document object is a file, a positive number is a folder row ID, 0 is the
 * root or the received list, -1 is a read-only shared grouping node and a string marks the Shared
 * Documents entry. Documents kept only as database blobs are written to a Documents folder under
 * the user's application-data directory before being opened or mailed, and their row's LocalPath
 * is updated to match.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinTree;
using System.Collections.Generic;
using System.Linq;

namespace mirevik;

/// <summary>
/// Besides the tree, the control owns two shared pieces of state: the context menu, whose items'
/// visibility MouseDown resets on every click to suit the clicked node, and the save dialog, reused
/// by SaveDocument. Menu positions matter because MouseDown addresses items by index, following the
/// AddRange order in InitializeComponent: 0 Open, 1 Save As, 2 mail, 3 send a copy, 4 sharing, 5
/// post changes, 6 delete.
/// </summary>
public class MyBriefcase : UserControl
{

    /// <summary>
    /// The tree starts empty; the root node and its contents appear only after a caller runs
    /// ReloadLoadBriefcase.
    /// </summary>
    public MyBriefcase()
    {
        InitializeComponent();
    }

    //UserControl overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                // The image list was created with this container, so disposing the container
                // releases the list as well.
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// When true, BeforeExpand skips its reload, so nodes open with whatever children they already
    /// hold, placeholders included.
    /// </summary>
    bool DisableTreeEventHandlers = false;

    /// <summary>
    /// Each wrapped control property follows this pattern: the setter detaches the handler from the
    /// old instance before attaching it to the new one, so swapping the object never leaves the
    /// handler on both or twice on one. Synchronized accessors lock on the instance.
    /// InitializeComponent writes the backing fields directly and attaches handlers itself, so
    /// these setters run only when other code assigns the property.
    /// </summary>
    internal virtual MenuItem MenuItem1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _MenuItem1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_MenuItem1 is not null)
            {
                _MenuItem1.Click -= MenuItem1_Click;
            }

            _MenuItem1 = value;
            if (_MenuItem1 is not null)
            {
                _MenuItem1.Click += MenuItem1_Click;
            }
        }
    }

    internal virtual MenuItem MenuItem2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _MenuItem2;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_MenuItem2 is not null)
            {
                _MenuItem2.Click -= MenuItem2_Click;
            }

            _MenuItem2 = value;
            if (_MenuItem2 is not null)
            {
                _MenuItem2.Click += MenuItem2_Click;
            }
        }
    }

    internal virtual MenuItem MenuItem3
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _MenuItem3;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_MenuItem3 is not null)
            {
                _MenuItem3.Click -= MenuItem3_Click;
            }

            _MenuItem3 = value;
            if (_MenuItem3 is not null)
            {
                _MenuItem3.Click += MenuItem3_Click;
            }
        }
    }

    internal virtual MenuItem MenuItem4
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _MenuItem4;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_MenuItem4 is not null)
            {
                _MenuItem4.Click -= MenuItem4_Click;
            }

            _MenuItem4 = value;
            if (_MenuItem4 is not null)
            {
                _MenuItem4.Click += MenuItem4_Click;
            }
        }
    }

    internal virtual MenuItem MenuItem5
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _MenuItem5;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_MenuItem5 is not null)
            {
                _MenuItem5.Click -= MenuItem5_Click;
            }

            _MenuItem5 = value;
            if (_MenuItem5 is not null)
            {
                _MenuItem5.Click += MenuItem5_Click;
            }
        }
    }

    /// <summary>
    /// No handler is involved, so the setter only swaps the field; SaveDocument reads the dialog's
    /// FileName after use and copies it into saveToPath.
    /// </summary>
    internal virtual SaveFileDialog SaveFileDialog1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _SaveFileDialog1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _SaveFileDialog1 = value;
        }
    }

    internal virtual MenuItem MenuItem6
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _MenuItem6;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_MenuItem6 is not null)
            {
                _MenuItem6.Click -= MenuItem6_Click;
            }

            _MenuItem6 = value;
            if (_MenuItem6 is not null)
            {
                _MenuItem6.Click += MenuItem6_Click;
            }
        }
    }

    internal virtual Infragistics.Win.Misc.UltraButton UltraButton1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraButton1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_UltraButton1 is not null)
            {
                _UltraButton1.Click -= UltraButton1_Click;
            }

            _UltraButton1 = value;
            if (_UltraButton1 is not null)
            {
                _UltraButton1.Click += UltraButton1_Click;
            }
        }
    }

    internal virtual Infragistics.Win.Misc.UltraButton UltraButton3
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraButton3;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_UltraButton3 is not null)
            {
                _UltraButton3.Click -= UltraButton3_Click;
            }

            _UltraButton3 = value;
            if (_UltraButton3 is not null)
            {
                _UltraButton3.Click += UltraButton3_Click;
            }
        }
    }

    internal virtual Infragistics.Win.Misc.UltraButton UltraButton2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraButton2;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_UltraButton2 is not null)
            {
                _UltraButton2.Click -= UltraButton2_Click;
            }

            _UltraButton2 = value;
            if (_UltraButton2 is not null)
            {
                _UltraButton2.Click += UltraButton2_Click;
            }
        }
    }

    /// <summary>
    /// All seven tree events are detached and reattached as a group, so a replaced tree stops
    /// feeding events to this control and the new one receives every one of them.
    /// </summary>
    internal virtual UltraTree UltraTree2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraTree2;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_UltraTree2 is not null)
            {
                _UltraTree2.AfterLabelEdit -= UltraTree2_AfterLabelEdit;
                _UltraTree2.BeforeExpand -= UltraTree2_BeforeExpand;
                _UltraTree2.DoubleClick -= UltraTree2_DoubleClick;
                _UltraTree2.DragDrop -= UltraTree2_DragDrop;
                _UltraTree2.DragEnter -= UltraTree2_DragEnter;
                _UltraTree2.MouseDown -= UltraTree2_MouseDown;
                _UltraTree2.SelectionDragStart -= UltraTree2_SelectionDragStart;
            }

            _UltraTree2 = value;
            if (_UltraTree2 is not null)
            {
                _UltraTree2.AfterLabelEdit += UltraTree2_AfterLabelEdit;
                _UltraTree2.BeforeExpand += UltraTree2_BeforeExpand;
                _UltraTree2.DoubleClick += UltraTree2_DoubleClick;
                _UltraTree2.DragDrop += UltraTree2_DragDrop;
                _UltraTree2.DragEnter += UltraTree2_DragEnter;
                _UltraTree2.MouseDown += UltraTree2_MouseDown;
                _UltraTree2.SelectionDragStart += UltraTree2_SelectionDragStart;
            }
        }
    }

    /// <summary>
    /// The list grows at run time: ApplyImageIndex appends an extracted icon the first time a
    /// document node gets one.
    /// </summary>
    internal virtual ImageList ImageList1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _ImageList1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _ImageList1 = value;
        }
    }

    internal virtual Panel Panel1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _Panel1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Panel1 = value;
        }
    }

    internal virtual MenuItem MenuItem7
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _MenuItem7;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_MenuItem7 is not null)
            {
                _MenuItem7.Click -= MenuItem7_Click;
            }

            _MenuItem7 = value;
            if (_MenuItem7 is not null)
            {
                _MenuItem7.Click += MenuItem7_Click;
            }
        }
    }

    //Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;
    private ContextMenu _ContextMenu1;

    /// <summary>
    /// The menu is not attached to the tree permanently; MouseDown assigns it to
    /// UltraTree2.ContextMenu only for document and folder nodes.
    /// </summary>
    internal virtual ContextMenu ContextMenu1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _ContextMenu1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _ContextMenu1 = value;
        }
    }

    private MenuItem _MenuItem1;
    private MenuItem _MenuItem2;
    private MenuItem _MenuItem3;
    private MenuItem _MenuItem4;
    private MenuItem _MenuItem5;
    private SaveFileDialog _SaveFileDialog1;
    private MenuItem _MenuItem6;
    private Infragistics.Win.Misc.UltraButton _UltraButton1;
    private Infragistics.Win.Misc.UltraButton _UltraButton3;
    private Infragistics.Win.Misc.UltraButton _UltraButton2;
    private Infragistics.Win.UltraWinTree.UltraTree _UltraTree2;
    private ImageList _ImageList1;
    private Panel _Panel1;
    private MenuItem _MenuItem7;

    /// <summary>
    /// Holds the path of the most recent save or mail export, written by SaveDocument and
    /// MenuItem6_Click.
    /// </summary>
    private string saveToPath;
    /// <summary>
    /// The folder node that last received a dropped Document or MyCompanyDocument.
    /// </summary>
    private UltraTreeNode selnode;

    /// <summary>
    /// Builds the controls in designer style: the tree fills the control and a bottom-docked panel
    /// holds the Export, Paste and New Folder buttons. BeginInit/EndInit on the tree and
    /// Suspend/ResumeLayout bracket the settings so they are applied as one batch.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        _UltraButton2 = new Infragistics.Win.Misc.UltraButton();
        _UltraButton2.Click += new System.EventHandler(UltraButton2_Click);
        _UltraButton1 = new Infragistics.Win.Misc.UltraButton();
        _UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
        _UltraButton3 = new Infragistics.Win.Misc.UltraButton();
        _UltraButton3.Click += new System.EventHandler(UltraButton3_Click);
        _ContextMenu1 = new ContextMenu();
        _MenuItem1 = new MenuItem();
        _MenuItem1.Click += new System.EventHandler(MenuItem1_Click);
        _MenuItem5 = new MenuItem();
        _MenuItem5.Click += new System.EventHandler(MenuItem5_Click);
        _MenuItem6 = new MenuItem();
        _MenuItem6.Click += new System.EventHandler(MenuItem6_Click);
        _MenuItem2 = new MenuItem();
        _MenuItem2.Click += new System.EventHandler(MenuItem2_Click);
        _MenuItem7 = new MenuItem();
        _MenuItem7.Click += new System.EventHandler(MenuItem7_Click);
        _MenuItem3 = new MenuItem();
        _MenuItem3.Click += new System.EventHandler(MenuItem3_Click);
        _MenuItem4 = new MenuItem();
        _MenuItem4.Click += new System.EventHandler(MenuItem4_Click);
        _SaveFileDialog1 = new SaveFileDialog();
        _UltraTree2 = new Infragistics.Win.UltraWinTree.UltraTree();
        _UltraTree2.AfterLabelEdit += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(UltraTree2_AfterLabelEdit);
        _UltraTree2.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(UltraTree2_BeforeExpand);
        _UltraTree2.DoubleClick += new System.EventHandler(UltraTree2_DoubleClick);
        _UltraTree2.DragDrop += new System.Windows.Forms.DragEventHandler(UltraTree2_DragDrop);
        _UltraTree2.DragEnter += new System.Windows.Forms.DragEventHandler(UltraTree2_DragEnter);
        _UltraTree2.MouseDown += new System.Windows.Forms.MouseEventHandler(UltraTree2_MouseDown);
        _UltraTree2.SelectionDragStart += new System.EventHandler(UltraTree2_SelectionDragStart);
        _ImageList1 = new ImageList(components);
        _Panel1 = new Panel();
        ((System.ComponentModel.ISupportInitialize)_UltraTree2).BeginInit();
        _Panel1.SuspendLayout();
        SuspendLayout();
        // 
        // UltraButton2
        // 
        _UltraButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        _UltraButton2.ImeMode = ImeMode.NoControl;
        _UltraButton2.Location = new Point(5, 5);
        _UltraButton2.Name = "_UltraButton2";
        _UltraButton2.Size = new Size(64, 19);
        _UltraButton2.TabIndex = 349;
        _UltraButton2.Text = "Export";
        // 
        // UltraButton1
        // 
        _UltraButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        _UltraButton1.ImeMode = ImeMode.NoControl;
        _UltraButton1.Location = new Point(195, 6);
        _UltraButton1.Name = "_UltraButton1";
        _UltraButton1.Size = new Size(50, 19);
        _UltraButton1.TabIndex = 348;
        _UltraButton1.Text = "Paste";
        // 
        // UltraButton3
        // 
        _UltraButton3.AcceptsFocus = false;
        _UltraButton3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        _UltraButton3.ImeMode = ImeMode.NoControl;
        _UltraButton3.Location = new Point(250, 6);
        _UltraButton3.Name = "_UltraButton3";
        _UltraButton3.Size = new Size(75, 19);
        _UltraButton3.TabIndex = 347;
        _UltraButton3.Text = "New Folder";
        _UltraButton3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        // 
        // ContextMenu1
        // 
        _ContextMenu1.MenuItems.AddRange(new MenuItem[] { _MenuItem1, _MenuItem5, _MenuItem6, _MenuItem2, _MenuItem7, _MenuItem3, _MenuItem4 });
        // 
        // MenuItem1
        // 
        _MenuItem1.Index = 0;
        _MenuItem1.Text = "Open";
        // 
        // MenuItem5
        // 
        _MenuItem5.Index = 1;
        _MenuItem5.Text = "Save As";
        // 
        // MenuItem6
        // 
        _MenuItem6.Index = 2;
        _MenuItem6.Text = "Send To Mail Recipient";
        // 
        // MenuItem2
        // 
        _MenuItem2.Index = 3;
        _MenuItem2.Text = "Send A Copy To A User";
        // 
        // MenuItem7
        // 
        _MenuItem7.Index = 4;
        _MenuItem7.Text = "Document Sharing";
        // 
        // MenuItem3
        // 
        _MenuItem3.Index = 5;
        _MenuItem3.Text = "Post changes to e-manage";
        _MenuItem3.Visible = false;
        // 
        // MenuItem4
        // 
        _MenuItem4.Index = 6;
        _MenuItem4.Text = "Delete";
        // 
        // SaveFileDialog1
        // 
        _SaveFileDialog1.FileName = "doc1";
        // 
        // UltraTree2
        // 
        _UltraTree2.AllowDrop = true;
        _UltraTree2.Dock = DockStyle.Fill;
        _UltraTree2.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
        _UltraTree2.ExpansionIndicatorColor = Color.FromArgb(215, 215, 215);
        _UltraTree2.FullRowSelect = true;
        _UltraTree2.HideSelection = false;
        _UltraTree2.ImageList = _ImageList1;
        _UltraTree2.ImageTransparentColor = Color.Transparent;
        _UltraTree2.Location = new Point(4, 4);
        _UltraTree2.Name = "_UltraTree2";
        _UltraTree2.NodeConnectorColor = Color.FromArgb(222, 222, 222);
        var Override1 = new Infragistics.Win.UltraWinTree.Override();
        Override1.AllowAutoDragExpand = Infragistics.Win.UltraWinTree.AllowAutoDragExpand.ExpandOnDragHover;
        Override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
        _UltraTree2.Override = Override1;
        _UltraTree2.Size = new Size(331, 474);
        _UltraTree2.TabIndex = 347;
        _UltraTree2.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Office2007;
        // 
        // ImageList1
        // 
        _ImageList1.ColorDepth = ColorDepth.Depth32Bit;
        _ImageList1.ImageSize = new Size(16, 16);
        _ImageList1.TransparentColor = Color.Transparent;
        // 
        // Panel1
        // 
        _Panel1.Controls.Add(_UltraButton3);
        _Panel1.Controls.Add(_UltraButton1);
        _Panel1.Controls.Add(_UltraButton2);
        _Panel1.Dock = DockStyle.Bottom;
        _Panel1.Location = new Point(4, 478);
        _Panel1.Name = "_Panel1";
        _Panel1.Size = new Size(331, 30);
        _Panel1.TabIndex = 350;
        // 
        // MyBriefcase
        // 
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(_UltraTree2);
        Controls.Add(_Panel1);
        Name = "MyBriefcase";
        Padding = new Padding(4, 4, 4, 0);
        Size = new Size(339, 508);
        ((System.ComponentModel.ISupportInitialize)_UltraTree2).EndInit();
        _Panel1.ResumeLayout(false);
        ResumeLayout(false);

    }

    /// <summary>
    /// Rebuilds the children of node, or of the root when node is null, for the given user. With
    /// nodeID 0 it first lists documents other users sent under a Received Documents node and adds
    /// a Shared Documents entry when SharedUserDocuments has rows for the user. Then, unless node
    /// was the Received Documents node, it adds the folders LoadMyBriefcaseHierarchy returns for
    /// nodeID and the documents DocumentManager returns for that folder.
    /// </summary>
    public void ReloadLoadBriefcase(int userID, int nodeID, UltraTreeNode node)
    {
        Document[] Docs;

        short i;
        UltraTreeNode tnode;
        string tType;
        var ds = new DataSet("MyBriefcase");
        var t_Folder = new DataTable("Folders");
        var t_File = new DataTable("Files");
        SqlConnection myConn;
        SqlCommand myCmd;
        SqlDataReader myReader;
        SqlConnection myConn2;
        SqlCommand myCmd2;
        // The root is created once, on the first call; its Tag 0 is the folder ID that top-level
        // items are loaded with.
        if (UltraTree2.Nodes.Count == 0)
        {
            UltraTreeNode RootNode = UltraTree2.Nodes.Add();
            RootNode.Text = "My Briefcase";
            RootNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13]);
            RootNode.Tag = 0;
        }

        if (node is null)
            node = UltraTree2.Nodes[0];
        Docs = null;
        // Clearing removes placeholders and earlier children, so a repeated expansion reloads from
        // the database instead of appending duplicates.
        node.Nodes.Clear();
        // The text is captured before node is reassigned below; comparing it later decides whether
        // folders and folder documents are loaded at all.
        tType = node.Text;
        if (nodeID == 0)
        {
            var Conn = new SqlConnection(Functions.ADONet);
            // Joins each received row to the sender's user row for a display name; rows whose
            // receivedFromUserID is 0, such as documents moved by drag and drop, are excluded.
            var Cmd = new SqlCommand("Select FileName, DocumentType, DocumentID, BriefcaseDocumentID, LocalPath, BriefcaseDocuments.UserID, BriefcaseHierarchyID, OriginalFileName, receivedFromUserID, Users.FullName, CreateDate From BriefcaseDocuments, USers WHERE BriefcaseDocuments.receivedFromUserID = Users.UserID AND BriefcaseDocuments.UserID = " + userID.ToString() + " AND receivedFromUserID > 0", Conn);
            SqlDataReader myReader1;
            var oList = new ArrayList();
            Conn.Open();
            myReader1 = Cmd.ExecuteReader();
            Document tDoc;
            DocumentMapping tDocMap = null;
            while (myReader1.Read())
            {
                tDoc = new Document();
                // DocumentID links the document to a record of another kind, and a mapping is
                // built only when it is above zero.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(myReader1["DocumentID"], 0, false)))
                {
                    // The switch compares exact text after right-trimming, so case and inner
                    // spacing must match the stored type names.
                    switch (Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(myReader1["DocumentType"], ""))) ?? "")
                    {
                        case "Company":
                            {
                                tDocMap = new DocumentMapping(DocumentMapping.DocumentTypes.Company);
                                break;
                            }

                        case "Contact":
                            {
                                tDocMap = new DocumentMapping(DocumentMapping.DocumentTypes.Contact);
                                break;
                            }

                        case "Project":
                            {
                                tDocMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
                                break;
                            }

                        case "Service Agreement":
                            {
                                tDocMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceAgreement);
                                break;
                            }

                        case "Service Ticket":
                            {
                                tDocMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceTicket);
                                break;
                            }

                        case "Serviceable Item":
                            {
                                tDocMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceableItem);
                                break;
                            }

                        case "Asset":
                            {
                                tDocMap = new DocumentMapping(DocumentMapping.DocumentTypes.Asset);
                                break;
                            }

                        case "Employee":
                            {
                                tDocMap = new DocumentMapping(DocumentMapping.DocumentTypes.Employee);
                                break;
                            }
                    }

                    if (tDocMap is not null)
                    {
                        tDoc.DocumentMap = tDocMap;
                        tDoc.DocumentMap.MapID = Conversions.ToInteger(myReader1["DocumentID"]);
                    }
                }

                tDoc.DocumentName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(myReader1["FileName"], "")));
                tDoc.Path = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(myReader1["LocalPath"], "")));
                tDoc.BriefcaseDocumentID = Conversions.ToInteger(myReader1["BriefcaseDocumentID"]);
                // UseLocalPath false makes OpenDocument, SaveDocument and the mail action fetch
                // the blob by BriefcaseDocumentID instead of trusting Path.
                tDoc.UseLocalPath = false;
                tDoc.OriginalFileName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(myReader1["OriginalFileName"], "")));
                tDoc.EMDocumentType = "General";
                tDoc.UserID = Conversions.ToInteger(myReader1["UserID"]);
                tDoc.DocumentSource = Document.DocumentSources.MyBriefcase;
                tDoc.ParentID = Conversions.ToInteger(myReader1["BriefcaseHierarchyID"]);
                tDoc.RecievedDocument = true;
                // The sender's trimmed name, a space and the CreateDate text; the tree later shows
                // this in parentheses after the file name.
                tDoc.RecievedBy = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(myReader1["FullName"], ""))) + " " + Conversions.ToString(Operators.ConcatenateObject(myReader1["CreateDate"], ""));
                oList.Add(tDoc);
            }

            myReader1.Close();
            if (oList.Count > 0)
                Docs = (Document[])oList.ToArray(Type.GetType("mirevik.Document"));
            // Both operands of & are evaluated. The extra node is made only when there is
            // something to show and node is not already Received Documents, which is the case when
            // the user expands that node itself.
            if (oList.Count > 0 & node.Text != "Received Documents")
            {
                node = node.Nodes.Add();
                node.Text = "Received Documents";
                node.Tag = 0;
                node.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13]);
            }

            // The same command and open connection are reused now that the reader is closed; only
            // the count is read.
            Cmd.CommandText = "Select count(documentID) from SharedUserDocuments WHERE UserID = " + userID.ToString();
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Cmd.ExecuteScalar(), 0, false)))
            {
                // When the received node was just created, node is that child, so Shared Documents
                // goes beside it under the original node; with no received documents on the root
                // it goes straight under the root. Example: a first load of the root with three
                // received files gives root, then Received Documents holding three files, and a
                // sibling Shared Documents entry.
                if (node.Parent is not null)
                {
                    tnode = node.Parent.Nodes.Add();
                }
                else
                {
                    tnode = node.Nodes.Add();
                }

                tnode.Text = "Shared Documents";
                // A string Tag marks this node: BeforeExpand recognises it by text and MouseDown
                // by the Tag's type.
                tnode.Tag = "Shared Documents";
                tnode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13]);
                // Blank placeholder child so the expander shows; LoadSharedDocuments clears it
                // when the node is opened.
                tnode.Nodes.Add("");
            }

            Conn.Close();
            if (Docs is object)
            {
                short mx = (short)(Docs.Length - 1);
                for (i = 0; i <= mx; i++)
                {
                    tnode = node.Nodes.Add();
                    // Appends the sender and date in parentheses only when RecievedBy is not
                    // empty.
                    tnode.Text = Conversions.ToString(Operators.ConcatenateObject(Docs[i].DocumentName, Interaction.IIf(string.IsNullOrEmpty(Docs[i].RecievedBy), "", " (" + Docs[i].RecievedBy + ")")));
                    tnode.Tag = Docs[i];
                    ApplyImageIndex(tnode, "Unknown", ImageList1);
                }

                // Steps back from the Received Documents node to its parent so later children are
                // added to the node that was passed in.
                if (node.Parent is not null)
                    node = node.Parent;
            }
        }

        // Two connections are needed because the folder reader keeps the first one busy while each
        // folder's child check runs on the second.
        myConn = new SqlConnection(Functions.ADONet);
        myCmd = new SqlCommand();
        myCmd.Connection = myConn;
        // The user ID and the parent folder ID are passed as positional arguments to the stored
        // procedure.
        myCmd.CommandText = "LoadMyBriefcaseHierarchy " + userID.ToString() + ", " + nodeID.ToString();
        myConn2 = new SqlConnection(Functions.ADONet);
        myCmd2 = new SqlCommand();
        myCmd2.Connection = myConn2;
        myConn.Open();
        myConn2.Open();
        if (tType != "Received Documents")
        {
            myReader = myCmd.ExecuteReader();
            while (myReader.Read())
            {
                tnode = node.Nodes.Add();
                tnode.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(myReader["FolderName"], "")));
                tnode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13]);
                // The first column, the folder's ID, is kept as the raw boxed database value and
                // later read back as the folder ID.
                tnode.Tag = myReader[0];
                myCmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("CheckIfBriefacseFolderHasChildren ", myReader[0]), ", "), userID));
                // A positive count earns the folder a placeholder child so it can be expanded and
                // loaded through BeforeExpand.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(myCmd2.ExecuteScalar(), 0, false)))
                {
                    tnode.Nodes.Add("");
                }
            }

            myReader.Close();
        }

        myConn2.Close();
        myConn.Close();
        if (tType != "Received Documents")
        {
            // Documents stored directly in folder nodeID; a null result adds nothing.
            Docs = DocumentManager.GetDocumentsFromBriefcase(nodeID, userID);
            if (Docs is object)
            {
                short mx = (short)(Docs.Length - 1);
                for (i = 0; i <= mx; i++)
                {
                    tnode = node.Nodes.Add();
                    // StrCreateDate is appended right after the name with no separator added here.
                    tnode.Text = Docs[i].DocumentName + Docs[i].StrCreateDate;
                    tnode.Tag = Docs[i];
                    ApplyImageIndex(tnode, "Unknown", ImageList1);
                }
            }
        }
    }

    /// <summary>
    /// Fills the Shared Documents node with one node per user sharing documents with the current
    /// user, each filled at once instead of on expansion. The -1 Tag makes BeforeExpand leave these
    /// nodes alone, and MouseDown attaches no menu for them because -1 is not above zero.
    /// </summary>
    private void LoadSharedDocuments(UltraTreeNode node)
    {
        node.Nodes.Clear();
        var myConn = new SqlConnection(Functions.ADONet);
        var myCmd = new SqlCommand();
        myCmd.Connection = myConn;
        myConn.Open();
        // The reader stays open while each user's documents load, which is why
        // LoadSharedDocumentsByUser opens its own connection.
        myCmd.CommandText = "LoadSharedUserDocumentFolders " + Functions.UserID.ToString();
        SqlDataReader myReader = myCmd.ExecuteReader();
        while (myReader.Read())
        {
            UltraTreeNode newnode = node.Nodes.Add();
            newnode.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(myReader["FullName"], "")));
            newnode.Tag = -1;
            newnode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13]);
            LoadSharedDocumentsByUser(newnode, Conversions.ToInteger(myReader["UserID"]));
        }

        myReader.Close();
        myConn.Close();
    }

    /// <summary>
    /// Each row gives a document ID and the ID of the owner's folder holding it; the owner's ID and
    /// the current user's ID go to the procedure in that order.
    /// </summary>
    private void LoadSharedDocumentsByUser(UltraTreeNode node, int userID)
    {
        var myConn = new SqlConnection(Functions.ADONet);
        var myCmd = new SqlCommand();
        myCmd.Connection = myConn;
        myConn.Open();
        myCmd.CommandText = "LoadSharedUserDocumentsByUser " + userID.ToString() + "," + Functions.UserID.ToString();
        SqlDataReader myReader = myCmd.ExecuteReader();
        while (myReader.Read())
        {
            BuildSharedNode(node, new UltraTreeNode(), Conversions.ToInteger(myReader[0]), Conversions.ToInteger(myReader[1]));
        }

        myReader.Close();
        myConn.Close();
    }

    /// <summary>
    /// Places one shared document under node, grouped by the name of the owner's folder that holds
    /// it; only that folder level appears, not its ancestors. Example: documents 5 and 9 both in a
    /// folder named Plans end up as two children of one Plans node. A folder ID that matches no row
    /// puts the document straight under node.
    /// </summary>
    private void BuildSharedNode(UltraTreeNode node, UltraTreeNode eNode, int documentID, int folderID)
    {
        var myConn = new SqlConnection(Functions.ADONet);
        var myCmd = new SqlCommand();
        myCmd.Connection = myConn;
        myConn.Open();
        myCmd.CommandText = "SELECT FolderName, ParentID FROM BriefcaseHierarchy WHERE BriefcaseHierarchyID = " + folderID.ToString();
        SqlDataReader myReader;
        UltraTreeNode newnode;
        UltraTreeNode uNode = null;
        Document tDoc;
        myReader = myCmd.ExecuteReader(CommandBehavior.SingleRow);
        if (myReader.Read())
        {
            short i;
            short mx = (short)(node.Nodes.Count - 1);
            // Matches existing children by trimmed folder name, so two folders with the same name
            // from one user share a node.
            for (i = 0; i <= mx; i++)
            {
                if ((node.Nodes[i].Text ?? "") == (Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(myReader[0], ""))) ?? ""))
                {
                    uNode = node.Nodes[i];
                    break;
                }
            }

            if (uNode == null)
            {
                uNode = node.Nodes.Add(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(myReader[0], ""))));
                // -1 marks a grouping node with no ID of its own, so BeforeExpand and the delete
                // menu skip it.
                uNode.Tag = -1;
            }

            tDoc = DocumentManager.GenerateBriefcaseDocument(documentID);
            newnode = uNode.Nodes.Add();
            newnode.Text = tDoc.DocumentName + tDoc.StrCreateDate;
            newnode.Tag = tDoc;
            // Shared documents are read-only, which MouseDown uses to hide sharing, post changes
            // and delete.
            tDoc.IsReadOnly = true;
            ApplyImageIndex(newnode, "Unknown", ImageList1);
        }
        else
        {
            tDoc = DocumentManager.GenerateBriefcaseDocument(documentID);
            tDoc.IsReadOnly = true;
            newnode = node.Nodes.Add();
            newnode.Text = tDoc.DocumentName + tDoc.StrCreateDate;
            newnode.Tag = tDoc;
            ApplyImageIndex(newnode, "Unknown", ImageList1);
        }

        myReader.Close();
        myConn.Close();
    }

    /// <summary>
    /// Deletes a briefcase row and then any SharedUserDocuments rows whose DocumentID equals the
    /// same id; the caller removes the tree node. Both statements run one after the other on a
    /// single open connection, without a transaction.
    /// </summary>
    public static void RemoveDocument(int id)
    {
        var myConn = new SqlConnection(Functions.ADONet);
        var myCmd = new SqlCommand("DELETE FROM BriefcaseDocuments WHERE BriefcaseDocumentID = " + id.ToString(), myConn);
        myConn.Open();
        myCmd.ExecuteNonQuery();
        myCmd.CommandText = "DELETE FROM SharedUserDocuments WHERE DocumentID = " + id.ToString();
        myCmd.ExecuteNonQuery();
        myConn.Close();
    }

    /// <summary>
    /// Sets a node's left icon from the file extension of its Document, preferring Path and falling
    /// back to OriginalFileName; any type other than "Unknown" or a non-Document Tag leaves the
    /// node alone. Mid is 1-based, so LastIndexOf plus one starts at the dot: for "report.docx"
    /// LastIndexOf gives 6 and Mid from 7 returns ".docx", which is passed to ExtractIcon.
    /// </summary>
    public static void ApplyImageIndex(UltraTreeNode currentnode, string type, ImageList ImageList1)
    {
        string sType;
        string s = type ?? "";
        sType = s;
        if (!(sType == "Unknown"))
            return;
        if (currentnode.Tag.GetType() == Type.GetType("mirevik.Document"))
        {
            var tDoc = (Document)currentnode.Tag;
            // CompareString above zero means the text sorts after the empty string, that is, it is
            // not empty.
            if (Operators.CompareString(tDoc.Path, "", false) > 0)
            {
                try
                {
                    // The node's first icon is also appended to the image list; later calls
                    // replace the node's image without growing the list.
                    if (currentnode.LeftImages.Count == 0)
                    {
                        // A path without a dot makes LastIndexOf -1, so Mid gets start 0 and
                        // throws; the empty catch leaves the node without an icon.
                        ImageList1.Images.Add(ExtractIcon.GetIcon(Strings.Mid(tDoc.Path, tDoc.Path.LastIndexOf(".") + 1), true));
                        currentnode.LeftImages.Add(ImageList1.Images[ImageList1.Images.Count - 1]);
                    }
                    else
                    {
                        currentnode.LeftImages[0] = ExtractIcon.GetIcon(Strings.Mid(tDoc.Path, tDoc.Path.LastIndexOf(".") + 1), true);
                    }
                }
                catch
                {
                }
            }
            else if (Operators.CompareString(tDoc.OriginalFileName, "", false) > 0)
            {
                try
                {
                    // Requires a dot after the first character, so a name like ".cfg" or one with
                    // no dot gets no icon.
                    if (tDoc.OriginalFileName.IndexOf(".") > 0)
                    {
                        if (currentnode.LeftImages.Count == 0)
                        {
                            ImageList1.Images.Add(ExtractIcon.GetIcon(Strings.Mid(tDoc.OriginalFileName, tDoc.OriginalFileName.LastIndexOf(".") + 1), true));
                            currentnode.LeftImages.Add(ImageList1.Images[ImageList1.Images.Count - 1]);
                        }
                        else
                        {
                            currentnode.LeftImages[0] = ExtractIcon.GetIcon(Strings.Mid(tDoc.OriginalFileName, tDoc.OriginalFileName.LastIndexOf(".") + 1), true);
                        }
                    }
                }
                catch
                {
                }
            }
        }
    }

    /// <summary>
    /// Depth-first search for searchNode among every descendant of currentNode, checking direct
    /// children before recursing into each; a leaf returns false.
    /// </summary>
    private bool ContainsSubNode(UltraTreeNode currentNode, UltraTreeNode searchNode)
    {
        if (currentNode.Nodes.Contains(searchNode))
        {
            return true;
        }
        else
        {
            short i;
            short mx = (short)(currentNode.Nodes.Count - 1);
            for (i = 0; i <= mx; i++)
            {
                if (ContainsSubNode(currentNode.Nodes[i], searchNode))
                    return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Opens a Document node's file with the shell. With a local copy it starts Path directly;
    /// otherwise it loads the blob by BriefcaseDocumentID, writes it into the Documents folder,
    /// stores that path in LocalPath, starts it and marks the object local so the next open skips
    /// the download. Either way the document is registered with DocumentListener, and any failure,
    /// including a rejected file name, ends in one message box.
    /// </summary>
    private void OpenDocument(UltraTreeNode node)
    {
        try
        {
            if (node is not null)
            {
                if (node.Tag.GetType() == Type.GetType("mirevik.Document"))
                {
                    var currentdoc = (Document)node.Tag;
                    if (currentdoc.UseLocalPath)
                    {
                        Process.Start(currentdoc.Path);
                        currentdoc.DocumentSource = Document.DocumentSources.MyBriefcase;
                        DocumentListener.AddDocumentToFilter(currentdoc);
                    }
                    else if (currentdoc.BriefcaseDocumentID > 0)
                    {
                        var Conn = new SqlConnection(Functions.ADONet);
                        var Cmd = new SqlCommand("LoadBriefcaseDocument " + currentdoc.BriefcaseDocumentID.ToString(), Conn);
                        Conn.Open();
                        // Timeout in seconds: 4500 is 75 minutes, room for large blobs.
                        Cmd.CommandTimeout = 4500;
                        SqlDataReader DR = Cmd.ExecuteReader(CommandBehavior.SingleRow);
                        if (DR.Read())
                        {
                            string fname;
                            if (!Information.IsDBNull(DR["OriginalFileName"]))
                            {
                                fname = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(DR["OriginalFileName"], "")));
                                // Mid is 1-based, so LastIndexOf plus 2 starts just after the last
                                // backslash: for "C:\docs\a.pdf" LastIndexOf gives 7 and Mid from
                                // 9 returns "a.pdf"; with no backslash it is Mid from 1, the whole
                                // string.
                                fname = Strings.Mid(fname, fname.LastIndexOf(@"\") + 2);
                            }
                            else
                            {
                                // FileName is taken as stored, without that stripping;
                                // GetDocumentFileName still reduces it to a bare name next.
                                fname = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(DR["FileName"], "")));
                            }

                            // Throws when the name is empty or would resolve outside the Documents
                            // folder; the exception reaches the catch below.
                            fname = GetDocumentFileName(fname);
                            // The document blob is written to AppData\mirevik\Documents under the
                            // checked name. Create with FileShare.None means a file already
                            // open elsewhere throws here, and the catch reports that as "file in
                            // use".
                            var FS = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + fname, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                            var BW = new BinaryWriter(FS);
                            // The blob column is read as a byte array while the reader is still
                            // positioned on the row.
                            BW.Write((byte[])DR["Document"]);
                            BW.Close();
                            FS.Close();
                            Cmd.CommandText = "UPDATE BriefcaseDocuments SET LocalPath = @LocalPath WHERE BriefcaseDocumentID = @BriefcaseDocumentID";
                            Cmd.Parameters.AddWithValue("@LocalPath", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + fname);
                            Cmd.Parameters.AddWithValue("@BriefcaseDocumentID", DR["BriefcaseDocumentID"]);
                            // The ID is read into the parameter before the reader closes, and the
                            // reader must be closed before ExecuteNonQuery because the connection
                            // cannot run another command while a reader is open on it.
                            DR.Close();
                            Cmd.ExecuteNonQuery();
                            Process.Start(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + fname);
                            currentdoc.Path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + fname;
                            // From now on the object counts as local, so later opens, saves and
                            // mails use this file instead of the database copy.
                            currentdoc.UseLocalPath = true;
                            currentdoc.DocumentSource = Document.DocumentSources.MyBriefcase;
                            DocumentListener.AddDocumentToFilter(currentdoc);
                        }
                        else
                        {
                            DR.Close();
                        }

                        Conn.Close();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception, from the query, the name check, the file write or the shell start,
            // lands here with the same message.
            Interaction.MsgBox("Error: Either the file is in use or is in an unknown format.", MsgBoxStyle.OkOnly);
        }
    }

    /// <summary>
    /// Reduces fname to its last path segment and confirms that, joined to the Documents folder, it
    /// resolves strictly inside that folder. Examples: "x\a.pdf" returns "a.pdf"; ".." stays "..",
    /// resolves to the folder's parent, fails StartsWith and throws; an empty name resolves to the
    /// folder itself and fails the length test.
    /// </summary>
    private static string GetDocumentFileName(string fname)
    {
        string name = Path.GetFileName(fname);
        // GetFullPath normalises the folder once, keeping its trailing separator, so StartsWith
        // tests a whole folder prefix and not a sibling whose name merely begins the same way.
        string folder = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\");
        string full = string.IsNullOrEmpty(name) ? folder : Path.GetFullPath(folder + name);
        if (full.Length <= folder.Length || !full.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
            throw new IOException("Invalid document file name.");
        return name;
    }

    /// <summary>
    /// Deletes folderID and everything beneath it for the current user, depth first: each child
    /// folder is removed by a recursive call before this folder's own row, then share links for
    /// documents in the folder are dropped, then the documents. Every level opens its own pair of
    /// connections while the outer reader stays open, so a deep tree holds one open connection per
    /// level.
    /// </summary>
    private void RecursiveRemove(int folderID)
    {
        var myConn = new SqlConnection(Functions.ADONet);
        var myCmd = new SqlCommand();
        myCmd.Connection = myConn;
        SqlDataReader myReader;
        var myConn2 = new SqlConnection(Functions.ADONet);
        var myCmd2 = new SqlCommand();
        myCmd2.Connection = myConn2;
        myConn.Open();
        // The child query is limited to the current user's rows, so only that user's subfolders
        // are visited.
        myCmd.CommandText = "SELECT BriefcaseHierarchyID From BriefcaseHierarchy WHERE UserID = " + Functions.UserID.ToString() + " AND ParentID = " + folderID.ToString();
        myReader = myCmd.ExecuteReader(CommandBehavior.Default);
        while (myReader.Read())
            RecursiveRemove(Conversions.ToInteger(myReader[0]));
        myReader.Close();
        myCmd.CommandText = "DELETE FROM BriefcaseHierarchy WHERE UserID = " + Functions.UserID.ToString() + " AND BriefcaseHierarchyID = " + folderID.ToString();
        myCmd.ExecuteNonQuery();

        // delete shared doc links
        myCmd.CommandText = "SELECT DocumentID FROM BriefcaseDocuments WHERE UserID = " + Functions.UserID.ToString() + " AND BriefcaseHierarchyID = " + folderID.ToString();
        myReader = myCmd.ExecuteReader(CommandBehavior.Default);
        // The second connection runs the per-row deletes while the reader keeps the first one
        // busy.
        myConn2.Open();
        while (myReader.Read())
        {
            myCmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("DELETE FROM SharedUserDocuments WHERE DocumentID = ", myReader[0]));
            myCmd2.ExecuteNonQuery();
        }

        myReader.Close();
        myConn2.Close();

        // delete documents
        myCmd.CommandText = "DELETE FROM BriefcaseDocuments WHERE UserID = " + Functions.UserID.ToString() + " AND BriefcaseHierarchyID = " + folderID.ToString();
        myCmd.ExecuteNonQuery();
        myConn.Close();
    }

    private void MenuItem1_Click(object sender, EventArgs e)
    {
        // Acts on the active node, which MouseDown has just set to the clicked node.
        OpenDocument(UltraTree2.ActiveNode);
    }

    private void MenuItem2_Click(object sender, EventArgs e)
    {
        // The cast relies on the menu item being shown only for document nodes; MouseDown hides it
        // for folders.
        var currentUser = new SendDocumentToUser((Document)UltraTree2.ActiveNode.Tag);
        subs.AddV7ToolWindow(currentUser, "Send a copy", null);
    }

    /// <summary>
    /// Deletes the active node after confirmation: a Document removes one briefcase row, and a
    /// positive folder ID removes the whole subtree through RecursiveRemove. Nodes tagged 0 fall
    /// through both branches.
    /// </summary>
    private void MenuItem4_Click(object sender, EventArgs e)
    {
        if (UltraTree2.ActiveNode.Tag.GetType() == Type.GetType("mirevik.Document"))
        {
            if (Interaction.MsgBox("Are you sure you want to delete this file from your briefcase?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                RemoveDocument(((Document)UltraTree2.ActiveNode.Tag).BriefcaseDocumentID);
                UltraTree2.ActiveNode.Remove();
            }
        }
        else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(UltraTree2.ActiveNode.Tag, 0, false)))
        {
            if (Interaction.MsgBox("Deleting this folder will remove the folder and all of its contents. Are you sure you want to continue?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                RecursiveRemove(Conversions.ToInteger(UltraTree2.ActiveNode.Tag));
                UltraTree2.ActiveNode.Remove();
            }
        }
    }

    /// <summary>
    /// Saves a Document node's file to a location picked in the save dialog. A local copy is copied
    /// from Path; otherwise the blob is loaded by BriefcaseDocumentID, written to the chosen file,
    /// and the document object is pointed at that file. Any failure shows one message.
    /// </summary>
    private void SaveDocument(UltraTreeNode node)
    {
        try
        {
            if (node is not null)
            {
                if (node.Tag.GetType() == Type.GetType("mirevik.Document"))
                {
                    var currentdoc = (Document)node.Tag;
                    if (currentdoc.UseLocalPath)
                    {
                        if (string.IsNullOrEmpty(currentdoc.OriginalFileName))
                        {
                            SaveFileDialog1.FileName = currentdoc.DocumentName;
                        }
                        else
                        {
                            SaveFileDialog1.FileName = currentdoc.OriginalFileName;
                        }

                        SaveFileDialog1.Filter = "All files (*.*)|*.*";
                        SaveFileDialog1.FilterIndex = 2;
                        SaveFileDialog1.RestoreDirectory = true;
                        if (SaveFileDialog1.ShowDialog(this) == DialogResult.OK)
                            System.IO.File.Copy(currentdoc.Path, SaveFileDialog1.FileName);
                    }
                    else if (currentdoc.BriefcaseDocumentID > 0)
                    {
                        var Conn = new SqlConnection(Functions.ADONet);
                        var Cmd = new SqlCommand("LoadBriefcaseDocument " + currentdoc.BriefcaseDocumentID.ToString(), Conn);
                        // Timeout in seconds: 20000 is about 5.5 hours.
                        Cmd.CommandTimeout = 20000;
                        Conn.Open();
                        SqlDataReader DR = Cmd.ExecuteReader(CommandBehavior.SingleRow);
                        if (DR.Read())
                        {
                            string fname;
                            if (!Information.IsDBNull(DR["OriginalFileName"]))
                            {
                                fname = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(DR["OriginalFileName"], "")));
                            }
                            else
                            {
                                fname = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(DR["FileName"], "")));
                            }

                            // Here the backslash stripping applies to both column sources, unlike
                            // in OpenDocument.
                            fname = Strings.Mid(fname, fname.LastIndexOf(@"\") + 2);
                            fname = GetDocumentFileName(fname);
                            SaveFileDialog1.FileName = fname;
                            SaveFileDialog1.Filter = "All files (*.*)|*.*";
                            SaveFileDialog1.FilterIndex = 2;
                            SaveFileDialog1.RestoreDirectory = true;
                            if (SaveFileDialog1.ShowDialog(this) == DialogResult.OK)
                            {
                                // The bytes go to the user's chosen path, and FileMode.Create
                                // replaces an existing file there.
                                var FS = new FileStream(SaveFileDialog1.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                                var BW = new BinaryWriter(FS);
                                BW.Write((byte[])DR["Document"]);
                                BW.Close();
                                FS.Close();
                                Cmd.CommandText = "UPDATE BriefcaseDocuments SET LocalPath = @LocalPath WHERE BriefcaseDocumentID = @BriefcaseDocumentID";
                                Cmd.Parameters.AddWithValue("@LocalPath", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + fname);
                                Cmd.Parameters.AddWithValue("@BriefcaseDocumentID", DR["BriefcaseDocumentID"]);
                                DR.Close();
                                Cmd.ExecuteNonQuery();
                                // The object now points at the file the user chose and is treated
                                // as local.
                                currentdoc.Path = SaveFileDialog1.FileName;
                                currentdoc.UseLocalPath = true;
                                currentdoc.DocumentSource = Document.DocumentSources.MyBriefcase;
                                DocumentListener.AddDocumentToFilter(currentdoc);
                            }
                        }
                        else
                        {
                            DR.Close();
                        }

                        Conn.Close();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Interaction.MsgBox("Error: The file could not be saved to disk.", MsgBoxStyle.OkOnly);
        }

        // Runs after the try, so even a cancelled dialog or a failure sets saveToPath to whatever
        // the dialog last held, which starts as "doc1".
        saveToPath = SaveFileDialog1.FileName;
    }

    private void MenuItem5_Click(object sender, EventArgs e)
    {
        SaveDocument(UltraTree2.ActiveNode);
    }

    /// <summary>
    /// Makes sure the document exists as a local file, downloading the blob as OpenDocument does,
    /// then hands it to DocumentManager to send by mail when the current user's mail integration
    /// flag is on and the global disable flag is off. The wait cursor is reset whether the download
    /// succeeded or not. Because d is assigned before the download, a failed download still shows
    /// its error and then passes d on to the mail step.
    /// </summary>
    private void MenuItem6_Click(object sender, EventArgs e)
    {
        Cursor = Cursors.WaitCursor;
        Document d = null;
        try
        {
            UltraTreeNode node = UltraTree2.ActiveNode;
            if (node is not null)
            {
                if (node.Tag.GetType() == Type.GetType("mirevik.Document"))
                {
                    d = (Document)node.Tag;
                    if (d.UseLocalPath)
                    {
                        // A local copy is used as it is; nothing is downloaded.
                        saveToPath = d.Path;
                        d.DocumentSource = Document.DocumentSources.MyBriefcase;
                    }
                    else if (d.BriefcaseDocumentID > 0)
                    {
                        var Conn = new SqlConnection(Functions.ADONet);
                        var Cmd = new SqlCommand("LoadBriefcaseDocument " + d.BriefcaseDocumentID.ToString(), Conn);
                        Cmd.CommandTimeout = 4500;
                        Conn.Open();
                        SqlDataReader DR = Cmd.ExecuteReader(CommandBehavior.SingleRow);
                        if (DR.Read())
                        {
                            string fname;
                            if (!Information.IsDBNull(DR["OriginalFileName"]))
                            {
                                fname = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(DR["OriginalFileName"], "")));
                            }
                            else
                            {
                                fname = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(DR["FileName"], "")));
                            }

                            // Same 1-based arithmetic as OpenDocument: the text after the last
                            // backslash is kept.
                            fname = Strings.Mid(fname, fname.LastIndexOf(@"\") + 2);
                            fname = GetDocumentFileName(fname);
                            var FS = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + fname, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                            var BW = new BinaryWriter(FS);
                            BW.Write((byte[])DR["Document"]);
                            BW.Close();
                            FS.Close();
                            Cmd.CommandText = "UPDATE BriefcaseDocuments SET LocalPath = @LocalPath WHERE BriefcaseDocumentID = @BriefcaseDocumentID";
                            Cmd.Parameters.AddWithValue("@LocalPath", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + fname);
                            Cmd.Parameters.AddWithValue("@BriefcaseDocumentID", DR["BriefcaseDocumentID"]);
                            DR.Close();
                            Cmd.ExecuteNonQuery();
                            d.Path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + fname;
                            saveToPath = d.Path;
                            d.UseLocalPath = true;
                            d.DocumentSource = Document.DocumentSources.MyBriefcase;
                            DocumentListener.AddDocumentToFilter(d);
                        }
                        else
                        {
                            DR.Close();
                        }

                        Conn.Close();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Interaction.MsgBox("Error: Either the file is in use or is in an unknown format.", MsgBoxStyle.OkOnly);
        }

        Cursor = Cursors.Default;
        // This runs outside the try, so errors from the mail step are not caught here.
        if (em7User.CurrentUser.IntegrateOutlookEmail && !Functions.DisableOutlook)
        {
            if (d is not null)
                DocumentManager.SendDocumentAsEmail(d);
        }
    }

    private void MenuItem7_Click(object sender, EventArgs e)
    {
        // Only Document nodes open the sharing window; other nodes do nothing.
        if (UltraTree2.ActiveNode.Tag.GetType() == Type.GetType("mirevik.Document"))
        {
            var docShare = new DocumentSharing((Document)UltraTree2.ActiveNode.Tag);
            // Owning the window ties it to the explorer form, keeping it above that form.
            docShare.Owner = Functions.ShowExplorer;
            docShare.Show();
        }
    }

    private void MenuItem3_Click(object sender, EventArgs e)
    {
        // Passes the active node's Document to DocumentListener.UpdateDocument; MouseDown shows
        // this item only for a writable document whose name exists in the Documents folder.
        if (UltraTree2.ActiveNode is not null)
        {
            if (UltraTree2.ActiveNode.Tag is not null)
            {
                DocumentListener.UpdateDocument((Document)UltraTree2.ActiveNode.Tag);
            }
        }
    }

    private void UltraButton2_Click(object sender, EventArgs e)
    {
        // The Export button opens a separate tool window and passes it no selection from this
        // tree.
        var objSaveBriefcaseDocs = new SaveBriefcaseDocs();
        subs.AddV7ToolWindow(objSaveBriefcaseDocs, "Save Briefcase Documents", null);
    }

    /// <summary>
    /// Saves a renamed folder, which is also how the name typed after New Folder is stored. Blank
    /// names and document nodes are not written. The parent ID is 0 for a node with no parent,
    /// otherwise the parent's Tag, so a folder directly under the root gets 0 from the root's Tag.
    /// </summary>
    private void UltraTree2_AfterLabelEdit(object sender, NodeEventArgs e)
    {
        if (!string.IsNullOrEmpty(Strings.Trim(e.TreeNode.Text)))
        {
            if (!(e.TreeNode.Tag.GetType() == Type.GetType("mirevik.Document")))
            {
                int node;
                if (e.TreeNode.Parent is null)
                {
                    node = 0;
                }
                else
                {
                    node = Conversions.ToInteger(e.TreeNode.Parent.Tag);
                }

                var Conn = new SqlConnection(Functions.ADONet);
                var Cmd = new SqlCommand("UpdateBriefcaseHierarchy @BriefcaseHierarchyID, @FolderName, @ParentID", Conn);
                // The folder's own Tag is passed as the raw boxed value, whether it came from the
                // hierarchy load or from New Folder's identity query.
                Cmd.Parameters.AddWithValue("@BriefcaseHierarchyID", e.TreeNode.Tag);
                Cmd.Parameters.AddWithValue("@FolderName", e.TreeNode.Text);
                Cmd.Parameters.AddWithValue("@ParentID", node);
                Conn.Open();
                Cmd.ExecuteNonQuery();
                Conn.Close();
            }
        }

        // Reactivates the edited node even when nothing was saved, so the menu handlers keep
        // acting on it.
        UltraTree2.ActiveNode = e.TreeNode;
    }

    /// <summary>
    /// Reloads a node's children just before it opens, only when it has children (a placeholder or
    /// earlier contents) and reloading is not disabled. Shared Documents is matched by text and
    /// rebuilt by LoadSharedDocuments; nodes tagged -1 were filled when created and stay as they
    /// are; any other folder, root and Received Documents included, is reloaded with its Tag as the
    /// folder ID.
    /// </summary>
    private void UltraTree2_BeforeExpand(object sender, CancelableNodeEventArgs e)
    {
        if (e.TreeNode.HasNodes)
        {
            if (!DisableTreeEventHandlers)
            {
                if (e.TreeNode.Tag.GetType() == Type.GetType("mirevik.Document"))
                {
                    // A Document node is reloaded with its parent's Tag as the folder ID and
                    // itself as the target node.
                    ReloadLoadBriefcase(Functions.UserID, Conversions.ToInteger(e.TreeNode.Parent.Tag), e.TreeNode);
                }
                else if (e.TreeNode.Text == "Shared Documents")
                {
                    LoadSharedDocuments(e.TreeNode);
                }
                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.TreeNode.Tag, -1, false)))
                {
                }
                // do nothing
                else
                {
                    ReloadLoadBriefcase(Functions.UserID, Conversions.ToInteger(e.TreeNode.Tag), e.TreeNode);
                }
            }
        }
    }

    private void UltraTree2_DoubleClick(object sender, EventArgs e)
    {
        // Cursor.Position is in screen coordinates, so it is converted to the tree's client space
        // before the hit test.
        UltraTreeNode clickedNode = UltraTree2.GetNodeFromPoint(UltraTree2.PointToClient(Cursor.Position));
        if (clickedNode is not null && clickedNode.Tag.GetType() == typeof(Document))
        {
            OpenDocument(clickedNode);
        }
    }

    /// <summary>
    /// Handles five kinds of drop, checked in order: the format tested first only triggers a
    /// message asking the user to go through the desktop; a tree node is moved in the database; a
    /// Document or a MyCompanyDocument is added to the folder under the cursor through
    /// DocumentManager.DoFileDrop; anything else is treated as a shell file drop. e.X and e.Y are
    /// screen coordinates, hence PointToClient before each hit test.
    /// </summary>
    private void UltraTree2_DragDrop(object sender, DragEventArgs e)
    {
        if (e.Data.GetDataPresent("RenPrivateSourceFolder"))
        {
            Interaction.MsgBox("To drag and drop an Email from Outlook, first drag the email onto your desktop and then into e-manage.", MsgBoxStyle.Information, "Drag and Drop from Outlook");
        }
        else if (e.Data.GetDataPresent(" System.Windows.Forms.TreeNode"))
        {
            // The node under the drop point, here called dSource, is the destination; a Document
            // there is replaced by its parent folder.
            var dSource = UltraTree2.GetNodeFromPoint(UltraTree2.PointToClient(new Point(e.X, e.Y)));
            if (dSource is null)
                return;
            if (dSource.Tag.GetType() == Type.GetType("mirevik.Document"))
            {
                dSource = dSource.Parent;
            }

            // dDest is the node that was dragged, taken from the data object, and it is the item
            // that moves.
            var dDest = (UltraTreeNode)e.Data.GetData(" System.Windows.Forms.TreeNode");
            // Tags are compared as object references, so the early return fires when both sides
            // carry the very same tag object; dragging the root is refused as well.
            if (dSource.Tag == dDest.Tag | dDest.Text == "My Briefcase")
                return;
            var myConn = new SqlConnection(Functions.ADONet);
            var myCmd = new SqlCommand();
            myCmd.Connection = myConn;
            myConn.Open();
            if (dDest.Tag.GetType() == Type.GetType("mirevik.Document"))
            {
                // A dragged document is moved into the target folder, and ReceivedFromUserID 0
                // drops it from the Received Documents query, which lists only rows above zero.
                myCmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UPDATE BriefcaseDocuments SET BriefcaseHierarchyID = ", dSource.Tag), ", ReceivedFromUserID = 0 WHERE BriefcaseDocumentID = "), ((Document)dDest.Tag).BriefcaseDocumentID));
                myCmd.ExecuteNonQuery();
            }
            else
            {
                // A dragged folder gets the target folder as its new parent.
                myCmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UPDATE BriefcaseHierarchy SET ParentID = ", dSource.Tag), " WHERE BriefcaseHierarchyID = "), dDest.Tag));
                myCmd.ExecuteNonQuery();
            }

            myConn.Close();
        }
        else if (e.Data.GetDataPresent("mirevik.Document"))
        {
            var docObj = (Document)e.Data.GetData("mirevik.Document");
            UltraTreeNode node;
            if (UltraTree2.GetNodeFromPoint(UltraTree2.PointToClient(new Point(e.X, e.Y))) is not null)
            {
                node = UltraTree2.GetNodeFromPoint(UltraTree2.PointToClient(new Point(e.X, e.Y)));
            }
            else
            {
                // Dropping on empty space targets the root.
                node = UltraTree2.Nodes[0];
            }

            // The type name here is "mirevik.Documents", plural.
            if (node.Tag.GetType() == Type.GetType("mirevik.Documents"))
                node = node.Parent;
            UltraTree2.ActiveNode = node;
            // The target's Tag becomes the document's ParentID; the root gives 0.
            docObj.ParentID = Conversions.ToInteger(node.Tag);
            Document[] d = {docObj
};
            DocumentManager.DoFileDrop(ref d, UltraTree2, DocumentManager.Desintation.Briefcase, null);
            selnode = node;
        }
        else if (e.Data.GetDataPresent("mirevik.MyCompanyDocument"))
        {
            var docObj = (MyCompanyDocument)e.Data.GetData("mirevik.MyCompanyDocument");
            // The company document's source is set to GenericInternal before it is stored as a
            // briefcase copy.
            docObj.DocumentSource = Document.DocumentSources.GenericInternal;
            UltraTreeNode node;
            if (UltraTree2.GetNodeFromPoint(UltraTree2.PointToClient(new Point(e.X, e.Y))) is not null)
            {
                node = UltraTree2.GetNodeFromPoint(UltraTree2.PointToClient(new Point(e.X, e.Y)));
            }
            else
            {
                node = UltraTree2.Nodes[0];
            }

            if (node.Tag.GetType() == Type.GetType("mirevik.Documents"))
                node = node.Parent;
            UltraTree2.ActiveNode = node;
            docObj.ParentID = Conversions.ToInteger(node.Tag);
            // MyCompanyDocument is assignable to Document, so it goes through the same DoFileDrop
            // path.
            Document[] d = {docObj
};
            DocumentManager.DoFileDrop(ref d, UltraTree2, DocumentManager.Desintation.Briefcase, null);
            selnode = node;
        }
        else
        {
            UltraTreeNode node;
            node = UltraTree2.GetNodeFromPoint(UltraTree2.PointToClient(new Point(e.X, e.Y)));
            if (node is null)
                node = UltraTree2.Nodes[0];
            if (node.Tag.GetType() == Type.GetType("mirevik.Document"))
                node = node.Parent;
            // The target folder is made active before DoFileDrop receives the tree.
            UltraTree2.ActiveNode = node;
            Document[] docobjs = DocumentManager.GetDocumentsFromFileDrop(e.Data);
            DocumentManager.DoFileDrop(ref docobjs, UltraTree2, DocumentManager.Desintation.Briefcase, null);
        }
    }

    /// <summary>
    /// Creates a folder named "New Folder" under the active folder, the folder holding the active
    /// document, or the root when nothing is active. It stores the folder through
    /// InsertBriefcaseHierarchy and starts label editing, so the name the user types is saved by
    /// AfterLabelEdit.
    /// </summary>
    private void UltraButton3_Click(object sender, EventArgs e)
    {
        UltraTreeNode parentNode;
        if (UltraTree2.ActiveNode is null)
        {
            parentNode = UltraTree2.Nodes[0];
        }
        else
        {
            if (UltraTree2.ActiveNode.Text == "Shared Documents")
            {
                Interaction.MsgBox("You can not paste documents into the Shared Documents folder. This folder represents those documents that other users are sharing with you.", MsgBoxStyle.OkOnly);
                return;
            }

            if (UltraTree2.ActiveNode.Tag.GetType() == Type.GetType("mirevik.Document"))
            {
                parentNode = UltraTree2.ActiveNode.Parent;
            }
            else
            {
                parentNode = UltraTree2.ActiveNode;
            }
        }

        UltraTreeNode newnode;
        int pID;
        // The root has no parent and maps to parent ID 0; any other folder uses its Tag.
        if (parentNode.Parent is null)
        {
            pID = 0;
        }
        else
        {
            pID = Conversions.ToInteger(parentNode.Tag);
        }

        var myConn = new SqlConnection(Functions.ADONet);
        // SELECT @@IDENTITY after the insert returns the new row's ID as a decimal, which becomes
        // the node's Tag.
        var myCmd = new SqlCommand("InsertBriefcaseHierarchy " + Functions.UserID.ToString() + ",'New Folder'," + pID.ToString() + "; SELECT @@IDENTITY", myConn);
        myConn.Open();
        newnode = parentNode.Nodes.Add("New Folder");
        newnode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13]);
        newnode.Tag = myCmd.ExecuteScalar();
        try
        {
            // BringIntoView failures are ignored; the node is still created and put into edit
            // mode.
            newnode.BringIntoView();
        }
        catch (Exception ex)
        {
        }

        newnode.BeginEdit();
        myConn.Close();
    }

    /// <summary>
    /// Pastes the file and folder paths on the clipboard into the briefcase, under the active
    /// folder, the folder holding the active document, or the root. Folder paths become empty
    /// hierarchy rows and their contents on disk are not read. Files are read fully into memory and
    /// inserted with InsertBriefcaseDocument2, and the returned ID is stored on a Document built
    /// from the path.
    /// </summary>
    private void UltraButton1_Click(object sender, EventArgs e)
    {
        var iData = Clipboard.GetDataObject();
        if (iData.GetDataPresent(DataFormats.FileDrop))
        {
            string[] sFiles = (string[])iData.GetData(DataFormats.FileDrop);
            short i;
            UltraTreeNode node;
            if (UltraTree2.ActiveNode is null)
            {
                node = UltraTree2.Nodes[0];
            }
            else
            {
                node = UltraTree2.ActiveNode;
                if (node.Tag.GetType() == Type.GetType("mirevik.Document"))
                    node = node.Parent;
            }

            UltraTreeNode newnode;
            var myConn = new SqlConnection(Functions.ADONet);
            var myCmd = new SqlCommand("", myConn);
            myConn.Open();
            SqlParameter myParam;
            var FS = default(FileStream);
            BinaryReader BR;
            Document tDoc;
            byte[] b;
            short mx = (short)(sFiles.Length - 1);
            for (i = 0; i <= mx; i++)
            {
                newnode = node.Nodes.Add();
                // Node text is the part after the last backslash, using the same Mid arithmetic as
                // OpenDocument.
                newnode.Text = Strings.Mid(sFiles[i], sFiles[i].LastIndexOf(@"\") + 2);
                if (Directory.Exists(sFiles[i]))
                {
                    // CommandType is reset to Text because an earlier file entry may have switched
                    // the shared command to StoredProcedure.
                    myCmd.CommandType = CommandType.Text;
                    myCmd.CommandText = "InsertBriefcaseHierarchy @UserID, @FolderName, @ParentID; SELECT @@IDENTITY";
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("@UserID", Functions.UserID);
                    myCmd.Parameters.AddWithValue("@FolderName", Strings.Mid(sFiles[i], sFiles[i].LastIndexOf(@"\") + 2));
                    myCmd.Parameters.AddWithValue("@ParentID", node.Tag);
                    UltraTree2.Focus();
                    newnode.Tag = myCmd.ExecuteScalar();
                    UltraTree2.ActiveNode = newnode;
                    // A created folder becomes the target for the entries that follow. With the
                    // list C:\a (a folder) then C:\b.txt, b.txt is stored inside the new "a"
                    // folder, not beside it.
                    node = newnode;
                }
                else
                {
                    newnode.LeftImages.Add(ExtractIcon.GetIcon(sFiles[i], true));
                    tDoc = DocumentManager.GetDocumentFromFilePath(sFiles[i]);
                    // FileShare.ReadWrite lets the file be read while another program has it open
                    // for writing.
                    FS = new FileStream(sFiles[i], FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    BR = new BinaryReader(FS);
                    b = BR.ReadBytes((int)FS.Length);
                    BR.Close();
                    FS.Close();
                    myCmd.CommandText = "InsertBriefcaseDocument2";
                    myCmd.CommandType = CommandType.StoredProcedure;
                    // Timeout in seconds: 39000 is about 10.8 hours for each insert.
                    myCmd.CommandTimeout = 39000;
                    myCmd.Parameters.Clear();
                    myParam = new SqlParameter("@BriefcaseHierarchyID", node.Tag);
                    myCmd.Parameters.Add(myParam);
                    myParam = new SqlParameter();
                    myParam.ParameterName = "@DocumentID";
                    // DocumentID 0 leaves the copy unlinked to any other record, matching the
                    // DocumentID above zero test in ReloadLoadBriefcase.
                    myParam.Value = 0;
                    myCmd.Parameters.Add(myParam);
                    myParam = new SqlParameter("@DocumentName", Strings.Replace(Strings.Mid(sFiles[i], sFiles[i].LastIndexOf(@"\") + 2), "'", "''", 1, -1, CompareMethod.Binary));
                    myCmd.Parameters.Add(myParam);
                    myParam = new SqlParameter("@Path", Strings.Replace(sFiles[i], "'", "''", 1, -1, CompareMethod.Binary));
                    myCmd.Parameters.Add(myParam);
                    myParam = new SqlParameter("@UserID", Functions.UserID);
                    myCmd.Parameters.Add(myParam);
                    myParam = new SqlParameter("@Document", SqlDbType.Image);
                    myParam.Value = b;
                    myCmd.Parameters.Add(myParam);
                    // ExecuteScalar takes the first value the procedure returns as the new
                    // BriefcaseDocumentID.
                    tDoc.BriefcaseDocumentID = Conversions.ToInteger(myCmd.ExecuteScalar());
                    newnode.Tag = tDoc;
                }
            }

            myConn.Close();
        }
    }

    /// <summary>
    /// Chooses the drag effect by data format: tree nodes move, the format DragDrop answers with a
    /// message gets All, and Document, MyCompanyDocument and shell files copy. Other formats leave
    /// Effect as it came in.
    /// </summary>
    private void UltraTree2_DragEnter(object sender, DragEventArgs e)
    {
        if (e.Data.GetDataPresent(" System.Windows.Forms.TreeNode"))
        {
            e.Effect = DragDropEffects.Move;
        }
        else if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.UltraTreeNode"))
        {
            e.Effect = DragDropEffects.Move;
        }
        else if (e.Data.GetDataPresent("RenPrivateSourceFolder"))
        {
            e.Effect = DragDropEffects.All;
        }
        else if (e.Data.GetDataPresent("mirevik.Document") | e.Data.GetDataPresent("mirevik.MyCompanyDocument"))
        {
            e.Effect = DragDropEffects.Copy;
        }
        else if (e.Data.GetDataPresent(DataFormats.FileDrop))
        {
            e.Effect = DragDropEffects.Copy;
        }
    }

    /// <summary>
    /// Rebuilds the context menu for the node under the mouse and makes it active, the node every
    /// menu handler acts on. The menu is detached first, so empty space, -1 grouping nodes, Tag-0
    /// nodes and the Shared Documents entry show no menu.
    /// </summary>
    private void UltraTree2_MouseDown(object sender, MouseEventArgs e)
    {
        UltraTree2.ContextMenu = null;
        // MouseEventArgs coordinates are already client coordinates, so no conversion is needed,
        // unlike in the drag and double-click handlers.
        UltraTreeNode node = UltraTree2.GetNodeFromPoint(new Point(e.X, e.Y));
        if (node is not null)
        {
            UltraTree2.ActiveNode = node;
            if (node.Tag.GetType() == Type.GetType("mirevik.Document"))
            {
                var d = (Document)node.Tag;
                // Writable documents get every item, and post changes (index 5) appears only when
                // a file with the document's DocumentName exists in the Documents folder.
                if (!d.IsReadOnly)
                {
                    ContextMenu1.MenuItems[0].Visible = true;
                    ContextMenu1.MenuItems[1].Visible = true;
                    ContextMenu1.MenuItems[2].Visible = true;
                    ContextMenu1.MenuItems[3].Visible = true;
                    ContextMenu1.MenuItems[4].Visible = true;
                    ContextMenu1.MenuItems[6].Visible = true;
                    if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + d.DocumentName))
                    {
                        ContextMenu1.MenuItems[5].Visible = true;
                    }
                    else
                    {
                        ContextMenu1.MenuItems[5].Visible = false;
                    }
                }
                else
                {
                    // Read-only shared documents keep open, save and mail but lose sharing, post
                    // changes and delete; index 3, send a copy, keeps the visibility the previous
                    // click left.
                    ContextMenu1.MenuItems[0].Visible = true;
                    ContextMenu1.MenuItems[1].Visible = true;
                    ContextMenu1.MenuItems[2].Visible = true;
                    ContextMenu1.MenuItems[4].Visible = false;
                    ContextMenu1.MenuItems[5].Visible = false;
                    ContextMenu1.MenuItems[6].Visible = false;
                }

                UltraTree2.ContextMenu = ContextMenu1;
            }
            else if (node.Tag.GetType() == Type.GetType("System.String"))
            {
                // For the Shared Documents entry the items are set but the menu is not attached,
                // so no menu appears.
                ContextMenu1.MenuItems[0].Visible = false;
                ContextMenu1.MenuItems[1].Visible = false;
                ContextMenu1.MenuItems[2].Visible = false;
                ContextMenu1.MenuItems[3].Visible = false;
                ContextMenu1.MenuItems[4].Visible = true;
                ContextMenu1.MenuItems[5].Visible = false;
                ContextMenu1.MenuItems[6].Visible = false;
            }
            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(node.Tag, 0, false)))
            {
                // Folders show only Delete.
                ContextMenu1.MenuItems[0].Visible = false;
                ContextMenu1.MenuItems[1].Visible = false;
                ContextMenu1.MenuItems[2].Visible = false;
                ContextMenu1.MenuItems[3].Visible = false;
                ContextMenu1.MenuItems[4].Visible = false;
                ContextMenu1.MenuItems[5].Visible = false;
                ContextMenu1.MenuItems[6].Visible = true;
                UltraTree2.ContextMenu = ContextMenu1;
            }
        }
    }

    private void UltraTree2_SelectionDragStart(object sender, EventArgs e)
    {
        // The selected node collection is the drag data; with single selection set on the tree it
        // holds one node.
        UltraTree2.DoDragDrop(UltraTree2.SelectedNodes, DragDropEffects.All);
    }
}
