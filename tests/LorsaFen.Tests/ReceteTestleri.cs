/*
 * Tests the prescription form. Ac clears the tables, seeds one patient card with an identity
 * number, and opens the form in new-record mode. HastaSec picks that patient through the card list
 * dialog. The tests check the save, update and delete messages against the stored rows, the order
 * of the required-field checks, and that a logged change arriving while a new row is unsaved is
 * taken only after the save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static LorsaFen.Tests.Yardimci;

namespace LorsaFen.Tests
{
    [Collection("VeriTabani")]
    public class ReceteTestleri
    {
        private static frmRecete Ac()
        {
            VeriTabaniFixture.Temizle("tblRecete", "tblKart", "tblLog");
            Genel.baglanti.TekDeger("INSERT INTO tblKart(Ad,Soyad,tcKimlikNo,KartTuru) VALUES('Ali','Veli','12345678901','Hasta')");
            frmRecete form = new frmRecete();
            form.Show();
            Tikla(form, "barBtnYeniKayit");
            return form;
        }

        private static void HastaSec(frmRecete form)
        {
            // The Seç click runs on the dialog from Diyalogda's timer while the click handler
            // waits on the dialog.
            Diyalogda<frmCariListe>(() => Cagir(form, "AdTextEdit_Click", EventArgs.Empty), liste => Cagir(liste, "btnSec_Click", EventArgs.Empty));
        }

        [Fact]
        public void ReceteKaydedilirGuncellenirSilinir()
        {
            frmRecete form = Ac();
            HastaSec(form);
            Alan<TextEdit>(form, "ReceteNoSpinEdit").Text = "12";
            Alan<TextEdit>(form, "IlacIsimTextEdit").Text = "Parol";
            Alan<TextEdit>(form, "KullanimTextEdit").Text = "Günde 2";
            // A change logged meanwhile by another workstation waits while the new row is pending,
            // and is taken once it is saved.
            Genel.baglanti.TekDeger("INSERT INTO tblLog(tabloAd) VALUES('tblRecete')");
            // This tick comes while the new row is pending, and the save that follows still writes
            // the typed values, so the tick leaves the pending row alone.
            Cagir(form, "tmrYenile_Tick", EventArgs.Empty);
            Assert.Equal(new[] { "Reçete başarıyla kayıt edildi" }, Tikla(form, "barBtnKaydet"));
            Cagir(form, "tmrYenile_Tick", EventArgs.Empty);
            // After the save, the next tick takes the waiting entry and removes it from tblLog.
            Assert.Empty(VeriTabaniFixture.Oku("SELECT tabloAd FROM tblLog").Rows);
            // The join checks that KartID links the prescription to the patient chosen in the
            // dialog.
            DataTable dt = VeriTabaniFixture.Oku("SELECT tblRecete.ReceteNo, tblRecete.IlacIsim, tblKart.Ad FROM tblRecete JOIN tblKart ON tblRecete.KartID = tblKart.ID");
            Assert.Equal(12, dt.Rows[0]["ReceteNo"]);
            Assert.Equal("Parol", dt.Rows[0]["IlacIsim"]);
            Assert.Equal("Ali", dt.Rows[0]["Ad"]);
            // The surname filled in by the patient pick is still shown after the save.
            Assert.Equal("Veli", Alan<TextEdit>(form, "SoyadTextEdit").Text);

            // Güncelle is clicked while the edited box still has the focus.
            TextEdit ilac = Alan<TextEdit>(form, "IlacIsimTextEdit");
            // The database value that follows shows that the text still in the focused box is
            // committed before Güncelle writes.
            ilac.Focus();
            ilac.Text = "Aspirin";
            Assert.Equal(new[] { "Kayıt başarıyla güncellendi" }, Tikla(form, "barBtnDuzenle"));
            Assert.Equal("Aspirin", VeriTabaniFixture.Oku("SELECT IlacIsim FROM tblRecete").Rows[0]["IlacIsim"]);

            // The confirmation is answered Yes and the result message OK; the table is then empty.
            Assert.Equal(new[] { "Seçtiğiniz reçeteyi silmek istiyor musunuz?", "Kayıt Başarıyla Silindi" }, Tikla(form, "barBtnSil", DialogResult.Yes, DialogResult.OK));
            Assert.Empty(VeriTabaniFixture.Oku("SELECT ID FROM tblRecete").Rows);
            Kapat(form);
        }

        [Fact]
        public void KaydetIlkBosAlaniBildirirVeYazmaz()
        {
            frmRecete form = Ac();
            // İptal on an empty list leaves no row to delete.
            Tikla(form, "barBtnIptal");
            // İptal with no saved prescriptions leaves Sil disabled.
            Assert.False(Alan<DevExpress.XtraBars.BarItem>(form, "barBtnSil").Enabled);
            Tikla(form, "barBtnYeniKayit");
            // Required fields are checked in order: patient, then prescription number, then drug
            // name. Each failure writes nothing.
            Assert.Equal(new[] { "Hasta alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            HastaSec(form);
            Assert.Equal(new[] { "Reçete no alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            Alan<TextEdit>(form, "ReceteNoSpinEdit").Text = "12";
            Assert.Equal(new[] { "İlaç isim alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            Assert.Empty(VeriTabaniFixture.Oku("SELECT ID FROM tblRecete").Rows);

            // The next prescription needs its own patient: the previous one is not kept.
            Alan<TextEdit>(form, "IlacIsimTextEdit").Text = "Parol";
            // This save completes, and its message is answered OK without being checked.
            Tikla(form, "barBtnKaydet");
            Tikla(form, "barBtnYeniKayit");
            Alan<TextEdit>(form, "ReceteNoSpinEdit").Text = "13";
            Alan<TextEdit>(form, "IlacIsimTextEdit").Text = "Aspirin";
            // The drug and number are filled in, yet the save stops at the patient, so a new
            // record starts with no patient selected.
            Assert.Equal(new[] { "Hasta alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            // Only the first prescription was written.
            Assert.Single(VeriTabaniFixture.Oku("SELECT ID FROM tblRecete").Rows);
            Kapat(form);
        }
    }
}
