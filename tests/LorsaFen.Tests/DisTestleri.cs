/*
 * Tests colour conversion and tooth selection in the tooth panel: RGBtoCMYK on black and on an
 * orange, and clicks that toggle teeth in and out of SeciliDisler while raising OnDisClick each
 * time.
 */
using System.Collections.Generic;
using Xunit;

namespace LorsaFen.Tests
{
    [Collection("VeriTabani")]
    public class DisTestleri
    {
        [Fact]
        public void RGBtoCMYKSiyahVeRenk()
        {
            Assert.Equal(new DisButton.CMYK(0, 0, 0, 1), DisButton.RGBtoCMYK(0, 0, 0));
            // With the brightest channel at 255, Black is 0 and each ink is one minus the channel
            // over 255: 1 − 128/255 = 127/255 for Magenta.
            DisButton.CMYK turuncu = DisButton.RGBtoCMYK(255, 128, 0);
            Assert.Equal(0, turuncu.Cyan, 3);
            Assert.Equal(127 / 255d, turuncu.Magenta, 3);
            Assert.Equal(1, turuncu.Yellow, 3);
            Assert.Equal(0, turuncu.Black, 3);
        }

        [Fact]
        public void DisTiklamasiSeciliDislereEklerVeCikarir()
        {
            using (DisPaneli panel = new DisPaneli())
            {
                List<string> olaylar = new List<string>();
                panel.OnDisClick += (s, e) => olaylar.Add(e.DisNo + ":" + e.Secili);
                LaboratuvarKayitTestleri.DisTikla(panel, 31);
                LaboratuvarKayitTestleri.DisTikla(panel, 18);
                // SeciliDisler lists teeth in ascending order, not click order: 31 then 18 gives
                // 18,31.
                Assert.Equal("18,31", panel.SeciliDisler);
                LaboratuvarKayitTestleri.DisTikla(panel, 31);
                Assert.Equal("18", panel.SeciliDisler);
                Assert.Equal(new[] { "31:True", "18:True", "31:False" }, olaylar);
            }
        }
    }
}
