/*
 * Manages prescription records in a form where a grid and a field layout share one binding source
 * over the tblRecete table of a typed DataSet. Ribbon buttons add, save, update, delete or cancel.
 * Saving, updating and deleting read the current bound row, send parameterised SQL through
 * Genel.baglanti, and then refill the table from the adapter so the grid shows what the database
 * holds. The enabled state of the buttons acts as the form's mode: Kaydet is enabled while a new
 * row is pending, and both closing and the refresh timer check it. The grid layout is kept in the
 * registry, and Load stores a default copy that the reset button restores.
 */
using System;
using System.Windows;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace LorsaFen
{
    /// <summary>
    /// Prescription form bound to tblRecete through quavirixDataSet1. Inserts, updates and deletes
    /// go through Genel.baglanti, and the grid is reloaded from the adapter afterwards.
    /// </summary>
    public class frmRecete : Form
    {
        /// <summary>
        /// Holds the timer and the binding sources created with it, so Dispose releases them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmRecete()
        {
            InitializeComponent();
        }

        private void frmRecete_Load(object sender, EventArgs e)
        {
            // The designer layout is saved under the _orj key before the user's saved layout is
            // restored over it, so the reset button can return to the default. Swapping these two
            // calls would store the user's layout as the default.
            grdViewRecete.SaveLayoutToRegistry("Software\\" + LorsaFenLib.AyarlariKaydet.ProgramAdi + "\\ReceteListe_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            grdViewRecete.RestoreLayoutFromRegistry("Software\\" + LorsaFenLib.AyarlariKaydet.ProgramAdi + "\\ReceteListe", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            // ClearBeforeFill is set in InitializeComponent, so each Fill replaces the table
            // contents instead of appending to them.
            this.tblReceteTableAdapter.Fill(this.quavirixDataSet1.tblRecete);

            // With no rows there is no record to update, so Güncelle starts disabled.
            if (this.quavirixDataSet1.tblRecete.Rows.Count == 0)
                this.barBtnDuzenle.Enabled = false;
            Yenile();
        }
        private void Yenile()
        {
        }       
        private void barBtnYeniKayit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // AddNew appends a row to the bound table and makes it current, so the editors show
            // it. It reaches the database only through the INSERT in Kaydet, which treats a
            // current row with an ID of zero or less as new.
            this.tblReceteBindingSource.AddNew();
            TarihDateEdit.EditValue = DateTime.Now;
            // The patient picked for the previous prescription is not carried over.
            this.AdTextEdit.Tag = null;
            // Leaves Kaydet and İptal as the ways out of the pending row, since İptal refills the
            // table and drops that row.
            this.barBtnKaydet.Enabled = true;
            this.barBtnDuzenle.Enabled = false;
            this.barBtnYeniKayit.Enabled = false;
            this.barBtnSil.Enabled = false;
        }

        private void barBtnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Checks run in the order patient, prescription number, drug name, and only the
                // first failing check is reported. The patient comes from the Tag set by the
                // picker, not from the text shown.
                if (AdTextEdit.Tag != null)
                {
                    if (this.ReceteNoSpinEdit.Text != string.Empty)
                    {
                        if (this.IlacIsimTextEdit.Text != string.Empty)
                        {
                            // The INSERT takes its values from the editors. The row is used only
                            // to tell a new record from a saved one.
                            DataRowView ReceteBilgiler = (DataRowView)tblReceteBindingSource.CurrencyManager.Current;
                            // When a saved row with an ID above zero is current, nothing happens
                            // and no message is shown. Changes to existing rows go through
                            // Güncelle.
                            if (Convert.ToInt32(ReceteBilgiler["ID"]) <= 0)
                            {
                                // Kullanim is the only field not checked for emptiness, so it may
                                // be stored as an empty string.
                                Genel.baglanti.TekDeger("INSERT INTO tblRecete(KartID,Tarih,ReceteNo,IlacIsim,Kullanim) VALUES(@KartID,@Tarih,@ReceteNo,@IlacIsim,@Kullanim)", new SqlParameter[] { Genel.baglanti.SetParameter("@KartID", SqlDbType.Int, AdTextEdit.Tag, 0), Genel.baglanti.SetParameter("@Tarih", SqlDbType.DateTime, TarihDateEdit.EditValue, 0), Genel.baglanti.SetParameter("@ReceteNo", SqlDbType.VarChar, this.ReceteNoSpinEdit.Text, 0), Genel.baglanti.SetParameter("@IlacIsim", SqlDbType.VarChar, this.IlacIsimTextEdit.Text, 0), Genel.baglanti.SetParameter("@Kullanim", SqlDbType.VarChar, this.KullanimTextEdit.Text, 0) }, false);
                                LorsaFenLib.MesajKutusu.Goster("Reçete başarıyla kayıt edildi", "Reçete Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Refilling discards the local pending row and loads the inserted
                                // record with its database ID. The button changes below end the
                                // pending mode.
                                this.tblReceteTableAdapter.Fill(quavirixDataSet1.tblRecete);
                                this.barBtnKaydet.Enabled = false;
                                this.barBtnYeniKayit.Enabled = true;
                                this.barBtnSil.Enabled = true;
                                this.barBtnDuzenle.Enabled = true;
                            }
                        }
                        else
                        {
                            LorsaFenLib.MesajKutusu.Goster("İlaç isim alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        LorsaFenLib.MesajKutusu.Goster("Reçete no alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    LorsaFenLib.MesajKutusu.Goster("Hasta alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception hata)
            {
                // After any exception the buttons stay as they were, so the row remains pending
                // and the save can be retried.
                LorsaFenLib.MesajKutusu.Goster("Hata:" + hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the card list for patients. On OK the name is shown and the card ID is kept in Tag
        /// for Kaydet. Cancelling leaves both unchanged.
        /// </summary>
        private void AdTextEdit_Click(object sender, EventArgs e)
        {
            frmCariListe frm = new frmCariListe();
            frm.KartTuru = "Hasta";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.AdTextEdit.Text = frm.KartAciklama;
                this.AdTextEdit.Tag = frm.KartID;
            }
        }

        private void barBtnDuzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A ribbon click leaves the focus in the editor being typed in; validating the
                // editors writes their values to the bound row read below.
                this.ValidateChildren();
                // Unlike Kaydet, the UPDATE reads every value from the bound row, so it stores
                // whatever the editors last wrote into it. A row with an ID of zero or less is
                // skipped without a message.
                DataRowView ReceteBilgiler = (DataRowView)tblReceteBindingSource.CurrencyManager.Current;
                if (Convert.ToInt32(ReceteBilgiler["ID"]) > 0)
                {
                    Genel.baglanti.TekDeger("UPDATE tblRecete SET KartID=@KartID, Tarih=@Tarih, ReceteNo=@ReceteNo, IlacIsim=@IlacIsim, Kullanim=@Kullanim WHERE ID=@ID", new SqlParameter[] { Genel.baglanti.SetParameter("@KartID", SqlDbType.Int, Convert.ToInt32(ReceteBilgiler["KartID"]), 0), Genel.baglanti.SetParameter("@Tarih", SqlDbType.DateTime, Convert.ToDateTime(ReceteBilgiler["Tarih"]), 0), Genel.baglanti.SetParameter("@ReceteNo", SqlDbType.Int, Convert.ToInt32(ReceteBilgiler["ReceteNo"]), 0), Genel.baglanti.SetParameter("@IlacIsim", SqlDbType.VarChar, ReceteBilgiler["IlacIsim"], 0), Genel.baglanti.SetParameter("@Kullanim", SqlDbType.VarChar, ReceteBilgiler["Kullanim"], 0), Genel.baglanti.SetParameter("@ID", SqlDbType.VarChar, Convert.ToInt32(ReceteBilgiler["ID"]), 0) }, false);
                    LorsaFenLib.MesajKutusu.Goster("Kayıt başarıyla güncellendi", "Mesaj", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloading replaces the edited row with what the database now holds.
                    this.tblReceteTableAdapter.Fill(quavirixDataSet1.tblRecete);
                }
            }
            catch (Exception hata)
            {
                LorsaFenLib.MesajKutusu.Goster("Hata:" + hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barBtnSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A pending new row has an ID of zero or less, so it gets the select-a-record
                // warning instead of being deleted.
                DataRowView ReceteBilgiler = (DataRowView)tblReceteBindingSource.CurrencyManager.Current;
                if (Convert.ToInt32(ReceteBilgiler["ID"]) > 0)
                {
                    // Nothing is deleted unless the user answers Yes.
                    DialogResult result = LorsaFenLib.MesajKutusu.Goster("Seçtiğiniz reçeteyi silmek istiyor musunuz?", "Reçete Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        Genel.baglanti.TekDeger("DELETE FROM tblRecete WHERE ID=@ID", new SqlParameter[] { Genel.baglanti.SetParameter("@ID", SqlDbType.Int, Convert.ToInt32(ReceteBilgiler["ID"]), 0) }, false);
                        LorsaFenLib.MesajKutusu.Goster("Kayıt Başarıyla Silindi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Yenile();
                        // The refill removes the deleted row from the grid. The button states are
                        // not changed here.
                        this.tblReceteTableAdapter.Fill(quavirixDataSet1.tblRecete);
                    }
                }
                else
                {
                    LorsaFenLib.MesajKutusu.Goster("Silinecek kaydı seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception hata)
            {
                LorsaFenLib.MesajKutusu.Goster("Hata:" + hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barBtnIptal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloading drops a pending new row and any unsaved edits in the bound rows.
            tblReceteTableAdapter.Fill(quavirixDataSet1.tblRecete);
            this.barBtnKaydet.Enabled = false;

            // Güncelle and Sil need at least one row. For example, cancelling on an empty table
            // leaves both disabled and only Yeni Reçete enabled.
            if (this.quavirixDataSet1.tblRecete.Rows.Count == 0)
                this.barBtnDuzenle.Enabled = false;
            else
                this.barBtnDuzenle.Enabled = true;

            this.barBtnYeniKayit.Enabled = true;
            this.barBtnSil.Enabled = this.quavirixDataSet1.tblRecete.Rows.Count > 0;
        }

        private void frmRecete_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a pending new row raises the question. Edits to an existing row that were not
            // sent with Güncelle are closed without a warning.
            if (this.barBtnKaydet.Enabled)
            {
                DialogResult result = LorsaFenLib.MesajKutusu.Goster("Tamamlanmamış kayıt mevcut. Çıkmak istiyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Yes lets the close continue. No keeps the form open with the row still
                    // pending.
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void frmRecete_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved under the user key that Load restores next time. The _orj key is rewritten on
            // every load instead.
            grdViewRecete.SaveLayoutToRegistry("Software\\" + LorsaFenLib.AyarlariKaydet.ProgramAdi + "\\ReceteListe", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void barBtnGorunumuSifirla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restores the default layout stored by Load. The user key is replaced only when the
            // form closes and saves the layout in use at that moment.
            grdViewRecete.RestoreLayoutFromRegistry("Software\\" + LorsaFenLib.AyarlariKaydet.ProgramAdi + "\\ReceteListe_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void tmrYenile_Tick(object sender, EventArgs e)
        {
            // Filled fresh on every tick with each tabloAd value in tblLog.
            DataTable dtFormYenile = new System.Data.DataTable();

            // Polls tblLog every 1000 ms. Each entry naming tblRecete is removed and the grid is
            // reloaded, so other tables' entries are left for other forms. While a new row is
            // pending (Kaydet enabled) the entries wait, since the reload would drop that row.
            if (this.barBtnKaydet.Enabled)
                return;
            Genel.baglanti.dtVeriDoldur(dtFormYenile, "SELECT tabloAd FROM tblLog", null, false);
            foreach (DataRow dr in dtFormYenile.Rows)
            {
                // If several entries match in one tick, each one causes a Delete call on the log
                // adapter and a refill.
                if (dr[0].ToString() == "tblRecete")
                {
                    this.tblLogTableAdapter.Delete(dr[0].ToString());
                    this.tblReceteTableAdapter.Fill(quavirixDataSet1.tblRecete);
                }
            }
        }

        private void frmRecete_Activated(object sender, EventArgs e)
        {
            // The timer runs only while this form is active, so a form in the background leaves
            // tblLog entries untouched.
            tmrYenile.Start();
        }

        private void frmRecete_Deactivate(object sender, EventArgs e)
        {
            tmrYenile.Stop();
        }

        /// <summary>
        /// Disposes the components container, and with it the timer and binding sources registered
        /// there, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every editor binds to tblReceteBindingSource, so moving to another row in the grid
        /// changes the record being edited. The ID, Soyad, tcKimlikNo and KartID editors sit in
        /// hidden layout items, so they are bound but not shown. The grid is read-only, and rows
        /// are added only through the ribbon.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecete));
            this.grpCntrlReceteİşlemleri = new DevExpress.XtraEditors.GroupControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.IDSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.tblReceteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.quavirixDataSet1 = new QuavirixDataSet();
            this.TarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.IlacIsimTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.KullanimTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SoyadTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tcKimlikNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.KartIDSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.ReceteNoSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSoyad = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFortcKimlikNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForKartID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForReceteNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIlacIsim = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForKullanim = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAd = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridCntrlRecete = new DevExpress.XtraGrid.GridControl();
            this.grdViewRecete = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceteNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlacIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKullanim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoyad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltcKimlikNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barBtnYeniKayit = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDuzenle = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSil = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnIptal = new DevExpress.XtraBars.BarButtonItem();
            this.tblReceteTableAdapter = new LorsaFen.QuavirixDataSetTableAdapters.tblReceteTableAdapter();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barBtnGorunumuSifirla = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonRecete = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageRecete = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageListele = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tmrYenile = new System.Windows.Forms.Timer(this.components);
            this.tblLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblLogTableAdapter = new LorsaFen.QuavirixDataSetTableAdapters.tblLogTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.grpCntrlReceteİşlemleri)).BeginInit();
            this.grpCntrlReceteİşlemleri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IDSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quavirixDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarihDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IlacIsimTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullanimTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoyadTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcKimlikNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KartIDSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceteNoSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSoyad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortcKimlikNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKartID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReceteNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIlacIsim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullanim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCntrlRecete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRecete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblLogBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCntrlReceteİşlemleri
            // 
            this.grpCntrlReceteİşlemleri.Controls.Add(this.dataLayoutControl1);
            this.grpCntrlReceteİşlemleri.Controls.Add(this.gridCntrlRecete);
            this.grpCntrlReceteİşlemleri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCntrlReceteİşlemleri.Location = new System.Drawing.Point(0, 118);
            this.grpCntrlReceteİşlemleri.Name = "grpCntrlReceteİşlemleri";
            this.grpCntrlReceteİşlemleri.Size = new System.Drawing.Size(623, 370);
            this.grpCntrlReceteİşlemleri.TabIndex = 0;
            this.grpCntrlReceteİşlemleri.Text = "Reçete İşlemleri";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.IDSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.TarihDateEdit);
            this.dataLayoutControl1.Controls.Add(this.IlacIsimTextEdit);
            this.dataLayoutControl1.Controls.Add(this.KullanimTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SoyadTextEdit);
            this.dataLayoutControl1.Controls.Add(this.tcKimlikNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.KartIDSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.ReceteNoSpinEdit);
            this.dataLayoutControl1.DataSource = this.tblReceteBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForID,
            this.ItemForSoyad,
            this.ItemFortcKimlikNo,
            this.ItemForKartID});
            this.dataLayoutControl1.Location = new System.Drawing.Point(2, 22);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(390, 16, 250, 350);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(619, 145);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // IDSpinEdit
            // 
            this.IDSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblReceteBindingSource, "ID", true));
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
            // tblReceteBindingSource
            // 
            this.tblReceteBindingSource.DataMember = "tblRecete";
            this.tblReceteBindingSource.DataSource = this.quavirixDataSet1;
            // 
            // quavirixDataSet1
            // 
            this.quavirixDataSet1.DataSetName = "QuavirixDataSet";
            this.quavirixDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // TarihDateEdit
            // 
            this.TarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblReceteBindingSource, "Tarih", true));
            this.TarihDateEdit.EditValue = null;
            this.TarihDateEdit.Location = new System.Drawing.Point(65, 36);
            this.TarihDateEdit.Name = "TarihDateEdit";
            this.TarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TarihDateEdit.Properties.DisplayFormat.FormatString = "g";
            this.TarihDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TarihDateEdit.Properties.Mask.EditMask = "g";
            this.TarihDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TarihDateEdit.Size = new System.Drawing.Size(542, 20);
            this.TarihDateEdit.StyleController = this.dataLayoutControl1;
            this.TarihDateEdit.TabIndex = 6;
            // 
            // IlacIsimTextEdit
            // 
            this.IlacIsimTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblReceteBindingSource, "IlacIsim", true));
            this.IlacIsimTextEdit.Location = new System.Drawing.Point(65, 84);
            this.IlacIsimTextEdit.Name = "IlacIsimTextEdit";
            this.IlacIsimTextEdit.Size = new System.Drawing.Size(542, 20);
            this.IlacIsimTextEdit.StyleController = this.dataLayoutControl1;
            this.IlacIsimTextEdit.TabIndex = 8;
            // 
            // KullanimTextEdit
            // 
            this.KullanimTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblReceteBindingSource, "Kullanim", true));
            this.KullanimTextEdit.Location = new System.Drawing.Point(65, 108);
            this.KullanimTextEdit.Name = "KullanimTextEdit";
            this.KullanimTextEdit.Size = new System.Drawing.Size(542, 20);
            this.KullanimTextEdit.StyleController = this.dataLayoutControl1;
            this.KullanimTextEdit.TabIndex = 9;
            // 
            // AdTextEdit
            // 
            this.AdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblReceteBindingSource, "Ad", true));
            this.AdTextEdit.Location = new System.Drawing.Point(65, 12);
            this.AdTextEdit.Name = "AdTextEdit";
            this.AdTextEdit.Size = new System.Drawing.Size(542, 20);
            this.AdTextEdit.StyleController = this.dataLayoutControl1;
            this.AdTextEdit.TabIndex = 10;
            this.AdTextEdit.Click += new System.EventHandler(this.AdTextEdit_Click);
            // 
            // SoyadTextEdit
            // 
            this.SoyadTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblReceteBindingSource, "Soyad", true));
            this.SoyadTextEdit.Location = new System.Drawing.Point(0, 0);
            this.SoyadTextEdit.Name = "SoyadTextEdit";
            this.SoyadTextEdit.Size = new System.Drawing.Size(0, 20);
            this.SoyadTextEdit.StyleController = this.dataLayoutControl1;
            this.SoyadTextEdit.TabIndex = 11;
            // 
            // tcKimlikNoTextEdit
            // 
            this.tcKimlikNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblReceteBindingSource, "tcKimlikNo", true));
            this.tcKimlikNoTextEdit.Location = new System.Drawing.Point(0, 0);
            this.tcKimlikNoTextEdit.Name = "tcKimlikNoTextEdit";
            this.tcKimlikNoTextEdit.Size = new System.Drawing.Size(0, 20);
            this.tcKimlikNoTextEdit.StyleController = this.dataLayoutControl1;
            this.tcKimlikNoTextEdit.TabIndex = 12;
            // 
            // KartIDSpinEdit
            // 
            this.KartIDSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceteBindingSource, "KartID", true));
            this.KartIDSpinEdit.EditValue = "";
            this.KartIDSpinEdit.Location = new System.Drawing.Point(65, 12);
            this.KartIDSpinEdit.Name = "KartIDSpinEdit";
            this.KartIDSpinEdit.Size = new System.Drawing.Size(516, 20);
            this.KartIDSpinEdit.StyleController = this.dataLayoutControl1;
            this.KartIDSpinEdit.TabIndex = 5;
            // 
            // ReceteNoSpinEdit
            // 
            this.ReceteNoSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblReceteBindingSource, "ReceteNo", true));
            this.ReceteNoSpinEdit.EditValue = "";
            this.ReceteNoSpinEdit.Location = new System.Drawing.Point(65, 60);
            this.ReceteNoSpinEdit.Name = "ReceteNoSpinEdit";
            this.ReceteNoSpinEdit.Properties.Mask.EditMask = "\\d{0,}";
            this.ReceteNoSpinEdit.Size = new System.Drawing.Size(542, 20);
            this.ReceteNoSpinEdit.StyleController = this.dataLayoutControl1;
            this.ReceteNoSpinEdit.TabIndex = 7;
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
            // ItemForSoyad
            // 
            this.ItemForSoyad.Control = this.SoyadTextEdit;
            this.ItemForSoyad.CustomizationFormText = "Soyad";
            this.ItemForSoyad.Location = new System.Drawing.Point(0, 0);
            this.ItemForSoyad.Name = "ItemForSoyad";
            this.ItemForSoyad.Size = new System.Drawing.Size(0, 0);
            this.ItemForSoyad.Text = "Soyad";
            this.ItemForSoyad.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForSoyad.TextToControlDistance = 5;
            // 
            // ItemFortcKimlikNo
            // 
            this.ItemFortcKimlikNo.Control = this.tcKimlikNoTextEdit;
            this.ItemFortcKimlikNo.CustomizationFormText = "tc Kimlik No";
            this.ItemFortcKimlikNo.Location = new System.Drawing.Point(0, 0);
            this.ItemFortcKimlikNo.Name = "ItemFortcKimlikNo";
            this.ItemFortcKimlikNo.Size = new System.Drawing.Size(0, 0);
            this.ItemFortcKimlikNo.Text = "tc Kimlik No";
            this.ItemFortcKimlikNo.TextSize = new System.Drawing.Size(50, 20);
            this.ItemFortcKimlikNo.TextToControlDistance = 5;
            // 
            // ItemForKartID
            // 
            this.ItemForKartID.Control = this.KartIDSpinEdit;
            this.ItemForKartID.CustomizationFormText = "Hasta";
            this.ItemForKartID.Location = new System.Drawing.Point(0, 0);
            this.ItemForKartID.Name = "ItemForKartID";
            this.ItemForKartID.Size = new System.Drawing.Size(573, 24);
            this.ItemForKartID.Text = "Hasta";
            this.ItemForKartID.TextSize = new System.Drawing.Size(50, 13);
            this.ItemForKartID.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(619, 145);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTarih,
            this.ItemForReceteNo,
            this.ItemForIlacIsim,
            this.ItemForKullanim,
            this.ItemForAd});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(599, 125);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForTarih
            // 
            this.ItemForTarih.Control = this.TarihDateEdit;
            this.ItemForTarih.CustomizationFormText = "Tarih";
            this.ItemForTarih.Location = new System.Drawing.Point(0, 24);
            this.ItemForTarih.Name = "ItemForTarih";
            this.ItemForTarih.Size = new System.Drawing.Size(599, 24);
            this.ItemForTarih.Text = "Tarih";
            this.ItemForTarih.TextSize = new System.Drawing.Size(50, 13);
            // 
            // ItemForReceteNo
            // 
            this.ItemForReceteNo.Control = this.ReceteNoSpinEdit;
            this.ItemForReceteNo.CustomizationFormText = "Reçete No";
            this.ItemForReceteNo.Location = new System.Drawing.Point(0, 48);
            this.ItemForReceteNo.Name = "ItemForReceteNo";
            this.ItemForReceteNo.Size = new System.Drawing.Size(599, 24);
            this.ItemForReceteNo.Text = "Reçete No";
            this.ItemForReceteNo.TextSize = new System.Drawing.Size(50, 13);
            // 
            // ItemForIlacIsim
            // 
            this.ItemForIlacIsim.Control = this.IlacIsimTextEdit;
            this.ItemForIlacIsim.CustomizationFormText = "Ilac Isim";
            this.ItemForIlacIsim.Location = new System.Drawing.Point(0, 72);
            this.ItemForIlacIsim.Name = "ItemForIlacIsim";
            this.ItemForIlacIsim.Size = new System.Drawing.Size(599, 24);
            this.ItemForIlacIsim.Text = "Ilac Isim";
            this.ItemForIlacIsim.TextSize = new System.Drawing.Size(50, 13);
            // 
            // ItemForKullanim
            // 
            this.ItemForKullanim.Control = this.KullanimTextEdit;
            this.ItemForKullanim.CustomizationFormText = "Kullanim";
            this.ItemForKullanim.Location = new System.Drawing.Point(0, 96);
            this.ItemForKullanim.Name = "ItemForKullanim";
            this.ItemForKullanim.Size = new System.Drawing.Size(599, 29);
            this.ItemForKullanim.Text = "Kullanim";
            this.ItemForKullanim.TextSize = new System.Drawing.Size(50, 13);
            // 
            // ItemForAd
            // 
            this.ItemForAd.Control = this.AdTextEdit;
            this.ItemForAd.CustomizationFormText = "Ad";
            this.ItemForAd.Location = new System.Drawing.Point(0, 0);
            this.ItemForAd.Name = "ItemForAd";
            this.ItemForAd.Size = new System.Drawing.Size(599, 24);
            this.ItemForAd.Text = "Hasta";
            this.ItemForAd.TextSize = new System.Drawing.Size(50, 13);
            // 
            // gridCntrlRecete
            // 
            this.gridCntrlRecete.DataSource = this.tblReceteBindingSource;
            this.gridCntrlRecete.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridCntrlRecete.Location = new System.Drawing.Point(2, 167);
            this.gridCntrlRecete.MainView = this.grdViewRecete;
            this.gridCntrlRecete.Name = "gridCntrlRecete";
            this.gridCntrlRecete.Size = new System.Drawing.Size(619, 201);
            this.gridCntrlRecete.TabIndex = 0;
            this.gridCntrlRecete.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewRecete});
            // 
            // grdViewRecete
            // 
            this.grdViewRecete.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grdViewRecete.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewRecete.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grdViewRecete.Appearance.Row.Options.UseFont = true;
            this.grdViewRecete.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colKartID,
            this.colTarih,
            this.colReceteNo,
            this.colIlacIsim,
            this.colKullanim,
            this.colAd,
            this.colSoyad,
            this.coltcKimlikNo});
            this.grdViewRecete.GridControl = this.gridCntrlRecete;
            this.grdViewRecete.Name = "grdViewRecete";
            this.grdViewRecete.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewRecete.OptionsBehavior.Editable = false;
            this.grdViewRecete.OptionsBehavior.ReadOnly = true;
            this.grdViewRecete.OptionsView.ShowAutoFilterRow = true;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colKartID
            // 
            this.colKartID.FieldName = "KartID";
            this.colKartID.Name = "colKartID";
            // 
            // colTarih
            // 
            this.colTarih.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colTarih.AppearanceCell.Options.UseBackColor = true;
            this.colTarih.DisplayFormat.FormatString = "g";
            this.colTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTarih.FieldName = "Tarih";
            this.colTarih.Name = "colTarih";
            this.colTarih.Visible = true;
            this.colTarih.VisibleIndex = 0;
            this.colTarih.Width = 100;
            // 
            // colReceteNo
            // 
            this.colReceteNo.AppearanceCell.BackColor = System.Drawing.Color.Beige;
            this.colReceteNo.AppearanceCell.Options.UseBackColor = true;
            this.colReceteNo.Caption = "Reçete No";
            this.colReceteNo.FieldName = "ReceteNo";
            this.colReceteNo.Name = "colReceteNo";
            this.colReceteNo.Visible = true;
            this.colReceteNo.VisibleIndex = 1;
            this.colReceteNo.Width = 77;
            // 
            // colIlacIsim
            // 
            this.colIlacIsim.AppearanceCell.BackColor = System.Drawing.Color.LawnGreen;
            this.colIlacIsim.AppearanceCell.Options.UseBackColor = true;
            this.colIlacIsim.Caption = "İlaç İsmi";
            this.colIlacIsim.FieldName = "IlacIsim";
            this.colIlacIsim.Name = "colIlacIsim";
            this.colIlacIsim.Visible = true;
            this.colIlacIsim.VisibleIndex = 2;
            this.colIlacIsim.Width = 77;
            // 
            // colKullanim
            // 
            this.colKullanim.AppearanceCell.BackColor = System.Drawing.Color.LawnGreen;
            this.colKullanim.AppearanceCell.Options.UseBackColor = true;
            this.colKullanim.Caption = "Kullanımı";
            this.colKullanim.FieldName = "Kullanim";
            this.colKullanim.Name = "colKullanim";
            this.colKullanim.Visible = true;
            this.colKullanim.VisibleIndex = 3;
            this.colKullanim.Width = 77;
            // 
            // colAd
            // 
            this.colAd.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            this.colAd.AppearanceCell.Options.UseBackColor = true;
            this.colAd.FieldName = "Ad";
            this.colAd.Name = "colAd";
            this.colAd.Visible = true;
            this.colAd.VisibleIndex = 4;
            this.colAd.Width = 77;
            // 
            // colSoyad
            // 
            this.colSoyad.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            this.colSoyad.AppearanceCell.Options.UseBackColor = true;
            this.colSoyad.FieldName = "Soyad";
            this.colSoyad.Name = "colSoyad";
            this.colSoyad.Visible = true;
            this.colSoyad.VisibleIndex = 5;
            this.colSoyad.Width = 77;
            // 
            // coltcKimlikNo
            // 
            this.coltcKimlikNo.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            this.coltcKimlikNo.AppearanceCell.Options.UseBackColor = true;
            this.coltcKimlikNo.Caption = "T.C. Kimlik No";
            this.coltcKimlikNo.FieldName = "tcKimlikNo";
            this.coltcKimlikNo.Name = "coltcKimlikNo";
            this.coltcKimlikNo.Visible = true;
            this.coltcKimlikNo.VisibleIndex = 6;
            this.coltcKimlikNo.Width = 92;
            // 
            // barBtnYeniKayit
            // 
            this.barBtnYeniKayit.Caption = "Yeni Reçete";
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
            this.barBtnDuzenle.Caption = "Güncelle";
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
            // tblReceteTableAdapter
            // 
            this.tblReceteTableAdapter.ClearBeforeFill = true;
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
            this.barBtnDuzenle,
            this.barBtnSil,
            this.barBtnIptal,
            this.barBtnGorunumuSifirla});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 2;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonRecete});
            this.ribbonControl1.SelectedPage = this.ribbonRecete;
            this.ribbonControl1.Size = new System.Drawing.Size(623, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barBtnGorunumuSifirla
            // 
            this.barBtnGorunumuSifirla.Caption = "Görünümü Sıfırla";
            this.barBtnGorunumuSifirla.Id = 1;
            this.barBtnGorunumuSifirla.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnGorunumuSifirla.LargeGlyph")));
            this.barBtnGorunumuSifirla.Name = "barBtnGorunumuSifirla";
            this.barBtnGorunumuSifirla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnGorunumuSifirla_ItemClick);
            // 
            // ribbonRecete
            // 
            this.ribbonRecete.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageRecete,
            this.ribbonPageListele});
            this.ribbonRecete.Name = "ribbonRecete";
            this.ribbonRecete.Text = "Reçete İşlemleri";
            // 
            // ribbonPageRecete
            // 
            this.ribbonPageRecete.ItemLinks.Add(this.barBtnYeniKayit);
            this.ribbonPageRecete.ItemLinks.Add(this.barBtnSil);
            this.ribbonPageRecete.ItemLinks.Add(this.barBtnDuzenle);
            this.ribbonPageRecete.ItemLinks.Add(this.barBtnKaydet);
            this.ribbonPageRecete.ItemLinks.Add(this.barBtnIptal);
            this.ribbonPageRecete.Name = "ribbonPageRecete";
            this.ribbonPageRecete.Text = "Reçete Kayıt İşlemleri";
            // 
            // ribbonPageListele
            // 
            this.ribbonPageListele.ItemLinks.Add(this.barBtnGorunumuSifirla);
            this.ribbonPageListele.Name = "ribbonPageListele";
            this.ribbonPageListele.Text = "Raporlama İşlemleri";
            // 
            // tmrYenile
            // 
            this.tmrYenile.Interval = 1000;
            this.tmrYenile.Tick += new System.EventHandler(this.tmrYenile_Tick);
            // 
            // tblLogBindingSource
            // 
            this.tblLogBindingSource.DataMember = "tblLog";
            this.tblLogBindingSource.DataSource = this.quavirixDataSet1;
            // 
            // tblLogTableAdapter
            // 
            this.tblLogTableAdapter.ClearBeforeFill = true;
            // 
            // frmRecete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 488);
            this.Controls.Add(this.grpCntrlReceteİşlemleri);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmRecete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reçete Ekle / Listele";
            this.Activated += new System.EventHandler(this.frmRecete_Activated);
            this.Deactivate += new System.EventHandler(this.frmRecete_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRecete_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRecete_FormClosed);
            this.Load += new System.EventHandler(this.frmRecete_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpCntrlReceteİşlemleri)).EndInit();
            this.grpCntrlReceteİşlemleri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IDSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quavirixDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarihDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IlacIsimTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullanimTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoyadTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcKimlikNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KartIDSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceteNoSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSoyad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortcKimlikNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKartID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReceteNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIlacIsim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullanim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCntrlRecete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRecete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblLogBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl grpCntrlReceteİşlemleri;
        private DevExpress.XtraGrid.GridControl gridCntrlRecete;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewRecete;
        /// <summary>
        /// Typed DataSet holding tblRecete and tblLog. Both binding sources point at it.
        /// </summary>
        private QuavirixDataSet quavirixDataSet1;
        private System.Windows.Forms.BindingSource tblReceteBindingSource;
        /// <summary>
        /// Used here only for Fill. Writes go through Genel.baglanti, not through this adapter.
        /// </summary>
        private LorsaFen.QuavirixDataSetTableAdapters.tblReceteTableAdapter tblReceteTableAdapter;
        private DevExpress.XtraBars.BarButtonItem barBtnYeniKayit;
        private DevExpress.XtraBars.BarButtonItem barBtnKaydet;
        private DevExpress.XtraBars.BarButtonItem barBtnDuzenle;
        private DevExpress.XtraBars.BarButtonItem barBtnSil;
        private DevExpress.XtraBars.BarButtonItem barBtnIptal;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.SpinEdit IDSpinEdit;
        private DevExpress.XtraEditors.DateEdit TarihDateEdit;
        private DevExpress.XtraEditors.TextEdit IlacIsimTextEdit;
        private DevExpress.XtraEditors.TextEdit KullanimTextEdit;
        /// <summary>
        /// Its Tag, not its text, carries the patient card ID that Kaydet inserts. Yeni Reçete
        /// clears the Tag.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit AdTextEdit;
        private DevExpress.XtraEditors.TextEdit SoyadTextEdit;
        private DevExpress.XtraEditors.TextEdit tcKimlikNoTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForID;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAd;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSoyad;
        private DevExpress.XtraLayout.LayoutControlItem ItemFortcKimlikNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReceteNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIlacIsim;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKullanim;
        /// <summary>
        /// This is a text editor with a digits-only mask, so Kaydet checks its Text as a string
        /// that may be empty.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ReceteNoSpinEdit;
        private DevExpress.XtraEditors.TextEdit KartIDSpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKartID;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colKartID;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colReceteNo;
        private DevExpress.XtraGrid.Columns.GridColumn colIlacIsim;
        private DevExpress.XtraGrid.Columns.GridColumn colKullanim;
        private DevExpress.XtraGrid.Columns.GridColumn colAd;
        private DevExpress.XtraGrid.Columns.GridColumn colSoyad;
        private DevExpress.XtraGrid.Columns.GridColumn coltcKimlikNo;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonRecete;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageRecete;
        private DevExpress.XtraBars.BarButtonItem barBtnGorunumuSifirla;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageListele;
        private System.Windows.Forms.Timer tmrYenile;
        private System.Windows.Forms.BindingSource tblLogBindingSource;
        /// <summary>
        /// Used only to delete the tblRecete log entries in tmrYenile_Tick.
        /// </summary>
        private LorsaFen.QuavirixDataSetTableAdapters.tblLogTableAdapter tblLogTableAdapter;
    }
}
