namespace LorsaFen
{
    partial class frmLaboratuvarKayit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLaboratuvarKayit));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.tblLaboratuvarKayitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.quavirixDataSet = new QuavirixDataSet();
            this.gridLabKayit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.collabKayitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoyad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltcKimlikNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYetkili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKullanici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeldigiTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirmaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tblLaboratuvarKayitTableAdapter = new LorsaFen.QuavirixDataSetTableAdapters.tblLaboratuvarKayitTableAdapter();
            this.disPaneliLab = new LorsaFen.DisPaneli();
            this.barBtnYeniKayit = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDuzenle = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSil = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnIptal = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.tblLaboratuvarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblLaboratuvar = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.txtEditHasta = new DevExpress.XtraEditors.TextEdit();
            this.dateEditTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblTarih = new DevExpress.XtraEditors.LabelControl();
            this.tblLaboratuvarTableAdapter = new LorsaFen.QuavirixDataSetTableAdapters.tblLaboratuvarTableAdapter();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barBtnLabGorunumuSifirla = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnLabYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonLabKayit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonLabListele = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLab = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.tmrYenile = new System.Windows.Forms.Timer(this.components);
            this.tblLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblLogTableAdapter = new LorsaFen.QuavirixDataSetTableAdapters.tblLogTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblLaboratuvarKayitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quavirixDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLabKayit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblLaboratuvarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTarih.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLab.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblLogBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.tblLaboratuvarKayitBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl1.Location = new System.Drawing.Point(0, 423);
            this.gridControl1.MainView = this.gridLabKayit;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1105, 233);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridLabKayit});
            // 
            // tblLaboratuvarKayitBindingSource
            // 
            this.tblLaboratuvarKayitBindingSource.DataMember = "tblLaboratuvarKayit";
            this.tblLaboratuvarKayitBindingSource.DataSource = this.quavirixDataSet;
            // 
            // quavirixDataSet
            // 
            this.quavirixDataSet.DataSetName = "QuavirixDataSet";
            this.quavirixDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridLabKayit
            // 
            this.gridLabKayit.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridLabKayit.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridLabKayit.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridLabKayit.Appearance.Row.Options.UseFont = true;
            this.gridLabKayit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.collabKayitID,
            this.coltarih,
            this.coldis,
            this.colAd,
            this.colSoyad,
            this.coltcKimlikNo,
            this.colUnvan,
            this.colYetkili,
            this.colTelefon1,
            this.colAdres,
            this.colKullanici,
            this.colGeldigiTarih,
            this.colKartID,
            this.colFirmaID});
            this.gridLabKayit.GridControl = this.gridControl1;
            this.gridLabKayit.Name = "gridLabKayit";
            this.gridLabKayit.OptionsView.ShowAutoFilterRow = true;
            this.gridLabKayit.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridLabKayit_RowClick);
            this.gridLabKayit.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridLabKayit_RowUpdated);
            // 
            // collabKayitID
            // 
            this.collabKayitID.FieldName = "labKayitID";
            this.collabKayitID.Name = "collabKayitID";
            this.collabKayitID.OptionsColumn.ReadOnly = true;
            // 
            // coltarih
            // 
            this.coltarih.AppearanceCell.BackColor = System.Drawing.Color.NavajoWhite;
            this.coltarih.AppearanceCell.Options.UseBackColor = true;
            this.coltarih.Caption = "Gönderildiği Tarih";
            this.coltarih.DisplayFormat.FormatString = "g";
            this.coltarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coltarih.FieldName = "tarih";
            this.coltarih.Name = "coltarih";
            this.coltarih.OptionsColumn.AllowEdit = false;
            this.coltarih.OptionsColumn.ReadOnly = true;
            this.coltarih.Visible = true;
            this.coltarih.VisibleIndex = 0;
            this.coltarih.Width = 116;
            // 
            // coldis
            // 
            this.coldis.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.coldis.AppearanceCell.Options.UseBackColor = true;
            this.coldis.Caption = "Dişler";
            this.coldis.FieldName = "dis";
            this.coldis.Name = "coldis";
            this.coldis.OptionsColumn.AllowEdit = false;
            this.coldis.OptionsColumn.ReadOnly = true;
            this.coldis.Visible = true;
            this.coldis.VisibleIndex = 1;
            this.coldis.Width = 94;
            // 
            // colAd
            // 
            this.colAd.AppearanceCell.BackColor = System.Drawing.Color.SpringGreen;
            this.colAd.AppearanceCell.Options.UseBackColor = true;
            this.colAd.Caption = "Hasta Adı";
            this.colAd.FieldName = "Ad";
            this.colAd.Name = "colAd";
            this.colAd.OptionsColumn.AllowEdit = false;
            this.colAd.OptionsColumn.ReadOnly = true;
            this.colAd.Visible = true;
            this.colAd.VisibleIndex = 2;
            this.colAd.Width = 94;
            // 
            // colSoyad
            // 
            this.colSoyad.AppearanceCell.BackColor = System.Drawing.Color.SpringGreen;
            this.colSoyad.AppearanceCell.Options.UseBackColor = true;
            this.colSoyad.Caption = "Hasta Soyadı";
            this.colSoyad.FieldName = "Soyad";
            this.colSoyad.Name = "colSoyad";
            this.colSoyad.OptionsColumn.AllowEdit = false;
            this.colSoyad.OptionsColumn.ReadOnly = true;
            this.colSoyad.Visible = true;
            this.colSoyad.VisibleIndex = 3;
            this.colSoyad.Width = 94;
            // 
            // coltcKimlikNo
            // 
            this.coltcKimlikNo.AppearanceCell.BackColor = System.Drawing.Color.SpringGreen;
            this.coltcKimlikNo.AppearanceCell.Options.UseBackColor = true;
            this.coltcKimlikNo.Caption = "TC Kimlik Numarası";
            this.coltcKimlikNo.FieldName = "tcKimlikNo";
            this.coltcKimlikNo.Name = "coltcKimlikNo";
            this.coltcKimlikNo.OptionsColumn.AllowEdit = false;
            this.coltcKimlikNo.OptionsColumn.ReadOnly = true;
            this.coltcKimlikNo.Visible = true;
            this.coltcKimlikNo.VisibleIndex = 4;
            this.coltcKimlikNo.Width = 94;
            // 
            // colUnvan
            // 
            this.colUnvan.AppearanceCell.BackColor = System.Drawing.Color.Cyan;
            this.colUnvan.AppearanceCell.Options.UseBackColor = true;
            this.colUnvan.Caption = "Firma Ünvanı";
            this.colUnvan.FieldName = "Unvan";
            this.colUnvan.Name = "colUnvan";
            this.colUnvan.OptionsColumn.AllowEdit = false;
            this.colUnvan.OptionsColumn.ReadOnly = true;
            this.colUnvan.Visible = true;
            this.colUnvan.VisibleIndex = 5;
            this.colUnvan.Width = 94;
            // 
            // colYetkili
            // 
            this.colYetkili.AppearanceCell.BackColor = System.Drawing.Color.Cyan;
            this.colYetkili.AppearanceCell.Options.UseBackColor = true;
            this.colYetkili.Caption = "Firma Yetkilisi";
            this.colYetkili.FieldName = "Yetkili";
            this.colYetkili.Name = "colYetkili";
            this.colYetkili.OptionsColumn.AllowEdit = false;
            this.colYetkili.OptionsColumn.ReadOnly = true;
            this.colYetkili.Visible = true;
            this.colYetkili.VisibleIndex = 6;
            this.colYetkili.Width = 94;
            // 
            // colTelefon1
            // 
            this.colTelefon1.AppearanceCell.BackColor = System.Drawing.Color.Cyan;
            this.colTelefon1.AppearanceCell.Options.UseBackColor = true;
            this.colTelefon1.Caption = "Firma Telefon";
            this.colTelefon1.FieldName = "Telefon1";
            this.colTelefon1.Name = "colTelefon1";
            this.colTelefon1.OptionsColumn.AllowEdit = false;
            this.colTelefon1.OptionsColumn.ReadOnly = true;
            this.colTelefon1.Visible = true;
            this.colTelefon1.VisibleIndex = 7;
            this.colTelefon1.Width = 94;
            // 
            // colAdres
            // 
            this.colAdres.AppearanceCell.BackColor = System.Drawing.Color.Cyan;
            this.colAdres.AppearanceCell.Options.UseBackColor = true;
            this.colAdres.Caption = "Firma Adres";
            this.colAdres.FieldName = "Adres";
            this.colAdres.Name = "colAdres";
            this.colAdres.OptionsColumn.AllowEdit = false;
            this.colAdres.OptionsColumn.ReadOnly = true;
            this.colAdres.Visible = true;
            this.colAdres.VisibleIndex = 8;
            this.colAdres.Width = 94;
            // 
            // colKullanici
            // 
            this.colKullanici.AppearanceCell.BackColor = System.Drawing.Color.SpringGreen;
            this.colKullanici.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colKullanici.AppearanceCell.Options.UseBackColor = true;
            this.colKullanici.AppearanceCell.Options.UseFont = true;
            this.colKullanici.Caption = "Kullanıcı";
            this.colKullanici.FieldName = "kullanici";
            this.colKullanici.Name = "colKullanici";
            this.colKullanici.OptionsColumn.AllowEdit = false;
            this.colKullanici.OptionsColumn.ReadOnly = true;
            this.colKullanici.Visible = true;
            this.colKullanici.VisibleIndex = 9;
            this.colKullanici.Width = 94;
            // 
            // colGeldigiTarih
            // 
            this.colGeldigiTarih.AppearanceCell.BackColor = System.Drawing.Color.Lime;
            this.colGeldigiTarih.AppearanceCell.Options.UseBackColor = true;
            this.colGeldigiTarih.Caption = "Geldiği Tarih";
            this.colGeldigiTarih.FieldName = "geldigiTarih";
            this.colGeldigiTarih.Name = "colGeldigiTarih";
            this.colGeldigiTarih.Visible = true;
            this.colGeldigiTarih.VisibleIndex = 10;
            this.colGeldigiTarih.Width = 110;
            // 
            // colKartID
            // 
            this.colKartID.Caption = "KartID";
            this.colKartID.FieldName = "kartID";
            this.colKartID.Name = "colKartID";
            // 
            // colFirmaID
            // 
            this.colFirmaID.Caption = "FirmaID";
            this.colFirmaID.FieldName = "firmaID";
            this.colFirmaID.Name = "colFirmaID";
            // 
            // tblLaboratuvarKayitTableAdapter
            // 
            this.tblLaboratuvarKayitTableAdapter.ClearBeforeFill = true;
            // 
            // disPaneliLab
            // 
            this.disPaneliLab.BackColor = System.Drawing.Color.White;
            this.disPaneliLab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.disPaneliLab.ID = 0;
            this.disPaneliLab.KullanimYeri = LorsaFen.KullanimYeri.Tedavi;
            this.disPaneliLab.Location = new System.Drawing.Point(0, 221);
            this.disPaneliLab.Name = "disPaneliLab";
            this.disPaneliLab.SeciliDisCerceve = null;
            this.disPaneliLab.SeciliDisler = "";
            this.disPaneliLab.Size = new System.Drawing.Size(1105, 202);
            this.disPaneliLab.TabIndex = 1;
            this.disPaneliLab.OnDisClick += new LorsaFen.DisPaneli.DisClick(this.disPaneliLab_OnDisClick);
            // 
            // barBtnYeniKayit
            // 
            this.barBtnYeniKayit.Caption = "Yeni Kayıt";
            this.barBtnYeniKayit.Id = 0;
            this.barBtnYeniKayit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnYeniKayit.LargeGlyph")));
            this.barBtnYeniKayit.Name = "barBtnYeniKayit";
            this.barBtnYeniKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnYeniKayit_ItemClick);
            // 
            // barBtnKaydet
            // 
            this.barBtnKaydet.Caption = "Kaydet";
            this.barBtnKaydet.Enabled = false;
            this.barBtnKaydet.Id = 1;
            this.barBtnKaydet.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnKaydet.LargeGlyph")));
            this.barBtnKaydet.Name = "barBtnKaydet";
            this.barBtnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnKaydet_ItemClick);
            // 
            // barBtnDuzenle
            // 
            this.barBtnDuzenle.Caption = "Düzenle";
            this.barBtnDuzenle.Id = 5;
            this.barBtnDuzenle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnDuzenle.LargeGlyph")));
            this.barBtnDuzenle.Name = "barBtnDuzenle";
            this.barBtnDuzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDuzenle_ItemClick);
            // 
            // barBtnSil
            // 
            this.barBtnSil.Caption = "Sil";
            this.barBtnSil.Id = 3;
            this.barBtnSil.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnSil.LargeGlyph")));
            this.barBtnSil.Name = "barBtnSil";
            this.barBtnSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSil_ItemClick);
            // 
            // barBtnIptal
            // 
            this.barBtnIptal.Caption = "İptal";
            this.barBtnIptal.Id = 4;
            this.barBtnIptal.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnIptal.LargeGlyph")));
            this.barBtnIptal.Name = "barBtnIptal";
            this.barBtnIptal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnIptal_ItemClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lookUpEdit1);
            this.groupControl1.Controls.Add(this.lblLaboratuvar);
            this.groupControl1.Controls.Add(this.lblHasta);
            this.groupControl1.Controls.Add(this.txtEditHasta);
            this.groupControl1.Controls.Add(this.dateEditTarih);
            this.groupControl1.Controls.Add(this.lblTarih);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Enabled = false;
            this.groupControl1.Location = new System.Drawing.Point(0, 118);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1105, 103);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Laboratuvar Kayıt İşlemi";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(102, 77);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firmaID", "firma ID", 61, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unvan", "Unvan", 41, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Yetkili", "Yetkili", 37, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Telefon1", "Telefon1", 52, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Telefon2", "Telefon2", 52, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Fax", "Fax", 28, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Eposta", "Eposta", 43, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adres", "Adres", 38, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEdit1.Properties.DataSource = this.tblLaboratuvarBindingSource;
            this.lookUpEdit1.Properties.DisplayMember = "Unvan";
            this.lookUpEdit1.Properties.NullText = "Laboratuvar Seçiniz";
            this.lookUpEdit1.Properties.ValueMember = "firmaID";
            this.lookUpEdit1.Size = new System.Drawing.Size(158, 20);
            this.lookUpEdit1.TabIndex = 5;
            // 
            // tblLaboratuvarBindingSource
            // 
            this.tblLaboratuvarBindingSource.DataMember = "tblLaboratuvar";
            this.tblLaboratuvarBindingSource.DataSource = this.quavirixDataSet;
            // 
            // lblLaboratuvar
            // 
            this.lblLaboratuvar.Location = new System.Drawing.Point(14, 80);
            this.lblLaboratuvar.Name = "lblLaboratuvar";
            this.lblLaboratuvar.Size = new System.Drawing.Size(59, 13);
            this.lblLaboratuvar.TabIndex = 4;
            this.lblLaboratuvar.Text = "Laboratuvar";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(14, 28);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 3;
            this.lblHasta.Text = "Hasta";
            // 
            // txtEditHasta
            // 
            this.txtEditHasta.Location = new System.Drawing.Point(102, 25);
            this.txtEditHasta.Name = "txtEditHasta";
            this.txtEditHasta.Size = new System.Drawing.Size(158, 20);
            this.txtEditHasta.TabIndex = 2;
            this.txtEditHasta.Click += new System.EventHandler(this.txtEditHasta_Click);
            // 
            // dateEditTarih
            // 
            this.dateEditTarih.EditValue = new System.DateTime(2015, 9, 17, 13, 51, 29, 0);
            this.dateEditTarih.Location = new System.Drawing.Point(102, 51);
            this.dateEditTarih.Name = "dateEditTarih";
            this.dateEditTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditTarih.Properties.DisplayFormat.FormatString = "g";
            this.dateEditTarih.Properties.Mask.EditMask = "g";
            this.dateEditTarih.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditTarih.Size = new System.Drawing.Size(158, 20);
            this.dateEditTarih.TabIndex = 1;
            // 
            // lblTarih
            // 
            this.lblTarih.Location = new System.Drawing.Point(14, 54);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new System.Drawing.Size(82, 13);
            this.lblTarih.TabIndex = 0;
            this.lblTarih.Text = "Gönderilme Tarihi";
            // 
            // tblLaboratuvarTableAdapter
            // 
            this.tblLaboratuvarTableAdapter.ClearBeforeFill = true;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barBtnYeniKayit,
            this.barBtnKaydet,
            this.barBtnSil,
            this.barBtnIptal,
            this.barBtnDuzenle,
            this.barBtnLabGorunumuSifirla,
            this.barBtnLabYazdir});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 5;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(1105, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barBtnLabGorunumuSifirla
            // 
            this.barBtnLabGorunumuSifirla.Caption = "Görünümü Sıfırla";
            this.barBtnLabGorunumuSifirla.Id = 3;
            this.barBtnLabGorunumuSifirla.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnLabGorunumuSifirla.LargeGlyph")));
            this.barBtnLabGorunumuSifirla.Name = "barBtnLabGorunumuSifirla";
            this.barBtnLabGorunumuSifirla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnLabGorunumuSifirla_ItemClick);
            // 
            // barBtnLabYazdir
            // 
            this.barBtnLabYazdir.Caption = "Yazdır";
            this.barBtnLabYazdir.Id = 4;
            this.barBtnLabYazdir.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnLabYazdir.LargeGlyph")));
            this.barBtnLabYazdir.Name = "barBtnLabYazdir";
            this.barBtnLabYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnLabYazdir_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonLabKayit,
            this.ribbonLabListele});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Laboratuvar İşlemleri";
            // 
            // ribbonLabKayit
            // 
            this.ribbonLabKayit.ItemLinks.Add(this.barBtnYeniKayit);
            this.ribbonLabKayit.ItemLinks.Add(this.barBtnSil);
            this.ribbonLabKayit.ItemLinks.Add(this.barBtnDuzenle);
            this.ribbonLabKayit.ItemLinks.Add(this.barBtnKaydet);
            this.ribbonLabKayit.ItemLinks.Add(this.barBtnIptal);
            this.ribbonLabKayit.Name = "ribbonLabKayit";
            this.ribbonLabKayit.Text = "Kayıt İşlemleri";
            // 
            // ribbonLabListele
            // 
            this.ribbonLabListele.ItemLinks.Add(this.barBtnLabGorunumuSifirla);
            this.ribbonLabListele.ItemLinks.Add(this.barBtnLabYazdir);
            this.ribbonLabListele.Name = "ribbonLabListele";
            this.ribbonLabListele.Text = "Listeleme İşlemleri";
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLab});
            // 
            // printableComponentLab
            // 
            this.printableComponentLab.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLab.ImageCollection.ImageStream")));
            this.printableComponentLab.Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
            this.printableComponentLab.PrintingSystem = this.printingSystem1;
            this.printableComponentLab.PrintingSystemBase = this.printingSystem1;
            // 
            // tmrYenile
            // 
            this.tmrYenile.Interval = 1000;
            this.tmrYenile.Tick += new System.EventHandler(this.tmrYenile_Tick);
            // 
            // tblLogBindingSource
            // 
            this.tblLogBindingSource.DataMember = "tblLog";
            this.tblLogBindingSource.DataSource = this.quavirixDataSet;
            // 
            // tblLogTableAdapter
            // 
            this.tblLogTableAdapter.ClearBeforeFill = true;
            // 
            // frmLaboratuvarKayit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 656);
            this.Controls.Add(this.disPaneliLab);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmLaboratuvarKayit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Laboratuvar Kayıt";
            this.Activated += new System.EventHandler(this.frmLaboratuvarKayit_Activated);
            this.Deactivate += new System.EventHandler(this.frmLaboratuvarKayit_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLaboratuvarKayit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLaboratuvarKayit_FormClosed);
            this.Load += new System.EventHandler(this.frmLaboratuvarKayit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblLaboratuvarKayitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quavirixDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLabKayit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblLaboratuvarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTarih.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLab.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblLogBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLabKayit;
        private System.Windows.Forms.BindingSource tblLaboratuvarKayitBindingSource;
        private QuavirixDataSet quavirixDataSet;
        private DevExpress.XtraGrid.Columns.GridColumn collabKayitID;
        private DevExpress.XtraGrid.Columns.GridColumn coltarih;
        private DevExpress.XtraGrid.Columns.GridColumn coldis;
        private DevExpress.XtraGrid.Columns.GridColumn colAd;
        private DevExpress.XtraGrid.Columns.GridColumn colSoyad;
        private DevExpress.XtraGrid.Columns.GridColumn coltcKimlikNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn colYetkili;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon1;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres;
        private LorsaFen.QuavirixDataSetTableAdapters.tblLaboratuvarKayitTableAdapter tblLaboratuvarKayitTableAdapter;
        private DisPaneli disPaneliLab;
        private DevExpress.XtraBars.BarButtonItem barBtnYeniKayit;
        private DevExpress.XtraBars.BarButtonItem barBtnKaydet;
        private DevExpress.XtraBars.BarButtonItem barBtnSil;
        private DevExpress.XtraBars.BarButtonItem barBtnIptal;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.TextEdit txtEditHasta;
        private DevExpress.XtraEditors.DateEdit dateEditTarih;
        private DevExpress.XtraEditors.LabelControl lblTarih;
        private DevExpress.XtraEditors.LabelControl lblLaboratuvar;
        private LorsaFen.QuavirixDataSetTableAdapters.tblLaboratuvarTableAdapter tblLaboratuvarTableAdapter;
        private System.Windows.Forms.BindingSource tblLaboratuvarBindingSource;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colKullanici;
        private DevExpress.XtraGrid.Columns.GridColumn colGeldigiTarih;
        private DevExpress.XtraBars.BarButtonItem barBtnDuzenle;
        private DevExpress.XtraGrid.Columns.GridColumn colKartID;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaID;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonLabKayit;
        private DevExpress.XtraBars.BarButtonItem barBtnLabGorunumuSifirla;
        private DevExpress.XtraBars.BarButtonItem barBtnLabYazdir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonLabListele;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLab;
        private System.Windows.Forms.Timer tmrYenile;
        private System.Windows.Forms.BindingSource tblLogBindingSource;
        private LorsaFen.QuavirixDataSetTableAdapters.tblLogTableAdapter tblLogTableAdapter;
    }
}
