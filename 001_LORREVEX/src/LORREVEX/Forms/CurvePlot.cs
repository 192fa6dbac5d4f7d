using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Draws curves of (x, y) points into a display below its title, scaled to their ranges, which
    /// are written at the edges; x logarithmic when asked. Points that are not finite are left out.
    /// </summary>
    public static class CurvePlot
    {
        public static void Draw(Control display, Graphics graphics, bool logX, params (double[] X, double[] Y, Color Color)[] curves)
        {
            Rectangle area = new Rectangle(40, 30, display.ClientSize.Width - 50, display.ClientSize.Height - 50);
            Func<double, double> scaleX = x => logX ? Math.Log10(x) : x;
            var points = curves.Select(c => c.X.Zip(c.Y, (x, y) => new { X = scaleX(x), Y = y })
                .Where(p => !double.IsNaN(p.X) && !double.IsInfinity(p.X) && !double.IsNaN(p.Y) && !double.IsInfinity(p.Y)).ToArray()).ToArray();
            graphics.DrawRectangle(Pens.Gray, area);
            if (area.Width < 2 || area.Height < 2 || points.All(p => p.Length == 0))
            {
                return;
            }
            double x0 = points.SelectMany(p => p).Min(p => p.X), x1 = points.SelectMany(p => p).Max(p => p.X);
            double y0 = points.SelectMany(p => p).Min(p => p.Y), y1 = points.SelectMany(p => p).Max(p => p.Y);
            if (x1 <= x0)
            {
                x1 = x0 + 1;
            }
            if (y1 <= y0)
            {
                y0 -= 1;
                y1 += 1;
            }
            for (int i = 0; i < points.Length; i++)
            {
                PointF[] line = points[i].Select(p => new PointF(area.Left + (float)((p.X - x0) / (x1 - x0) * area.Width),
                    area.Bottom - (float)((p.Y - y0) / (y1 - y0) * area.Height))).ToArray();
                using (Pen pen = new Pen(curves[i].Color))
                {
                    if (line.Length > 1)
                    {
                        graphics.DrawLines(pen, line);
                    }
                }
            }
            Func<double, string> text = x => (logX ? Math.Pow(10, x) : x).ToString("G5");
            graphics.DrawString(y1.ToString("G5"), display.Font, Brushes.Black, 0, area.Top);
            graphics.DrawString(y0.ToString("G5"), display.Font, Brushes.Black, 0, area.Bottom - 12);
            graphics.DrawString(text(x0), display.Font, Brushes.Black, area.Left, area.Bottom + 2);
            graphics.DrawString(text(x1), display.Font, Brushes.Black, area.Right - 50, area.Bottom + 2);
        }
    }
}
