using System;
using System.Windows.Forms;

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
            if (this.Input != null)
            {
                return;
            }
            this.audioAnalyzerOptionsData = new AudioAnalyzerOptionsData();
            this.Input = new LORREVEX.Modules.Input(this.audioAnalyzerOptionsData);
            this.Output = new LORREVEX.Modules.Output(this.audioAnalyzerOptionsData);
            this.Input.DataAnalysed += (s, a) => this.inputDataChanged = true;

            this.InputSelect = this.AddTool(new InputSelect(this.Input, this.audioAnalyzerOptionsData), "Input", this.inputToolStripMenuItem);
            this.InputSelectOptions = this.AddTool(new InputSelectOptions(), "Input options", null);
            this.Input.InputSelect = this.InputSelect;
            this.Output.OutputSelect = this.AddTool(new OutputSelect(), "Output", this.outputToolStripMenuItem);
            this.MixerOverview = this.AddTool(new MixerOverview(), "Mixer Overview", this.mixerOverviewToolStripMenuItem);
            this.AudioGainSelect = this.AddTool(new AudioGainSelect(), "Audio gain", this.audioGainToolStripMenuItem);
            this.AudioGainSelectCommunication = this.AddTool(new RS232(), "Audio gain communication", this.audioGainCommunicationToolStripMenuItem);
            this.AudioTransceiverSelect = this.AddTool(new AudioTransceiverSelect(), "AudioAnalyzer gain", this.audioTransceiverGainToolStripMenuItem);
            this.AudioTransceiver = this.AddTool(new AudioTransceiver(), "AudioAnalyzer", this.audioTransceiverToolStripMenuItem);
            this.SPDIFTransceiver = this.AddTool(new SPDIFTransceiver(), "S/PDIF Transceiver", this.spdifTransceiverToolStripMenuItem);
            this.SpdifTransceiverSetup = this.AddTool(new SPDIFTransceiverSetup(), "S/PDIF Transceiver setup", this.sPDIFTransceiverSetupToolStripMenuItem);
            this.UPL = this.AddTool(new RS232(), "UPL - Reference", this.uPLToolStripMenuItem);
            this.Input.LiveDisplay = this.AddTool(new CurveDisplay(), "Display", this.displayToolStripMenuItem);
            this.Input.FFTDisplay = this.AddTool(new CurveDisplay(), "FFT", this.fFTToolStripMenuItem);
            this.Input.EmbeddedFFTDisplay = this.AddTool(new CurveDisplay(), "Input FFT", null);
            this.Input.ImpedanceDisplay = this.AddTool(new CurveDisplay(), "Impedance display", this.impedanceDisplayToolStripMenuItem);

            base.OnLoad(e);
        }

        private T AddTool<T>(T tool, string title, ToolStripMenuItem menuItem) where T : Tool
        {
            tool.Text = title;
            this.RegisterTool(tool, menuItem);
            return tool;
        }

        /// <summary>
        /// Takes over what the input has recorded and refreshes the readings.
        /// </summary>
        private void InputTimerTick(object sender, EventArgs e)
        {
            if (this.inputDataChanged)
            {
                this.inputDataChanged = false;
                foreach (Tool tool in this.Tools)
                {
                    if (tool.Visible)
                    {
                        tool.Invalidate(true);
                    }
                }
            }
        }

        private void SPDIFTransceiverUpdateFirmwareToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[devices]");
        }

        private void OutputCalibrationToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[calibration]");
        }

        private void InputCalibrationToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[calibration]");
        }

        private void ResetToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[calibration]");
        }

        private void ImportToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[calibration]");
        }

        private void ExportToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[calibration]");
        }

        private void DisableAllToolStripMenuItem1Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("[windows-generate]");
        }

        private void DisableAllToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[windows-generate]");
        }

        private void AllOffToolStripMenuItemClick(object sender, EventArgs e)
        {
            throw new NotImplementedException("[windows-generate]");
        }
    }
}
