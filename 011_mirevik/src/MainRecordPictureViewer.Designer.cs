using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress;
using System.IO;
using Microsoft.Data.SqlClient;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class MainRecordPictureViewer : System.Windows.Forms.UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.OpenFileDialog LoadPicLarge;
        internal DevExpress.XtraLayout.LayoutControl LayoutControl1;
        internal System.Windows.Forms.Panel Panel4;
        internal DevExpress.XtraEditors.PictureEdit PictureEdit2;
        internal DevExpress.XtraEditors.SimpleButton btnPasteClipboardImage;
        internal DevExpress.XtraEditors.PictureEdit PictureEdit1;
        internal System.Windows.Forms.Panel Panel3;
        internal DevExpress.XtraEditors.ButtonEdit txtSavePic;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;
        internal DevExpress.Utils.Behaviors.BehaviorManager BehaviorManager1;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LoadPicLarge = new System.Windows.Forms.OpenFileDialog();
            this.LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.PictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.btnPasteClipboardImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnPasteClipboardImage.Click += new System.EventHandler(this.btnPasteClipboardImage_Click);
            this.PictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.txtSavePic = new DevExpress.XtraEditors.ButtonEdit();
            this.txtSavePic.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSavePic_ButtonClick);
            this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BehaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).BeginInit();
            this.LayoutControl1.SuspendLayout();
            this.Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit1.Properties)).BeginInit();
            this.Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSavePic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BehaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // LoadPicLarge
            // 
            this.LoadPicLarge.Filter = "JPEG Files|*.jpg|PNG Files|*.png";
            // 
            // LayoutControl1
            // 
            this.LayoutControl1.Controls.Add(this.Panel4);
            this.LayoutControl1.Controls.Add(this.Panel3);
            this.LayoutControl1.CustomizationMode = DevExpress.XtraLayout.CustomizationModes.Quick;
            this.LayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.LayoutControl1.Name = "LayoutControl1";
            this.LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1452, 609, 639, 350);
            this.LayoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.CustomSize;
            this.LayoutControl1.Root = this.LayoutControlGroup1;
            this.LayoutControl1.Size = new System.Drawing.Size(490, 382);
            this.LayoutControl1.TabIndex = 1171;
            this.LayoutControl1.Text = "LayoutControl1";
            // 
            // Panel4
            // 
            this.Panel4.Controls.Add(this.PictureEdit2);
            this.Panel4.Controls.Add(this.btnPasteClipboardImage);
            this.Panel4.Controls.Add(this.PictureEdit1);
            this.Panel4.Location = new System.Drawing.Point(0, 0);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(490, 356);
            this.Panel4.TabIndex = 1173;
            // 
            // PictureEdit2
            // 
            this.PictureEdit2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.PictureEdit2.Cursor = Cursors.Default;
            this.PictureEdit2.Location = new System.Drawing.Point(337, 234);
            this.PictureEdit2.Name = "PictureEdit2";
            this.PictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PictureEdit2.Size = new System.Drawing.Size(136, 104);
            this.PictureEdit2.TabIndex = 1172;
            // 
            // btnPasteClipboardImage
            // 
            this.btnPasteClipboardImage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPasteClipboardImage.ImageOptions.Image = global::mirevik.My.Resources.Resources.image_blur;
            this.btnPasteClipboardImage.Location = new System.Drawing.Point(459, 7);
            this.btnPasteClipboardImage.Name = "btnPasteClipboardImage";
            this.btnPasteClipboardImage.Size = new System.Drawing.Size(24, 24);
            this.btnPasteClipboardImage.TabIndex = 1171;
            this.btnPasteClipboardImage.ToolTip = "Paste image from clipboard";
            // 
            // PictureEdit1
            // 
            this.PictureEdit1.Cursor = Cursors.Default;
            this.PictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.PictureEdit1.Name = "PictureEdit1";
            this.PictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.PictureEdit1.Size = new System.Drawing.Size(490, 356);
            this.PictureEdit1.TabIndex = 1167;
            // 
            // Panel3
            // 
            this.Panel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Panel3.Controls.Add(this.txtSavePic);
            this.Panel3.Location = new System.Drawing.Point(1, 359);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(488, 23);
            this.Panel3.TabIndex = 1172;
            // 
            // txtSavePic
            // 
            DevExpress.Utils.Behaviors.Behavior behavior1 = global::DevExpress.Utils.Behaviors.Common.FilePathBehavior.Create(typeof(DevExpress.XtraEditors.Behaviors.FilePathBehaviorSourceForTextEdit), DevExpress.Utils.Behaviors.Common.FileIconSize.Small, null, null, DevExpress.Utils.Behaviors.Common.CompletionMode.SuggestAppend, null);
            this.BehaviorManager1.SetBehaviors(this.txtSavePic, new DevExpress.Utils.Behaviors.Behavior[] { behavior1 });
            this.txtSavePic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSavePic.Location = new System.Drawing.Point(0, 0);
            this.txtSavePic.Name = "txtSavePic";
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            EditorButtonImageOptions1.Image = global::mirevik.My.Resources.Resources.Paste;
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            SerializableAppearanceObject1.Image = global::mirevik.My.Resources.Resources.Paste;
            SerializableAppearanceObject1.Options.UseImage = true;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.txtSavePic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, EditorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject1, "Paste Image from Clipboard", "Paste"), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Clear", -1, true, true, false, EditorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Clear this picture from the BOM Quote"), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse", -1, true, true, false, EditorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Find an image file on your local or network drive(s)"), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Apply", -1, true, true, false, EditorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Save this picture for use in BOM Quote") });
            this.txtSavePic.Size = new System.Drawing.Size(488, 22);
            this.txtSavePic.StyleController = this.LayoutControl1;
            this.txtSavePic.TabIndex = 6;
            // 
            // LayoutControlGroup1
            // 
            this.LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroup1.GroupBordersVisible = false;
            this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.LayoutControlItem3, this.LayoutControlItem4 });
            this.LayoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroup1.Name = "Root";
            this.LayoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroup1.Size = new System.Drawing.Size(490, 382);
            this.LayoutControlGroup1.TextVisible = false;
            // 
            // LayoutControlItem3
            // 
            this.LayoutControlItem3.Control = this.Panel3;
            this.LayoutControlItem3.CustomizationFormText = "imagePanel";
            this.LayoutControlItem3.Location = new System.Drawing.Point(0, 356);
            this.LayoutControlItem3.MaxSize = new System.Drawing.Size(0, 26);
            this.LayoutControlItem3.MinSize = new System.Drawing.Size(102, 26);
            this.LayoutControlItem3.Name = "LayoutControlItem3";
            this.LayoutControlItem3.OptionsTableLayoutItem.RowIndex = 1;
            this.LayoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 3, 0);
            this.LayoutControlItem3.Size = new System.Drawing.Size(490, 26);
            this.LayoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem3.TextVisible = false;
            // 
            // LayoutControlItem4
            // 
            this.LayoutControlItem4.Control = this.Panel4;
            this.LayoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItem4.Name = "LayoutControlItem4";
            this.LayoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlItem4.Size = new System.Drawing.Size(490, 356);
            this.LayoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem4.TextVisible = false;
            // 
            // MainRecordPictureViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.LayoutControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.Name = "MainRecordPictureViewer";
            this.Size = new System.Drawing.Size(490, 382);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).EndInit();
            this.LayoutControl1.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit1.Properties)).EndInit();
            this.Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSavePic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BehaviorManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
