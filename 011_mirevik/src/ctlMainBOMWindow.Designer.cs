namespace mirevik
{
    public partial class ctlMainBOMWindow : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMainBOMWindow));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem15 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem16 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem17 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem18 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem19 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem20 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem21 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem22 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem23 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem24 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem25 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem26 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem27 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem28 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem29 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem30 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem31 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem32 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem33 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem34 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem35 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem36 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem37 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem38 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem39 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem40 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem41 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem42 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem43 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip41 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem44 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip42 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem45 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip43 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem46 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip44 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem47 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip45 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem48 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip46 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem49 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem50 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem50 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem51 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem51 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem49 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem52 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem52 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem50 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem53 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem53 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem51 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem54 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem54 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip52 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem52 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem55 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem55 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip53 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem53 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem56 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem56 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip54 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem54 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem57 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem57 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip55 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem55 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem58 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem58 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip56 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem56 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem59 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem59 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip57 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem57 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem60 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem60 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip58 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem58 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem61 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem61 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip59 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem59 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem62 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem62 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip60 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem60 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem63 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem63 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip61 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem61 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem64 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem64 = new DevExpress.Utils.ToolTipItem();
            this.rcMainBOM = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNewQuoteFromExisting = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuoteSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintQuote = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintEstPL = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintBOM = new DevExpress.XtraBars.BarButtonItem();
            this.mnuWebServices = new DevExpress.XtraBars.BarSubItem();
            this.btnMillerKnoll = new DevExpress.XtraBars.BarButtonItem();
            this.btnNemschoff = new DevExpress.XtraBars.BarButtonItem();
            this.btnGeiger = new DevExpress.XtraBars.BarButtonItem();
            this.btnZalvovex = new DevExpress.XtraBars.BarButtonItem();
            this.btnCALBENEX = new DevExpress.XtraBars.BarButtonItem();
            this.mnuExport = new DevExpress.XtraBars.BarSubItem();
            this.btnExportSIF = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportXML = new DevExpress.XtraBars.BarButtonItem();
            this.btnApplyMFGPricing = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteQuote = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFilterByOption = new DevExpress.XtraBars.BarEditItem();
            this.cboFilterByOption = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnOpenEditParts = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuoteRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNewOption = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNewPhase = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNewBOM = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportFromFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMPaste = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMClipboardManagerCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMClipboardManagerPaste = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMViewHistory = new DevExpress.XtraBars.BarButtonItem();
            this.barCanadianTaxTemplate = new DevExpress.XtraBars.BarEditItem();
            this.cboCanadianTaxTemplate = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barPricingType = new DevExpress.XtraBars.BarEditItem();
            this.cboRibbonPricingType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnPriceBy = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMDeleteSelected = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMPartsAddFromCatalog = new DevExpress.XtraBars.BarButtonItem();
            this.btnCheckAddFreightParts = new DevExpress.XtraBars.BarButtonItem();
            this.barAutoParts = new DevExpress.XtraBars.BarEditItem();
            this.cboAutoPartTemplates = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.pnlPopUpAutoParts = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridTemplateAutoParts = new mirevik.Grid_Template.GridTemplateControl();
            this.gridAutoPartTemplates = new DevExpress.XtraGrid.GridControl();
            this.viewAutoPartTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAutoPartsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoPartsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoPartsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoPartsUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mnuUndoProcess = new DevExpress.XtraBars.BarSubItem();
            this.btnUndoOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnUndoPO = new DevExpress.XtraBars.BarButtonItem();
            this.btnToggleFreightParts = new DevExpress.XtraBars.BarButtonItem();
            this.btnModifyPicAndDescription = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMPartsAddFromSpec = new DevExpress.XtraBars.BarButtonItem();
            this.btnOptionMoveToProject = new DevExpress.XtraBars.BarButtonItem();
            this.btnPhaseMoveToOption = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMMoveToPhase = new DevExpress.XtraBars.BarButtonItem();
            this.btnPartsMoveToBOM = new DevExpress.XtraBars.BarButtonItem();
            this.btnPasteImageFromClipboard = new DevExpress.XtraBars.BarButtonItem();
            this.txtTaxRate = new DevExpress.XtraBars.BarEditItem();
            this.txtbarTaxRate = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnBOMPartsClearPics = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMPartsClearVendorComms = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMPartsConfigureCOMFabric = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfigureAssociatedOption = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMModifyPicture = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewBlankQuote = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMPartsAddNewFinish = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMPhaseAddFromKit = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMUnlockOrderedParts = new DevExpress.XtraBars.BarButtonItem();
            this.btnBOMPartsAddFromCyncly = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportOFDAXML = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewMasterPart = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewQuote = new DevExpress.XtraBars.BarButtonItem();
            this.barBOMLayouts = new DevExpress.XtraBars.BarEditItem();
            this.cboBOMLayout = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.viewBOMLayouts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBOMLayoutsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBOMLayoutsPublic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBOMLayoutsCompanyDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBOMLayoutsMyDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnConfigureBOMLayout = new DevExpress.XtraBars.BarCheckItem();
            this.btnBulkUpdatePartOptions = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateRecurringQuotes = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcelQuoteTemplates = new DevExpress.XtraBars.BarButtonItem();
            this.btnFillExcelQuote = new DevExpress.XtraBars.BarButtonItem();
            this.mnuOpenExcelQuote = new DevExpress.XtraBars.BarSubItem();
            this.btnFixRounding = new DevExpress.XtraBars.BarButtonItem();
            this.pageQuotes = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupQuoteCreateEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tbnGroupQuotePrint = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupQuoteExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupCustomExcelQuotes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupQuoteDelete = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupQuotesFilter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageBOMHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupBOMQuickActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupBOMHomeQuote = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupBOMHomePricing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupBOMHomeLayout = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageBOMOption = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupBOMOptionActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupOptionClipboardManager = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupOptionOther = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageBOMPhase = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupBOMPhaseActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupPhaseClipboardManager = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupPhaseOther = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageBOMBOM = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupBOMBOMActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupBOMClipboardManager = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupBOMOther = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageBOMParts = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupBOMPartActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupPartAddParts = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupPartClipboardManager = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupPartsOther = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.txtTaxRateInfo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.cboPartsLayout = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.docManagerBOM = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.pnlFlyoutBOMLayouts = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControlBOMLayouts = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlBOMLayouts = new DevExpress.XtraLayout.LayoutControl();
            this.chkPublicLayout = new DevExpress.XtraEditors.CheckEdit();
            this.btnDeleteBOMLayout = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveNewBOMLayout = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateBOMLayout = new DevExpress.XtraEditors.SimpleButton();
            this.chkCompanyDefaultLayout = new DevExpress.XtraEditors.CheckEdit();
            this.chkPersonalDefaultLayout = new DevExpress.XtraEditors.CheckEdit();
            this.txtBOMLayoutName = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemBOMLayoutName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBOMLayoutPersonalDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBOMLayoutCompDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUpdateBOMLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSaveBOMLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDeleteBOMLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemPublicBOMLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.rcMainBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterByOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCanadianTaxTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRibbonPricingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAutoPartTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPopUpAutoParts)).BeginInit();
            this.pnlPopUpAutoParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAutoParts.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAutoParts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAutoParts.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateAutoParts.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateAutoParts.SplitContainer.SuspendLayout();
            this.gridTemplateAutoParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutoPartTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAutoPartTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBOMLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBOMLayouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRateInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartsLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docManagerBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFlyoutBOMLayouts)).BeginInit();
            this.pnlFlyoutBOMLayouts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlBOMLayouts)).BeginInit();
            this.flyoutPanelControlBOMLayouts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBOMLayouts)).BeginInit();
            this.layoutControlBOMLayouts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPublicLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompanyDefaultLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPersonalDefaultLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBOMLayoutName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMLayoutName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMLayoutPersonalDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMLayoutCompDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdateBOMLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveBOMLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeleteBOMLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPublicBOMLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // rcMainBOM
            // 
            this.rcMainBOM.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 44, 45, 44);
            this.rcMainBOM.ExpandCollapseItem.Id = 0;
            this.rcMainBOM.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rcMainBOM.ExpandCollapseItem,
            this.btnNewQuoteFromExisting,
            this.btnQuoteSettings,
            this.btnPrintQuote,
            this.btnPrintEstPL,
            this.btnPrintBOM,
            this.mnuWebServices,
            this.btnMillerKnoll,
            this.btnNemschoff,
            this.btnGeiger,
            this.btnZalvovex,
            this.btnCALBENEX,
            this.mnuExport,
            this.btnExportSIF,
            this.btnExportXML,
            this.btnApplyMFGPricing,
            this.btnDeleteQuote,
            this.mnuFilterByOption,
            this.btnOpenEditParts,
            this.btnBOMRefresh,
            this.btnQuoteRefresh,
            this.btnAddNewOption,
            this.btnAddNewPhase,
            this.btnAddNewBOM,
            this.btnImportFromFile,
            this.btnBOMCopy,
            this.btnBOMPaste,
            this.btnBOMClipboardManagerCopy,
            this.btnBOMClipboardManagerPaste,
            this.btnBOMViewHistory,
            this.barCanadianTaxTemplate,
            this.barPricingType,
            this.btnPriceBy,
            this.btnBOMDeleteSelected,
            this.btnBOMPartsAddFromCatalog,
            this.btnCheckAddFreightParts,
            this.barAutoParts,
            this.mnuUndoProcess,
            this.btnUndoOrder,
            this.btnUndoPO,
            this.btnToggleFreightParts,
            this.btnModifyPicAndDescription,
            this.btnBOMPartsAddFromSpec,
            this.btnOptionMoveToProject,
            this.btnPhaseMoveToOption,
            this.btnBOMMoveToPhase,
            this.btnPartsMoveToBOM,
            this.btnPasteImageFromClipboard,
            this.txtTaxRate,
            this.btnBOMPartsClearPics,
            this.btnBOMPartsClearVendorComms,
            this.btnBOMPartsConfigureCOMFabric,
            this.btnConfigureAssociatedOption,
            this.btnBOMModifyPicture,
            this.btnNewBlankQuote,
            this.btnBOMPartsAddNewFinish,
            this.btnBOMPhaseAddFromKit,
            this.btnBOMUnlockOrderedParts,
            this.btnBOMPartsAddFromCyncly,
            this.btnExportOFDAXML,
            this.btnNewMasterPart,
            this.btnNewQuote,
            this.barBOMLayouts,
            this.btnConfigureBOMLayout,
            this.btnBulkUpdatePartOptions,
            this.btnCreateRecurringQuotes,
            this.btnExcelQuoteTemplates,
            this.btnFillExcelQuote,
            this.mnuOpenExcelQuote,
            this.btnFixRounding});
            this.rcMainBOM.Location = new System.Drawing.Point(0, 0);
            this.rcMainBOM.Margin = new System.Windows.Forms.Padding(4);
            this.rcMainBOM.MaxItemId = 87;
            this.rcMainBOM.Name = "rcMainBOM";
            this.rcMainBOM.OptionsMenuMinWidth = 495;
            this.rcMainBOM.PageHeaderItemLinks.Add(this.barAutoParts);
            this.rcMainBOM.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageQuotes,
            this.pageBOMHome,
            this.pageBOMOption,
            this.pageBOMPhase,
            this.pageBOMBOM,
            this.pageBOMParts});
            this.rcMainBOM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboFilterByOption,
            this.txtTaxRateInfo,
            this.cboCanadianTaxTemplate,
            this.cboRibbonPricingType,
            this.cboAutoPartTemplates,
            this.txtbarTaxRate,
            this.cboPartsLayout,
            this.cboBOMLayout});
            this.rcMainBOM.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOfficeSlim;
            this.rcMainBOM.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rcMainBOM.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rcMainBOM.ShowQatLocationSelector = false;
            this.rcMainBOM.ShowToolbarCustomizeItem = false;
            this.rcMainBOM.Size = new System.Drawing.Size(2229, 189);
            this.rcMainBOM.Toolbar.ShowCustomizeItem = false;
            this.rcMainBOM.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.rcMainBOM.ToolTipController = this.toolTipController1;
            this.rcMainBOM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rcMainBOM_ItemClick);
            this.rcMainBOM.SelectedPageChanging += new DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler(this.rcMainBOM_SelectedPageChanging);
            this.rcMainBOM.CommandLayoutChanged += new DevExpress.XtraBars.Ribbon.CommandLayoutChangedEventHandler(this.rcMainBOM_CommandLayoutChanged);
            // 
            // btnNewQuoteFromExisting
            // 
            this.btnNewQuoteFromExisting.Caption = "New Quote From Existing";
            this.btnNewQuoteFromExisting.Id = 1;
            this.btnNewQuoteFromExisting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewQuoteFromExisting.ImageOptions.SvgImage")));
            this.btnNewQuoteFromExisting.Name = "btnNewQuoteFromExisting";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "New Quote";
            toolTipItem1.Text = "Create a new Quote to configure via the Quote Settings\r\nwindow. \r\n\r\nThe new quote will not have any parts on it,\r\nand therefore will need to be tied to existing option(s).";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnNewQuoteFromExisting.SuperTip = superToolTip1;
            // 
            // btnQuoteSettings
            // 
            this.btnQuoteSettings.Caption = "Quote Settings";
            this.btnQuoteSettings.Id = 2;
            this.btnQuoteSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnQuoteSettings.ImageOptions.SvgImage")));
            this.btnQuoteSettings.Name = "btnQuoteSettings";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Quote Settings";
            toolTipItem2.Text = "Open a window for the selected quote to configure\r\nsettings such as:\r\n\r\nTitle\r\nTerms of Sale,\r\nDeposit Invoices.\r\n\r\nAll Quotes must be configured prior to printing for the \r\nfirst time.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnQuoteSettings.SuperTip = superToolTip2;
            // 
            // btnPrintQuote
            // 
            this.btnPrintQuote.Caption = "Print Quote";
            this.btnPrintQuote.Id = 3;
            this.btnPrintQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintQuote.ImageOptions.SvgImage")));
            this.btnPrintQuote.Name = "btnPrintQuote";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Print Quote";
            toolTipItem3.Text = "Print / view the selected quote in Telerik Reports PDF \r\nViewer.\r\nPrinted Quotes can then be saved to e-manage, exported\r\nto another file type, and emailed to customers.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnPrintQuote.SuperTip = superToolTip3;
            // 
            // btnPrintEstPL
            // 
            this.btnPrintEstPL.Caption = "Print Est P && L";
            this.btnPrintEstPL.Id = 4;
            this.btnPrintEstPL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintEstPL.ImageOptions.SvgImage")));
            this.btnPrintEstPL.Name = "btnPrintEstPL";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Print Est P && L";
            toolTipItem4.Text = "Print the estimated profit and loss for the selected quote. \r\nThe values on this report pull from the BOM and not \r\nactual profit.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnPrintEstPL.SuperTip = superToolTip4;
            // 
            // btnPrintBOM
            // 
            this.btnPrintBOM.Caption = "Print BOM";
            this.btnPrintBOM.Id = 5;
            this.btnPrintBOM.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintBOM.ImageOptions.SvgImage")));
            this.btnPrintBOM.Name = "btnPrintBOM";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Print BOM";
            toolTipItem5.Text = "Print the BOM Report to verify the pricing and information\r\nof all items included on the selected quote.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnPrintBOM.SuperTip = superToolTip5;
            // 
            // mnuWebServices
            // 
            this.mnuWebServices.Caption = "Submit Web Service Quote";
            this.mnuWebServices.Id = 6;
            this.mnuWebServices.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuWebServices.ImageOptions.SvgImage")));
            this.mnuWebServices.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMillerKnoll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNemschoff),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGeiger),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZalvovex),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCALBENEX)});
            this.mnuWebServices.Name = "mnuWebServices";
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Submit Web Service Quote";
            toolTipItem6.Text = "Submit the selected quote to a manufacturers web service \r\nto apply MFG Discount to all items.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.mnuWebServices.SuperTip = superToolTip6;
            // 
            // btnMillerKnoll
            // 
            this.btnMillerKnoll.Caption = "MillerKnoll Quote";
            this.btnMillerKnoll.Id = 7;
            this.btnMillerKnoll.Name = "btnMillerKnoll";
            // 
            // btnNemschoff
            // 
            this.btnNemschoff.Caption = "Nemschoff Quote";
            this.btnNemschoff.Id = 8;
            this.btnNemschoff.Name = "btnNemschoff";
            // 
            // btnGeiger
            // 
            this.btnGeiger.Caption = "Geiger Quote";
            this.btnGeiger.Id = 9;
            this.btnGeiger.Name = "btnGeiger";
            // 
            // btnZalvovex
            // 
            this.btnZalvovex.Caption = "Zalvovex Quote";
            this.btnZalvovex.Id = 10;
            this.btnZalvovex.Name = "btnZalvovex";
            // 
            // btnCALBENEX
            // 
            this.btnCALBENEX.Caption = "CALBENEX Quote";
            this.btnCALBENEX.Id = 11;
            this.btnCALBENEX.Name = "btnCALBENEX";
            // 
            // mnuExport
            // 
            this.mnuExport.Caption = "Export SIF / XML";
            this.mnuExport.Id = 12;
            this.mnuExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuExport.ImageOptions.SvgImage")));
            this.mnuExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportSIF),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnApplyMFGPricing)});
            this.mnuExport.Name = "mnuExport";
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Export SIF / XML";
            toolTipItem7.Text = "Export all parts on the currently selected quote in either\r\nXML or SIF format, with several options to choose from\r\nbased on destination.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.mnuExport.SuperTip = superToolTip7;
            // 
            // btnExportSIF
            // 
            this.btnExportSIF.Caption = "Export SIF";
            this.btnExportSIF.Id = 13;
            this.btnExportSIF.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExportSIF.ImageOptions.SvgImage")));
            this.btnExportSIF.Name = "btnExportSIF";
            // 
            // btnExportXML
            // 
            this.btnExportXML.Caption = "Export XML";
            this.btnExportXML.Id = 14;
            this.btnExportXML.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExportXML.ImageOptions.SvgImage")));
            this.btnExportXML.Name = "btnExportXML";
            // 
            // btnApplyMFGPricing
            // 
            this.btnApplyMFGPricing.Caption = "Apply MFG Pricing";
            this.btnApplyMFGPricing.Id = 15;
            this.btnApplyMFGPricing.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnApplyMFGPricing.ImageOptions.SvgImage")));
            this.btnApplyMFGPricing.Name = "btnApplyMFGPricing";
            // 
            // btnDeleteQuote
            // 
            this.btnDeleteQuote.Caption = "Delete Selected Quote";
            this.btnDeleteQuote.Id = 16;
            this.btnDeleteQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteQuote.ImageOptions.SvgImage")));
            this.btnDeleteQuote.Name = "btnDeleteQuote";
            toolTipTitleItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Delete Selected Quote";
            toolTipItem8.Text = "Delete the currently selected quote(s) from the database. \r\nThis action can not be reversed.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.btnDeleteQuote.SuperTip = superToolTip8;
            // 
            // mnuFilterByOption
            // 
            this.mnuFilterByOption.Edit = this.cboFilterByOption;
            this.mnuFilterByOption.EditWidth = 200;
            this.mnuFilterByOption.Id = 17;
            this.mnuFilterByOption.Name = "mnuFilterByOption";
            toolTipTitleItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage8")));
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Filter by Option";
            toolTipItem9.Text = "Filter the quotes grid to only show quotes that contain\r\nthe selected option.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.mnuFilterByOption.SuperTip = superToolTip9;
            this.mnuFilterByOption.EditValueChanged += new System.EventHandler(this.mnuFilterByOption_EditValueChanged);
            // 
            // cboFilterByOption
            // 
            this.cboFilterByOption.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboFilterByOption.AutoHeight = false;
            this.cboFilterByOption.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFilterByOption.Name = "cboFilterByOption";
            this.cboFilterByOption.NullText = "Filter by BOM Option";
            this.cboFilterByOption.PopupWidth = 600;
            // 
            // btnOpenEditParts
            // 
            this.btnOpenEditParts.Caption = "Open / Edit Parts";
            this.btnOpenEditParts.Id = 18;
            this.btnOpenEditParts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenEditParts.ImageOptions.SvgImage")));
            this.btnOpenEditParts.Name = "btnOpenEditParts";
            toolTipTitleItem10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage9")));
            toolTipTitleItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem10.Text = "Open / Edit Parts";
            toolTipItem10.Text = "Open the BOM to edit all items on the project and apply\r\nthem to this quote.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.btnOpenEditParts.SuperTip = superToolTip10;
            // 
            // btnBOMRefresh
            // 
            this.btnBOMRefresh.Caption = "Refresh";
            this.btnBOMRefresh.Id = 19;
            this.btnBOMRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMRefresh.ImageOptions.SvgImage")));
            this.btnBOMRefresh.Name = "btnBOMRefresh";
            toolTipTitleItem11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage10")));
            toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem11.Text = "Refresh";
            toolTipItem11.Text = "Perform a full refresh of the BOM. This will force reload \r\nall Options, Phases, BOMs, and Parts on the project.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.btnBOMRefresh.SuperTip = superToolTip11;
            // 
            // btnQuoteRefresh
            // 
            this.btnQuoteRefresh.Caption = "Refresh";
            this.btnQuoteRefresh.Id = 20;
            this.btnQuoteRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnQuoteRefresh.ImageOptions.SvgImage")));
            this.btnQuoteRefresh.Name = "btnQuoteRefresh";
            toolTipTitleItem12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage11")));
            toolTipTitleItem12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem12.Text = "Refresh";
            toolTipItem12.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem12.Text = "Fully reload the quotes grid.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipSeparatorItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.btnQuoteRefresh.SuperTip = superToolTip12;
            // 
            // btnAddNewOption
            // 
            this.btnAddNewOption.Caption = "Add New Option";
            this.btnAddNewOption.Id = 21;
            this.btnAddNewOption.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddNewOption.ImageOptions.SvgImage")));
            this.btnAddNewOption.Name = "btnAddNewOption";
            toolTipTitleItem13.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage12")));
            toolTipTitleItem13.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem13.Text = "Add New Option";
            toolTipItem13.Text = "Add a new Option with a default Phase and BOM\r\nto the current project.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipSeparatorItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.btnAddNewOption.SuperTip = superToolTip13;
            // 
            // btnAddNewPhase
            // 
            this.btnAddNewPhase.Caption = "Add New Phase";
            this.btnAddNewPhase.Id = 22;
            this.btnAddNewPhase.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddNewPhase.ImageOptions.SvgImage")));
            this.btnAddNewPhase.Name = "btnAddNewPhase";
            toolTipTitleItem14.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage13")));
            toolTipTitleItem14.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem14.Text = "Add New Phase";
            toolTipItem14.Text = "Add a new Phase with a default BOM to the selected \r\nOption.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipSeparatorItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.btnAddNewPhase.SuperTip = superToolTip14;
            // 
            // btnAddNewBOM
            // 
            this.btnAddNewBOM.Caption = "Add New BOM";
            this.btnAddNewBOM.Id = 23;
            this.btnAddNewBOM.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddNewBOM.ImageOptions.SvgImage")));
            this.btnAddNewBOM.Name = "btnAddNewBOM";
            toolTipTitleItem15.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage14")));
            toolTipTitleItem15.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem15.Text = "Add New BOM";
            toolTipItem15.Text = "Add a new BOM to the currently selected Phase.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipSeparatorItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.btnAddNewBOM.SuperTip = superToolTip15;
            // 
            // btnImportFromFile
            // 
            this.btnImportFromFile.Caption = "Import Items From File";
            this.btnImportFromFile.Id = 24;
            this.btnImportFromFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImportFromFile.ImageOptions.SvgImage")));
            this.btnImportFromFile.Name = "btnImportFromFile";
            toolTipTitleItem16.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage15")));
            toolTipTitleItem16.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem16.Text = "Import Items From File";
            toolTipItem16.Text = "Open a window to import Parts from an external file to \r\nthis BOM. ";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipSeparatorItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.btnImportFromFile.SuperTip = superToolTip16;
            // 
            // btnBOMCopy
            // 
            this.btnBOMCopy.Caption = "Copy";
            this.btnBOMCopy.Id = 25;
            this.btnBOMCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMCopy.ImageOptions.SvgImage")));
            this.btnBOMCopy.Name = "btnBOMCopy";
            toolTipTitleItem17.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage16")));
            toolTipTitleItem17.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem17.Text = "Copy";
            toolTipItem17.Text = "Copy the selected item(s) for use on another BOM.\r\n\r\nNote: This is separate from the clipboard manager\r\nand will reset upon logging out and back in.";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipSeparatorItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.btnBOMCopy.SuperTip = superToolTip17;
            // 
            // btnBOMPaste
            // 
            this.btnBOMPaste.Caption = "Paste";
            this.btnBOMPaste.Id = 26;
            this.btnBOMPaste.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMPaste.ImageOptions.SvgImage")));
            this.btnBOMPaste.Name = "btnBOMPaste";
            toolTipTitleItem18.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage17")));
            toolTipTitleItem18.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem18.Text = "Paste";
            toolTipItem18.Text = "Paste your most recently copied item(s) to this BOM. \r\n\r\nNote: This is separate from the clipboard manager\r\nand will reset upon logging out and back in.";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipSeparatorItem18);
            superToolTip18.Items.Add(toolTipItem18);
            this.btnBOMPaste.SuperTip = superToolTip18;
            // 
            // btnBOMClipboardManagerCopy
            // 
            this.btnBOMClipboardManagerCopy.Caption = "Copy To Clipboard Manager";
            this.btnBOMClipboardManagerCopy.Id = 29;
            this.btnBOMClipboardManagerCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMClipboardManagerCopy.ImageOptions.SvgImage")));
            this.btnBOMClipboardManagerCopy.Name = "btnBOMClipboardManagerCopy";
            toolTipTitleItem19.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage18")));
            toolTipTitleItem19.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem19.Text = "Copy To Clipboard Manager";
            toolTipItem19.Text = "Copy the selected item(s) to the Clipboard Manager \r\nfor later use.";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipSeparatorItem19);
            superToolTip19.Items.Add(toolTipItem19);
            this.btnBOMClipboardManagerCopy.SuperTip = superToolTip19;
            // 
            // btnBOMClipboardManagerPaste
            // 
            this.btnBOMClipboardManagerPaste.Caption = "Paste From Clipboard Manager";
            this.btnBOMClipboardManagerPaste.Id = 30;
            this.btnBOMClipboardManagerPaste.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMClipboardManagerPaste.ImageOptions.SvgImage")));
            this.btnBOMClipboardManagerPaste.Name = "btnBOMClipboardManagerPaste";
            toolTipTitleItem20.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage19")));
            toolTipTitleItem20.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem20.Text = "Paste From Clipboard Manager\r\n";
            toolTipItem20.Text = "Open the Clipboard Manager to select saved items to paste\r\ninto the current BOM.";
            superToolTip20.Items.Add(toolTipTitleItem20);
            superToolTip20.Items.Add(toolTipSeparatorItem20);
            superToolTip20.Items.Add(toolTipItem20);
            this.btnBOMClipboardManagerPaste.SuperTip = superToolTip20;
            // 
            // btnBOMViewHistory
            // 
            this.btnBOMViewHistory.Caption = "View Change History";
            this.btnBOMViewHistory.Id = 31;
            this.btnBOMViewHistory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMViewHistory.ImageOptions.SvgImage")));
            this.btnBOMViewHistory.Name = "btnBOMViewHistory";
            toolTipTitleItem21.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage20")));
            toolTipTitleItem21.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem21.Text = "View Change History";
            toolTipItem21.Text = "View the history of changes made by all users on the \r\nselected parts in a grid format.\r\n\r\nThese changes are for reference only and can not be \r\nundone.";
            superToolTip21.Items.Add(toolTipTitleItem21);
            superToolTip21.Items.Add(toolTipSeparatorItem21);
            superToolTip21.Items.Add(toolTipItem21);
            this.btnBOMViewHistory.SuperTip = superToolTip21;
            // 
            // barCanadianTaxTemplate
            // 
            this.barCanadianTaxTemplate.Caption = "Tax Profile  ";
            this.barCanadianTaxTemplate.Edit = this.cboCanadianTaxTemplate;
            this.barCanadianTaxTemplate.EditWidth = 125;
            this.barCanadianTaxTemplate.Id = 33;
            this.barCanadianTaxTemplate.Name = "barCanadianTaxTemplate";
            toolTipTitleItem22.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage21")));
            toolTipTitleItem22.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem22.Text = "Tax Profile";
            toolTipItem22.Text = "The Tax Profile (Combination of GST/HST and PST/QST)\r\nthat will be applied to all items on the project.";
            superToolTip22.Items.Add(toolTipTitleItem22);
            superToolTip22.Items.Add(toolTipSeparatorItem22);
            superToolTip22.Items.Add(toolTipItem22);
            this.barCanadianTaxTemplate.SuperTip = superToolTip22;
            this.barCanadianTaxTemplate.EditValueChanged += new System.EventHandler(this.barCanadianTaxTemplate_EditValueChanged);
            // 
            // cboCanadianTaxTemplate
            // 
            this.cboCanadianTaxTemplate.AutoHeight = false;
            this.cboCanadianTaxTemplate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCanadianTaxTemplate.Name = "cboCanadianTaxTemplate";
            this.cboCanadianTaxTemplate.NullText = "[No Template]";
            // 
            // barPricingType
            // 
            this.barPricingType.Caption = "Pricing Type";
            this.barPricingType.Edit = this.cboRibbonPricingType;
            this.barPricingType.EditWidth = 125;
            this.barPricingType.Id = 34;
            this.barPricingType.Name = "barPricingType";
            toolTipTitleItem23.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage22")));
            toolTipTitleItem23.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem23.Text = "Pricing Type";
            toolTipItem23.Text = "Pricing Types control how pricing is applied when changing\r\nvalues on or adding new items.";
            toolTipItem24.Text = "Discount From List: Sell = List / (1 - Customer Discount)\r\n";
            toolTipItem25.Text = "Markup: Sell = Cost * (1 + markup)";
            toolTipItem26.Text = "Lump Sum Sale: Sell = Cost / (1 - Profit Margin)\r\n\r\nNote* Lump Sum Sale applies Use Tax instead of Tax.\r\nLump Sum Sale + Tax applies both Use Tax and Tax";
            superToolTip23.Items.Add(toolTipTitleItem23);
            superToolTip23.Items.Add(toolTipSeparatorItem23);
            superToolTip23.Items.Add(toolTipItem23);
            superToolTip23.Items.Add(toolTipSeparatorItem24);
            superToolTip23.Items.Add(toolTipItem24);
            superToolTip23.Items.Add(toolTipSeparatorItem25);
            superToolTip23.Items.Add(toolTipItem25);
            superToolTip23.Items.Add(toolTipSeparatorItem26);
            superToolTip23.Items.Add(toolTipItem26);
            this.barPricingType.SuperTip = superToolTip23;
            this.barPricingType.EditValueChanged += new System.EventHandler(this.barPricingType_EditValueChanged);
            // 
            // cboRibbonPricingType
            // 
            this.cboRibbonPricingType.AutoHeight = false;
            this.cboRibbonPricingType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRibbonPricingType.Name = "cboRibbonPricingType";
            // 
            // btnPriceBy
            // 
            this.btnPriceBy.Caption = "Bulk Edit Selected Parts";
            this.btnPriceBy.Id = 35;
            this.btnPriceBy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPriceBy.ImageOptions.SvgImage")));
            this.btnPriceBy.Name = "btnPriceBy";
            toolTipTitleItem24.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage23")));
            toolTipTitleItem24.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem24.Text = "Bulk Edit Selected Parts";
            toolTipItem27.Text = "Open a pop-out window to edit several values across\r\nall selected parts. \r\nThis includes drop downs and pricing.";
            superToolTip24.Items.Add(toolTipTitleItem24);
            superToolTip24.Items.Add(toolTipSeparatorItem27);
            superToolTip24.Items.Add(toolTipItem27);
            this.btnPriceBy.SuperTip = superToolTip24;
            // 
            // btnBOMDeleteSelected
            // 
            this.btnBOMDeleteSelected.Caption = "Delete Selected";
            this.btnBOMDeleteSelected.Id = 38;
            this.btnBOMDeleteSelected.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMDeleteSelected.ImageOptions.SvgImage")));
            this.btnBOMDeleteSelected.Name = "btnBOMDeleteSelected";
            toolTipTitleItem25.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage24")));
            toolTipTitleItem25.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem25.Text = "Delete Selected";
            toolTipItem28.Text = "Delete the selected items and any associated records within\r\nthis BOM.\r\n\r\nDeleted Items will be automatically stored in your \r\nClipboard Manager for 30 days.";
            superToolTip25.Items.Add(toolTipTitleItem25);
            superToolTip25.Items.Add(toolTipSeparatorItem28);
            superToolTip25.Items.Add(toolTipItem28);
            this.btnBOMDeleteSelected.SuperTip = superToolTip25;
            // 
            // btnBOMPartsAddFromCatalog
            // 
            this.btnBOMPartsAddFromCatalog.Caption = "Add From Catalog";
            this.btnBOMPartsAddFromCatalog.Id = 39;
            this.btnBOMPartsAddFromCatalog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMPartsAddFromCatalog.ImageOptions.SvgImage")));
            this.btnBOMPartsAddFromCatalog.Name = "btnBOMPartsAddFromCatalog";
            toolTipTitleItem26.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage25")));
            toolTipTitleItem26.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem26.Text = "Add From Catalog";
            toolTipItem29.Text = "Open the Catalog window to add parts via drag + drop or\r\nentering quantities for individual parts.\r\n\r\nCatalog's can be configured in the Master Part setup.";
            superToolTip26.Items.Add(toolTipTitleItem26);
            superToolTip26.Items.Add(toolTipSeparatorItem29);
            superToolTip26.Items.Add(toolTipItem29);
            this.btnBOMPartsAddFromCatalog.SuperTip = superToolTip26;
            // 
            // btnCheckAddFreightParts
            // 
            this.btnCheckAddFreightParts.Caption = "Re-Calc Auto Freight";
            this.btnCheckAddFreightParts.Id = 40;
            this.btnCheckAddFreightParts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCheckAddFreightParts.ImageOptions.SvgImage")));
            this.btnCheckAddFreightParts.Name = "btnCheckAddFreightParts";
            toolTipTitleItem27.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage26")));
            toolTipTitleItem27.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem27.Text = "Re-Calc Auto Freight";
            toolTipItem30.Text = "Force a recalculation all freight parts on the selected option.";
            superToolTip27.Items.Add(toolTipTitleItem27);
            superToolTip27.Items.Add(toolTipSeparatorItem30);
            superToolTip27.Items.Add(toolTipItem30);
            this.btnCheckAddFreightParts.SuperTip = superToolTip27;
            // 
            // barAutoParts
            // 
            this.barAutoParts.Edit = this.cboAutoPartTemplates;
            this.barAutoParts.EditWidth = 500;
            this.barAutoParts.Id = 45;
            this.barAutoParts.Name = "barAutoParts";
            toolTipTitleItem28.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage27")));
            toolTipTitleItem28.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem28.Text = "Select Auto Part Templates to Use";
            toolTipItem31.Text = "Select the Auto Part Template(s) that you would like to\r\nhave automatically add to all future BOMs.\r\n\r\nChanges made to selected templates will be saved to the\r\ndatabase upon log out.";
            superToolTip28.Items.Add(toolTipTitleItem28);
            superToolTip28.Items.Add(toolTipSeparatorItem31);
            superToolTip28.Items.Add(toolTipItem31);
            this.barAutoParts.SuperTip = superToolTip28;
            // 
            // cboAutoPartTemplates
            // 
            this.cboAutoPartTemplates.AutoHeight = false;
            this.cboAutoPartTemplates.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAutoPartTemplates.Name = "cboAutoPartTemplates";
            this.cboAutoPartTemplates.NullText = "Click here to select Auto-Part Template(s)";
            this.cboAutoPartTemplates.PopupControl = this.pnlPopUpAutoParts;
            this.cboAutoPartTemplates.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            // 
            // pnlPopUpAutoParts
            // 
            this.pnlPopUpAutoParts.Controls.Add(this.gridTemplateAutoParts);
            this.pnlPopUpAutoParts.Location = new System.Drawing.Point(302, 196);
            this.pnlPopUpAutoParts.Name = "pnlPopUpAutoParts";
            this.pnlPopUpAutoParts.Size = new System.Drawing.Size(1138, 428);
            this.pnlPopUpAutoParts.TabIndex = 3;
            // 
            // gridTemplateAutoParts
            // 
            this.gridTemplateAutoParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAutoParts.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAutoParts.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateAutoParts.Name = "gridTemplateAutoParts";
            this.gridTemplateAutoParts.Size = new System.Drawing.Size(1138, 428);
            // 
            // gridTemplateAutoParts.SplitContainer
            // 
            this.gridTemplateAutoParts.SplitContainer.Collapsed = true;
            this.gridTemplateAutoParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAutoParts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAutoParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAutoParts.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateAutoParts.SplitContainer.Name = "SplitContainer";
            this.gridTemplateAutoParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAutoParts.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateAutoParts.SplitContainer.Panel2.Controls.Add(this.gridAutoPartTemplates);
            this.gridTemplateAutoParts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAutoParts.SplitContainer.Size = new System.Drawing.Size(1138, 428);
            this.gridTemplateAutoParts.SplitContainer.SplitterPosition = 378;
            this.gridTemplateAutoParts.SplitContainer.TabIndex = 1;
            this.gridTemplateAutoParts.TabIndex = 0;
            // 
            // gridAutoPartTemplates
            // 
            this.gridAutoPartTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAutoPartTemplates.Location = new System.Drawing.Point(0, 0);
            this.gridAutoPartTemplates.MainView = this.viewAutoPartTemplates;
            this.gridAutoPartTemplates.MenuManager = this.rcMainBOM;
            this.gridAutoPartTemplates.Name = "gridAutoPartTemplates";
            this.gridAutoPartTemplates.Size = new System.Drawing.Size(1120, 428);
            this.gridAutoPartTemplates.TabIndex = 0;
            this.gridAutoPartTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAutoPartTemplates});
            // 
            // viewAutoPartTemplates
            // 
            this.viewAutoPartTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAutoPartsID,
            this.colAutoPartsName,
            this.colAutoPartsDescription,
            this.colAutoPartsUse});
            this.viewAutoPartTemplates.GridControl = this.gridAutoPartTemplates;
            this.viewAutoPartTemplates.Name = "viewAutoPartTemplates";
            this.viewAutoPartTemplates.OptionsView.ShowGroupPanel = false;
            this.viewAutoPartTemplates.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewAutoPartTemplates_CellValueChanged);
            // 
            // colAutoPartsID
            // 
            this.colAutoPartsID.Caption = "ID";
            this.colAutoPartsID.FieldName = "ID";
            this.colAutoPartsID.MinWidth = 30;
            this.colAutoPartsID.Name = "colAutoPartsID";
            this.colAutoPartsID.OptionsColumn.AllowEdit = false;
            this.colAutoPartsID.Width = 112;
            // 
            // colAutoPartsName
            // 
            this.colAutoPartsName.Caption = "Name";
            this.colAutoPartsName.FieldName = "Name";
            this.colAutoPartsName.MinWidth = 30;
            this.colAutoPartsName.Name = "colAutoPartsName";
            this.colAutoPartsName.OptionsColumn.AllowEdit = false;
            this.colAutoPartsName.Visible = true;
            this.colAutoPartsName.VisibleIndex = 1;
            this.colAutoPartsName.Width = 274;
            // 
            // colAutoPartsDescription
            // 
            this.colAutoPartsDescription.Caption = "Description";
            this.colAutoPartsDescription.FieldName = "Description";
            this.colAutoPartsDescription.MinWidth = 30;
            this.colAutoPartsDescription.Name = "colAutoPartsDescription";
            this.colAutoPartsDescription.OptionsColumn.AllowEdit = false;
            this.colAutoPartsDescription.Visible = true;
            this.colAutoPartsDescription.VisibleIndex = 2;
            this.colAutoPartsDescription.Width = 1285;
            // 
            // colAutoPartsUse
            // 
            this.colAutoPartsUse.Caption = "Use";
            this.colAutoPartsUse.FieldName = "Use";
            this.colAutoPartsUse.MinWidth = 30;
            this.colAutoPartsUse.Name = "colAutoPartsUse";
            this.colAutoPartsUse.Visible = true;
            this.colAutoPartsUse.VisibleIndex = 0;
            this.colAutoPartsUse.Width = 45;
            // 
            // mnuUndoProcess
            // 
            this.mnuUndoProcess.Caption = "Undo Process Order / PO";
            this.mnuUndoProcess.Id = 46;
            this.mnuUndoProcess.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuUndoProcess.ImageOptions.SvgImage")));
            this.mnuUndoProcess.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUndoOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUndoPO)});
            this.mnuUndoProcess.Name = "mnuUndoProcess";
            toolTipTitleItem29.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage30")));
            toolTipTitleItem29.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem29.Text = "Undo Process Order / PO";
            toolTipItem32.Text = resources.GetString("toolTipItem34.Text");
            superToolTip29.Items.Add(toolTipTitleItem29);
            superToolTip29.Items.Add(toolTipSeparatorItem32);
            superToolTip29.Items.Add(toolTipItem32);
            this.mnuUndoProcess.SuperTip = superToolTip29;
            // 
            // btnUndoOrder
            // 
            this.btnUndoOrder.Caption = "Undo Process Order";
            this.btnUndoOrder.Id = 47;
            this.btnUndoOrder.Name = "btnUndoOrder";
            toolTipTitleItem30.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage28")));
            toolTipTitleItem30.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem30.Text = "Undo Process Order";
            toolTipItem33.Text = resources.GetString("toolTipItem32.Text");
            superToolTip30.Items.Add(toolTipTitleItem30);
            superToolTip30.Items.Add(toolTipSeparatorItem33);
            superToolTip30.Items.Add(toolTipItem33);
            this.btnUndoOrder.SuperTip = superToolTip30;
            // 
            // btnUndoPO
            // 
            this.btnUndoPO.Caption = "Undo Process PO";
            this.btnUndoPO.Id = 48;
            this.btnUndoPO.Name = "btnUndoPO";
            toolTipTitleItem31.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage29")));
            toolTipTitleItem31.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem31.Text = "Undo Process PO";
            toolTipItem34.Text = resources.GetString("toolTipItem33.Text");
            superToolTip31.Items.Add(toolTipTitleItem31);
            superToolTip31.Items.Add(toolTipSeparatorItem34);
            superToolTip31.Items.Add(toolTipItem34);
            this.btnUndoPO.SuperTip = superToolTip31;
            // 
            // btnToggleFreightParts
            // 
            this.btnToggleFreightParts.Caption = "Toggle Freight Parts";
            this.btnToggleFreightParts.Id = 49;
            this.btnToggleFreightParts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnToggleFreightParts.ImageOptions.SvgImage")));
            this.btnToggleFreightParts.Name = "btnToggleFreightParts";
            toolTipTitleItem32.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage31")));
            toolTipTitleItem32.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem32.Text = "Toggle Auto Freight Parts On / Off\r\n";
            toolTipItem35.Text = "Remove freight parts from this option even if there is parts for vendors that have auto-freight configured for them, or add freight back if it's already been removed.";
            superToolTip32.Items.Add(toolTipTitleItem32);
            superToolTip32.Items.Add(toolTipSeparatorItem35);
            superToolTip32.Items.Add(toolTipItem35);
            this.btnToggleFreightParts.SuperTip = superToolTip32;
            // 
            // btnModifyPicAndDescription
            // 
            this.btnModifyPicAndDescription.Caption = "Modify Picture && Description";
            this.btnModifyPicAndDescription.Id = 50;
            this.btnModifyPicAndDescription.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnModifyPicAndDescription.ImageOptions.SvgImage")));
            this.btnModifyPicAndDescription.Name = "btnModifyPicAndDescription";
            toolTipTitleItem33.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage32")));
            toolTipTitleItem33.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem33.Text = "Modify Picture && Description";
            toolTipItem36.Text = "Open the Picture and Description editor to modify the \r\nselected option or phase.\r\n\r\nThe editor allows for HTML formatting on the description.";
            superToolTip33.Items.Add(toolTipTitleItem33);
            superToolTip33.Items.Add(toolTipSeparatorItem36);
            superToolTip33.Items.Add(toolTipItem36);
            this.btnModifyPicAndDescription.SuperTip = superToolTip33;
            // 
            // btnBOMPartsAddFromSpec
            // 
            this.btnBOMPartsAddFromSpec.Caption = "Add From Spec";
            this.btnBOMPartsAddFromSpec.Id = 51;
            this.btnBOMPartsAddFromSpec.ImageOptions.SvgImage = global::mirevik.My.Resources.Resources.SpecIcon;
            this.btnBOMPartsAddFromSpec.Name = "btnBOMPartsAddFromSpec";
            toolTipTitleItem34.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage33")));
            toolTipTitleItem34.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem34.Text = "Add Part from Spec Integration";
            toolTipItem37.Text = "Add a new part using Spec's catalogs via our integration.\r\nOnce a part is fully optioned out, it will be automatically\r\nadded to the Bill of Materials you have selected.";
            superToolTip34.Items.Add(toolTipTitleItem34);
            superToolTip34.Items.Add(toolTipSeparatorItem37);
            superToolTip34.Items.Add(toolTipItem37);
            this.btnBOMPartsAddFromSpec.SuperTip = superToolTip34;
            // 
            // btnOptionMoveToProject
            // 
            this.btnOptionMoveToProject.Caption = "Move to Another Project";
            this.btnOptionMoveToProject.Id = 52;
            this.btnOptionMoveToProject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOptionMoveToProject.ImageOptions.SvgImage")));
            this.btnOptionMoveToProject.Name = "btnOptionMoveToProject";
            toolTipTitleItem35.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage34")));
            toolTipTitleItem35.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem35.Text = "Move Selected Options to Another Project";
            toolTipItem38.Text = "Move all selected Option(s) to a different project. this will\r\nalso move any related items (ex. Phases, BOMs, etc).";
            superToolTip35.Items.Add(toolTipTitleItem35);
            superToolTip35.Items.Add(toolTipSeparatorItem38);
            superToolTip35.Items.Add(toolTipItem38);
            this.btnOptionMoveToProject.SuperTip = superToolTip35;
            // 
            // btnPhaseMoveToOption
            // 
            this.btnPhaseMoveToOption.Caption = "Move to Another Option";
            this.btnPhaseMoveToOption.Id = 53;
            this.btnPhaseMoveToOption.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPhaseMoveToOption.ImageOptions.SvgImage")));
            this.btnPhaseMoveToOption.Name = "btnPhaseMoveToOption";
            toolTipTitleItem36.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage35")));
            toolTipTitleItem36.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem36.Text = "Move Selected Phase(s) to Another Option";
            toolTipItem39.Text = "Move the selected phases to another Option on the same\r\nProject. This includes any child items (ex. BOM, Parts).";
            superToolTip36.Items.Add(toolTipTitleItem36);
            superToolTip36.Items.Add(toolTipSeparatorItem39);
            superToolTip36.Items.Add(toolTipItem39);
            this.btnPhaseMoveToOption.SuperTip = superToolTip36;
            // 
            // btnBOMMoveToPhase
            // 
            this.btnBOMMoveToPhase.Caption = "Move to Another Phase";
            this.btnBOMMoveToPhase.Id = 54;
            this.btnBOMMoveToPhase.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMMoveToPhase.ImageOptions.SvgImage")));
            this.btnBOMMoveToPhase.Name = "btnBOMMoveToPhase";
            toolTipTitleItem37.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage36")));
            toolTipTitleItem37.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem37.Text = "Move Selected BOM(s) to Another Phase";
            toolTipItem40.Text = "Move the selected BOMs to another Phase on the same \r\nProject. This includes all Parts associated.";
            superToolTip37.Items.Add(toolTipTitleItem37);
            superToolTip37.Items.Add(toolTipSeparatorItem40);
            superToolTip37.Items.Add(toolTipItem40);
            this.btnBOMMoveToPhase.SuperTip = superToolTip37;
            // 
            // btnPartsMoveToBOM
            // 
            this.btnPartsMoveToBOM.Caption = "Move to Another BOM";
            this.btnPartsMoveToBOM.Id = 55;
            this.btnPartsMoveToBOM.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPartsMoveToBOM.ImageOptions.SvgImage")));
            this.btnPartsMoveToBOM.Name = "btnPartsMoveToBOM";
            toolTipTitleItem38.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage37")));
            toolTipTitleItem38.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem38.Text = "Move Selected Part(s) to Another BOM";
            toolTipItem41.Text = "Move the selected Parts to another BOM on the same\r\nProject. ";
            superToolTip38.Items.Add(toolTipTitleItem38);
            superToolTip38.Items.Add(toolTipSeparatorItem41);
            superToolTip38.Items.Add(toolTipItem41);
            this.btnPartsMoveToBOM.SuperTip = superToolTip38;
            // 
            // btnPasteImageFromClipboard
            // 
            this.btnPasteImageFromClipboard.Caption = "Paste Picture From Clipboard";
            this.btnPasteImageFromClipboard.Id = 56;
            this.btnPasteImageFromClipboard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPasteImageFromClipboard.ImageOptions.SvgImage")));
            this.btnPasteImageFromClipboard.Name = "btnPasteImageFromClipboard";
            toolTipTitleItem39.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage38")));
            toolTipTitleItem39.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem39.Text = "Paste Picture From Clipboard";
            toolTipItem42.Text = "Paste the image you currently have copied to your\r\ncomputers clipboard as the image to use for the\r\nselected row(s).";
            superToolTip39.Items.Add(toolTipTitleItem39);
            superToolTip39.Items.Add(toolTipSeparatorItem42);
            superToolTip39.Items.Add(toolTipItem42);
            this.btnPasteImageFromClipboard.SuperTip = superToolTip39;
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.Caption = "Tax Rate:    ";
            this.txtTaxRate.Edit = this.txtbarTaxRate;
            this.txtTaxRate.EditWidth = 125;
            this.txtTaxRate.Id = 57;
            this.txtTaxRate.Name = "txtTaxRate";
            toolTipTitleItem40.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem40.Text = "Tax Rate";
            superToolTip40.Items.Add(toolTipTitleItem40);
            superToolTip40.Items.Add(toolTipSeparatorItem43);
            superToolTip40.Items.Add(toolTipItem43);
            this.txtTaxRate.SuperTip = superToolTip40;
            // 
            // txtbarTaxRate
            // 
            this.txtbarTaxRate.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem41.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage39")));
            toolTipTitleItem41.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem41.Text = "Re-Apply Tax Rate";
            toolTipItem44.Text = "Re-apply the currently displayed Tax Rate to all\r\nBOM items and recalculate the Tax accordingly.";
            superToolTip41.Items.Add(toolTipTitleItem41);
            superToolTip41.Items.Add(toolTipSeparatorItem44);
            superToolTip41.Items.Add(toolTipItem44);
            this.txtbarTaxRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "btnRefreshTax", superToolTip41, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtbarTaxRate.Name = "txtbarTaxRate";
            this.txtbarTaxRate.ReadOnly = true;
            this.txtbarTaxRate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnBOMPartsClearPics
            // 
            this.btnBOMPartsClearPics.Caption = "Clear Part Pictures";
            this.btnBOMPartsClearPics.Id = 58;
            this.btnBOMPartsClearPics.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMPartsClearPics.ImageOptions.SvgImage")));
            this.btnBOMPartsClearPics.Name = "btnBOMPartsClearPics";
            toolTipTitleItem42.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage40")));
            toolTipTitleItem42.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem42.Text = "Clear Part Pictures";
            toolTipItem45.Text = "Clear pictures from the selected parts.";
            superToolTip42.Items.Add(toolTipTitleItem42);
            superToolTip42.Items.Add(toolTipSeparatorItem45);
            superToolTip42.Items.Add(toolTipItem45);
            this.btnBOMPartsClearPics.SuperTip = superToolTip42;
            // 
            // btnBOMPartsClearVendorComms
            // 
            this.btnBOMPartsClearVendorComms.Caption = "Clear Vendor Commission";
            this.btnBOMPartsClearVendorComms.Id = 60;
            this.btnBOMPartsClearVendorComms.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMPartsClearVendorComms.ImageOptions.SvgImage")));
            this.btnBOMPartsClearVendorComms.Name = "btnBOMPartsClearVendorComms";
            toolTipTitleItem43.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage41")));
            toolTipTitleItem43.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem43.Text = "Clear Vendor Commissions";
            toolTipItem46.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem46.Text = "Clear the vendor commissions on all the selected parts.\r\n\r\nVendor Commissions are tied to Direct Bills.\r\nTo learn more, <href=https://help.example/wiki/x/AoCTYg>Click Here</href>";
            superToolTip43.Items.Add(toolTipTitleItem43);
            superToolTip43.Items.Add(toolTipSeparatorItem46);
            superToolTip43.Items.Add(toolTipItem46);
            this.btnBOMPartsClearVendorComms.SuperTip = superToolTip43;
            // 
            // btnBOMPartsConfigureCOMFabric
            // 
            this.btnBOMPartsConfigureCOMFabric.Caption = "COM Fabric Setup";
            this.btnBOMPartsConfigureCOMFabric.Id = 61;
            this.btnBOMPartsConfigureCOMFabric.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMPartsConfigureCOMFabric.ImageOptions.SvgImage")));
            this.btnBOMPartsConfigureCOMFabric.Name = "btnBOMPartsConfigureCOMFabric";
            toolTipTitleItem44.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage42")));
            toolTipTitleItem44.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem44.Text = "COM Fabric Setup";
            toolTipItem47.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem47.Text = "Setup the part for COM (Customer Own Material)\r\nfabric.\r\n\r\nFor more information, <href=https://help.example/wiki/x/zgCeDQ>Click Here.</href>";
            superToolTip44.Items.Add(toolTipTitleItem44);
            superToolTip44.Items.Add(toolTipSeparatorItem47);
            superToolTip44.Items.Add(toolTipItem47);
            this.btnBOMPartsConfigureCOMFabric.SuperTip = superToolTip44;
            // 
            // btnConfigureAssociatedOption
            // 
            this.btnConfigureAssociatedOption.Caption = "Configure Associated Option";
            this.btnConfigureAssociatedOption.Id = 62;
            this.btnConfigureAssociatedOption.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfigureAssociatedOption.ImageOptions.SvgImage")));
            this.btnConfigureAssociatedOption.Name = "btnConfigureAssociatedOption";
            toolTipTitleItem45.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage43")));
            toolTipTitleItem45.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem45.Text = "Configure Associated Options";
            toolTipItem48.Text = resources.GetString("toolTipItem48.Text");
            superToolTip45.Items.Add(toolTipTitleItem45);
            superToolTip45.Items.Add(toolTipSeparatorItem48);
            superToolTip45.Items.Add(toolTipItem48);
            this.btnConfigureAssociatedOption.SuperTip = superToolTip45;
            // 
            // btnBOMModifyPicture
            // 
            this.btnBOMModifyPicture.Caption = "Modify Picture";
            this.btnBOMModifyPicture.Id = 63;
            this.btnBOMModifyPicture.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMModifyPicture.ImageOptions.SvgImage")));
            this.btnBOMModifyPicture.Name = "btnBOMModifyPicture";
            toolTipTitleItem46.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage44")));
            toolTipTitleItem46.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem46.Text = "Modify Picture";
            toolTipItem49.Text = "Add or Modify a picture for the currently selected BOM.";
            superToolTip46.Items.Add(toolTipTitleItem46);
            superToolTip46.Items.Add(toolTipSeparatorItem49);
            superToolTip46.Items.Add(toolTipItem49);
            this.btnBOMModifyPicture.SuperTip = superToolTip46;
            // 
            // btnNewBlankQuote
            // 
            this.btnNewBlankQuote.Caption = "New Blank Quote";
            this.btnNewBlankQuote.Id = 64;
            this.btnNewBlankQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewBlankQuote.ImageOptions.SvgImage")));
            this.btnNewBlankQuote.Name = "btnNewBlankQuote";
            toolTipTitleItem47.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage45")));
            toolTipTitleItem47.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem47.Text = "New Blank Quote";
            toolTipItem50.Text = "Create a new Quote which will automatically create a base\r\nOption, Phase, and BOM. Any selected Auto Part \r\nTemplates will also be automatically added.";
            superToolTip47.Items.Add(toolTipTitleItem47);
            superToolTip47.Items.Add(toolTipSeparatorItem50);
            superToolTip47.Items.Add(toolTipItem50);
            this.btnNewBlankQuote.SuperTip = superToolTip47;
            // 
            // btnBOMPartsAddNewFinish
            // 
            this.btnBOMPartsAddNewFinish.Caption = "Add New Option / Finish";
            this.btnBOMPartsAddNewFinish.Id = 65;
            this.btnBOMPartsAddNewFinish.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMPartsAddNewFinish.ImageOptions.SvgImage")));
            this.btnBOMPartsAddNewFinish.Name = "btnBOMPartsAddNewFinish";
            toolTipTitleItem48.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage46")));
            toolTipTitleItem48.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem48.Text = "Add New Option / Finish";
            toolTipItem51.Text = "Add a new blank Option / Finish to the selected part(s).\r\n\r\nThe option / finish can then be modified via the sub grid\r\nfor each part.";
            superToolTip48.Items.Add(toolTipTitleItem48);
            superToolTip48.Items.Add(toolTipSeparatorItem51);
            superToolTip48.Items.Add(toolTipItem51);
            this.btnBOMPartsAddNewFinish.SuperTip = superToolTip48;
            // 
            // btnBOMPhaseAddFromKit
            // 
            this.btnBOMPhaseAddFromKit.Caption = "Add Parts From Kit";
            this.btnBOMPhaseAddFromKit.Id = 66;
            this.btnBOMPhaseAddFromKit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMPhaseAddFromKit.ImageOptions.SvgImage")));
            this.btnBOMPhaseAddFromKit.Name = "btnBOMPhaseAddFromKit";
            toolTipTitleItem49.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage47")));
            toolTipTitleItem49.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem49.Text = "Add Parts From Kit";
            toolTipItem52.Text = "Add Parts to the selected Phase based on configured Kits.\r\n\r\nNote:\r\nKits must be configured from your Master Parts before\r\nusing this feature.";
            superToolTip49.Items.Add(toolTipTitleItem49);
            superToolTip49.Items.Add(toolTipSeparatorItem52);
            superToolTip49.Items.Add(toolTipItem52);
            this.btnBOMPhaseAddFromKit.SuperTip = superToolTip49;
            // 
            // btnBOMUnlockOrderedParts
            // 
            this.btnBOMUnlockOrderedParts.Caption = "Lock/Unlock Ordered Parts";
            this.btnBOMUnlockOrderedParts.Enabled = false;
            this.btnBOMUnlockOrderedParts.Id = 67;
            this.btnBOMUnlockOrderedParts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMUnlockOrderedParts.ImageOptions.SvgImage")));
            this.btnBOMUnlockOrderedParts.Name = "btnBOMUnlockOrderedParts";
            toolTipTitleItem50.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage48")));
            toolTipTitleItem50.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem50.Text = "Unlocked Ordered Parts";
            toolTipItem53.Text = "Enable and allow editing of Options / Phases / BOMs /\r\nParts that have been ordered.\r\n\r\nThis is only enabled for those with the User Right:\r\n\"Allow Modifying Ordered Parts in the BOM\"";
            superToolTip50.Items.Add(toolTipTitleItem50);
            superToolTip50.Items.Add(toolTipSeparatorItem53);
            superToolTip50.Items.Add(toolTipItem53);
            this.btnBOMUnlockOrderedParts.SuperTip = superToolTip50;
            // 
            // btnBOMPartsAddFromCyncly
            // 
            this.btnBOMPartsAddFromCyncly.Caption = "Add From Cyncly";
            this.btnBOMPartsAddFromCyncly.Id = 68;
            this.btnBOMPartsAddFromCyncly.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBOMPartsAddFromCyncly.ImageOptions.SvgImage")));
            this.btnBOMPartsAddFromCyncly.Name = "btnBOMPartsAddFromCyncly";
            toolTipTitleItem51.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage49")));
            toolTipTitleItem51.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem51.Text = "Add Part From Cyncly Integration";
            toolTipItem54.Text = "Add a new part using Spec's catalogs via our integration. \r\nOnce a part is full optioned out, it will automatically be\r\nadded to the Bill of Materials you have selected.";
            superToolTip51.Items.Add(toolTipTitleItem51);
            superToolTip51.Items.Add(toolTipSeparatorItem54);
            superToolTip51.Items.Add(toolTipItem54);
            this.btnBOMPartsAddFromCyncly.SuperTip = superToolTip51;
            // 
            // btnExportOFDAXML
            // 
            this.btnExportOFDAXML.Caption = "Export OFDA XML";
            this.btnExportOFDAXML.Id = 69;
            this.btnExportOFDAXML.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExportOFDAXML.ImageOptions.SvgImage")));
            this.btnExportOFDAXML.Name = "btnExportOFDAXML";
            toolTipTitleItem52.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage50")));
            toolTipTitleItem52.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem52.Text = "Export OFDA XML";
            toolTipItem55.Text = "Export the selected items in OFDA XML format.\r\n\r\nThe XML can then be imported into another BOM\r\nor to a manufacturer that accepts OFDA XMLs.";
            superToolTip52.Items.Add(toolTipTitleItem52);
            superToolTip52.Items.Add(toolTipSeparatorItem55);
            superToolTip52.Items.Add(toolTipItem55);
            this.btnExportOFDAXML.SuperTip = superToolTip52;
            // 
            // btnNewMasterPart
            // 
            this.btnNewMasterPart.Caption = "Create New Master Part";
            this.btnNewMasterPart.Id = 70;
            this.btnNewMasterPart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewMasterPart.ImageOptions.SvgImage")));
            this.btnNewMasterPart.Name = "btnNewMasterPart";
            toolTipTitleItem53.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage51")));
            toolTipTitleItem53.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem53.Text = "Create New Master Part";
            toolTipItem56.Text = "Create a new Master Part that can then be added to the \r\nBOM.\r\n\r\nNote: Newly added parts will not automatically add to the\r\ncurrent BOM.";
            superToolTip53.Items.Add(toolTipTitleItem53);
            superToolTip53.Items.Add(toolTipSeparatorItem56);
            superToolTip53.Items.Add(toolTipItem56);
            this.btnNewMasterPart.SuperTip = superToolTip53;
            // 
            // btnNewQuote
            // 
            this.btnNewQuote.Caption = "New Quote";
            this.btnNewQuote.Id = 71;
            this.btnNewQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewQuote.ImageOptions.SvgImage")));
            this.btnNewQuote.Name = "btnNewQuote";
            // 
            // barBOMLayouts
            // 
            this.barBOMLayouts.Caption = "BOM Layout";
            this.barBOMLayouts.Edit = this.cboBOMLayout;
            this.barBOMLayouts.EditWidth = 250;
            this.barBOMLayouts.Id = 78;
            this.barBOMLayouts.Name = "barBOMLayouts";
            this.barBOMLayouts.EditValueChanged += new System.EventHandler(this.barBOMLayouts_EditValueChanged);
            // 
            // cboBOMLayout
            // 
            this.cboBOMLayout.AutoHeight = false;
            this.cboBOMLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBOMLayout.Name = "cboBOMLayout";
            this.cboBOMLayout.NullText = "[No Layout Selected]";
            this.cboBOMLayout.PopupView = this.viewBOMLayouts;
            this.cboBOMLayout.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            // 
            // viewBOMLayouts
            // 
            this.viewBOMLayouts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBOMLayoutsName,
            this.colBOMLayoutsPublic,
            this.colBOMLayoutsCompanyDefault,
            this.colBOMLayoutsMyDefault});
            this.viewBOMLayouts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewBOMLayouts.Name = "viewBOMLayouts";
            this.viewBOMLayouts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewBOMLayouts.OptionsView.ShowGroupPanel = false;
            // 
            // colBOMLayoutsName
            // 
            this.colBOMLayoutsName.Caption = "Name";
            this.colBOMLayoutsName.FieldName = "LayoutName";
            this.colBOMLayoutsName.Name = "colBOMLayoutsName";
            this.colBOMLayoutsName.Visible = true;
            this.colBOMLayoutsName.VisibleIndex = 0;
            this.colBOMLayoutsName.Width = 814;
            // 
            // colBOMLayoutsPublic
            // 
            this.colBOMLayoutsPublic.Caption = "Pub";
            this.colBOMLayoutsPublic.FieldName = "IsPublic";
            this.colBOMLayoutsPublic.Name = "colBOMLayoutsPublic";
            this.colBOMLayoutsPublic.Visible = true;
            this.colBOMLayoutsPublic.VisibleIndex = 1;
            this.colBOMLayoutsPublic.Width = 221;
            // 
            // colBOMLayoutsCompanyDefault
            // 
            this.colBOMLayoutsCompanyDefault.Caption = "Comp Def";
            this.colBOMLayoutsCompanyDefault.FieldName = "IsCompanyDefault";
            this.colBOMLayoutsCompanyDefault.Name = "colBOMLayoutsCompanyDefault";
            this.colBOMLayoutsCompanyDefault.Visible = true;
            this.colBOMLayoutsCompanyDefault.VisibleIndex = 2;
            this.colBOMLayoutsCompanyDefault.Width = 261;
            // 
            // colBOMLayoutsMyDefault
            // 
            this.colBOMLayoutsMyDefault.Caption = "My Def";
            this.colBOMLayoutsMyDefault.FieldName = "ThisUsersDefault";
            this.colBOMLayoutsMyDefault.Name = "colBOMLayoutsMyDefault";
            this.colBOMLayoutsMyDefault.Visible = true;
            this.colBOMLayoutsMyDefault.VisibleIndex = 3;
            this.colBOMLayoutsMyDefault.Width = 262;
            // 
            // btnConfigureBOMLayout
            // 
            this.btnConfigureBOMLayout.Caption = "Configure";
            this.btnConfigureBOMLayout.Id = 80;
            this.btnConfigureBOMLayout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfigureBOMLayout.ImageOptions.SvgImage")));
            this.btnConfigureBOMLayout.Name = "btnConfigureBOMLayout";
            // 
            // btnBulkUpdatePartOptions
            // 
            this.btnBulkUpdatePartOptions.Caption = "Bulk Update Part Options";
            this.btnBulkUpdatePartOptions.Id = 81;
            this.btnBulkUpdatePartOptions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBulkUpdatePartOptions.ImageOptions.SvgImage")));
            this.btnBulkUpdatePartOptions.Name = "btnBulkUpdatePartOptions";
            // 
            // btnCreateRecurringQuotes
            // 
            this.btnCreateRecurringQuotes.Caption = "Create Recurring Quotes";
            this.btnCreateRecurringQuotes.Id = 82;
            this.btnCreateRecurringQuotes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCreateRecurringQuotes.ImageOptions.SvgImage")));
            this.btnCreateRecurringQuotes.Name = "btnCreateRecurringQuotes";
            toolTipTitleItem54.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage52")));
            toolTipTitleItem54.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem54.Text = "Create Recurring Quotes";
            toolTipItem57.Text = "Open a window to configure and create recurring quotes\r\nand orders.\r\n\r\nThese are quotes / orders that repeat after a specific \r\ntimeframe. ex: Monthly.";
            superToolTip54.Items.Add(toolTipTitleItem54);
            superToolTip54.Items.Add(toolTipSeparatorItem57);
            superToolTip54.Items.Add(toolTipItem57);
            this.btnCreateRecurringQuotes.SuperTip = superToolTip54;
            // 
            // btnExcelQuoteTemplates
            // 
            this.btnExcelQuoteTemplates.Caption = "Excel Quote Templates";
            this.btnExcelQuoteTemplates.Id = 83;
            this.btnExcelQuoteTemplates.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcelQuoteTemplates.ImageOptions.SvgImage")));
            this.btnExcelQuoteTemplates.Name = "btnExcelQuoteTemplates";
            toolTipTitleItem55.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage53")));
            toolTipTitleItem55.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem55.Text = "Excel Quote Templates";
            toolTipItem58.Text = "Upload customer Excel quote forms and map their\r\ncells to quote fields and line item columns.";
            superToolTip55.Items.Add(toolTipTitleItem55);
            superToolTip55.Items.Add(toolTipSeparatorItem58);
            superToolTip55.Items.Add(toolTipItem58);
            this.btnExcelQuoteTemplates.SuperTip = superToolTip55;
            // 
            // btnFillExcelQuote
            // 
            this.btnFillExcelQuote.Caption = "Fill Excel Quote";
            this.btnFillExcelQuote.Id = 84;
            this.btnFillExcelQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFillExcelQuote.ImageOptions.SvgImage")));
            this.btnFillExcelQuote.Name = "btnFillExcelQuote";
            toolTipTitleItem56.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage54")));
            toolTipTitleItem56.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem56.Text = "Fill Excel Quote";
            toolTipItem59.Text = "Fill a customer Excel quote form with the selected\r\nquote's header details and line items.";
            superToolTip56.Items.Add(toolTipTitleItem56);
            superToolTip56.Items.Add(toolTipSeparatorItem59);
            superToolTip56.Items.Add(toolTipItem59);
            this.btnFillExcelQuote.SuperTip = superToolTip56;
            // 
            // mnuOpenExcelQuote
            // 
            this.mnuOpenExcelQuote.Caption = "Open Excel Quote";
            this.mnuOpenExcelQuote.Id = 85;
            this.mnuOpenExcelQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuOpenExcelQuote.ImageOptions.SvgImage")));
            this.mnuOpenExcelQuote.Name = "mnuOpenExcelQuote";
            toolTipTitleItem57.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage55")));
            toolTipTitleItem57.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem57.Text = "Open Excel Quote";
            toolTipItem60.Text = "Open an Excel quote form previously filled and saved\r\nto the project for the selected quote.";
            superToolTip57.Items.Add(toolTipTitleItem57);
            superToolTip57.Items.Add(toolTipSeparatorItem60);
            superToolTip57.Items.Add(toolTipItem60);
            this.mnuOpenExcelQuote.SuperTip = superToolTip57;
            this.mnuOpenExcelQuote.GetItemData += new System.EventHandler(this.mnuOpenExcelQuote_GetItemData);
            // 
            // btnFixRounding
            // 
            this.btnFixRounding.Caption = "Fix Rounding";
            this.btnFixRounding.Id = 86;
            this.btnFixRounding.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFixRounding.ImageOptions.SvgImage")));
            this.btnFixRounding.Name = "btnFixRounding";
            toolTipTitleItem58.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage56")));
            toolTipTitleItem58.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem58.Text = "Fix Rounding";
            toolTipItem61.Text = "Recalculate the pricing on every BOM item in this project using the Beta BOM pricing math.";
            superToolTip58.Items.Add(toolTipTitleItem58);
            superToolTip58.Items.Add(toolTipSeparatorItem61);
            superToolTip58.Items.Add(toolTipItem61);
            this.btnFixRounding.SuperTip = superToolTip58;
            // 
            // pageQuotes
            // 
            this.pageQuotes.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupQuoteCreateEdit,
            this.tbnGroupQuotePrint,
            this.rbnGroupQuoteExport,
            this.rbnGroupCustomExcelQuotes,
            this.rbnGroupQuoteDelete,
            this.rbnGroupQuotesFilter});
            this.pageQuotes.Name = "pageQuotes";
            this.pageQuotes.Text = "Quotes";
            // 
            // rbnGroupQuoteCreateEdit
            // 
            this.rbnGroupQuoteCreateEdit.ItemLinks.Add(this.btnNewQuote);
            this.rbnGroupQuoteCreateEdit.ItemLinks.Add(this.btnNewBlankQuote);
            this.rbnGroupQuoteCreateEdit.ItemLinks.Add(this.btnQuoteSettings);
            this.rbnGroupQuoteCreateEdit.ItemLinks.Add(this.btnOpenEditParts);
            this.rbnGroupQuoteCreateEdit.ItemLinks.Add(this.btnNewQuoteFromExisting);
            this.rbnGroupQuoteCreateEdit.ItemLinks.Add(this.btnCreateRecurringQuotes);
            this.rbnGroupQuoteCreateEdit.ItemLinks.Add(this.btnQuoteRefresh);
            this.rbnGroupQuoteCreateEdit.ItemLinks.Add(this.btnFixRounding);
            this.rbnGroupQuoteCreateEdit.Name = "rbnGroupQuoteCreateEdit";
            this.rbnGroupQuoteCreateEdit.Text = "Create && Edit";
            // 
            // tbnGroupQuotePrint
            // 
            this.tbnGroupQuotePrint.ItemLinks.Add(this.btnPrintQuote);
            this.tbnGroupQuotePrint.ItemLinks.Add(this.btnPrintEstPL);
            this.tbnGroupQuotePrint.ItemLinks.Add(this.btnPrintBOM);
            this.tbnGroupQuotePrint.Name = "tbnGroupQuotePrint";
            this.tbnGroupQuotePrint.Text = "Print Reports";
            // 
            // rbnGroupQuoteExport
            // 
            this.rbnGroupQuoteExport.ItemLinks.Add(this.mnuWebServices);
            this.rbnGroupQuoteExport.ItemLinks.Add(this.mnuExport);
            this.rbnGroupQuoteExport.Name = "rbnGroupQuoteExport";
            this.rbnGroupQuoteExport.Text = "Export";
            // 
            // rbnGroupCustomExcelQuotes
            // 
            this.rbnGroupCustomExcelQuotes.ItemLinks.Add(this.btnExcelQuoteTemplates);
            this.rbnGroupCustomExcelQuotes.ItemLinks.Add(this.btnFillExcelQuote);
            this.rbnGroupCustomExcelQuotes.ItemLinks.Add(this.mnuOpenExcelQuote);
            this.rbnGroupCustomExcelQuotes.Name = "rbnGroupCustomExcelQuotes";
            this.rbnGroupCustomExcelQuotes.Text = "Custom Excel Quotes";
            // 
            // rbnGroupQuoteDelete
            // 
            this.rbnGroupQuoteDelete.ItemLinks.Add(this.btnDeleteQuote);
            this.rbnGroupQuoteDelete.Name = "rbnGroupQuoteDelete";
            this.rbnGroupQuoteDelete.Text = "Delete";
            // 
            // rbnGroupQuotesFilter
            // 
            this.rbnGroupQuotesFilter.ItemLinks.Add(this.mnuFilterByOption);
            this.rbnGroupQuotesFilter.Name = "rbnGroupQuotesFilter";
            this.rbnGroupQuotesFilter.Text = "Filter";
            // 
            // pageBOMHome
            // 
            this.pageBOMHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupBOMQuickActions,
            this.rbnGroupBOMHomeQuote,
            this.rbnGroupBOMHomePricing,
            this.rbnGroupBOMHomeLayout});
            this.pageBOMHome.Name = "pageBOMHome";
            this.pageBOMHome.Text = "Home";
            // 
            // rbnGroupBOMQuickActions
            // 
            this.rbnGroupBOMQuickActions.ItemLinks.Add(this.btnAddNewOption);
            this.rbnGroupBOMQuickActions.ItemLinks.Add(this.btnImportFromFile);
            this.rbnGroupBOMQuickActions.ItemLinks.Add(this.btnBOMRefresh);
            this.rbnGroupBOMQuickActions.ItemLinks.Add(this.btnBOMUnlockOrderedParts);
            this.rbnGroupBOMQuickActions.ItemLinks.Add(this.btnNewMasterPart);
            this.rbnGroupBOMQuickActions.Name = "rbnGroupBOMQuickActions";
            this.rbnGroupBOMQuickActions.Text = "Quick Actions";
            // 
            // rbnGroupBOMHomeQuote
            // 
            this.rbnGroupBOMHomeQuote.ItemLinks.Add(this.btnQuoteSettings);
            this.rbnGroupBOMHomeQuote.ItemLinks.Add(this.btnPrintQuote);
            this.rbnGroupBOMHomeQuote.Name = "rbnGroupBOMHomeQuote";
            this.rbnGroupBOMHomeQuote.Text = "Quote";
            // 
            // rbnGroupBOMHomePricing
            // 
            this.rbnGroupBOMHomePricing.ItemLinks.Add(this.barPricingType);
            this.rbnGroupBOMHomePricing.ItemLinks.Add(this.txtTaxRate);
            this.rbnGroupBOMHomePricing.ItemLinks.Add(this.barCanadianTaxTemplate);
            this.rbnGroupBOMHomePricing.Name = "rbnGroupBOMHomePricing";
            this.rbnGroupBOMHomePricing.Text = "Pricing";
            // 
            // rbnGroupBOMHomeLayout
            // 
            this.rbnGroupBOMHomeLayout.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupBOMHomeLayout.ItemLinks.Add(this.barBOMLayouts);
            this.rbnGroupBOMHomeLayout.ItemLinks.Add(this.btnConfigureBOMLayout);
            this.rbnGroupBOMHomeLayout.Name = "rbnGroupBOMHomeLayout";
            this.rbnGroupBOMHomeLayout.Text = "Layout";
            // 
            // pageBOMOption
            // 
            this.pageBOMOption.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupBOMOptionActions,
            this.rbnGroupOptionClipboardManager,
            this.rbnGroupOptionOther});
            this.pageBOMOption.Name = "pageBOMOption";
            this.pageBOMOption.Tag = "Option";
            this.pageBOMOption.Text = "Option";
            // 
            // rbnGroupBOMOptionActions
            // 
            this.rbnGroupBOMOptionActions.ItemLinks.Add(this.btnAddNewOption);
            this.rbnGroupBOMOptionActions.ItemLinks.Add(this.btnAddNewPhase);
            this.rbnGroupBOMOptionActions.ItemLinks.Add(this.btnBOMViewHistory);
            this.rbnGroupBOMOptionActions.ItemLinks.Add(this.btnBOMDeleteSelected);
            this.rbnGroupBOMOptionActions.ItemLinks.Add(this.btnPriceBy);
            this.rbnGroupBOMOptionActions.ItemLinks.Add(this.btnModifyPicAndDescription);
            this.rbnGroupBOMOptionActions.Name = "rbnGroupBOMOptionActions";
            this.rbnGroupBOMOptionActions.Text = "Quick Actions";
            // 
            // rbnGroupOptionClipboardManager
            // 
            this.rbnGroupOptionClipboardManager.ItemLinks.Add(this.btnBOMClipboardManagerCopy);
            this.rbnGroupOptionClipboardManager.ItemLinks.Add(this.btnBOMClipboardManagerPaste);
            this.rbnGroupOptionClipboardManager.ItemLinks.Add(this.btnPasteImageFromClipboard);
            this.rbnGroupOptionClipboardManager.ItemLinks.Add(this.btnBOMCopy);
            this.rbnGroupOptionClipboardManager.ItemLinks.Add(this.btnBOMPaste);
            this.rbnGroupOptionClipboardManager.Name = "rbnGroupOptionClipboardManager";
            this.rbnGroupOptionClipboardManager.Text = "Clipboard";
            // 
            // rbnGroupOptionOther
            // 
            this.rbnGroupOptionOther.ItemLinks.Add(this.btnCheckAddFreightParts);
            this.rbnGroupOptionOther.ItemLinks.Add(this.mnuUndoProcess);
            this.rbnGroupOptionOther.ItemLinks.Add(this.btnToggleFreightParts);
            this.rbnGroupOptionOther.ItemLinks.Add(this.btnOptionMoveToProject);
            this.rbnGroupOptionOther.ItemLinks.Add(this.btnConfigureAssociatedOption);
            this.rbnGroupOptionOther.ItemLinks.Add(this.btnExportOFDAXML);
            this.rbnGroupOptionOther.Name = "rbnGroupOptionOther";
            this.rbnGroupOptionOther.Text = "Other";
            // 
            // pageBOMPhase
            // 
            this.pageBOMPhase.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupBOMPhaseActions,
            this.rbnGroupPhaseClipboardManager,
            this.rbnGroupPhaseOther});
            this.pageBOMPhase.Name = "pageBOMPhase";
            this.pageBOMPhase.Tag = "Phase";
            this.pageBOMPhase.Text = "Phase";
            // 
            // rbnGroupBOMPhaseActions
            // 
            this.rbnGroupBOMPhaseActions.ItemLinks.Add(this.btnAddNewPhase);
            this.rbnGroupBOMPhaseActions.ItemLinks.Add(this.btnAddNewBOM);
            this.rbnGroupBOMPhaseActions.ItemLinks.Add(this.btnBOMViewHistory);
            this.rbnGroupBOMPhaseActions.ItemLinks.Add(this.btnBOMDeleteSelected);
            this.rbnGroupBOMPhaseActions.ItemLinks.Add(this.btnPriceBy);
            this.rbnGroupBOMPhaseActions.ItemLinks.Add(this.btnModifyPicAndDescription);
            this.rbnGroupBOMPhaseActions.Name = "rbnGroupBOMPhaseActions";
            this.rbnGroupBOMPhaseActions.Text = "Quick Actions";
            // 
            // rbnGroupPhaseClipboardManager
            // 
            this.rbnGroupPhaseClipboardManager.ItemLinks.Add(this.btnBOMClipboardManagerCopy);
            this.rbnGroupPhaseClipboardManager.ItemLinks.Add(this.btnBOMClipboardManagerPaste);
            this.rbnGroupPhaseClipboardManager.ItemLinks.Add(this.btnPasteImageFromClipboard);
            this.rbnGroupPhaseClipboardManager.ItemLinks.Add(this.btnBOMCopy);
            this.rbnGroupPhaseClipboardManager.ItemLinks.Add(this.btnBOMPaste);
            this.rbnGroupPhaseClipboardManager.Name = "rbnGroupPhaseClipboardManager";
            this.rbnGroupPhaseClipboardManager.Text = "Clipboard";
            // 
            // rbnGroupPhaseOther
            // 
            this.rbnGroupPhaseOther.ItemLinks.Add(this.mnuUndoProcess);
            this.rbnGroupPhaseOther.ItemLinks.Add(this.btnPhaseMoveToOption);
            this.rbnGroupPhaseOther.ItemLinks.Add(this.btnBOMPhaseAddFromKit);
            this.rbnGroupPhaseOther.ItemLinks.Add(this.btnExportOFDAXML);
            this.rbnGroupPhaseOther.Name = "rbnGroupPhaseOther";
            this.rbnGroupPhaseOther.Text = "Other";
            // 
            // pageBOMBOM
            // 
            this.pageBOMBOM.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupBOMBOMActions,
            this.rbnGroupBOMClipboardManager,
            this.rbnGroupBOMOther});
            this.pageBOMBOM.Name = "pageBOMBOM";
            this.pageBOMBOM.Tag = "BOM";
            this.pageBOMBOM.Text = "BOM";
            // 
            // rbnGroupBOMBOMActions
            // 
            this.rbnGroupBOMBOMActions.ItemLinks.Add(this.btnAddNewBOM);
            this.rbnGroupBOMBOMActions.ItemLinks.Add(this.btnBOMViewHistory);
            this.rbnGroupBOMBOMActions.ItemLinks.Add(this.btnBOMDeleteSelected);
            this.rbnGroupBOMBOMActions.ItemLinks.Add(this.btnPriceBy);
            this.rbnGroupBOMBOMActions.ItemLinks.Add(this.btnBOMPartsAddFromSpec);
            this.rbnGroupBOMBOMActions.ItemLinks.Add(this.btnBOMPartsAddFromCyncly);
            this.rbnGroupBOMBOMActions.Name = "rbnGroupBOMBOMActions";
            this.rbnGroupBOMBOMActions.Text = "Quick Actions";
            // 
            // rbnGroupBOMClipboardManager
            // 
            this.rbnGroupBOMClipboardManager.ItemLinks.Add(this.btnBOMClipboardManagerCopy);
            this.rbnGroupBOMClipboardManager.ItemLinks.Add(this.btnBOMClipboardManagerPaste);
            this.rbnGroupBOMClipboardManager.ItemLinks.Add(this.btnPasteImageFromClipboard);
            this.rbnGroupBOMClipboardManager.ItemLinks.Add(this.btnBOMCopy);
            this.rbnGroupBOMClipboardManager.ItemLinks.Add(this.btnBOMPaste);
            this.rbnGroupBOMClipboardManager.Name = "rbnGroupBOMClipboardManager";
            this.rbnGroupBOMClipboardManager.Text = "Clipboard";
            // 
            // rbnGroupBOMOther
            // 
            this.rbnGroupBOMOther.ItemLinks.Add(this.mnuUndoProcess);
            this.rbnGroupBOMOther.ItemLinks.Add(this.btnBOMMoveToPhase);
            this.rbnGroupBOMOther.ItemLinks.Add(this.btnBOMModifyPicture);
            this.rbnGroupBOMOther.ItemLinks.Add(this.btnExportOFDAXML);
            this.rbnGroupBOMOther.Name = "rbnGroupBOMOther";
            this.rbnGroupBOMOther.Text = "Other";
            // 
            // pageBOMParts
            // 
            this.pageBOMParts.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupBOMPartActions,
            this.rbnGroupPartAddParts,
            this.rbnGroupPartClipboardManager,
            this.rbnGroupPartsOther});
            this.pageBOMParts.Name = "pageBOMParts";
            this.pageBOMParts.Tag = "Parts";
            this.pageBOMParts.Text = "Parts";
            // 
            // rbnGroupBOMPartActions
            // 
            this.rbnGroupBOMPartActions.ItemLinks.Add(this.btnBOMViewHistory);
            this.rbnGroupBOMPartActions.ItemLinks.Add(this.btnBOMDeleteSelected);
            this.rbnGroupBOMPartActions.ItemLinks.Add(this.btnPriceBy);
            this.rbnGroupBOMPartActions.Name = "rbnGroupBOMPartActions";
            this.rbnGroupBOMPartActions.Text = "Quick Actions";
            // 
            // rbnGroupPartAddParts
            // 
            this.rbnGroupPartAddParts.ItemLinks.Add(this.btnBOMPartsAddFromCatalog);
            this.rbnGroupPartAddParts.ItemLinks.Add(this.btnBOMPartsAddFromSpec);
            this.rbnGroupPartAddParts.ItemLinks.Add(this.btnBOMPartsAddFromCyncly);
            this.rbnGroupPartAddParts.Name = "rbnGroupPartAddParts";
            this.rbnGroupPartAddParts.Text = "Add Parts";
            // 
            // rbnGroupPartClipboardManager
            // 
            this.rbnGroupPartClipboardManager.ItemLinks.Add(this.btnBOMClipboardManagerCopy);
            this.rbnGroupPartClipboardManager.ItemLinks.Add(this.btnBOMClipboardManagerPaste);
            this.rbnGroupPartClipboardManager.ItemLinks.Add(this.btnPasteImageFromClipboard);
            this.rbnGroupPartClipboardManager.ItemLinks.Add(this.btnBOMCopy);
            this.rbnGroupPartClipboardManager.ItemLinks.Add(this.btnBOMPaste);
            this.rbnGroupPartClipboardManager.Name = "rbnGroupPartClipboardManager";
            this.rbnGroupPartClipboardManager.Text = "Clipboard";
            // 
            // rbnGroupPartsOther
            // 
            this.rbnGroupPartsOther.ItemLinks.Add(this.mnuUndoProcess);
            this.rbnGroupPartsOther.ItemLinks.Add(this.btnPartsMoveToBOM);
            this.rbnGroupPartsOther.ItemLinks.Add(this.btnBOMPartsClearPics);
            this.rbnGroupPartsOther.ItemLinks.Add(this.btnBOMPartsClearVendorComms);
            this.rbnGroupPartsOther.ItemLinks.Add(this.btnBOMPartsConfigureCOMFabric);
            this.rbnGroupPartsOther.ItemLinks.Add(this.btnBOMModifyPicture);
            this.rbnGroupPartsOther.ItemLinks.Add(this.btnBOMPartsAddNewFinish);
            this.rbnGroupPartsOther.ItemLinks.Add(this.btnExportOFDAXML);
            this.rbnGroupPartsOther.ItemLinks.Add(this.btnBulkUpdatePartOptions);
            this.rbnGroupPartsOther.Name = "rbnGroupPartsOther";
            this.rbnGroupPartsOther.Text = "Other";
            // 
            // txtTaxRateInfo
            // 
            this.txtTaxRateInfo.Name = "txtTaxRateInfo";
            // 
            // cboPartsLayout
            // 
            this.cboPartsLayout.AutoHeight = false;
            this.cboPartsLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPartsLayout.Name = "cboPartsLayout";
            this.cboPartsLayout.NullText = "[No Custom Layout Selectedl]";
            // 
            // toolTipController1
            // 
            this.toolTipController1.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.toolTipController1_HyperlinkClick);
            // 
            // docManagerBOM
            // 
            this.docManagerBOM.ContainerControl = this;
            this.docManagerBOM.MenuManager = this.rcMainBOM;
            this.docManagerBOM.View = this.tabbedView1;
            this.docManagerBOM.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            this.docManagerBOM.DocumentActivate += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.tabbedView1_DocumentActivated);
            // 
            // tabbedView1
            // 
            this.tabbedView1.CustomDrawTabHeader += new DevExpress.XtraTab.TabHeaderCustomDrawEventHandler(this.tabbedView1_CustomDrawTabHeader);
            this.tabbedView1.DocumentClosing += new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(this.tabbedView1_DocumentClosing);
            // 
            // pnlFlyoutBOMLayouts
            // 
            this.pnlFlyoutBOMLayouts.Controls.Add(this.flyoutPanelControlBOMLayouts);
            this.pnlFlyoutBOMLayouts.Location = new System.Drawing.Point(1672, 186);
            this.pnlFlyoutBOMLayouts.Name = "pnlFlyoutBOMLayouts";
            this.pnlFlyoutBOMLayouts.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Top;
            this.pnlFlyoutBOMLayouts.Options.HorzIndent = 10;
            this.pnlFlyoutBOMLayouts.OwnerControl = this.rcMainBOM;
            this.pnlFlyoutBOMLayouts.Size = new System.Drawing.Size(540, 268);
            this.pnlFlyoutBOMLayouts.TabIndex = 5;
            // 
            // flyoutPanelControlBOMLayouts
            // 
            this.flyoutPanelControlBOMLayouts.Controls.Add(this.layoutControlBOMLayouts);
            this.flyoutPanelControlBOMLayouts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlBOMLayouts.FlyoutPanel = this.pnlFlyoutBOMLayouts;
            this.flyoutPanelControlBOMLayouts.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControlBOMLayouts.Name = "flyoutPanelControlBOMLayouts";
            this.flyoutPanelControlBOMLayouts.Size = new System.Drawing.Size(540, 268);
            this.flyoutPanelControlBOMLayouts.TabIndex = 0;
            // 
            // layoutControlBOMLayouts
            // 
            this.layoutControlBOMLayouts.Controls.Add(this.chkPublicLayout);
            this.layoutControlBOMLayouts.Controls.Add(this.btnDeleteBOMLayout);
            this.layoutControlBOMLayouts.Controls.Add(this.btnSaveNewBOMLayout);
            this.layoutControlBOMLayouts.Controls.Add(this.btnUpdateBOMLayout);
            this.layoutControlBOMLayouts.Controls.Add(this.chkCompanyDefaultLayout);
            this.layoutControlBOMLayouts.Controls.Add(this.chkPersonalDefaultLayout);
            this.layoutControlBOMLayouts.Controls.Add(this.txtBOMLayoutName);
            this.layoutControlBOMLayouts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlBOMLayouts.Location = new System.Drawing.Point(2, 2);
            this.layoutControlBOMLayouts.Name = "layoutControlBOMLayouts";
            this.layoutControlBOMLayouts.Root = this.Root;
            this.layoutControlBOMLayouts.Size = new System.Drawing.Size(536, 264);
            this.layoutControlBOMLayouts.TabIndex = 0;
            this.layoutControlBOMLayouts.Text = "layoutControl1";
            // 
            // chkPublicLayout
            // 
            this.chkPublicLayout.Location = new System.Drawing.Point(112, 218);
            this.chkPublicLayout.MenuManager = this.rcMainBOM;
            this.chkPublicLayout.Name = "chkPublicLayout";
            this.chkPublicLayout.Properties.Caption = "Public";
            this.chkPublicLayout.Size = new System.Drawing.Size(1951, 28);
            this.chkPublicLayout.StyleController = this.layoutControlBOMLayouts;
            this.chkPublicLayout.TabIndex = 10;
            // 
            // btnDeleteBOMLayout
            // 
            this.btnDeleteBOMLayout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteBOMLayout.ImageOptions.SvgImage")));
            this.btnDeleteBOMLayout.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDeleteBOMLayout.Location = new System.Drawing.Point(1981, 262);
            this.btnDeleteBOMLayout.Name = "btnDeleteBOMLayout";
            this.btnDeleteBOMLayout.Size = new System.Drawing.Size(82, 32);
            this.btnDeleteBOMLayout.StyleController = this.layoutControlBOMLayouts;
            toolTipTitleItem59.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage57")));
            toolTipTitleItem59.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem59.Text = "Delete";
            toolTipItem62.Text = "Delete the currently selected layout.";
            superToolTip59.Items.Add(toolTipTitleItem59);
            superToolTip59.Items.Add(toolTipSeparatorItem62);
            superToolTip59.Items.Add(toolTipItem62);
            this.btnDeleteBOMLayout.SuperTip = superToolTip59;
            this.btnDeleteBOMLayout.TabIndex = 9;
            this.btnDeleteBOMLayout.Text = "Delete";
            this.btnDeleteBOMLayout.Click += new System.EventHandler(this.btnDeleteBOMLayout_Click);
            // 
            // btnSaveNewBOMLayout
            // 
            this.btnSaveNewBOMLayout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveNewBOMLayout.ImageOptions.SvgImage")));
            this.btnSaveNewBOMLayout.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSaveNewBOMLayout.Location = new System.Drawing.Point(112, 262);
            this.btnSaveNewBOMLayout.Name = "btnSaveNewBOMLayout";
            this.btnSaveNewBOMLayout.Size = new System.Drawing.Size(127, 32);
            this.btnSaveNewBOMLayout.StyleController = this.layoutControlBOMLayouts;
            toolTipTitleItem60.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage58")));
            toolTipTitleItem60.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem60.Text = "Save as New";
            toolTipItem63.Text = "Save the current BOM Layout as a new layout, even if\r\nit was based on an existing layout.";
            superToolTip60.Items.Add(toolTipTitleItem60);
            superToolTip60.Items.Add(toolTipSeparatorItem63);
            superToolTip60.Items.Add(toolTipItem63);
            this.btnSaveNewBOMLayout.SuperTip = superToolTip60;
            this.btnSaveNewBOMLayout.TabIndex = 8;
            this.btnSaveNewBOMLayout.Text = "Save as New";
            this.btnSaveNewBOMLayout.Click += new System.EventHandler(this.btnSaveNewBOMLayout_Click);
            // 
            // btnUpdateBOMLayout
            // 
            this.btnUpdateBOMLayout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUpdateBOMLayout.ImageOptions.SvgImage")));
            this.btnUpdateBOMLayout.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnUpdateBOMLayout.Location = new System.Drawing.Point(1023, 262);
            this.btnUpdateBOMLayout.Name = "btnUpdateBOMLayout";
            this.btnUpdateBOMLayout.Size = new System.Drawing.Size(88, 32);
            this.btnUpdateBOMLayout.StyleController = this.layoutControlBOMLayouts;
            toolTipTitleItem61.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage59")));
            toolTipTitleItem61.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem61.Text = "Update";
            toolTipItem64.Text = "Update the selected layout with your current changes.";
            superToolTip61.Items.Add(toolTipTitleItem61);
            superToolTip61.Items.Add(toolTipSeparatorItem64);
            superToolTip61.Items.Add(toolTipItem64);
            this.btnUpdateBOMLayout.SuperTip = superToolTip61;
            this.btnUpdateBOMLayout.TabIndex = 7;
            this.btnUpdateBOMLayout.Text = "Update";
            this.btnUpdateBOMLayout.Click += new System.EventHandler(this.btnUpdateBOMLayout_Click);
            // 
            // chkCompanyDefaultLayout
            // 
            this.chkCompanyDefaultLayout.Location = new System.Drawing.Point(112, 150);
            this.chkCompanyDefaultLayout.MenuManager = this.rcMainBOM;
            this.chkCompanyDefaultLayout.Name = "chkCompanyDefaultLayout";
            this.chkCompanyDefaultLayout.Properties.Caption = "Company Default";
            this.chkCompanyDefaultLayout.Size = new System.Drawing.Size(1951, 28);
            this.chkCompanyDefaultLayout.StyleController = this.layoutControlBOMLayouts;
            this.chkCompanyDefaultLayout.TabIndex = 6;
            // 
            // chkPersonalDefaultLayout
            // 
            this.chkPersonalDefaultLayout.Location = new System.Drawing.Point(112, 184);
            this.chkPersonalDefaultLayout.MenuManager = this.rcMainBOM;
            this.chkPersonalDefaultLayout.Name = "chkPersonalDefaultLayout";
            this.chkPersonalDefaultLayout.Properties.Caption = "My Default";
            this.chkPersonalDefaultLayout.Size = new System.Drawing.Size(1951, 28);
            this.chkPersonalDefaultLayout.StyleController = this.layoutControlBOMLayouts;
            this.chkPersonalDefaultLayout.TabIndex = 5;
            // 
            // txtBOMLayoutName
            // 
            this.txtBOMLayoutName.Location = new System.Drawing.Point(171, 112);
            this.txtBOMLayoutName.MenuManager = this.rcMainBOM;
            this.txtBOMLayoutName.Name = "txtBOMLayoutName";
            this.txtBOMLayoutName.Properties.MaxLength = 100;
            this.txtBOMLayoutName.Size = new System.Drawing.Size(1892, 32);
            this.txtBOMLayoutName.StyleController = this.layoutControlBOMLayouts;
            this.txtBOMLayoutName.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemBOMLayoutName,
            this.layoutItemBOMLayoutPersonalDefault,
            this.layoutItemBOMLayoutCompDefault,
            this.layoutItemUpdateBOMLayout,
            this.layoutItemSaveBOMLayout,
            this.layoutItemDeleteBOMLayout,
            this.emptySpaceItem1,
            this.layoutItemPublicBOMLayout,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(109, 109, 109, 109);
            this.Root.Size = new System.Drawing.Size(2175, 531);
            this.Root.TextVisible = false;
            // 
            // layoutItemBOMLayoutName
            // 
            this.layoutItemBOMLayoutName.Control = this.txtBOMLayoutName;
            this.layoutItemBOMLayoutName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemBOMLayoutName.Name = "layoutItemBOMLayoutName";
            this.layoutItemBOMLayoutName.Size = new System.Drawing.Size(1957, 38);
            this.layoutItemBOMLayoutName.Text = "Name";
            this.layoutItemBOMLayoutName.TextSize = new System.Drawing.Size(41, 19);
            // 
            // layoutItemBOMLayoutPersonalDefault
            // 
            this.layoutItemBOMLayoutPersonalDefault.Control = this.chkPersonalDefaultLayout;
            this.layoutItemBOMLayoutPersonalDefault.Location = new System.Drawing.Point(0, 72);
            this.layoutItemBOMLayoutPersonalDefault.Name = "layoutItemBOMLayoutPersonalDefault";
            this.layoutItemBOMLayoutPersonalDefault.Size = new System.Drawing.Size(1957, 34);
            this.layoutItemBOMLayoutPersonalDefault.TextVisible = false;
            // 
            // layoutItemBOMLayoutCompDefault
            // 
            this.layoutItemBOMLayoutCompDefault.Control = this.chkCompanyDefaultLayout;
            this.layoutItemBOMLayoutCompDefault.Location = new System.Drawing.Point(0, 38);
            this.layoutItemBOMLayoutCompDefault.Name = "layoutItemBOMLayoutCompDefault";
            this.layoutItemBOMLayoutCompDefault.Size = new System.Drawing.Size(1957, 34);
            this.layoutItemBOMLayoutCompDefault.TextVisible = false;
            // 
            // layoutItemUpdateBOMLayout
            // 
            this.layoutItemUpdateBOMLayout.Control = this.btnUpdateBOMLayout;
            this.layoutItemUpdateBOMLayout.Location = new System.Drawing.Point(911, 150);
            this.layoutItemUpdateBOMLayout.Name = "layoutItemUpdateBOMLayout";
            this.layoutItemUpdateBOMLayout.Size = new System.Drawing.Size(94, 163);
            this.layoutItemUpdateBOMLayout.TextVisible = false;
            // 
            // layoutItemSaveBOMLayout
            // 
            this.layoutItemSaveBOMLayout.Control = this.btnSaveNewBOMLayout;
            this.layoutItemSaveBOMLayout.Location = new System.Drawing.Point(0, 150);
            this.layoutItemSaveBOMLayout.Name = "layoutItemSaveBOMLayout";
            this.layoutItemSaveBOMLayout.Size = new System.Drawing.Size(133, 163);
            this.layoutItemSaveBOMLayout.TextVisible = false;
            // 
            // layoutItemDeleteBOMLayout
            // 
            this.layoutItemDeleteBOMLayout.Control = this.btnDeleteBOMLayout;
            this.layoutItemDeleteBOMLayout.Location = new System.Drawing.Point(1869, 150);
            this.layoutItemDeleteBOMLayout.Name = "layoutItemDeleteBOMLayout";
            this.layoutItemDeleteBOMLayout.Size = new System.Drawing.Size(88, 163);
            this.layoutItemDeleteBOMLayout.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 140);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1957, 10);
            // 
            // layoutItemPublicBOMLayout
            // 
            this.layoutItemPublicBOMLayout.Control = this.chkPublicLayout;
            this.layoutItemPublicBOMLayout.Location = new System.Drawing.Point(0, 106);
            this.layoutItemPublicBOMLayout.Name = "layoutItemPublicBOMLayout";
            this.layoutItemPublicBOMLayout.Size = new System.Drawing.Size(1957, 34);
            this.layoutItemPublicBOMLayout.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(133, 150);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(778, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(778, 163);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(778, 163);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(1005, 150);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(864, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(864, 163);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(864, 163);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.progressPanel1.Location = new System.Drawing.Point(0, 189);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(2229, 910);
            this.progressPanel1.TabIndex = 7;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // ctlMainBOMWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.pnlFlyoutBOMLayouts);
            this.Controls.Add(this.pnlPopUpAutoParts);
            this.Controls.Add(this.rcMainBOM);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctlMainBOMWindow";
            this.Size = new System.Drawing.Size(2229, 1099);
            this.Load += new System.EventHandler(this.ctlMainBOMWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rcMainBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterByOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCanadianTaxTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRibbonPricingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAutoPartTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPopUpAutoParts)).EndInit();
            this.pnlPopUpAutoParts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAutoParts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAutoParts.SplitContainer.Panel2)).EndInit();
            this.gridTemplateAutoParts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAutoParts.SplitContainer)).EndInit();
            this.gridTemplateAutoParts.SplitContainer.ResumeLayout(false);
            this.gridTemplateAutoParts.ResumeLayout(false);
            this.gridTemplateAutoParts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutoPartTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAutoPartTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBOMLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBOMLayouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRateInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartsLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docManagerBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFlyoutBOMLayouts)).EndInit();
            this.pnlFlyoutBOMLayouts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlBOMLayouts)).EndInit();
            this.flyoutPanelControlBOMLayouts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBOMLayouts)).EndInit();
            this.layoutControlBOMLayouts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPublicLayout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompanyDefaultLayout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPersonalDefaultLayout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBOMLayoutName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMLayoutName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMLayoutPersonalDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMLayoutCompDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdateBOMLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveBOMLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeleteBOMLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPublicBOMLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
