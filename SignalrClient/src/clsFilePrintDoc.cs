using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace SignalrClient
{
    /// <summary>
    /// Prints a saved document: a picture file (bmp, gif, jpg, png, tif, emf, wmf) as one page,
    /// any other file as its text lines over as many pages as they need. The printed page is moved
    /// by the printer's offsets, in inches.
    /// </summary>
    class clsFilePrintDoc : PrintDocument
    {
        private readonly string msFile;
        private readonly float mfLeft, mfTop;
        private string[] maLines;
        private int miLine;

        public clsFilePrintDoc(string file, float leftInches, float topInches)
        {
            msFile = file;
            mfLeft = leftInches;
            mfTop = topInches;
            DocumentName = Path.GetFileName(file);
        }

        private bool IsPicture()
        {
            switch (Path.GetExtension(msFile).ToLowerInvariant())
            {
                case ".bmp": case ".gif": case ".jpg": case ".jpeg": case ".png": case ".tif": case ".tiff": case ".emf": case ".wmf":
                    return true;
            }
            return false;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            miLine = 0;
            if (!IsPicture()) maLines = File.ReadAllLines(msFile);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            // Page units are points, the unit Mono draws text in whatever the page unit. Mono hands every
            // page the same Graphics, so the last page's move is undone before this one is moved.
            e.Graphics.PageUnit = GraphicsUnit.Point;
            e.Graphics.ResetTransform();
            e.Graphics.TranslateTransform(mfLeft * 72f, mfTop * 72f);
            RectangleF area = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);

            if (IsPicture())
            {
                using (Image img = Image.FromFile(msFile))
                {
                    float width = img.Width / img.HorizontalResolution * 72f, height = img.Height / img.VerticalResolution * 72f;
                    float scale = Math.Min(1f, Math.Min(area.Width / width, area.Height / height));
                    e.Graphics.DrawImage(img, area.X, area.Y, width * scale, height * scale);
                }
                e.HasMorePages = false;
                return;
            }

            using (Font font = new Font(FontFamily.GenericMonospace, 10))
            {
                float lineHeight = font.GetHeight(e.Graphics);
                float y = area.Y;
                while (miLine < maLines.Length && y + lineHeight <= area.Bottom - mfTop * 72f)
                {
                    e.Graphics.DrawString(maLines[miLine], font, Brushes.Black, area.X, y);
                    y += lineHeight;
                    miLine++;
                }
            }
            e.HasMorePages = miLine < maLines.Length;
        }
    }
}
