namespace LorsaFen
{
    partial class frmKasaKayit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKasaKayit));
            this.tblKasaHareketBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.quavirixDataSet = new LorsaFen.QuavirixDataSet();
            this.tblKasaHareketTableAdapter = new LorsaFen.QuavirixDataSetTableAdapters.tblKasaHareketTableAdapter();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.tarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.kasaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.islemKaynagiIDSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.islemKaynagiAciklamaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IDSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.aciklamaTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.islemTutariSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.islemKaynagiTipiTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.islemTipiTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.islemTuruTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ItemForkasa = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemFortarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForislemKaynagiTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForislemKaynagiID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForislemKaynagiAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForislemTutari = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForaciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForislemTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForislemTuru = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnIptal = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.tblKasaHareketBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quavirixDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tarihDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.islemKaynagiIDSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.islemKaynagiAciklamaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aciklamaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.islemTutariSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.islemKaynagiTipiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.islemTipiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.islemTuruTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForkasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForislemKaynagiTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForislemKaynagiID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForislemKaynagiAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForislemTutari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForaciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForislemTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForislemTuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tblKasaHareketBindingSource
            // 
            this.tblKasaHareketBindingSource.DataMember = "tblKasaHareket";
            this.tblKasaHareketBindingSource.DataSource = this.quavirixDataSet;
            // 
            // quavirixDataSet
            // 
            this.quavirixDataSet.DataSetName = "QuavirixDataSet";
            this.quavirixDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblKasaHareketTableAdapter
            // 
            this.tblKasaHareketTableAdapter.ClearBeforeFill = true;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.tarihDateEdit);
            this.dataLayoutControl1.Controls.Add(this.kasaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.islemKaynagiIDSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.islemKaynagiAciklamaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IDSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.aciklamaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.islemTutariSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.islemKaynagiTipiTextEdit);
            this.dataLayoutControl1.Controls.Add(this.islemTipiTextEdit);
            this.dataLayoutControl1.Controls.Add(this.islemTuruTextEdit);
            this.dataLayoutControl1.DataSource = this.tblKasaHareketBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForkasa,
            this.ItemForID});
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 118);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(374, 302);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // tarihDateEdit
            // 
            this.tarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblKasaHareketBindingSource, "tarih", true));
            this.tarihDateEdit.EditValue = new System.DateTime(2015, 10, 3, 11, 16, 5, 0);
            this.tarihDateEdit.Location = new System.Drawing.Point(95, 32);
            this.tarihDateEdit.Name = "tarihDateEdit";
            this.tarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tarihDateEdit.Properties.DisplayFormat.FormatString = "g";
            this.tarihDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tarihDateEdit.Properties.Mask.EditMask = "g";
            this.tarihDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tarihDateEdit.Size = new System.Drawing.Size(267, 20);
            this.tarihDateEdit.StyleController = this.dataLayoutControl1;
            this.tarihDateEdit.TabIndex = 4;
            // 
            // kasaTextEdit
            // 
            this.kasaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblKasaHareketBindingSource, "kasa", true));
            this.kasaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.kasaTextEdit.Name = "kasaTextEdit";
            this.kasaTextEdit.Size = new System.Drawing.Size(0, 20);
            this.kasaTextEdit.StyleController = this.dataLayoutControl1;
            this.kasaTextEdit.TabIndex = 5;
            // 
            // islemKaynagiIDSpinEdit
            // 
            this.islemKaynagiIDSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblKasaHareketBindingSource, "islemKaynagiID", true));
            this.islemKaynagiIDSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.islemKaynagiIDSpinEdit.Location = new System.Drawing.Point(95, 104);
            this.islemKaynagiIDSpinEdit.Name = "islemKaynagiIDSpinEdit";
            this.islemKaynagiIDSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.islemKaynagiIDSpinEdit.Size = new System.Drawing.Size(267, 20);
            this.islemKaynagiIDSpinEdit.StyleController = this.dataLayoutControl1;
            this.islemKaynagiIDSpinEdit.TabIndex = 7;
            // 
            // islemKaynagiAciklamaTextEdit
            // 
            this.islemKaynagiAciklamaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblKasaHareketBindingSource, "islemKaynagiAciklama", true));
            this.islemKaynagiAciklamaTextEdit.Location = new System.Drawing.Point(95, 128);
            this.islemKaynagiAciklamaTextEdit.Name = "islemKaynagiAciklamaTextEdit";
            this.islemKaynagiAciklamaTextEdit.Size = new System.Drawing.Size(267, 20);
            this.islemKaynagiAciklamaTextEdit.StyleController = this.dataLayoutControl1;
            this.islemKaynagiAciklamaTextEdit.TabIndex = 8;
            this.islemKaynagiAciklamaTextEdit.Click += new System.EventHandler(this.islemKaynagiAciklamaTextEdit_Click);
            // 
            // IDSpinEdit
            // 
            this.IDSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblKasaHareketBindingSource, "ID", true));
            this.IDSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IDSpinEdit.Location = new System.Drawing.Point(0, 0);
            this.IDSpinEdit.Name = "IDSpinEdit";
            this.IDSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IDSpinEdit.Size = new System.Drawing.Size(0, 20);
            this.IDSpinEdit.StyleController = this.dataLayoutControl1;
            this.IDSpinEdit.TabIndex = 13;
            // 
            // aciklamaTextEdit
            // 
            this.aciklamaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblKasaHareketBindingSource, "aciklama", true));
            this.aciklamaTextEdit.Location = new System.Drawing.Point(95, 200);
            this.aciklamaTextEdit.Name = "aciklamaTextEdit";
            this.aciklamaTextEdit.Size = new System.Drawing.Size(267, 90);
            this.aciklamaTextEdit.StyleController = this.dataLayoutControl1;
            this.aciklamaTextEdit.TabIndex = 10;
            // 
            // islemTutariSpinEdit
            // 
            this.islemTutariSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblKasaHareketBindingSource, "islemTutari", true));
            this.islemTutariSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.islemTutariSpinEdit.Location = new System.Drawing.Point(95, 176);
            this.islemTutariSpinEdit.Name = "islemTutariSpinEdit";
            this.islemTutariSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.islemTutariSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.islemTutariSpinEdit.Size = new System.Drawing.Size(267, 20);
            this.islemTutariSpinEdit.StyleController = this.dataLayoutControl1;
            this.islemTutariSpinEdit.TabIndex = 9;
            // 
            // islemKaynagiTipiTextEdit
            // 
            this.islemKaynagiTipiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblKasaHareketBindingSource, "islemKaynagiTipi", true));
            this.islemKaynagiTipiTextEdit.Location = new System.Drawing.Point(95, 80);
            this.islemKaynagiTipiTextEdit.Name = "islemKaynagiTipiTextEdit";
            this.islemKaynagiTipiTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.islemKaynagiTipiTextEdit.Properties.Items.AddRange(new object[] {
            "Hasta",
            "Laboratuvar",
            "Depo",
            "Diğer",
            "Banka",
            "Masraf",
            "Ana Kasaya Teslim"});
            this.islemKaynagiTipiTextEdit.Size = new System.Drawing.Size(267, 20);
            this.islemKaynagiTipiTextEdit.StyleController = this.dataLayoutControl1;
            this.islemKaynagiTipiTextEdit.TabIndex = 6;
            this.islemKaynagiTipiTextEdit.SelectedIndexChanged += new System.EventHandler(this.islemKaynagiTipiTextEdit_SelectedIndexChanged);
            // 
            // islemTipiTextEdit
            // 
            this.islemTipiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblKasaHareketBindingSource, "islemTipi", true));
            this.islemTipiTextEdit.Location = new System.Drawing.Point(95, 56);
            this.islemTipiTextEdit.Name = "islemTipiTextEdit";
            this.islemTipiTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.islemTipiTextEdit.Properties.Items.AddRange(new object[] {
            "Nakit",
            "Kredi Kartı",
            "Senet",
            "Çek"});
            this.islemTipiTextEdit.Size = new System.Drawing.Size(267, 20);
            this.islemTipiTextEdit.StyleController = this.dataLayoutControl1;
            this.islemTipiTextEdit.TabIndex = 11;
            // 
            // islemTuruTextEdit
            // 
            this.islemTuruTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblKasaHareketBindingSource, "islemTuru", true));
            this.islemTuruTextEdit.Location = new System.Drawing.Point(95, 152);
            this.islemTuruTextEdit.Name = "islemTuruTextEdit";
            this.islemTuruTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.islemTuruTextEdit.Properties.Items.AddRange(new object[] {
            "Gelir",
            "Gider"});
            this.islemTuruTextEdit.Size = new System.Drawing.Size(267, 20);
            this.islemTuruTextEdit.StyleController = this.dataLayoutControl1;
            this.islemTuruTextEdit.TabIndex = 12;
            // 
            // ItemForkasa
            // 
            this.ItemForkasa.Control = this.kasaTextEdit;
            this.ItemForkasa.CustomizationFormText = "kasa";
            this.ItemForkasa.Location = new System.Drawing.Point(0, 0);
            this.ItemForkasa.Name = "ItemForkasa";
            this.ItemForkasa.Size = new System.Drawing.Size(0, 0);
            this.ItemForkasa.Text = "kasa";
            this.ItemForkasa.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForkasa.TextToControlDistance = 5;
            // 
            // ItemForID
            // 
            this.ItemForID.Control = this.IDSpinEdit;
            this.ItemForID.CustomizationFormText = "ID";
            this.ItemForID.Location = new System.Drawing.Point(0, 0);
            this.ItemForID.Name = "ItemForID";
            this.ItemForID.Size = new System.Drawing.Size(0, 0);
            this.ItemForID.Text = "ID";
            this.ItemForID.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForID.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Kasa Kayıt Bilgileri";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(374, 302);
            this.layoutControlGroup1.Text = "Kasa Kayıt Bilgileri";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemFortarih,
            this.ItemForislemKaynagiTipi,
            this.ItemForislemKaynagiID,
            this.ItemForislemKaynagiAciklama,
            this.ItemForislemTutari,
            this.ItemForaciklama,
            this.ItemForislemTipi,
            this.ItemForislemTuru});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(354, 262);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemFortarih
            // 
            this.ItemFortarih.Control = this.tarihDateEdit;
            this.ItemFortarih.CustomizationFormText = "tarih";
            this.ItemFortarih.Location = new System.Drawing.Point(0, 0);
            this.ItemFortarih.Name = "ItemFortarih";
            this.ItemFortarih.Size = new System.Drawing.Size(354, 24);
            this.ItemFortarih.Text = "Tarih";
            this.ItemFortarih.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForislemKaynagiTipi
            // 
            this.ItemForislemKaynagiTipi.Control = this.islemKaynagiTipiTextEdit;
            this.ItemForislemKaynagiTipi.CustomizationFormText = "islem Kaynagi Tipi";
            this.ItemForislemKaynagiTipi.Location = new System.Drawing.Point(0, 48);
            this.ItemForislemKaynagiTipi.Name = "ItemForislemKaynagiTipi";
            this.ItemForislemKaynagiTipi.Size = new System.Drawing.Size(354, 24);
            this.ItemForislemKaynagiTipi.Text = "Kaynak";
            this.ItemForislemKaynagiTipi.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForislemKaynagiID
            // 
            this.ItemForislemKaynagiID.Control = this.islemKaynagiIDSpinEdit;
            this.ItemForislemKaynagiID.CustomizationFormText = "islem Kaynagi ID";
            this.ItemForislemKaynagiID.Location = new System.Drawing.Point(0, 72);
            this.ItemForislemKaynagiID.Name = "ItemForislemKaynagiID";
            this.ItemForislemKaynagiID.Size = new System.Drawing.Size(354, 24);
            this.ItemForislemKaynagiID.Text = "İşlem Kaynağı ID";
            this.ItemForislemKaynagiID.TextSize = new System.Drawing.Size(80, 13);
            this.ItemForislemKaynagiID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ItemForislemKaynagiAciklama
            // 
            this.ItemForislemKaynagiAciklama.Control = this.islemKaynagiAciklamaTextEdit;
            this.ItemForislemKaynagiAciklama.CustomizationFormText = "islem Kaynagi Aciklama";
            this.ItemForislemKaynagiAciklama.Location = new System.Drawing.Point(0, 96);
            this.ItemForislemKaynagiAciklama.Name = "ItemForislemKaynagiAciklama";
            this.ItemForislemKaynagiAciklama.Size = new System.Drawing.Size(354, 24);
            this.ItemForislemKaynagiAciklama.Text = "Kaynak Açıklama";
            this.ItemForislemKaynagiAciklama.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForislemTutari
            // 
            this.ItemForislemTutari.Control = this.islemTutariSpinEdit;
            this.ItemForislemTutari.CustomizationFormText = "islem Tutari";
            this.ItemForislemTutari.Location = new System.Drawing.Point(0, 144);
            this.ItemForislemTutari.Name = "ItemForislemTutari";
            this.ItemForislemTutari.Size = new System.Drawing.Size(354, 24);
            this.ItemForislemTutari.Text = "Tutar";
            this.ItemForislemTutari.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForaciklama
            // 
            this.ItemForaciklama.Control = this.aciklamaTextEdit;
            this.ItemForaciklama.CustomizationFormText = "aciklama";
            this.ItemForaciklama.Location = new System.Drawing.Point(0, 168);
            this.ItemForaciklama.Name = "ItemForaciklama";
            this.ItemForaciklama.Size = new System.Drawing.Size(354, 94);
            this.ItemForaciklama.Text = "Açıklama";
            this.ItemForaciklama.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForislemTipi
            // 
            this.ItemForislemTipi.Control = this.islemTipiTextEdit;
            this.ItemForislemTipi.CustomizationFormText = "islem Tipi";
            this.ItemForislemTipi.Location = new System.Drawing.Point(0, 24);
            this.ItemForislemTipi.Name = "ItemForislemTipi";
            this.ItemForislemTipi.Size = new System.Drawing.Size(354, 24);
            this.ItemForislemTipi.Text = "Tipi";
            this.ItemForislemTipi.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForislemTuru
            // 
            this.ItemForislemTuru.Control = this.islemTuruTextEdit;
            this.ItemForislemTuru.CustomizationFormText = "islem Turu";
            this.ItemForislemTuru.Location = new System.Drawing.Point(0, 120);
            this.ItemForislemTuru.Name = "ItemForislemTuru";
            this.ItemForislemTuru.Size = new System.Drawing.Size(354, 24);
            this.ItemForislemTuru.Text = "İşlem Türü";
            this.ItemForislemTuru.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barButtonKaydet,
            this.barBtnIptal});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 3;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(374, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barButtonKaydet
            // 
            this.barButtonKaydet.Caption = "Kaydet";
            this.barButtonKaydet.Id = 1;
            this.barButtonKaydet.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonKaydet.LargeGlyph")));
            this.barButtonKaydet.Name = "barButtonKaydet";
            this.barButtonKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonKaydet_ItemClick);
            // 
            // barBtnIptal
            // 
            this.barBtnIptal.Caption = "İptal";
            this.barBtnIptal.Id = 2;
            this.barBtnIptal.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnIptal.LargeGlyph")));
            this.barBtnIptal.Name = "barBtnIptal";
            this.barBtnIptal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnIptal_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Kasa Kayıt İşlemi";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnIptal);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            // 
            // frmKasaKayit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 420);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmKasaKayit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kasa Kayıt";
            ((System.ComponentModel.ISupportInitialize)(this.tblKasaHareketBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quavirixDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tarihDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.islemKaynagiIDSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.islemKaynagiAciklamaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aciklamaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.islemTutariSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.islemKaynagiTipiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.islemTipiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.islemTuruTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForkasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForislemKaynagiTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForislemKaynagiID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForislemKaynagiAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForislemTutari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForaciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForislemTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForislemTuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource tblKasaHareketBindingSource;
        private QuavirixDataSet quavirixDataSet;
        private LorsaFen.QuavirixDataSetTableAdapters.tblKasaHareketTableAdapter tblKasaHareketTableAdapter;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.DateEdit tarihDateEdit;
        private DevExpress.XtraEditors.TextEdit kasaTextEdit;
        private DevExpress.XtraEditors.SpinEdit islemKaynagiIDSpinEdit;
        private DevExpress.XtraEditors.TextEdit islemKaynagiAciklamaTextEdit;
        private DevExpress.XtraEditors.SpinEdit IDSpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForkasa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForID;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemFortarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForislemKaynagiTipi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForislemKaynagiID;
        private DevExpress.XtraLayout.LayoutControlItem ItemForislemKaynagiAciklama;
        private DevExpress.XtraLayout.LayoutControlItem ItemForislemTutari;
        private DevExpress.XtraLayout.LayoutControlItem ItemForaciklama;
        private DevExpress.XtraLayout.LayoutControlItem ItemForislemTipi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForislemTuru;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonKaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barBtnIptal;
        private DevExpress.XtraEditors.MemoEdit aciklamaTextEdit;
        private DevExpress.XtraEditors.TextEdit islemTutariSpinEdit;
        private DevExpress.XtraEditors.ComboBoxEdit islemKaynagiTipiTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit islemTipiTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit islemTuruTextEdit;
    }
}
