/*
 * Reads file names from an argument array and opens the item specification form modally with them,
 * showing any exception in a message box instead of rethrowing it.
 */
using System;
using System.Windows.Forms;

namespace ItemSpecificationV5
{
    /// <summary>
    /// this class will provide an external hook for which PMA
    /// can call our routines.
    /// </summary>
    public class ItemSpecification
    {
        PMAccess.Login login;

        public void ProcessItem(string[] arguments)
        {
            try
            {
                string answerFileName = "";
                string promptFileName = "";

                // Both arguments must contain .sif in any letter case, so {"a.SIF","b.txt"} leaves
                // both names empty and the form opens with no files.
                if ((arguments.Length == 2) 
                    &&( arguments[0].ToLower().Contains(".sif"))
                    && (arguments[1].ToLower().Contains(".sif")))
                {
                    promptFileName = arguments[0].Trim();
                    answerFileName = arguments[1].Trim();
                }
                else if (arguments.Length == 1)
                {
                    // A single argument becomes the prompt file whatever its extension, and the
                    // answer name stays empty.
                    promptFileName = arguments[0].Trim();
                }

                ItemSpecificationForm idForm = new ItemSpecificationForm(promptFileName.Trim(), answerFileName.Trim());
                idForm.ShowDialog();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "ItemSpecification");
            }
        }
    }
}
