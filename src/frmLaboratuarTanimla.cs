/*
 * Lets the user list, add, update and delete lab records held in a typed dataset table that one
 * binding source feeds to the editors, the grid and the navigator. Load fills the table through
 * the table adapter, but saving, updating and deleting do not go through the adapter: each sends
 * parameterized SQL via Genel.baglanti.TekDeger and then calls Fill again, so the bound controls
 * show what the database now holds. The toolbar buttons' Enabled flags act as the form's shared
 * state. While a new row is pending, Kaydet stays enabled, and FormClosing reads that flag to
 * decide whether to warn. The expected order is Yeni Kayıt, then Kaydet to insert the row or İptal
 * to discard it.
 */
using System;

using System.Windows.Forms;

using LorsaFenLib;

namespace LorsaFen
{
    public partial class frmLaboratuarTanimla : Form
    {
        public frmLaboratuarTanimla()
        {
            InitializeComponent();
        }

        #region Olaylar

        /// <summary>
        /// Starts a new record. AddNew appends a blank row to the bound table and makes it current,
        /// so the editors show empty fields. Düzenle is disabled so the update handler cannot run
        /// while this row is pending. Yeni Kayıt is disabled so a second blank row cannot be added.
        /// Kaydet stays enabled until an insert succeeds or İptal is pressed.
        /// </summary>
        private void barBtnYeniKayit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tblLaboratuvarBindingSource.AddNew();
            barBtnDuzenle.Enabled   = false;
            barBtnKaydet.Enabled    = true;
            barBtnYeniKayit.Enabled = false;

            UnvanTextEdit.Focus();
        }

        private void frmLaboratuarTanimla_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is set to true in the designer, so this Fill and every later one
            // replace the table's rows instead of appending to them.
            this.tblLaboratuvarTableAdapter.Fill(this.quavirixDataSet.tblLaboratuvar);

