namespace LorsaFen
{
    partial class frmLaboratuarTanimla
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLaboratuarTanimla));
            this.quavirixDataSet = new LorsaFen.QuavirixDataSet();
            this.tblLaboratuvarTableAdapter = new LorsaFen.QuavirixDataSetTableAdapters.tblLaboratuvarTableAdapter();
            this.tblLaboratuvarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.barBtnYeniKayit = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDuzenle = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSil = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnIptal = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.UnvanTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.YetkiliTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Telefon1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Telefon2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FaxTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EpostaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AdresTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.firmaIDSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForfirmaID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUnvan = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForYetkili = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTelefon1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTelefon2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEposta = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAdres = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colfirmaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYetkili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEposta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.quavirixDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblLaboratuvarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnvanTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YetkiliTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Telefon1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Telefon2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaxTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EpostaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmaIDSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForfirmaID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnvan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForYetkili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTelefon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTelefon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEposta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // quavirixDataSet
            // 
            this.quavirixDataSet.DataSetName = "QuavirixDataSet";
            this.quavirixDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblLaboratuvarTableAdapter
            // 
            this.tblLaboratuvarTableAdapter.ClearBeforeFill = true;
            // 
            // tblLaboratuvarBindingSource
            // 
            this.tblLaboratuvarBindingSource.DataMember = "tblLaboratuvar";
            this.tblLaboratuvarBindingSource.DataSource = this.quavirixDataSet;
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(44, 152);
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.Text = "Tools";
            // 
            // bar3
            // 
            this.bar3.BarName = "Tools";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(44, 152);
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.Text = "Tools";
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(44, 152);
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // bar4
            // 
            this.bar4.BarName = "Tools";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.FloatLocation = new System.Drawing.Point(44, 152);
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.Text = "Tools";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnKaydet,
            this.barBtnDuzenle,
            this.barBtnSil,
            this.barBtnYeniKayit,
            this.barBtnIptal});
            this.barManager1.MaxItemId = 7;
            // 
            // bar5
            // 
            this.bar5.BarName = "Tools";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.FloatLocation = new System.Drawing.Point(44, 152);
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnYeniKayit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnKaydet, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnDuzenle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnSil, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnIptal, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.Text = "Tools";
            // 
            // barBtnYeniKayit
            // 
            this.barBtnYeniKayit.Caption = "Yeni Kayıt";
            this.barBtnYeniKayit.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnYeniKayit.Glyph")));
            this.barBtnYeniKayit.Id = 5;
            this.barBtnYeniKayit.Name = "barBtnYeniKayit";
            this.barBtnYeniKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnYeniKayit_ItemClick);
            // 
            // barBtnKaydet
            // 
            this.barBtnKaydet.Caption = "Kaydet";
            this.barBtnKaydet.Enabled = false;
            this.barBtnKaydet.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnKaydet.Glyph")));
            this.barBtnKaydet.Id = 1;
            this.barBtnKaydet.Name = "barBtnKaydet";
            this.barBtnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnKaydet_ItemClick);
            // 
            // barBtnDuzenle
            // 
            this.barBtnDuzenle.Caption = "Düzenle";
            this.barBtnDuzenle.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDuzenle.Glyph")));
            this.barBtnDuzenle.Id = 3;
            this.barBtnDuzenle.Name = "barBtnDuzenle";
            this.barBtnDuzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDuzenle_ItemClick);
            // 
            // barBtnSil
            // 
            this.barBtnSil.Caption = "Sil";
            this.barBtnSil.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnSil.Glyph")));
            this.barBtnSil.Id = 4;
            this.barBtnSil.Name = "barBtnSil";
            this.barBtnSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSil_ItemClick);
            // 
            // barBtnIptal
            // 
            this.barBtnIptal.Caption = "İptal";
            this.barBtnIptal.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnIptal.Glyph")));
            this.barBtnIptal.Id = 6;
            this.barBtnIptal.Name = "barBtnIptal";
            this.barBtnIptal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnIptal_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(809, 39);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 355);
            this.barDockControlBottom.Size = new System.Drawing.Size(809, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 39);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 316);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(809, 39);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 316);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.UnvanTextEdit);
            this.dataLayoutControl1.Controls.Add(this.YetkiliTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Telefon1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.Telefon2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.FaxTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EpostaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AdresTextEdit);
            this.dataLayoutControl1.Controls.Add(this.firmaIDSpinEdit);
            this.dataLayoutControl1.DataSource = this.tblLaboratuvarBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 39);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(368, 292);
            this.dataLayoutControl1.TabIndex = 5;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // UnvanTextEdit
            // 
            this.UnvanTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblLaboratuvarBindingSource, "Unvan", true));
            this.UnvanTextEdit.Location = new System.Drawing.Point(57, 56);
            this.UnvanTextEdit.MenuManager = this.barManager1;
            this.UnvanTextEdit.Name = "UnvanTextEdit";
            this.UnvanTextEdit.Size = new System.Drawing.Size(299, 20);
            this.UnvanTextEdit.StyleController = this.dataLayoutControl1;
            this.UnvanTextEdit.TabIndex = 5;
            // 
            // YetkiliTextEdit
            // 
            this.YetkiliTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblLaboratuvarBindingSource, "Yetkili", true));
            this.YetkiliTextEdit.Location = new System.Drawing.Point(57, 80);
            this.YetkiliTextEdit.MenuManager = this.barManager1;
            this.YetkiliTextEdit.Name = "YetkiliTextEdit";
            this.YetkiliTextEdit.Size = new System.Drawing.Size(299, 20);
            this.YetkiliTextEdit.StyleController = this.dataLayoutControl1;
            this.YetkiliTextEdit.TabIndex = 6;
            // 
            // Telefon1TextEdit
            // 
            this.Telefon1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblLaboratuvarBindingSource, "Telefon1", true));
            this.Telefon1TextEdit.Location = new System.Drawing.Point(57, 104);
            this.Telefon1TextEdit.MenuManager = this.barManager1;
            this.Telefon1TextEdit.Name = "Telefon1TextEdit";
            this.Telefon1TextEdit.Properties.Mask.EditMask = "0(000)000-00-00";
            this.Telefon1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.Telefon1TextEdit.Size = new System.Drawing.Size(299, 20);
            this.Telefon1TextEdit.StyleController = this.dataLayoutControl1;
            this.Telefon1TextEdit.TabIndex = 7;
            // 
            // Telefon2TextEdit
            // 
            this.Telefon2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblLaboratuvarBindingSource, "Telefon2", true));
            this.Telefon2TextEdit.Location = new System.Drawing.Point(57, 128);
            this.Telefon2TextEdit.MenuManager = this.barManager1;
            this.Telefon2TextEdit.Name = "Telefon2TextEdit";
            this.Telefon2TextEdit.Properties.Mask.EditMask = "0(000)000-00-00";
            this.Telefon2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.Telefon2TextEdit.Size = new System.Drawing.Size(299, 20);
            this.Telefon2TextEdit.StyleController = this.dataLayoutControl1;
            this.Telefon2TextEdit.TabIndex = 8;
            // 
            // FaxTextEdit
            // 
            this.FaxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblLaboratuvarBindingSource, "Fax", true));
            this.FaxTextEdit.Location = new System.Drawing.Point(57, 152);
            this.FaxTextEdit.MenuManager = this.barManager1;
            this.FaxTextEdit.Name = "FaxTextEdit";
            this.FaxTextEdit.Properties.Mask.EditMask = "0(000)000-00-00";
            this.FaxTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.FaxTextEdit.Size = new System.Drawing.Size(299, 20);
            this.FaxTextEdit.StyleController = this.dataLayoutControl1;
            this.FaxTextEdit.TabIndex = 9;
            // 
            // EpostaTextEdit
            // 
            this.EpostaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblLaboratuvarBindingSource, "Eposta", true));
            this.EpostaTextEdit.Location = new System.Drawing.Point(57, 176);
            this.EpostaTextEdit.MenuManager = this.barManager1;
            this.EpostaTextEdit.Name = "EpostaTextEdit";
            this.EpostaTextEdit.Size = new System.Drawing.Size(299, 20);
            this.EpostaTextEdit.StyleController = this.dataLayoutControl1;
            this.EpostaTextEdit.TabIndex = 10;
            // 
            // AdresTextEdit
            // 
            this.AdresTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblLaboratuvarBindingSource, "Adres", true));
            this.AdresTextEdit.Location = new System.Drawing.Point(57, 200);
            this.AdresTextEdit.MenuManager = this.barManager1;
            this.AdresTextEdit.Name = "AdresTextEdit";
            this.AdresTextEdit.Size = new System.Drawing.Size(299, 80);
            this.AdresTextEdit.StyleController = this.dataLayoutControl1;
            this.AdresTextEdit.TabIndex = 11;
            // 
            // firmaIDSpinEdit
            // 
            this.firmaIDSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblLaboratuvarBindingSource, "firmaID", true));
            this.firmaIDSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.firmaIDSpinEdit.Enabled = false;
            this.firmaIDSpinEdit.Location = new System.Drawing.Point(57, 32);
            this.firmaIDSpinEdit.MenuManager = this.barManager1;
            this.firmaIDSpinEdit.Name = "firmaIDSpinEdit";
            this.firmaIDSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.firmaIDSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.firmaIDSpinEdit.Properties.ReadOnly = true;
            this.firmaIDSpinEdit.Size = new System.Drawing.Size(299, 20);
            this.firmaIDSpinEdit.StyleController = this.dataLayoutControl1;
            this.firmaIDSpinEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(368, 292);
            this.layoutControlGroup1.Text = "Laboratuvar Bilgileri";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForfirmaID,
            this.ItemForUnvan,
            this.ItemForYetkili,
            this.ItemForTelefon1,
            this.ItemForTelefon2,
            this.ItemForFax,
            this.ItemForEposta,
            this.ItemForAdres});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(348, 252);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForfirmaID
            // 
            this.ItemForfirmaID.Control = this.firmaIDSpinEdit;
            this.ItemForfirmaID.CustomizationFormText = "Firma ID";
            this.ItemForfirmaID.Location = new System.Drawing.Point(0, 0);
            this.ItemForfirmaID.Name = "ItemForfirmaID";
            this.ItemForfirmaID.Size = new System.Drawing.Size(348, 24);
            this.ItemForfirmaID.Text = "Firma ID";
            this.ItemForfirmaID.TextSize = new System.Drawing.Size(42, 13);
            // 
            // ItemForUnvan
            // 
            this.ItemForUnvan.Control = this.UnvanTextEdit;
            this.ItemForUnvan.CustomizationFormText = "Ünvan";
            this.ItemForUnvan.Location = new System.Drawing.Point(0, 24);
            this.ItemForUnvan.Name = "ItemForUnvan";
            this.ItemForUnvan.Size = new System.Drawing.Size(348, 24);
            this.ItemForUnvan.Text = "Ünvan";
            this.ItemForUnvan.TextSize = new System.Drawing.Size(42, 13);
            // 
            // ItemForYetkili
            // 
            this.ItemForYetkili.Control = this.YetkiliTextEdit;
            this.ItemForYetkili.CustomizationFormText = "Yetkili";
            this.ItemForYetkili.Location = new System.Drawing.Point(0, 48);
            this.ItemForYetkili.Name = "ItemForYetkili";
            this.ItemForYetkili.Size = new System.Drawing.Size(348, 24);
            this.ItemForYetkili.Text = "Yetkili";
            this.ItemForYetkili.TextSize = new System.Drawing.Size(42, 13);
            // 
            // ItemForTelefon1
            // 
            this.ItemForTelefon1.Control = this.Telefon1TextEdit;
            this.ItemForTelefon1.CustomizationFormText = "Telefon1";
            this.ItemForTelefon1.Location = new System.Drawing.Point(0, 72);
            this.ItemForTelefon1.Name = "ItemForTelefon1";
            this.ItemForTelefon1.Size = new System.Drawing.Size(348, 24);
            this.ItemForTelefon1.Text = "Telefon1";
            this.ItemForTelefon1.TextSize = new System.Drawing.Size(42, 13);
            // 
            // ItemForTelefon2
            // 
            this.ItemForTelefon2.Control = this.Telefon2TextEdit;
            this.ItemForTelefon2.CustomizationFormText = "Telefon2";
            this.ItemForTelefon2.Location = new System.Drawing.Point(0, 96);
            this.ItemForTelefon2.Name = "ItemForTelefon2";
            this.ItemForTelefon2.Size = new System.Drawing.Size(348, 24);
            this.ItemForTelefon2.Text = "Telefon2";
            this.ItemForTelefon2.TextSize = new System.Drawing.Size(42, 13);
            // 
            // ItemForFax
            // 
            this.ItemForFax.Control = this.FaxTextEdit;
            this.ItemForFax.CustomizationFormText = "Fax";
            this.ItemForFax.Location = new System.Drawing.Point(0, 120);
            this.ItemForFax.Name = "ItemForFax";
            this.ItemForFax.Size = new System.Drawing.Size(348, 24);
            this.ItemForFax.Text = "Fax";
            this.ItemForFax.TextSize = new System.Drawing.Size(42, 13);
            // 
            // ItemForEposta
            // 
            this.ItemForEposta.Control = this.EpostaTextEdit;
            this.ItemForEposta.CustomizationFormText = "Eposta";
            this.ItemForEposta.Location = new System.Drawing.Point(0, 144);
            this.ItemForEposta.Name = "ItemForEposta";
            this.ItemForEposta.Size = new System.Drawing.Size(348, 24);
            this.ItemForEposta.Text = "Eposta";
            this.ItemForEposta.TextSize = new System.Drawing.Size(42, 13);
            // 
            // ItemForAdres
            // 
            this.ItemForAdres.Control = this.AdresTextEdit;
            this.ItemForAdres.CustomizationFormText = "Adres";
            this.ItemForAdres.Location = new System.Drawing.Point(0, 168);
            this.ItemForAdres.Name = "ItemForAdres";
            this.ItemForAdres.Size = new System.Drawing.Size(348, 84);
            this.ItemForAdres.Text = "Adres";
            this.ItemForAdres.TextSize = new System.Drawing.Size(42, 13);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Buttons.Append.Visible = false;
            this.dataNavigator1.Buttons.CancelEdit.Visible = false;
            this.dataNavigator1.Buttons.EndEdit.Visible = false;
            this.dataNavigator1.Buttons.Remove.Visible = false;
            this.dataNavigator1.DataSource = this.tblLaboratuvarBindingSource;
            this.dataNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataNavigator1.Location = new System.Drawing.Point(0, 331);
            this.dataNavigator1.Name = "dataNavigator1";
            this.dataNavigator1.Size = new System.Drawing.Size(809, 24);
            this.dataNavigator1.TabIndex = 10;
            this.dataNavigator1.Text = "dataNavigator1";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.tblLaboratuvarBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 22);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(437, 268);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colfirmaID,
            this.colUnvan,
            this.colYetkili,
            this.colTelefon1,
            this.colTelefon2,
            this.colFax,
            this.colEposta,
            this.colAdres});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            // 
            // colfirmaID
            // 
            this.colfirmaID.Caption = "ID";
            this.colfirmaID.FieldName = "firmaID";
            this.colfirmaID.Name = "colfirmaID";
            this.colfirmaID.OptionsColumn.ReadOnly = true;
            this.colfirmaID.Visible = true;
            this.colfirmaID.VisibleIndex = 0;
            this.colfirmaID.Width = 43;
            // 
            // colUnvan
            // 
            this.colUnvan.Caption = "Ünvan";
            this.colUnvan.FieldName = "Unvan";
            this.colUnvan.Name = "colUnvan";
            this.colUnvan.Visible = true;
            this.colUnvan.VisibleIndex = 1;
            this.colUnvan.Width = 120;
            // 
            // colYetkili
            // 
            this.colYetkili.FieldName = "Yetkili";
            this.colYetkili.Name = "colYetkili";
            this.colYetkili.Visible = true;
            this.colYetkili.VisibleIndex = 2;
            this.colYetkili.Width = 120;
            // 
            // colTelefon1
            // 
            this.colTelefon1.FieldName = "Telefon1";
            this.colTelefon1.Name = "colTelefon1";
            this.colTelefon1.Visible = true;
            this.colTelefon1.VisibleIndex = 3;
            this.colTelefon1.Width = 140;
            // 
            // colTelefon2
            // 
            this.colTelefon2.FieldName = "Telefon2";
            this.colTelefon2.Name = "colTelefon2";
            this.colTelefon2.Width = 38;
            // 
            // colFax
            // 
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.Width = 38;
            // 
            // colEposta
            // 
            this.colEposta.FieldName = "Eposta";
            this.colEposta.Name = "colEposta";
            this.colEposta.Width = 38;
            // 
            // colAdres
            // 
            this.colAdres.FieldName = "Adres";
            this.colAdres.Name = "colAdres";
            this.colAdres.Width = 66;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(368, 39);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(441, 292);
            this.groupControl1.TabIndex = 20;
            this.groupControl1.Text = "Tanımlı Laboratuvarlar";
            // 
            // frmLaboratuarTanimla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 355);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.dataNavigator1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmLaboratuarTanimla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Laboratuar Tanımla";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLaboratuarTanimla_FormClosing);
            this.Load += new System.EventHandler(this.frmLaboratuarTanimla_Load);
            ((System.ComponentModel.ISupportInitialize)(this.quavirixDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblLaboratuvarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UnvanTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YetkiliTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Telefon1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Telefon2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaxTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EpostaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmaIDSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForfirmaID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnvan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForYetkili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTelefon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTelefon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEposta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QuavirixDataSet quavirixDataSet;
        private LorsaFen.QuavirixDataSetTableAdapters.tblLaboratuvarTableAdapter tblLaboratuvarTableAdapter;
        private System.Windows.Forms.BindingSource tblLaboratuvarBindingSource;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarButtonItem barBtnYeniKayit;
        private DevExpress.XtraBars.BarButtonItem barBtnKaydet;
        private DevExpress.XtraBars.BarButtonItem barBtnDuzenle;
        private DevExpress.XtraBars.BarButtonItem barBtnSil;
        private DevExpress.XtraBars.BarButtonItem barBtnIptal;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit UnvanTextEdit;
        private DevExpress.XtraEditors.TextEdit YetkiliTextEdit;
        private DevExpress.XtraEditors.TextEdit Telefon1TextEdit;
        private DevExpress.XtraEditors.TextEdit Telefon2TextEdit;
        private DevExpress.XtraEditors.TextEdit FaxTextEdit;
        private DevExpress.XtraEditors.TextEdit EpostaTextEdit;
        private DevExpress.XtraEditors.MemoEdit AdresTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForfirmaID;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUnvan;
        private DevExpress.XtraLayout.LayoutControlItem ItemForYetkili;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTelefon1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTelefon2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFax;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEposta;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdres;
        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colfirmaID;
        private DevExpress.XtraGrid.Columns.GridColumn colUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn colYetkili;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon1;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon2;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEposta;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres;
        private DevExpress.XtraEditors.TextEdit firmaIDSpinEdit;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
