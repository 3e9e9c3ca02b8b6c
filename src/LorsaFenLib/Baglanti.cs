using System;
using System.Data;
using System.Data.SqlClient;

namespace LorsaFenLib
{
    /// <summary>
    /// One open connection to the server, shared by the whole program through Genel.baglanti.
    /// </summary>
    public class Baglanti
    {
        private readonly SqlConnection baglanti;
        private string aktifVeriTabani = "";

        public Baglanti(string BaglantiCumlesi)
        {
            baglanti = new SqlConnection(BaglantiCumlesi);
        }

        public string FKMPlusConnectionString
        {
            get { return baglanti.ConnectionString; }
        }

        /// <summary>
        /// The database that later commands run in. A name the server lacks leaves the connection
        /// where it is, so sys.databases can still be asked whether that database exists.
        /// </summary>
        public string AktifVeriTabani
        {
            get { return aktifVeriTabani; }
            set
            {
                aktifVeriTabani = value;
                if (value != "" && Convert.ToInt32(TekDeger("SELECT count(*) FROM sys.databases WHERE name = @VeriTabani", new SqlParameter[] { SetParameter("@VeriTabani", SqlDbType.VarChar, value) })) > 0)
                    baglanti.ChangeDatabase(value);
            }
        }

        /// <summary>
        /// Returns false, with no exception, when the server can't be reached.
        /// </summary>
        public bool Open()
        {
            try
            {
                if (baglanti.State != ConnectionState.Open)
                    baglanti.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public object TekDeger(string Sorgu, SqlParameter[] Parametreler = null, bool SakliYordam = false)
        {
            using (SqlCommand komut = Komut(Sorgu, Parametreler, SakliYordam))
            {
                return komut.ExecuteScalar();
            }
        }

        public void dtVeriDoldur(DataTable Tablo, string Sorgu, SqlParameter[] Parametreler, bool SakliYordam)
        {
            using (SqlCommand komut = Komut(Sorgu, Parametreler, SakliYordam))
            using (SqlDataAdapter adaptor = new SqlDataAdapter(komut))
            {
                adaptor.Fill(Tablo);
            }
        }

        /// <summary>
        /// A null value is sent as DBNull; a size of 0 leaves the size to the value.
        /// </summary>
        public SqlParameter SetParameter(string Ad, SqlDbType Tip, object Deger, int Boyut = 0)
        {
            SqlParameter parametre = new SqlParameter(Ad, Tip);
            if (Boyut > 0)
                parametre.Size = Boyut;
            parametre.Value = Deger ?? DBNull.Value;
            return parametre;
        }

        private SqlCommand Komut(string Sorgu, SqlParameter[] Parametreler, bool SakliYordam)
        {
            SqlCommand komut = new SqlCommand(Sorgu, baglanti);
            komut.CommandType = SakliYordam ? CommandType.StoredProcedure : CommandType.Text;
            if (Parametreler != null)
                komut.Parameters.AddRange(Parametreler);
            return komut;
        }
    }
}
