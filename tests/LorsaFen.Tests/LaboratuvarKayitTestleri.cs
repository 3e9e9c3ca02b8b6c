/*
 * Tests the laboratory record form against the shared test database. Each test clears the tables
 * and seeds one patient card and one lab through HastaVeLabEkle, then opens the form. It drives
 * the form by clicking bar buttons and by calling private handlers through Yardimci. It then
 * checks both the message-box texts those calls return and the rows left in tblLaboratuvarKayit.
 * The Collection attribute puts this class in the "VeriTabani" collection, so xUnit runs it one
 * test at a time with the other classes that share the one database fixture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Xunit;
using static LorsaFen.Tests.Yardimci;

namespace LorsaFen.Tests
{
    [Collection("VeriTabani")]
    public class LaboratuvarKayitTestleri
    {
        /// <summary>
        /// Teeth are chosen by invoking the protected Control.OnClick on the panel's child whose
        /// key is "dis" plus the number, so tooth 21 is "dis21". This fires the tooth's Click
        /// handlers as a real click would. If no child has that key, the indexer gives null and the
        /// reflective call fails.
        /// </summary>
        public static void DisTikla(DisPaneli panel, int disNo)
        {
            Control dis = panel.Controls["dis" + disNo];
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dis, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Clears tblLog along with the data tables, so no change entry left by an earlier test is
        /// picked up by the form's refresh timer. The lab's new key comes back from SCOPE_IDENTITY
        /// in the same batch and is converted to int for the lab lookup.
        /// </summary>
        private static int HastaVeLabEkle()
        {
            VeriTabaniFixture.Temizle("tblLaboratuvarKayit", "tblKart", "tblLaboratuvar", "tblLog");
            Genel.baglanti.TekDeger("INSERT INTO tblKart(Ad,Soyad,KartTuru) VALUES('Ali','Veli','Hasta')");
            return Convert.ToInt32(Genel.baglanti.TekDeger("INSERT INTO tblLaboratuvar(Unvan,Yetkili) VALUES('Diş Lab','Can'); SELECT SCOPE_IDENTITY()"));
        }

        /// <summary>
        /// The focused row is set first because the row-click handler loads whichever row is
        /// focused into the editors. The handler's event argument is passed as null.
        /// </summary>
        private static void SatiraTikla(frmLaboratuvarKayit form, int satir)
        {
            Alan<GridView>(form, "gridLabKayit").FocusedRowHandle = satir;
            Cagir(form, "gridLabKayit_RowClick", null);
        }

        [Fact]
        public void DisliKayitKaydedilirYuklenirGuncellenirSilinir()
        {
            int firmaID = HastaVeLabEkle();
            // The user code set here is what the saved row's kullanici column is later checked
            // against.
            Genel.KullaniciKodu = "hekim";
            frmLaboratuvarKayit form = new frmLaboratuvarKayit();
            form.Show();
            DisPaneli disler = Alan<DisPaneli>(form, "disPaneliLab");
            Tikla(form, "barBtnYeniKayit");
            // Clicking the patient box opens the card list as a dialog, and Diyalogda presses Seç
            // on it from a timer while that dialog runs. With only one card seeded, that card is
            // the one picked.
            Diyalogda<frmCariListe>(() => Cagir(form, "txtEditHasta_Click", EventArgs.Empty), liste => Cagir(liste, "btnSec_Click", EventArgs.Empty));
            Alan<LookUpEdit>(form, "lookUpEdit1").EditValue = firmaID;
            // Teeth are clicked as 21 then 11, yet the saved value is "11,21": the selection is
            // stored in ascending order, comma separated.
            DisTikla(disler, 21);
            DisTikla(disler, 11);
            Assert.Equal(new[] { "Laboratuvar kaydı başarılı" }, Tikla(form, "barBtnKaydet"));
            DataTable dt = VeriTabaniFixture.Oku("SELECT dis, kullanici, firmaID, geldigiTarih FROM tblLaboratuvarKayit");
            Assert.Equal("11,21", dt.Rows[0]["dis"]);
            Assert.Equal("hekim", dt.Rows[0]["kullanici"]);
            // The return date stays null until it is entered on the grid.
            Assert.Equal(DBNull.Value, dt.Rows[0]["geldigiTarih"]);
            // A successful save also clears the tooth selection on the panel.
            Assert.Equal("", disler.SeciliDisler);

            // Yazdır's preview is made from the grid's rows.
            Tikla(form, "barBtnLabYazdir");
            // The page lines collected by the print link are searched for a row that holds the
            // tooth list.
            List<string[]> sayfa = Alan<List<string[]>>(Alan<PrintableComponentLink>(form, "printableComponentLab"), "lines");
            Assert.Contains(sayfa, satir => Array.IndexOf(satir, "11,21") >= 0);
            // Preview windows are closed so that later Application.OpenForms scans made by Yanitla
            // and Diyalogda do not meet them.
            foreach (Form onizleme in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Print Preview").ToList())
                onizleme.Close();

            // Loading the saved row restores its teeth on the panel and shows the patient as name
            // and surname joined by a space.
            SatiraTikla(form, 0);
            Assert.Equal("11,21", disler.SeciliDisler);
            Assert.Equal("Ali Veli", Alan<TextEdit>(form, "txtEditHasta").Text);
            // Adding tooth 12 to 11,21 yields "11,12,21", so the update keeps the ascending order.
            DisTikla(disler, 12);
            Assert.Equal(new[] { "Kayıt başarıyla güncellendi" }, Tikla(form, "barBtnDuzenle"));
            Assert.Equal("11,12,21", VeriTabaniFixture.Oku("SELECT dis FROM tblLaboratuvarKayit").Rows[0]["dis"]);

            // A return date typed into the grid is saved once the row is committed.
            DateTime geldi = new DateTime(2026, 12, 1, 10, 30, 0);
            // The grid control's first child is a DataGridView, and its cell is written directly.
            DataGridView tablo = (DataGridView)Alan<GridControl>(form, "gridControl1").Controls[0];
            tablo.Rows[0].Cells["geldigiTarih"].Value = geldi;
            // The date reaches the database without any save button being clicked.
            Assert.Equal(geldi, VeriTabaniFixture.Oku("SELECT geldigiTarih FROM tblLaboratuvarKayit").Rows[0]["geldigiTarih"]);

            SatiraTikla(form, 0);
            // The first answer confirms the delete question and the second acknowledges the result
            // message.
            Assert.Equal(new[] { "Seçilen laboratuvar kaydını silmek istiyor musunuz?", "Kayıt silindi" }, Tikla(form, "barBtnSil", DialogResult.Yes, DialogResult.OK));
            Assert.Empty(VeriTabaniFixture.Oku("SELECT labKayitID FROM tblLaboratuvarKayit").Rows);
            // With the row gone, a second delete only reports that nothing is selected; with no
            // answers given, Yanitla answers OK.
            Assert.Equal(new[] { "Silinecek kayıt seçiniz" }, Tikla(form, "barBtnSil"));
            Kapat(form);
        }

        /// <summary>
        /// Checks the required fields in order (patient, then lab, then teeth). Each failed save
        /// reports only the first empty field and writes nothing.
        /// </summary>
        [Fact]
        public void KaydetIlkBosAlaniBildirirVeYazmaz()
        {
            int firmaID = HastaVeLabEkle();
            frmLaboratuvarKayit form = new frmLaboratuvarKayit();
            form.Show();
            Tikla(form, "barBtnYeniKayit");
            Assert.Equal(new[] { "Hasta alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            // Typed text alone is enough to pass the patient check, since the next save moves on
            // to the lab check.
            Alan<TextEdit>(form, "txtEditHasta").Text = "Ali Veli";
            Assert.Equal(new[] { "Laboratuvar alanı boş geçilemez" }, Tikla(form, "barBtnKaydet"));
            Alan<LookUpEdit>(form, "lookUpEdit1").EditValue = firmaID;
            Assert.Equal(new[] { "Gönderilecek diş veya dişleri seçiniz" }, Tikla(form, "barBtnKaydet"));
            Assert.Empty(VeriTabaniFixture.Oku("SELECT labKayitID FROM tblLaboratuvarKayit").Rows);
            Kapat(form);
        }

        /// <summary>
        /// Düzenle is enabled when rows exist at load. It stays enabled after a new-record round
        /// ended with İptal, and it is disabled once İptal follows the deletion of the only row.
        /// </summary>
        [Fact]
        public void DuzenleKayitVarkenKullanilir()
        {
            int firmaID = HastaVeLabEkle();
            // The row is inserted directly with kartID 1, not through the form.
            Genel.baglanti.TekDeger("INSERT INTO tblLaboratuvarKayit(firmaID,kartID,dis) VALUES(" + firmaID + ",1,'11')");
            frmLaboratuvarKayit form = new frmLaboratuvarKayit();
            form.Show();
            BarItem duzenle = Alan<BarItem>(form, "barBtnDuzenle");
            Assert.True(duzenle.Enabled);
            Tikla(form, "barBtnYeniKayit");
            Tikla(form, "barBtnIptal");
            Assert.True(duzenle.Enabled);

            SatiraTikla(form, 0);
            Tikla(form, "barBtnSil", DialogResult.Yes, DialogResult.OK);
            Tikla(form, "barBtnIptal");
            Assert.False(duzenle.Enabled);
            Kapat(form);
        }

        /// <summary>
        /// The table starts empty, and only the refresh tick brings in the row inserted behind the
        /// form's back. The final checks expect tblLog to end with exactly one entry, naming
        /// tblRecete: the tick leaves entries for other tables in place.
        /// </summary>
        [Fact]
        public void LogSatiriTablosunuYenilerVeSilinir()
        {
            int firmaID = HastaVeLabEkle();
            frmLaboratuvarKayit form = new frmLaboratuvarKayit();
            form.Show();
            QuavirixDataSet veri = Alan<QuavirixDataSet>(form, "quavirixDataSet");
            Assert.Empty(veri.tblLaboratuvarKayit.Rows);
            Genel.baglanti.TekDeger("INSERT INTO tblLaboratuvarKayit(firmaID,kartID,dis) VALUES(" + firmaID + ",1,'11')");
            Genel.baglanti.TekDeger("INSERT INTO tblRecete(KartID,IlacIsim) VALUES(1,'Parol')");
            Cagir(form, "tmrYenile_Tick", EventArgs.Empty);
            Assert.Single(veri.tblLaboratuvarKayit.Rows);
            Assert.Equal("tblRecete", VeriTabaniFixture.Oku("SELECT tabloAd FROM tblLog").Rows[0]["tabloAd"]);
            Assert.Single(VeriTabaniFixture.Oku("SELECT tabloAd FROM tblLog").Rows);
            Kapat(form);
        }
    }
}
