/*
 * Prints a single test page. Each half inch down the paper, a label giving that offset is centered
 * across the page. A line of random length is centered just below each label, so each printout
 * differs.
 */
using System.Drawing;
using System.Drawing.Printing;

using System;

namespace SignalrClient
{
    class clsTestPrintDoc : PrintDocument
    {
        protected override void OnPrintPage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            RectangleF rPage;
            StringFormat sf;
            Font prntFnt = new Font("Arial", 12);
            Pen columnPen = new Pen(Color.Black);
            Random rnd = new Random(unchecked((int)DateTime.Now.Ticks));

            columnPen.Width = 0.010f;
            // Drawing coordinates below are in inches, while PaperSize is given in hundredths of
            // an inch, hence the division by 100.
            e.Graphics.PageUnit = GraphicsUnit.Inch;


            base.OnPrintPage(e);

            e.PageSettings.Margins.Right = 0;
            e.PageSettings.Margins.Left = 1;
            e.PageSettings.Margins.Top = 0;
            e.PageSettings.Margins.Bottom = 0;

            sf = new StringFormat(StringFormatFlags.NoWrap);

            rPage = new RectangleF(0, 0, e.PageSettings.PaperSize.Width / 100f, e.PageSettings.PaperSize.Height / 100f);

            float nLineWidth = 0;
            float nA;
            RectangleF rPoint;
            // Uses the width of a sample label to center every label.
            float nCenter = rPage.Width / 2 - e.Graphics.MeasureString("0.0\"", prntFnt).Width / 2;

            for (float i = 0.5f; i < rPage.Height; i += 0.50f)
            {
                rPoint = rPage;
                rPoint.X = nCenter;
                rPoint.Y = i;
                e.Graphics.DrawString(i.ToString("0.0") + "\"", prntFnt, Brushes.Black, rPoint.X, rPoint.Y);

                nA = rnd.Next(1, 100);
                // nA is 1 to 99, so the line spans 1% to 99% of the page width. For example, 50 on
                // an 8.5-inch page gives a 4.25-inch line starting at 2.125.
                nLineWidth = rPage.Width * (nA / 100);
                float nB = (rPage.Width / 2) - nLineWidth / 2;
                e.Graphics.DrawLine(columnPen, new PointF(nB, rPoint.Y + 0.10f), new PointF(nB + nLineWidth, rPoint.Y + 0.10f));
            }


            // The output is always exactly one page.
            e.HasMorePages = false;
        }
    }
}
