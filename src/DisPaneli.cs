/*
 * Builds a tooth-chart control. The constructor makes one DisButton per tooth number in Disler and
 * keys it by that number in disButonlari. OnLayout places the buttons in two rows of 16.
 * SeciliDisler is the only record of which teeth are chosen: a click rewrites it, Yenile turns it
 * into back colours, and dis_Paint reads the back colour to decide on the frame. Code that assigns
 * SeciliDisler directly must call Yenile for the chart to show it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LorsaFen
{
    public enum KullanimYeri
    {
        Tedavi,
        Resim
    }

    public class DisEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the clicked tooth's number and whether that click left the tooth chosen (true)
        /// or cleared it (false).
        /// </summary>
        public DisEventArgs(int DisNo, bool Secili)
        {
            this.DisNo = DisNo;
            this.Secili = Secili;
        }

        public int DisNo { get; private set; }
        public bool Secili { get; private set; }
    }

    /// <summary>
    /// The tooth chart: the 32 permanent teeth, upper jaw above and lower jaw below, numbered as
    /// FDI does (18 to 11 and 21 to 28, 48 to 41 and 31 to 38). A click on a tooth toggles it in
    /// SeciliDisler, the chosen teeth's numbers in ascending order joined by commas.
    /// </summary>
    public class DisPaneli : UserControl
    {
        public delegate void DisClick(object sender, DisEventArgs e);

        public event DisClick OnDisClick;

        /// <summary>
        /// The index order fixes the position on screen: indexes 0 to 15 fill the top row left to
        /// right and 16 to 31 the bottom row.
        /// </summary>
        private static readonly int[] Disler = { 18, 17, 16, 15, 14, 13, 12, 11, 21, 22, 23, 24, 25, 26, 27, 28, 48, 47, 46, 45, 44, 43, 42, 41, 31, 32, 33, 34, 35, 36, 37, 38 };
        private static readonly Color SeciliRenk = Color.LightSkyBlue;

        private readonly Dictionary<int, DisButton> disButonlari = new Dictionary<int, DisButton>();

        public int ID { get; set; }
        public KullanimYeri KullanimYeri { get; set; }
        public Image SeciliDisCerceve { get; set; }
        public string SeciliDisler { get; set; } = "";

        public DisPaneli()
        {
            // The tooth pictures are missing art; a blank one stands in for each.
            Bitmap bosResim = new Bitmap(1, 1);
            SuspendLayout();
            for (int i = 0; i < Disler.Length; i++)
            {
                DisButton dis = new DisButton();
                dis.Name = "dis" + Disler[i];
                dis.Tag = Disler[i];
                dis.BackColor = Color.White;
                dis.Resimler.Add(bosResim);
                dis.Click += new EventHandler(dis_Click);
                dis.Paint += new PaintEventHandler(dis_Paint);
                disButonlari.Add(Disler[i], dis);
                Controls.Add(dis);
            }
            ResumeLayout();
        }

        /// <summary>
        /// Shows SeciliDisler as the chosen teeth.
        /// </summary>
        public void Yenile()
        {
            List<string> secili = SeciliListesi();
            foreach (KeyValuePair<int, DisButton> dis in disButonlari)
            {
                // Matching is by exact string, so an entry with a space, such as " 21", lights no
                // tooth.
                dis.Value.BackColor = secili.Contains(dis.Key.ToString()) ? SeciliRenk : Color.White;
            }
        }

        private List<string> SeciliListesi()
        {
            return new List<string>(SeciliDisler.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int genislik = ClientSize.Width / 16;
            int yukseklik = ClientSize.Height / 2;
            for (int i = 0; i < Disler.Length; i++)
            {
                // Example: a 640 by 200 client area gives cells of 40 by 100, so index 20 (tooth
                // 44) goes to x 160, y 100 with size 38 by 98, leaving a 2-pixel gap.
                disButonlari[Disler[i]].SetBounds((i % 16) * genislik, (i / 16) * yukseklik, genislik - 2, yukseklik - 2);
            }
        }

        private void dis_Click(object sender, EventArgs e)
        {
            string disNo = ((DisButton)sender).Tag.ToString();
            List<string> secili = SeciliListesi();
            // Remove returns true when the tooth was already chosen, so seciliMi is true only for
            // a tooth being added. For example, "11,21" and a click on 21 gives "11" and an event
            // with false.
            bool seciliMi = !secili.Remove(disNo);
            if (seciliMi)
                secili.Add(disNo);
            // The sort is by string, which matches numeric order because every tooth number has
            // two digits: clicking 16 on "11,21" gives "11,16,21".
            secili.Sort();
            SeciliDisler = string.Join(",", secili);
            Yenile();
            if (OnDisClick != null)
                OnDisClick(this, new DisEventArgs(int.Parse(disNo), seciliMi));
        }

        private void dis_Paint(object sender, PaintEventArgs e)
        {
            DisButton dis = (DisButton)sender;
            TextRenderer.DrawText(e.Graphics, dis.Tag.ToString(), Font, dis.ClientRectangle, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            // The frame follows the back colour that Yenile set, not SeciliDisler itself.
            if (SeciliDisCerceve != null && dis.BackColor == SeciliRenk)
                e.Graphics.DrawImage(SeciliDisCerceve, dis.ClientRectangle);
        }
    }
}
