/*
 * Hosts a RichTextBox and a radial menu built in InitializeComponent, and turns menu actions into
 * formatting on the current selection. Menu events arrive in the UltraRadialMenu1 handlers, which
 * route them by tool key: most go through ProcessToolClick to one Apply or Update method. Bold,
 * italic and underline checks go straight to their Apply method. When the selection changes, the
 * reverse path runs: the font size gauge, the font list and the style check marks are updated from
 * the selection's font. The style flags and the scratch FontStyle field are shared between these
 * paths, so CurrentFontState must run before the checks are synced.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Touch;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinRadialMenu;
using Math = System.Math;

namespace mirevik
{
    public partial class ctlRTBRadial
    {

        #region Fields

        /// <summary>
        /// Owner form used only to place the menu. ShowRadialMenu does nothing while it is null.
        /// </summary>
        private System.Windows.Forms.Form pForm = null;
        /// <summary>
        /// Pixels subtracted from the owner form's bottom-right corner to get the menu position.
        /// yOffset does the same vertically.
        /// </summary>
        public int xOffset;
        public int yOffset;
        /// <summary>
        /// Startup folder with a trailing backslash. The center-button icon file names are appended
        /// to it, followed by ImageSuffix.
        /// </summary>
        string _imagePath = Application.StartupPath + @"\";
        string ImageSuffix = ".png";
        private RichTextBox _richTextEditor;
        /// <summary>
        /// Scratch style rebuilt by the Apply*Text methods. DoWorkParentFontTools starts from
        /// whatever value the last of those left here.
        /// </summary>
        private FontStyle _toolsFontStyle = FontStyle.Regular;
        /// <summary>
        /// Filled by CurrentFontState from the selection and read by ReevaluateFontTools to set the
        /// check marks; the underline and italic flags work the same way.
        /// </summary>
        private bool _boldIsChecked = false;
        private bool _underlineIsChecked = false;
        private bool _italicIsChecked = false;

        #endregion Fields 

        #region Constructors

        public ctlRTBRadial(System.Windows.Forms.Form f, int xoff, int yoff) 
        {
            // Builds the menu tree and wires the Load handler first. The owner form and offsets
            // are stored afterwards, which still comes before Load calls ShowRadialMenu with them.
            InitializeComponent();
            pForm = f;
            xOffset = xoff;
            yOffset = yoff;
        }

        #endregion Constructors 

        #region Methods

        private void Form1Load(object sender, EventArgs e)
        {
            // Captions are localized and the font list is filled before the menu first appears, so
            // it never shows the designer texts.
            LocalizeToolsCaptions();
            UltraRadialMenu1.ImageTransparentColor = Color.Magenta;
            ShowRadialMenu();
        }

        public void ShowRadialMenu() 
        {
            if (pForm != null) 
            {
                // Starts at the form's top-left corner and moves to its bottom-right corner, then
                // back by the offsets. For example, location (100,50), size 800x600 and offsets
                // (200,150) give (900,650), then (700,500).
                Point pt = pForm.Location;
                pt.Offset(pForm.Width, pForm.Height);
                pt.Offset(-xOffset, -yOffset);
                UltraRadialMenu1.Show(pForm, pt);
            }
        }

        private void RichTextEditorSelectionChanged(object sender, EventArgs e)
        {
        }

        private void UltraRadialMenu1CenterButtonClick(object sender, CenterButtonClickEventArgs e)
        {
            // Only a toggle of the menu changes the icon. The expanded state picks
            // CenterIcon_01.png and the collapsed state picks CenterIcon_Text.png, both loaded
            // from the startup folder on every toggle.
            if (e.Action == CenterButtonClickAction.Toggled) 
            {
                UltraRadialMenu1.CenterTool.ToolSettings.CenterButtonAppearance.Image = UltraRadialMenu1.Expanded ? new Bitmap(_imagePath + "CenterIcon_01" + ImageSuffix) : new Bitmap(_imagePath + "CenterIcon_Text" + ImageSuffix);
            }
        }

        private void UltraRadialMenu1ToolClick(object sender, RadialMenuToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "FontColor":
                case "HighlightColor":
                case "FillColor":
                    return;
                default:
                {
                    // A click on a color swatch is handled as a click on the color tool above it.
                    // ProcessToolClick then applies that tool's Color to the selection rather than
                    // working on the swatch.
                    if (e.Tool is RadialMenuColorWellTool rmCWTool) {
                        if (rmCWTool.FindAncestor(typeof(RadialMenuColorTool)) is RadialMenuColorTool rmColorTool) {
                            ProcessToolClick(rmColorTool);
                            return;
                        }
                    }
                    break;
                }
            }

            // Any other tool, and a swatch with no color tool above it, is dispatched by its own
            // key.
            ProcessToolClick(e.Tool);
        }

        private void UltraRadialMenu1ToolCheckedChanged(object sender, RadialMenuToolCheckedChangedEventArgs e)
        {
            // Only the three style keys act here. Check changes on other tools, such as the
            // alignment group, are handled through clicks instead.
            switch (e.Tool.Key)
            {
                case "Bold":
                    // The designer creates two tools keyed "Bold": the group that holds the style
                    // tools, and the Bold child inside it. Whichever of the two changed, the other
                    // is given the same check state here.
                    RadialMenuTool parentTool = e.Tool.ParentTool;
                    if (parentTool.Key == "Bold") 
                    {
                        parentTool.Checked = e.Tool.Checked;
                    }
                    // Searches below the changed tool. A Bold hit there means the group itself
                    // changed and its child is updated to match.
                    parentTool = e.Tool.FindToolByKey("Bold");
                    if (parentTool != null) 
                    {
                        parentTool.Checked = e.Tool.Checked;
                    }
                    // The text change is applied after both check marks agree, from the changed
                    // tool's own state.
                    ApplyBoldText(e.Tool.Checked);
                    break;
                case "Italic":
                    ApplyItalicText(e.Tool.Checked);
                    break;
                case "Underline":
                    ApplyUnderlineText(e.Tool.Checked);
                    break;
            }
        }

        private void UltraRadialMenu1ToolCheckedChanging(object sender, RadialMenuToolCheckedChangingEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Parent Center":
                    // If the alignment group is checked when the change arrives, the change is
                    // cancelled, so a click cannot clear it. It is cleared only by Align Left or
                    // Align Right in ApplyTextAlignment.
                    if (e.Tool.Checked) 
                    {
                        e.Cancel = true;
                    }
                    break;
            }
        }

        private void UltraRadialMenu1ToolColorChanged(object sender, RadialMenuToolColorChangedEventArgs e)
        {
            if (e.Tool == null) 
            {
                return;
            }

            // A child with its own image makes its parent show that child's appearance and take
            // its caption.
            if (e.Tool.ToolSettings.Appearance.Image != null) 
            {
                e.Tool.ParentTool.UseAppearanceOfLastToggledChildTool = true;
                e.Tool.ParentTool.Text = e.Tool.Text;
            }
            // A checkable color tool that is not checked does not change the text.
            if (e.Tool.Checkable && !(e.Tool.Checked)) 
            {
                return;
            }

            ProcessToolClick(e.Tool);
        }

        private void UltraRadialMenu1ListToolSelectedValueChanged(object sender, RadialMenuListToolSelectedValueChangedEventArgs e)
        {
            if (e.Tool is not RadialMenuListTool rmListTool) {
                return;
            }

            // While the user browses the list, the tool caption shows the highlighted font name;
            // nothing is applied until the value is committed.
            e.Tool.Text = rmListTool.ValueList.SelectedItem.ToString();
        }

        private void UltraRadialMenu1ListToolSelectedValueCommitted(object sender, RadialMenuListToolSelectedValueCommittedEventArgs e)
        {
            if (e.Tool is not RadialMenuListTool rmListTool) {
                return;
            }

            // A null SelectionFont, which a RichTextBox gives for a selection with mixed fonts,
            // gets the default control font instead of the chosen one. Otherwise only the family
            // changes, and size and style are kept.
            if (RichTextBox1.SelectionFont == null) 
            {
                RichTextBox1.SelectionFont = new Font(Control.DefaultFont.Name, Control.DefaultFont.Size, Control.DefaultFont.Style);
            }
            else 
            {
                RichTextBox1.SelectionFont = new Font(rmListTool.SelectedValue.ToString(), RichTextBox1.SelectionFont.Size, RichTextBox1.SelectionFont.Style);
            }
        }

        private void UltraRadialMenu1ToolValueChanged(object sender, RadialMenuToolValueChangedEventArgs e)
        {
            float fontSize = 0;

            // Only the gauge reports a size. For any other tool fontSize stays 0, and the check
            // below ignores it.
            if (e.Tool is RadialMenuNumericGaugeTool rmNumGaugeTool) {
                fontSize = rmNumGaugeTool.Value;
            }

            if (fontSize > 0) 
            {
                // A selection with mixed fonts is left unchanged, because there is no single style
                // to carry over.
                if (RichTextBox1.SelectionFont != null) 
                {
                    RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont.Name, fontSize, RichTextBox1.SelectionFont.Style);
                }
            }
        }
             

        public void LocalizeToolsCaptions() 
        {
            // Each top-level tool is matched by its designer key, and the child tools are reached
            // by their keys through the Tools indexer. The keys stay the same while only the
            // captions are replaced.
            foreach (RadialMenuTool mainTool in UltraRadialMenu1.CenterTool.Tools) 
            {
                switch (mainTool.Key) 
                {
                    case "Color":
                        // The group keyed "Color" is given the Font caption, the same resource
                        // used for its Font Color child.
                        mainTool.Text = My.Resources.Resources.Tool_Caption_Font;
                        mainTool.Tools["Fill Color"].Text = My.Resources.Resources.Tool_Caption_Fill;
                        mainTool.Tools["Font Color"].Text = My.Resources.Resources.Tool_Caption_Font;
                        mainTool.Tools["Highlight Color"].Text = My.Resources.Resources.Tool_Caption_Highlight;
                        break;
                    case "Font Type":
                        mainTool.Text = My.Resources.Resources.Tool_Caption_Font_Type;
                        // The font list is filled from the installed fonts at this point, so each
                        // localization also refreshes it.
                        RemoveInvalidFonts();
                        break;
                    case "Bold":
                        mainTool.Text = My.Resources.Resources.Tool_Caption_Bold;
                        mainTool.Tools["Bold"].Text = My.Resources.Resources.Tool_Caption_Bold;
                        mainTool.Tools["Italic"].Text = My.Resources.Resources.Tool_Caption_Italic;
                        mainTool.Tools["Underline"].Text = My.Resources.Resources.Tool_Caption_Underline;
                        break;
                    case "Parent Center":
                        mainTool.Text = My.Resources.Resources.Tool_Caption_Center;
                        mainTool.Tools["Align Left"].Text = My.Resources.Resources.Tool_Caption_Align_Left;
                        mainTool.Tools["Center"].Text = My.Resources.Resources.Tool_Caption_Center;
                        mainTool.Tools["Align Right"].Text = My.Resources.Resources.Tool_Caption_Align_Right;
                        mainTool.Tools["Indent"].Text = My.Resources.Resources.Tool_Caption_Indent;
                        mainTool.Tools["Indent"].Tools["Indent More"].Text = My.Resources.Resources.Tool_Caption_Indent_More;
                        mainTool.Tools["Indent"].Tools["Indent Less"].Text = My.Resources.Resources.Tool_Caption_Indent_Less;
                        break;
                    case "Bullet":
                        mainTool.Text = My.Resources.Resources.Tool_Caption_Bullet;
                        break;
                    case "Undo":
                        mainTool.Text = My.Resources.Resources.Tool_Caption_Undo;
                        mainTool.Tools["Undo"].Text = My.Resources.Resources.Tool_Caption_Undo;
                        mainTool.Tools["Redo"].Text = My.Resources.Resources.Tool_Caption_Redo;
                        break;
                    case "Copy":
                        mainTool.Text = My.Resources.Resources.Tool_Caption_Copy;
                        mainTool.Tools["Cut"].Text = My.Resources.Resources.Tool_Caption_Cut;
                        mainTool.Tools["Copy"].Text = My.Resources.Resources.Tool_Caption_Copy;
                        mainTool.Tools["Paste"].Text = My.Resources.Resources.Tool_Caption_Paste;
                        break;
                    case "Font Size":
                        mainTool.Text = My.Resources.Resources.Tool_Caption_Font_Size;
                        break;
                }
            }
        }

        public void EvaluateFontSize() 
        {
            // Keeps the gauge in step with the selection. It stops quietly if there is no text
            // box, no single selection font, no Font Size tool, or no gauge as that tool's first
            // child.
            if (RichTextBox1 == null) 
            {
                return;
            }

            if (RichTextBox1.SelectionFont == null) 
            {
                return;
            }

            RadialMenuTool rmTool = UltraRadialMenu1.CenterTool.FindToolByKey("Font Size");
            if (rmTool == null) 
            {
                return;
            }

            if (rmTool.Tools[0] is not RadialMenuNumericGaugeTool rmGaugeTool) {
                return;
            }

            // The size is rounded to a whole number for the gauge; Math.Round rounds halves to
            // even, so 10.5 becomes 10 and 11.5 becomes 12. A selection whose rounded size is 13
            // leaves the gauge at its current value.
            if (RichTextBox1.SelectionFont != null && Math.Round(RichTextBox1.SelectionFont.Size) != 13) 
            {
                rmGaugeTool.Value = (int)Math.Round(RichTextBox1.SelectionFont.Size);
            }
        }

        public void RemoveInvalidFonts() 
        {
            // The font list tool is looked up from the root by key. If it is missing or has
            // another type, the list is left alone.
            if (UltraRadialMenu1.CenterTool.FindRootTool().FindToolByKey("Font Type") is not RadialMenuFontListTool fontListTool) {
                return;
            }

            // Get installed fonts.
            var listFont = FontFamily.Families.Where(p => p.IsStyleAvailable(FontStyle.Regular)).ToList();

            // The list is cleared before it is filled because this runs on every selection change;
            // appending alone would repeat every font each time.
            fontListTool.ValueList.ValueListItems.Clear();

            // loop all installed fonts
            foreach (FontFamily font in listFont)
                // add fonts with regular style to the list
                fontListTool.ValueList.ValueListItems.Add(font.Name);
        }
             

        /// <summary>
        /// Central dispatch by tool key. Each key goes to one Apply or Update method, and keys not
        /// listed are ignored. "Fill Color" is matched on purpose and does nothing.
        /// </summary>
        public void ProcessToolClick(RadialMenuTool tool)
        {
            switch (tool.Key)
            {
                case "Color":
                    // The color group acts through the color tool toggled last, so a click on the
                    // group repeats that tool's color.
                    if (tool.LastToggledChildTool is RadialMenuColorTool rmColorTool) {
                        ProcessToolClick(rmColorTool);
                    }
                    break;
                case "Cut":
                case "Copy":
                case "Paste":
                    ApplyCutCopyPaste(tool);
                    break;
                case "Undo":
                case "Redo":
                    ApplyUndoRedo(tool);
                    break;
                case "Parent Center":
                case "Align Left":
                case "Center":
                case "Align Right":
                    ApplyTextAlignment(tool);
                    break;
                case "Indent":
                case "Indent More":
                case "Indent Less":
                    ApplyIndentation(tool);
                    break;
                case "Bullet":
                    ApplyBullet(tool);
                    break;
                case "Font Type":
                    if (tool is RadialMenuFontListTool rmListTool) {
                        UpdateFontName(rmListTool);
                    }
                    break;
                case "Font Size":
                    if (tool is RadialMenuNumericTool rmNTool) {
                        UpdateFontSize(rmNTool);
                    }
                    break;
                case "Font Color":
                    if (tool is RadialMenuColorTool rmFColorTool) {
                        ApplyFontColor(rmFColorTool);
                    }
                    break;
                case "Highlight Color":
                    if (tool is RadialMenuColorTool rmHColorTool) {
                        ApplyHighlightColor(rmHColorTool);
                    }
                    break;
                case "Fill Color":
                    break;
            }
        }

        /// <summary>
        /// Applies the tool's current Color as the text color of the selection or caret position.
        /// </summary>
        public void ApplyFontColor(RadialMenuColorTool rmTool)
        {
            if (RichTextBox1 == null) 
            {
                return;
            }
            RichTextBox1.SelectionColor = rmTool.Color;
        }

        public void ApplyHighlightColor(RadialMenuColorTool rmTool)
        {
            if (RichTextBox1 == null) 
            {
                return;
            }

            // Sets the back color of the selection, which shows as a highlight behind the text.
            RichTextBox1.SelectionBackColor = rmTool.Color;
        }

        public void UpdateFontName(RadialMenuFontListTool rmTool)
        {
            // Nothing is applied when no font is chosen. A selection with mixed fonts falls back
            // to the default control font, as in the commit handler above.
            if (rmTool == null || rmTool.SelectedValue == null) 
            {
                return;
            }

            if (RichTextBox1 == null) 
            {
                return;
            }

            if (RichTextBox1.SelectionFont == null) 
            {
                RichTextBox1.SelectionFont = new Font(Control.DefaultFont.Name, Control.DefaultFont.Size, Control.DefaultFont.Style);
            }
            else 
            {
                RichTextBox1.SelectionFont = new Font(rmTool.SelectedValue.ToString(), RichTextBox1.SelectionFont.Size, RichTextBox1.SelectionFont.Style);
            }
        }
        
        public void ApplyBoldText(bool isChecked) 
        {
            if (RichTextBox1 == null) 
            {
                return;
            }

            if (RichTextBox1.SelectionFont == null) 
            {
                return;
            }

            // The new style is built from the selection's current style, so its other flags are kept.
            _toolsFontStyle = RichTextBox1.SelectionFont.Style;
            // Only the Bold flag changes. For example, Italic|Underline with bold on gives
            // Bold|Italic|Underline, and Bold|Italic with bold off gives Italic.
            if (isChecked) {
                _toolsFontStyle |= FontStyle.Bold;
            }
            else {
                _toolsFontStyle &= ~FontStyle.Bold;
            }
            // The family and size are taken from the current selection, so only the style changes.
            RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont.Name, RichTextBox1.SelectionFont.Size, _toolsFontStyle);
        }

        public void DoWorkParentFontTools(RadialMenuTool rmTool) {
            if (RichTextBox1 == null) 
            {
                return;
            }

            if (RichTextBox1.SelectionFont == null) 
            {
                return;
            }

            // Unlike the other handlers, this one matches on the tool's display Text. Any text
            // other than the three listed resets the style to Regular, and Underline and Italic
            // only ever add their flag.
            switch (rmTool.Text) {
                case "Bold":
                    if (rmTool.Checked) {
                        _toolsFontStyle |= FontStyle.Bold;
                        rmTool.Tools["FontBold"].Checked = true;
                    }
                    else {
                        _toolsFontStyle &= ~FontStyle.Bold;
                        rmTool.Tools["FontBold"].Checked = false;
                    }
                    break;
                case "Underline":
                    _toolsFontStyle |= FontStyle.Underline;
                    break;
                case "Italic":
                    _toolsFontStyle |= FontStyle.Italic;
                    break;
                default:
                    _toolsFontStyle = FontStyle.Regular;
                    break;
            }
            RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont.Name, RichTextBox1.SelectionFont.Size, _toolsFontStyle);
        }

        public void ApplyItalicText(bool isChecked) 
        {
            if (RichTextBox1 == null) 
            {
                return;
            }

            if (RichTextBox1.SelectionFont == null) 
            {
                return;
            }

            // Reads the selection's style and changes only the Italic flag, in the same way
            // ApplyBoldText handles Bold.
            _toolsFontStyle = RichTextBox1.SelectionFont.Style;
            if (isChecked) {
                _toolsFontStyle |= FontStyle.Italic;
            }
            else {
                _toolsFontStyle &= ~FontStyle.Italic;
            }
            RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont.Name, RichTextBox1.SelectionFont.Size, _toolsFontStyle);
        }

        public void ApplyUnderlineText(bool isChecked) 
        {
            if (RichTextBox1 == null) 
            {
                return;
            }

            if (RichTextBox1.SelectionFont == null) 
            {
                return;
            }

            // Reads the selection's style and changes only the Underline flag, in the same way
            // ApplyBoldText handles Bold.
            _toolsFontStyle = RichTextBox1.SelectionFont.Style;
            if (isChecked) {
                _toolsFontStyle |= FontStyle.Underline;
            }
            else {
                _toolsFontStyle &= ~FontStyle.Underline;
            }
            RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont.Name, RichTextBox1.SelectionFont.Size, _toolsFontStyle);
        }


        public void ApplyTextAlignment(RadialMenuTool rmTool)
        {
            if (RichTextBox1 == null) 
            {
                return;
            }

            // Each case acts only when its tool is checked. Center keeps the group and its Center
            // child checked together, while Left and Right clear the group's check, so the group
            // shows as checked only while the text is centered.
            switch (rmTool.Key)
            {
                case "Parent Center":
                    if (rmTool.Checked) {
                        RichTextBox1.SelectionAlignment = HorizontalAlignment.Center;
                        // Checking the group from its own click also checks its Center child, so
                        // both show the same alignment.
                        RadialMenuTool foundTool = rmTool.FindToolByKey("Center");
                        foundTool.Checked = rmTool.Checked;
                    }
                    break;
                case "Center":
                    if (rmTool.Checked) {
                        RichTextBox1.SelectionAlignment = HorizontalAlignment.Center;
                        RadialMenuTool parentTool = rmTool.ParentTool;
                        // SetChecked is used to set the group's check state instead of its Checked
                        // property; its second argument is false.
                        parentTool.SetChecked(rmTool.Checked, false);
                    }
                    break;
                case "Align Left":
                    if (rmTool.Checked) {
                        RichTextBox1.SelectionAlignment = HorizontalAlignment.Left;
                        RadialMenuTool parentTool = rmTool.ParentTool;
                        parentTool.SetChecked(false, false);
                    }
                    break;
                case "Align Right":
                    if (rmTool.Checked) {
                        RichTextBox1.SelectionAlignment = HorizontalAlignment.Right;
                        RadialMenuTool parentTool = rmTool.ParentTool;
                        parentTool.SetChecked(false, false);
                    }
                    break;
            }
        }

        public void ApplyBullet(RadialMenuTool rmTool)
        {
            if (RichTextBox1 == null) 
            {
                return;
            }

            // Each call flips the bullet state of the selected paragraphs, so clicking twice
            // restores it. The bullet indent is then set to 15 pixels every time.
            RichTextBox1.SelectionBullet = !RichTextBox1.SelectionBullet;
            RichTextBox1.BulletIndent = 15;
        }

        public void ApplyIndentation(RadialMenuTool rmTool)
        {
            if (RichTextBox1 == null) 
            {
                return;
            }

            switch (rmTool.Key)
            {
                case "Indent":
                    // Indent and Indent More each move the selected paragraphs right by 15 pixels;
                    // Indent Less moves them back by the same step.
                    RichTextBox1.SelectionIndent += 15;
                    break;
                case "Indent More":
                    RichTextBox1.SelectionIndent += 15;
                    break;
                case "Indent Less":
                    RichTextBox1.SelectionIndent -= 15;
                    break;
            }
        }

        public void ApplyCutCopyPaste(RadialMenuTool rmTool)
        {
            if (RichTextBox1 == null) 
            {
                return;
            }

            switch (rmTool.Key)
            {
                case "Cut":
                    // Each key calls the matching RichTextBox clipboard method for the selection,
                    // and any other key does nothing.
                    RichTextBox1.Cut();
                    break;
                case "Copy":
                    RichTextBox1.Copy();
                    break;
                case "Paste":
                    RichTextBox1.Paste();
                    break;
            }
        }

        public void ApplyUndoRedo(RadialMenuTool rmTool)
        {
            if (RichTextBox1 == null) 
            {
                return;
            }

            switch (rmTool.Key)
            {
                case "Undo":
                    // Undo and Redo call the text box's own history methods, and any other key
                    // does nothing.
                    RichTextBox1.Undo();
                    break;
                case "Redo":
                    RichTextBox1.Redo();
                    break;
            }
        }

        public void UpdateFontSize(RadialMenuNumericTool rmTool)
        {
            float fontSize = 0;

            // The size comes from the gauge that is the first child of the Font Size tool. If
            // there is no gauge, or its value is zero or less, the method stops.
            if (rmTool.Tools[0] is RadialMenuNumericGaugeTool rmGaugeTool) {
                fontSize = rmGaugeTool.Value;
            }

            if (fontSize <= 0) 
            {
                return;
            }

            if (RichTextBox1 == null) 
            {
                return;
            }

            // A selection with mixed fonts gets the default control font instead of the requested
            // size. Otherwise the family and style are kept and only the size changes.
            if (RichTextBox1.SelectionFont == null) 
            {
                RichTextBox1.SelectionFont = new Font(Control.DefaultFont.Name, Control.DefaultFont.Size, Control.DefaultFont.Style);
            }
            else 
            {
                RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont.Name, fontSize, RichTextBox1.SelectionFont.Style);
            }
        }

        public void ReevaluateFontTools() 
        {
            // Runs only for a non-empty selection. It opens the menu and shows the text icon at
            // its center before the check marks are synced.
            UltraRadialMenu1.Expanded = true;
            UltraRadialMenu1.CenterTool.ToolSettings.CenterButtonAppearance.Image = new Bitmap(_imagePath + "CenterIcon_Text" + ImageSuffix);

            // Fills the three flags from the selection first. If the selection has no single font,
            // the flags keep their earlier values.
            CurrentFontState();

            RadialMenuTool parentTool = UltraRadialMenu1.CenterTool.FindToolByKey("Bold");
            if (parentTool == null) 
            {
                return;
            }
            // FindToolByKey may return either of the two tools keyed "Bold". If it returns the
            // child, its siblings inside the group are set from the flags.
            if (parentTool.ParentTool.Key == "Bold") {
                foreach (RadialMenuTool rmTool in parentTool.ParentTool.Tools) {
                    if (rmTool.Key == "Bold") {
                        rmTool.Checked = _boldIsChecked;
                    }
                    if (rmTool.Key == "Underline") {
                        rmTool.Checked = _underlineIsChecked;
                    }
                    if (rmTool.Key == "Italic") {
                        rmTool.Checked = _italicIsChecked;
                    }
                }
            }
            // If it returns the group, its descendants are set by key instead, so the same check
            // marks are synced in both cases.
            if (parentTool.FindToolByKey("Bold") != null) {
                parentTool.FindToolByKey("Bold").Checked = _boldIsChecked;
                parentTool.FindToolByKey("Underline").Checked = _underlineIsChecked;
                parentTool.FindToolByKey("Italic").Checked = _italicIsChecked;
            }
        }
             

        public void CurrentFontState() 
        {
            if (RichTextBox1 == null) 
            {
                return;
            }
            if (RichTextBox1.SelectionFont == null) 
            {
                return;
            }

            // All three flags are cleared first, so a style the selection lacks never stays
            // checked from an earlier selection.
            _boldIsChecked = false;
            _underlineIsChecked = false;
            _italicIsChecked = false;

            if (RichTextBox1.SelectionFont.Bold) 
            {
                _boldIsChecked = true;
            }
            if (RichTextBox1.SelectionFont.Underline) 
            {
                _underlineIsChecked = true;
            }
            if (RichTextBox1.SelectionFont.Italic) 
            {
                _italicIsChecked = true;
            }
        }

        public void SaveRadialManuInitialSettings() 
        {
            // Writes the menu's current layout and tool settings as XML next to the executable,
            // replacing the file each time.
            string filePath1 = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "RadialMenuInitalSettings.xml");
            UltraRadialMenu1.SaveAsXml(filePath1);
        }

        #endregion Methods 

        private void RichTextBox1_SelectionChanged(object sender, EventArgs e)
        {
            // Nothing is synced when the selection has mixed fonts, so the menu keeps its last
            // state.
            if (RichTextBox1 == null || RichTextBox1.SelectionFont == null) {
                return;
            }
            // The size gauge and the font list are refreshed for every caret move. Style check
            // marks are refreshed only when text is actually selected.
            EvaluateFontSize();
            RemoveInvalidFonts();
            if (RichTextBox1.SelectedText.Length > 0) {
                ReevaluateFontTools();
            }
        }
    }
}
