/*
 * Builds the analyzer window once: it creates one options object, the Input and Output modules
 * that share it, and every tool window, each registered with its menu item through AddTool. The
 * input's DataAnalysed event only raises the volatile inputDataChanged flag. InputTimerTick clears
 * the flag and calls RedrawTools, so several buffers analysed between two ticks cost a single
 * redraw. InvalidateTools raises the same flag to force a refresh while no data arrives. The menu
 * handlers either pass their action to SettingsTable.Try or set values on the shared
 * AudioAnalyzerComServer interface and then redraw at once.
 */
using System;
using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Framework.Forms;
using LORREVEX.Options;

namespace LORREVEX.Forms
{
    public partial class AudioAnalyzerMainForm : LicensedMainForm
    {
        /// <summary>
        /// Set by the input after each analysed buffer; the input timer then refreshes the windows.
        /// </summary>
        private volatile bool inputDataChanged;

        /// <summary>
        /// Every setting of the analyzer.
        /// </summary>
        public AudioAnalyzerOptionsData AudioAnalyzerOptionsData
        {
            get { return this.audioAnalyzerOptionsData; }
        }

        /// <summary>
        /// The analyzer's set-up: its settings, modules and windows, each window bound to its menu
        /// item. It runs once: Mono raises Load again when the window is embedded (TopLevel changes).
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Input is assigned only further down, so a non-null Input marks a finished set-up.
            // Without this check a second Load would create new modules and register every tool a
            // second time.
            if (this.Input != null)
            {
                return;
            }
            // The options object comes first because Input, Output and several tools receive this
            // same instance in their constructors.
            this.audioAnalyzerOptionsData = new AudioAnalyzerOptionsData();
            this.Input = new LORREVEX.Modules.Input(this.audioAnalyzerOptionsData);
            this.Output = new LORREVEX.Modules.Output(this.audioAnalyzerOptionsData);
            // The handler draws nothing itself; it only marks that new data exists, and
            // InputTimerTick picks the mark up.
            this.Input.DataAnalysed += (s, a) => this.inputDataChanged = true;
            // This is a chained assignment: Output.Calibration is set from this.Calibration, and
            // Input.Calibration is set from that result.
            this.Input.Calibration = this.Output.Calibration = this.Calibration;

            // InputSelect is created early because Input.InputSelect and Input.EmbeddedFFTDisplay
            // below read it.
            this.InputSelect = this.AddTool(new InputSelect(this.Input, this.audioAnalyzerOptionsData), "Input", this.inputToolStripMenuItem);
            // No menu item is passed here; SetUpMeasureWindows later sets this window as
            // InputSelect's OptionsWindow.
            this.InputSelectOptions = this.AddTool(new InputSelectOptions(), "Input options", null);
            this.Input.InputSelect = this.InputSelect;
            this.Output.OutputSelect = this.AddTool(new OutputSelect(), "Output", this.outputToolStripMenuItem);
            this.MixerOverview = this.AddTool(new MixerOverview(), "Mixer Overview", this.mixerOverviewToolStripMenuItem);
            // This link is created before AudioGainSelect, which receives it as the port it sends
            // the gains over.
            this.AudioGainSelectCommunication = this.AddTool(new RS232(), "Audio gain communication", this.audioGainCommunicationToolStripMenuItem);
            this.AudioGainSelect = this.AddTool(new AudioGainSelect(this.audioAnalyzerOptionsData, this.AudioGainSelectCommunication), "Audio gain", this.audioGainToolStripMenuItem);
            // AudioTransceiverSelect subscribes to this transceiver's Opened event in its
            // constructor, so the transceiver must exist first.
            this.AudioTransceiver = this.AddTool(new AudioTransceiver(), "AudioAnalyzer", this.audioTransceiverToolStripMenuItem);
            this.AudioTransceiverSelect = this.AddTool(new AudioTransceiverSelect(this.audioAnalyzerOptionsData, this.AudioTransceiver), "AudioAnalyzer gain", this.audioTransceiverGainToolStripMenuItem);
            this.SPDIFTransceiver = this.AddTool(new SPDIFTransceiver(), "S/PDIF Transceiver", this.spdifTransceiverToolStripMenuItem);
            this.SpdifTransceiverSetup = this.AddTool(new SPDIFTransceiverSetup(this.SPDIFTransceiver), "S/PDIF Transceiver setup", this.sPDIFTransceiverSetupToolStripMenuItem);
            this.UPL = this.AddTool(new RS232(), "UPL - Reference", this.uPLToolStripMenuItem);
            // The HMI link is kept only in a local, because the HMI display is its only user.
            RS232 hmiCommunication = this.AddTool(new RS232(), "HMI Communication", this.hMICommunicationToolStripMenuItem);
            this.AddTool(new HMIDisplay(this.Input, hmiCommunication), "HMI Display", this.hMIDisplayToolStripMenuItem);
            // These displays get their Source in SetUpMeasureWindows, which needs them assigned
            // first.
            this.Input.LiveDisplay = this.AddTool(new CurveDisplay(), "Display", this.displayToolStripMenuItem);
            this.Input.FFTDisplay = this.AddTool(new CurveDisplay(), "FFT", this.fFTToolStripMenuItem);
            this.Input.EmbeddedFFTDisplay = this.InputSelect.FFTDisplay;
            this.Input.ImpedanceDisplay = this.AddTool(new CurveDisplay(), "Impedance display", this.impedanceDisplayToolStripMenuItem);
            // Order matters: SetUpMeasureWindows reads InputSelectOptions and the Input display
            // windows set above.
            this.SetUpMeasureWindows();
            this.AddGenerateTools();

