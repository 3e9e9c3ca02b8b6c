/*
 * Tests the laboratory definition form through its toolbar. It covers save, edit and delete with
 * the messages each shows, and how Sil and Düzenle are enabled on an empty table and after İptal.
 * It also checks the order in which Kaydet reports empty fields. Each test clears tblLaboratuvar
 * first and reads the table directly to check what was written.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static LorsaFen.Tests.Yardimci;

namespace LorsaFen.Tests
{
    [Collection("VeriTabani")]
    public class LaboratuarTanimlaTestleri
    {
        /// <summary>
        /// Fills the four fields Kaydet checks, in the order it checks them.
        /// </summary>
        private static void Doldur(frmLaboratuarTanimla form, string unvan, string yetkili, string telefon, string adres)
        {
            Alan<TextEdit>(form, "UnvanTextEdit").Text = unvan;
            Alan<TextEdit>(form, "YetkiliTextEdit").Text = yetkili;
            Alan<TextEdit>(form, "Telefon1TextEdit").Text = telefon;
            Alan<TextEdit>(form, "AdresTextEdit").Text = adres;
        }

        [Fact]
        public void LaboratuvarKaydedilirGuncellenirSilinir()
        {
            VeriTabaniFixture.Temizle("tblLaboratuvar");
            frmLaboratuarTanimla form = new frmLaboratuarTanimla();
            form.Show();
            // The table is empty, so Sil starts disabled.
            Assert.False(Alan<DevExpress.XtraBars.BarItem>(form, "barBtnSil").Enabled);
            // İptal of a new record on an empty table leaves no row to edit or delete.
            Tikla(form, "barBtnYeniKayit");
            Tikla(form, "barBtnIptal");
            Assert.False(Alan<DevExpress.XtraBars.BarItem>(form, "barBtnSil").Enabled);
            Assert.False(Alan<DevExpress.XtraBars.BarItem>(form, "barBtnDuzenle").Enabled);
            Tikla(form, "barBtnYeniKayit");
            Doldur(form, "Diş Lab", "Can Demir", "02121234567", "İstanbul");
            Assert.Equal(new[] { "İşlem tamamlandı" }, Tikla(form, "barBtnKaydet"));
            Assert.Equal("Can Demir", VeriTabaniFixture.Oku("SELECT Yetkili FROM tblLaboratuvar").Rows[0]["Yetkili"]);

            Alan<TextEdit>(form, "YetkiliTextEdit").Text = "Ece Demir";
            // Düzenle writes the changed Yetkili to the same row and reports an update message.
            Assert.Equal(new[] { "Kayıt başarıyla güncellendi" }, Tikla(form, "barBtnDuzenle"));
            Assert.Equal("Ece Demir", VeriTabaniFixture.Oku("SELECT Yetkili FROM tblLaboratuvar").Rows[0]["Yetkili"]);

            // The two answers go in order: Yes to the confirm, OK to the result message.
            Assert.Equal(new[] { "Kayıtlı labarotuvarı silmek istiyor musunuz?", "Kayıt başarıyla silindi" }, Tikla(form, "barBtnSil", DialogResult.Yes, DialogResult.OK));
            Assert.Empty(VeriTabaniFixture.Oku("SELECT firmaID FROM tblLaboratuvar").Rows);
            // Once the only row is deleted, Düzenle is turned off as well.
            Assert.False(Alan<DevExpress.XtraBars.BarItem>(form, "barBtnDuzenle").Enabled);
            Kapat(form);
        }

        [Fact]
        public void KaydetIlkBosAlaniBildirirVeYazmaz()
        {
            VeriTabaniFixture.Temizle("tblLaboratuvar");
            frmLaboratuarTanimla form = new frmLaboratuarTanimla();
            form.Show();
            Tikla(form, "barBtnYeniKayit");
            // Right after Yeni Kayıt every field is empty, so Ünvan is reported first.
            Assert.Equal(new[] { "Ünvan alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            Doldur(form, "Diş Lab", "", "", "");
            Assert.Equal(new[] { "Yetklili alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            Doldur(form, "Diş Lab", "Can Demir", "", "");
            Assert.Equal(new[] { "Telefon1 alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            Doldur(form, "Diş Lab", "Can Demir", "02121234567", "");
            Assert.Equal(new[] { "Adres alanını boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            // None of the refused saves wrote a row.
            Assert.Empty(VeriTabaniFixture.Oku("SELECT firmaID FROM tblLaboratuvar").Rows);
            Kapat(form);
        }
    }
}
