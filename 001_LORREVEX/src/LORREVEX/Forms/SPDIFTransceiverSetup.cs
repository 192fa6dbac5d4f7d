using System.Windows.Forms;

using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; S/PDIF transceiver setup: sample rate and word length of the S/PDIF transceiver.
    /// They go to the transceiver whenever they change and when its link opens.
    /// </summary>
    public class SPDIFTransceiverSetup : Tool
    {
        private readonly SPDIFTransceiver transceiver;
        private readonly ComboBox sampleRateComboBox = SettingsTable.List(32000, 44100, 48000, 88200, 96000, 192000);
        private readonly ComboBox bitsComboBox = SettingsTable.List(16, 20, 24);

        public SPDIFTransceiverSetup(SPDIFTransceiver transceiver)
        {
            this.transceiver = transceiver;
            this.AddRow("Sample rate", this.sampleRateComboBox);
            this.AddRow("Bits per sample", this.bitsComboBox);
            this.sampleRateComboBox.SelectedItem = 48000;
            this.bitsComboBox.SelectedItem = 24;

            this.sampleRateComboBox.SelectedIndexChanged += (s, e) => SettingsTable.Try(this, this.Apply);
            this.bitsComboBox.SelectedIndexChanged += (s, e) => SettingsTable.Try(this, this.Apply);
            this.transceiver.Opened += (s, e) => this.Apply();
        }

        /// <summary>
        /// Sends the setup to the transceiver when its link is open.
        /// </summary>
        public void Apply()
        {
            if (this.transceiver.IsOpen)
            {
                this.transceiver.Command("RATE " + this.sampleRateComboBox.SelectedItem);
                this.transceiver.Command("BITS " + this.bitsComboBox.SelectedItem);
            }
        }
    }
}
