using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// A curve display window: the live data, the FFT, or the impedance over frequency. It draws
    /// what its Source gives each time it paints.
    /// </summary>
    public class CurveDisplay : Tool
    {
        private static readonly Color[] CurveColors = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Brown };
        private readonly Label titleLabel = new Label { Dock = DockStyle.Top, Height = 20 };
        private bool cleared;

        public CurveDisplay()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(520, 320);
            this.Controls.Add(this.titleLabel);
        }

        /// <summary>
        /// Gives the curves to show; null shows none.
        /// </summary>
        public Func<CurveData> Source { get; set; }

        /// <summary>
        /// 0 fits the Y axis to the curves; else it spans -1 / YScale .. 1 / YScale (0 .. 1 /
        /// YScale when no value is below 0).
        /// </summary>
        public double YScale { get; set; }

        /// <summary>
        /// The X axis logarithmic (frequencies).
        /// </summary>
        public bool LogX { get; set; }

        /// <summary>
        /// The title above the curves, in its colour.
        /// </summary>
        public void SetDataDisplayTitle(string title, Color color)
        {
            this.titleLabel.Text = title;
            this.titleLabel.BackColor = color;
        }

        /// <summary>
        /// The curves shown now: none after ClearDisplay until new data comes.
        /// </summary>
        public CurveData GetCurves()
        {
            return this.cleared || this.Source == null ? new CurveData { Title = this.Text } : this.Source();
        }

        /// <summary>
        /// Writes the curves shown now to a curve data file.
        /// </summary>
        public void Export(string fileName)
        {
            this.GetCurves().Save(fileName);
        }

        /// <summary>
        /// Removes the curves and the title.
        /// </summary>
        public void ClearDisplay()
        {
            this.cleared = true;
            this.titleLabel.Text = "";
            this.titleLabel.BackColor = this.BackColor;
            this.Invalidate(true);
        }

        public override void RefreshReadings()
        {
            this.cleared = false;
            base.RefreshReadings();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(60, this.titleLabel.Bottom + 8, this.ClientSize.Width - 70, this.ClientSize.Height - this.titleLabel.Bottom - 40);
            if (area.Width < 10 || area.Height < 10)
            {
                return;
            }
            Graphics g = e.Graphics;
            g.DrawRectangle(Pens.Gray, area);
            CurveData data = this.GetCurves();
            Func<double, double> scaleX = x => this.LogX ? Math.Log10(x) : x;
            var points = data.Curves.SelectMany(c => c.X.Zip(c.Y, (x, y) => new { x = scaleX(x), y })).Where(p => !double.IsNaN(p.x + p.y) && !double.IsInfinity(p.x + p.y)).ToArray();
            if (points.Length == 0)
            {
                return;
            }
            double xMin = points.Min(p => p.x), xMax = points.Max(p => p.x);
            double yMin = points.Min(p => p.y), yMax = points.Max(p => p.y);
            if (this.YScale > 0)
            {
                yMax = 1 / this.YScale;
                yMin = yMin < 0 ? -yMax : 0;
            }
            if (xMax <= xMin)
            {
                xMax = xMin + 1;
            }
            if (yMax <= yMin)
            {
                // A flat curve (silence, no active filter) in the middle, not hidden on the frame.
                yMin -= 0.5;
                yMax = yMin + 1;
            }
            Func<double, float> px = x => (float)(area.Left + (scaleX(x) - xMin) / (xMax - xMin) * area.Width);
            Func<double, float> py = y => (float)(area.Bottom - (y - yMin) / (yMax - yMin) * area.Height);
            if (yMin < 0 && yMax > 0)
            {
                g.DrawLine(Pens.LightGray, area.Left, py(0), area.Right, py(0));
            }
            g.DrawString(Format(yMax), this.Font, Brushes.Black, 2, area.Top);
            g.DrawString(Format(yMin), this.Font, Brushes.Black, 2, area.Bottom - this.Font.Height);
            g.DrawString(Format(this.LogX ? Math.Pow(10, xMin) : xMin), this.Font, Brushes.Black, area.Left, area.Bottom + 2);
            string right = Format(this.LogX ? Math.Pow(10, xMax) : xMax) + " " + data.XName;
            g.DrawString(right, this.Font, Brushes.Black, area.Right - g.MeasureString(right, this.Font).Width, area.Bottom + 2);
            g.SetClip(area);
            float legend = area.Left + 5;
            for (int i = 0; i < data.Curves.Count; i++)
            {
                Curve curve = data.Curves[i];
                Color color = CurveColors[i % CurveColors.Length];
                PointF[] line = curve.X.Zip(curve.Y, (x, y) => new PointF(px(x), py(y))).Where(p => !float.IsNaN(p.X + p.Y) && !float.IsInfinity(p.X + p.Y)).ToArray();
                using (Pen pen = new Pen(color))
                {
                    if (line.Length > 1)
                    {
                        g.DrawLines(pen, line);
                    }
                }
                using (Brush brush = new SolidBrush(color))
                {
                    g.DrawString(curve.Name, this.Font, brush, legend, area.Top + 2);
                }
                legend += g.MeasureString(curve.Name, this.Font).Width + 10;
            }
        }

        private static string Format(double value)
        {
            return value.ToString("G4", CultureInfo.CurrentCulture);
        }
    }
}
