// Stand-in for the DevExpress printing system (not available here): only what the project's forms
// use. ShowPreview opens a WinForms print preview of the rows of the grid given as Component.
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

        /// <summary>Nothing to prepare: ShowPreview reads the rows when it runs.</summary>
        public void CreateDocument() { }

        public void ShowPreview()
        {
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
            GridControl grid = Component as GridControl;
            GridView view = grid == null ? null : grid.MainView as GridView;
            IList rows = grid == null ? null : DataHelper.GetList(grid.DataSource);
            if (view == null || rows == null)
                return 0;

            List<GridColumn> columns = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            float totalWidth = Math.Max(1, columns.Sum(c => c.Width));
            float scale = e.MarginBounds.Width / totalWidth;
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            using (Font headerFont = new Font(font, FontStyle.Bold))
            {
                float lineHeight = font.GetHeight(e.Graphics) + 4;
                float y = e.MarginBounds.Top;
                DrawLine(e.Graphics, headerFont, columns, scale, e.MarginBounds.Left, y, c => c.Caption.Length > 0 ? c.Caption : c.FieldName);
                y += lineHeight;
                e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, y - 2, e.MarginBounds.Right, y - 2);
                int row = firstRow;
                while (row < rows.Count && (row == firstRow || y + lineHeight <= e.MarginBounds.Bottom))
                {
                    object item = rows[row];
                    DrawLine(e.Graphics, font, columns, scale, e.MarginBounds.Left, y, c => c.DisplayFormat.Format(DataHelper.GetField(item, c.FieldName)));
                    y += lineHeight;
                    row++;
                }
                e.HasMorePages = row < rows.Count;
                return row;
            }
        }

        static void DrawLine(Graphics graphics, Font font, List<GridColumn> columns, float scale, float x, float y, Func<GridColumn, string> text)
        {
            foreach (GridColumn column in columns)
            {
                float width = column.Width * scale;
                RectangleF cell = new RectangleF(x, y, width - 4, font.GetHeight(graphics) + 2);
                graphics.DrawString(text(column), font, Brushes.Black, cell, new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter });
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
