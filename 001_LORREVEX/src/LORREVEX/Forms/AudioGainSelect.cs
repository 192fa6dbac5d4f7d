using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Framework.Forms;
using LORREVEX.Framework.Hardware;
using LORREVEX.Options;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; Audio gain: the audio gain device and its gains. While it is active, the gains go
    /// to the device at its address over its link (Device &gt; Audio gain communication) on port
    /// "COM" + AudioGainCOMPort.
    /// </summary>
    public class AudioGainSelect : Tool
    {
        private readonly AudioAnalyzerOptionsData options;
        private readonly RS232 link;

        public AudioGainSelect(AudioAnalyzerOptionsData options, RS232 link)
        {
            this.options = options;
            this.link = link;
            this.AddSetting("", new CheckBox { Text = "Active" }, () => options.AudioGainActive, v => Api.AudioGainActive = v == "1");
            this.AddSetting("COM port", SettingsTable.Number(), () => options.AudioGainCOMPort, v => Api.AudioGainCOMPort = int.Parse(v));
            this.AddSetting("Baud rate", SettingsTable.Number(), () => options.AudioGainBaudrate, v => Api.AudioGainBaudrate = int.Parse(v));
            this.AddSetting("Address", SettingsTable.Number(), () => options.AudioGainAddress, v => Api.AudioGainAddress = int.Parse(v));
            this.AddSetting("Gain Ch1", SettingsTable.Number(), () => options.AudioGainCh1, v => Api.AudioGainCh1 = int.Parse(v));
            this.AddSetting("Gain Ch2", SettingsTable.Number(), () => options.AudioGainCh2, v => Api.AudioGainCh2 = int.Parse(v));
        }

        private static AudioAnalyzerInterface Api
        {
            get { return AudioAnalyzerComServer.AudioAnalyzerInterface; }
        }

        /// <summary>
        /// Shows the settings and, while the audio gain is active, sends the gains to the device.
        /// </summary>
        public void Apply()
        {
            this.LoadSettings();
            if (this.options.AudioGainActive)
            {
                string portName = "COM" + this.options.AudioGainCOMPort;
                RS232Parameter parameter = this.link.Parameter;
                if (!this.link.IsOpen || this.link.PortName != portName || parameter.BaudRate != this.options.AudioGainBaudrate)
                {
                    parameter.BaudRate = (uint)this.options.AudioGainBaudrate;
                    this.link.Parameter = parameter;
                    this.link.PortName = portName;
                    this.link.OpenPort();
                }
                this.link.Command(this.options.AudioGainAddress + " GAIN1 " + this.options.AudioGainCh1);
                this.link.Command(this.options.AudioGainAddress + " GAIN2 " + this.options.AudioGainCh2);
            }
        }
    }
}
