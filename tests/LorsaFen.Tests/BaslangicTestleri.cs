/*
 * Checks the startup path against a test database. It covers the saved database setting and an
 * existence query on sys.databases. It then creates a user through the user form and logs in
 * through the login form, first with a wrong and then with the right password. A second test shows
 * the same query returns 0 for a name that doesn't exist and that opening an unreachable server
 * returns false. Forms are driven through Yardimci helpers that set fields by control name, invoke
 * handlers by name and return the messages shown.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LorsaFenLib;
using Xunit;
using static LorsaFen.Tests.Yardimci;

namespace LorsaFen.Tests
{
    [Collection("VeriTabani")]
    public class BaslangicTestleri
    {
        /// <summary>
        /// The name is passed as a parameter, so one query serves both a real name and a made-up
        /// one, yielding 1 or 0.
        /// </summary>
        private const string VeriTabaniSorgusu = "if exists(select * from sys.databases where name = @VeriTabani) select 1 else select 0";

        [Fact]
        public void VeriTabaniKontroluKullaniciTanimiVeGiris()
        {
            VeriTabaniFixture.Temizle("tblUser");
            // TablolariEkle saved the database it made, and Program's check finds it.
            Assert.Equal(VeriTabaniFixture.VeriTabani, AyarlariKaydet.AyarGetir("VeriTabani"));
            Assert.Equal(1, Convert.ToInt32(Genel.baglanti.TekDeger(VeriTabaniSorgusu, new SqlParameter[] { new SqlParameter("@VeriTabani", Genel.baglanti.AktifVeriTabani) }, false)));

            using (frmKullanicilar kullanicilar = new frmKullanicilar())
            {
                kullanicilar.Show();
                Alan<TextEdit>(kullanicilar, "txtKullaniciKodu").Text = "hekim";
                Alan<TextEdit>(kullanicilar, "txtParola").Text = "gizli";
                Assert.Equal(new[] { "Kullanıcı kaydedildi" }, Yanitla(() => Cagir(kullanicilar, "btnKaydet_Click", EventArgs.Empty)));
            }
            Assert.Equal(1, Convert.ToInt32(Genel.baglanti.TekDeger("SELECT count(*) FROM tblUser")));

            // KullaniciKodu is cleared first so the failed attempt can be shown to leave it empty.
            Genel.KullaniciKodu = "";
            using (frmKullaniciGirisi giris = new frmKullaniciGirisi())
            {
                giris.Show();
                Alan<TextEdit>(giris, "txtKullaniciKodu").Text = "hekim";
                Alan<TextEdit>(giris, "txtParola").Text = "yanlis";
                Assert.Equal(new[] { "Kullanıcı kodu veya parola hatalı" }, Yanitla(() => Cagir(giris, "btnGiris_Click", EventArgs.Empty)));
                Assert.Equal("", Genel.KullaniciKodu);

                Alan<TextEdit>(giris, "txtParola").Text = "gizli";
                // An empty list means the right password shows no message at all.
                Assert.Empty(Yanitla(() => Cagir(giris, "btnGiris_Click", EventArgs.Empty)));
                Assert.Equal(DialogResult.OK, giris.DialogResult);
                Assert.Equal("hekim", Genel.KullaniciKodu);
            }
        }

        [Fact]
        public void BilinmeyenVeriTabaniSorulabilirVeBulunamaz()
        {
            Baglanti baglanti = VTBAGLAN.Bagla();
            Assert.True(baglanti.Open());
            baglanti.AktifVeriTabani = "YokBoyle";
            // Only the name passed as @VeriTabani decides the answer here, so an unknown name
            // gives 0.
            Assert.Equal(0, Convert.ToInt32(baglanti.TekDeger(VeriTabaniSorgusu, new SqlParameter[] { new SqlParameter("@VeriTabani", baglanti.AktifVeriTabani) }, false)));

            // A server that can't be reached makes Open false, with no exception.
            Assert.False(new Baglanti("Data Source=127.0.0.1,1;User ID=sa;Password=x;Connect Timeout=2").Open());
        }
    }
}
