// Stand-in for the DevExpress printing system (not available here): only what the project's forms
// use. CreateDocument reads the rows of the grid given as Component; ShowPreview opens a WinForms
// print preview of that document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component, ISupportInitialize
    {
        public PrintingSystem() { }

        public PrintingSystem(IContainer container)
        {
            container.Add(this);
        }

        public List<object> Links { get; } = new List<object>();

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Prints the visible columns of the rows of a GridControl, a page after another.</summary>
    public class PrintableComponentLink : Component
    {
        // The document: the widths of the visible columns, then the header and each row as text.
        // Null until CreateDocument runs; without a grid as Component it has no lines.
        float[] widths;
        List<string[]> lines;

        public PrintableComponentLink() { }

        public PrintableComponentLink(IContainer container)
        {
            container.Add(this);
        }

        public object Component { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PrintingSystem PrintingSystem { get; set; }
        public PrintingSystem PrintingSystemBase { get; set; }
        public ImageCollection ImageCollection { get; } = new ImageCollection();

        /// <summary>
        /// Makes the document from Component as it is now. Setting Component afterwards does not
        /// change the document until this runs again.
        /// </summary>
        public void CreateDocument()
        {
            GridControl grid = Component as GridControl;
            GridView view = grid == null ? null : grid.MainView as GridView;
            IList rows = grid == null ? null : DataHelper.GetList(grid.DataSource);
            lines = new List<string[]>();
            widths = new float[0];
            if (view == null || rows == null)
                return;
            List<GridColumn> columns = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            widths = columns.Select(c => (float)c.Width).ToArray();
            lines.Add(columns.Select(c => c.Caption.Length > 0 ? c.Caption : c.FieldName).ToArray());
            foreach (object item in rows)
                lines.Add(columns.Select(c => c.DisplayFormat.Format(DataHelper.GetField(item, c.FieldName))).ToArray());
        }

        /// <summary>Shows the document, made first if CreateDocument has not run.</summary>
        public void ShowPreview()
        {
            if (lines == null)
                CreateDocument();
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                ShowPagesWithoutPrinter();
                return;
            }
            PrintDocument document = new PrintDocument();
            document.DefaultPageSettings.Landscape = Landscape;
            document.DefaultPageSettings.Margins = Margins;
            int nextRow = 0;
            document.BeginPrint += (s, e) => nextRow = 0;
            document.PrintPage += (s, e) => nextRow = PrintPage(e, nextRow);
            PrintPreviewDialog preview = new PrintPreviewDialog { Document = document, Width = 900, Height = 650 };
            preview.FormClosed += (s, e) => document.Dispose();
            preview.Show();
        }

        /// <summary>
        /// Mono's print preview needs an installed printer. Without one the pages are drawn on A4
        /// bitmaps (a pixel is 1/100 inch, the printer's unit) and shown in a plain window.
        /// </summary>
        void ShowPagesWithoutPrinter()
        {
            Size paper = Landscape ? new Size(1169, 827) : new Size(827, 1169);
            Rectangle pageBounds = new Rectangle(Point.Empty, paper);
            Rectangle marginBounds = Rectangle.FromLTRB(Margins.Left, Margins.Top, paper.Width - Margins.Right, paper.Height - Margins.Bottom);
            FlowLayoutPanel pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            int nextRow = 0;
            bool morePages = true;
            while (morePages)
            {
                Bitmap page = new Bitmap(paper.Width, paper.Height);
                page.SetResolution(100, 100);
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    graphics.Clear(Color.White);
                    PrintPageEventArgs e = new PrintPageEventArgs(graphics, marginBounds, pageBounds, null);
                    nextRow = PrintPage(e, nextRow);
                    morePages = e.HasMorePages;
                }
                pages.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.AutoSize });
            }
            Form preview = new Form { Text = "Print Preview", Width = 900, Height = 650 };
            preview.Controls.Add(pages);
            preview.Show();
        }

        /// <summary>Draws the header and the rows from firstRow on; returns the row the next page starts at.</summary>
        int PrintPage(PrintPageEventArgs e, int firstRow)
        {
            if (lines.Count == 0)
                return 0;
            float totalWidth = Math.Max(1, widths.Sum());
            float scale = e.MarginBounds.Width / totalWidth;
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            using (Font headerFont = new Font(font, FontStyle.Bold))
            {
                float lineHeight = font.GetHeight(e.Graphics) + 4;
                float y = e.MarginBounds.Top;
                DrawLine(e.Graphics, headerFont, lines[0], scale, e.MarginBounds.Left, y);
                y += lineHeight;
                e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, y - 2, e.MarginBounds.Right, y - 2);
                int row = firstRow;
                while (row < lines.Count - 1 && (row == firstRow || y + lineHeight <= e.MarginBounds.Bottom))
                {
                    DrawLine(e.Graphics, font, lines[row + 1], scale, e.MarginBounds.Left, y);
                    y += lineHeight;
                    row++;
                }
                e.HasMorePages = row < lines.Count - 1;
                return row;
            }
        }

        void DrawLine(Graphics graphics, Font font, string[] texts, float scale, float x, float y)
        {
            for (int i = 0; i < texts.Length; i++)
            {
                float width = widths[i] * scale;
                RectangleF cell = new RectangleF(x, y, width - 4, font.GetHeight(graphics) + 2);
                graphics.DrawString(texts[i], font, Brushes.Black, cell, new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter });
                x += width;
            }
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    /// <summary>Present so that "using DevExpress.XtraPrintingLinks" compiles.</summary>
    public static class PrintingLinks
    {
    }
}
