/*
 * Lists each line of the sound card device twice, once as input and once as output. On each
 * refresh it fills state and levels only in the rows that match the interface's current device and
 * line for that direction.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; Mixer overview: the input and output lines and their levels.
    /// </summary>
    public class MixerOverview : Tool
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public MixerOverview()
        {
            this.ClientSize = new Size(560, 160);
            // Six columns of 90 pixels; the cell indexes 0 to 5 used in RefreshReadings follow
            // this order.
            foreach (string column in new[] { "Device", "Line", "Direction", "State", "Level Ch1", "Level Ch2" })
            {
                this.list.Columns.Add(column, 90);
            }
            // Rows are built once here; RefreshReadings only rewrites the last three cells of
            // each.
            foreach (string direction in new[] { "Input", "Output" })
            {
                foreach (string line in SoundCard.Device.Lines)
                {
                    this.list.Items.Add(new ListViewItem(new[] { SoundCard.Device.Name, line, direction, "", "", "" }));
                }
            }
            this.Controls.Add(this.list);
        }

        /// <summary>
        /// The line in use of each direction shows its state and levels: the input its RMS in dB
        /// full scale, the output its gain.
        /// </summary>
        public override void RefreshReadings()
        {
            AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;
            foreach (ListViewItem item in this.list.Items)
            {
                // The direction is read back from the cell text, so it has to match the "Input"
                // string written above.
                bool input = item.SubItems[2].Text == "Input";
                bool used = input ? item.SubItems[0].Text == api.InputMixerDevice && item.SubItems[1].Text == api.InputMixerLine
                                  : item.SubItems[0].Text == api.OutputMixerDevice && item.SubItems[1].Text == api.OutputMixerLine;
                // Rows not in use are blanked; for example the input row in use while InputRun is
                // true shows "Run".
                item.SubItems[3].Text = !used ? "" : (input ? api.InputRun : api.OutputRun) ? "Run" : "Stop";
                // The input row shows RMS in dB full scale, such as "-3.0 dBFS"; the output row
                // shows the gain with two decimals. Both are formatted in the user's culture.
                item.SubItems[4].Text = !used ? "" : input ? api.RMSDBFSCh1.ToString("0.0 dBFS", CultureInfo.CurrentCulture) : api.OutputGainCh1.ToString("0.00", CultureInfo.CurrentCulture);
                item.SubItems[5].Text = !used ? "" : input ? api.RMSDBFSCh2.ToString("0.0 dBFS", CultureInfo.CurrentCulture) : api.OutputGainCh2.ToString("0.00", CultureInfo.CurrentCulture);
            }
        }
    }
}
