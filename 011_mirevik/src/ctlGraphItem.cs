/*
 * A gallery tile that shows a graph preset's name and thumbnail, built either from a data row or
 * from a special name. Setting gridRow fills the label, image and ID fields from the row's
 * columns, so the constructor assigns it only after InitializeComponent has created the controls.
 * Hovering over the label, the picture or the panel attaches a tooltip through the gallery's
 * tooltip manager. Double-clicking the picture passes this tile to the gallery's gIte_Click.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
   public partial class ctlGraphItem : UserControl
   {
      private int GBookJoinID = 0;
      private ctlGraphBooks GraphBookWindow;
      private UltraToolTipManager ToolTipMan;
      private UltraToolTipInfo uToolTip = new UltraToolTipInfo("Double Click on Graph Item to Open in Main Panel.", ToolTipImage.Default, null, DefaultableBoolean.True);

      public ctlGraphItem(DataRow gr, string Special, ctlGraphBooks gb)
      {
         InitializeComponent();
         // A row takes precedence, and Special is used only when the row is null and Special is
         // non-empty: "ActionItems" gets its own caption, and any other non-empty value shows
         // "JobsInstalling".
         if (gr != null)
         {
            this.gridRow = gr;
         }
         else if (Operators.CompareString(Special, "", false) > 0)
         {
            GraphName = Special;
            if (Special == "ActionItems")
            {
               lblPresetName.Text = "Action Item Graphs and Grids";
            }
            else
            {
               lblPresetName.Text = "JobsInstalling";
            }
         }
         // With no gallery, the hover and double-click handlers do nothing, since
         // GraphBookWindow and ToolTipMan stay unset.
         if (gb != null)
         {
            GraphBookWindow = gb;
            ToolTipMan = gb.UltraToolTipManager1;
            
         }

      }

      


      public string GraphName;

      private void UltraPictureBox1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
      {
         if (GraphBookWindow != null)
         {
            GraphBookWindow.gIte_Click(this);
         }
      }

      private void UltraPictureBox1_MouseEnter(object sender, EventArgs e)
      {
         if (ToolTipMan != null)
         {
            // The sender is whichever of the three hover-wired controls fired, so each one is
            // given the same tooltip info.
            ToolTipMan.SetUltraToolTip((Control)sender, uToolTip);
         }
      }

      public int PresetGraphID = 0;
      public int SecondaryGraphPresetID = 0;

      public DataRow gRow;

      public System.Data.DataRow gridRow
      {
         get
         {
            return gRow;
         }
         set
         {
            // A null row is stored, but it leaves the label, image and IDs unchanged.
            gRow = value;
            if (gRow != null)
            {
               lblPresetName.Text = Conversions.ToString(gRow["PresetName"]);
               // A DBNull thumbnail keeps the existing image, and a DBNull secondary ID keeps its
               // earlier value, which starts at 0.
               if (gRow["Thumbnail"] != System.DBNull.Value)
               {
                  UltraPictureBox1.Image = gRow["Thumbnail"];
               }
               PresetGraphID = Conversions.ToInteger(gRow["PresetGraphID"]);
               GraphName = Conversions.ToString(gRow["GraphName"]);
               if (gRow["SecondaryGraphPresetID"] != System.DBNull.Value)
               {
                  SecondaryGraphPresetID = Conversions.ToInteger(gRow["SecondaryGraphPresetID"]);
               }
            }
         }
      }


   }
}
