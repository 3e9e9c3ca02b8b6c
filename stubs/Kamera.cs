// Stand-in for the photo camera device, which this machine does not have: the FotografKamerasi
// setting names a picture file, and taking a photo reads that file.
using System.Drawing;
using System.IO;
using LorsaFenLib;

namespace LorsaFen
{
    public static class Kamera
    {
        /// <summary>
        /// Gives back the current picture when the camera gives none.
        /// </summary>
        public static Image ResimCek(Image MevcutResim, string KameraAdi)
        {
            if (!File.Exists(KameraAdi))
                return MevcutResim;
            return Fonksiyonlar.ByteToResim(File.ReadAllBytes(KameraAdi));
        }
    }
}
