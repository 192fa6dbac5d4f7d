using System.Windows.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; AudioAnalyzer: the transceiver hardware, on its serial link; shows the version
    /// of its firmware.
    /// </summary>
    public class AudioTransceiver : RS232
    {
        private readonly Label versionLabel = new Label { AutoSize = true };

        public AudioTransceiver()
        {
            this.AddRow("Firmware", this.versionLabel);
        }

        /// <summary>
        /// Asks the device for the version of its firmware.
        /// </summary>
        public string ReadVersion()
        {
            this.versionLabel.Text = this.Query("VERSION?");
            return this.versionLabel.Text;
        }

        protected override void OnOpened()
        {
            this.ReadVersion();
            base.OnOpened();
        }
    }
}
