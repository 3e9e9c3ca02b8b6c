namespace LorsaFen
{
    partial class frmDoktor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDoktor));
            this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
            this.tblDoktorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.quavirixDataSet = new LorsaFen.QuavirixDataSet();
            this.tblDoktorTableAdapter = new LorsaFen.QuavirixDataSetTableAdapters.tblDoktorTableAdapter();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.btnKamera = new DevExpress.XtraEditors.SimpleButton();
            this.btnResimSec = new DevExpress.XtraEditors.SimpleButton();
            this.IDSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.unvanTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.renkColorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.resimPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.csBaslangicComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.telefon1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.telefon2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.telefon3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.epostaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.csBitisComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.adresTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.adTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.soyadTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForunvan = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForcsBaslangic = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFortelefon1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFortelefon2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFortelefon3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForeposta = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForadres = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForcsBitis = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForsoyad = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForad = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForrenk = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForresim = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.barBtnYeniKayit = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDuzenle = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSil = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnIptal = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridDoktor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrenk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colresim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcsBaslangic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcsBitis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelefon1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelefon2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelefon3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleposta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsoyad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.tblDoktorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quavirixDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IDSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unvanTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.renkColorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resimPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.csBaslangicComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefon1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefon2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefon3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epostaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.csBitisComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soyadTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForunvan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcsBaslangic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortelefon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortelefon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortelefon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeposta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForadres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcsBitis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForsoyad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrenk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForresim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDoktor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Buttons.Append.Visible = false;
            this.dataNavigator1.Buttons.CancelEdit.Visible = false;
            this.dataNavigator1.Buttons.EndEdit.Visible = false;
            this.dataNavigator1.Buttons.Remove.Visible = false;
            this.dataNavigator1.DataSource = this.tblDoktorBindingSource;
            this.dataNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataNavigator1.Location = new System.Drawing.Point(0, 465);
            this.dataNavigator1.Name = "dataNavigator1";
            this.dataNavigator1.Size = new System.Drawing.Size(955, 19);
            this.dataNavigator1.TabIndex = 0;
            this.dataNavigator1.Text = "dataNavigator1";
            this.dataNavigator1.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.dataNavigator1_ButtonClick);
            // 
            // tblDoktorBindingSource
            // 
            this.tblDoktorBindingSource.DataMember = "tblDoktor";
            this.tblDoktorBindingSource.DataSource = this.quavirixDataSet;
            // 
            // quavirixDataSet
            // 
            this.quavirixDataSet.DataSetName = "QuavirixDataSet";
            this.quavirixDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblDoktorTableAdapter
            // 
            this.tblDoktorTableAdapter.ClearBeforeFill = true;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.btnKamera);
            this.dataLayoutControl1.Controls.Add(this.btnResimSec);
            this.dataLayoutControl1.Controls.Add(this.IDSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.unvanTextEdit);
            this.dataLayoutControl1.Controls.Add(this.renkColorEdit);
            this.dataLayoutControl1.Controls.Add(this.resimPictureEdit);
            this.dataLayoutControl1.Controls.Add(this.csBaslangicComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.telefon1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.telefon2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.telefon3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.epostaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.csBitisComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.adresTextEdit);
            this.dataLayoutControl1.Controls.Add(this.adTextEdit);
            this.dataLayoutControl1.Controls.Add(this.soyadTextEdit);
            this.dataLayoutControl1.DataSource = this.tblDoktorBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForID});
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 118);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(338, 23, 250, 350);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(473, 347);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // btnKamera
            // 
            this.btnKamera.Image = ((System.Drawing.Image)(resources.GetObject("btnKamera.Image")));
            this.btnKamera.Location = new System.Drawing.Point(261, 104);
            this.btnKamera.Name = "btnKamera";
            this.btnKamera.Size = new System.Drawing.Size(95, 38);
            this.btnKamera.StyleController = this.dataLayoutControl1;
            this.btnKamera.TabIndex = 18;
            this.btnKamera.Text = "Kamera";
            this.btnKamera.Click += new System.EventHandler(this.btnKamera_Click);
            // 
            // btnResimSec
            // 
            this.btnResimSec.Image = ((System.Drawing.Image)(resources.GetObject("btnResimSec.Image")));
            this.btnResimSec.Location = new System.Drawing.Point(360, 104);
            this.btnResimSec.Name = "btnResimSec";
            this.btnResimSec.Size = new System.Drawing.Size(101, 38);
            this.btnResimSec.StyleController = this.dataLayoutControl1;
            this.btnResimSec.TabIndex = 17;
            this.btnResimSec.Text = "Resim Seç";
            this.btnResimSec.Click += new System.EventHandler(this.btnResimSec_Click);
            // 
            // IDSpinEdit
            // 
            this.IDSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoktorBindingSource, "ID", true));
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
            this.IDSpinEdit.TabIndex = 4;
            // 
            // unvanTextEdit
            // 
            this.unvanTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoktorBindingSource, "unvan", true));
            this.unvanTextEdit.Location = new System.Drawing.Point(90, 32);
            this.unvanTextEdit.Name = "unvanTextEdit";
            this.unvanTextEdit.Size = new System.Drawing.Size(181, 20);
            this.unvanTextEdit.StyleController = this.dataLayoutControl1;
            this.unvanTextEdit.TabIndex = 5;
            // 
            // renkColorEdit
            // 
            this.renkColorEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoktorBindingSource, "renk", true));
            this.renkColorEdit.EditValue = System.Drawing.Color.Empty;
            this.renkColorEdit.Location = new System.Drawing.Point(275, 32);
            this.renkColorEdit.Name = "renkColorEdit";
            this.renkColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.renkColorEdit.Size = new System.Drawing.Size(186, 20);
            this.renkColorEdit.StyleController = this.dataLayoutControl1;
            this.renkColorEdit.TabIndex = 6;
            // 
            // resimPictureEdit
            // 
            this.resimPictureEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoktorBindingSource, "resim", true));
            this.resimPictureEdit.Location = new System.Drawing.Point(261, 146);
            this.resimPictureEdit.Name = "resimPictureEdit";
            this.resimPictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.resimPictureEdit.Size = new System.Drawing.Size(200, 187);
            this.resimPictureEdit.StyleController = this.dataLayoutControl1;
            this.resimPictureEdit.TabIndex = 7;
            this.resimPictureEdit.DoubleClick += new System.EventHandler(this.resimPictureEdit_DoubleClick);
            // 
            // csBaslangicComboBoxEdit
            // 
            this.csBaslangicComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoktorBindingSource, "csBaslangic", true));
            this.csBaslangicComboBoxEdit.Location = new System.Drawing.Point(90, 104);
            this.csBaslangicComboBoxEdit.Name = "csBaslangicComboBoxEdit";
            this.csBaslangicComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.csBaslangicComboBoxEdit.Properties.Items.AddRange(new object[] {
            "00:00",
            "01:00",
            "02:00",
            "03:00",
            "04:00",
            "05:00",
            "06:00",
            "07:00",
            "08:00",
            "09:00",
            "10:00",
            "11:00",
            "12:00",
            "13:00",
            "14:00",
            "15:00",
            "16:00",
            "17:00",
            "18:00",
            "19:00",
            "20:00",
            "21:00",
            "22:00",
            "23:00"});
            this.csBaslangicComboBoxEdit.Size = new System.Drawing.Size(68, 20);
            this.csBaslangicComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.csBaslangicComboBoxEdit.TabIndex = 8;
            // 
            // telefon1TextEdit
            // 
            this.telefon1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoktorBindingSource, "telefon1", true));
            this.telefon1TextEdit.EditValue = "0";
            this.telefon1TextEdit.Location = new System.Drawing.Point(90, 128);
            this.telefon1TextEdit.Name = "telefon1TextEdit";
            this.telefon1TextEdit.Properties.Mask.EditMask = "0(000)000-00-00";
            this.telefon1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.telefon1TextEdit.Size = new System.Drawing.Size(167, 20);
            this.telefon1TextEdit.StyleController = this.dataLayoutControl1;
            this.telefon1TextEdit.TabIndex = 10;
            // 
            // telefon2TextEdit
            // 
            this.telefon2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoktorBindingSource, "telefon2", true));
            this.telefon2TextEdit.Location = new System.Drawing.Point(90, 152);
            this.telefon2TextEdit.Name = "telefon2TextEdit";
            this.telefon2TextEdit.Properties.Mask.EditMask = "0(000)000-00-00";
            this.telefon2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.telefon2TextEdit.Size = new System.Drawing.Size(167, 20);
            this.telefon2TextEdit.StyleController = this.dataLayoutControl1;
            this.telefon2TextEdit.TabIndex = 11;
            // 
            // telefon3TextEdit
            // 
            this.telefon3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoktorBindingSource, "telefon3", true));
            this.telefon3TextEdit.Location = new System.Drawing.Point(90, 176);
            this.telefon3TextEdit.Name = "telefon3TextEdit";
            this.telefon3TextEdit.Properties.Mask.EditMask = "0(000)000-00-00";
            this.telefon3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.telefon3TextEdit.Size = new System.Drawing.Size(167, 20);
            this.telefon3TextEdit.StyleController = this.dataLayoutControl1;
            this.telefon3TextEdit.TabIndex = 12;
            // 
            // epostaTextEdit
            // 
            this.epostaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoktorBindingSource, "eposta", true));
            this.epostaTextEdit.Location = new System.Drawing.Point(90, 200);
            this.epostaTextEdit.Name = "epostaTextEdit";
            this.epostaTextEdit.Properties.Mask.EditMask = "(\\w|[\\.\\-])+@(\\w|[\\-]+\\.)*(\\w|[\\-]){2,63}\\.[a-zA-Z]{2,3}";
            this.epostaTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.epostaTextEdit.Size = new System.Drawing.Size(167, 20);
            this.epostaTextEdit.StyleController = this.dataLayoutControl1;
            this.epostaTextEdit.TabIndex = 13;
            // 
            // csBitisComboBoxEdit
            // 
            this.csBitisComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoktorBindingSource, "csBitis", true));
            this.csBitisComboBoxEdit.Location = new System.Drawing.Point(162, 104);
            this.csBitisComboBoxEdit.Name = "csBitisComboBoxEdit";
            this.csBitisComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.csBitisComboBoxEdit.Properties.Items.AddRange(new object[] {
            "00:00",
            "01:00",
            "02:00",
            "03:00",
            "04:00",
            "05:00",
            "06:00",
            "07:00",
            "08:00",
            "09:00",
            "10:00",
            "11:00",
            "12:00",
            "13:00",
            "14:00",
            "15:00",
            "16:00",
            "17:00",
            "18:00",
            "19:00",
            "20:00",
            "21:00",
            "22:00",
            "23:00"});
            this.csBitisComboBoxEdit.Size = new System.Drawing.Size(95, 20);
            this.csBitisComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.csBitisComboBoxEdit.TabIndex = 9;
            // 
            // adresTextEdit
            // 
            this.adresTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoktorBindingSource, "adres", true));
            this.adresTextEdit.EditValue = "";
            this.adresTextEdit.Location = new System.Drawing.Point(90, 224);
            this.adresTextEdit.Name = "adresTextEdit";
            this.adresTextEdit.Size = new System.Drawing.Size(167, 109);
            this.adresTextEdit.StyleController = this.dataLayoutControl1;
            this.adresTextEdit.TabIndex = 14;
            // 
            // adTextEdit
            // 
            this.adTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoktorBindingSource, "ad", true));
            this.adTextEdit.Location = new System.Drawing.Point(90, 56);
            this.adTextEdit.Name = "adTextEdit";
            this.adTextEdit.Size = new System.Drawing.Size(371, 20);
            this.adTextEdit.StyleController = this.dataLayoutControl1;
            this.adTextEdit.TabIndex = 15;
            // 
            // soyadTextEdit
            // 
            this.soyadTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoktorBindingSource, "soyad", true));
            this.soyadTextEdit.Location = new System.Drawing.Point(90, 80);
            this.soyadTextEdit.Name = "soyadTextEdit";
            this.soyadTextEdit.Size = new System.Drawing.Size(371, 20);
            this.soyadTextEdit.StyleController = this.dataLayoutControl1;
            this.soyadTextEdit.TabIndex = 16;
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
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(473, 347);
            this.layoutControlGroup1.Text = "Doktor Bilgileri";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForunvan,
            this.ItemForcsBaslangic,
            this.ItemFortelefon1,
            this.ItemFortelefon2,
            this.ItemFortelefon3,
            this.ItemForeposta,
            this.ItemForadres,
            this.ItemForcsBitis,
            this.ItemForsoyad,
            this.ItemForad,
            this.ItemForrenk,
            this.ItemForresim,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(453, 305);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForunvan
            // 
            this.ItemForunvan.Control = this.unvanTextEdit;
            this.ItemForunvan.CustomizationFormText = "Ünvan";
            this.ItemForunvan.Location = new System.Drawing.Point(0, 0);
            this.ItemForunvan.Name = "ItemForunvan";
            this.ItemForunvan.Size = new System.Drawing.Size(263, 24);
            this.ItemForunvan.Text = "Ünvan";
            this.ItemForunvan.TextSize = new System.Drawing.Size(75, 13);
            // 
            // ItemForcsBaslangic
            // 
            this.ItemForcsBaslangic.Control = this.csBaslangicComboBoxEdit;
            this.ItemForcsBaslangic.CustomizationFormText = "Çalışma Saatleri";
            this.ItemForcsBaslangic.Location = new System.Drawing.Point(0, 72);
            this.ItemForcsBaslangic.Name = "ItemForcsBaslangic";
            this.ItemForcsBaslangic.Size = new System.Drawing.Size(150, 24);
            this.ItemForcsBaslangic.Text = "Çalışma Saatleri";
            this.ItemForcsBaslangic.TextSize = new System.Drawing.Size(75, 13);
            // 
            // ItemFortelefon1
            // 
            this.ItemFortelefon1.Control = this.telefon1TextEdit;
            this.ItemFortelefon1.CustomizationFormText = "Cep Telefonu";
            this.ItemFortelefon1.Location = new System.Drawing.Point(0, 96);
            this.ItemFortelefon1.Name = "ItemFortelefon1";
            this.ItemFortelefon1.Size = new System.Drawing.Size(249, 24);
            this.ItemFortelefon1.Text = "Cep Telefonu";
            this.ItemFortelefon1.TextSize = new System.Drawing.Size(75, 13);
            // 
            // ItemFortelefon2
            // 
            this.ItemFortelefon2.Control = this.telefon2TextEdit;
            this.ItemFortelefon2.CustomizationFormText = "Ev Telefonu";
            this.ItemFortelefon2.Location = new System.Drawing.Point(0, 120);
            this.ItemFortelefon2.Name = "ItemFortelefon2";
            this.ItemFortelefon2.Size = new System.Drawing.Size(249, 24);
            this.ItemFortelefon2.Text = "Ev Telefonu";
            this.ItemFortelefon2.TextSize = new System.Drawing.Size(75, 13);
            // 
            // ItemFortelefon3
            // 
            this.ItemFortelefon3.Control = this.telefon3TextEdit;
            this.ItemFortelefon3.CustomizationFormText = "Fax";
            this.ItemFortelefon3.Location = new System.Drawing.Point(0, 144);
            this.ItemFortelefon3.Name = "ItemFortelefon3";
            this.ItemFortelefon3.Size = new System.Drawing.Size(249, 24);
            this.ItemFortelefon3.Text = "Fax";
            this.ItemFortelefon3.TextSize = new System.Drawing.Size(75, 13);
            // 
            // ItemForeposta
            // 
            this.ItemForeposta.Control = this.epostaTextEdit;
            this.ItemForeposta.CustomizationFormText = "E-Posta";
            this.ItemForeposta.Location = new System.Drawing.Point(0, 168);
            this.ItemForeposta.Name = "ItemForeposta";
            this.ItemForeposta.Size = new System.Drawing.Size(249, 24);
            this.ItemForeposta.Text = "E-Posta";
            this.ItemForeposta.TextSize = new System.Drawing.Size(75, 13);
            // 
            // ItemForadres
            // 
            this.ItemForadres.Control = this.adresTextEdit;
            this.ItemForadres.CustomizationFormText = "Adres";
            this.ItemForadres.Location = new System.Drawing.Point(0, 192);
            this.ItemForadres.Name = "ItemForadres";
            this.ItemForadres.Size = new System.Drawing.Size(249, 113);
            this.ItemForadres.Text = "Adres";
            this.ItemForadres.TextSize = new System.Drawing.Size(75, 13);
            // 
            // ItemForcsBitis
            // 
            this.ItemForcsBitis.Control = this.csBitisComboBoxEdit;
            this.ItemForcsBitis.CustomizationFormText = "Bitiş";
            this.ItemForcsBitis.Location = new System.Drawing.Point(150, 72);
            this.ItemForcsBitis.Name = "ItemForcsBitis";
            this.ItemForcsBitis.Size = new System.Drawing.Size(99, 24);
            this.ItemForcsBitis.Text = "Bitiş";
            this.ItemForcsBitis.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForcsBitis.TextToControlDistance = 0;
            this.ItemForcsBitis.TextVisible = false;
            // 
            // ItemForsoyad
            // 
            this.ItemForsoyad.Control = this.soyadTextEdit;
            this.ItemForsoyad.CustomizationFormText = "Soyad";
            this.ItemForsoyad.Location = new System.Drawing.Point(0, 48);
            this.ItemForsoyad.Name = "ItemForsoyad";
            this.ItemForsoyad.Size = new System.Drawing.Size(453, 24);
            this.ItemForsoyad.Text = "Soyad";
            this.ItemForsoyad.TextSize = new System.Drawing.Size(75, 13);
            // 
            // ItemForad
            // 
            this.ItemForad.Control = this.adTextEdit;
            this.ItemForad.CustomizationFormText = "Ad";
            this.ItemForad.Location = new System.Drawing.Point(0, 24);
            this.ItemForad.Name = "ItemForad";
            this.ItemForad.Size = new System.Drawing.Size(453, 24);
            this.ItemForad.Text = "Ad";
            this.ItemForad.TextSize = new System.Drawing.Size(75, 13);
            // 
            // ItemForrenk
            // 
            this.ItemForrenk.Control = this.renkColorEdit;
            this.ItemForrenk.CustomizationFormText = "Takvim";
            this.ItemForrenk.Location = new System.Drawing.Point(263, 0);
            this.ItemForrenk.Name = "ItemForrenk";
            this.ItemForrenk.Size = new System.Drawing.Size(190, 24);
            this.ItemForrenk.Text = "Takvim Rengi";
            this.ItemForrenk.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrenk.TextToControlDistance = 0;
            this.ItemForrenk.TextVisible = false;
            // 
            // ItemForresim
            // 
            this.ItemForresim.Control = this.resimPictureEdit;
            this.ItemForresim.CustomizationFormText = "Resim";
            this.ItemForresim.Location = new System.Drawing.Point(249, 114);
            this.ItemForresim.Name = "ItemForresim";
            this.ItemForresim.Size = new System.Drawing.Size(204, 191);
            this.ItemForresim.Text = "Resim";
            this.ItemForresim.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForresim.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForresim.TextToControlDistance = 0;
            this.ItemForresim.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnResimSec;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(348, 72);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(105, 42);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnKamera;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(249, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(99, 42);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AllowDrawBackground = false;
            this.layoutControlGroup3.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 305);
            this.layoutControlGroup3.Name = "autoGeneratedGroup0";
            this.layoutControlGroup3.Size = new System.Drawing.Size(453, 2);
            this.layoutControlGroup3.Text = "autoGeneratedGroup0";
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
            this.barBtnDuzenle.Id = 2;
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
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem, this.barBtnYeniKayit, this.barBtnKaydet, this.barBtnDuzenle, this.barBtnSil, this.barBtnIptal});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 2;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(955, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Doktor İşlemleri";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnYeniKayit);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnSil);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnDuzenle);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnIptal);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Kayıt İşlemleri";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DataSource = this.tblDoktorBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "ad";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.tblDoktorBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 22);
            this.gridControl1.MainView = this.gridDoktor;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(478, 323);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridDoktor});
            // 
            // gridDoktor
            // 
            this.gridDoktor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colunvan,
            this.colrenk,
            this.colresim,
            this.colcsBaslangic,
            this.colcsBitis,
            this.coltelefon1,
            this.coltelefon2,
            this.coltelefon3,
            this.coleposta,
            this.coladres,
            this.colad,
            this.colsoyad});
            this.gridDoktor.GridControl = this.gridControl1;
            this.gridDoktor.Name = "gridDoktor";
            this.gridDoktor.OptionsBehavior.Editable = false;
            this.gridDoktor.OptionsBehavior.ReadOnly = true;
            this.gridDoktor.OptionsView.ShowAutoFilterRow = true;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.ReadOnly = true;
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colID.Width = 24;
            // 
            // colunvan
            // 
            this.colunvan.Caption = "Ünvan";
            this.colunvan.FieldName = "unvan";
            this.colunvan.Name = "colunvan";
            this.colunvan.Visible = true;
            this.colunvan.VisibleIndex = 3;
            this.colunvan.Width = 88;
            // 
            // colrenk
            // 
            this.colrenk.FieldName = "renk";
            this.colrenk.Name = "colrenk";
            // 
            // colresim
            // 
            this.colresim.FieldName = "resim";
            this.colresim.Name = "colresim";
            // 
            // colcsBaslangic
            // 
            this.colcsBaslangic.Caption = "Başlangıç";
            this.colcsBaslangic.FieldName = "csBaslangic";
            this.colcsBaslangic.Name = "colcsBaslangic";
            this.colcsBaslangic.Width = 88;
            // 
            // colcsBitis
            // 
            this.colcsBitis.Caption = "Bitiş";
            this.colcsBitis.FieldName = "csBitis";
            this.colcsBitis.Name = "colcsBitis";
            this.colcsBitis.Width = 88;
            // 
            // coltelefon1
            // 
            this.coltelefon1.Caption = "Telefon-1";
            this.coltelefon1.FieldName = "telefon1";
            this.coltelefon1.Name = "coltelefon1";
            this.coltelefon1.Visible = true;
            this.coltelefon1.VisibleIndex = 4;
            this.coltelefon1.Width = 88;
            // 
            // coltelefon2
            // 
            this.coltelefon2.Caption = "Telefon-2";
            this.coltelefon2.FieldName = "telefon2";
            this.coltelefon2.Name = "coltelefon2";
            this.coltelefon2.Width = 88;
            // 
            // coltelefon3
            // 
            this.coltelefon3.Caption = "Telefon-3";
            this.coltelefon3.FieldName = "telefon3";
            this.coltelefon3.Name = "coltelefon3";
            this.coltelefon3.Width = 88;
            // 
            // coleposta
            // 
            this.coleposta.Caption = "E-posta";
            this.coleposta.FieldName = "eposta";
            this.coleposta.Name = "coleposta";
            this.coleposta.Width = 88;
            // 
            // coladres
            // 
            this.coladres.Caption = "Adres";
            this.coladres.FieldName = "adres";
            this.coladres.Name = "coladres";
            this.coladres.Width = 121;
            // 
            // colad
            // 
            this.colad.Caption = "Ad";
            this.colad.FieldName = "ad";
            this.colad.Name = "colad";
            this.colad.Visible = true;
            this.colad.VisibleIndex = 1;
            this.colad.Width = 88;
            // 
            // colsoyad
            // 
            this.colsoyad.Caption = "Soyad";
            this.colsoyad.FieldName = "soyad";
            this.colsoyad.Name = "colsoyad";
            this.colsoyad.Visible = true;
            this.colsoyad.VisibleIndex = 2;
            this.colsoyad.Width = 88;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(473, 118);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(482, 347);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Kayıtlı Doktorlar";
            // 
            // frmDoktor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 484);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.dataNavigator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmDoktor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Doktor Tanımları";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDoktor_FormClosing);
            this.Load += new System.EventHandler(this.frmDoktor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblDoktorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quavirixDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IDSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unvanTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.renkColorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resimPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.csBaslangicComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefon1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefon2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefon3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epostaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.csBitisComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soyadTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForunvan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcsBaslangic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortelefon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortelefon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortelefon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForeposta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForadres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcsBitis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForsoyad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrenk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForresim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDoktor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        private QuavirixDataSet quavirixDataSet;
        private System.Windows.Forms.BindingSource tblDoktorBindingSource;
        private QuavirixDataSetTableAdapters.tblDoktorTableAdapter tblDoktorTableAdapter;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.SpinEdit IDSpinEdit;
        private DevExpress.XtraEditors.TextEdit unvanTextEdit;
        private DevExpress.XtraEditors.ColorEdit renkColorEdit;
        private DevExpress.XtraEditors.PictureEdit resimPictureEdit;
        private DevExpress.XtraEditors.ComboBoxEdit csBaslangicComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit telefon1TextEdit;
        private DevExpress.XtraEditors.TextEdit telefon2TextEdit;
        private DevExpress.XtraEditors.TextEdit telefon3TextEdit;
        private DevExpress.XtraEditors.TextEdit epostaTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit csBitisComboBoxEdit;    
        private DevExpress.XtraEditors.MemoEdit adresTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForID;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForunvan;
        private DevExpress.XtraLayout.LayoutControlItem ItemForcsBaslangic;
        private DevExpress.XtraLayout.LayoutControlItem ItemFortelefon1;
        private DevExpress.XtraLayout.LayoutControlItem ItemFortelefon2;
        private DevExpress.XtraLayout.LayoutControlItem ItemFortelefon3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForeposta;
        private DevExpress.XtraLayout.LayoutControlItem ItemForadres;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrenk;
        private DevExpress.XtraLayout.LayoutControlItem ItemForresim;
        private DevExpress.XtraLayout.LayoutControlItem ItemForcsBitis;
        private DevExpress.XtraBars.BarButtonItem barBtnYeniKayit;
        private DevExpress.XtraBars.BarButtonItem barBtnKaydet;
        private DevExpress.XtraBars.BarButtonItem barBtnDuzenle;
        private DevExpress.XtraBars.BarButtonItem barBtnSil;
        private DevExpress.XtraBars.BarButtonItem barBtnIptal;
        private DevExpress.XtraEditors.TextEdit adTextEdit;
        private DevExpress.XtraEditors.TextEdit soyadTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForsoyad;
        private DevExpress.XtraLayout.LayoutControlItem ItemForad;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridDoktor;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colunvan;
        private DevExpress.XtraGrid.Columns.GridColumn colrenk;
        private DevExpress.XtraGrid.Columns.GridColumn colresim;
        private DevExpress.XtraGrid.Columns.GridColumn colcsBaslangic;
        private DevExpress.XtraGrid.Columns.GridColumn colcsBitis;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefon1;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefon2;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefon3;
        private DevExpress.XtraGrid.Columns.GridColumn coleposta;
        private DevExpress.XtraGrid.Columns.GridColumn coladres;
        private DevExpress.XtraGrid.Columns.GridColumn colad;
        private DevExpress.XtraGrid.Columns.GridColumn colsoyad;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnKamera;
        private DevExpress.XtraEditors.SimpleButton btnResimSec;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
