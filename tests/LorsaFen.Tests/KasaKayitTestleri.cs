/*
 * Tests the cash-movement form. It covers saving a movement, opening the form with a card's ID,
 * and the order of the empty-field and zero-amount checks. It also checks that changing the source
 * type clears the chosen source, and that the source description is filled from a list dialog for
 * each source type. Cards, constants and labs are inserted by SQL first so the list dialogs have
 * rows to offer. A chosen card puts its name in the description box and its ID in that box's Tag.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Xunit;
using static LorsaFen.Tests.Yardimci;

namespace LorsaFen.Tests
{
    [Collection("VeriTabani")]
    public class KasaKayitTestleri
    {
        /// <summary>
        /// Adds a patient card and returns its new ID via SCOPE_IDENTITY; the names go as
        /// parameters and the other columns are fixed.
        /// </summary>
        private static int KartEkle(string ad, string soyad)
        {
            return Convert.ToInt32(Genel.baglanti.TekDeger("INSERT INTO tblKart(Ad,Soyad,tcKimlikNo,KartTuru) VALUES(@Ad,@Soyad,'12345678901','Hasta'); SELECT SCOPE_IDENTITY()", new SqlParameter[] {
                new SqlParameter("@Ad", ad), new SqlParameter("@Soyad", soyad) }));
        }

        /// <summary>
        /// Sets the five fields Kaydet checks after the date, in that order.
        /// </summary>
        private static void Doldur(frmKasaKayit form, string tip, string kaynakTipi, string aciklama, string tur, decimal tutar)
        {
            Alan<ComboBoxEdit>(form, "islemTipiTextEdit").EditValue = tip;
            Alan<ComboBoxEdit>(form, "islemKaynagiTipiTextEdit").EditValue = kaynakTipi;
            Alan<TextEdit>(form, "islemKaynagiAciklamaTextEdit").Text = aciklama;
            Alan<ComboBoxEdit>(form, "islemTuruTextEdit").EditValue = tur;
            Alan<TextEdit>(form, "islemTutariSpinEdit").EditValue = tutar;
        }

        [Fact]
        public void KasaHareketiKaydedilirVeHastaylaAcilir()
        {
            VeriTabaniFixture.Temizle("tblKasaHareket", "tblKart");
            frmKasaKayit form = new frmKasaKayit();
            form.Show();
            Doldur(form, "Nakit", "Depo", "Depo gideri", "Gider", 150.5m);
            Assert.Equal(new[] { "Kayıt işlemi başarılı" }, Tikla(form, "barButtonKaydet"));
            // A successful save closes the form, whether by hiding or disposing it, so either
            // state passes.
            Assert.True(form.IsDisposed || !form.Visible);
            DataTable dt = VeriTabaniFixture.Oku("SELECT kasa, islemKaynagiID, islemTutari, islemTuru FROM tblKasaHareket");
            Assert.Single(dt.Rows);
            // Doldur never sets kasa, so Günlük Kasa is the value the form supplies.
            Assert.Equal("Günlük Kasa", dt.Rows[0]["kasa"]);
            // With no source picked from a list, islemKaynagiID is stored as 0 and read back as a
            // long.
            Assert.Equal(0L, dt.Rows[0]["islemKaynagiID"]);
            Assert.Equal(150.5m, dt.Rows[0]["islemTutari"]);

            int id = KartEkle("Ali", "Veli");
            // Passing a card ID presets the source from that card: its name, its ID in Tag, and a
            // locked Gelir type.
            using (frmKasaKayit hastaIle = new frmKasaKayit(id))
            {
                hastaIle.Show();
                TextEdit aciklama = Alan<TextEdit>(hastaIle, "islemKaynagiAciklamaTextEdit");
                Assert.Equal("Ali Veli", aciklama.Text);
                Assert.Equal(id, Convert.ToInt32(aciklama.Tag));
                Assert.Equal("Gelir", Alan<ComboBoxEdit>(hastaIle, "islemTuruTextEdit").Text);
                Assert.False(Alan<ComboBoxEdit>(hastaIle, "islemTuruTextEdit").Enabled);
            }
        }

        [Fact]
        public void KaydetIlkBosAlaniVeSifirTutariBildirir()
        {
            VeriTabaniFixture.Temizle("tblKasaHareket");
            frmKasaKayit form = new frmKasaKayit();
            form.Show();
            // The date is cleared to reach the first check; restoring it exposes the next one.
            Alan<DateEdit>(form, "tarihDateEdit").EditValue = null;
            Assert.Equal(new[] { "Tarih alanı boş geçilemez" }, Tikla(form, "barButtonKaydet"));
            Alan<DateEdit>(form, "tarihDateEdit").EditValue = DateTime.Now;
            Assert.Equal(new[] { "İşlem tipi alanı boş geçilemez" }, Tikla(form, "barButtonKaydet"));
            // Each later step adds one field, showing the check order: tip, kaynak tipi, açıklama,
            // tür, then the amount.
            Doldur(form, "Nakit", null, "", null, 0);
            Assert.Equal(new[] { "İşlem Kaynağı Tipi alanı boş geçilemez" }, Tikla(form, "barButtonKaydet"));
            Doldur(form, "Nakit", "Banka", "", null, 0);
            Assert.Equal(new[] { "İşlem Kaynağı Açıklama alanı boş geçilemez" }, Tikla(form, "barButtonKaydet"));
            Doldur(form, "Nakit", "Banka", "Havale", null, 0);
            Assert.Equal(new[] { "İşlem Türü alanı boş geçilemez" }, Tikla(form, "barButtonKaydet"));
            Doldur(form, "Nakit", "Banka", "Havale", "Gelir", 0);
            // A zero amount is refused even with every other field filled.
            Assert.Equal(new[] { "İşlem Tutarı 0 olamaz" }, Tikla(form, "barButtonKaydet"));
            Assert.Empty(VeriTabaniFixture.Oku("SELECT ID FROM tblKasaHareket").Rows);
            Kapat(form);
        }

        [Fact]
        public void KaynakTipiDegisinceSecilenKaynakSilinir()
        {
            // Nothing is saved here, so no table is cleared first.
            frmKasaKayit form = new frmKasaKayit();
            form.Show();
            Doldur(form, "Nakit", "Hasta", "Ali Veli", "Gelir", 10);
            TextEdit aciklama = Alan<TextEdit>(form, "islemKaynagiAciklamaTextEdit");
            // Setting Tag and disabling the type box mimic a card already chosen from the list.
            aciklama.Tag = 5;
            Alan<ComboBoxEdit>(form, "islemTuruTextEdit").Enabled = false;
            // Changing the source type undoes that choice, clearing Tag, text and type and
            // enabling the type box again.
            Alan<ComboBoxEdit>(form, "islemKaynagiTipiTextEdit").EditValue = "Banka";
            Assert.Null(aciklama.Tag);
            Assert.Equal("", aciklama.Text);
            Assert.Equal("", Alan<ComboBoxEdit>(form, "islemTuruTextEdit").Text);
            Assert.True(Alan<ComboBoxEdit>(form, "islemTuruTextEdit").Enabled);
            Kapat(form);
        }

        [Fact]
        public void KaynakAciklamasiSecilenListedenGelir()
        {
            // Each source type lists from its own table, so one row goes into each: a card, a
            // Masraf constant and a lab.
            VeriTabaniFixture.Temizle("tblKart", "tblSabit", "tblLaboratuvar");
            int kartID = KartEkle("Ali", "Veli");
            Genel.baglanti.TekDeger("INSERT INTO tblSabit(SabitTipi,Deger) VALUES('Masraf','Kira')");
            Genel.baglanti.TekDeger("INSERT INTO tblLaboratuvar(Unvan) VALUES('Diş Lab')");
            frmKasaKayit form = new frmKasaKayit();
            form.Show();
            ComboBoxEdit kaynakTipi = Alan<ComboBoxEdit>(form, "islemKaynagiTipiTextEdit");
            TextEdit aciklama = Alan<TextEdit>(form, "islemKaynagiAciklamaTextEdit");
            // The handler opens the list dialog; sec presses Seç in it, and Diyalogda hands the
            // opened frmListe to that action.
            Action tikla = () => Cagir(form, "islemKaynagiAciklamaTextEdit_Click", EventArgs.Empty);
            Action<frmListe> sec = liste => Cagir(liste, "btnSec_Click", EventArgs.Empty);

            kaynakTipi.EditValue = "Hasta";
            Diyalogda(tikla, sec);
            Assert.Equal("Ali Veli", aciklama.Text);
            Assert.Equal(kartID, Convert.ToInt32(aciklama.Tag));
            // Choosing a card also sets the type to Gelir, as the card constructor does.
            Assert.Equal("Gelir", Alan<ComboBoxEdit>(form, "islemTuruTextEdit").Text);

            kaynakTipi.EditValue = "Masraf";
            Diyalogda(tikla, sec);
            Assert.Equal("Kira", aciklama.Text);

            // With one row in each table, the row Seç takes is the only one listed.
            kaynakTipi.EditValue = "Laboratuvar";
            Diyalogda(tikla, sec);
            Assert.Equal("Diş Lab", aciklama.Text);

            // A cancelled list keeps the previous choice.
            Diyalogda<frmListe>(tikla, liste => liste.DialogResult = System.Windows.Forms.DialogResult.Cancel);
            Assert.Equal("Diş Lab", aciklama.Text);
            Kapat(form);
        }
    }
}
