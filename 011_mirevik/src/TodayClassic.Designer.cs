namespace mirevik
{
    partial class TodayClassic
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Splitter _Splitter1;
    }
}
