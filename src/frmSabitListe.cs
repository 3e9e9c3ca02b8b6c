using System;
using System.Data;
using System.Data.SqlClient;

namespace LorsaFen
{
    /// <summary>
    /// Lists the tblSabit values of one SabitTipi; gives back the chosen one's SabitID and Deger.
    /// </summary>
    public class frmSabitListe : frmListe
    {
        public string SabitTipi = "";
        public int SabitID;
        public string Deger = "";

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = SabitTipi + " Listesi";
            Doldur("SELECT SabitID, Deger FROM tblSabit WHERE SabitTipi=@SabitTipi",
                new SqlParameter[] { Genel.baglanti.SetParameter("@SabitTipi", SqlDbType.VarChar, SabitTipi) }, "Deger");
        }

        protected override void Sec(DataRow Satir)
        {
            SabitID = Convert.ToInt32(Satir["SabitID"]);
            Deger = Satir["Deger"].ToString();
        }
    }
}
