/*
 * Edits the input device, line, sample rate, buffer size and bits through the COM server's
 * analyzer interface, and starts or stops acquisition through the same interface. It also shows
 * the run state and an embedded FFT display on each refresh, and offers the stored curve sets,
 * which are loaded through the owning main form. The write-only properties at the end bypass that
 * interface and write straight into the Input module or the options object. The showingCurveSets
 * flag keeps list changes made from code from being taken as a user's pick of a curve set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Framework.Forms;
using LORREVEX.Options;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; Input: the input device, line and acquisition settings, run/single/stop, the
    /// stored curve sets, and the FFT of the input (EmbeddedFFTDisplay).
    /// </summary>
    public class InputSelect : Tool
    {
        private readonly LORREVEX.Modules.Input input;
        private readonly AudioAnalyzerOptionsData options;
        private readonly ComboBox curveSetComboBox = SettingsTable.List();
        private readonly Label stateLabel = new Label { AutoSize = true };
        /// <summary>
        /// True only while SetStoredCurveSets or SetUsedCurveSet change the curve set list, so
        /// LoadCurveSet ignores any setter call that those changes cause.
        /// </summary>
        private bool showingCurveSets;

        public InputSelect(LORREVEX.Modules.Input input, AudioAnalyzerOptionsData options)
        {
            this.input = input;
            this.options = options;
            this.ClientSize = new Size(420, 560);
            // A Form can only be placed inside another control when TopLevel is false. It is added
            // before the Top-docked button strip, so the strip takes the top edge and the display
            // fills what remains.
            this.FFTDisplay = new CurveDisplay { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill, Visible = true };
            this.Controls.Add(this.FFTDisplay);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            buttons.Controls.Add(this.Button("Run", () => Api.InputRun = true));
            // Single is raised as a named event on the interface rather than through a property
            // like Run and Stop.
            buttons.Controls.Add(this.Button("Single", () => Api.SetEvent("AnalogInput.Single")));
            buttons.Controls.Add(this.Button("Stop", () => Api.InputRun = false));
            // OptionsWindow has to be assigned before this button is clicked, or Show is called on
            // null.
            buttons.Controls.Add(this.Button("Options", () => this.OptionsWindow.Show()));
            buttons.Controls.Add(this.stateLabel);
            this.Controls.Add(buttons);
            this.AddSetting("Device", SettingsTable.List(SoundCard.Device.Name), () => Api.InputMixerDevice, v => Api.InputMixerDevice = v);
            this.AddSetting("Line", SettingsTable.List(SoundCard.Device.Lines), () => Api.InputMixerLine, v => Api.InputMixerLine = v);
            // The list holds text, so the setter converts it with Convert.ToUInt32; any entry that
            // is not a number throws.
            this.AddSetting("Sample rate", SettingsTable.List("8000", "11025", "22050", "44100", "48000", "96000", "192000"), () => Api.InputSampleRate, v => Api.InputSampleRate = Convert.ToUInt32(v));
            this.AddSetting("Buffer size", SettingsTable.List("256", "512", "1024", "2048", "4096", "8192", "16384", "32768", "65536"), () => Api.InputBufferSize, v => Api.InputBufferSize = Convert.ToUInt32(v));
            this.AddSetting("Bits", SettingsTable.List("8", "16", "24", "32"), () => Api.InputBitsPerSample, v => Api.InputBitsPerSample = Convert.ToInt32(v));
            // The getter returns the list's own selection, so reading the setting leaves the list
            // as it is; a new pick goes to LoadCurveSet.
            this.AddSetting("Curve set", this.curveSetComboBox, () => this.curveSetComboBox.SelectedItem, this.LoadCurveSet);
        }

        /// <summary>
        /// Read anew on each use, so every call goes to the interface the COM server currently
        /// holds.
        /// </summary>
        private static AudioAnalyzerInterface Api
        {
            get { return AudioAnalyzerComServer.AudioAnalyzerInterface; }
        }

        /// <summary>
        /// The FFT of the input, shown inside this window.
        /// </summary>
        public CurveDisplay FFTDisplay { get; private set; }

        /// <summary>
        /// The window with the further input settings, opened by the Options button.
        /// </summary>
        public InputSelectOptions OptionsWindow { get; set; }

        private Button Button(string text, Action click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += (sender, e) => click();
            return button;
        }

        private void LoadCurveSet(string name)
        {
            // An empty name means nothing is picked. The Owner must be the AudioAnalyzerMainForm,
            // or the cast throws.
            if (name != "" && !this.showingCurveSets)
            {
                ((AudioAnalyzerMainForm)this.Owner).LoadCurveSet(name);
            }
        }

        public override void RefreshReadings()
        {
            this.stateLabel.Text = this.input.Running ? "Running" : "Stopped";
            // The embedded display is refreshed here before the base refresh runs.
            this.FFTDisplay.RefreshReadings();
            base.RefreshReadings();
        }

        public bool Run
        {
            // Goes to the Input module directly, not through the analyzer interface like the Run
            // button.
            set { this.input.SetRun(value); }
        }

        public int Averages
        {
            set { this.options.Averages = value; }
        }

        public int OverSampling
        {
            set { this.options.OverSampling = value; }
        }

        public uint BufferSize
        {
            set { this.options.InputBufferSize = value; }
        }

        public uint SampleRate
        {
            set { this.options.InputSampleRate = value; }
        }

        /// <summary>
        /// The stored curve sets the user can pick.
        /// </summary>
        public void SetStoredCurveSets(Dictionary<string, AudioAnalyzerMainForm.StreamingData> sets)
        {
            // Clearing and refilling the items can change the selection, so the flag is held for
            // both steps.
            this.showingCurveSets = true;
            this.curveSetComboBox.Items.Clear();
            this.curveSetComboBox.Items.AddRange(sets.Keys.Cast<object>().ToArray());
            this.showingCurveSets = false;
        }

        /// <summary>
        /// Shows which stored curve set the data comes from.
        /// </summary>
        public void SetUsedCurveSet(string name)
        {
            this.showingCurveSets = true;
            this.curveSetComboBox.SelectedItem = name;
            this.showingCurveSets = false;
        }
    }
}
