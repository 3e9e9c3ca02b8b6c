/*
 * Edits doctor records through a grid and a field layout that share one binding source over the
 * tblDoktor table of the typed dataset. The table adapter loads rows when the form opens and
 * reloads them after every save, update, delete or cancel. Inserts, updates and deletes go
 * straight to the database through Genel.baglanti, using values read from the editors rather than
 * from the bound row. The ribbon buttons form a small state machine: Yeni Kayıt adds a row and
 * leaves only Kaydet and İptal enabled, and Kaydet or İptal turn the others back on. Form closing
 * reads the enabled state of Kaydet to decide whether an unsaved record is pending.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using LorsaFenLib;

namespace LorsaFen
{
    public partial class frmDoktor : DevExpress.XtraEditors.XtraForm
    {
        public frmDoktor()
        {
            InitializeComponent();

            // The handlers are attached after InitializeComponent because that is where the
            // EditValue bindings are created; before then the DataBindings indexer finds no
            // binding and returns null.
            renkColorEdit.DataBindings["EditValue"].Parse += new ConvertEventHandler(renk_Parse);
            resimPictureEdit.DataBindings["EditValue"].Parse += new ConvertEventHandler(resim_Parse);
        }

        /// <summary>
        /// Runs when the binding writes the picked colour back to the row, so the column holds an
        /// ARGB integer; opaque red (alpha 255, red 255) becomes -65536. The insert and update
        /// paths store the colour in the same form.
        /// </summary>
        private void renk_Parse(object sender, ConvertEventArgs e)
        {
            e.Value = ((System.Drawing.Color)e.Value).ToArgb();
        }

        /// <summary>
        /// DBNull passes through unchanged so an empty picture stays null in the row. Any other
        /// value is cast to an Image and replaced by the result of Fonksiyonlar.ResimToByte at the
        /// image's own size.
        /// </summary>
        private void resim_Parse(object sender, ConvertEventArgs e)
        {
            if (e.Value == DBNull.Value) return;
            System.Drawing.Image resim = (System.Drawing.Image)e.Value;
            e.Value = Fonksiyonlar.ResimToByte(resim, resim.Size);
        }

        private void frmDoktor_Load(object sender, EventArgs e)
        {
            // The adapter clears the table before it fills it, so this and every later Fill
            // replaces all rows, including any row added but not yet saved.
            tblDoktorTableAdapter.Fill(quavirixDataSet.tblDoktor);
            // A position of -1 means the table came back empty and there is no current row.
            if (tblDoktorBindingSource.CurrencyManager.Position == -1)
            {
                barBtnKaydet.Enabled = false;
            }
        }

        private void resimPictureEdit_DoubleClick(object sender, EventArgs e)
        {

        }

        private void dataNavigator1_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {

        }

        private void barBtnYeniKayit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // AddNew appends a row to the binding source and makes it current. Kaydet treats a
            // current row whose ID is zero or less as the unsaved one.
            tblDoktorBindingSource.AddNew();
            // A placeholder picture is set so resimPictureEdit.Image is not null when Kaydet reads
            // its Size.
            resimPictureEdit.Image = Fonksiyonlar.ByteToResim(LorsaFenLib.Fonksiyonlar.ResimYok);
            // From here only Kaydet and İptal are usable, and the enabled Kaydet marks the record
            // as pending for form closing.
            barBtnKaydet.Enabled = true;
            barBtnDuzenle.Enabled = false;
            barBtnYeniKayit.Enabled = false;
            barBtnSil.Enabled = false;
        }

        private void barBtnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The checks run in this order: title, first name, last name, mobile phone, then
                // both hours. Only the first empty field is reported, and the row stays pending so
                // the user can correct it or cancel.
                if (unvanTextEdit.Text != string.Empty)
                {
                    if (adTextEdit.Text != string.Empty)
                    {
                        if (soyadTextEdit.Text != string.Empty)
                        {
                            if (telefon1TextEdit.Text != string.Empty)
                            {
                                if (csBaslangicComboBoxEdit.SelectedItem != null && csBitisComboBoxEdit.SelectedItem != null)
                                {
                                    DataRowView seciliSatir = (DataRowView)tblDoktorBindingSource.CurrencyManager.Current;
                                    // A current row with an ID above zero is already stored, so
                                    // Kaydet does nothing for it; Düzenle handles stored rows.
                                    if (Convert.ToInt32(seciliSatir["ID"]) <= 0)
                                    {
                                        Genel.baglanti.TekDeger("INSERT INTO tblDoktor(unvan,ad,soyad,renk,resim,csBaslangic,csBitis,telefon1,telefon2,telefon3,eposta,adres) VALUES(@unvan,@ad,@soyad,@renk,@resim,@csBaslangic,@csBitis,@telefon1,@telefon2,@telefon3,@eposta,@adres)", new SqlParameter[] { 
                                        Genel.baglanti.SetParameter("@unvan",SqlDbType.VarChar,unvanTextEdit.Text),
                                        Genel.baglanti.SetParameter("@ad",SqlDbType.VarChar,adTextEdit.Text), 
                                        Genel.baglanti.SetParameter("@soyad",SqlDbType.VarChar,soyadTextEdit.Text), 
                                        Genel.baglanti.SetParameter("@renk",SqlDbType.Int,renkColorEdit.Color.ToArgb()), 
                                        Genel.baglanti.SetParameter("@resim",SqlDbType.Image,Fonksiyonlar.ResimToByte(resimPictureEdit.Image, resimPictureEdit.Image.Size)), 
                                        Genel.baglanti.SetParameter("@csBaslangic",SqlDbType.VarChar,csBaslangicComboBoxEdit.SelectedItem.ToString()), 
                                        Genel.baglanti.SetParameter("@csBitis",SqlDbType.VarChar,csBitisComboBoxEdit.SelectedItem.ToString()), 
                                        Genel.baglanti.SetParameter("@telefon1",SqlDbType.VarChar,telefon1TextEdit.Text), 
                                        Genel.baglanti.SetParameter("@telefon2",SqlDbType.VarChar,telefon2TextEdit.Text), 
                                        Genel.baglanti.SetParameter("@telefon3",SqlDbType.VarChar,telefon3TextEdit.Text), 
                                        Genel.baglanti.SetParameter("@eposta",SqlDbType.VarChar,epostaTextEdit.Text), 
                                        Genel.baglanti.SetParameter("@adres",SqlDbType.VarChar,adresTextEdit.Text)
                                }, false);
                                        MesajKutusu.Goster("İşlem tamamlandı", "Mesaj", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        // Reloading drops the unsaved bound row and brings in the
                                        // inserted one with the ID the database gave it.
                                        tblDoktorTableAdapter.Fill(quavirixDataSet.tblDoktor);
                                        // Resetting the buttons after the reload ends the pending
                                        // state, so closing the form no longer asks for
                                        // confirmation.
                                        barBtnKaydet.Enabled = false;
                                        barBtnYeniKayit.Enabled = true;
                                        barBtnSil.Enabled = true;
                                        barBtnDuzenle.Enabled = true;
                                    }
                                }
                                else
                                {
                                    MesajKutusu.Goster("Başlangıç saati ve bitiş saati alanları boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);          
                                }
                                
                            }
                            else
                            {
                                MesajKutusu.Goster("Cep telefonu alanını boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);          
                            }
                        }
                        else
                        {
                            MesajKutusu.Goster("Doktor soyadı alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);          
                        }
                    }
                    else
                    {
                        MesajKutusu.Goster("Doktor adı alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);          
                    }
                }
                else
                {
                    MesajKutusu.Goster("Doktor ünvan alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);          
                }
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);                          
            }
        }

        /// <summary>
        /// Unlike Kaydet, this skips the empty-field checks and leaves the button states as they
        /// are. It is disabled while a new record is pending.
        /// </summary>
        private void barBtnDuzenle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DataRowView seciliSatir = (DataRowView)tblDoktorBindingSource.CurrencyManager.Current;
                // Only a row already in the database, with an ID above zero, is updated. The WHERE
                // clause uses that same ID.
                if (Convert.ToInt32(seciliSatir["ID"]) > 0)
                {
                    Genel.baglanti.TekDeger("UPDATE tblDoktor SET unvan=@unvan,ad=@ad,soyad=@soyad,renk=@renk,resim=@resim,csBaslangic=@csBaslangic,csBitis=@csBitis,telefon1=@telefon1,telefon2=@telefon2,telefon3=@telefon3,eposta=@eposta,adres=@adres WHERE ID=@ID", new SqlParameter[] { 
                        Genel.baglanti.SetParameter("@unvan",SqlDbType.VarChar,unvanTextEdit.Text),
                        Genel.baglanti.SetParameter("@ad",SqlDbType.VarChar,adTextEdit.Text), 
                        Genel.baglanti.SetParameter("@soyad",SqlDbType.VarChar,soyadTextEdit.Text), 
                        Genel.baglanti.SetParameter("@renk",SqlDbType.Int,renkColorEdit.Color.ToArgb()), 
                        Genel.baglanti.SetParameter("@resim",SqlDbType.Image,Fonksiyonlar.ResimToByte(resimPictureEdit.Image, resimPictureEdit.Image.Size)), 
                        Genel.baglanti.SetParameter("@csBaslangic",SqlDbType.VarChar,csBaslangicComboBoxEdit.SelectedItem.ToString()), 
                        Genel.baglanti.SetParameter("@csBitis",SqlDbType.VarChar,csBitisComboBoxEdit.SelectedItem.ToString()), 
                        Genel.baglanti.SetParameter("@telefon1",SqlDbType.VarChar,telefon1TextEdit.Text), 
                        Genel.baglanti.SetParameter("@telefon2",SqlDbType.VarChar,telefon2TextEdit.Text), 
                        Genel.baglanti.SetParameter("@telefon3",SqlDbType.VarChar,telefon3TextEdit.Text), 
                        Genel.baglanti.SetParameter("@eposta",SqlDbType.VarChar,epostaTextEdit.Text), 
                        Genel.baglanti.SetParameter("@adres",SqlDbType.VarChar,adresTextEdit.Text),
                        Genel.baglanti.SetParameter("@ID",SqlDbType.Int,Convert.ToInt32(seciliSatir["ID"]))
                    }, false);
                    MesajKutusu.Goster("İşlem tamamlandı", "Mesaj", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tblDoktorTableAdapter.Fill(quavirixDataSet.tblDoktor);
                }
            }
            catch (Exception ex)
            {
                // A row with no picture or no hour fails here and is reported, as Kaydet does.
                MesajKutusu.Goster("Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barBtnSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user answers Yes.
                DialogResult sor = MesajKutusu.Goster("Kayıtlı doktoru silmek istiyor musunuz?", "Doktor Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (sor == DialogResult.Yes)
                {
                    DataRowView seciliSatir = (DataRowView)tblDoktorBindingSource.CurrencyManager.Current;
                    // A row that was never saved has no database ID above zero and is skipped.
                    if (Convert.ToInt32(seciliSatir["ID"]) > 0)
                    {
                        Genel.baglanti.TekDeger("DELETE FROM tblDoktor WHERE ID=@ID", new SqlParameter[] { 
                        Genel.baglanti.SetParameter("@ID",SqlDbType.Int,Convert.ToInt32(seciliSatir["ID"]))
                    }, false);
                        MesajKutusu.Goster("İşlem tamamlandı", "Mesaj", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The reload removes the deleted doctor from the grid and moves the
                        // current row to another record.
                        tblDoktorTableAdapter.Fill(quavirixDataSet.tblDoktor);
                    }
                }
            }
            catch (Exception ex)
            {
                // With no doctor listed there is no current row, and the error is reported.
                MesajKutusu.Goster("Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barBtnIptal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Refilling discards the unsaved added row and any edits in the bound editors, because
            // the table is cleared first.
            tblDoktorTableAdapter.Fill(quavirixDataSet.tblDoktor);
            barBtnKaydet.Enabled = false;
            // With no doctor left there is no row to update or delete.
            barBtnDuzenle.Enabled = tblDoktorBindingSource.Count > 0;
            barBtnYeniKayit.Enabled = true;
            barBtnSil.Enabled = tblDoktorBindingSource.Count > 0;
        }

        private void frmDoktor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while Kaydet is enabled, that is, between Yeni Kayıt and a
            // successful save or a cancel.
            if (barBtnKaydet.Enabled == true)
            {
                DialogResult sor = MesajKutusu.Goster("Tamamlanmamış kayıt mevcut. Çıkmak istiyor musunuz?","Uyarı",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
                if (sor == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    // Answering No cancels the close and keeps the pending record on screen.
                    e.Cancel = true;
                }
            }
        }

        private void btnKamera_Click(object sender, EventArgs e)
        {
            // An empty setting stops the capture with a warning. The capture call itself takes its
            // camera from Genel.FotografKamerasi, not from this value.
            string kamera = AyarlariKaydet.AyarGetir("FotografKamerasi");
            if (kamera == "")
            {
                MesajKutusu.Goster("Fotoğraf Kamerasının tanımlaması yapılmamış", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                resimPictureEdit.Image = Kamera.ResimCek(resimPictureEdit.Image, Genel.FotografKamerasi);
        }

        private void btnResimSec_Click(object sender, EventArgs e)
        {
            OpenFileDialog hg = new OpenFileDialog();
            // The filter offers two entries, one for .jpg and one for .jpeg files.
            hg.Filter = "Resim Dosyası(jpg) |*.jpg| Resim Dosyası(jpeg) |*.jpeg";
            hg.Title = "Doktor Resmi Seçiniz";
            if (hg.ShowDialog() == DialogResult.OK)
            {
                // The loaded image only appears in the editor. It reaches the database when Kaydet
                // or Düzenle reads resimPictureEdit.Image.
                resimPictureEdit.Image = System.Drawing.Image.FromFile(hg.FileName);           
            }
            // The dialog is disposed whether or not a file was chosen.
            hg.Dispose();
        }

    }
}
