/*
 * Draws a stack of images as a semi-transparent button built on a picture box, and outlines it in
 * blue while the mouse is over it. The constructor wires mouse enter and leave handlers that set
 * the selected flag and force a repaint. The paint handler then draws every image in Resimler over
 * the whole client area using the shared static Opacity, and draws the outline when the flag is
 * set. Colour helpers sit alongside: an RGB average, and an RGB-to-CMYK conversion into a clamped
 * CMYK struct.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace LorsaFen
{
    public class DisButton : PictureBox
    {
        /// <summary>
        /// Static, so one value governs every instance; the paint handler uses it to scale alpha,
        /// so 0.5 halves each pixel's alpha.
        /// </summary>
        public static float Opacity = .5f;

        /// <summary>
        /// Channels are meant to be 0 to 1: the property setters clamp, so setting Cyan to 1.4
        /// stores 1, but the constructor stores its arguments unclamped.
        /// </summary>
        public struct CMYK
        {
            public static readonly CMYK Empty = new CMYK();

            private double c;
            private double m;
            private double y;
            private double k;
            public static bool operator ==( CMYK item1, CMYK item2 )
            {
                return item1.Cyan == item2.Cyan && item1.Magenta == item2.Magenta && item1.Yellow == item2.Yellow && item1.Black == item2.Black;
            }
            /// <summary>
            /// Gives the same result as negating ==, since the two groups together test all four
            /// channels.
            /// </summary>
            public static bool operator !=( CMYK item1, CMYK item2 )
            {
                return !( item1.Cyan == item2.Cyan && item1.Magenta == item2.Magenta && item1.Yellow == item2.Yellow ) || !( item1.Black == item2.Black );
            }
            public double Cyan
            {
                get { return c; }
                set { c = value; c = c > 1 ? 1 : c < 0 ? 0 : c; }
            }
            public double Magenta
            {
                get { return m; }
                set { m = value; m = m > 1 ? 1 : m < 0 ? 0 : m; }
            }
            public double Yellow
            {
                get { return y; }
                set { y = value; y = y > 1 ? 1 : y < 0 ? 0 : y; }
            }
            public double Black
            {
                get { return k; }
                set { k = value; k = k > 1 ? 1 : k < 0 ? 0 : k; }
            }
            public CMYK( double c, double m, double y, double k )
            {
                this.c = c;
                this.m = m;
                this.y = y;
                this.k = k;
            }
            public override bool Equals( object obj )
            {
                if( obj == null || GetType() != obj.GetType() ) return false;
                return ( ( this == (CMYK)obj ) );
            }
            public override int GetHashCode()
            {
                return Cyan.GetHashCode() ^ Magenta.GetHashCode() ^ Yellow.GetHashCode() ^ Black.GetHashCode();
            }
        }

        /// <summary>
        /// Hover state, set on mouse enter, cleared on leave and read by the paint handler to draw
        /// the outline; the Secili setter changes it without repainting.
        /// </summary>
        bool secili;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Painted in list order, so later images land on top of earlier ones; each is stretched to
        /// the full control size.
        /// </summary>
        private List<Image> resimler = new System.Collections.Generic.List<Image>();
        public List<Image> Resimler
        {
            get { return resimler; }
        }

        public bool Secili
        {
            get { return secili; }
            set { secili = value; }
        }

        public DisButton()
        {
            InitializeComponent();
            MouseEnter += new EventHandler( disButton_MouseEnter );
            MouseLeave += new EventHandler( disButton_MouseLeave );
            this.Paint += new PaintEventHandler( disButton_Paint );
        }

        /// <summary>
        /// Averages each RGB channel with integer division, so (255,0,0) and (0,0,255) give
        /// (127,0,127); the result is opaque whatever the inputs' alpha, and the halved sum always
        /// fits a byte.
        /// </summary>
        public Color colorMixer( Color c1, Color c2 )
        {
            int cR = ( c1.R + c2.R ) / 2;
            int cG = ( c1.G + c2.G ) / 2;
            int cB = ( c1.B + c2.B ) / 2;

            return Color.FromArgb( Convert.ToByte( cR ), Convert.ToByte( cG ), Convert.ToByte( cB ) );
        }

        /// <summary>
        /// Inputs are expected in 0 to 255; each is inverted to a 0 to 1 ink amount, the smallest
        /// becomes black and the rest are rescaled by 1 - k. Pure red (255,0,0) gives c=0, m=y=1,
        /// k=0, so CMYK(0,1,1,0).
        /// </summary>
        public static CMYK RGBtoCMYK( int red, int green, int blue )
        {
            double c = ( 255 - red ) / 255d;
            double m = ( 255 - green ) / 255d;
            double y = ( 255 - blue ) / 255d;

            double k = (double)Math.Min( c, Math.Min( m, y ) );
            // Pure black (0,0,0) makes k equal 1, which would divide by zero below, so fixed
            // values are returned instead.
            if( k == 1 )
            {
                return new CMYK( 0, 0, 0, 1 );
            }
            else
            {
                return new CMYK( ( c - k ) / (double)( 1 - k ), ( m - k ) / (double)( 1 - k ),
                                 ( y - k ) / (double)( 1 - k ), k );
            }
        }

        private void disButton_Paint( object sender, PaintEventArgs e )
        {
            #region RENDER
            foreach( Image r in resimler )
            {
                // Matrix33 scales the alpha channel, so Opacity sets the transparency while
                // colours stay unchanged.
                ColorMatrix matrix = new ColorMatrix();
                matrix.Matrix33 = Opacity;
                ImageAttributes attributes = new ImageAttributes();
                // Pixels whose channels all fall between 250 and 255 become fully transparent, so
                // near-white backgrounds vanish.
                attributes.SetColorKey( Color.FromArgb( 250, 250, 250 ), Color.FromArgb( 255, 255, 255 ) ); // trim to Transparan
                attributes.SetColorMatrix( matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap );
                e.Graphics.DrawImage( r, new Rectangle( 0, 0, Width, Height ), 0, 0, r.Width, r.Height, GraphicsUnit.Pixel, attributes );
                attributes.Dispose();
            }

            if( secili )
            {
                // The outline follows the control, not the part of it being repainted.
                using( Pen kalem = new Pen( Brushes.Blue, 3 ) )
                    e.Graphics.DrawRectangle( kalem, ClientRectangle );
                // A thicker line three pixels above the bottom edge gives the outline a heavier
                // bottom bar.
                using( Pen kalem = new Pen( Brushes.Blue, 6 ) )
                    e.Graphics.DrawLine( kalem, new Point( ClientRectangle.X, ClientRectangle.Bottom - 3 ), new Point( ClientRectangle.Right, ClientRectangle.Bottom - 3 ) );
            }
            #endregion
        }

        private void disButton_MouseEnter( object sender, EventArgs e )
        {
            secili = true;
            // Refresh repaints at once, so the outline appears as soon as the pointer enters and
            // disappears as soon as it leaves.
            Refresh();
        }

        private void disButton_MouseLeave( object sender, EventArgs e )
        {
            secili = false;
            Refresh();
        }
    }
}
