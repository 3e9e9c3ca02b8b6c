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
            VeriTabaniFixture.Temizle("tblRecete", "tblKart");
            Genel.baglanti.TekDeger("INSERT INTO tblKart(Ad,Soyad,tcKimlikNo,KartTuru) VALUES('Ali','Veli','12345678901','Hasta')");
            frmRecete form = new frmRecete();
            form.Show();
            Tikla(form, "barBtnYeniKayit");
            return form;
        }

        private static void HastaSec(frmRecete form)
        {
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
            Assert.Equal(new[] { "Reçete başarıyla kayıt edildi" }, Tikla(form, "barBtnKaydet"));
            DataTable dt = VeriTabaniFixture.Oku("SELECT tblRecete.ReceteNo, tblRecete.IlacIsim, tblKart.Ad FROM tblRecete JOIN tblKart ON tblRecete.KartID = tblKart.ID");
            Assert.Equal(12, dt.Rows[0]["ReceteNo"]);
            Assert.Equal("Parol", dt.Rows[0]["IlacIsim"]);
            Assert.Equal("Ali", dt.Rows[0]["Ad"]);
            Assert.Equal("Veli", Alan<TextEdit>(form, "SoyadTextEdit").Text);

            // Güncelle writes the bound row, which the editor reaches when the user leaves it.
            TextEdit ilac = Alan<TextEdit>(form, "IlacIsimTextEdit");
            ilac.Text = "Aspirin";
            ilac.DataBindings["EditValue"].WriteValue();
            Assert.Equal(new[] { "Kayıt başarıyla güncellendi" }, Tikla(form, "barBtnDuzenle"));
            Assert.Equal("Aspirin", VeriTabaniFixture.Oku("SELECT IlacIsim FROM tblRecete").Rows[0]["IlacIsim"]);

            Assert.Equal(new[] { "Seçtiğiniz reçeteyi silmek istiyor musunuz?", "Kayıt Başarıyla Silindi" }, Tikla(form, "barBtnSil", DialogResult.Yes, DialogResult.OK));
            Assert.Empty(VeriTabaniFixture.Oku("SELECT ID FROM tblRecete").Rows);
            Kapat(form);
        }

        [Fact]
        public void KaydetIlkBosAlaniBildirirVeYazmaz()
        {
            frmRecete form = Ac();
            Assert.Equal(new[] { "Hasta alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            HastaSec(form);
            Assert.Equal(new[] { "Reçete no alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            Alan<TextEdit>(form, "ReceteNoSpinEdit").Text = "12";
            Assert.Equal(new[] { "İlaç isim alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            Assert.Empty(VeriTabaniFixture.Oku("SELECT ID FROM tblRecete").Rows);
            Kapat(form);
        }
    }
}
