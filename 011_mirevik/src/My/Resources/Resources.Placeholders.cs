using System.Drawing;

namespace mirevik.My.Resources
{
    /// <summary>
    /// Resources the screens name that no resource file of this snapshot holds: images are blank 16x16
    /// placeholders (no art is made up), and the radial menu's tool captions are the words their names spell.
    /// </summary>
    internal partial class Resources
    {
        internal static Bitmap Cancel_32x32 => new Bitmap(16, 16);
        internal static Bitmap Cash_Stack => new Bitmap(16, 16);
        internal static Bitmap Clear_32x32 => new Bitmap(16, 16);
        internal static Bitmap CloseRatioIM => new Bitmap(16, 16);
        internal static Bitmap DelBW => new Bitmap(16, 16);
        internal static Bitmap DoNotEnterNoWhite => new Bitmap(16, 16);
        internal static Bitmap Galimg => new Bitmap(16, 16);
        internal static Bitmap Home_16x16 => new Bitmap(16, 16);
        internal static Bitmap HotJob => new Bitmap(16, 16);
        internal static Bitmap InstNotInv => new Bitmap(16, 16);
        internal static Bitmap LoadDayPlannerData => new Bitmap(16, 16);
        internal static Bitmap LoaderLighter => new Bitmap(16, 16);
        internal static Bitmap OnHoldImage => new Bitmap(16, 16);
        internal static Bitmap Open_32x32 => new Bitmap(16, 16);
        internal static Bitmap OpportunitiesImage => new Bitmap(16, 16);
        internal static Bitmap POsNotFullyAcknowledged => new Bitmap(16, 16);
        internal static Bitmap PictureBox_16x16 => new Bitmap(16, 16);
        internal static Bitmap PieStylePie_16x16 => new Bitmap(16, 16);
        internal static Bitmap PriceQuote => new Bitmap(16, 16);
        internal static Bitmap Print_16x16 => new Bitmap(16, 16);
        internal static Bitmap ReceivedImage => new Bitmap(16, 16);
        internal static Bitmap Report => new Bitmap(16, 16);
        internal static Bitmap Report2_16x16 => new Bitmap(16, 16);
        internal static Bitmap SaveAndNew_16x161 => new Bitmap(16, 16);
        internal static Bitmap SaveAndNew_32x32 => new Bitmap(16, 16);
        internal static Bitmap SaveAs_32x32 => new Bitmap(16, 16);
        internal static Bitmap SaveLayoutNewBolder => new Bitmap(16, 16);
        internal static Bitmap SaveTo_16x16 => new Bitmap(16, 16);
        internal static Bitmap SaveTo_32x32 => new Bitmap(16, 16);
        internal static Bitmap Search_ico_8 => new Bitmap(16, 16);
        internal static Bitmap Send_32x321 => new Bitmap(16, 16);
        internal static Bitmap Sharing2 => new Bitmap(16, 16);
        internal static Bitmap Shipped => new Bitmap(16, 16);
        internal static DevExpress.Utils.Svg.SvgImage SpecIcon => new DevExpress.Utils.Svg.SvgImage();
        internal static Bitmap Symbol_Delete1 => new Bitmap(16, 16);
        internal static Bitmap Team_16x16 => new Bitmap(16, 16);
        internal static Bitmap TimeLineView_16x16 => new Bitmap(16, 16);
        internal static Bitmap companyLayout => new Bitmap(16, 16);
        internal static Bitmap completedFlag => new Bitmap(16, 16);
        internal static Bitmap formatting_symbols => new Bitmap(16, 16);
        internal static Bitmap loaderWhite => new Bitmap(16, 16);
        internal static Bitmap mailwithshadow => new Bitmap(16, 16);
        internal static Bitmap newdiscbw => new Bitmap(16, 16);
        internal static Bitmap newfolderwshadow => new Bitmap(16, 16);
        internal static Bitmap purchOrderIM => new Bitmap(16, 16);
        internal static Bitmap qbLaunchPad1 => new Bitmap(16, 16);
        internal static Bitmap realBacklogIM => new Bitmap(16, 16);
        internal static Bitmap receiving => new Bitmap(16, 16);
        internal static Bitmap recent => new Bitmap(16, 16);
        internal static Bitmap reloadImage => new Bitmap(16, 16);
        internal static Bitmap settingsImage => new Bitmap(16, 16);
        internal static Bitmap sharedFile => new Bitmap(16, 16);
        internal static Bitmap smfolder => new Bitmap(16, 16);
        internal static DevExpress.Utils.Svg.SvgImage spec2 => new DevExpress.Utils.Svg.SvgImage();
        internal static Bitmap stopwtchIM => new Bitmap(16, 16);
        internal static string Tool_Caption_Align_Left => "Align Left";
        internal static string Tool_Caption_Align_Right => "Align Right";
        internal static string Tool_Caption_Bold => "Bold";
        internal static string Tool_Caption_Bullet => "Bullet";
        internal static string Tool_Caption_Center => "Center";
        internal static string Tool_Caption_Copy => "Copy";
        internal static string Tool_Caption_Cut => "Cut";
        internal static string Tool_Caption_Fill => "Fill";
        internal static string Tool_Caption_Font => "Font";
        internal static string Tool_Caption_Font_Size => "Font Size";
        internal static string Tool_Caption_Font_Type => "Font Type";
        internal static string Tool_Caption_Highlight => "Highlight";
        internal static string Tool_Caption_Indent => "Indent";
        internal static string Tool_Caption_Indent_Less => "Indent Less";
        internal static string Tool_Caption_Indent_More => "Indent More";
        internal static string Tool_Caption_Italic => "Italic";
        internal static string Tool_Caption_Paste => "Paste";
        internal static string Tool_Caption_Redo => "Redo";
        // Range C screens.
        internal static Bitmap Cancel_16x16 => new Bitmap(16, 16);
        internal static Bitmap DeleteMPlace => new Bitmap(16, 16);
        internal static Bitmap Delete_16x16 => new Bitmap(16, 16);
        internal static Bitmap Info_16x16 => new Bitmap(16, 16);
        internal static Bitmap LoadBw => new Bitmap(16, 16);
        internal static Bitmap LoadFrom_16x16 => new Bitmap(16, 16);
        internal static Bitmap Next_16x16 => new Bitmap(16, 16);
        internal static Bitmap Previous_16x16 => new Bitmap(16, 16);
        internal static Bitmap SearchImage => new Bitmap(16, 16);
        internal static Bitmap deletemarketplacelayout => new Bitmap(16, 16);
        internal static Bitmap gridbreakoutbw => new Bitmap(16, 16);
        internal static Bitmap mapof => new Bitmap(16, 16);
        internal static Bitmap mplaceDefault => new Bitmap(16, 16);
        internal static Bitmap stackimage => new Bitmap(16, 16);
        // Range G screens.
        internal static Bitmap qbIcon => new Bitmap(16, 16);
        internal static Bitmap Refresh_32x32 => new Bitmap(16, 16);
    }
}
