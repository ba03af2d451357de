/*
 * Lets the user name a report document and pick one of four export formats. It then writes the
 * Crystal Reports document held in ReportDocument to a file under the user's application-data
 * folder and hands that file to the e-mail composer. The constructor fills the format list and
 * keeps the record type and parent report form. The caller must set ReportDocument before Next is
 * pressed, since the Save handler reads it without a check. Pressing Enter in the name box goes
 * through the same Save handler, and both Save and Cancel close the hosting form, so the control
 * expects to sit inside one.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace mirevik
{
    public class FileTypeChoser : UserControl
    {
        /// <summary>
        /// Decides which DocumentParentType the exported file is attached to; it is read only in
        /// the Save handler.
        /// </summary>
        private RecordType RType;

        /// <summary>
        /// Parent report form; only its _entityID is read, as the key of the e-mail document
        /// parent.
        /// </summary>
        private frmReport fRep;

        /// <summary>
        /// Report to export. It is public and the constructor does not set it, so it stays null
        /// until the owner assigns it.
        /// </summary>
        public ReportDocument ReportDocument;

        public FileTypeChoser(RecordType RecType, frmReport f)
        {
            // This call is required by the designer.
            InitializeComponent();
            // Each item stores the ExportFormatType as its value and the label as its display
            // text. The Save handler casts the value back for the export and matches the text for
            // the file extension, so a label change here must be mirrored in that switch.
            txtFileType.Items.Add(ExportFormatType.PortableDocFormat, "Adobe Acrobat (.pdf)");
            txtFileType.Items.Add(ExportFormatType.Excel, "Microsoft Excel (.xls)");
            txtFileType.Items.Add(ExportFormatType.WordForWindows, "Microsoft Word (.doc)");
            txtFileType.Items.Add(ExportFormatType.RichText, "Rich Text Format (.rtf)");
            // Add any initialization after the InitializeComponent() call.
            txtFileType.SelectedIndex = 0;
            fRep = f;
            RType = RecType;
        }

        // FileTypeChoser overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor txtFileType
        {
            get
            {
                return _txtFileType;
            }

            set
            {
                _txtFileType = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            get
            {
                return _UltraLabel1;
            }

            set
            {
                _UltraLabel1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            get
            {
                return _UltraLabel2;
            }

            set
            {
                _UltraLabel2 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtFilename
        {
            get
            {
                return _txtFilename;
            }

            set
            {
                // When the property is reassigned, the KeyDown handler moves from the old box to
                // the new one, so Enter-to-save follows the current control.
                if (_txtFilename != null)
                {
                    _txtFilename.KeyDown -= txtFilename_KeyDown;
                }

                _txtFilename = value;
                if (_txtFilename != null)
                {
                    _txtFilename.KeyDown += txtFilename_KeyDown;
                }
            }
        }

        /// <summary>
        /// The setter moves the Click handler to the new button; btnOk_Click is the export path.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnSave
        {
            get
            {
                return _btnSave;
            }

            set
            {
                if (_btnSave != null)
                {
                    _btnSave.Click -= btnOk_Click;
                }

                _btnSave = value;
                if (_btnSave != null)
                {
                    _btnSave.Click += btnOk_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton btnCancel
        {
            get
            {
                return _btnCancel;
            }

            set
            {
                if (_btnCancel != null)
                {
                    _btnCancel.Click -= btnCancel_Click;
                }

                _btnCancel = value;
                if (_btnCancel != null)
                {
                    _btnCancel.Click += btnCancel_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
        {
            get
            {
                return _UltraLabel3;
            }

            set
            {
                _UltraLabel3 = value;
            }
        }

        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _txtFileType;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtFilename;

        private Infragistics.Win.Misc.UltraButton _btnSave;

        private Infragistics.Win.Misc.UltraButton _btnCancel;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this._txtFileType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._txtFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtFilename.KeyDown += this.txtFilename_KeyDown;
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._btnSave = new Infragistics.Win.Misc.UltraButton();
            this._btnSave.Click += this.btnOk_Click;
            this._btnCancel = new Infragistics.Win.Misc.UltraButton();
            this._btnCancel.Click += this.btnCancel_Click;
            ((System.ComponentModel.ISupportInitialize)this._txtFileType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFilename).BeginInit();
            this.SuspendLayout();
            // 
            // txtFileType
            // 
            this._txtFileType.Location = new System.Drawing.Point(79, 90);
            this._txtFileType.Name = "_txtFileType";
            this._txtFileType.Size = new System.Drawing.Size(194, 21);
            this._txtFileType.TabIndex = 1;
            // 
            // UltraLabel1
            // 
            this._UltraLabel1.Location = new System.Drawing.Point(12, 93);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(61, 15);
            this._UltraLabel1.TabIndex = 164;
            this._UltraLabel1.Text = "File Type";
            // 
            // UltraLabel2
            // 
            this._UltraLabel2.Location = new System.Drawing.Point(12, 58);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(61, 15);
            this._UltraLabel2.TabIndex = 165;
            this._UltraLabel2.Text = "Doc Name";
            // 
            // txtFilename
            // 
            this._txtFilename.Location = new System.Drawing.Point(79, 58);
            this._txtFilename.Name = "_txtFilename";
            this._txtFilename.Size = new System.Drawing.Size(194, 21);
            this._txtFilename.TabIndex = 0;
            // 
            // UltraLabel3
            // 
            this._UltraLabel3.Location = new System.Drawing.Point(79, 8);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(194, 44);
            this._UltraLabel3.TabIndex = 167;
            this._UltraLabel3.Text = "Do not include file extention or any special characters in the Document Name";
            // 
            // btnSave
            // 
            this._btnSave.Location = new System.Drawing.Point(220, 124);
            this._btnSave.Name = "_btnSave";
            this._btnSave.Size = new System.Drawing.Size(47, 21);
            this._btnSave.TabIndex = 2;
            this._btnSave.Text = "Next";
            // 
            // btnCancel
            // 
            this._btnCancel.Location = new System.Drawing.Point(162, 124);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(53, 21);
            this._btnCancel.TabIndex = 172;
            this._btnCancel.TabStop = false;
            this._btnCancel.Text = "Cancel";
            // 
            // FileTypeChoser
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._btnSave);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._UltraLabel3);
            this.Controls.Add(this._txtFilename);
            this.Controls.Add(this._UltraLabel2);
            this.Controls.Add(this._UltraLabel1);
            this.Controls.Add(this._txtFileType);
            this.Name = "FileTypeChoser";
            this.Size = new System.Drawing.Size(287, 155);
            ((System.ComponentModel.ISupportInitialize)this._txtFileType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFilename).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Validates the name, builds the target path, exports the report in the chosen format,
        /// then opens the e-mail composer with the file attached and closes the hosting form. A
        /// validation failure shows a message and leaves the form open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtFileType.SelectedIndex > -1)
            {
                // Characters rejected in the document name. An empty name is not rejected and
                // yields a file named only by its extension.
                char[] disallowedChars = {
                    '/',
                    ':',
                    '\\',
                    ',',
                    '#',
                    '<',
                    '>',
                    '|',
                    ';',
                    '*',
                    '?',
                    '"'
                };
                // Any stops at the first disallowed character; returning here means no path is
                // built and no file is written.
                if (txtFilename.Text.Any(c => disallowedChars.Contains(c)))
                {
                    Interaction.MsgBox(
                        "The name cannot contain ':', '/', '\\', ',', '<', '>', '|', ';', '#', '?', '\"' special characters.  Please supply a valid name for the file and try again.");
                    return;
                }

                // Example: the name "Quote1" with the Excel item gives
                // "<AppData>\emanage\Documents\Quote1.xls". Nothing here creates the folder, so
                // FileStream throws if it is missing.
                string filename = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                        "\\emanage\\Documents\\" +
                                        txtFilename.Text;
                string fileext;
                // The extension comes from the display text, while the export format comes from
                // the item value. Text that matches no label gives an empty extension, but the
                // export still runs.
                switch (Conversions.ToString(txtFileType.Text) ?? "")
                {
                    case "Adobe Acrobat (.pdf)":
                        {
                            fileext = ".pdf";
                            break;
                        }

                    case "Microsoft Excel (.xls)":
                        {
                            fileext = ".xls";
                            break;
                        }

                    case "Microsoft Word (.doc)":
                        {
                            fileext = ".doc";
                            break;
                        }

                    case "Rich Text Format (.rtf)":
                        {
                            fileext = ".rtf";
                            break;
                        }

                    default:
                        {
                            fileext = "";
                            break;
                        }
                }

                filename += fileext;
                // Conversions.ToInteger turns the stored enum value into its number, which is then
                // cast back to ExportFormatType.
                var objStream = ReportDocument.ExportToStream(
                            (ExportFormatType)Conversions.ToInteger(txtFileType.Value));
                using (objStream)
                {
                    // FileMode.Create overwrites an existing file of the same name without asking.
                    var fs = new System.IO.FileStream(filename, System.IO.FileMode.Create);
                    using (fs)
                    {
                        // Copies from the stream's current position, so the whole export is on
                        // disk before the e-mail view receives the path.
                        objStream.CopyTo(fs);
                        fs.Close();

                        mirevik.Email.ComposeEmail.DocumentParentType docType;
                        // Maps the record type given to the constructor onto the e-mail module's
                        // parent type. HelpDesk becomes HelpDeskIncident, and any other value
                        // becomes Undefined.
                        switch (RType)
                        {
                            case RecordType.Project:
                                {
                                    docType = mirevik.Email.ComposeEmail.DocumentParentType.Project;
                                    break;
                                }

                            case RecordType.ServiceTicket:
                                {
                                    docType = mirevik.Email.ComposeEmail.DocumentParentType.ServiceTicket;
                                    break;
                                }

                            case RecordType.ServiceableItem:
                                {
                                    docType = mirevik.Email.ComposeEmail.DocumentParentType.ServiceableItem;
                                    break;
                                }

                            case RecordType.ServiceAgreement:
                                {
                                    docType = mirevik.Email.ComposeEmail.DocumentParentType.ServiceAgreement;
                                    break;
                                }

                            case RecordType.HelpDesk:
                                {
                                    docType = mirevik.Email.ComposeEmail.DocumentParentType.HelpDeskIncident;
                                    break;
                                }

                            default:
                                {
                                    docType = mirevik.Email.ComposeEmail.DocumentParentType.Undefined;
                                    break;
                                }
                        }

                        // The entity id is read from the parent report form at click time, not at
                        // construction.
                        var docParentKey = new mirevik.Email.ComposeEmail.DocumentParentKey(docType, fRep._entityID);
                        var documentPaths = new[] { filename };
                        // Passes a one-element array, so the composer receives exactly the
                        // exported file.
                        mirevik.Email.ComposeEmail.ComposeEmailView.Open(docParentKey: docParentKey, documentPaths: documentPaths);
                        // The parent form is closed after the file stream has been closed; the
                        // export stream is released when its using block exits after this call.
                        ParentForm.Close();
                    }
                }
            }
            else
            {
                // Reached only when no format is selected; nothing is exported.
                Interaction.MsgBox("You must choose a file type to continue. Please try again.", MsgBoxStyle.Critical,
                               "Choose a File Type");
            }
        }

        /// <summary>
        /// Closes the hosting form without exporting and without touching the report document.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        /// <summary>
        /// Enter in the name box triggers the Save button, so it runs the same validation and
        /// export as clicking Next.
        /// </summary>
        private void txtFilename_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSave.PerformClick();
            }
        }
    }
}
