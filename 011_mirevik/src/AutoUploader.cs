/*
 * Shows one AutoUploadPanel for each row added to the queue table and uploads the queued files in
 * the background. Row events raised through the q property drive the flow: an added row gets a
 * panel and makes the form appear, and a committed row may restart Timer1. Each tick starts
 * docUploadWorker, which reads each eligible row's file, hands a File to FileTransferManager and
 * flags the row as in process. Panels leave through RemovePanel when they raise ReadyForDeletion,
 * and the form hides once none remain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class AutoUploader
    {
        /// <summary>
        /// The queue must already have the columns the handlers read (UploadPanel, ParentRecordID,
        /// DocumentID, FileInfo and others); assigning it to q subscribes the row handlers, so only
        /// rows added after this get panels.
        /// </summary>
        public AutoUploader(DataTable queue)
        {
            // This call is required by the designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            q = queue;

            subs.FormBackgroundChangerRemade(this);
            subs.ReccursiveColorChangeRemade(this);

        }

        private void q_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Deleted or detached rows are skipped because reading their column values would
            // throw.
            if (e.Row.RowState != DataRowState.Deleted && e.Row.RowState != DataRowState.Detached)
            {
                // The new panel is stored in the row's UploadPanel column so the worker and the
                // commit branch can find it from the row alone.
                if (e.Action == DataRowAction.Add)
                {
                    AutoUploadPanel pnl = new AutoUploadPanel(e.Row);
                    pnl.Dock = DockStyle.Top;
                    e.Row["UploadPanel"] = pnl;
                    subs.ReccursiveColorChangeRemade(pnl);
                    // An exception from adding the control is ignored, and the visibility check
                    // below still runs.
                    try
                    {
                        UltraPanel1.Controls.Add(pnl);
                    }
                    catch
                    {
                    }

                    UploaderVisibility();
                }
                else if (e.Action == DataRowAction.Commit)
                {
                    // The timer is stopped first and restarted only for a qualifying row, which
                    // also resets its 4000 ms interval; for example, ParentRecordID 15, DocumentID
                    // 0 and a panel not in transit start it, while DocumentID 7 leaves it stopped.
                    Timer1.Stop();
                    bool dit = false;

                    if (e.Row["UploadPanel"] != DBNull.Value)
                    {
                        AutoUploadPanel pnl = (AutoUploadPanel)e.Row["UploadPanel"];
                        if (pnl.DocIsInTransit)
                            dit = true;
                    }

                    if (!dit && Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(e.Row["ParentRecordID"], 0, false), Operators.ConditionalCompareObjectEqual(e.Row["DocumentID"], 0, false))))
                        Timer1.Start();
                }
            }
        }

        private void q_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
        }

        private void q_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
        }

        public void UploaderVisibility()
        {
            if (UltraPanel1.Controls.Count > 0)
            {
                // The form's bottom-right corner is placed at the working area's, keeping it above
                // the taskbar; a working-area bottom of 1040 and a Height of 488 give Top 552.
                Top = Screen.PrimaryScreen.WorkingArea.Bottom - Height;
                Left = Screen.PrimaryScreen.WorkingArea.Right - Width;
                Show();
            }
            else
                Hide();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // While the worker is busy the tick does nothing and the timer keeps running, so the
            // next tick retries; once the worker starts, the timer is disabled until
            // RunWorkerCompleted decides whether to enable it.
            if (!docUploadWorker.IsBusy)
            {
                Timer1.Enabled = false;
                docUploadWorker.RunWorkerAsync();
            }
        }

        private void docUploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            FileInfo fi;
            foreach (DataRow r in q.Rows)
            {
                // A row qualifies when its first column equals 0, ColumnMapping is non-empty and
                // ReadyForCreate is true; the finally block clears ReadyForCreate, so each
                // flagging hands a row over at most once.
                if (Operators.ConditionalCompareObjectEqual(r[0], 0, false) && r["ColumnMapping"] != DBNull.Value && Operators.ConditionalCompareObjectNotEqual(r["ColumnMapping"], "", false) && Operators.ConditionalCompareObjectEqual(r["ReadyForCreate"], true, false))
                {

                    try
                    {
                        try
                        {
                            fi = (FileInfo)r["FileInfo"];

                            byte[] byteContent;
                            // FileShare.ReadWrite lets the file be read while another program
                            // still has it open for writing; the whole file is read into memory.
                            var fStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            var br = new BinaryReader(fStream);
                            byteContent = br.ReadBytes((int)fStream.Length);
                            br.Close();
                            fStream.Close();

                            var docRef = new Document();
                            var f = new File(byteContent, fi.Name, Conversions.ToString(r["DocumentName"]));
                            f.Type = Conversions.ToString(r["DocumentType"]);
                            f.IsPublic = true;
                            f.IsCustomerViewable = false;
                            f.UserID = em7User.CurrentUser.UserID;
                            f.KeywordsDescription = "";
                            f.CreatedBy = em7User.CurrentUser.FullName;
                            f.CreatedDate = DateTime.Now;
                            f.SecurityLevel = Conversions.ToString(r["SecurityLevel"]);
                            f.TableMapping = Conversions.ToString(r["TableMapping"]);
                            f.ColumnMapping = Conversions.ToString(r["ColumnMapping"]);
                            f.ColumnMappingID = Conversions.ToInteger(r["ParentRecordID"]);
                            f.DocumentRef = docRef;

                            var pnl = (AutoUploadPanel)r["UploadPanel"];
                            {
                                // Marking DocIsInTransit keeps the commit branch from restarting
                                // the timer and the closing handler from clearing this panel.
                                f.OnFileSaved += pnl.RecordDocUploaded;
                                pnl.ReadyForDeletion += RemovePanel;
                                pnl.DocIsInTransit = true;
                                FileTransferManager.UploadFile(f);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The error is only written to the console; the finally block still
                            // marks the row as in process and not ready, so later runs skip it.
                            Console.WriteLine(ex.Message);
                        }
                    }
                    finally
                    {
                        // BeginEdit and EndEdit make the two writes raise one RowChanged with the
                        // Change action, which matches neither branch of q_RowChanged.
                        r.BeginEdit();
                        r["CreateInProcess"] = true;
                        r["ReadyForCreate"] = false;
                        r.EndEdit();
                    }
                }
            }
        }

        private void RemovePanel(AutoUploadPanel pnl)
        {
            if (pnl.DocRow != null && pnl.DocRow.RowState == DataRowState.Deleted)
            {
                // the actual record has been deleted but it hasn't been deleted from source DT, so do it now
                pnl.DocRow.Delete();
                // Accepting changes on the table makes the deletion final; rows with other pending
                // changes are committed too, which can reach the Commit branch of q_RowChanged.
                pnl.DocRow.Table.AcceptChanges();
            }

            UltraPanel1.Controls.Remove(pnl);
            pnl.Dispose();
            // With no panels left, UploaderVisibility calls Hide.
            if (UltraPanel1.Controls.Count == 0)
                UploaderVisibility();
        }

        private void AutoUploader_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool dit = false;
            AutoUploadPanel pnl;

            // Each user close is cancelled and the form at most hides, so it survives for later
            // queue rows; closes for other reasons proceed.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (UltraPanel1.Controls.Count > 0)
                {
                    if (Interaction.MsgBox("Would you like to clear the remaining documents without uploading?", MsgBoxStyle.YesNo, "Unable To Close Window / Remove Files") == MsgBoxResult.Yes)
                    {
                        // The ToList copy is needed because panels are removed from
                        // UltraPanel1.Controls inside the loop; panels in transit stay.
                        foreach (Control ctrl in UltraPanel1.Controls.Cast<Control>().ToList())
                        {
                            if (ctrl.GetType() == typeof(AutoUploadPanel))
                            {
                                pnl = (AutoUploadPanel)ctrl;
                                if (!pnl.DocIsInTransit)
                                {
                                    // The deletion becomes final at q.AcceptChanges below, so the
                                    // worker cannot pick this row up again.
                                    pnl.DocRow.Delete();
                                    UltraPanel1.Controls.Remove(pnl);
                                    pnl.Dispose();
                                }
                                else
                                    dit = true;
                            }
                        }

                        q.AcceptChanges();

                        Hide();
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = true;
                    }

                }
                else
                    e.Cancel = true;
            }
        }


        private void mskOpacity_ValueChanged(object sender, EventArgs e)
        {
            // mskOpacity accepts 40 to 100, so dividing by 100 gives an Opacity from 0.4 to 1.0; a
            // value of 92 gives 0.92.
            Opacity = Conversions.ToDouble(Operators.DivideObject(mskOpacity.Value, 100));
        }


        private void docUploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The timer restarts only when more than one panel remains: three panels give 2 > 0,
            // while a single panel gives 0 and leaves it off until a qualifying Commit starts it.
            if ((UltraPanel1.Controls.Count - 1) > 0)
                Timer1.Enabled = true;
        }

        private void UltraPanel1_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