            // A negative position means the table has no rows and so no current row. Düzenle and
            // Sil read the current row, so they are switched off here.
            if (tblLaboratuvarBindingSource.CurrencyManager.Position < 0)
            {
                barBtnDuzenle.Enabled = false;
                barBtnKaydet.Enabled  = false;
                barBtnSil.Enabled     = false;
            }
        }

        /// <summary>
        /// Checks four required fields in a fixed order: Ünvan, Yetkili, Telefon1, Adres. Only the
        /// first empty one produces a warning, and nothing is written. Telefon2, Fax and Eposta may
        /// be left empty.
        /// </summary>
        private void barBtnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (UnvanTextEdit.Text != string.Empty)
                {
                    if (YetkiliTextEdit.Text != string.Empty)
                    {
                        if (Telefon1TextEdit.Text != string.Empty)
                        {
                            if (AdresTextEdit.Text != string.Empty)
                            {
                                // Inserts only when the current row's firmaID is zero or less,
                                // meaning the row is not in the database yet. A row with a
                                // positive id skips the insert silently, with no message and no
                                // change to the toolbar.
                                System.Data.DataRowView gelendeger = (System.Data.DataRowView)tblLaboratuvarBindingSource.CurrencyManager.Current;
                                if (Convert.ToInt32(gelendeger["firmaID"]) <= 0)
                                {
                                    // firmaID is not in the column list, so the database supplies
                                    // it. The Fill below brings the new id into the grid.
                                    string SQL = "INSERT INTO tblLaboratuvar(Unvan,Yetkili,Telefon1,Telefon2,Fax,Eposta,Adres) VALUES(@Unvan,@Yetkili,@Telefon1,@Telefon2,@Fax,@Eposta,@Adres)";
                                    System.Data.SqlClient.SqlParameter[] parameter = new System.Data.SqlClient.SqlParameter[7];
                                    // Values come from the editors' Text, not from the bound row.
                                    // Whatever is typed is written, even if binding has not yet
                                    // pushed it into the row.
                                    parameter[0] = Genel.baglanti.SetParameter("@Unvan", System.Data.SqlDbType.VarChar, UnvanTextEdit.Text);
                                    parameter[1] = Genel.baglanti.SetParameter("@Yetkili", System.Data.SqlDbType.VarChar, YetkiliTextEdit.Text);
                                    parameter[2] = Genel.baglanti.SetParameter("@Telefon1", System.Data.SqlDbType.VarChar, Telefon1TextEdit.Text);
                                    parameter[3] = Genel.baglanti.SetParameter("@Telefon2", System.Data.SqlDbType.VarChar, Telefon2TextEdit.Text);
                                    parameter[4] = Genel.baglanti.SetParameter("@Fax", System.Data.SqlDbType.VarChar, FaxTextEdit.Text);
                                    parameter[5] = Genel.baglanti.SetParameter("@Eposta", System.Data.SqlDbType.VarChar, EpostaTextEdit.Text);
                                    parameter[6] = Genel.baglanti.SetParameter("@Adres", System.Data.SqlDbType.VarChar, AdresTextEdit.Text);
                                    Genel.baglanti.TekDeger(SQL, parameter);
                                    MesajKutusu.Goster("İşlem tamamlandı", "Mesaj", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // Refilling drops the local blank row that AddNew created and
                                    // loads the saved record in its place.
                                    this.tblLaboratuvarTableAdapter.Fill(this.quavirixDataSet.tblLaboratuvar);
                                    // Puts the toolbar back into browsing mode now that no new row
                                    // is pending.
                                    barBtnKaydet.Enabled    = false;
                                    barBtnYeniKayit.Enabled = true;
                                    barBtnSil.Enabled       = true;
                                    barBtnDuzenle.Enabled   = true;
                                }
                            }
                            else
                                MesajKutusu.Goster("Adres alanını boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                            MesajKutusu.Goster("Telefon1 alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        MesajKutusu.Goster("Yetklili alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); ;
                }
                else
                    MesajKutusu.Goster("Ünvan alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception hata)
            {
                // Any failure in the cast, the conversion or the database call ends up here. The
                // buttons are not changed, so Kaydet stays enabled and the user can try again.
                MesajKutusu.Goster("Hata:" + hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the editors' values over the current record when its firmaID is positive. Unlike
        /// Kaydet, this handler does no required-field checks. Fill then reloads the table so the
        /// grid shows the stored values.
        /// </summary>
        private void barBtnDuzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Data.DataRowView gelendeger = (System.Data.DataRowView)tblLaboratuvarBindingSource.CurrencyManager.Current;
                if (Convert.ToInt32(gelendeger["firmaID"]) > 0)
                {
                    string SQL = "UPDATE tblLaboratuvar SET Unvan=@Unvan,Yetkili=@Yetkili,Telefon1=@Telefon1,Telefon2=@Telefon2,Fax=@Fax,Eposta=@Eposta,Adres=@Adres WHERE firmaID=@ID";
                    System.Data.SqlClient.SqlParameter[] parameter = new System.Data.SqlClient.SqlParameter[8];
                    parameter[0] = Genel.baglanti.SetParameter("@Unvan", System.Data.SqlDbType.VarChar, UnvanTextEdit.Text);
                    parameter[1] = Genel.baglanti.SetParameter("@Yetkili", System.Data.SqlDbType.VarChar, YetkiliTextEdit.Text);
                    parameter[2] = Genel.baglanti.SetParameter("@Telefon1", System.Data.SqlDbType.VarChar, Telefon1TextEdit.Text);
                    parameter[3] = Genel.baglanti.SetParameter("@Telefon2", System.Data.SqlDbType.VarChar, Telefon2TextEdit.Text);
                    parameter[4] = Genel.baglanti.SetParameter("@Fax", System.Data.SqlDbType.VarChar, FaxTextEdit.Text);
                    parameter[5] = Genel.baglanti.SetParameter("@Eposta", System.Data.SqlDbType.VarChar, EpostaTextEdit.Text);
                    parameter[6] = Genel.baglanti.SetParameter("@Adres", System.Data.SqlDbType.VarChar, AdresTextEdit.Text);
                    parameter[7] = Genel.baglanti.SetParameter("@ID", System.Data.SqlDbType.VarChar, Convert.ToInt32(gelendeger["firmaID"]));
                    Genel.baglanti.TekDeger(SQL, parameter);
                    MesajKutusu.Goster("Kayıt başarıyla güncellendi", "Mesaj", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    tblLaboratuvarTableAdapter.Fill(quavirixDataSet.tblLaboratuvar);
                }
            }
            catch (Exception hata)
            {
                MesajKutusu.Goster("Hata:" + hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes only after the user answers Yes. Answering No leaves everything unchanged.
        /// </summary>
        private void barBtnSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DialogResult cevap = MesajKutusu.Goster("Kayıtlı labarotuvarı silmek istiyor musunuz?", "Laboratuvar Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (cevap == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Data.DataRowView gelendeger = (System.Data.DataRowView)tblLaboratuvarBindingSource.CurrencyManager.Current;
                    if (Convert.ToInt32(gelendeger["firmaID"]) > 0)
                    {
                        string SQL = "DELETE FROM tblLaboratuvar WHERE firmaID=@ID";
                        System.Data.SqlClient.SqlParameter[] parameter = new System.Data.SqlClient.SqlParameter[1];
                        parameter[0] = Genel.baglanti.SetParameter("@ID", System.Data.SqlDbType.Int, Convert.ToInt32(gelendeger["firmaID"]));
                        Genel.baglanti.TekDeger(SQL, parameter);
                        MesajKutusu.Goster("Kayıt başarıyla silindi", "Mesaj", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        tblLaboratuvarTableAdapter.Fill(quavirixDataSet.tblLaboratuvar);
                        // After the reload, an empty table leaves no current row. Sil and Düzenle
                        // are turned off, matching the state Load sets for an empty table.
                        if (tblLaboratuvarBindingSource.Count <= 0)
                        {
                            barBtnSil.Enabled     = false;
                            barBtnDuzenle.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception hata)
            {
                MesajKutusu.Goster("Hata:" + hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barBtnIptal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloading throws away a blank row from Yeni Kayıt and any edits not yet sent to the
            // database.
            this.tblLaboratuvarTableAdapter.Fill(this.quavirixDataSet.tblLaboratuvar);
            barBtnKaydet.Enabled    = false;
            // With no lab left there is no current row to edit or delete.
            barBtnDuzenle.Enabled   = tblLaboratuvarBindingSource.Count > 0;
            barBtnYeniKayit.Enabled = true;
            barBtnSil.Enabled       = tblLaboratuvarBindingSource.Count > 0;
        }

        /// <summary>
        /// Warns only while Kaydet is enabled, which is the state a pending new record leaves it
        /// in. Yes lets the form close and No cancels the close. When Kaydet is disabled, closing
        /// is not interrupted.
        /// </summary>
        private void frmLaboratuarTanimla_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (barBtnKaydet.Enabled)
            {
                DialogResult Sorgu = MesajKutusu.Goster("Tamamlanmamış kayıt mevcut. Çıkmak istiyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Sorgu == DialogResult.Yes)
                    e.Cancel = false;
                else
                    e.Cancel = true;
            }
        }

        #endregion Olaylar
    }
}
