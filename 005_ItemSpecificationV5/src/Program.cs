using System;
using System.Windows.Forms;

namespace ItemSpecificationV5
{
    static class Program
    {
        /// <summary>
        /// The main program starts this with the import .sif file and the answer .sif file to write.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new ItemSpecification().ProcessItem(args);
        }
    }
}