            // base.OnLoad runs last, so the Load event fires only after every tool is registered.
            base.OnLoad(e);
        }

        /// <summary>
        /// Sets the caption, registers the window with its menu item and returns the same instance
        /// as T. A caller can therefore create, register and store a tool in one expression.
        /// </summary>
        private T AddTool<T>(T tool, string title, ToolStripMenuItem menuItem) where T : Tool
        {
            tool.Text = title;
            this.RegisterTool(tool, menuItem);
            return tool;
        }

        /// <summary>
        /// Has the input timer refresh the windows also while the input is stopped: after a
        /// setting changed by name or through the interface.
        /// </summary>
        internal void InvalidateTools()
        {
            this.inputDataChanged = true;
        }

        /// <summary>
        /// Takes over what the input has recorded and refreshes the readings.
        /// </summary>
        private void InputTimerTick(object sender, EventArgs e)
        {
            // The flag is cleared before the redraw. A buffer analysed during RedrawTools sets it
            // again and is drawn on the next tick instead of being lost.
            if (this.inputDataChanged)
            {
                this.inputDataChanged = false;
                this.RedrawTools();
            }
        }

        /// <summary>
        /// Update Firmware of the S/PDIF transceiver, as for the AudioAnalyzer transceiver.
        /// </summary>
        private void SPDIFTransceiverUpdateFirmwareToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // The form is disabled during the update so no other menu action can start. The
                // catch takes every exception, so the form is re-enabled whether the update
                // succeeded or threw.
                this.Enabled = false;
                LORREVEX.Framework.Tools.FirmwareHelper.UpdateFirmware(this.SPDIFTransceiver, "20XX1F2400", "20XX95");
            }
            catch (Exception ex)
            {
                // A failure is only logged, with the form's type name as its source; the user sees
                // no message.
                LORREVEX.Framework.Tools.Logger.Log(this.GetType().ToString(), LogLevel.Error, ex);
            }
            this.Enabled = true;
        }

        private void OutputCalibrationToolStripMenuItemClick(object sender, EventArgs e)
        {
            SettingsTable.Try(this, this.CalibrateOutput);
        }

        private void InputCalibrationToolStripMenuItemClick(object sender, EventArgs e)
        {
            SettingsTable.Try(this, this.CalibrateInput);
        }

        private void ResetToolStripMenuItemClick(object sender, EventArgs e)
        {
            SettingsTable.Try(this, AudioAnalyzerComServer.AudioAnalyzerInterface.Reset);
        }

        private void ImportToolStripMenuItemClick(object sender, EventArgs e)
        {
            SettingsTable.Try(this, () =>
            {
                // If the dialog is cancelled, nothing is imported.
                if (this.openCurveDialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.ImportCurveSet(this.openCurveDialog.FileName);
                }
            });
        }

        private void ExportToolStripMenuItemClick(object sender, EventArgs e)
        {
            SettingsTable.Try(this, this.ExportCurves);
        }

        /// <summary>
        /// Generator &gt; Disable all: every generator off on both channels.
        /// </summary>
        private void DisableAllToolStripMenuItem1Click(object sender, EventArgs e)
        {
            // Generators are numbered 1 to 10, the same range that GetVirtualInterfaceNames uses
            // for its Generator prefixes.
            for (int index = 1; index <= 10; index++)
            {
                AudioAnalyzerComServer.AudioAnalyzerInterface.Generator(index).ActiveCh1 = false;
                AudioAnalyzerComServer.AudioAnalyzerInterface.Generator(index).ActiveCh2 = false;
            }
            // The redraw is called directly, not through inputDataChanged, so the windows show the
            // change at once.
            this.RedrawTools();
        }

        /// <summary>
        /// Sweep &gt; Disable all: the sweep off on both channels.
        /// </summary>
        private void DisableAllToolStripMenuItemClick(object sender, EventArgs e)
        {
            AudioAnalyzerComServer.AudioAnalyzerInterface.SweepActiveCh1 = false;
            AudioAnalyzerComServer.AudioAnalyzerInterface.SweepActiveCh2 = false;
            this.RedrawTools();
        }

        private void AllOffToolStripMenuItemClick(object sender, EventArgs e)
        {
            AudioAnalyzerComServer.AudioAnalyzerInterface.AllFiltersOff();
            this.RedrawTools();
        }
    }
}
