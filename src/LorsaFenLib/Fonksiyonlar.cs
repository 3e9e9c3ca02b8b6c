using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace LorsaFenLib
{
    public static class Fonksiyonlar
    {
        /// <summary>
        /// The picture is redrawn at the given size and stored as PNG.
        /// </summary>
        public static byte[] ResimToByte(Image Resim, Size Boyut)
        {
            using (Bitmap yeni = new Bitmap(Resim, Boyut))
            using (MemoryStream akis = new MemoryStream())
            {
                yeni.Save(akis, ImageFormat.Png);
                return akis.ToArray();
            }
        }

        /// <summary>
        /// The stream stays open, since an Image read from a stream needs it for as long as it
        /// exists.
        /// </summary>
        public static Image ByteToResim(byte[] Veri)
        {
            return Image.FromStream(new MemoryStream(Veri));
        }

        /// <summary>
        /// A blank white picture for a record that has none yet.
        /// </summary>
        public static byte[] ResimYok
        {
            get
            {
                using (Bitmap bos = new Bitmap(120, 150))
                {
                    using (Graphics g = Graphics.FromImage(bos))
                        g.Clear(Color.White);
                    return ResimToByte(bos, bos.Size);
                }
            }
        }
    }
}
