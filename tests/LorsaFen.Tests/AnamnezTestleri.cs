/*
 * Exercises the generated anamnesis table adapter against the test database with optimistic
 * concurrency. Two rows are inserted sharing one constant, read back filtered by type and key,
 * then updated and deleted. Each Update and Delete passes the row's original values as well and
 * changes a row only when they still match. The Collection attribute keeps it from running in
 * parallel with the other database tests.
 */
using System;
using LorsaFen.QuavirixDataSetTableAdapters;
using Xunit;

namespace LorsaFen.Tests
{
    [Collection("VeriTabani")]
    public class AnamnezTestleri
    {
        [Fact]
        public void AnamnezEklenirDolarGuncellenirSilinir()
        {
            VeriTabaniFixture.Temizle("tblAnamnez", "tblSabit");
            // SCOPE_IDENTITY returns the new constant's ID so both inserts can point at it; the
            // filled rows then carry its Deger.
            int sabitID = Convert.ToInt32(Genel.baglanti.TekDeger("INSERT INTO tblSabit(SabitTipi,Deger) VALUES('Anamnez','Alerji'); SELECT SCOPE_IDENTITY()"));
            tblAnamnezTableAdapter adaptor = new tblAnamnezTableAdapter();
            Assert.Equal(1, adaptor.Insert(7, sabitID, "Anamnez", true, "Penisilin", "Önemli"));
            Assert.Equal(1, adaptor.Insert(8, sabitID, "Anamnez", false, "Yok", null));

            QuavirixDataSet.tblAnamnezDataTable tablo = new QuavirixDataSet.tblAnamnezDataTable();
            // Fill returns the row count: only the first insert has type Anamnez and key 7.
            Assert.Equal(1, adaptor.Fill(tablo, "Anamnez", 7));
            Assert.Equal("Alerji", tablo.Rows[0]["Deger"]);
            Assert.Equal(true, tablo.Rows[0]["Onay"]);
            int id = (int)tablo.Rows[0]["ID"];

            // A stale original matches no row, so nothing changes.
            Assert.Equal(0, adaptor.Update(7, sabitID, "Anamnez", true, "Aspirin", "Önemli", id, 7, sabitID, "Anamnez", true, "Eski", "Önemli"));
            Assert.Equal(1, adaptor.Update(7, sabitID, "Anamnez", true, "Aspirin", "Önemli", id, 7, sabitID, "Anamnez", true, "Penisilin", "Önemli"));
            Assert.Equal("Aspirin", adaptor.GetData("Anamnez", 7).Rows[0]["Aciklama"]);

            Assert.Equal(1, adaptor.Delete(id, 7, sabitID, "Anamnez", true, "Aspirin", "Önemli"));
            QuavirixDataSet.tblAnamnezDataTable diger = adaptor.GetData("Anamnez", 8);
            // A null original matches only a stored null.
            Assert.Equal(1, adaptor.Delete((int)diger.Rows[0]["ID"], 8, sabitID, "Anamnez", false, "Yok", null));
            // Refilling after both deletes finds nothing left for key 7.
            Assert.Equal(0, adaptor.Fill(tablo, "Anamnez", 7));
            Assert.Empty(adaptor.GetData("Anamnez", 8).Rows);
        }
    }
}
