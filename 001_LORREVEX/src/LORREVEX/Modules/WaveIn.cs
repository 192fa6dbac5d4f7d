namespace LORREVEX.Modules
{
    /// <summary>
    /// The input device of the analyzer while it records: which device and line, and the format.
    /// </summary>
    public class WaveIn
    {
        public string InputDevice { get; set; }
        public string InputLine { get; set; }
        public ushort Channels { get; set; }
        public uint SamplesPerSec { get; set; }
        public uint SampleSize { get; set; }
        public int BitsPerSample { get; set; }

        /// <summary>
        /// True when the device is the analyzer's own transceiver hardware, the sound card named
        /// "AudioAnalyzer": it records in step with its output, so a buffer never starts halfway.
        /// </summary>
        public bool IsAudiTransceiver()
        {
            return this.InputDevice == "AudioAnalyzer";
        }
    }
}
