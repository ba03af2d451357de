using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace mirevik
{
    partial class XmlViewer
    {
        private LayoutControl layoutControlXmlViewer;
        private LayoutControlGroup Root;

        private MemoEdit txtXml;
        private SimpleButton btnCopyAll;
        private SimpleButton btnClose;

        private LayoutControlItem layoutItemXml;
        private LayoutControlItem layoutItemCopyAll;
        private LayoutControlItem layoutItemClose;
        private EmptySpaceItem emptySpaceButtons;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControlXmlViewer = new LayoutControl();
            this.btnClose = new SimpleButton();
            this.btnCopyAll = new SimpleButton();
            this.txtXml = new MemoEdit();
            this.Root = new LayoutControlGroup();
            this.layoutItemXml = new LayoutControlItem();
            this.layoutItemCopyAll = new LayoutControlItem();
            this.layoutItemClose = new LayoutControlItem();
            this.emptySpaceButtons = new EmptySpaceItem();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControlXmlViewer)).BeginInit();
            this.layoutControlXmlViewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtXml.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemXml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCopyAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).BeginInit();
            this.SuspendLayout();

            // layoutControlXmlViewer
            this.layoutControlXmlViewer.Controls.Add(this.btnClose);
            this.layoutControlXmlViewer.Controls.Add(this.btnCopyAll);
            this.layoutControlXmlViewer.Controls.Add(this.txtXml);
            this.layoutControlXmlViewer.Dock = DockStyle.Fill;
            this.layoutControlXmlViewer.Location = new Point(0, 0);
            this.layoutControlXmlViewer.Name = "layoutControlXmlViewer";
            this.layoutControlXmlViewer.Root = this.Root;
            this.layoutControlXmlViewer.Size = new Size(800, 600);
            this.layoutControlXmlViewer.TabIndex = 0;
            this.layoutControlXmlViewer.Text = "layoutControl1";

            // btnClose
            this.btnClose.Location = new Point(698, 566);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 22);
            this.btnClose.StyleController = this.layoutControlXmlViewer;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            // btnCopyAll
            this.btnCopyAll.Location = new Point(604, 566);
            this.btnCopyAll.Name = "btnCopyAll";
            this.btnCopyAll.Size = new Size(90, 22);
            this.btnCopyAll.StyleController = this.layoutControlXmlViewer;
            this.btnCopyAll.TabIndex = 1;
            this.btnCopyAll.Text = "Copy All";
            this.btnCopyAll.Click += new System.EventHandler(this.btnCopyAll_Click);

            // txtXml
            this.txtXml.Location = new Point(12, 12);
            this.txtXml.Name = "txtXml";
            this.txtXml.Properties.ReadOnly = true;
            this.txtXml.Properties.ScrollBars = ScrollBars.Both;
            this.txtXml.Properties.WordWrap = false;
            this.txtXml.Properties.Appearance.Font = new Font("Consolas", 9.75F);
            this.txtXml.Properties.Appearance.Options.UseFont = true;
            this.txtXml.Size = new Size(776, 550);
            this.txtXml.StyleController = this.layoutControlXmlViewer;
            this.txtXml.TabIndex = 0;

            // Root
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.layoutItemXml,
                this.layoutItemCopyAll,
                this.layoutItemClose,
                this.emptySpaceButtons});
            this.Root.Name = "Root";
            this.Root.Size = new Size(800, 600);
            this.Root.TextVisible = false;

            // layoutItemXml
            this.layoutItemXml.Control = this.txtXml;
            this.layoutItemXml.Location = new Point(0, 0);
            this.layoutItemXml.Name = "layoutItemXml";
            this.layoutItemXml.Size = new Size(780, 554);
            this.layoutItemXml.TextVisible = false;

            // layoutItemCopyAll
            this.layoutItemCopyAll.Control = this.btnCopyAll;
            this.layoutItemCopyAll.Location = new Point(592, 554);
            this.layoutItemCopyAll.MaxSize = new Size(94, 26);
            this.layoutItemCopyAll.MinSize = new Size(94, 26);
            this.layoutItemCopyAll.Name = "layoutItemCopyAll";
            this.layoutItemCopyAll.Size = new Size(94, 26);
            this.layoutItemCopyAll.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutItemCopyAll.TextVisible = false;

            // layoutItemClose
            this.layoutItemClose.Control = this.btnClose;
            this.layoutItemClose.Location = new Point(686, 554);
            this.layoutItemClose.MaxSize = new Size(94, 26);
            this.layoutItemClose.MinSize = new Size(94, 26);
            this.layoutItemClose.Name = "layoutItemClose";
            this.layoutItemClose.Size = new Size(94, 26);
            this.layoutItemClose.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutItemClose.TextVisible = false;

            // emptySpaceButtons
            this.emptySpaceButtons.Location = new Point(0, 554);
            this.emptySpaceButtons.Name = "emptySpaceButtons";
            this.emptySpaceButtons.Size = new Size(592, 26);

            // XmlViewer
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.layoutControlXmlViewer);
            this.IconOptions.ShowIcon = false;
            this.Name = "XmlViewer";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "XML";

            ((System.ComponentModel.ISupportInitialize)(this.layoutControlXmlViewer)).EndInit();
            this.layoutControlXmlViewer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtXml.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemXml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCopyAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
