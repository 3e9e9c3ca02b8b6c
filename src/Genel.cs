using System;
using LorsaFenLib;

namespace LorsaFen
{
    /// <summary>
    /// What the whole program shares: the connection, the logged-in user and the saved settings
    /// read at start-up.
    /// </summary>
    public static class Genel
    {
        public static Baglanti baglanti;
        public static DateTime LoginDateTime;
        public static string KullaniciKodu = "";
        public static string FotografKamerasi = "";

        public static void AyarlariOku()
        {
            FotografKamerasi = AyarlariKaydet.AyarGetir("FotografKamerasi");
        }
    }
}
