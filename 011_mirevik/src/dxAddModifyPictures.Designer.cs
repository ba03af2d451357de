namespace mirevik
{
    partial class dxAddModifyPictures : global::DevExpress.XtraEditors.XtraForm
    {

        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Component Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Component Designer
        // It can be modified using the Component Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            LayoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
            txtSavePic = new global::DevExpress.XtraEditors.ButtonEdit();
            txtSavePic.ButtonPressed += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtSavePic_ButtonPressed);
            ImageEdit1 = new global::DevExpress.XtraEditors.PictureEdit();
            LayoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem1 = new global::DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem2 = new global::DevExpress.XtraLayout.LayoutControlItem();
            LoadPic = new global::System.Windows.Forms.OpenFileDialog();
            btnPasteClipboardImage = new global::DevExpress.XtraEditors.SimpleButton();
            btnPasteClipboardImage.Click += new global::System.EventHandler(btnPasteClipboardImage_Click);
            ((global::System.ComponentModel.ISupportInitialize)LayoutControl1).BeginInit();
            LayoutControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)txtSavePic.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)ImageEdit1.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)LayoutControlGroup1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)LayoutControlItem1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)LayoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // LayoutControl1
            // 
            LayoutControl1.Controls.Add(txtSavePic);
            LayoutControl1.Controls.Add(ImageEdit1);
            LayoutControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            LayoutControl1.Location = new global::System.Drawing.Point(0, 0);
            LayoutControl1.Name = "LayoutControl1";
            LayoutControl1.Root = LayoutControlGroup1;
            LayoutControl1.Size = new global::System.Drawing.Size(545, 379);
            LayoutControl1.TabIndex = 0;
            LayoutControl1.Text = "LayoutControl1";
            // 
            // txtSavePic
            // 
            txtSavePic.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            txtSavePic.Location = new global::System.Drawing.Point(129, 340);
            txtSavePic.Name = "txtSavePic";
            txtSavePic.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Clear", 44, true, true, false, new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), new global::DevExpress.Utils.SerializableAppearanceObject(), new global::DevExpress.Utils.SerializableAppearanceObject(), new global::DevExpress.Utils.SerializableAppearanceObject(), new global::DevExpress.Utils.SerializableAppearanceObject(), "Clear this picture from the BOM Quote", null, null, global::DevExpress.Utils.ToolTipAnchor.Default), new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse", 44, true, true, false, new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), new global::DevExpress.Utils.SerializableAppearanceObject(), new global::DevExpress.Utils.SerializableAppearanceObject(), new global::DevExpress.Utils.SerializableAppearanceObject(), new global::DevExpress.Utils.SerializableAppearanceObject(), "Find an image file on your local or network drive(s)", null, null, global::DevExpress.Utils.ToolTipAnchor.Default), new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Apply", 44, true, true, false, new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), new global::DevExpress.Utils.SerializableAppearanceObject(), new global::DevExpress.Utils.SerializableAppearanceObject(), new global::DevExpress.Utils.SerializableAppearanceObject(), new global::DevExpress.Utils.SerializableAppearanceObject(), "Save this picture for use in BOM Quote", null, null, global::DevExpress.Utils.ToolTipAnchor.Default) });
            txtSavePic.Size = new global::System.Drawing.Size(413, 32);
            txtSavePic.StyleController = LayoutControl1;
            txtSavePic.TabIndex = 5;
            // 
            // ImageEdit1
            // 
            ImageEdit1.Cursor = global::System.Windows.Forms.Cursors.Default;
            ImageEdit1.Location = new global::System.Drawing.Point(3, 3);
            ImageEdit1.Name = "ImageEdit1";
            ImageEdit1.Properties.ShowCameraMenuItem = global::DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            ImageEdit1.Size = new global::System.Drawing.Size(539, 333);
            ImageEdit1.StyleController = LayoutControl1;
            ImageEdit1.TabIndex = 4;
            ImageEdit1.TabStop = true;
            // 
            // LayoutControlGroup1
            // 
            LayoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup1.GroupBordersVisible = false;
            LayoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem1, LayoutControlItem2 });
            LayoutControlGroup1.Name = "Root";
            LayoutControlGroup1.Padding = new global::DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            LayoutControlGroup1.Size = new global::System.Drawing.Size(545, 379);
            LayoutControlGroup1.TextVisible = false;
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.Control = ImageEdit1;
            LayoutControlItem1.Location = new global::System.Drawing.Point(0, 0);
            LayoutControlItem1.MaxSize = new global::System.Drawing.Size(0, 337);
            LayoutControlItem1.MinSize = new global::System.Drawing.Size(24, 337);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new global::System.Drawing.Size(543, 337);
            LayoutControlItem1.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            LayoutControlItem1.TextLocation = global::DevExpress.Utils.Locations.Top;
            LayoutControlItem1.TextVisible = false;
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.Control = txtSavePic;
            LayoutControlItem2.CustomizationFormText = "File Path to image";
            LayoutControlItem2.Location = new global::System.Drawing.Point(0, 337);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new global::System.Drawing.Size(543, 40);
            LayoutControlItem2.Spacing = new global::DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            LayoutControlItem2.Text = "Image Location";
            LayoutControlItem2.TextSize = new global::System.Drawing.Size(109, 19);
            // 
            // LoadPic
            // 
            LoadPic.Filter = "JPEG Files|*.jpg|PNG Files|*.png";
            // 
            // btnPasteClipboardImage
            // 
            btnPasteClipboardImage.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            btnPasteClipboardImage.ImageOptions.Image = global::mirevik.My.Resources.Resources.image_blur;
            btnPasteClipboardImage.Location = new global::System.Drawing.Point(513, 8);
            btnPasteClipboardImage.Name = "btnPasteClipboardImage";
            btnPasteClipboardImage.Size = new global::System.Drawing.Size(23, 23);
            btnPasteClipboardImage.TabIndex = 1167;
            btnPasteClipboardImage.ToolTip = "Paste image from clipboard";
            // 
            // dxAddModifyPictures
            // 
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new global::System.Drawing.Size(545, 379);
            Controls.Add(btnPasteClipboardImage);
            Controls.Add(LayoutControl1);
            Name = "dxAddModifyPictures";
            Text = "Add / Modify BOM Quote Picture";
            ((global::System.ComponentModel.ISupportInitialize)LayoutControl1).EndInit();
            LayoutControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)txtSavePic.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)ImageEdit1.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)LayoutControlGroup1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)LayoutControlItem1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)LayoutControlItem2).EndInit();
            ResumeLayout(false);
        }

        internal global::DevExpress.XtraLayout.LayoutControl LayoutControl1;
        internal global::DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal global::DevExpress.XtraEditors.ButtonEdit txtSavePic;
        internal global::DevExpress.XtraEditors.PictureEdit ImageEdit1;
        internal global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1;
        internal global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2;
        internal global::System.Windows.Forms.OpenFileDialog LoadPic;
        internal global::DevExpress.XtraEditors.SimpleButton btnPasteClipboardImage;
    }
}
