namespace mirevik
{
	public partial class DefinePrintStylesDialog
	{

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components is object)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.Misc.UltraButton _btnEdit;
		private Infragistics.Win.Misc.UltraButton _btnClose;
		private System.Windows.Forms.ImageList _imgListPreview;
		private Infragistics.Win.Misc.UltraLabel _lblPrintStyles;
		private Infragistics.Win.UltraWinTree.UltraTree _trePrintStyles;
		private Infragistics.Win.Misc.UltraButton _btnReset;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinePrintStylesDialog));
			Infragistics.Win.UltraWinTree.Override _trePrintStyles_Override = new Infragistics.Win.UltraWinTree.Override();
			this._btnEdit = new Infragistics.Win.Misc.UltraButton();
			this._btnEdit.Click += new System.EventHandler(btnEdit_Click);
			this._btnClose = new Infragistics.Win.Misc.UltraButton();
			this._imgListPreview = new System.Windows.Forms.ImageList(this.components);
			this._lblPrintStyles = new Infragistics.Win.Misc.UltraLabel();
			this._trePrintStyles = new Infragistics.Win.UltraWinTree.UltraTree();
            this._trePrintStyles.AfterSelect += trePrintStyles_AfterSelect;
            this._btnReset = new Infragistics.Win.Misc.UltraButton();
			this._btnReset.Click += new System.EventHandler(btnReset_Click);
            ((System.ComponentModel.ISupportInitialize)this._trePrintStyles).BeginInit();
            this.SuspendLayout();
            // 
            // _btnEdit
            // 
            this._btnEdit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnEdit.Location = new System.Drawing.Point(225, 67);
            this._btnEdit.Name = "_btnEdit";
            this._btnEdit.Size = new System.Drawing.Size(80, 22);
            this._btnEdit.TabIndex = 8;
            this._btnEdit.Text = "Edit...";
            // 
            // _btnClose
            // 
            this._btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnClose.Location = new System.Drawing.Point(225, 22);
            this._btnClose.Name = "_btnClose";
            this._btnClose.Size = new System.Drawing.Size(80, 23);
            this._btnClose.TabIndex = 7;
            this._btnClose.Text = "Close";
            // 
            // _imgListPreview
            // 
            this._imgListPreview.ImageStream = ((System.Windows.Forms.ImageListStreamer)resources.GetObject("imgListPreview.ImageStream"));
            this._imgListPreview.TransparentColor = System.Drawing.Color.Magenta;
            this._imgListPreview.Images.SetKeyName(0, "");
            this._imgListPreview.Images.SetKeyName(1, "");
            this._imgListPreview.Images.SetKeyName(2, "");
            this._imgListPreview.Images.SetKeyName(3, "");
            this._imgListPreview.Images.SetKeyName(4, "");
            this._imgListPreview.Images.SetKeyName(5, "");
            this._imgListPreview.Images.SetKeyName(6, "");
            this._imgListPreview.Images.SetKeyName(7, "");
            this._imgListPreview.Images.SetKeyName(8, "");
            this._imgListPreview.Images.SetKeyName(9, "");
            // 
            // _lblPrintStyles
            // 
            this._lblPrintStyles.AutoSize = true;
            this._lblPrintStyles.Location = new System.Drawing.Point(9, 7);
            this._lblPrintStyles.Name = "_lblPrintStyles";
            this._lblPrintStyles.Size = new System.Drawing.Size(63, 14);
            this._lblPrintStyles.TabIndex = 5;
            this._lblPrintStyles.Text = "Print styles:";
            // 
            // _trePrintStyles
            // 
            this._trePrintStyles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._trePrintStyles.FullRowSelect = true;
            this._trePrintStyles.HideSelection = false;
            this._trePrintStyles.ImageList = this._imgListPreview;
            this._trePrintStyles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._trePrintStyles.Location = new System.Drawing.Point(9, 22);
            this._trePrintStyles.Name = "_trePrintStyles";
            _trePrintStyles_Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this._trePrintStyles.Override = _trePrintStyles_Override;
            this._trePrintStyles.ShowLines = false;
            this._trePrintStyles.ShowRootLines = false;
            this._trePrintStyles.Size = new System.Drawing.Size(208, 154);
            this._trePrintStyles.TabIndex = 6;
            // 
            // _btnReset
            // 
            this._btnReset.Location = new System.Drawing.Point(225, 97);
            this._btnReset.Name = "_btnReset";
            this._btnReset.Size = new System.Drawing.Size(80, 22);
            this._btnReset.TabIndex = 9;
            this._btnReset.Text = "Reset";
            // 
            // DefinePrintStylesDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnClose;
            this.ClientSize = new System.Drawing.Size(314, 184);
            this.Controls.Add(this._btnClose);
            this.Controls.Add(this._lblPrintStyles);
            this.Controls.Add(this._trePrintStyles);
            this.Controls.Add(this._btnReset);
            this.Controls.Add(this._btnEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefinePrintStylesDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Define Print Styles";
            ((System.ComponentModel.ISupportInitialize)this._trePrintStyles).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal virtual Infragistics.Win.Misc.UltraButton btnEdit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _btnEdit;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnEdit is object)
				{
					_btnEdit.Click -= btnEdit_Click;
				}
				_btnEdit = value;
				if (_btnEdit is object)
				{
					_btnEdit.Click += btnEdit_Click;
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraButton btnClose
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _btnClose;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_btnClose = value;
			}
		}

		internal virtual System.Windows.Forms.ImageList imgListPreview
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _imgListPreview;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_imgListPreview = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel lblPrintStyles
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _lblPrintStyles;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblPrintStyles = value;
			}
		}

		internal virtual Infragistics.Win.UltraWinTree.UltraTree trePrintStyles
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _trePrintStyles;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_trePrintStyles is object)
				{
					_trePrintStyles.AfterSelect -= trePrintStyles_AfterSelect;
				}
				_trePrintStyles = value;
				if (_trePrintStyles is object)
				{
					_trePrintStyles.AfterSelect += trePrintStyles_AfterSelect;
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraButton btnReset
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _btnReset;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnReset is object)
				{
					_btnReset.Click -= btnReset_Click;
				}
				_btnReset = value;
				if (_btnReset is object)
				{
					_btnReset.Click += btnReset_Click;
				}
			}
		}
	}
}
