/*
 * Keeps a Windows Forms timer, a process field with an Exited handler, and the
 * AwaitingChangeUpload flag over a private field; the constructor receives a Process and a
 * FileInfo.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Timers;
using System.Windows.Forms;

namespace mirevik
{
    public class clsUploadUpdateFile
    {
        public System.Windows.Forms.Timer WriteTimer;
        private System.Diagnostics.Process _FileProcessor;
        private bool _awaitingChangeUpload;

        public bool AwaitingChangeUpload
        {
            get { return _awaitingChangeUpload; }
            set { _awaitingChangeUpload = value; }
        }

        public clsUploadUpdateFile(Process p, FileInfo fInfo)
        {
           
        }

        private void _FileProcessor_Exited(object sender, System.EventArgs e)
        {
            
        }
    }
}
