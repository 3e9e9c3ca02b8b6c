using System;
using Microsoft.Win32;

namespace LorsaFenLib
{
    /// <summary>
    /// Settings are kept per user in the registry under Software\ProgramAdi, the key under which
    /// the grids also keep their layouts.
    /// </summary>
    public static class AyarlariKaydet
    {
        public static string ProgramAdi = "";

        /// <summary>
        /// A setting that was never written reads as "".
        /// </summary>
        public static string AyarGetir(string Ayar)
        {
            using (RegistryKey anahtar = Registry.CurrentUser.OpenSubKey("Software\\" + ProgramAdi))
            {
                if (anahtar == null)
                    return "";
                return Convert.ToString(anahtar.GetValue(Ayar, ""));
            }
        }

        public static void AyarYaz(string Ayar, string Deger)
        {
            using (RegistryKey anahtar = Registry.CurrentUser.CreateSubKey("Software\\" + ProgramAdi))
            {
                anahtar.SetValue(Ayar, Deger);
            }
        }
    }
}
