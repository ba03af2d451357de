using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export.Html;
using DevExpress.XtraSpellChecker;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class QuoteSettingsTemplate : Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var OptionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var OptionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var OptionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var OptionsSpelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var OptionsSpelling5 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var OptionsSpelling6 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var OptionsSpelling7 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var OptionsSpelling8 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var OptionsSpelling9 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            pnlFooter = new DevExpress.XtraEditors.PanelControl();
            pnlHeader = new DevExpress.XtraEditors.PanelControl();
            pnlAltScope = new DevExpress.XtraEditors.PanelControl();
            txtSignOffNote = new DevExpress.XtraEditors.MemoEdit();
            txtDepositNote = new DevExpress.XtraEditors.MemoEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            txtQuoteTemplateName = new DevExpress.XtraEditors.TextEdit();
            EMQuoteSettingsTemplateBindingSource = new BindingSource(components);
            chkPublic = new DevExpress.XtraEditors.CheckEdit();
            chkShowMFGOnLineItems = new DevExpress.XtraEditors.CheckEdit();
            chkShowTag1 = new DevExpress.XtraEditors.CheckEdit();
            txtTag1Caption = new DevExpress.XtraEditors.TextEdit();
            chkShowTag2 = new DevExpress.XtraEditors.CheckEdit();
            txtTag2Caption = new DevExpress.XtraEditors.TextEdit();
            chkShowTag3 = new DevExpress.XtraEditors.CheckEdit();
            txtTag3Caption = new DevExpress.XtraEditors.TextEdit();
            chkShowTag4 = new DevExpress.XtraEditors.CheckEdit();
            txtTag4Caption = new DevExpress.XtraEditors.TextEdit();
            chkShowTag5 = new DevExpress.XtraEditors.CheckEdit();
            txtTag5Caption = new DevExpress.XtraEditors.TextEdit();
            layoutGroupTagSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemShowTag1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTag1Caption = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemShowTag2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTag2Caption = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemShowTag3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTag3Caption = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemShowTag4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTag4Caption = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemShowTag5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTag5Caption = new DevExpress.XtraLayout.LayoutControlItem();
            labelTagUseHeader = new DevExpress.XtraLayout.SimpleLabelItem();
            labelTagCaptionHeader = new DevExpress.XtraLayout.SimpleLabelItem();
            labelTagInfo = new DevExpress.XtraLayout.SimpleLabelItem();
            emptySpaceTagSettings = new DevExpress.XtraLayout.EmptySpaceItem();
            chkPrintFooterSeparately = new DevExpress.XtraEditors.CheckEdit();
            chkShowTaxOnEachLine = new DevExpress.XtraEditors.CheckEdit();
            chkAddCustInitialsToFooter = new DevExpress.XtraEditors.CheckEdit();
            chkShowOptionNames = new DevExpress.XtraEditors.CheckEdit();
            chkShowPhaseNames = new DevExpress.XtraEditors.CheckEdit();
            chkShowPhaseTotals = new DevExpress.XtraEditors.CheckEdit();
            chkPreferFooterAddress = new DevExpress.XtraEditors.CheckEdit();
            chkShowPartNumber = new DevExpress.XtraEditors.CheckEdit();
            chkShowDiscList = new DevExpress.XtraEditors.CheckEdit();
            chkShowBaseItemsTotal = new DevExpress.XtraEditors.CheckEdit();
            chkOptionalItemsTotalled = new DevExpress.XtraEditors.CheckEdit();
            chkHideBOMItemPictures = new DevExpress.XtraEditors.CheckEdit();
            radioQuotePrintType = new DevExpress.XtraEditors.RadioGroup();
            txtPreparedFor = new DevExpress.XtraEditors.TextEdit();
            txtCoverPageTitle = new DevExpress.XtraEditors.TextEdit();
            txtQuoteName = new DevExpress.XtraEditors.TextEdit();
            chkShowQuoteCoverPage = new DevExpress.XtraEditors.CheckEdit();
            chkShowSummaryPage = new DevExpress.XtraEditors.CheckEdit();
            dtExpiresOn = new DevExpress.XtraEditors.DateEdit();
            txtDepositPercentage = new DevExpress.XtraEditors.TextEdit();
            cboSummaryType = new DevExpress.XtraEditors.LookUpEdit();
            cboTermsAndConditions = new DevExpress.XtraEditors.LookUpEdit();
            cboTermsOfSale = new DevExpress.XtraEditors.LookUpEdit();
            cboDepositInvoiceType = new DevExpress.XtraEditors.LookUpEdit();
            btnDepositNoteBuilder = new DevExpress.XtraEditors.SimpleButton();
            btnSignOffNoteBuilder = new DevExpress.XtraEditors.SimpleButton();
            TextEdit2 = new DevExpress.XtraEditors.TextEdit();
            cboDirectBillVendor = new DevExpress.XtraEditors.TextEdit();
            chkCompanyDefault = new DevExpress.XtraEditors.CheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            LayoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            TabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            LayoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            EmptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            LayoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemQuote = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            EmptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            EmptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            EmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            EmptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            EmptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            LayoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            SimpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            SimpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            chkLayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            LayoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(components);
            ((System.ComponentModel.ISupportInitialize)LayoutControl1).BeginInit();
            LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlFooter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlAltScope).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSignOffNote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDepositNote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtQuoteTemplateName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EMQuoteSettingsTemplateBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPublic.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowMFGOnLineItems.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTag1Caption.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTag2Caption.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTag3Caption.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTag4Caption.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTag5Caption.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPrintFooterSeparately.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTaxOnEachLine.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAddCustInitialsToFooter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowOptionNames.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowPhaseNames.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowPhaseTotals.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPreferFooterAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowPartNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowDiscList.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowBaseItemsTotal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkOptionalItemsTotalled.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkHideBOMItemPictures.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radioQuotePrintType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPreparedFor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCoverPageTitle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtQuoteName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowQuoteCoverPage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowSummaryPage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtExpiresOn.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtExpiresOn.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDepositPercentage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSummaryType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboTermsAndConditions.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboTermsOfSale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDepositInvoiceType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDirectBillVendor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCompanyDefault.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TabbedControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemQuote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem34).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem35).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem36).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem37).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem40).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem41).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem42).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem43).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem39).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem49).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTagSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag1Caption).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag2Caption).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag3Caption).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag4Caption).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag5Caption).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labelTagUseHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labelTagCaptionHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labelTagInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceTagSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SimpleLabelItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SimpleLabelItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkLayoutControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem8).BeginInit();
            SuspendLayout();
            // 
            // LayoutControl1
            // 
            LayoutControl1.Controls.Add(pnlFooter);
            LayoutControl1.Controls.Add(pnlHeader);
            LayoutControl1.Controls.Add(pnlAltScope);
            LayoutControl1.Controls.Add(txtSignOffNote);
            LayoutControl1.Controls.Add(txtDepositNote);
            LayoutControl1.Controls.Add(btnSave);
            LayoutControl1.Controls.Add(btnCancel);
            LayoutControl1.Controls.Add(txtQuoteTemplateName);
            LayoutControl1.Controls.Add(chkPublic);
            LayoutControl1.Controls.Add(chkShowMFGOnLineItems);
            LayoutControl1.Controls.Add(chkShowTag1);
            LayoutControl1.Controls.Add(txtTag1Caption);
            LayoutControl1.Controls.Add(chkShowTag2);
            LayoutControl1.Controls.Add(txtTag2Caption);
            LayoutControl1.Controls.Add(chkShowTag3);
            LayoutControl1.Controls.Add(txtTag3Caption);
            LayoutControl1.Controls.Add(chkShowTag4);
            LayoutControl1.Controls.Add(txtTag4Caption);
            LayoutControl1.Controls.Add(chkShowTag5);
            LayoutControl1.Controls.Add(txtTag5Caption);
            LayoutControl1.Controls.Add(chkPrintFooterSeparately);
            LayoutControl1.Controls.Add(chkShowTaxOnEachLine);
            LayoutControl1.Controls.Add(chkAddCustInitialsToFooter);
            LayoutControl1.Controls.Add(chkShowOptionNames);
            LayoutControl1.Controls.Add(chkShowPhaseNames);
            LayoutControl1.Controls.Add(chkShowPhaseTotals);
            LayoutControl1.Controls.Add(chkPreferFooterAddress);
            LayoutControl1.Controls.Add(chkShowPartNumber);
            LayoutControl1.Controls.Add(chkShowDiscList);
            LayoutControl1.Controls.Add(chkShowBaseItemsTotal);
            LayoutControl1.Controls.Add(chkOptionalItemsTotalled);
            LayoutControl1.Controls.Add(chkHideBOMItemPictures);
            LayoutControl1.Controls.Add(radioQuotePrintType);
            LayoutControl1.Controls.Add(txtPreparedFor);
            LayoutControl1.Controls.Add(txtCoverPageTitle);
            LayoutControl1.Controls.Add(txtQuoteName);
            LayoutControl1.Controls.Add(chkShowQuoteCoverPage);
            LayoutControl1.Controls.Add(chkShowSummaryPage);
            LayoutControl1.Controls.Add(dtExpiresOn);
            LayoutControl1.Controls.Add(txtDepositPercentage);
            LayoutControl1.Controls.Add(cboSummaryType);
            LayoutControl1.Controls.Add(cboTermsAndConditions);
            LayoutControl1.Controls.Add(cboTermsOfSale);
            LayoutControl1.Controls.Add(cboDepositInvoiceType);
            LayoutControl1.Controls.Add(btnDepositNoteBuilder);
            LayoutControl1.Controls.Add(btnSignOffNoteBuilder);
            LayoutControl1.Controls.Add(TextEdit2);
            LayoutControl1.Controls.Add(cboDirectBillVendor);
            LayoutControl1.Controls.Add(chkCompanyDefault);
            LayoutControl1.Dock = DockStyle.Fill;
            LayoutControl1.Location = new Point(0, 0);
            LayoutControl1.Name = "LayoutControl1";
            LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1383, 93, 851, 806);
            LayoutControl1.Root = Root;
            LayoutControl1.Size = new Size(909, 564);
            LayoutControl1.TabIndex = 2;
            LayoutControl1.Text = "LayoutControl1";
            // 
            // pnlFooter
            // 
            pnlFooter.Location = new Point(24, 167);
            pnlFooter.Name = "pnlFooter";
            pnlFooter.Size = new Size(861, 347);
            pnlFooter.TabIndex = 370;
            // 
            // pnlHeader
            // 
            pnlHeader.Location = new Point(24, 167);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(861, 347);
            pnlHeader.TabIndex = 369;
            // 
            // pnlAltScope
            // 
            pnlAltScope.Location = new Point(24, 167);
            pnlAltScope.Name = "pnlAltScope";
            pnlAltScope.Size = new Size(861, 347);
            pnlAltScope.TabIndex = 368;
            // 
            // txtSignOffNote
            // 
            txtSignOffNote.Location = new Point(504, 436);
            txtSignOffNote.Name = "txtSignOffNote";
            spellChecker1.SetShowSpellCheckMenu(txtSignOffNote, true);
            txtSignOffNote.Size = new Size(291, 50);
            spellChecker1.SetSpellCheckerOptions(txtSignOffNote, OptionsSpelling1);
            txtSignOffNote.StyleController = LayoutControl1;
            txtSignOffNote.TabIndex = 367;
            txtSignOffNote.EditValueChanged += txtSignOffNote_EditValueChanged;
            // 
            // txtDepositNote
            // 
            txtDepositNote.Location = new Point(504, 383);
            txtDepositNote.Name = "txtDepositNote";
            spellChecker1.SetShowSpellCheckMenu(txtDepositNote, true);
            txtDepositNote.Size = new Size(291, 49);
            spellChecker1.SetSpellCheckerOptions(txtDepositNote, OptionsSpelling2);
            txtDepositNote.StyleController = LayoutControl1;
            txtDepositNote.TabIndex = 366;
            txtDepositNote.EditValueChanged += txtDepositNote_EditValueChanged;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(611, 530);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(145, 22);
            btnSave.StyleController = LayoutControl1;
            btnSave.TabIndex = 10;
            btnSave.Text = "Save";
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(760, 530);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(137, 22);
            btnCancel.StyleController = LayoutControl1;
            btnCancel.TabIndex = 9;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click_1;
            // 
            // txtQuoteTemplateName
            // 
            txtQuoteTemplateName.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "Name", true));
            txtQuoteTemplateName.Location = new Point(156, 48);
            txtQuoteTemplateName.Name = "txtQuoteTemplateName";
            spellChecker1.SetShowSpellCheckMenu(txtQuoteTemplateName, true);
            txtQuoteTemplateName.Size = new Size(741, 20);
            spellChecker1.SetSpellCheckerOptions(txtQuoteTemplateName, OptionsSpelling3);
            txtQuoteTemplateName.StyleController = LayoutControl1;
            txtQuoteTemplateName.TabIndex = 76;
            // 
            // EMQuoteSettingsTemplateBindingSource
            // 
            EMQuoteSettingsTemplateBindingSource.DataSource = typeof(EMQuoteSettingsTemplate);
            // 
            // chkPublic
            // 
            chkPublic.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "IsPublic", true));
            chkPublic.EditValue = true;
            chkPublic.Location = new Point(12, 94);
            chkPublic.Name = "chkPublic";
            chkPublic.Properties.Caption = "Public";
            chkPublic.Size = new Size(885, 18);
            chkPublic.StyleController = LayoutControl1;
            chkPublic.TabIndex = 77;
            chkPublic.Visible = false;
            // 
            // chkShowTag1
            // 
            chkShowTag1.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowTag1", true));
            chkShowTag1.Name = "chkShowTag1";
            chkShowTag1.Properties.Caption = "T1 / L1 / U1 / TG";
            chkShowTag1.StyleController = LayoutControl1;
            chkShowTag1.CheckedChanged += chkShowTag_CheckedChanged;
            // 
            // txtTag1Caption
            // 
            txtTag1Caption.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "Tag1Caption", true));
            txtTag1Caption.Name = "txtTag1Caption";
            txtTag1Caption.Properties.MaxLength = 50;
            txtTag1Caption.Properties.NullValuePrompt = "Tag 1";
            txtTag1Caption.Properties.NullValuePromptShowForEmptyValue = true;
            txtTag1Caption.StyleController = LayoutControl1;
            // 
            // chkShowTag2
            // 
            chkShowTag2.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowTag2", true));
            chkShowTag2.Name = "chkShowTag2";
            chkShowTag2.Properties.Caption = "T2 / L2 / U2";
            chkShowTag2.StyleController = LayoutControl1;
            chkShowTag2.CheckedChanged += chkShowTag_CheckedChanged;
            // 
            // txtTag2Caption
            // 
            txtTag2Caption.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "Tag2Caption", true));
            txtTag2Caption.Name = "txtTag2Caption";
            txtTag2Caption.Properties.MaxLength = 50;
            txtTag2Caption.Properties.NullValuePrompt = "Tag 2";
            txtTag2Caption.Properties.NullValuePromptShowForEmptyValue = true;
            txtTag2Caption.StyleController = LayoutControl1;
            // 
            // chkShowTag3
            // 
            chkShowTag3.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowTag3", true));
            chkShowTag3.Name = "chkShowTag3";
            chkShowTag3.Properties.Caption = "T3 / L3 / U3";
            chkShowTag3.StyleController = LayoutControl1;
            chkShowTag3.CheckedChanged += chkShowTag_CheckedChanged;
            // 
            // txtTag3Caption
            // 
            txtTag3Caption.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "Tag3Caption", true));
            txtTag3Caption.Name = "txtTag3Caption";
            txtTag3Caption.Properties.MaxLength = 50;
            txtTag3Caption.Properties.NullValuePrompt = "Tag 3";
            txtTag3Caption.Properties.NullValuePromptShowForEmptyValue = true;
            txtTag3Caption.StyleController = LayoutControl1;
            // 
            // chkShowTag4
            // 
            chkShowTag4.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowTag4", true));
            chkShowTag4.Name = "chkShowTag4";
            chkShowTag4.Properties.Caption = "T4";
            chkShowTag4.StyleController = LayoutControl1;
            chkShowTag4.CheckedChanged += chkShowTag_CheckedChanged;
            // 
            // txtTag4Caption
            // 
            txtTag4Caption.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "Tag4Caption", true));
            txtTag4Caption.Name = "txtTag4Caption";
            txtTag4Caption.Properties.MaxLength = 50;
            txtTag4Caption.Properties.NullValuePrompt = "Tag 4";
            txtTag4Caption.Properties.NullValuePromptShowForEmptyValue = true;
            txtTag4Caption.StyleController = LayoutControl1;
            // 
            // chkShowTag5
            // 
            chkShowTag5.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowTag5", true));
            chkShowTag5.Name = "chkShowTag5";
            chkShowTag5.Properties.Caption = "T5";
            chkShowTag5.StyleController = LayoutControl1;
            chkShowTag5.CheckedChanged += chkShowTag_CheckedChanged;
            // 
            // txtTag5Caption
            // 
            txtTag5Caption.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "Tag5Caption", true));
            txtTag5Caption.Name = "txtTag5Caption";
            txtTag5Caption.Properties.MaxLength = 50;
            txtTag5Caption.Properties.NullValuePrompt = "Tag 5";
            txtTag5Caption.Properties.NullValuePromptShowForEmptyValue = true;
            txtTag5Caption.StyleController = LayoutControl1;
            // 
            // chkShowMFGOnLineItems
            // 
            chkShowMFGOnLineItems.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowMFGOnLineItems", true));
            chkShowMFGOnLineItems.Location = new Point(190, 377);
            chkShowMFGOnLineItems.Name = "chkShowMFGOnLineItems";
            chkShowMFGOnLineItems.Properties.Caption = "Show MFG On Line Items";
            chkShowMFGOnLineItems.Size = new Size(161, 18);
            chkShowMFGOnLineItems.StyleController = LayoutControl1;
            chkShowMFGOnLineItems.TabIndex = 26;
            // 
            // chkPrintFooterSeparately
            // 
            chkPrintFooterSeparately.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "PrintFooterSeparately", true));
            chkPrintFooterSeparately.Location = new Point(190, 333);
            chkPrintFooterSeparately.Name = "chkPrintFooterSeparately";
            chkPrintFooterSeparately.Properties.Caption = "Print Footer Separately";
            chkPrintFooterSeparately.Size = new Size(161, 18);
            chkPrintFooterSeparately.StyleController = LayoutControl1;
            chkPrintFooterSeparately.TabIndex = 23;
            // 
            // chkShowTaxOnEachLine
            // 
            chkShowTaxOnEachLine.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowTaxOnEachLine", true));
            chkShowTaxOnEachLine.Location = new Point(190, 311);
            chkShowTaxOnEachLine.Name = "chkShowTaxOnEachLine";
            chkShowTaxOnEachLine.Properties.Caption = "Show Tax On Each Line";
            chkShowTaxOnEachLine.Size = new Size(161, 18);
            chkShowTaxOnEachLine.StyleController = LayoutControl1;
            chkShowTaxOnEachLine.TabIndex = 24;
            // 
            // chkAddCustInitialsToFooter
            // 
            chkAddCustInitialsToFooter.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "AddCustomerInitialsToFooter", true));
            chkAddCustInitialsToFooter.Location = new Point(190, 355);
            chkAddCustInitialsToFooter.Name = "chkAddCustInitialsToFooter";
            chkAddCustInitialsToFooter.Properties.Caption = "Add Cust. Initials To Footer";
            chkAddCustInitialsToFooter.Size = new Size(161, 18);
            chkAddCustInitialsToFooter.StyleController = LayoutControl1;
            chkAddCustInitialsToFooter.TabIndex = 25;
            // 
            // chkShowOptionNames
            // 
            chkShowOptionNames.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowOptionNames", true));
            chkShowOptionNames.EditValue = true;
            chkShowOptionNames.Location = new Point(36, 289);
            chkShowOptionNames.Name = "chkShowOptionNames";
            chkShowOptionNames.Properties.Caption = "Show Option Names";
            chkShowOptionNames.Size = new Size(139, 18);
            chkShowOptionNames.StyleController = LayoutControl1;
            chkShowOptionNames.TabIndex = 21;
            // 
            // chkShowPhaseNames
            // 
            chkShowPhaseNames.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowPhaseNames", true));
            chkShowPhaseNames.EditValue = true;
            chkShowPhaseNames.Location = new Point(36, 311);
            chkShowPhaseNames.Name = "chkShowPhaseNames";
            chkShowPhaseNames.Properties.Caption = "Show Phase Names";
            chkShowPhaseNames.Size = new Size(139, 18);
            chkShowPhaseNames.StyleController = LayoutControl1;
            chkShowPhaseNames.TabIndex = 22;
            // 
            // chkShowPhaseTotals
            // 
            chkShowPhaseTotals.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowPhaseTotals", true));
            chkShowPhaseTotals.EditValue = true;
            chkShowPhaseTotals.Location = new Point(36, 333);
            chkShowPhaseTotals.Name = "chkShowPhaseTotals";
            chkShowPhaseTotals.Properties.Caption = "Show Phase Totals";
            chkShowPhaseTotals.Size = new Size(139, 18);
            chkShowPhaseTotals.StyleController = LayoutControl1;
            chkShowPhaseTotals.TabIndex = 19;
            // 
            // chkPreferFooterAddress
            // 
            chkPreferFooterAddress.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "PreferFooterAddress", true));
            chkPreferFooterAddress.Location = new Point(36, 355);
            chkPreferFooterAddress.Name = "chkPreferFooterAddress";
            chkPreferFooterAddress.Properties.Caption = "Prefer Footer Address";
            chkPreferFooterAddress.Size = new Size(139, 18);
            chkPreferFooterAddress.StyleController = LayoutControl1;
            chkPreferFooterAddress.TabIndex = 20;
            // 
            // chkShowPartNumber
            // 
            chkShowPartNumber.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowPartNumber", true));
            chkShowPartNumber.EditValue = true;
            chkShowPartNumber.Location = new Point(36, 245);
            chkShowPartNumber.Name = "chkShowPartNumber";
            chkShowPartNumber.Properties.Caption = "Show Part #";
            chkShowPartNumber.Size = new Size(139, 18);
            chkShowPartNumber.StyleController = LayoutControl1;
            chkShowPartNumber.TabIndex = 17;
            // 
            // chkShowDiscList
            // 
            chkShowDiscList.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowDiscList", true));
            chkShowDiscList.Location = new Point(36, 267);
            chkShowDiscList.Name = "chkShowDiscList";
            chkShowDiscList.Properties.Caption = "Show Disc / List";
            chkShowDiscList.Size = new Size(139, 18);
            chkShowDiscList.StyleController = LayoutControl1;
            chkShowDiscList.TabIndex = 18;
            // 
            // chkShowBaseItemsTotal
            // 
            chkShowBaseItemsTotal.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowBaseItemsTotal", true));
            chkShowBaseItemsTotal.Location = new Point(190, 245);
            chkShowBaseItemsTotal.Name = "chkShowBaseItemsTotal";
            chkShowBaseItemsTotal.Properties.Caption = "Show Base Items Total";
            chkShowBaseItemsTotal.Size = new Size(161, 18);
            chkShowBaseItemsTotal.StyleController = LayoutControl1;
            chkShowBaseItemsTotal.TabIndex = 15;
            // 
            // chkOptionalItemsTotalled
            // 
            chkOptionalItemsTotalled.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "OptionalItemsTotalled", true));
            chkOptionalItemsTotalled.Location = new Point(190, 267);
            chkOptionalItemsTotalled.Name = "chkOptionalItemsTotalled";
            chkOptionalItemsTotalled.Properties.Caption = "Optional Items Totalled";
            chkOptionalItemsTotalled.Size = new Size(161, 18);
            chkOptionalItemsTotalled.StyleController = LayoutControl1;
            chkOptionalItemsTotalled.TabIndex = 16;
            // 
            // chkHideBOMItemPictures
            // 
            chkHideBOMItemPictures.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "HideBOMItemPictures", true));
            chkHideBOMItemPictures.Location = new Point(190, 289);
            chkHideBOMItemPictures.Name = "chkHideBOMItemPictures";
            chkHideBOMItemPictures.Properties.Caption = "Hide BOM Item Pictures";
            chkHideBOMItemPictures.Size = new Size(161, 18);
            chkHideBOMItemPictures.StyleController = LayoutControl1;
            chkHideBOMItemPictures.TabIndex = 19;
            // 
            // radioQuotePrintType
            // 
            radioQuotePrintType.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "QuotePrintType", true));
            radioQuotePrintType.EditValue = "Line Item";
            radioQuotePrintType.Location = new Point(36, 216);
            radioQuotePrintType.Name = "radioQuotePrintType";
            radioQuotePrintType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("Phase", "Phase", true, null, "Phase"), new DevExpress.XtraEditors.Controls.RadioGroupItem("LineItem", "Line Item", true, null, "Line Item") });
            radioQuotePrintType.Size = new Size(315, 25);
            radioQuotePrintType.StyleController = LayoutControl1;
            radioQuotePrintType.TabIndex = 27;
            // 
            // txtPreparedFor
            // 
            txtPreparedFor.Enabled = false;
            txtPreparedFor.Location = new Point(504, 215);
            txtPreparedFor.Name = "txtPreparedFor";
            txtPreparedFor.Properties.NullText = "<Determined by Project/Quote>";
            spellChecker1.SetShowSpellCheckMenu(txtPreparedFor, true);
            txtPreparedFor.Size = new Size(381, 20);
            spellChecker1.SetSpellCheckerOptions(txtPreparedFor, OptionsSpelling4);
            txtPreparedFor.StyleController = LayoutControl1;
            txtPreparedFor.TabIndex = 35;
            // 
            // txtCoverPageTitle
            // 
            txtCoverPageTitle.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "CoverPageTitle", true));
            txtCoverPageTitle.Location = new Point(504, 191);
            txtCoverPageTitle.Name = "txtCoverPageTitle";
            spellChecker1.SetShowSpellCheckMenu(txtCoverPageTitle, true);
            txtCoverPageTitle.Size = new Size(229, 20);
            spellChecker1.SetSpellCheckerOptions(txtCoverPageTitle, OptionsSpelling5);
            txtCoverPageTitle.StyleController = LayoutControl1;
            txtCoverPageTitle.TabIndex = 36;
            // 
            // txtQuoteName
            // 
            txtQuoteName.Enabled = false;
            txtQuoteName.Location = new Point(504, 167);
            txtQuoteName.Name = "txtQuoteName";
            txtQuoteName.Properties.NullText = "<Determined by Project/Quote>";
            spellChecker1.SetShowSpellCheckMenu(txtQuoteName, true);
            txtQuoteName.Size = new Size(381, 20);
            spellChecker1.SetSpellCheckerOptions(txtQuoteName, OptionsSpelling6);
            txtQuoteName.StyleController = LayoutControl1;
            txtQuoteName.TabIndex = 37;
            // 
            // chkShowQuoteCoverPage
            // 
            chkShowQuoteCoverPage.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowCoverPage", true));
            chkShowQuoteCoverPage.Location = new Point(737, 191);
            chkShowQuoteCoverPage.Name = "chkShowQuoteCoverPage";
            chkShowQuoteCoverPage.Properties.Caption = "Show Quote Cover Page";
            chkShowQuoteCoverPage.Size = new Size(148, 18);
            chkShowQuoteCoverPage.StyleController = LayoutControl1;
            chkShowQuoteCoverPage.TabIndex = 45;
            // 
            // chkShowSummaryPage
            // 
            chkShowSummaryPage.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "ShowSummaryPage", true));
            chkShowSummaryPage.Location = new Point(737, 263);
            chkShowSummaryPage.Name = "chkShowSummaryPage";
            chkShowSummaryPage.Properties.Caption = "Show Summary Page";
            chkShowSummaryPage.Size = new Size(148, 18);
            chkShowSummaryPage.StyleController = LayoutControl1;
            chkShowSummaryPage.TabIndex = 46;
            // 
            // dtExpiresOn
            // 
            dtExpiresOn.EditValue = null;
            dtExpiresOn.Enabled = false;
            dtExpiresOn.Location = new Point(786, 359);
            dtExpiresOn.Name = "dtExpiresOn";
            dtExpiresOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtExpiresOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtExpiresOn.Size = new Size(99, 20);
            dtExpiresOn.StyleController = LayoutControl1;
            dtExpiresOn.TabIndex = 47;
            // 
            // txtDepositPercentage
            // 
            txtDepositPercentage.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "DepositPercentage", true));
            txtDepositPercentage.Location = new Point(786, 335);
            txtDepositPercentage.Name = "txtDepositPercentage";
            txtDepositPercentage.Properties.Mask.EditMask = "P";
            txtDepositPercentage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtDepositPercentage.Properties.Mask.UseMaskAsDisplayFormat = true;
            spellChecker1.SetShowSpellCheckMenu(txtDepositPercentage, true);
            txtDepositPercentage.Size = new Size(99, 20);
            spellChecker1.SetSpellCheckerOptions(txtDepositPercentage, OptionsSpelling7);
            txtDepositPercentage.StyleController = LayoutControl1;
            txtDepositPercentage.TabIndex = 48;
            // 
            // cboSummaryType
            // 
            cboSummaryType.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "SummaryType", true));
            cboSummaryType.Location = new Point(504, 263);
            cboSummaryType.Name = "cboSummaryType";
            cboSummaryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboSummaryType.Properties.NullText = "";
            cboSummaryType.Properties.PopupSizeable = false;
            cboSummaryType.Size = new Size(229, 20);
            cboSummaryType.StyleController = LayoutControl1;
            cboSummaryType.TabIndex = 42;
            // 
            // cboTermsAndConditions
            // 
            cboTermsAndConditions.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "TermsAndConditions", true));
            cboTermsAndConditions.Location = new Point(504, 311);
            cboTermsAndConditions.Name = "cboTermsAndConditions";
            cboTermsAndConditions.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboTermsAndConditions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboTermsAndConditions.Properties.NullText = "";
            cboTermsAndConditions.Properties.PopupSizeable = false;
            cboTermsAndConditions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cboTermsAndConditions.Size = new Size(381, 20);
            cboTermsAndConditions.StyleController = LayoutControl1;
            cboTermsAndConditions.TabIndex = 40;
            // 
            // cboTermsOfSale
            // 
            cboTermsOfSale.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "TermsOfSale", true));
            cboTermsOfSale.Enabled = false;
            cboTermsOfSale.Location = new Point(504, 335);
            cboTermsOfSale.Name = "cboTermsOfSale";
            cboTermsOfSale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboTermsOfSale.Properties.NullText = "<Determined by Project/Quote>";
            cboTermsOfSale.Properties.PopupSizeable = false;
            cboTermsOfSale.Size = new Size(198, 20);
            cboTermsOfSale.StyleController = LayoutControl1;
            cboTermsOfSale.TabIndex = 39;
            // 
            // cboDepositInvoiceType
            // 
            cboDepositInvoiceType.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "DepositInvoiceType", true));
            cboDepositInvoiceType.Location = new Point(504, 359);
            cboDepositInvoiceType.Name = "cboDepositInvoiceType";
            cboDepositInvoiceType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboDepositInvoiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboDepositInvoiceType.Properties.NullText = "";
            cboDepositInvoiceType.Properties.PopupSizeable = false;
            cboDepositInvoiceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cboDepositInvoiceType.Size = new Size(198, 20);
            cboDepositInvoiceType.StyleController = LayoutControl1;
            cboDepositInvoiceType.TabIndex = 38;
            // 
            // btnDepositNoteBuilder
            // 
            btnDepositNoteBuilder.Location = new Point(799, 393);
            btnDepositNoteBuilder.Name = "btnDepositNoteBuilder";
            btnDepositNoteBuilder.Size = new Size(86, 24);
            btnDepositNoteBuilder.StyleController = LayoutControl1;
            btnDepositNoteBuilder.TabIndex = 55;
            btnDepositNoteBuilder.Text = "Builder";
            btnDepositNoteBuilder.Click += btnDepositNoteBuilder_Click;
            // 
            // btnSignOffNoteBuilder
            // 
            btnSignOffNoteBuilder.Location = new Point(799, 446);
            btnSignOffNoteBuilder.Name = "btnSignOffNoteBuilder";
            btnSignOffNoteBuilder.Size = new Size(86, 24);
            btnSignOffNoteBuilder.StyleController = LayoutControl1;
            btnSignOffNoteBuilder.TabIndex = 56;
            btnSignOffNoteBuilder.Text = "Builder";
            btnSignOffNoteBuilder.Click += btnSignOffNoteBuilder_Click;
            // 
            // TextEdit2
            // 
            TextEdit2.Enabled = false;
            TextEdit2.Location = new Point(504, 239);
            TextEdit2.Name = "TextEdit2";
            TextEdit2.Properties.NullText = "<Determined by Project/Quote>";
            spellChecker1.SetShowSpellCheckMenu(TextEdit2, true);
            TextEdit2.Size = new Size(381, 20);
            spellChecker1.SetSpellCheckerOptions(TextEdit2, OptionsSpelling8);
            TextEdit2.StyleController = LayoutControl1;
            TextEdit2.TabIndex = 78;
            // 
            // cboDirectBillVendor
            // 
            cboDirectBillVendor.Enabled = false;
            cboDirectBillVendor.Location = new Point(504, 287);
            cboDirectBillVendor.Name = "cboDirectBillVendor";
            cboDirectBillVendor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboDirectBillVendor.Properties.NullText = "<Determined by Project/Quote>";
            spellChecker1.SetShowSpellCheckMenu(cboDirectBillVendor, true);
            cboDirectBillVendor.Size = new Size(381, 20);
            spellChecker1.SetSpellCheckerOptions(cboDirectBillVendor, OptionsSpelling9);
            cboDirectBillVendor.StyleController = LayoutControl1;
            cboDirectBillVendor.TabIndex = 41;
            // 
            // chkCompanyDefault
            // 
            chkCompanyDefault.DataBindings.Add(new Binding("EditValue", EMQuoteSettingsTemplateBindingSource, "IsDealerDefault", true));
            chkCompanyDefault.Location = new Point(12, 72);
            chkCompanyDefault.Name = "chkCompanyDefault";
            chkCompanyDefault.Properties.Caption = "Company Default";
            chkCompanyDefault.Size = new Size(885, 18);
            chkCompanyDefault.StyleController = LayoutControl1;
            chkCompanyDefault.TabIndex = 365;
            chkCompanyDefault.Visible = false;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem6, EmptySpaceItem3, LayoutControlItem7, TabbedControlGroup1, EmptySpaceItem2, SimpleLabelItem3, SimpleLabelItem2, LayoutControlItem1, chkLayoutControl, EmptySpaceItem13, LayoutControlItem8 });
            Root.Name = "Root";
            Root.Size = new Size(909, 564);
            Root.TextVisible = false;
            // 
            // LayoutControlItem6
            // 
            LayoutControlItem6.Control = btnCancel;
            LayoutControlItem6.Location = new Point(748, 518);
            LayoutControlItem6.Name = "LayoutControlItem6";
            LayoutControlItem6.Size = new Size(141, 26);
            LayoutControlItem6.TextSize = new Size(0, 0);
            LayoutControlItem6.TextVisible = false;
            // 
            // EmptySpaceItem3
            // 
            EmptySpaceItem3.AllowHotTrack = false;
            EmptySpaceItem3.Location = new Point(0, 518);
            EmptySpaceItem3.Name = "EmptySpaceItem3";
            EmptySpaceItem3.Size = new Size(599, 26);
            EmptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // LayoutControlItem7
            // 
            LayoutControlItem7.Control = btnSave;
            LayoutControlItem7.Location = new Point(599, 518);
            LayoutControlItem7.Name = "LayoutControlItem7";
            LayoutControlItem7.Size = new Size(149, 26);
            LayoutControlItem7.TextSize = new Size(0, 0);
            LayoutControlItem7.TextVisible = false;
            // 
            // TabbedControlGroup1
            // 
            TabbedControlGroup1.Location = new Point(0, 122);
            TabbedControlGroup1.Name = "TabbedControlGroup1";
            TabbedControlGroup1.SelectedTabPage = LayoutControlGroup1;
            TabbedControlGroup1.Size = new Size(889, 396);
            TabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup1, LayoutControlGroup2, LayoutControlGroup5, LayoutControlGroup6, layoutGroupTagSettings });
            // 
            // LayoutControlGroup2
            // 
            LayoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem11 });
            LayoutControlGroup2.Location = new Point(0, 0);
            LayoutControlGroup2.Name = "LayoutControlGroup2";
            LayoutControlGroup2.Size = new Size(865, 351);
            LayoutControlGroup2.Text = "Alternate Scope (Summary Description)";
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = pnlAltScope;
            layoutControlItem11.Location = new Point(0, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(865, 351);
            layoutControlItem11.TextSize = new Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // LayoutControlGroup1
            // 
            LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup4, EmptySpaceItem9, LayoutControlItem30, LayoutControlItem31, LayoutControlItemQuote, LayoutControlItem33, LayoutControlItem34, LayoutControlItem35, LayoutControlItem36, LayoutControlItem37, LayoutControlItem40, LayoutControlItem41, LayoutControlItem42, LayoutControlItem43, LayoutControlItem39, EmptySpaceItem11, EmptySpaceItem12, EmptySpaceItem14, EmptySpaceItem1, EmptySpaceItem5, EmptySpaceItem7, LayoutControlItem49, EmptySpaceItem8, LayoutControlItem2, layoutControlItem9, layoutControlItem10 });
            LayoutControlGroup1.Location = new Point(0, 0);
            LayoutControlGroup1.Name = "LayoutControlGroup1";
            LayoutControlGroup1.Size = new Size(865, 351);
            LayoutControlGroup1.Text = "Quote Options";
            // 
            // LayoutControlGroup4
            // 
            LayoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem12, LayoutControlItem13, LayoutControlItem14, LayoutControlItem15, LayoutControlItem16, LayoutControlItem17, LayoutControlItem18, LayoutControlItem19, LayoutControlItem20, LayoutControlItem21, LayoutControlItem22, LayoutControlItem23, LayoutControlItem24, LayoutControlItem26, EmptySpaceItem10 });
            LayoutControlGroup4.Location = new Point(0, 0);
            LayoutControlGroup4.Name = "LayoutControlGroup4";
            LayoutControlGroup4.Size = new Size(343, 244);
            LayoutControlGroup4.Text = "Quote Settings";
            // 
            // LayoutControlItem12
            // 
            LayoutControlItem12.Control = chkShowBaseItemsTotal;
            LayoutControlItem12.Location = new Point(154, 45);
            LayoutControlItem12.Name = "LayoutControlItem12";
            LayoutControlItem12.Size = new Size(165, 22);
            LayoutControlItem12.TextSize = new Size(0, 0);
            LayoutControlItem12.TextVisible = false;
            // 
            // LayoutControlItem13
            // 
            LayoutControlItem13.Control = chkOptionalItemsTotalled;
            LayoutControlItem13.Location = new Point(154, 67);
            LayoutControlItem13.Name = "LayoutControlItem13";
            LayoutControlItem13.Size = new Size(165, 22);
            LayoutControlItem13.TextSize = new Size(0, 0);
            LayoutControlItem13.TextVisible = false;
            // 
            // LayoutControlItem14
            // 
            LayoutControlItem14.Control = chkShowPartNumber;
            LayoutControlItem14.Location = new Point(0, 45);
            LayoutControlItem14.Name = "LayoutControlItem14";
            LayoutControlItem14.Size = new Size(143, 22);
            LayoutControlItem14.TextSize = new Size(0, 0);
            LayoutControlItem14.TextVisible = false;
            // 
            // LayoutControlItem15
            // 
            LayoutControlItem15.Control = chkShowDiscList;
            LayoutControlItem15.Location = new Point(0, 67);
            LayoutControlItem15.Name = "LayoutControlItem15";
            LayoutControlItem15.Size = new Size(143, 22);
            LayoutControlItem15.TextSize = new Size(0, 0);
            LayoutControlItem15.TextVisible = false;
            // 
            // LayoutControlItem16
            // 
            LayoutControlItem16.Control = chkShowOptionNames;
            LayoutControlItem16.Location = new Point(0, 89);
            LayoutControlItem16.Name = "LayoutControlItem16";
            LayoutControlItem16.Size = new Size(143, 22);
            LayoutControlItem16.TextSize = new Size(0, 0);
            LayoutControlItem16.TextVisible = false;
            // 
            // LayoutControlItem17
            // 
            LayoutControlItem17.Control = chkShowPhaseNames;
            LayoutControlItem17.Location = new Point(0, 111);
            LayoutControlItem17.Name = "LayoutControlItem17";
            LayoutControlItem17.Size = new Size(143, 22);
            LayoutControlItem17.TextSize = new Size(0, 0);
            LayoutControlItem17.TextVisible = false;
            // 
            // LayoutControlItem18
            // 
            LayoutControlItem18.Control = chkShowPhaseTotals;
            LayoutControlItem18.Location = new Point(0, 133);
            LayoutControlItem18.Name = "LayoutControlItem18";
            LayoutControlItem18.Size = new Size(143, 22);
            LayoutControlItem18.TextSize = new Size(0, 0);
            LayoutControlItem18.TextVisible = false;
            // 
            // LayoutControlItem19
            // 
            LayoutControlItem19.Control = chkPreferFooterAddress;
            LayoutControlItem19.Location = new Point(0, 155);
            LayoutControlItem19.Name = "LayoutControlItem19";
            LayoutControlItem19.Size = new Size(143, 44);
            LayoutControlItem19.TextSize = new Size(0, 0);
            LayoutControlItem19.TextVisible = false;
            // 
            // LayoutControlItem20
            // 
            LayoutControlItem20.Control = chkHideBOMItemPictures;
            LayoutControlItem20.ControlAlignment = ContentAlignment.TopLeft;
            LayoutControlItem20.CustomizationFormText = "LayoutControlItem18";
            LayoutControlItem20.Location = new Point(154, 89);
            LayoutControlItem20.Name = "LayoutControlItem20";
            LayoutControlItem20.Size = new Size(165, 22);
            LayoutControlItem20.Text = "LayoutControlItem18";
            LayoutControlItem20.TextSize = new Size(0, 0);
            LayoutControlItem20.TextVisible = false;
            // 
            // LayoutControlItem21
            // 
            LayoutControlItem21.Control = chkPrintFooterSeparately;
            LayoutControlItem21.Location = new Point(154, 133);
            LayoutControlItem21.Name = "LayoutControlItem21";
            LayoutControlItem21.Size = new Size(165, 22);
            LayoutControlItem21.TextSize = new Size(0, 0);
            LayoutControlItem21.TextVisible = false;
            // 
            // LayoutControlItem22
            // 
            LayoutControlItem22.Control = chkShowTaxOnEachLine;
            LayoutControlItem22.Location = new Point(154, 111);
            LayoutControlItem22.Name = "LayoutControlItem22";
            LayoutControlItem22.Size = new Size(165, 22);
            LayoutControlItem22.TextSize = new Size(0, 0);
            LayoutControlItem22.TextVisible = false;
            // 
            // LayoutControlItem23
            // 
            LayoutControlItem23.Control = chkAddCustInitialsToFooter;
            LayoutControlItem23.Location = new Point(154, 155);
            LayoutControlItem23.Name = "LayoutControlItem23";
            LayoutControlItem23.Size = new Size(165, 22);
            LayoutControlItem23.TextSize = new Size(0, 0);
            LayoutControlItem23.TextVisible = false;
            // 
            // LayoutControlItem24
            // 
            LayoutControlItem24.Control = chkShowMFGOnLineItems;
            LayoutControlItem24.Location = new Point(154, 177);
            LayoutControlItem24.Name = "LayoutControlItem24";
            LayoutControlItem24.Size = new Size(165, 22);
            LayoutControlItem24.TextSize = new Size(0, 0);
            LayoutControlItem24.TextVisible = false;
            // 
            // LayoutControlItem26
            // 
            LayoutControlItem26.Control = radioQuotePrintType;
            LayoutControlItem26.Location = new Point(0, 0);
            LayoutControlItem26.MaxSize = new Size(0, 45);
            LayoutControlItem26.MinSize = new Size(136, 45);
            LayoutControlItem26.Name = "LayoutControlItem26";
            LayoutControlItem26.Size = new Size(319, 45);
            LayoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            LayoutControlItem26.Text = "Quote Print Type";
            LayoutControlItem26.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem26.TextSize = new Size(132, 13);
            // 
            // EmptySpaceItem10
            // 
            EmptySpaceItem10.AllowHotTrack = false;
            EmptySpaceItem10.Location = new Point(143, 45);
            EmptySpaceItem10.Name = "EmptySpaceItem10";
            EmptySpaceItem10.Size = new Size(11, 154);
            EmptySpaceItem10.TextSize = new Size(0, 0);
            // 
            // EmptySpaceItem9
            // 
            EmptySpaceItem9.AllowHotTrack = false;
            EmptySpaceItem9.Location = new Point(0, 323);
            EmptySpaceItem9.Name = "EmptySpaceItem9";
            EmptySpaceItem9.Size = new Size(343, 28);
            EmptySpaceItem9.TextSize = new Size(0, 0);
            // 
            // LayoutControlItem30
            // 
            LayoutControlItem30.Control = txtPreparedFor;
            LayoutControlItem30.Location = new Point(373, 48);
            LayoutControlItem30.Name = "LayoutControlItem30";
            LayoutControlItem30.Size = new Size(492, 24);
            LayoutControlItem30.Text = "Prepared For";
            LayoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem30.TextSize = new Size(102, 13);
            LayoutControlItem30.TextToControlDistance = 5;
            // 
            // LayoutControlItem31
            // 
            LayoutControlItem31.Control = txtCoverPageTitle;
            LayoutControlItem31.Location = new Point(373, 24);
            LayoutControlItem31.Name = "LayoutControlItem31";
            LayoutControlItem31.Size = new Size(340, 24);
            LayoutControlItem31.Text = "Cover Page Title *";
            LayoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem31.TextSize = new Size(102, 13);
            LayoutControlItem31.TextToControlDistance = 5;
            // 
            // LayoutControlItemQuote
            // 
            LayoutControlItemQuote.Control = txtQuoteName;
            LayoutControlItemQuote.Location = new Point(373, 0);
            LayoutControlItemQuote.Name = "LayoutControlItemQuote";
            LayoutControlItemQuote.Size = new Size(492, 24);
            LayoutControlItemQuote.Text = "Quote Name";
            LayoutControlItemQuote.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItemQuote.TextSize = new Size(102, 13);
            LayoutControlItemQuote.TextToControlDistance = 5;
            // 
            // LayoutControlItem33
            // 
            LayoutControlItem33.Control = cboDepositInvoiceType;
            LayoutControlItem33.Location = new Point(373, 192);
            LayoutControlItem33.Name = "LayoutControlItem33";
            LayoutControlItem33.Size = new Size(309, 24);
            LayoutControlItem33.Text = "Deposit Inv Type";
            LayoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem33.TextSize = new Size(102, 13);
            LayoutControlItem33.TextToControlDistance = 5;
            // 
            // LayoutControlItem34
            // 
            LayoutControlItem34.Control = cboTermsOfSale;
            LayoutControlItem34.Location = new Point(373, 168);
            LayoutControlItem34.Name = "LayoutControlItem34";
            LayoutControlItem34.Size = new Size(309, 24);
            LayoutControlItem34.Text = "Terms of Sale";
            LayoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem34.TextSize = new Size(102, 13);
            LayoutControlItem34.TextToControlDistance = 5;
            // 
            // LayoutControlItem35
            // 
            LayoutControlItem35.Control = cboTermsAndConditions;
            LayoutControlItem35.Location = new Point(373, 144);
            LayoutControlItem35.Name = "LayoutControlItem35";
            LayoutControlItem35.Size = new Size(492, 24);
            LayoutControlItem35.Text = "Terms / Conditions";
            LayoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem35.TextSize = new Size(102, 13);
            LayoutControlItem35.TextToControlDistance = 5;
            // 
            // LayoutControlItem36
            // 
            LayoutControlItem36.Control = cboDirectBillVendor;
            LayoutControlItem36.Location = new Point(373, 120);
            LayoutControlItem36.Name = "LayoutControlItem36";
            LayoutControlItem36.Size = new Size(492, 24);
            LayoutControlItem36.Text = "Direct Bill Vendor";
            LayoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem36.TextSize = new Size(102, 13);
            LayoutControlItem36.TextToControlDistance = 5;
            // 
            // LayoutControlItem37
            // 
            LayoutControlItem37.Control = cboSummaryType;
            LayoutControlItem37.Location = new Point(373, 96);
            LayoutControlItem37.Name = "LayoutControlItem37";
            LayoutControlItem37.Size = new Size(340, 24);
            LayoutControlItem37.Text = "Summary Type";
            LayoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem37.TextSize = new Size(102, 13);
            LayoutControlItem37.TextToControlDistance = 5;
            // 
            // LayoutControlItem40
            // 
            LayoutControlItem40.Control = chkShowQuoteCoverPage;
            LayoutControlItem40.Location = new Point(713, 24);
            LayoutControlItem40.Name = "LayoutControlItem40";
            LayoutControlItem40.Size = new Size(152, 24);
            LayoutControlItem40.TextSize = new Size(0, 0);
            LayoutControlItem40.TextVisible = false;
            // 
            // LayoutControlItem41
            // 
            LayoutControlItem41.Control = chkShowSummaryPage;
            LayoutControlItem41.Location = new Point(713, 96);
            LayoutControlItem41.Name = "LayoutControlItem41";
            LayoutControlItem41.Size = new Size(152, 24);
            LayoutControlItem41.TextSize = new Size(0, 0);
            LayoutControlItem41.TextVisible = false;
            // 
            // LayoutControlItem42
            // 
            LayoutControlItem42.Control = dtExpiresOn;
            LayoutControlItem42.Location = new Point(682, 192);
            LayoutControlItem42.Name = "LayoutControlItem42";
            LayoutControlItem42.Size = new Size(183, 24);
            LayoutControlItem42.Text = "Expires On *";
            LayoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem42.TextSize = new Size(75, 13);
            LayoutControlItem42.TextToControlDistance = 5;
            // 
            // LayoutControlItem43
            // 
            LayoutControlItem43.Control = txtDepositPercentage;
            LayoutControlItem43.Location = new Point(682, 168);
            LayoutControlItem43.Name = "LayoutControlItem43";
            LayoutControlItem43.Size = new Size(183, 24);
            LayoutControlItem43.Text = "Deposit %";
            LayoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem43.TextSize = new Size(75, 13);
            LayoutControlItem43.TextToControlDistance = 5;
            // 
            // LayoutControlItem39
            // 
            LayoutControlItem39.Control = btnDepositNoteBuilder;
            LayoutControlItem39.Location = new Point(775, 226);
            LayoutControlItem39.MaxSize = new Size(0, 28);
            LayoutControlItem39.MinSize = new Size(79, 28);
            LayoutControlItem39.Name = "LayoutControlItem39";
            LayoutControlItem39.Size = new Size(90, 28);
            LayoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            LayoutControlItem39.TextSize = new Size(0, 0);
            LayoutControlItem39.TextVisible = false;
            // 
            // EmptySpaceItem11
            // 
            EmptySpaceItem11.AllowHotTrack = false;
            EmptySpaceItem11.Location = new Point(775, 216);
            EmptySpaceItem11.Name = "EmptySpaceItem11";
            EmptySpaceItem11.Size = new Size(90, 10);
            EmptySpaceItem11.TextSize = new Size(0, 0);
            // 
            // EmptySpaceItem12
            // 
            EmptySpaceItem12.AllowHotTrack = false;
            EmptySpaceItem12.Location = new Point(775, 254);
            EmptySpaceItem12.Name = "EmptySpaceItem12";
            EmptySpaceItem12.Size = new Size(90, 15);
            EmptySpaceItem12.TextSize = new Size(0, 0);
            // 
            // EmptySpaceItem14
            // 
            EmptySpaceItem14.AllowHotTrack = false;
            EmptySpaceItem14.Location = new Point(343, 0);
            EmptySpaceItem14.Name = "EmptySpaceItem14";
            EmptySpaceItem14.Size = new Size(30, 323);
            EmptySpaceItem14.TextSize = new Size(0, 0);
            // 
            // EmptySpaceItem1
            // 
            EmptySpaceItem1.AllowHotTrack = false;
            EmptySpaceItem1.Location = new Point(343, 323);
            EmptySpaceItem1.Name = "EmptySpaceItem1";
            EmptySpaceItem1.Size = new Size(522, 28);
            EmptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // EmptySpaceItem5
            // 
            EmptySpaceItem5.AllowHotTrack = false;
            EmptySpaceItem5.Location = new Point(775, 269);
            EmptySpaceItem5.Name = "EmptySpaceItem5";
            EmptySpaceItem5.Size = new Size(90, 10);
            EmptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // EmptySpaceItem7
            // 
            EmptySpaceItem7.AllowHotTrack = false;
            EmptySpaceItem7.Location = new Point(775, 307);
            EmptySpaceItem7.Name = "EmptySpaceItem7";
            EmptySpaceItem7.Size = new Size(90, 16);
            EmptySpaceItem7.TextSize = new Size(0, 0);
            // 
            // LayoutControlItem49
            // 
            LayoutControlItem49.Control = btnSignOffNoteBuilder;
            LayoutControlItem49.Location = new Point(775, 279);
            LayoutControlItem49.MaxSize = new Size(0, 28);
            LayoutControlItem49.MinSize = new Size(79, 28);
            LayoutControlItem49.Name = "LayoutControlItem49";
            LayoutControlItem49.Size = new Size(90, 28);
            LayoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            LayoutControlItem49.TextSize = new Size(0, 0);
            LayoutControlItem49.TextVisible = false;
            // 
            // EmptySpaceItem8
            // 
            EmptySpaceItem8.AllowHotTrack = false;
            EmptySpaceItem8.Location = new Point(0, 244);
            EmptySpaceItem8.Name = "EmptySpaceItem8";
            EmptySpaceItem8.Size = new Size(343, 79);
            EmptySpaceItem8.TextSize = new Size(0, 0);
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.Control = TextEdit2;
            LayoutControlItem2.Location = new Point(373, 72);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new Size(492, 24);
            LayoutControlItem2.Text = "Salesperson";
            LayoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem2.TextSize = new Size(102, 13);
            LayoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = txtDepositNote;
            layoutControlItem9.Location = new Point(373, 216);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(402, 53);
            layoutControlItem9.Text = "Deposit Note";
            layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem9.TextSize = new Size(102, 20);
            layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = txtSignOffNote;
            layoutControlItem10.Location = new Point(373, 269);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(402, 54);
            layoutControlItem10.Text = "Sign-Off Note";
            layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem10.TextSize = new Size(102, 20);
            layoutControlItem10.TextToControlDistance = 5;
            // 
            // LayoutControlGroup5
            // 
            LayoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3 });
            LayoutControlGroup5.Location = new Point(0, 0);
            LayoutControlGroup5.Name = "LayoutControlGroup5";
            LayoutControlGroup5.Size = new Size(865, 351);
            LayoutControlGroup5.Text = "Header";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = pnlHeader;
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(865, 351);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // LayoutControlGroup6
            // 
            LayoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4 });
            LayoutControlGroup6.Location = new Point(0, 0);
            LayoutControlGroup6.Name = "LayoutControlGroup6";
            LayoutControlGroup6.Size = new Size(865, 351);
            LayoutControlGroup6.Text = "Footer";
            // 
            // layoutGroupTagSettings
            // 
            layoutGroupTagSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { labelTagUseHeader, labelTagCaptionHeader, layoutItemShowTag1, layoutItemTag1Caption, layoutItemShowTag2, layoutItemTag2Caption, layoutItemShowTag3, layoutItemTag3Caption, layoutItemShowTag4, layoutItemTag4Caption, layoutItemShowTag5, layoutItemTag5Caption, labelTagInfo, emptySpaceTagSettings });
            layoutGroupTagSettings.Location = new Point(0, 0);
            layoutGroupTagSettings.Name = "layoutGroupTagSettings";
            layoutGroupTagSettings.Size = new Size(865, 351);
            layoutGroupTagSettings.Text = "Tag Settings";
            // 
            // labelTagUseHeader
            // 
            labelTagUseHeader.AllowHotTrack = false;
            labelTagUseHeader.Location = new Point(0, 0);
            labelTagUseHeader.Name = "labelTagUseHeader";
            labelTagUseHeader.Size = new Size(200, 17);
            labelTagUseHeader.Text = "Use  /  Tag Field";
            labelTagUseHeader.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            // 
            // labelTagCaptionHeader
            // 
            labelTagCaptionHeader.AllowHotTrack = false;
            labelTagCaptionHeader.Location = new Point(200, 0);
            labelTagCaptionHeader.Name = "labelTagCaptionHeader";
            labelTagCaptionHeader.Size = new Size(665, 17);
            labelTagCaptionHeader.Text = "Caption";
            labelTagCaptionHeader.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            // 
            // layoutItemShowTag1
            // 
            layoutItemShowTag1.Control = chkShowTag1;
            layoutItemShowTag1.Location = new Point(0, 17);
            layoutItemShowTag1.Name = "layoutItemShowTag1";
            layoutItemShowTag1.Size = new Size(200, 24);
            layoutItemShowTag1.TextSize = new Size(0, 0);
            layoutItemShowTag1.TextVisible = false;
            // 
            // layoutItemTag1Caption
            // 
            layoutItemTag1Caption.Control = txtTag1Caption;
            layoutItemTag1Caption.Location = new Point(200, 17);
            layoutItemTag1Caption.Name = "layoutItemTag1Caption";
            layoutItemTag1Caption.Size = new Size(665, 24);
            layoutItemTag1Caption.TextSize = new Size(0, 0);
            layoutItemTag1Caption.TextVisible = false;
            // 
            // layoutItemShowTag2
            // 
            layoutItemShowTag2.Control = chkShowTag2;
            layoutItemShowTag2.Location = new Point(0, 41);
            layoutItemShowTag2.Name = "layoutItemShowTag2";
            layoutItemShowTag2.Size = new Size(200, 24);
            layoutItemShowTag2.TextSize = new Size(0, 0);
            layoutItemShowTag2.TextVisible = false;
            // 
            // layoutItemTag2Caption
            // 
            layoutItemTag2Caption.Control = txtTag2Caption;
            layoutItemTag2Caption.Location = new Point(200, 41);
            layoutItemTag2Caption.Name = "layoutItemTag2Caption";
            layoutItemTag2Caption.Size = new Size(665, 24);
            layoutItemTag2Caption.TextSize = new Size(0, 0);
            layoutItemTag2Caption.TextVisible = false;
            // 
            // layoutItemShowTag3
            // 
            layoutItemShowTag3.Control = chkShowTag3;
            layoutItemShowTag3.Location = new Point(0, 65);
            layoutItemShowTag3.Name = "layoutItemShowTag3";
            layoutItemShowTag3.Size = new Size(200, 24);
            layoutItemShowTag3.TextSize = new Size(0, 0);
            layoutItemShowTag3.TextVisible = false;
            // 
            // layoutItemTag3Caption
            // 
            layoutItemTag3Caption.Control = txtTag3Caption;
            layoutItemTag3Caption.Location = new Point(200, 65);
            layoutItemTag3Caption.Name = "layoutItemTag3Caption";
            layoutItemTag3Caption.Size = new Size(665, 24);
            layoutItemTag3Caption.TextSize = new Size(0, 0);
            layoutItemTag3Caption.TextVisible = false;
            // 
            // layoutItemShowTag4
            // 
            layoutItemShowTag4.Control = chkShowTag4;
            layoutItemShowTag4.Location = new Point(0, 89);
            layoutItemShowTag4.Name = "layoutItemShowTag4";
            layoutItemShowTag4.Size = new Size(200, 24);
            layoutItemShowTag4.TextSize = new Size(0, 0);
            layoutItemShowTag4.TextVisible = false;
            // 
            // layoutItemTag4Caption
            // 
            layoutItemTag4Caption.Control = txtTag4Caption;
            layoutItemTag4Caption.Location = new Point(200, 89);
            layoutItemTag4Caption.Name = "layoutItemTag4Caption";
            layoutItemTag4Caption.Size = new Size(665, 24);
            layoutItemTag4Caption.TextSize = new Size(0, 0);
            layoutItemTag4Caption.TextVisible = false;
            // 
            // layoutItemShowTag5
            // 
            layoutItemShowTag5.Control = chkShowTag5;
            layoutItemShowTag5.Location = new Point(0, 113);
            layoutItemShowTag5.Name = "layoutItemShowTag5";
            layoutItemShowTag5.Size = new Size(200, 24);
            layoutItemShowTag5.TextSize = new Size(0, 0);
            layoutItemShowTag5.TextVisible = false;
            // 
            // layoutItemTag5Caption
            // 
            layoutItemTag5Caption.Control = txtTag5Caption;
            layoutItemTag5Caption.Location = new Point(200, 113);
            layoutItemTag5Caption.Name = "layoutItemTag5Caption";
            layoutItemTag5Caption.Size = new Size(665, 24);
            layoutItemTag5Caption.TextSize = new Size(0, 0);
            layoutItemTag5Caption.TextVisible = false;
            // 
            // labelTagInfo
            // 
            labelTagInfo.AllowHotTrack = false;
            labelTagInfo.Location = new Point(0, 137);
            labelTagInfo.Name = "labelTagInfo";
            labelTagInfo.Size = new Size(865, 17);
            labelTagInfo.Text = "Tags print under each line item on Line Item quotes. They are always hidden on Phase quotes.";
            labelTagInfo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            // 
            // emptySpaceTagSettings
            // 
            emptySpaceTagSettings.AllowHotTrack = false;
            emptySpaceTagSettings.Location = new Point(0, 154);
            emptySpaceTagSettings.Name = "emptySpaceTagSettings";
            emptySpaceTagSettings.Size = new Size(865, 197);
            emptySpaceTagSettings.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = pnlFooter;
            layoutControlItem4.Location = new Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(865, 351);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // EmptySpaceItem2
            // 
            EmptySpaceItem2.AllowHotTrack = false;
            EmptySpaceItem2.Location = new Point(0, 104);
            EmptySpaceItem2.Name = "EmptySpaceItem2";
            EmptySpaceItem2.Size = new Size(889, 18);
            EmptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // SimpleLabelItem3
            // 
            SimpleLabelItem3.AllowHotTrack = false;
            SimpleLabelItem3.AppearanceItemCaption.Font = new Font("Tahoma", 12.0F);
            SimpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            SimpleLabelItem3.Location = new Point(145, 0);
            SimpleLabelItem3.Name = "SimpleLabelItem3";
            SimpleLabelItem3.Size = new Size(744, 23);
            SimpleLabelItem3.Text = "  ";
            SimpleLabelItem3.TextSize = new Size(132, 19);
            // 
            // SimpleLabelItem2
            // 
            SimpleLabelItem2.AllowHotTrack = false;
            SimpleLabelItem2.AppearanceItemCaption.Font = new Font("Tahoma", 12.0F, FontStyle.Bold);
            SimpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            SimpleLabelItem2.Location = new Point(0, 0);
            SimpleLabelItem2.Name = "SimpleLabelItem2";
            SimpleLabelItem2.Size = new Size(145, 23);
            SimpleLabelItem2.Text = "Quote Template";
            SimpleLabelItem2.TextSize = new Size(132, 19);
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.Control = txtQuoteTemplateName;
            LayoutControlItem1.Location = new Point(0, 36);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new Size(889, 24);
            LayoutControlItem1.Text = "Quote Template Name *";
            LayoutControlItem1.TextSize = new Size(132, 13);
            // 
            // chkLayoutControl
            // 
            chkLayoutControl.Control = chkPublic;
            chkLayoutControl.Enabled = false;
            chkLayoutControl.Location = new Point(0, 82);
            chkLayoutControl.Name = "chkLayoutControl";
            chkLayoutControl.Size = new Size(889, 22);
            chkLayoutControl.TextSize = new Size(0, 0);
            chkLayoutControl.TextVisible = false;
            chkLayoutControl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // EmptySpaceItem13
            // 
            EmptySpaceItem13.AllowHotTrack = false;
            EmptySpaceItem13.Location = new Point(0, 23);
            EmptySpaceItem13.Name = "EmptySpaceItem13";
            EmptySpaceItem13.Size = new Size(889, 13);
            EmptySpaceItem13.TextSize = new Size(0, 0);
            // 
            // LayoutControlItem8
            // 
            LayoutControlItem8.Control = chkCompanyDefault;
            LayoutControlItem8.CustomizationFormText = "chkLayoutCompanyDefault";
            LayoutControlItem8.Enabled = false;
            LayoutControlItem8.Location = new Point(0, 60);
            LayoutControlItem8.Name = "LayoutControlItem8";
            LayoutControlItem8.Size = new Size(889, 22);
            LayoutControlItem8.Text = "chkLayoutCompanyDefault";
            LayoutControlItem8.TextSize = new Size(0, 0);
            LayoutControlItem8.TextVisible = false;
            LayoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // spellChecker1
            // 
            spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            spellChecker1.Culture = new CultureInfo("en-US");
            spellChecker1.ParentContainer = this;
            spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // QuoteSettingsTemplate
            // 
            AutoScaleDimensions = new SizeF(6.0F, 13.0F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            ClientSize = new Size(909, 564);
            Controls.Add(LayoutControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "QuoteSettingsTemplate";
            ShowIcon = false;
            Load += QuoteSettingsTemplate_Load;
            ((System.ComponentModel.ISupportInitialize)LayoutControl1).EndInit();
            LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlFooter).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlAltScope).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSignOffNote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDepositNote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtQuoteTemplateName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EMQuoteSettingsTemplateBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPublic.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowMFGOnLineItems.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTag1Caption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTag2Caption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTag3Caption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTag4Caption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTag5Caption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPrintFooterSeparately.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTaxOnEachLine.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAddCustInitialsToFooter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowOptionNames.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowPhaseNames.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowPhaseTotals.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPreferFooterAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowPartNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowDiscList.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowBaseItemsTotal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkOptionalItemsTotalled.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkHideBOMItemPictures.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)radioQuotePrintType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPreparedFor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCoverPageTitle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtQuoteName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowQuoteCoverPage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowSummaryPage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtExpiresOn.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtExpiresOn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDepositPercentage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSummaryType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboTermsAndConditions.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboTermsOfSale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDepositInvoiceType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDirectBillVendor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCompanyDefault.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)TabbedControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem30).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem31).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemQuote).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem33).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem34).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem35).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem36).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem37).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem40).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem41).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem42).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem43).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem39).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem49).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTagSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag1Caption).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag2Caption).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag3Caption).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag4Caption).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag5Caption).EndInit();
            ((System.ComponentModel.ISupportInitialize)labelTagUseHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)labelTagCaptionHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)labelTagInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceTagSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)SimpleLabelItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)SimpleLabelItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkLayoutControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem8).EndInit();
            ResumeLayout(false);
        }

        internal DevExpress.XtraLayout.LayoutControl LayoutControl1;
        internal DevExpress.XtraEditors.SimpleButton btnSave;
        internal DevExpress.XtraEditors.SimpleButton btnCancel;
        internal DevExpress.XtraEditors.CheckEdit chkShowMFGOnLineItems;
        internal DevExpress.XtraEditors.CheckEdit chkPrintFooterSeparately;
        internal DevExpress.XtraEditors.CheckEdit chkShowTaxOnEachLine;
        internal DevExpress.XtraEditors.CheckEdit chkAddCustInitialsToFooter;
        internal DevExpress.XtraEditors.CheckEdit chkShowOptionNames;
        internal DevExpress.XtraEditors.CheckEdit chkShowPhaseNames;
        internal DevExpress.XtraEditors.CheckEdit chkShowPhaseTotals;
        internal DevExpress.XtraEditors.CheckEdit chkPreferFooterAddress;
        internal DevExpress.XtraEditors.CheckEdit chkShowPartNumber;
        internal DevExpress.XtraEditors.CheckEdit chkShowDiscList;
        internal DevExpress.XtraEditors.CheckEdit chkShowBaseItemsTotal;
        internal DevExpress.XtraEditors.CheckEdit chkOptionalItemsTotalled;
        internal DevExpress.XtraEditors.CheckEdit chkHideBOMItemPictures;
        internal DevExpress.XtraEditors.RadioGroup radioQuotePrintType;
        internal DevExpress.XtraEditors.TextEdit txtPreparedFor;
        internal DevExpress.XtraEditors.TextEdit txtCoverPageTitle;
        internal DevExpress.XtraEditors.TextEdit txtQuoteName;
        internal DevExpress.XtraEditors.CheckEdit chkShowQuoteCoverPage;
        internal DevExpress.XtraEditors.CheckEdit chkShowSummaryPage;
        internal DevExpress.XtraEditors.DateEdit dtExpiresOn;
        internal DevExpress.XtraEditors.TextEdit txtDepositPercentage;
        internal DevExpress.XtraEditors.LookUpEdit cboSummaryType;
        internal DevExpress.XtraEditors.LookUpEdit cboTermsAndConditions;
        internal DevExpress.XtraEditors.LookUpEdit cboTermsOfSale;
        internal DevExpress.XtraEditors.LookUpEdit cboDepositInvoiceType;
        internal DevExpress.XtraEditors.SimpleButton btnDepositNoteBuilder;
        internal DevExpress.XtraEditors.SimpleButton btnSignOffNoteBuilder;
        internal DevExpress.XtraEditors.TextEdit txtQuoteTemplateName;
        internal DevExpress.XtraLayout.LayoutControlGroup Root;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem3;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem7;
        internal DevExpress.XtraLayout.TabbedControlGroup TabbedControlGroup1;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup4;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem12;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem13;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem14;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem15;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem16;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem17;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem18;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem19;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem20;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem21;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem22;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem23;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem24;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem26;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem10;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem9;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem30;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem31;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItemQuote;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem33;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem34;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem35;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem36;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem37;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem40;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem41;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem42;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem43;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem39;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem11;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem12;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem14;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem1;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem5;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem7;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem49;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup2;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup5;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup6;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;
        internal DevExpress.XtraLayout.SimpleLabelItem SimpleLabelItem3;
        internal DevExpress.XtraLayout.SimpleLabelItem SimpleLabelItem2;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1;
        internal DevExpress.XtraEditors.CheckEdit chkPublic;
        internal DevExpress.XtraLayout.LayoutControlItem chkLayoutControl;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem8;
        internal DevExpress.XtraEditors.TextEdit TextEdit2;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2;
        internal DevExpress.XtraEditors.TextEdit cboDirectBillVendor;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem13;
        internal BindingSource EMQuoteSettingsTemplateBindingSource;
        internal DevExpress.XtraEditors.CheckEdit chkCompanyDefault;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem8;
        private MemoEdit txtDepositNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private MemoEdit txtSignOffNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private SpellChecker spellChecker1;
        private PanelControl pnlAltScope;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private PanelControl pnlFooter;
        private PanelControl pnlHeader;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        internal DevExpress.XtraEditors.CheckEdit chkShowTag1;
        internal DevExpress.XtraEditors.TextEdit txtTag1Caption;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowTag1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTag1Caption;
        internal DevExpress.XtraEditors.CheckEdit chkShowTag2;
        internal DevExpress.XtraEditors.TextEdit txtTag2Caption;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowTag2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTag2Caption;
        internal DevExpress.XtraEditors.CheckEdit chkShowTag3;
        internal DevExpress.XtraEditors.TextEdit txtTag3Caption;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowTag3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTag3Caption;
        internal DevExpress.XtraEditors.CheckEdit chkShowTag4;
        internal DevExpress.XtraEditors.TextEdit txtTag4Caption;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowTag4;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTag4Caption;
        internal DevExpress.XtraEditors.CheckEdit chkShowTag5;
        internal DevExpress.XtraEditors.TextEdit txtTag5Caption;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowTag5;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTag5Caption;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTagSettings;
        private DevExpress.XtraLayout.SimpleLabelItem labelTagUseHeader;
        private DevExpress.XtraLayout.SimpleLabelItem labelTagCaptionHeader;
        private DevExpress.XtraLayout.SimpleLabelItem labelTagInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceTagSettings;

        private jalvoTec.BusinessObjects.EMQuoteSettingsTemplate thisTemplate { get; set; }

        private RichEditControl altScopeBox = new RichEditControl();
        private RichEditControl headerScopeBox = new RichEditControl();
        private RichEditControl footerScopeBox = new RichEditControl();

        public QuoteSettingsTemplate([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] ref EMQuoteSettingsTemplate _template)
        {
            InitializeComponent();

            if (_template is null)
            {
                thisTemplate = new EMQuoteSettingsTemplate();
            }
            else
            {
                thisTemplate = _template;
            }

            EMQuoteSettingsTemplateBindingSource.Add(thisTemplate);
            UpdateTagCaptionStates();
        }

        // Handle tag show/hide to enable/disable caption text boxes
        private void chkShowTag_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateTagCaptionStates();
        }

        private void UpdateTagCaptionStates()
        {
            txtTag1Caption.Enabled = chkShowTag1.Checked;
            txtTag2Caption.Enabled = chkShowTag2.Checked;
            txtTag3Caption.Enabled = chkShowTag3.Checked;
            txtTag4Caption.Enabled = chkShowTag4.Checked;
            txtTag5Caption.Enabled = chkShowTag5.Checked;
        }

        private void QuoteSettingsTemplate_Load(object sender, EventArgs e)
        {
            if (Globals.LoggedInUser.CheckRight("Can Create / Modify Default Layouts For Entire Organization"))
            {
                chkCompanyDefault.Visible = true;
                LayoutControlItem8.Enabled = true;
                LayoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            txtDepositNote.EditValueChanged -= txtDepositNote_EditValueChanged;
            txtDepositNote.Text = thisTemplate.DepositNote;
            txtDepositNote.EditValueChanged += txtDepositNote_EditValueChanged;

            txtSignOffNote.EditValueChanged -= txtSignOffNote_EditValueChanged;
            txtSignOffNote.Text = thisTemplate.SignOffNote;
            txtSignOffNote.EditValueChanged += txtSignOffNote_EditValueChanged;

            // Load the terms and condition documents...
            var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMTermsAndConditionsRepository termsAndConditionsRepo = new EMTermsAndConditionsRepository(context);

            var termsAndConditions = termsAndConditionsRepo.GetAllWithoutDocuments();

            var columns = new[]{new LookUpColumnInfo("Name"), new LookUpColumnInfo("Description")};
            LoadDropDown(cboTermsAndConditions, termsAndConditions, columns, "ID", "Name", 0);

            var SummaryTypeChoicesOnly = new List<string>() { "None", "Option / Phase", "Option / Manufacturer", "Option / Product Type", "Option / Category" };
            cboSummaryType.Properties.DataSource = SummaryTypeChoicesOnly;
            cboDepositInvoiceType.Properties.DataSource = SummaryTypeChoicesOnly;

            // Header/Footer setup
            HTMLTextBoxControl AltScopeControl = new HTMLTextBoxControl(altScopeBox, (jalvoTec.BusinessObjects.EMQuote)null, "QuoteAlternateScope", altScopeBox.HtmlText);
            AltScopeControl.Dock = DockStyle.Fill;
            pnlAltScope.Controls.Add(AltScopeControl);
            
            HTMLTextBoxControl HeaderScopeControl = new HTMLTextBoxControl(headerScopeBox, (jalvoTec.BusinessObjects.EMQuote)null, "QuoteHeader", headerScopeBox.HtmlText);
            HeaderScopeControl.Dock = DockStyle.Fill;
            pnlHeader.Controls.Add(HeaderScopeControl);

            HTMLTextBoxControl FooterScopeControl = new HTMLTextBoxControl(footerScopeBox, (jalvoTec.BusinessObjects.EMQuote)null, "QuoteFooter", footerScopeBox.HtmlText);
            FooterScopeControl.Dock = DockStyle.Fill;
            pnlFooter.Controls.Add(FooterScopeControl);
        }

        // Loads dropdown specifically for the default quote setting templates
        private void LoadDropDown(LookUpEdit cbo, IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
        {
            var lookUpEdit = cbo.Properties;
            lookUpEdit.DataSource = datalist;
            lookUpEdit.DisplayMember = Display;
            lookUpEdit.KeyMember = Key;
            lookUpEdit.Columns.AddRange(ColumnList);
            lookUpEdit.SearchMode = SearchMode.AutoFilter;
            lookUpEdit.AutoSearchColumnIndex = 1;
            lookUpEdit.SortColumnIndex = SortColumn;
            lookUpEdit.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            cbo.Properties.BestFit();

            // Calculate widths of columns and add some padding
            int width = 0;
            foreach (LookUpColumnInfo column in cbo.Properties.Columns)
                width += column.Width;
            cbo.Properties.PopupWidth = width + 4;
            // Select the only item if there is only 1 item
            if (datalist.Count() == 1)
            {
                cbo.EditValue = datalist.ElementAtOrDefault(0);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtQuoteTemplateName.Text))
            {
                XtraMessageBox.Show("Quote Template Name is a required field.");
            }
            else
            {
                SetScopeHeaderFooter();

                var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);

                var repo = new EMQuoteSettingsTemplateRepository(context);
                if(thisTemplate.ID == 0)
                    repo.Add(thisTemplate);
                else
                    repo.Save(thisTemplate);

                Close();
            }
        }
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        private void btnDepositNoteBuilder_Click(object sender, EventArgs e)
        {
            var thisemail = new NewScopeBuilder(txtDepositNote, "", "Deposit Invoice");
            subs.AddDXToolWindow(thisemail, "Deposit Invoice Text Builder", null);
        }
        private void btnSignOffNoteBuilder_Click(object sender, EventArgs e)
        {
            var thisemail = new NewScopeBuilder(txtSignOffNote, "", "Customer Signoff");
            subs.AddDXToolWindow(thisemail, "Customer Signoff Text Builder", null);
        }

        private void txtDepositNote_EditValueChanged(object sender, EventArgs e)
        {
            thisTemplate.DepositNote = txtDepositNote.Text;
        }
        private void txtSignOffNote_EditValueChanged(object sender, EventArgs e)
        {
            thisTemplate.SignOffNote = txtSignOffNote.Text;
        }

        // Set the plain text before saving - we store both plain and HTML scope/header/footer
        private void SetScopeHeaderFooter()
        {
            altScopeBox.Options.Export.Html.CssPropertiesExportType = CssPropertiesExportType.Inline;
            footerScopeBox.Options.Export.Html.CssPropertiesExportType = CssPropertiesExportType.Inline;
            headerScopeBox.Options.Export.Html.CssPropertiesExportType = CssPropertiesExportType.Inline;

            thisTemplate.HTMLAlternateScope = subs.CleanHTMLTextForTelerik(altScopeBox.HtmlText);
            thisTemplate.AlternateScope = altScopeBox.Text;

            thisTemplate.HTMLHeader = subs.CleanHTMLTextForTelerik(headerScopeBox.HtmlText);
            thisTemplate.Header = headerScopeBox.Text;

            thisTemplate.HTMLFooter = subs.CleanHTMLTextForTelerik(footerScopeBox.HtmlText);
            thisTemplate.Footer = footerScopeBox.Text;
        }
    }
}
