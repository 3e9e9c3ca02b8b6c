/*
 * Each adapter subclass hard-codes one SQL statement and hands it to TableAdapterBase, which
 * creates a new SqlConnection for each call and disposes it before returning. No connection is
 * kept between calls, so a change to LorsaFenConnectionString takes effect on the next call. The
 * setting must be filled before the first call. Reads go through FillTable into the
 * QuavirixDataSet tables; the one write, tblLogTableAdapter.Delete, goes through ExecuteNonQuery.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace LorsaFen.QuavirixDataSetTableAdapters
{
    /// <summary>
    /// What the table adapters below share: ClearBeforeFill and a Fill that runs one select on a
    /// connection of its own, made from Properties.Settings.Default.LorsaFenConnectionString.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class TableAdapterBase : Component
    {
        protected TableAdapterBase()
        {
            // This is on by default, so each Fill replaces the table's rows instead of adding to
            // them.
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Returns the number of rows fetched. With ClearBeforeFill false they are added to the
        /// rows already in the table.
        /// </summary>
        protected int FillTable(DataTable dataTable, string commandText, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(LorsaFen.Properties.Settings.Default.LorsaFenConnectionString))
            using (SqlCommand command = new SqlCommand(commandText, connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                command.Parameters.AddRange(parameters);
                // Example: with ClearBeforeFill false, a table of 5 rows and a query returning 3,
                // Fill returns 3 and the table ends with 8, since these tables have no primary key
                // to merge on.
                if (ClearBeforeFill)
                {
                    // Clearing happens before the query runs, so a query that fails leaves the
                    // table empty rather than holding its old rows.
                    dataTable.Clear();
                }
                // No Open call is needed here, because SqlDataAdapter.Fill opens a closed
                // connection itself and closes it again when done.
                return adapter.Fill(dataTable);
            }
        }

        protected int ExecuteNonQuery(string commandText, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(LorsaFen.Properties.Settings.Default.LorsaFenConnectionString))
            using (SqlCommand command = new SqlCommand(commandText, connection))
            {
                command.Parameters.AddRange(parameters);
                // Unlike Fill, running a command directly needs the connection already open.
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }

    public class tblDoktorTableAdapter : TableAdapterBase
    {
        public virtual int Fill(QuavirixDataSet.tblDoktorDataTable dataTable)
        {
            // The columns match tblDoktorDataTable by name, so Fill adds no extra columns.
            return FillTable(dataTable, "SELECT ID, unvan, ad, soyad, renk, resim, csBaslangic, csBitis, telefon1, telefon2, telefon3, eposta, adres FROM tblDoktor");
        }
    }

    public class tblKasaHareketTableAdapter : TableAdapterBase
    {
    }

    public class tblLaboratuvarTableAdapter : TableAdapterBase
    {
        public virtual int Fill(QuavirixDataSet.tblLaboratuvarDataTable dataTable)
        {
            return FillTable(dataTable, "SELECT firmaID, Unvan, Yetkili, Telefon1, Telefon2, Fax, Eposta, Adres FROM tblLaboratuvar");
        }
    }

    public class tblLaboratuvarKayitTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The outer joins keep a record whose patient or lab is gone, with those columns null.
        /// </summary>
        public virtual int Fill(QuavirixDataSet.tblLaboratuvarKayitDataTable dataTable)
        {
            return FillTable(dataTable, "SELECT tblLaboratuvarKayit.labKayitID, tblLaboratuvarKayit.firmaID, tblLaboratuvarKayit.kartID, tblLaboratuvarKayit.tarih, tblLaboratuvarKayit.dis, tblLaboratuvarKayit.kullanici, tblLaboratuvarKayit.geldigiTarih, tblKart.Ad, tblKart.Soyad, tblKart.tcKimlikNo, tblLaboratuvar.Unvan, tblLaboratuvar.Yetkili, tblLaboratuvar.Telefon1, tblLaboratuvar.Adres FROM tblLaboratuvarKayit LEFT OUTER JOIN tblKart ON tblLaboratuvarKayit.kartID = tblKart.ID LEFT OUTER JOIN tblLaboratuvar ON tblLaboratuvarKayit.firmaID = tblLaboratuvar.firmaID");
        }
    }

    public class tblReceteTableAdapter : TableAdapterBase
    {
        public virtual int Fill(QuavirixDataSet.tblReceteDataTable dataTable)
        {
            // The LEFT OUTER JOIN keeps a prescription whose KartID matches no tblKart row, with
            // Ad, Soyad and tcKimlikNo null. There is no WHERE clause, so every row loads.
            return FillTable(dataTable, "SELECT tblRecete.ID, tblRecete.KartID, tblRecete.Tarih, tblRecete.ReceteNo, tblRecete.IlacIsim, tblRecete.Kullanim, tblKart.Ad, tblKart.Soyad, tblKart.tcKimlikNo FROM tblRecete LEFT OUTER JOIN tblKart ON tblRecete.KartID = tblKart.ID");
        }
    }

    public class tblLogTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Deletes every log row naming the table.
        /// </summary>
        public virtual int Delete(string tabloAd)
        {
            // The name is sent as a VarChar(50) parameter. The call returns the number of deleted
            // rows, 0 when none match.
            return ExecuteNonQuery("DELETE FROM tblLog WHERE tabloAd = @tabloAd", new SqlParameter("@tabloAd", SqlDbType.VarChar, 50) { Value = tabloAd });
        }
    }

    public class tblTedaviTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Fills the treatments of one category.
        /// </summary>
        public virtual int Fill(QuavirixDataSet.tblTedaviDataTable dataTable, string TedaviGrupAdi)
        {
            // Only rows with exactly that group name come back. With ClearBeforeFill on, rows of
            // any group loaded earlier are dropped first.
            return FillTable(dataTable, "SELECT TedaviID, TedaviGrupAdi, TedaviAdi, GrupNo, ResimNo, Aciklama, Fiyat1, Fiyat2, Fiyat3 FROM tblTedavi WHERE TedaviGrupAdi = @TedaviGrupAdi",
                new SqlParameter("@TedaviGrupAdi", SqlDbType.VarChar, 50) { Value = TedaviGrupAdi });
        }
    }
}
