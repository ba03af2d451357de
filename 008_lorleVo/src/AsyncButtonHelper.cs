/*
 * Wraps an asynchronous action so that the button that started it is disabled and shows a loading
 * caption while the action runs, then gets its own caption back and is enabled again. The same
 * pattern is repeated for four control types: SimpleButton, BarButtonItem, SharedProps and
 * UltraButton. Exceptions thrown by the action are printed to the console and are not rethrown.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;

namespace lorleVo
{
    public static class AsyncButtonHelper
    {
        public static async void RunAsync(SimpleButton button, Func<Task> action, string loadingText = "Processing...")
        {
            // Returning when the button is already disabled stops a second click from starting the
            // action again while the first run is still in progress.
            if (!button.Enabled) return;
            // The caption is saved before it is replaced so the finally block can restore it:
            // "Save" becomes "Processing..." and then "Save" again.
            string ogText = button.Text;
            button.Enabled = false;
            button.Text = loadingText;
            try
            {
                await action();
            }
            catch (Exception ex)
            {
                // Because the method is async void, an exception left uncaught here could not
                // reach the caller, so only its message is printed.
                Console.WriteLine("Error occured with async button "+button.Name+":\n" + ex.Message);
            }
            finally
            {
                // This runs on both success and failure, so the button does not stay disabled
                // after an error.
                button.Text = ogText;
                button.Enabled = true;
            }
        }
        public static async void RunAsync(BarButtonItem button, Func<Task> action, string loadingText = "Processing...")
        {
            if (!button.Enabled) return;
            string ogText = button.Caption;
            button.Enabled = false;
            button.Caption = loadingText;
            try
            {
                await action();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error occured with async button "+button.Name+":\n" + ex.Message);
            }
            finally
            {
                button.Caption = ogText;
                button.Enabled = true;
            }
        }
        public static async void RunAsync(SharedProps button, Func<Task> action, string loadingText = "Processing...")
        {
            // This async void overload suits event handlers, while RunAsyncTask returns a Task
            // that callers can await.
            await RunAsyncTask(button, action, loadingText);
        }
        public static async Task RunAsyncTask(SharedProps button, Func<Task> action, string loadingText = "Processing...")
        {
            if (!button.Enabled) return;
            string ogText = button.Caption;
            button.Enabled = false;
            button.Caption = loadingText;
            try
            {
                await action();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error occured with async button "+button.AccessibleName+":\n" + ex.Message);
            }
            finally
            {
                button.Caption = ogText;
                button.Enabled = true;
            }
        }
        public static async void RunAsync(UltraButton button, Func<Task> action, string loadingText = "Processing...")
        {
            if (!button.Enabled) return;
            string ogText = button.Text;
            button.Enabled = false;
            button.Text = loadingText;
            try
            {
                await action();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error occured with async button "+button.Name+":\n" + ex.Message);
            }
            finally
            {
                button.Text = ogText;
                button.Enabled = true;
            }
        }
    }
}
