/*
 * Asks for a positive, finite number in the user's culture and keeps the dialog open until one is
 * entered or the user cancels.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Asks the user for the reference level of a calibration: a number above 0. An empty,
    /// unreadable, zero or negative entry is refused and the dialog asks again.
    /// </summary>
    public class ReferenceDialog : Form
    {
        private readonly TextBox valueBox = new TextBox { Dock = DockStyle.Top };
        private readonly Label errorLabel = new Label { Dock = DockStyle.Top, ForeColor = Color.Red };
        /// <summary>
        /// Filled by TryParse, so a failed parse leaves 0 here.
        /// </summary>
        private double value;

        private ReferenceDialog(string title, string text)
        {
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(380, 140);
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            // The Cancel button closes the dialog with Cancel by itself; OK has no DialogResult,
            // so the dialog stays open until Accept sets one.
            Button cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            ok.Click += (sender, e) => this.Accept();
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.Controls.AddRange(new Control[] { this.errorLabel, this.valueBox, new Label { Text = text, Dock = DockStyle.Top, Height = 45 }, ok, cancel });
        }

        private void Accept()
        {
            // NumberStyles.Float allows a sign, a decimal point, an exponent and surrounding
            // spaces, but no thousands separators. "1e3" gives 1000 and is accepted; "0", "-2",
            // "NaN" and empty text are refused.
            if (double.TryParse(this.valueBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out this.value) && this.value > 0 && !double.IsInfinity(this.value))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The dialog stays open with this message, so the user can correct the entry.
                this.errorLabel.Text = "Enter a level above 0.";
            }
        }

        /// <summary>
        /// Shows the question; false when the user cancels.
        /// </summary>
        public static bool Ask(IWin32Window owner, string title, string text, out double value)
        {
            // A modal form is not disposed when it closes, so the using block disposes it.
            using (ReferenceDialog dialog = new ReferenceDialog(title, text))
            {
                bool ok = dialog.ShowDialog(owner) == DialogResult.OK;
                // Copied out even on cancel, holding what the last attempt parsed; callers go by
                // the returned flag.
                value = dialog.value;
                return ok;
            }
        }
    }
}
