/*
 * Seeds two treatments in different groups and opens the treatment price form. Choosing the second
 * category entry loads only the CERRAHİ row into the form's dataset. Writing a new price into the
 * grid cell saves it at once and shows a confirmation, while the other group's price stays
 * unchanged in the database.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;
using static LorsaFen.Tests.Yardimci;

namespace LorsaFen.Tests
{
    [Collection("VeriTabani")]
    public class TedaviUcretTestleri
    {
        [Fact]
        public void KategoriListelenirVeFiyatKaydedilir()
        {
            VeriTabaniFixture.Temizle("tblTedavi");
            Genel.baglanti.TekDeger("INSERT INTO tblTedavi(TedaviGrupAdi,TedaviAdi,Fiyat1) VALUES('CERRAHİ','Diş çekimi',100)");
            Genel.baglanti.TekDeger("INSERT INTO tblTedavi(TedaviGrupAdi,TedaviAdi,Fiyat1) VALUES('PROTEZ','Köprü',900)");
            frmTedaviUcret form = new frmTedaviUcret();
            form.Show();
            QuavirixDataSet veri = Alan<QuavirixDataSet>(form, "quavirixDataSet");
            ImageListBoxControl liste = Alan<ImageListBoxControl>(form, "imageLBCTedavi");
            liste.SelectedIndex = 1;
            Assert.Single(veri.tblTedavi.Rows);
            Assert.Equal("Diş çekimi", veri.tblTedavi.Rows[0]["TedaviAdi"]);

            DataGridView tablo = (DataGridView)Alan<GridControl>(form, "grdControlTedaviler").Controls[0];
            // The cell write alone triggers the save; Yanitla collects the one message it shows.
            Assert.Equal(new[] { "Tedavi Bilgisi Güncellendi" }, Yanitla(() => tablo.Rows[0].Cells["Fiyat1"].Value = 125.5m));
            Assert.Equal(125.5m, VeriTabaniFixture.Oku("SELECT Fiyat1 FROM tblTedavi WHERE TedaviGrupAdi='CERRAHİ'").Rows[0]["Fiyat1"]);
            Assert.Equal(900m, VeriTabaniFixture.Oku("SELECT Fiyat1 FROM tblTedavi WHERE TedaviGrupAdi='PROTEZ'").Rows[0]["Fiyat1"]);
            Kapat(form);
        }
    }
}
