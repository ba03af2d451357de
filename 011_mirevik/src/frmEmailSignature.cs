/*
 * A user control for creating, editing and deleting saved email signatures in an HTML editor. The
 * `signature` field holds the record on screen. Choosing an entry in the `txtSignatures` list
 * loads that record by ID, and ID 0 clears the form instead. Saving copies the name, check boxes
 * and editor HTML into the record, stores it, then refills the list and reselects the saved ID.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpiceLogic.WinHTMLEditor.WinForm;
using System;
using System.Windows.Forms;

namespace mirevik
{
    public partial class frmEmailSignature : UserControl
    {
        private EmailSignature signature;

        public frmEmailSignature()
        {
            InitializeComponent();
            signature = new EmailSignature();

            this.txtSignatures.SelectionChanged += new System.EventHandler(this.txtSignatures_SelectionChanged);

            // The list is filled only after the selection handler is attached.
            subs.LoadSignatures(this.txtSignatures);

            this.HtmlEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = Application.StartupPath + @"\curly_underline_for_spell_checker.gif";
            this.HtmlEditor1.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + "Dictionary.txt";
        }

        /// <summary>
        /// IDs other than 0 are read back through the `EmailSignature(int)` constructor, and the
        /// result replaces the `signature` field.
        /// </summary>
        private void LoadSignature(int emailSignatureID)
        {
            if (emailSignatureID == 0)
                ClearScreen();
            else
            {
                signature = new EmailSignature(emailSignatureID);
                txtName.Text = signature.Name;
                try
                {
                    // If setting the editor body throws, the exception is swallowed, so the name
                    // and check boxes still load.
                    HtmlEditor1.BodyHtml = signature.Signature;
                }
                catch (Exception)
                {
                }
                chkDefault.Checked = signature.IsDefault;
                chkForNew.Checked = signature.UseForNew;
            }
        }

        private void ClearScreen()
        {
            txtName.Text = "";
            // Index 0 of `Toolbar1` is the editor's `BtnNew`, as ordered in `InitializeComponent`;
            // reordering that toolbar changes which button is clicked here.
            HtmlEditor1.Toolbar1.Items[0].PerformClick();

            chkDefault.Checked = false;
            chkForNew.Checked = false;

            signature = new EmailSignature();
        }

        private void SaveSignature()
        {
            if (signature != null)
            {
                signature.Name = txtName.Text;

                // Saved HTML is kept as an empty "MsgText" div followed by a "Signature" div. When
                // "Signature" exists but "MsgText" does not, the empty div is inserted into the
                // editor text.
                if (HtmlEditor1.Content.ElementExists("Signature"))
                {
                    if (!HtmlEditor1.Content.ElementExists("MsgText"))
                    {
                        signature.Signature = Strings.Replace(HtmlEditor1.BodyHtml, "<div id=\"Signature\">", "<div id=\"MsgText\"><p>&nbsp;</p></div><div id=\"Signature\">");
                        HtmlEditor1.BodyHtml = signature.Signature;
                    }
                }
                else
                {
                    // With no `Signature` div, the whole body becomes the signature: `<p>Hi</p>`
                    // is stored as an empty `MsgText` div, then `<div
                    // id="Signature"><p>Hi</p></div>`.
                    if (HtmlEditor1.Content.ElementExists("MsgText"))
                        HtmlEditor1.Content.RemoveHtmlElementByID("MsgText");
                    signature.Signature = "<div id=\"MsgText\"><p>&nbsp;</p></div>\r\n<div id=\"Signature\">" + HtmlEditor1.BodyHtml + "</div>";
                    HtmlEditor1.BodyHtml = signature.Signature;
                }
                // Every branch leaves the final HTML in the editor, so the stored text is taken
                // from there.
                signature.Signature = HtmlEditor1.BodyHtml;

                signature.IsDefault = chkDefault.Checked;
                signature.UseForNew = chkForNew.Checked;
                signature.UseForReply = false;

                signature.Save();

                // The handler is detached so that refilling the list and reselecting the saved ID
                // do not reload the record.
                this.txtSignatures.SelectionChanged -= new System.EventHandler(this.txtSignatures_SelectionChanged);
                subs.LoadSignatures(this.txtSignatures);
                txtSignatures.Value = signature.EmailSignatureID;
                this.txtSignatures.SelectionChanged += new System.EventHandler(this.txtSignatures_SelectionChanged);
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            SaveSignature();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveSignature();
            this.ParentForm.Close();
        }

        /// <summary>
        /// Only the list text and the record are reset, so the next save stores the fields already
        /// on screen as a new record.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            txtSignatures.Text = "";
            signature = new EmailSignature();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (signature != null)
            {
                if (Interaction.MsgBox("Are you sure you wish To delete this signature?", MsgBoxStyle.YesNo, "Confirm Signature Deletion") == MsgBoxResult.Yes)
                {
                    signature.Delete();
                    // Clearing the screen also puts a fresh empty record in `signature`, so a
                    // later save does not reuse the deleted one.
                    LoadSignature(0);
                    subs.LoadSignatures(txtSignatures);
                }
            }
        }

        private void txtSignatures_SelectionChanged(object sender, EventArgs e)
        {
            // A null `Value` converts to 0, which clears the screen.
            LoadSignature(Conversions.ToInteger(txtSignatures.Value));
        }
    }
}
