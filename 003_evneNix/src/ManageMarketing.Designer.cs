namespace evneNix
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabs;

    public class ManageMarketing : System.Windows.Forms.UserControl
    {
        public ManageMarketing()
        {
            Load += new System.EventHandler(ManageMarketing_Load);
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            survAnsGridCTL = new evneNix.GridTemplate((DataSet)null, "");
            survAnsGridCTL.Dock = DockStyle.Fill;
            pnlAnswers.Controls.Add(survAnsGridCTL);
            survAnsGrid = survAnsGridCTL.grid;
            survQuestGridCTL = new evneNix.GridTemplate((DataSet)null, "");
            survQuestGridCTL.Dock = DockStyle.Fill;
            pnlQuestions.Controls.Add(survQuestGridCTL);
            survQuestGrid = survQuestGridCTL.grid;
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabControl TabControlEx1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TabControlEx1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._TabControlEx1 != null)
                {
                    this._TabControlEx1.SelectedTabChanged -= new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabControlEx1_SelectedTabChanged);
                }
                this._TabControlEx1 = value;
                if (this._TabControlEx1 != null)
                {
                    this._TabControlEx1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabControlEx1_SelectedTabChanged);
                }
            }
        }
        internal virtual Infragistics.Win.Misc.UltraButton Button5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button5;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._Button5 != null)
                {
                    this._Button5.Click -= new System.EventHandler(this.Button5_Click);
                }
                this._Button5 = value;
                if (this._Button5 != null)
                {
                    this._Button5.Click += new System.EventHandler(this.Button5_Click);
                }
            }
        }
        internal virtual Infragistics.Win.Misc.UltraButton Button6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button6;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._Button6 != null)
                {
                    this._Button6.Click -= new System.EventHandler(this.Button6_Click);
                }
                this._Button6 = value;
                if (this._Button6 != null)
                {
                    this._Button6.Click += new System.EventHandler(this.Button6_Click);
                }
            }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._TextBoxEx1 != null)
                {
                    this._TextBoxEx1.TextChanged -= new System.EventHandler(this.TextBoxEx1_TextChanged);
                    this._TextBoxEx1.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.TextBoxEx1_KeyDown);
                }
                this._TextBoxEx1 = value;
                if (this._TextBoxEx1 != null)
                {
                    this._TextBoxEx1.TextChanged += new System.EventHandler(this.TextBoxEx1_TextChanged);
                    this._TextBoxEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxEx1_KeyDown);
                }
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel Label3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label3;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Label3 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraButton Button7
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button7;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._Button7 != null)
                {
                    this._Button7.Click -= new System.EventHandler(this.Button7_Click);
                }
                this._Button7 = value;
                if (this._Button7 != null)
                {
                    this._Button7.Click += new System.EventHandler(this.Button7_Click);
                }
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel Label4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label4;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Label4 = value;
            }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._TextBoxEx2 != null)
                {
                    this._TextBoxEx2.TextChanged -= new System.EventHandler(this.TextBoxEx2_TextChanged);
                    this._TextBoxEx2.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.TextBoxEx2_KeyDown);
                }
                this._TextBoxEx2 = value;
                if (this._TextBoxEx2 != null)
                {
                    this._TextBoxEx2.TextChanged += new System.EventHandler(this.TextBoxEx2_TextChanged);
                    this._TextBoxEx2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxEx2_KeyDown);
                }
            }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBoxEx1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._CheckBoxEx1 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabSharedControlsPage1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraTabSharedControlsPage1 = value;
            }
        }
        internal virtual System.Windows.Forms.Panel Panel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Panel1 = value;
            }
        }
        internal virtual System.Windows.Forms.Panel pnlAnswers
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlAnswers;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._pnlAnswers = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraSplitter1 = value;
            }
        }
        internal virtual System.Windows.Forms.Panel pnlQuestions
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlQuestions;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._pnlQuestions = value;
            }
        }
        internal virtual System.Windows.Forms.Panel Panel4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel4;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Panel4 = value;
            }
        }
        internal virtual System.Windows.Forms.Panel Panel5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel5;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Panel5 = value;
            }
        }
        internal virtual System.Windows.Forms.Panel Panel2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Panel2 = value;
            }
        }
        internal virtual System.Windows.Forms.Panel Panel3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel3;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Panel3 = value;
            }
        }
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this._TabControlEx1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._Button5 = new Infragistics.Win.Misc.UltraButton();
            this._Button6 = new Infragistics.Win.Misc.UltraButton();
            this._TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Label3 = new Infragistics.Win.Misc.UltraLabel();
            this._Button7 = new Infragistics.Win.Misc.UltraButton();
            this._Label4 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._Panel1 = new System.Windows.Forms.Panel();
            this._Panel4 = new System.Windows.Forms.Panel();
            this._pnlAnswers = new System.Windows.Forms.Panel();
            this._Panel5 = new System.Windows.Forms.Panel();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._pnlQuestions = new System.Windows.Forms.Panel();
            this._Panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)this._TabControlEx1).BeginInit();
            this._TabControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).BeginInit();
            this._Panel1.SuspendLayout();
            this._Panel4.SuspendLayout();
            this._Panel5.SuspendLayout();
            this._Panel2.SuspendLayout();
            this._Panel3.SuspendLayout();
            this.SuspendLayout();
            //
            //TabControlEx1
            //
            this._TabControlEx1.Controls.Add(this._UltraTabSharedControlsPage1);
            this._TabControlEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this._TabControlEx1.Location = new System.Drawing.Point(0, 0);
            this._TabControlEx1.Name = "_TabControlEx1";
            this._TabControlEx1.SharedControlsPage = this._UltraTabSharedControlsPage1;
            this._TabControlEx1.Size = new System.Drawing.Size(907, 23);
            this._TabControlEx1.TabIndex = 29;
            this._TabControlEx1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            this._TabControlEx1.TabPadding = new System.Drawing.Size(1, 6);
            this._TabControlEx1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabControlEx1_SelectedTabChanged);
            //
            //UltraTabSharedControlsPage1
            //
            this._UltraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 20);
            this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            this._UltraTabSharedControlsPage1.Size = new System.Drawing.Size(903, 0);
            //
            //Button5
            //
            this._Button5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._Button5.Location = new System.Drawing.Point(4, 40);
            this._Button5.Name = "_Button5";
            this._Button5.Size = new System.Drawing.Size(166, 24);
            this._Button5.TabIndex = 37;
            this._Button5.Text = "Create New / Config Survey";
            this._Button5.Click += new System.EventHandler(this.Button5_Click);
            //
            //Button6
            //
            this._Button6.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this._Button6.Enabled = false;
            this._Button6.Location = new System.Drawing.Point(478, 42);
            this._Button6.Name = "_Button6";
            this._Button6.Size = new System.Drawing.Size(46, 23);
            this._Button6.TabIndex = 38;
            this._Button6.Text = "Save";
            this._Button6.Click += new System.EventHandler(this.Button6_Click);
            //
            //TextBoxEx1
            //
            this._TextBoxEx1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this._TextBoxEx1.Enabled = false;
            this._TextBoxEx1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this._TextBoxEx1.Location = new System.Drawing.Point(69, 9);
            this._TextBoxEx1.MaxLength = 125;
            this._TextBoxEx1.Name = "_TextBoxEx1";
            this._TextBoxEx1.Size = new System.Drawing.Size(456, 22);
            this._TextBoxEx1.TabIndex = 39;
            this._TextBoxEx1.Tag = "0";
            this._TextBoxEx1.TextChanged += new System.EventHandler(this.TextBoxEx1_TextChanged);
            this._TextBoxEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxEx1_KeyDown);
            //
            //Label3
            //
            this._Label3.Location = new System.Drawing.Point(5, 12);
            this._Label3.Name = "_Label3";
            this._Label3.Size = new System.Drawing.Size(58, 14);
            this._Label3.TabIndex = 40;
            this._Label3.Text = "Question";
            //
            //Button7
            //
            this._Button7.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this._Button7.Enabled = false;
            this._Button7.Location = new System.Drawing.Point(323, 42);
            this._Button7.Name = "_Button7";
            this._Button7.Size = new System.Drawing.Size(40, 23);
            this._Button7.TabIndex = 41;
            this._Button7.Text = "Save";
            this._Button7.Click += new System.EventHandler(this.Button7_Click);
            //
            //Label4
            //
            this._Label4.Location = new System.Drawing.Point(13, 13);
            this._Label4.Name = "_Label4";
            this._Label4.Size = new System.Drawing.Size(50, 14);
            this._Label4.TabIndex = 43;
            this._Label4.Text = "Answer";
            //
            //TextBoxEx2
            //
            this._TextBoxEx2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this._TextBoxEx2.Enabled = false;
            this._TextBoxEx2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this._TextBoxEx2.Location = new System.Drawing.Point(69, 9);
            this._TextBoxEx2.MaxLength = 85;
            this._TextBoxEx2.Name = "_TextBoxEx2";
            this._TextBoxEx2.Size = new System.Drawing.Size(294, 22);
            this._TextBoxEx2.TabIndex = 42;
            this._TextBoxEx2.Tag = "0";
            this._TextBoxEx2.TextChanged += new System.EventHandler(this.TextBoxEx2_TextChanged);
            this._TextBoxEx2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxEx2_KeyDown);
            //
            //CheckBoxEx1
            //
            this._CheckBoxEx1.Location = new System.Drawing.Point(72, 36);
            this._CheckBoxEx1.Name = "_CheckBoxEx1";
            this._CheckBoxEx1.Size = new System.Drawing.Size(102, 18);
            this._CheckBoxEx1.TabIndex = 44;
            this._CheckBoxEx1.Text = "Fill-In Answer";
            //
            //Panel1
            //
            this._Panel1.Controls.Add(this._Panel4);
            this._Panel1.Controls.Add(this._UltraSplitter1);
            this._Panel1.Controls.Add(this._Panel2);
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel1.Location = new System.Drawing.Point(0, 23);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(907, 462);
            this._Panel1.TabIndex = 47;
            //
            //Panel4
            //
            this._Panel4.Controls.Add(this._pnlAnswers);
            this._Panel4.Controls.Add(this._Panel5);
            this._Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel4.Location = new System.Drawing.Point(537, 0);
            this._Panel4.Name = "_Panel4";
            this._Panel4.Size = new System.Drawing.Size(370, 462);
            this._Panel4.TabIndex = 4;
            //
            //pnlAnswers
            //
            this._pnlAnswers.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlAnswers.Location = new System.Drawing.Point(0, 0);
            this._pnlAnswers.Name = "_pnlAnswers";
            this._pnlAnswers.Size = new System.Drawing.Size(370, 393);
            this._pnlAnswers.TabIndex = 2;
            //
            //Panel5
            //
            this._Panel5.Controls.Add(this._TextBoxEx2);
            this._Panel5.Controls.Add(this._Button7);
            this._Panel5.Controls.Add(this._CheckBoxEx1);
            this._Panel5.Controls.Add(this._Label4);
            this._Panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Panel5.Location = new System.Drawing.Point(0, 393);
            this._Panel5.Name = "_Panel5";
            this._Panel5.Size = new System.Drawing.Size(370, 69);
            this._Panel5.TabIndex = 1;
            //
            //UltraSplitter1
            //
            this._UltraSplitter1.Location = new System.Drawing.Point(533, 0);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 0;
            this._UltraSplitter1.Size = new System.Drawing.Size(4, 462);
            this._UltraSplitter1.TabIndex = 1;
            //
            //Panel2
            //
            this._Panel2.Controls.Add(this._pnlQuestions);
            this._Panel2.Controls.Add(this._Panel3);
            this._Panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this._Panel2.Location = new System.Drawing.Point(0, 0);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(533, 462);
            this._Panel2.TabIndex = 3;
            //
            //pnlQuestions
            //
            this._pnlQuestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlQuestions.Location = new System.Drawing.Point(0, 0);
            this._pnlQuestions.Name = "_pnlQuestions";
            this._pnlQuestions.Size = new System.Drawing.Size(533, 393);
            this._pnlQuestions.TabIndex = 0;
            //
            //Panel3
            //
            this._Panel3.Controls.Add(this._TextBoxEx1);
            this._Panel3.Controls.Add(this._Button5);
            this._Panel3.Controls.Add(this._Button6);
            this._Panel3.Controls.Add(this._Label3);
            this._Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Panel3.Location = new System.Drawing.Point(0, 393);
            this._Panel3.Name = "_Panel3";
            this._Panel3.Size = new System.Drawing.Size(533, 69);
            this._Panel3.TabIndex = 0;
            //
            //ManageMarketing
            //
            this.AccessibleDescription = "Configure Surveys";
            this.Controls.Add(this._Panel1);
            this.Controls.Add(this._TabControlEx1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "ManageMarketing";
            this.Size = new System.Drawing.Size(907, 485);
            ((System.ComponentModel.ISupportInitialize)this._TabControlEx1).EndInit();
            this._TabControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).EndInit();
            this._Panel1.ResumeLayout(false);
            this._Panel4.ResumeLayout(false);
            this._Panel5.ResumeLayout(false);
            this._Panel5.PerformLayout();
            this._Panel2.ResumeLayout(false);
            this._Panel3.ResumeLayout(false);
            this._Panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid survQuestGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _survQuestGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._survQuestGrid != null)
                {
                    this._survQuestGrid.AfterSelectChange -= new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.survQuestGrid_AfterSelectChange);
                    this._survQuestGrid.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.survQuestGrid_KeyDown);
                    this._survQuestGrid.AfterCellUpdate -= new Infragistics.Win.UltraWinGrid.CellEventHandler(this.survQuestGrid_AfterCellUpdate);
                    this._survQuestGrid.MouseClick -= new System.Windows.Forms.MouseEventHandler(this.survQuestGrid_MouseClick);
                }
                this._survQuestGrid = value;
                if (this._survQuestGrid != null)
                {
                    this._survQuestGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.survQuestGrid_AfterSelectChange);
                    this._survQuestGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.survQuestGrid_KeyDown);
                    this._survQuestGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.survQuestGrid_AfterCellUpdate);
                    this._survQuestGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.survQuestGrid_MouseClick);
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid survAnsGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _survAnsGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._survAnsGrid != null)
                {
                    this._survAnsGrid.AfterCellUpdate -= new Infragistics.Win.UltraWinGrid.CellEventHandler(this.survAnsGrid_AfterCellUpdate);
                    this._survAnsGrid.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.survAnsGrid_KeyDown);
                }
                this._survAnsGrid = value;
                if (this._survAnsGrid != null)
                {
                    this._survAnsGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.survAnsGrid_AfterCellUpdate);
                    this._survAnsGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.survAnsGrid_KeyDown);
                }
            }
        }

        private void Button5_Click(System.Object sender, System.EventArgs e)
        {
            var NewSurveyForm = new evneNix.NewSurvey();
            NewSurveyForm.Owner = ParentForm;
            NewSurveyForm.Show();
        }

        private void ManageMarketing_Load(object sender, System.EventArgs e)
        {
            LoadSurveys();
        }

        public void LoadSurveys()
        {
            TabControlEx1.Tabs.Clear();
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(AdminFunctions.AdoNet);
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand("", cn);
            cn.Open();
            cm.CommandText = "LoadSurveyNames";
            System.Data.SqlClient.SqlDataReader rs = cm.ExecuteReader(CommandBehavior.Default);
            while (rs.Read())
            {
                var newTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
                newTab.Text = rs["DisplayName"].ToString();
                newTab.Tag = rs["SurveyID"];
                newTab.Key = rs["SurveyName"].ToString();
                TabControlEx1.Tabs.Add(newTab);
            }
            rs.Close();
            cn.Close();
            if (TabControlEx1.Tabs.Count > 0)
                LoadSurveyQuestions(Conversions.ToInteger(TabControlEx1.Tabs[0].Tag), 0);
        }

        public void LoadDefaultSurveyQuestions()
        {
            if (TabControlEx1.Tabs.Count > 0)
            {
                TabControlEx1.Tabs[0].Active = true;
                TabControlEx1.Tabs[0].Selected = true;
                CurrentSurveyID = Conversions.ToInteger(TabControlEx1.Tabs[TabControlEx1.SelectedTab.Index].Tag);
                LoadSurveyQuestions(CurrentSurveyID, 0);
            }
        }

        void LoadSurveyQuestions(int SurveyID, int SelectQuestionID)
        {
            survAnsGrid.DataSource = null;
            survQuestGrid.DataSource = AdminFunctions.CreateDataTable("LoadSurveyQuestions " + SurveyID);
            survQuestGridCTL.GridName = "Config Surv Quest";
            survQuestGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            survQuestGrid.DisplayLayout.Bands[0].Columns["MarketingQuestion"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            survQuestGrid.DisplayLayout.Bands[0].Columns["MarketingQuestion"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            survQuestGrid.DisplayLayout.Bands[0].Columns["Priority"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            survQuestGrid.DisplayLayout.Bands[0].Columns["Priority"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            TextBoxEx1.Enabled = true;
            survQuestGrid.DisplayLayout.Override.AutoEditMode = DefaultableBoolean.True;
            if (SelectQuestionID > 0)
            {
                foreach (UltraGridRow tempLoopVar_row in survQuestGrid.Rows)
                {
                    var row = tempLoopVar_row;
                    if (Conversions.ToInteger(row.Cells["MarketingQuestionID"].Value) == SelectQuestionID)
                    {
                        row.Activate();
                        row.Selected = true;
                    }
                }
            }
        }

        private void TextBoxEx1_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (TextBoxEx1.TextLength == 0)
            {
                Button6.Enabled = false;
            }
            else if (Operators.CompareString(Strings.RTrim(TextBoxEx1.Text), "", false) > 0)
            {
                Button6.Enabled = true;
            }
        }

        private void TextBoxEx2_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (TextBoxEx2.TextLength == 0)
            {
                Button7.Enabled = false;
            }
            else if (Operators.CompareString(Strings.RTrim(TextBoxEx2.Text), "", false) > 0)
            {
                Button7.Enabled = true;
            }
        }

        private void Button6_Click(System.Object sender, System.EventArgs e)
        {
            if (CurrentSurveyID > 0 && TextBoxEx1.TextLength > 0 && Operators.CompareString(Strings.RTrim(TextBoxEx1.Text), "", false) > 0)
            {
                int NewQuestionID = Conversions.ToInteger(subs.PerformScalarQry("InsertSurveyQuestionV7 '" + Strings.Replace(TextBoxEx1.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'," + CurrentSurveyID + ", " + (survQuestGrid.Rows.Count + 10)));
                LoadSurveyQuestions(CurrentSurveyID, NewQuestionID);
                TextBoxEx1.Text = "";
            }
            else
            {
                Interaction.MsgBox("No Survey has been selected, please select one of the tabs at the bottom of this window before inserting a new question");
            }

        }

        private void TextBoxEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Button6.PerformClick();
            }
        }

        private void Button7_Click(System.Object sender, System.EventArgs e)
        {
            if (TextBoxEx2.TextLength > 0 && Operators.CompareString(Strings.RTrim(TextBoxEx2.Text), "", false) > 0)
            {
                subs.PerformUpdateQry("InsertSurveyAnswer2 " + CurrentQuestionID + ",'" + Strings.Replace(TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'," + (int)CheckBoxEx1.CheckState);
                TextBoxEx2.Text = "";
                CheckBoxEx1.Checked = false;
                ListAnswers(CurrentQuestionID);
            }
        }

        void ListAnswers(int QuestionID)
        {
            survAnsGrid.DataSource = AdminFunctions.CreateDataTable("ListMarketingAnswers " + QuestionID);
            survAnsGridCTL.GridName = "Config Surv Ans";
            survAnsGrid.DisplayLayout.Bands[0].Columns["Priority"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            survAnsGrid.DisplayLayout.Bands[0].Columns["Priority"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            survAnsGrid.DisplayLayout.Bands[0].Columns["MarketingAnswer"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            survAnsGrid.DisplayLayout.Bands[0].Columns["MarketingAnswer"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            survAnsGrid.DisplayLayout.Bands[0].Columns["IsFillIn"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            survAnsGrid.DisplayLayout.Bands[0].Columns["IsFillIn"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        }

        private void TextBoxEx2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Button7.PerformClick();
            }
        }

        private void TabControlEx1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (TabControlEx1.SelectedTab != null)
            {
                CurrentSurveyID = Conversions.ToInteger(TabControlEx1.SelectedTab.Tag);
                CurrentQuestionID = 0;
                TextBoxEx2.Text = "";
                TextBoxEx2.Enabled = false;
                LoadSurveyQuestions(CurrentSurveyID, 0);
                TextBoxEx1.Text = "";
            }
            else
            {
                CurrentSurveyID = 0;
                CurrentQuestionID = 0;
            }
        }

        private void survQuestGrid_AfterSelectChange(System.Object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
        }

        private void survQuestGrid_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && survQuestGrid.DataSource != null && survQuestGrid.Rows.Count > 0 && survQuestGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to delete the selected questions and the associated answers from this survey?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Delete") == Microsoft.VisualBasic.MsgBoxResult.Yes)
            {
                foreach (UltraGridRow row in survQuestGrid.Selected.Rows)
                    subs.PerformUpdateQry("DeleteSurveyQuestion " + row.Cells["MarketingQuestionID"].Value);
                survQuestGrid.DeleteSelectedRows(false);
            }
        }

        private void survQuestGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            switch (e.Cell.Column.Key ?? "")
            {
                case "MarketingQuestion":
                    {
                        subs.PerformUpdateQry("UpdateSurveyQuestion '" + Strings.Replace(e.Cell.Value.ToString(), "'", "''", 1, -1, CompareMethod.Binary) + "'," + e.Cell.Row.Cells["MarketingQuestionID"].Value);
                        break;
                    }
                case "Priority":
                    {
                        ExecuteUpdate("Update MarketingQuestions set Priority = @Priority where MarketingQuestionID = @MarketingQuestionID",
                            new System.Data.SqlClient.SqlParameter("@Priority", e.Cell.Value ?? DBNull.Value),
                            new System.Data.SqlClient.SqlParameter("@MarketingQuestionID", e.Cell.Row.Cells["MarketingQuestionID"].Value ?? DBNull.Value));
                        break;
                    }
            }
        }

        private void survAnsGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if ((e.Cell.Value != DBNull.Value))
            {
                switch (e.Cell.Column.Key ?? "")
                {
                    case "MarketingAnswer":
                        {
                            ExecuteUpdate("Update MarketingAnswers set MarketingAnswer = @MarketingAnswer where MarketingAnswerID = @MarketingAnswerID",
                                new System.Data.SqlClient.SqlParameter("@MarketingAnswer", e.Cell.Value.ToString()),
                                new System.Data.SqlClient.SqlParameter("@MarketingAnswerID", e.Cell.Row.Cells["MarketingAnswerID"].Value ?? DBNull.Value));
                            break;
                        }
                    case "Priority":
                        {
                            ExecuteUpdate("Update MarketingAnswers set Priority = @Priority where MarketingAnswerID = @MarketingAnswerID",
                                new System.Data.SqlClient.SqlParameter("@Priority", e.Cell.Value),
                                new System.Data.SqlClient.SqlParameter("@MarketingAnswerID", e.Cell.Row.Cells["MarketingAnswerID"].Value ?? DBNull.Value));
                            break;
                        }
                    case "IsFillIn":
                        {
                            ExecuteUpdate("Update MarketingAnswers set IsFillIn = @IsFillIn where MarketingAnswerID = @MarketingAnswerID",
                                new System.Data.SqlClient.SqlParameter("@IsFillIn", Conversions.ToBoolean(e.Cell.Value) ? 1 : 0),
                                new System.Data.SqlClient.SqlParameter("@MarketingAnswerID", e.Cell.Row.Cells["MarketingAnswerID"].Value ?? DBNull.Value));
                            break;
                        }
                }
            }
        }

        private static void ExecuteUpdate(string sql, params System.Data.SqlClient.SqlParameter[] parameters)
        {
            using (var cn = new System.Data.SqlClient.SqlConnection(AdminFunctions.AdoNet))
            using (var cm = new System.Data.SqlClient.SqlCommand(sql, cn))
            {
                cm.Parameters.AddRange(parameters);
                cn.Open();
                cm.ExecuteNonQuery();
            }
        }

        private void survAnsGrid_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && survAnsGrid.DataSource != null && survAnsGrid.Rows.Count > 0 && survAnsGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to delete the selected answers from this survey question?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Delete") == Microsoft.VisualBasic.MsgBoxResult.Yes)
            {
                foreach (UltraGridRow row in survAnsGrid.Selected.Rows)
                    subs.PerformUpdateQry("DeleteSurveyAnswer " + row.Cells["MarketingAnswerID"].Value);
                survAnsGrid.DeleteSelectedRows(false);
            }
        }

        private void survQuestGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (survQuestGrid.DataSource != null && survQuestGrid.Rows.Count > 0 && survQuestGrid.Selected.Rows.Count > 0 && survQuestGrid.Selected.Rows[0].IsDataRow)
            {
                CurrentQuestionID = Conversions.ToInteger(survQuestGrid.Selected.Rows[0].Cells["MarketingQuestionID"].Value);
                TextBoxEx2.Enabled = true;
                ListAnswers(CurrentQuestionID);
            }
            else
            {
                TextBoxEx2.Enabled = false;
                survAnsGrid.DataSource = null;
                CurrentQuestionID = 0;
            }
        }
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _TabControlEx1;
        private Infragistics.Win.Misc.UltraButton _Button5;
        private Infragistics.Win.Misc.UltraButton _Button6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx1;
        private Infragistics.Win.Misc.UltraLabel _Label3;
        private Infragistics.Win.Misc.UltraButton _Button7;
        private Infragistics.Win.Misc.UltraLabel _Label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage1;
        private System.Windows.Forms.Panel _Panel1;
        private System.Windows.Forms.Panel _pnlAnswers;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
        private System.Windows.Forms.Panel _pnlQuestions;
        private System.Windows.Forms.Panel _Panel4;
        private System.Windows.Forms.Panel _Panel5;
        private System.Windows.Forms.Panel _Panel2;

        private System.Windows.Forms.Panel _Panel3;
        private evneNix.GridTemplate survQuestGridCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _survQuestGrid;
        private evneNix.GridTemplate survAnsGridCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _survAnsGrid;
        int CurrentSurveyID;
        int CurrentQuestionID;
    }
}
