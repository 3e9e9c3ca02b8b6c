/*
 * Drives the doctor form through its toolbar buttons against a test database. The tests cover new,
 * save, edit and delete, and a save beside a row inserted by SQL. They also check the order in
 * which save reports empty fields, the confirm on closing with a pending record, and loading a
 * picture from a file named in the camera setting. Fields are reached by control name and filled
 * before each click. Each click's shown messages are compared as a list, with scripted answers for
 * its dialogs. What was written is checked by reading tblDoktor directly.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static LorsaFen.Tests.Yardimci;

namespace LorsaFen.Tests
{
    [Collection("VeriTabani")]
    public class DoktorTestleri
    {
        /// <summary>
        /// Fills every field Kaydet checks, in the order it checks them; a null hour leaves that
        /// box without a value so the hour check can be reached.
        /// </summary>
        private static void Doldur(frmDoktor form, string unvan, string ad, string soyad, string telefon, string baslangic, string bitis)
        {
            Alan<TextEdit>(form, "unvanTextEdit").Text = unvan;
            Alan<TextEdit>(form, "adTextEdit").Text = ad;
            Alan<TextEdit>(form, "soyadTextEdit").Text = soyad;
            Alan<TextEdit>(form, "telefon1TextEdit").Text = telefon;
            SaatSec(Alan<ComboBoxEdit>(form, "csBaslangicComboBoxEdit"), baslangic);
            SaatSec(Alan<ComboBoxEdit>(form, "csBitisComboBoxEdit"), bitis);
        }

        /// <summary>
        /// Chooses an hour as a user does, in its own box; moving on to the next box leaves no
        /// text highlighted in this one.
        /// </summary>
        private static void SaatSec(ComboBoxEdit kutu, string saat)
        {
            kutu.Focus();
            kutu.EditValue = saat;
        }

        [Fact]
        public void DoktorKaydedilirGuncellenirSilinir()
        {
            VeriTabaniFixture.Temizle("tblDoktor");
            frmDoktor form = new frmDoktor();
            form.Show();
            // Yeni Kayıt comes first so that the following Kaydet inserts a new row.
            Tikla(form, "barBtnYeniKayit");
            Doldur(form, "Dt.", "Ayşe", "Yılmaz", "05321234567", "09:00", "17:00");
            Assert.Equal(new[] { "İşlem tamamlandı" }, Tikla(form, "barBtnKaydet"));
            DataTable dt = VeriTabaniFixture.Oku("SELECT ad, soyad, csBaslangic, csBitis, resim FROM tblDoktor");
            Assert.Single(dt.Rows);
            Assert.Equal("Ayşe", dt.Rows[0]["ad"]);
            Assert.Equal("17:00", dt.Rows[0]["csBitis"]);
            // No picture was chosen, yet a non-empty resim was stored, so saving writes some image
            // for the doctor.
            Assert.NotEmpty((byte[])dt.Rows[0]["resim"]);
            Assert.False(Alan<DevExpress.XtraBars.BarItem>(form, "barBtnKaydet").Enabled);

            Alan<TextEdit>(form, "adTextEdit").Text = "Fatma";
            // Düzenle writes the changed field to the current row without another Yeni Kayıt.
            Assert.Equal(new[] { "İşlem tamamlandı" }, Tikla(form, "barBtnDuzenle"));
            Assert.Equal("Fatma", VeriTabaniFixture.Oku("SELECT ad FROM tblDoktor").Rows[0]["ad"]);

            // The two answers go in order: Yes to the delete confirm, OK to the result message.
            Assert.Equal(new[] { "Kayıtlı doktoru silmek istiyor musunuz?", "İşlem tamamlandı" }, Tikla(form, "barBtnSil", DialogResult.Yes, DialogResult.OK));
            Assert.Empty(VeriTabaniFixture.Oku("SELECT ID FROM tblDoktor").Rows);
            Kapat(form);
        }

        [Fact]
        public void YeniKayitKayitliDoktorunYaninaEklenir()
        {
            VeriTabaniFixture.Temizle("tblDoktor");
            // Inserted by SQL without resim, so the form must save beside a row it didn't create.
            Genel.baglanti.TekDeger("INSERT INTO tblDoktor(unvan,ad,soyad,telefon1,csBaslangic,csBitis) VALUES('Dr.','Ali','Kaya','05330000000','08:00','16:00')");
            frmDoktor form = new frmDoktor();
            form.Show();
            Tikla(form, "barBtnYeniKayit");
            Doldur(form, "Dt.", "Ayşe", "Yılmaz", "05321234567", "09:00", "17:00");
            Assert.Equal(new[] { "İşlem tamamlandı" }, Tikla(form, "barBtnKaydet"));
            // Ordering by ID puts the seeded row first, showing the new record was added rather
            // than written over it.
            DataTable dt = VeriTabaniFixture.Oku("SELECT ad, soyad FROM tblDoktor ORDER BY ID");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("Ali", dt.Rows[0]["ad"]);
            Assert.Equal("Kaya", dt.Rows[0]["soyad"]);
            Assert.Equal("Ayşe", dt.Rows[1]["ad"]);

            // The first doctor has no picture: Düzenle reports the error instead of throwing.
            Alan<TextEdit>(form, "adTextEdit").Text = "Veli";
            Assert.StartsWith("Hata:", Assert.Single(Tikla(form, "barBtnDuzenle")));
            Assert.Equal("Ali", VeriTabaniFixture.Oku("SELECT ad FROM tblDoktor ORDER BY ID").Rows[0]["ad"]);
            Kapat(form);
        }

        [Fact]
        public void KaydetIlkBosAlaniBildirirVeYazmaz()
        {
            VeriTabaniFixture.Temizle("tblDoktor");
            frmDoktor form = new frmDoktor();
            form.Show();
            // With no doctor there is nothing to delete, which Sil reports; after İptal of a new
            // record Düzenle and Sil stay off.
            Assert.StartsWith("Hata:", Tikla(form, "barBtnSil", DialogResult.Yes, DialogResult.OK)[1]);
            Tikla(form, "barBtnYeniKayit");
            Tikla(form, "barBtnIptal");
            Assert.False(Alan<DevExpress.XtraBars.BarItem>(form, "barBtnSil").Enabled);
            Assert.False(Alan<DevExpress.XtraBars.BarItem>(form, "barBtnDuzenle").Enabled);
            Tikla(form, "barBtnYeniKayit");
            // Each step fills one more field, so the expected messages show the order Kaydet
            // checks them: ünvan, ad, soyad, telefon, then both hours.
            Doldur(form, "", "", "", "", null, null);
            Assert.Equal(new[] { "Doktor ünvan alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            Doldur(form, "Dt.", "", "", "", null, null);
            Assert.Equal(new[] { "Doktor adı alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            Doldur(form, "Dt.", "Ayşe", "", "", null, null);
            Assert.Equal(new[] { "Doktor soyadı alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            Doldur(form, "Dt.", "Ayşe", "Yılmaz", "", null, null);
            Assert.Equal(new[] { "Cep telefonu alanını boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            // One hour alone still fails; both must be chosen.
            Doldur(form, "Dt.", "Ayşe", "Yılmaz", "05321234567", "09:00", null);
            Assert.Equal(new[] { "Başlangıç saati ve bitiş saati alanları boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            // None of the refused saves wrote a row.
            Assert.Empty(VeriTabaniFixture.Oku("SELECT ID FROM tblDoktor").Rows);

            // The pending record makes closing ask first; No keeps the form open.
            Assert.Equal(new[] { "Tamamlanmamış kayıt mevcut. Çıkmak istiyor musunuz?" }, Yanitla(() => form.Close(), DialogResult.No));
            Assert.True(form.Visible);
            Kapat(form);
        }

        [Fact]
        public void KameraAyardakiResmiDoktoraKoyar()
        {
            // The picture goes to a temp file whose path is saved as FotografKamerasi; AyarlariOku
            // runs after it so Genel reads the new setting.
            string dosya = System.IO.Path.GetTempFileName();
            using (System.Drawing.Bitmap resim = new System.Drawing.Bitmap(7, 9))
                resim.Save(dosya, System.Drawing.Imaging.ImageFormat.Png);
            LorsaFenLib.AyarlariKaydet.AyarYaz("FotografKamerasi", dosya);
            Genel.AyarlariOku();
            frmDoktor form = new frmDoktor();
            form.Show();
            Tikla(form, "barBtnYeniKayit");
            Cagir(form, "btnKamera_Click", System.EventArgs.Empty);
            // The 7 by 9 size shows the image came from that file.
            Assert.Equal(new System.Drawing.Size(7, 9), Alan<PictureEdit>(form, "resimPictureEdit").Image.Size);
            // The setting is emptied afterwards so later tests don't pick up the file.
            LorsaFenLib.AyarlariKaydet.AyarYaz("FotografKamerasi", "");
            Kapat(form);
        }
    }
}
