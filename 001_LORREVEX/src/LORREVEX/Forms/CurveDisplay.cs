using System;
using System.Drawing;
using System.Windows.Forms;

using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// A curve display window: the live data, the FFT, or the impedance over frequency.
    /// </summary>
    public class CurveDisplay : Tool
    {
        private readonly Label titleLabel = new Label { Dock = DockStyle.Top, Height = 20 };

        public CurveDisplay()
        {
            this.Controls.Add(this.titleLabel);
        }

        /// <summary>
        /// The title above the curves, in its colour.
        /// </summary>
        public void SetDataDisplayTitle(string title, Color color)
        {
            this.titleLabel.Text = title;
            this.titleLabel.BackColor = color;
        }

        public void Export(string fileName)
        {
            throw new NotImplementedException("[windows-measure]");
        }

        /// <summary>
        /// Removes the curves and the title.
        /// </summary>
        public void ClearDisplay()
        {
            this.titleLabel.Text = "";
            this.titleLabel.BackColor = this.BackColor;
            this.Invalidate(true);
        }
    }
}
