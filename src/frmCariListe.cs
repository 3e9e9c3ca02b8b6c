using System;
using System.Data;
using System.Data.SqlClient;

namespace LorsaFen
{
    /// <summary>
    /// Lists the cards of one KartTuru; gives back the chosen card's ID and "Ad Soyad".
    /// </summary>
    public class frmCariListe : frmListe
    {
        public string KartTuru = "";
        public int KartID;
        public string KartAciklama = "";

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = KartTuru + " Listesi";
            Doldur("SELECT ID, Ad, Soyad, tcKimlikNo FROM tblKart WHERE KartTuru=@KartTuru",
                new SqlParameter[] { Genel.baglanti.SetParameter("@KartTuru", SqlDbType.VarChar, KartTuru) }, "Ad", "Soyad", "tcKimlikNo");
        }

        protected override void Sec(DataRow Satir)
        {
            KartID = Convert.ToInt32(Satir["ID"]);
            KartAciklama = Satir["Ad"] + " " + Satir["Soyad"];
        }
    }
}
