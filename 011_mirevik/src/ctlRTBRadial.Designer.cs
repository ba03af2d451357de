namespace mirevik {
    using Microsoft.VisualBasic.CompilerServices;

    [DesignerGenerated()]
    public partial class ctlRTBRadial : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
                [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool1 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool2 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Color");
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorTool RadialMenuColorTool7 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorTool("Fill Color", System.Drawing.Color.FromArgb(255, 235, 156));
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool8 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(255, 235, 156));
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool9 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(255, 235, 156));
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool10 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(246, 162, 164));
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool11 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(198, 239, 206));
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool12 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(197, 247, 255));
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool13 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.White);
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlRTBRadial));
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorTool RadialMenuColorTool14 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorTool("Font Color", System.Drawing.Color.Black);
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool15 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(246, 144, 30));
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool16 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(192, 0, 0));
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool17 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Green);
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool18 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(0, 32, 96));
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool19 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Black);
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool20 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Black);
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorTool RadialMenuColorTool15 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorTool("Highlight Color", System.Drawing.Color.Yellow);
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool21 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Yellow);
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool22 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Yellow);
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool23 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Red);
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool24 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Lime);
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool25 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Aqua);
            Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool RadialMenuColorWellTool26 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.White);
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuFontListTool RadialMenuFontListTool1 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuFontListTool("Font Type");
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool16 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Bold");
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool17 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Underline");
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool18 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Bold");
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool19 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Italic");
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool20 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Bullet");
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool21 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Parent Center");
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool22 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Center");
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool23 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Align Left");
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool24 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Align Right");
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool25 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Indent");
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool26 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Indent More");
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool27 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Indent Less");
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool28 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Undo");
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool29 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Undo");
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool30 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Redo");
            Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool31 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Copy");
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool32 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Cut");
            Infragistics.Win.Appearance Appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool33 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Copy");
            Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuTool RadialMenuTool34 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool("Paste");
            Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinRadialMenu.RadialMenuNumericTool RadialMenuNumericTool1 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuNumericTool("Font Size");
            Infragistics.Win.UltraWinRadialMenu.RadialMenuNumericGaugeTool RadialMenuNumericGaugeTool1 = new Infragistics.Win.UltraWinRadialMenu.RadialMenuNumericGaugeTool();
            Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark NumericGaugeToolTickmark1 = new Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark(9);
            Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
            UltraRadialMenu1 = new Infragistics.Win.UltraWinRadialMenu.UltraRadialMenu(components);
            UltraRadialMenu1.CenterButtonClick += new System.EventHandler<Infragistics.Win.UltraWinRadialMenu.CenterButtonClickEventArgs>(UltraRadialMenu1CenterButtonClick);
            UltraRadialMenu1.ToolClick += new System.EventHandler<Infragistics.Win.UltraWinRadialMenu.RadialMenuToolClickEventArgs>(UltraRadialMenu1ToolClick);
            UltraRadialMenu1.ToolCheckedChanged += new System.EventHandler<Infragistics.Win.UltraWinRadialMenu.RadialMenuToolCheckedChangedEventArgs>(UltraRadialMenu1ToolCheckedChanged);
            UltraRadialMenu1.ToolCheckedChanging += new System.EventHandler<Infragistics.Win.UltraWinRadialMenu.RadialMenuToolCheckedChangingEventArgs>(UltraRadialMenu1ToolCheckedChanging);
            UltraRadialMenu1.ListToolSelectedValueChanged += new System.EventHandler<Infragistics.Win.UltraWinRadialMenu.RadialMenuListToolSelectedValueChangedEventArgs>(UltraRadialMenu1ListToolSelectedValueChanged);
            UltraRadialMenu1.ListToolSelectedValueCommitted += new System.EventHandler<Infragistics.Win.UltraWinRadialMenu.RadialMenuListToolSelectedValueCommittedEventArgs>(UltraRadialMenu1ListToolSelectedValueCommitted);
            UltraRadialMenu1.ToolValueChanged += new System.EventHandler<Infragistics.Win.UltraWinRadialMenu.RadialMenuToolValueChangedEventArgs>(UltraRadialMenu1ToolValueChanged);
            UltraTouchProvider1 = new Infragistics.Win.Touch.UltraTouchProvider(components);
            RichTextBox1 = new System.Windows.Forms.RichTextBox();
            RichTextBox1.SelectionChanged += new System.EventHandler(RichTextBox1_SelectionChanged);
            InboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(components);
            ((System.ComponentModel.ISupportInitialize)UltraRadialMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTouchProvider1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InboxControlStyler1).BeginInit();
            SuspendLayout();
            // 
            // RadialMenuTool1
            // 
            RadialMenuTool2.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.OnlyCheckedChildToolCanBeUnchecked;
            RadialMenuTool2.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuTool2.Key = "Color";
            RadialMenuTool2.LastToggledChildToolIndex = 1;
            RadialMenuTool2.Text = "Font";

            RadialMenuColorTool7.Checkable = true;
            RadialMenuColorTool7.ChildToolDisplayStyle = Infragistics.Win.UltraWinRadialMenu.ChildToolDisplayStyle.Littleshadow;
            RadialMenuColorTool7.Color = System.Drawing.Color.FromArgb(255, 235, 156);
            RadialMenuColorTool7.Enabled = false;
            RadialMenuColorTool7.Key = "Fill Color";
            RadialMenuColorTool7.LastToggledChildToolIndex = 0;
            RadialMenuColorTool7.Text = "Fill";

            RadialMenuColorWellTool8.Checked = true;
            RadialMenuColorWellTool8.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool8.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool8.Color = System.Drawing.Color.FromArgb(255, 235, 156);
            RadialMenuColorWellTool8.LastToggledChildToolIndex = 0;

            RadialMenuColorWellTool9.Checked = true;
            RadialMenuColorWellTool9.Color = System.Drawing.Color.FromArgb(255, 235, 156);
            RadialMenuColorWellTool8.Tools.Add(RadialMenuColorWellTool9);
            RadialMenuColorWellTool8.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Yellow));
            RadialMenuColorWellTool8.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(172, 77, 37)));
            RadialMenuColorWellTool8.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(209, 98, 39)));
            RadialMenuColorWellTool8.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(235, 124, 35)));
            RadialMenuColorWellTool8.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(246, 144, 30)));
            RadialMenuColorWellTool8.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(255, 192, 0)));
            RadialMenuColorWellTool8.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(255, 213, 95)));

            RadialMenuColorWellTool10.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool10.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool10.Color = System.Drawing.Color.FromArgb(246, 162, 164);
            RadialMenuColorWellTool10.LastToggledChildToolIndex = 0;
            RadialMenuColorWellTool10.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(246, 162, 164)));
            RadialMenuColorWellTool10.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(255, 198, 205)));
            RadialMenuColorWellTool10.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(232, 21, 141)));
            RadialMenuColorWellTool10.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Fuchsia));
            RadialMenuColorWellTool10.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(99, 3, 49)));
            RadialMenuColorWellTool10.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Maroon));
            RadialMenuColorWellTool10.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(192, 0, 0)));
            RadialMenuColorWellTool10.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Red));

            RadialMenuColorWellTool11.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool11.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool11.Color = System.Drawing.Color.FromArgb(198, 239, 206);
            RadialMenuColorWellTool11.LastToggledChildToolIndex = 0;
            RadialMenuColorWellTool11.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(198, 239, 206)));
            RadialMenuColorWellTool11.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Lime));
            RadialMenuColorWellTool11.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(29, 66, 30)));
            RadialMenuColorWellTool11.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(29, 90, 45)));
            RadialMenuColorWellTool11.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(29, 90, 45)));
            RadialMenuColorWellTool11.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Green));
            RadialMenuColorWellTool11.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(0, 176, 80)));
            RadialMenuColorWellTool11.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(146, 208, 80)));

            RadialMenuColorWellTool12.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool12.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool12.Color = System.Drawing.Color.FromArgb(197, 247, 255);
            RadialMenuColorWellTool12.LastToggledChildToolIndex = 0;
            RadialMenuColorWellTool12.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(197, 247, 255)));
            RadialMenuColorWellTool12.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(112, 48, 160)));
            RadialMenuColorWellTool12.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Purple));
            RadialMenuColorWellTool12.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(0, 32, 96)));
            RadialMenuColorWellTool12.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Blue));
            RadialMenuColorWellTool12.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(0, 112, 192)));
            RadialMenuColorWellTool12.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(0, 176, 240)));
            RadialMenuColorWellTool12.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Aqua));

            RadialMenuColorWellTool13.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool13.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool13.Color = System.Drawing.Color.White;
            RadialMenuColorWellTool13.LastToggledChildToolIndex = 0;
            RadialMenuColorWellTool13.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.White));
            RadialMenuColorWellTool13.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Black));
            RadialMenuColorWellTool13.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(50, 50, 50)));
            RadialMenuColorWellTool13.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(100, 100, 100)));
            RadialMenuColorWellTool13.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(150, 150, 150)));
            RadialMenuColorWellTool13.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(185, 185, 185)));
            RadialMenuColorWellTool13.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(215, 215, 215)));
            RadialMenuColorWellTool13.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(240, 240, 240)));

            RadialMenuColorTool7.Tools.Add(RadialMenuColorWellTool8);
            RadialMenuColorTool7.Tools.Add(RadialMenuColorWellTool10);
            RadialMenuColorTool7.Tools.Add(RadialMenuColorWellTool11);
            RadialMenuColorTool7.Tools.Add(RadialMenuColorWellTool12);
            RadialMenuColorTool7.Tools.Add(RadialMenuColorWellTool13);

            Appearance1.Image = resources.GetObject("Appearance1.Image");
            RadialMenuColorTool7.ToolSettings.Appearance = Appearance1;
            RadialMenuColorTool7.ToolSettings.ColorToolReplaceableColor = System.Drawing.Color.Yellow;

            RadialMenuColorTool14.Checkable = true;
            RadialMenuColorTool14.Checked = true;
            RadialMenuColorTool14.ChildToolDisplayStyle = Infragistics.Win.UltraWinRadialMenu.ChildToolDisplayStyle.Littleshadow;
            RadialMenuColorTool14.Color = System.Drawing.Color.Black;
            RadialMenuColorTool14.Key = "Font Color";
            RadialMenuColorTool14.LastToggledChildToolIndex = 4;
            RadialMenuColorTool14.Text = "Font";

            RadialMenuColorWellTool15.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool15.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool15.Color = System.Drawing.Color.FromArgb(246, 144, 30);
            RadialMenuColorWellTool15.LastToggledChildToolIndex = 0;
            RadialMenuColorWellTool15.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(246, 144, 30)));
            RadialMenuColorWellTool15.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(255, 192, 0)));
            RadialMenuColorWellTool15.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(255, 213, 95)));
            RadialMenuColorWellTool15.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(255, 235, 156)));
            RadialMenuColorWellTool15.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Yellow));
            RadialMenuColorWellTool15.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(172, 77, 37)));
            RadialMenuColorWellTool15.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(209, 98, 39)));
            RadialMenuColorWellTool15.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(235, 124, 35)));

            RadialMenuColorWellTool16.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool16.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool16.Color = System.Drawing.Color.FromArgb(192, 0, 0);
            RadialMenuColorWellTool16.LastToggledChildToolIndex = 0;
            RadialMenuColorWellTool16.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(192, 0, 0)));
            RadialMenuColorWellTool16.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Red));
            RadialMenuColorWellTool16.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(246, 162, 164)));
            RadialMenuColorWellTool16.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(255, 199, 206)));
            RadialMenuColorWellTool16.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(232, 21, 141)));
            RadialMenuColorWellTool16.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Fuchsia));
            RadialMenuColorWellTool16.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(99, 3, 49)));
            RadialMenuColorWellTool16.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Maroon));

            RadialMenuColorWellTool17.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool17.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool17.Color = System.Drawing.Color.Green;
            RadialMenuColorWellTool17.LastToggledChildToolIndex = 0;
            RadialMenuColorWellTool17.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Green));
            RadialMenuColorWellTool17.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(0, 176, 80)));
            RadialMenuColorWellTool17.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(146, 208, 80)));
            RadialMenuColorWellTool17.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(198, 239, 206)));
            RadialMenuColorWellTool17.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Lime));
            RadialMenuColorWellTool17.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(29, 66, 30)));
            RadialMenuColorWellTool17.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(29, 90, 45)));
            RadialMenuColorWellTool17.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(29, 90, 45)));

            RadialMenuColorWellTool18.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool18.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool18.Color = System.Drawing.Color.FromArgb(0, 32, 96);
            RadialMenuColorWellTool18.LastToggledChildToolIndex = 0;
            RadialMenuColorWellTool18.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(0, 32, 96)));
            RadialMenuColorWellTool18.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Blue));
            RadialMenuColorWellTool18.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(0, 112, 192)));
            RadialMenuColorWellTool18.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(0, 176, 240)));
            RadialMenuColorWellTool18.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Aqua));
            RadialMenuColorWellTool18.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(197, 247, 255)));
            RadialMenuColorWellTool18.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(112, 48, 160)));
            RadialMenuColorWellTool18.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Purple));

            RadialMenuColorWellTool19.Checked = true;
            RadialMenuColorWellTool19.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool19.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool19.Color = System.Drawing.Color.Black;
            RadialMenuColorWellTool19.LastToggledChildToolIndex = 0;

            RadialMenuColorWellTool20.Checked = true;
            RadialMenuColorWellTool20.Color = System.Drawing.Color.Black;
            RadialMenuColorWellTool19.Tools.Add(RadialMenuColorWellTool20);
            RadialMenuColorWellTool19.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(50, 50, 50)));
            RadialMenuColorWellTool19.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(100, 100, 100)));
            RadialMenuColorWellTool19.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(150, 150, 150)));
            RadialMenuColorWellTool19.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(185, 185, 185)));
            RadialMenuColorWellTool19.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(215, 215, 215)));
            RadialMenuColorWellTool19.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(240, 240, 240)));
            RadialMenuColorWellTool19.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.White));

            RadialMenuColorTool14.Tools.Add(RadialMenuColorWellTool15);
            RadialMenuColorTool14.Tools.Add(RadialMenuColorWellTool16);
            RadialMenuColorTool14.Tools.Add(RadialMenuColorWellTool17);
            RadialMenuColorTool14.Tools.Add(RadialMenuColorWellTool18);
            RadialMenuColorTool14.Tools.Add(RadialMenuColorWellTool19);

            Appearance2.Image = resources.GetObject("Appearance2.Image");
            RadialMenuColorTool14.ToolSettings.Appearance = Appearance2;
            RadialMenuColorTool14.ToolSettings.ColorToolReplaceableColor = System.Drawing.Color.Yellow;

            RadialMenuColorTool15.Checkable = true;
            RadialMenuColorTool15.ChildToolDisplayStyle = Infragistics.Win.UltraWinRadialMenu.ChildToolDisplayStyle.Littleshadow;
            RadialMenuColorTool15.Color = System.Drawing.Color.Yellow;
            RadialMenuColorTool15.Key = "Highlight Color";
            RadialMenuColorTool15.LastToggledChildToolIndex = 0;
            RadialMenuColorTool15.Text = "Highlight";

            RadialMenuColorWellTool21.Checked = true;
            RadialMenuColorWellTool21.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool21.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool21.Color = System.Drawing.Color.Yellow;
            RadialMenuColorWellTool21.LastToggledChildToolIndex = 0;

            RadialMenuColorWellTool22.Checked = true;
            RadialMenuColorWellTool22.Color = System.Drawing.Color.Yellow;
            RadialMenuColorWellTool21.Tools.Add(RadialMenuColorWellTool22);
            RadialMenuColorWellTool21.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(172, 77, 37)));
            RadialMenuColorWellTool21.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(209, 98, 39)));
            RadialMenuColorWellTool21.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(235, 124, 35)));
            RadialMenuColorWellTool21.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(246, 144, 30)));
            RadialMenuColorWellTool21.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(255, 192, 0)));
            RadialMenuColorWellTool21.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(255, 213, 95)));
            RadialMenuColorWellTool21.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(255, 235, 156)));

            RadialMenuColorWellTool23.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool23.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool23.Color = System.Drawing.Color.Red;
            RadialMenuColorWellTool23.LastToggledChildToolIndex = 0;
            RadialMenuColorWellTool23.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Red));
            RadialMenuColorWellTool23.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(246, 162, 164)));
            RadialMenuColorWellTool23.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(255, 199, 206)));
            RadialMenuColorWellTool23.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(232, 21, 141)));
            RadialMenuColorWellTool23.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Fuchsia));
            RadialMenuColorWellTool23.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(99, 3, 49)));
            RadialMenuColorWellTool23.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Maroon));
            RadialMenuColorWellTool23.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(192, 0, 0)));

            RadialMenuColorWellTool24.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool24.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool24.Color = System.Drawing.Color.Lime;
            RadialMenuColorWellTool24.LastToggledChildToolIndex = 0;
            RadialMenuColorWellTool24.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Lime));
            RadialMenuColorWellTool24.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(29, 66, 30)));
            RadialMenuColorWellTool24.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(29, 90, 45)));
            RadialMenuColorWellTool24.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(29, 90, 45)));
            RadialMenuColorWellTool24.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Green));
            RadialMenuColorWellTool24.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(0, 176, 80)));
            RadialMenuColorWellTool24.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(146, 208, 80)));
            RadialMenuColorWellTool24.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(198, 239, 206)));

            RadialMenuColorWellTool25.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool25.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool25.Color = System.Drawing.Color.Aqua;
            RadialMenuColorWellTool25.LastToggledChildToolIndex = 0;
            RadialMenuColorWellTool25.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Aqua));
            RadialMenuColorWellTool25.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(197, 247, 255)));
            RadialMenuColorWellTool25.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(112, 48, 160)));
            RadialMenuColorWellTool25.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Purple));
            RadialMenuColorWellTool25.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(0, 32, 96)));
            RadialMenuColorWellTool25.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Blue));
            RadialMenuColorWellTool25.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(0, 112, 192)));
            RadialMenuColorWellTool25.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(0, 176, 240)));

            RadialMenuColorWellTool26.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuColorWellTool26.ChildToolRelativeOrigin = Infragistics.Win.UltraWinRadialMenu.ChildToolRelativeOrigin.Center;
            RadialMenuColorWellTool26.Color = System.Drawing.Color.White;
            RadialMenuColorWellTool26.LastToggledChildToolIndex = 0;
            RadialMenuColorWellTool26.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.White));
            RadialMenuColorWellTool26.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.Black));
            RadialMenuColorWellTool26.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(50, 50, 50)));
            RadialMenuColorWellTool26.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(100, 100, 100)));
            RadialMenuColorWellTool26.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(150, 150, 150)));
            RadialMenuColorWellTool26.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(185, 185, 185)));
            RadialMenuColorWellTool26.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(215, 215, 215)));
            RadialMenuColorWellTool26.Tools.Add(new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorWellTool(System.Drawing.Color.FromArgb(240, 240, 240)));

            RadialMenuColorTool15.Tools.Add(RadialMenuColorWellTool21);
            RadialMenuColorTool15.Tools.Add(RadialMenuColorWellTool23);
            RadialMenuColorTool15.Tools.Add(RadialMenuColorWellTool24);
            RadialMenuColorTool15.Tools.Add(RadialMenuColorWellTool25);
            RadialMenuColorTool15.Tools.Add(RadialMenuColorWellTool26);

            Appearance3.Image = resources.GetObject("Appearance3.Image");
            RadialMenuColorTool15.ToolSettings.Appearance = Appearance3;
            RadialMenuColorTool15.ToolSettings.ColorToolReplaceableColor = System.Drawing.Color.Yellow;
            RadialMenuTool2.Tools.Add(RadialMenuColorTool7);
            RadialMenuTool2.Tools.Add(RadialMenuColorTool14);
            RadialMenuTool2.Tools.Add(RadialMenuColorTool15);
            RadialMenuTool2.ToolSettings.ColorToolReplaceableColor = System.Drawing.Color.Yellow;
            RadialMenuTool2.UseAppearanceOfLastToggledChildTool = true;
            RadialMenuTool2.UseToolTipTextOfLastToggledChildTool = true;
            RadialMenuTool2.VisiblePosition = 0;

            RadialMenuFontListTool1.Key = "Font Type";
            RadialMenuFontListTool1.Text = "Font Type";
            Appearance4.Image = resources.GetObject("Appearance4.Image");
            RadialMenuFontListTool1.ToolSettings.Appearance = Appearance4;
            RadialMenuFontListTool1.VisiblePosition = 1;

            RadialMenuTool16.Checkable = true;
            RadialMenuTool16.Key = "Bold";
            RadialMenuTool16.Text = "Bold";

            RadialMenuTool17.Checkable = true;
            RadialMenuTool17.Key = "Underline";
            RadialMenuTool17.Text = "Underline";
            Appearance5.Image = resources.GetObject("Appearance5.Image");
            RadialMenuTool17.ToolSettings.Appearance = Appearance5;
            RadialMenuTool17.VisiblePosition = 7;

            RadialMenuTool18.Checkable = true;
            RadialMenuTool18.Key = "Bold";
            RadialMenuTool18.Text = "Bold";
            Appearance6.Image = resources.GetObject("Appearance6.Image");
            RadialMenuTool18.ToolSettings.Appearance = Appearance6;
            RadialMenuTool18.VisiblePosition = 0;

            RadialMenuTool19.Checkable = true;
            RadialMenuTool19.Key = "Italic";
            RadialMenuTool19.Text = "Italic";
            Appearance7.Image = resources.GetObject("Appearance7.Image");
            RadialMenuTool19.ToolSettings.Appearance = Appearance7;
            RadialMenuTool19.VisiblePosition = 1;
            RadialMenuTool16.Tools.Add(RadialMenuTool17);
            RadialMenuTool16.Tools.Add(RadialMenuTool18);
            RadialMenuTool16.Tools.Add(RadialMenuTool19);
            Appearance8.Image = resources.GetObject("Appearance8.Image");
            RadialMenuTool16.ToolSettings.Appearance = Appearance8;
            RadialMenuTool16.VisiblePosition = 2;

            RadialMenuTool20.Checkable = true;
            RadialMenuTool20.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.CheckingEnabled;
            RadialMenuTool20.Key = "Bullet";
            RadialMenuTool20.Text = "Bullet";
            Appearance9.Image = resources.GetObject("Appearance9.Image");
            RadialMenuTool20.ToolSettings.Appearance = Appearance9;
            RadialMenuTool20.VisiblePosition = 3;

            RadialMenuTool21.Checkable = true;
            RadialMenuTool21.ChildToolCheckBehavior = Infragistics.Win.UltraWinRadialMenu.ChildToolCheckBehavior.OnlyCheckedChildToolCanBeUnchecked;
            RadialMenuTool21.Key = "Parent Center";
            RadialMenuTool21.Text = "Center";

            RadialMenuTool22.Checkable = true;
            RadialMenuTool22.Key = "Center";
            RadialMenuTool22.Text = "Center";
            Appearance10.Image = resources.GetObject("Appearance10.Image");
            RadialMenuTool22.ToolSettings.Appearance = Appearance10;
            RadialMenuTool22.VisiblePosition = 0;

            RadialMenuTool23.Checkable = true;
            RadialMenuTool23.Key = "Align Left";
            RadialMenuTool23.Text = "Align Left";
            Appearance11.Image = resources.GetObject("Appearance11.Image");
            RadialMenuTool23.ToolSettings.Appearance = Appearance11;
            RadialMenuTool23.VisiblePosition = 7;

            RadialMenuTool24.Checkable = true;
            RadialMenuTool24.Key = "Align Right";
            RadialMenuTool24.Text = "Align Right";
            Appearance12.Image = resources.GetObject("Appearance12.Image");
            RadialMenuTool24.ToolSettings.Appearance = Appearance12;
            RadialMenuTool24.VisiblePosition = 1;

            RadialMenuTool25.Key = "Indent";
            RadialMenuTool25.Text = "Indent";

            RadialMenuTool26.Key = "Indent More";
            RadialMenuTool26.Text = "Indent More";
            Appearance13.Image = resources.GetObject("Appearance13.Image");
            RadialMenuTool26.ToolSettings.Appearance = Appearance13;
            RadialMenuTool26.VisiblePosition = 1;

            RadialMenuTool27.Key = "Indent Less";
            RadialMenuTool27.Text = "Indent Less";
            Appearance14.Image = resources.GetObject("Appearance14.Image");
            RadialMenuTool27.ToolSettings.Appearance = Appearance14;
            RadialMenuTool27.VisiblePosition = 2;
            RadialMenuTool25.Tools.Add(RadialMenuTool26);
            RadialMenuTool25.Tools.Add(RadialMenuTool27);
            Appearance15.Image = resources.GetObject("Appearance15.Image");
            RadialMenuTool25.ToolSettings.Appearance = Appearance15;
            RadialMenuTool25.VisiblePosition = 2;
            RadialMenuTool21.Tools.Add(RadialMenuTool22);
            RadialMenuTool21.Tools.Add(RadialMenuTool23);
            RadialMenuTool21.Tools.Add(RadialMenuTool24);
            RadialMenuTool21.Tools.Add(RadialMenuTool25);
            Appearance16.Image = resources.GetObject("Appearance16.Image");
            RadialMenuTool21.ToolSettings.Appearance = Appearance16;
            RadialMenuTool21.VisiblePosition = 4;

            RadialMenuTool28.Key = "Undo";
            RadialMenuTool28.Text = "Undo";

            RadialMenuTool29.Key = "Undo";
            RadialMenuTool29.Text = "Undo";
            Appearance17.Image = resources.GetObject("Appearance17.Image");
            RadialMenuTool29.ToolSettings.Appearance = Appearance17;
            RadialMenuTool29.VisiblePosition = 0;

            RadialMenuTool30.Key = "Redo";
            RadialMenuTool30.Text = "Redo";
            Appearance18.Image = resources.GetObject("Appearance18.Image");
            RadialMenuTool30.ToolSettings.Appearance = Appearance18;
            RadialMenuTool30.VisiblePosition = 1;
            RadialMenuTool28.Tools.Add(RadialMenuTool29);
            RadialMenuTool28.Tools.Add(RadialMenuTool30);
            Appearance19.Image = resources.GetObject("Appearance19.Image");
            RadialMenuTool28.ToolSettings.Appearance = Appearance19;
            RadialMenuTool28.VisiblePosition = 5;

            RadialMenuTool31.Key = "Copy";
            RadialMenuTool31.Text = "Copy";

            RadialMenuTool32.Key = "Cut";
            RadialMenuTool32.Text = "Cut";
            Appearance20.Image = resources.GetObject("Appearance20.Image");
            RadialMenuTool32.ToolSettings.Appearance = Appearance20;
            RadialMenuTool32.VisiblePosition = 7;

            RadialMenuTool33.Key = "Copy";
            RadialMenuTool33.Text = "Copy";
            Appearance21.Image = resources.GetObject("Appearance21.Image");
            RadialMenuTool33.ToolSettings.Appearance = Appearance21;
            RadialMenuTool33.VisiblePosition = 0;

            RadialMenuTool34.Key = "Paste";
            RadialMenuTool34.Text = "Paste";
            Appearance22.Image = resources.GetObject("Appearance22.Image");
            RadialMenuTool34.ToolSettings.Appearance = Appearance22;
            RadialMenuTool34.VisiblePosition = 1;
            RadialMenuTool31.Tools.Add(RadialMenuTool32);
            RadialMenuTool31.Tools.Add(RadialMenuTool33);
            RadialMenuTool31.Tools.Add(RadialMenuTool34);
            Appearance23.Image = resources.GetObject("Appearance23.Image");
            RadialMenuTool31.ToolSettings.Appearance = Appearance23;
            RadialMenuTool31.VisiblePosition = 6;

            RadialMenuNumericTool1.Key = "Font Size";
            RadialMenuNumericTool1.Text = "Font Size";

            NumericGaugeToolTickmark1.ShowLabel = false;
            NumericGaugeToolTickmark1.Value = 9;
            RadialMenuNumericGaugeTool1.Tickmarks.Add(new Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark(7));
            RadialMenuNumericGaugeTool1.Tickmarks.Add(new Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark(8));
            RadialMenuNumericGaugeTool1.Tickmarks.Add(NumericGaugeToolTickmark1);
            RadialMenuNumericGaugeTool1.Tickmarks.Add(new Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark(9));
            RadialMenuNumericGaugeTool1.Tickmarks.Add(new Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark(11));
            RadialMenuNumericGaugeTool1.Tickmarks.Add(new Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark(13));
            RadialMenuNumericGaugeTool1.Tickmarks.Add(new Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark(16));
            RadialMenuNumericGaugeTool1.Tickmarks.Add(new Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark(20));
            RadialMenuNumericGaugeTool1.Tickmarks.Add(new Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark(26));
            RadialMenuNumericGaugeTool1.Tickmarks.Add(new Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark(36));
            RadialMenuNumericGaugeTool1.Tickmarks.Add(new Infragistics.Win.UltraWinRadialMenu.NumericGaugeToolTickmark(72));
            RadialMenuNumericTool1.Tools.Add(RadialMenuNumericGaugeTool1);
            Appearance24.Image = resources.GetObject("Appearance24.Image");
            RadialMenuNumericTool1.ToolSettings.Appearance = Appearance24;
            RadialMenuNumericTool1.Value = 8;
            RadialMenuNumericTool1.VisiblePosition = 7;
            RadialMenuTool1.Tools.Add(RadialMenuTool2);
            RadialMenuTool1.Tools.Add(RadialMenuFontListTool1);
            RadialMenuTool1.Tools.Add(RadialMenuTool16);
            RadialMenuTool1.Tools.Add(RadialMenuTool20);
            RadialMenuTool1.Tools.Add(RadialMenuTool21);
            RadialMenuTool1.Tools.Add(RadialMenuTool28);
            RadialMenuTool1.Tools.Add(RadialMenuTool31);
            RadialMenuTool1.Tools.Add(RadialMenuNumericTool1);
            UltraRadialMenu1.CenterTool = RadialMenuTool1;
            UltraRadialMenu1.ImageTransparentColor = System.Drawing.Color.Magenta;
            UltraRadialMenu1.OwningControl = this;
            // 
            // UltraTouchProvider1
            // 
            UltraTouchProvider1.ContainingControl = this;
            // 
            // RichTextBox1
            // 
            RichTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(RichTextBox1, "RichTextBox1");
            RichTextBox1.Name = "RichTextBox1";
            InboxControlStyler1.SetStyleSettings(RichTextBox1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.True));
            // 
            // ctlRTBRadial
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(RichTextBox1);
            Name = "ctlRTBRadial";
            InboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            Load += new System.EventHandler(Form1Load);
            ((System.ComponentModel.ISupportInitialize)UltraRadialMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTouchProvider1).EndInit();
            ((System.ComponentModel.ISupportInitialize)InboxControlStyler1).EndInit();
            ResumeLayout(false);
        }

        internal Infragistics.Win.UltraWinRadialMenu.UltraRadialMenu UltraRadialMenu1;
        internal Infragistics.Win.Touch.UltraTouchProvider UltraTouchProvider1;
        internal System.Windows.Forms.RichTextBox RichTextBox1;
        internal Infragistics.Win.AppStyling.Runtime.InboxControlStyler InboxControlStyler1;
    }
}
