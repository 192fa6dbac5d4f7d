namespace LORREVEX.Forms {
	public partial class AudioAnalyzerMainForm : LORREVEX.Framework.Forms.LicensedMainForm {
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			subMenuStrip = new System.Windows.Forms.MenuStrip();
			deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			inputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			outputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			audioGainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			audioGainCommunicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
			spdifTransceiverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			spdifTransceiverUpdateFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
			audioTransceiverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			audioTransceiverGainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			audioTransceiverUpdateFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
			hMICommunicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			hMIDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
			uPLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
			mixerOverviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			outputCalibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			inputCalibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
			importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			generatorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			generator1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			generator2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			generator3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			generator4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			generator5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
			moreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			generator6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			generator7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			generator8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			generator9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			generator10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
			generatorDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
			disableAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			sweepToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			sweepSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
			sweepDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
			disableAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			filterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			filter1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			filter2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			filter3ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			filter4ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			filter5ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
			moreToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			filter6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			filter7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			filter8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			filter9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			filter10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
			filterDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
			allOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			displayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			fFTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			phaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			xYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			panelsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			valuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			freqencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			rMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
			rMSDBVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			rMSDBuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			rMSFSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			rMSFSdBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			peakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
			tHDAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			tHDEvenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			tHDOddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			tHDAlldBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			tHDEvendBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			tHDOdddBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
			sNdbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			sNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
			metersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			rMSChannel1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			rMSChannel2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			impedancetoolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
			impedanceSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			impedanceDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			inputTimer = new System.Windows.Forms.Timer(components);
			openCurveDialog = new System.Windows.Forms.OpenFileDialog();
			sPDIFTransceiverSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			subMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// subMenuStrip
			// 
			subMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			deviceToolStripMenuItem,
			generatorToolStripMenuItem1,
			sweepToolStripMenuItem1,
			filterToolStripMenuItem1,
			viewToolStripMenuItem,
			panelsToolStripMenuItem1,
			impedancetoolStripMenuItem20});
			subMenuStrip.Location = new System.Drawing.Point(0, 24);
			subMenuStrip.Name = "subMenuStrip";
			subMenuStrip.Size = new System.Drawing.Size(278, 24);
			subMenuStrip.TabIndex = 5;
			subMenuStrip.Text = "menuStrip1";
			// 
			// deviceToolStripMenuItem
			// 
			deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			inputToolStripMenuItem,
			outputToolStripMenuItem,
			toolStripMenuItem3,
			audioGainToolStripMenuItem,
			audioGainCommunicationToolStripMenuItem,
			toolStripMenuItem11,
			spdifTransceiverToolStripMenuItem,
			spdifTransceiverUpdateFirmwareToolStripMenuItem,
			sPDIFTransceiverSetupToolStripMenuItem,
			toolStripMenuItem15,
			audioTransceiverToolStripMenuItem,
			audioTransceiverGainToolStripMenuItem,
			audioTransceiverUpdateFirmwareToolStripMenuItem,
			toolStripMenuItem16,
			hMICommunicationToolStripMenuItem,
			hMIDisplayToolStripMenuItem,
			toolStripMenuItem13,
			uPLToolStripMenuItem,
			toolStripMenuItem24,
			mixerOverviewToolStripMenuItem,
			toolStripMenuItem1,
			outputCalibrationToolStripMenuItem,
			inputCalibrationToolStripMenuItem,
			toolStripMenuItem4,
			resetToolStripMenuItem,
			toolStripMenuItem9,
			importToolStripMenuItem,
			exportToolStripMenuItem});
			deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
			deviceToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			deviceToolStripMenuItem.Text = "Device";
			// 
			// inputToolStripMenuItem
			// 
			inputToolStripMenuItem.Name = "inputToolStripMenuItem";
			inputToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			inputToolStripMenuItem.Text = "Input";
			// 
			// outputToolStripMenuItem
			// 
			outputToolStripMenuItem.Name = "outputToolStripMenuItem";
			outputToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			outputToolStripMenuItem.Text = "Output";
			// 
			// toolStripMenuItem3
			// 
			toolStripMenuItem3.Name = "toolStripMenuItem3";
			toolStripMenuItem3.Size = new System.Drawing.Size(254, 6);
			// 
			// audioGainToolStripMenuItem
			// 
			audioGainToolStripMenuItem.Name = "audioGainToolStripMenuItem";
			audioGainToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			audioGainToolStripMenuItem.Text = "Audio gain";
			// 
			// audioGainCommunicationToolStripMenuItem
			// 
			audioGainCommunicationToolStripMenuItem.Name = "audioGainCommunicationToolStripMenuItem";
			audioGainCommunicationToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			audioGainCommunicationToolStripMenuItem.Text = "Audio gain communication";
			// 
			// toolStripMenuItem11
			// 
			toolStripMenuItem11.Name = "toolStripMenuItem11";
			toolStripMenuItem11.Size = new System.Drawing.Size(254, 6);
			// 
			// spdifTransceiverToolStripMenuItem
			// 
			spdifTransceiverToolStripMenuItem.Name = "spdifTransceiverToolStripMenuItem";
			spdifTransceiverToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			spdifTransceiverToolStripMenuItem.Text = "S/PDIF Transceiver";
			// 
			// spdifTransceiverUpdateFirmwareToolStripMenuItem
			// 
			spdifTransceiverUpdateFirmwareToolStripMenuItem.Name = "spdifTransceiverUpdateFirmwareToolStripMenuItem";
			spdifTransceiverUpdateFirmwareToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			spdifTransceiverUpdateFirmwareToolStripMenuItem.Text = "S/PDIF Transceiver update firmware";
			spdifTransceiverUpdateFirmwareToolStripMenuItem.Click += new System.EventHandler(SPDIFTransceiverUpdateFirmwareToolStripMenuItemClick);
			// 
			// toolStripMenuItem15
			// 
			toolStripMenuItem15.Name = "toolStripMenuItem15";
			toolStripMenuItem15.Size = new System.Drawing.Size(254, 6);
			// 
			// audioTransceiverToolStripMenuItem
			// 
			audioTransceiverToolStripMenuItem.Name = "audioTransceiverToolStripMenuItem";
			audioTransceiverToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			audioTransceiverToolStripMenuItem.Text = "AudioAnalyzer";
			// 
			// audioTransceiverGainToolStripMenuItem
			// 
			audioTransceiverGainToolStripMenuItem.Name = "audioTransceiverGainToolStripMenuItem";
			audioTransceiverGainToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			audioTransceiverGainToolStripMenuItem.Text = "AudioAnalyzer gain";
			// 
			// audioTransceiverUpdateFirmwareToolStripMenuItem
			// 
			audioTransceiverUpdateFirmwareToolStripMenuItem.Name = "audioTransceiverUpdateFirmwareToolStripMenuItem";
			audioTransceiverUpdateFirmwareToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			audioTransceiverUpdateFirmwareToolStripMenuItem.Text = "AudioAnalyzer update firmware";
			audioTransceiverUpdateFirmwareToolStripMenuItem.Click += new System.EventHandler(AudioTransceiverUpdateFirmwareToolStripMenuItemClick);
			// 
			// toolStripMenuItem16
			// 
			toolStripMenuItem16.Name = "toolStripMenuItem16";
			toolStripMenuItem16.Size = new System.Drawing.Size(254, 6);
			// 
			// hMICommunicationToolStripMenuItem
			// 
			hMICommunicationToolStripMenuItem.Name = "hMICommunicationToolStripMenuItem";
			hMICommunicationToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			hMICommunicationToolStripMenuItem.Text = "HMI Communication";
			// 
			// hMIDisplayToolStripMenuItem
			// 
			hMIDisplayToolStripMenuItem.Name = "hMIDisplayToolStripMenuItem";
			hMIDisplayToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			hMIDisplayToolStripMenuItem.Text = "HMI Display";
			// 
			// toolStripMenuItem13
			// 
			toolStripMenuItem13.Name = "toolStripMenuItem13";
			toolStripMenuItem13.Size = new System.Drawing.Size(254, 6);
			// 
			// uPLToolStripMenuItem
			// 
			uPLToolStripMenuItem.Name = "uPLToolStripMenuItem";
			uPLToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			uPLToolStripMenuItem.Text = "UPL - Reference";
			// 
			// toolStripMenuItem24
			// 
			toolStripMenuItem24.Name = "toolStripMenuItem24";
			toolStripMenuItem24.Size = new System.Drawing.Size(254, 6);
			// 
			// mixerOverviewToolStripMenuItem
			// 
			mixerOverviewToolStripMenuItem.Name = "mixerOverviewToolStripMenuItem";
			mixerOverviewToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			mixerOverviewToolStripMenuItem.Text = "Mixer Overview";
			// 
			// toolStripMenuItem1
			// 
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new System.Drawing.Size(254, 6);
			// 
			// outputCalibrationToolStripMenuItem
			// 
			outputCalibrationToolStripMenuItem.Name = "outputCalibrationToolStripMenuItem";
			outputCalibrationToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			outputCalibrationToolStripMenuItem.Text = "Output calibration";
			outputCalibrationToolStripMenuItem.Click += new System.EventHandler(OutputCalibrationToolStripMenuItemClick);
			// 
			// inputCalibrationToolStripMenuItem
			// 
			inputCalibrationToolStripMenuItem.Name = "inputCalibrationToolStripMenuItem";
			inputCalibrationToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			inputCalibrationToolStripMenuItem.Text = "Input calibration";
			inputCalibrationToolStripMenuItem.Click += new System.EventHandler(InputCalibrationToolStripMenuItemClick);
			// 
			// toolStripMenuItem4
			// 
			toolStripMenuItem4.Name = "toolStripMenuItem4";
			toolStripMenuItem4.Size = new System.Drawing.Size(254, 6);
			// 
			// resetToolStripMenuItem
			// 
			resetToolStripMenuItem.Name = "resetToolStripMenuItem";
			resetToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			resetToolStripMenuItem.Text = "Reset";
			resetToolStripMenuItem.Click += new System.EventHandler(ResetToolStripMenuItemClick);
			// 
			// toolStripMenuItem9
			// 
			toolStripMenuItem9.Name = "toolStripMenuItem9";
			toolStripMenuItem9.Size = new System.Drawing.Size(254, 6);
			// 
			// importToolStripMenuItem
			// 
			importToolStripMenuItem.Name = "importToolStripMenuItem";
			importToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			importToolStripMenuItem.Text = "Import";
			importToolStripMenuItem.Click += new System.EventHandler(ImportToolStripMenuItemClick);
			// 
			// exportToolStripMenuItem
			// 
			exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			exportToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			exportToolStripMenuItem.Text = "Export";
			exportToolStripMenuItem.Click += new System.EventHandler(ExportToolStripMenuItemClick);
			// 
			// generatorToolStripMenuItem1
			// 
			generatorToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			generator1ToolStripMenuItem,
			generator2ToolStripMenuItem,
			generator3ToolStripMenuItem,
			generator4ToolStripMenuItem,
			generator5ToolStripMenuItem,
			toolStripMenuItem17,
			moreToolStripMenuItem,
			toolStripMenuItem10,
			generatorDisplayToolStripMenuItem,
			toolStripMenuItem23,
			disableAllToolStripMenuItem1});
			generatorToolStripMenuItem1.Name = "generatorToolStripMenuItem1";
			generatorToolStripMenuItem1.Size = new System.Drawing.Size(71, 20);
			generatorToolStripMenuItem1.Text = "Generator";
			// 
			// generator1ToolStripMenuItem
			// 
			generator1ToolStripMenuItem.Name = "generator1ToolStripMenuItem";
			generator1ToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			generator1ToolStripMenuItem.Text = "Generator 1";
			// 
			// generator2ToolStripMenuItem
			// 
			generator2ToolStripMenuItem.Name = "generator2ToolStripMenuItem";
			generator2ToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			generator2ToolStripMenuItem.Text = "Generator 2";
			// 
			// generator3ToolStripMenuItem
			// 
			generator3ToolStripMenuItem.Name = "generator3ToolStripMenuItem";
			generator3ToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			generator3ToolStripMenuItem.Text = "Generator 3";
			// 
			// generator4ToolStripMenuItem
			// 
			generator4ToolStripMenuItem.Name = "generator4ToolStripMenuItem";
			generator4ToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			generator4ToolStripMenuItem.Text = "Generator 4";
			// 
			// generator5ToolStripMenuItem
			// 
			generator5ToolStripMenuItem.Name = "generator5ToolStripMenuItem";
			generator5ToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			generator5ToolStripMenuItem.Text = "Generator 5";
			// 
			// toolStripMenuItem17
			// 
			toolStripMenuItem17.Name = "toolStripMenuItem17";
			toolStripMenuItem17.Size = new System.Drawing.Size(164, 6);
			// 
			// moreToolStripMenuItem
			// 
			moreToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			generator6ToolStripMenuItem,
			generator7ToolStripMenuItem,
			generator8ToolStripMenuItem,
			generator9ToolStripMenuItem,
			generator10ToolStripMenuItem});
			moreToolStripMenuItem.Name = "moreToolStripMenuItem";
			moreToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			moreToolStripMenuItem.Text = "More";
			// 
			// generator6ToolStripMenuItem
			// 
			generator6ToolStripMenuItem.Name = "generator6ToolStripMenuItem";
			generator6ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			generator6ToolStripMenuItem.Text = "Generator 6";
			// 
			// generator7ToolStripMenuItem
			// 
			generator7ToolStripMenuItem.Name = "generator7ToolStripMenuItem";
			generator7ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			generator7ToolStripMenuItem.Text = "Generator 7";
			// 
			// generator8ToolStripMenuItem
			// 
			generator8ToolStripMenuItem.Name = "generator8ToolStripMenuItem";
			generator8ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			generator8ToolStripMenuItem.Text = "Generator 8";
			// 
			// generator9ToolStripMenuItem
			// 
			generator9ToolStripMenuItem.Name = "generator9ToolStripMenuItem";
			generator9ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			generator9ToolStripMenuItem.Text = "Generator 9";
			// 
			// generator10ToolStripMenuItem
			// 
			generator10ToolStripMenuItem.Name = "generator10ToolStripMenuItem";
			generator10ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			generator10ToolStripMenuItem.Text = "Generator 10";
			// 
			// toolStripMenuItem10
			// 
			toolStripMenuItem10.Name = "toolStripMenuItem10";
			toolStripMenuItem10.Size = new System.Drawing.Size(164, 6);
			// 
			// generatorDisplayToolStripMenuItem
			// 
			generatorDisplayToolStripMenuItem.Name = "generatorDisplayToolStripMenuItem";
			generatorDisplayToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			generatorDisplayToolStripMenuItem.Text = "Generator Display";
			// 
			// toolStripMenuItem23
			// 
			toolStripMenuItem23.Name = "toolStripMenuItem23";
			toolStripMenuItem23.Size = new System.Drawing.Size(164, 6);
			// 
			// disableAllToolStripMenuItem1
			// 
			disableAllToolStripMenuItem1.Name = "disableAllToolStripMenuItem1";
			disableAllToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
			disableAllToolStripMenuItem1.Text = "Disable all";
			disableAllToolStripMenuItem1.Click += new System.EventHandler(DisableAllToolStripMenuItem1Click);
			// 
			// sweepToolStripMenuItem1
			// 
			sweepToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			sweepSelectToolStripMenuItem,
			toolStripMenuItem18,
			sweepDisplayToolStripMenuItem,
			toolStripMenuItem22,
			disableAllToolStripMenuItem});
			sweepToolStripMenuItem1.Name = "sweepToolStripMenuItem1";
			sweepToolStripMenuItem1.Size = new System.Drawing.Size(53, 20);
			sweepToolStripMenuItem1.Text = "Sweep";
			// 
			// sweepSelectToolStripMenuItem
			// 
			sweepSelectToolStripMenuItem.Name = "sweepSelectToolStripMenuItem";
			sweepSelectToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			sweepSelectToolStripMenuItem.Text = "Sweep";
			// 
			// toolStripMenuItem18
			// 
			toolStripMenuItem18.Name = "toolStripMenuItem18";
			toolStripMenuItem18.Size = new System.Drawing.Size(146, 6);
			// 
			// sweepDisplayToolStripMenuItem
			// 
			sweepDisplayToolStripMenuItem.Name = "sweepDisplayToolStripMenuItem";
			sweepDisplayToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			sweepDisplayToolStripMenuItem.Text = "Sweep Display";
			// 
			// toolStripMenuItem22
			// 
			toolStripMenuItem22.Name = "toolStripMenuItem22";
			toolStripMenuItem22.Size = new System.Drawing.Size(146, 6);
			// 
			// disableAllToolStripMenuItem
			// 
			disableAllToolStripMenuItem.Name = "disableAllToolStripMenuItem";
			disableAllToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			disableAllToolStripMenuItem.Text = "Disable all";
			disableAllToolStripMenuItem.Click += new System.EventHandler(DisableAllToolStripMenuItemClick);
			// 
			// filterToolStripMenuItem1
			// 
			filterToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			filter1ToolStripMenuItem1,
			filter2ToolStripMenuItem1,
			filter3ToolStripMenuItem1,
			filter4ToolStripMenuItem1,
			filter5ToolStripMenuItem1,
			toolStripMenuItem25,
			moreToolStripMenuItem1,
			toolStripMenuItem19,
			filterDisplayToolStripMenuItem,
			toolStripMenuItem21,
			allOffToolStripMenuItem});
			filterToolStripMenuItem1.Name = "filterToolStripMenuItem1";
			filterToolStripMenuItem1.Size = new System.Drawing.Size(45, 20);
			filterToolStripMenuItem1.Text = "Filter";
			// 
			// filter1ToolStripMenuItem1
			// 
			filter1ToolStripMenuItem1.Name = "filter1ToolStripMenuItem1";
			filter1ToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
			filter1ToolStripMenuItem1.Text = "Filter 1";
			// 
			// filter2ToolStripMenuItem1
			// 
			filter2ToolStripMenuItem1.Name = "filter2ToolStripMenuItem1";
			filter2ToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
			filter2ToolStripMenuItem1.Text = "Filter 2";
			// 
			// filter3ToolStripMenuItem1
			// 
			filter3ToolStripMenuItem1.Name = "filter3ToolStripMenuItem1";
			filter3ToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
			filter3ToolStripMenuItem1.Text = "Filter 3";
			// 
			// filter4ToolStripMenuItem1
			// 
			filter4ToolStripMenuItem1.Name = "filter4ToolStripMenuItem1";
			filter4ToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
			filter4ToolStripMenuItem1.Text = "Filter 4";
			// 
			// filter5ToolStripMenuItem1
			// 
			filter5ToolStripMenuItem1.Name = "filter5ToolStripMenuItem1";
			filter5ToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
			filter5ToolStripMenuItem1.Text = "Filter 5";
			// 
			// toolStripMenuItem25
			// 
			toolStripMenuItem25.Name = "toolStripMenuItem25";
			toolStripMenuItem25.Size = new System.Drawing.Size(138, 6);
			// 
			// moreToolStripMenuItem1
			// 
			moreToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			filter6ToolStripMenuItem,
			filter7ToolStripMenuItem,
			filter8ToolStripMenuItem,
			filter9ToolStripMenuItem,
			filter10ToolStripMenuItem});
			moreToolStripMenuItem1.Name = "moreToolStripMenuItem1";
			moreToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
			moreToolStripMenuItem1.Text = "More";
			// 
			// filter6ToolStripMenuItem
			// 
			filter6ToolStripMenuItem.Name = "filter6ToolStripMenuItem";
			filter6ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			filter6ToolStripMenuItem.Text = "Filter6";
			// 
			// filter7ToolStripMenuItem
			// 
			filter7ToolStripMenuItem.Name = "filter7ToolStripMenuItem";
			filter7ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			filter7ToolStripMenuItem.Text = "Filter7";
			// 
			// filter8ToolStripMenuItem
			// 
			filter8ToolStripMenuItem.Name = "filter8ToolStripMenuItem";
			filter8ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			filter8ToolStripMenuItem.Text = "Filter8";
			// 
			// filter9ToolStripMenuItem
			// 
			filter9ToolStripMenuItem.Name = "filter9ToolStripMenuItem";
			filter9ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			filter9ToolStripMenuItem.Text = "Filter9";
			// 
			// filter10ToolStripMenuItem
			// 
			filter10ToolStripMenuItem.Name = "filter10ToolStripMenuItem";
			filter10ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			filter10ToolStripMenuItem.Text = "Filter10";
			// 
			// toolStripMenuItem19
			// 
			toolStripMenuItem19.Name = "toolStripMenuItem19";
			toolStripMenuItem19.Size = new System.Drawing.Size(138, 6);
			// 
			// filterDisplayToolStripMenuItem
			// 
			filterDisplayToolStripMenuItem.Name = "filterDisplayToolStripMenuItem";
			filterDisplayToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			filterDisplayToolStripMenuItem.Text = "Filter Display";
			// 
			// toolStripMenuItem21
			// 
			toolStripMenuItem21.Name = "toolStripMenuItem21";
			toolStripMenuItem21.Size = new System.Drawing.Size(138, 6);
			// 
			// allOffToolStripMenuItem
			// 
			allOffToolStripMenuItem.Name = "allOffToolStripMenuItem";
			allOffToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			allOffToolStripMenuItem.Text = "Disable all";
			allOffToolStripMenuItem.Click += new System.EventHandler(AllOffToolStripMenuItemClick);
			// 
			// viewToolStripMenuItem
			// 
			viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			displayToolStripMenuItem,
			fFTToolStripMenuItem,
			phaseToolStripMenuItem,
			xYToolStripMenuItem});
			viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			viewToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
			viewToolStripMenuItem.Text = "Graphics";
			// 
			// displayToolStripMenuItem
			// 
			displayToolStripMenuItem.Name = "displayToolStripMenuItem";
			displayToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			displayToolStripMenuItem.Text = "Display";
			// 
			// fFTToolStripMenuItem
			// 
			fFTToolStripMenuItem.Name = "fFTToolStripMenuItem";
			fFTToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			fFTToolStripMenuItem.Text = "FFT";
			// 
			// phaseToolStripMenuItem
			// 
			phaseToolStripMenuItem.Name = "phaseToolStripMenuItem";
			phaseToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			phaseToolStripMenuItem.Text = "Phase";
			// 
			// xYToolStripMenuItem
			// 
			xYToolStripMenuItem.Name = "xYToolStripMenuItem";
			xYToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			xYToolStripMenuItem.Text = "XY";
			// 
			// panelsToolStripMenuItem1
			// 
			panelsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			valuesToolStripMenuItem,
			toolStripMenuItem2,
			freqencyToolStripMenuItem,
			toolStripMenuItem6,
			rMSToolStripMenuItem,
			toolStripMenuItem8,
			rMSDBVToolStripMenuItem,
			rMSDBuToolStripMenuItem,
			rMSFSToolStripMenuItem,
			rMSFSdBToolStripMenuItem,
			toolStripMenuItem5,
			peakToolStripMenuItem,
			toolStripMenuItem27,
			tHDAllToolStripMenuItem,
			tHDEvenToolStripMenuItem,
			tHDOddToolStripMenuItem,
			toolStripMenuItem7,
			tHDAlldBToolStripMenuItem,
			tHDEvendBToolStripMenuItem,
			tHDOdddBToolStripMenuItem,
			toolStripMenuItem12,
			sNdbToolStripMenuItem,
			sNToolStripMenuItem,
			toolStripMenuItem14,
			metersToolStripMenuItem});
			panelsToolStripMenuItem1.Name = "panelsToolStripMenuItem1";
			panelsToolStripMenuItem1.Size = new System.Drawing.Size(52, 20);
			panelsToolStripMenuItem1.Text = "Values";
			// 
			// valuesToolStripMenuItem
			// 
			valuesToolStripMenuItem.Name = "valuesToolStripMenuItem";
			valuesToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			valuesToolStripMenuItem.Text = "Values list";
			// 
			// toolStripMenuItem2
			// 
			toolStripMenuItem2.Name = "toolStripMenuItem2";
			toolStripMenuItem2.Size = new System.Drawing.Size(147, 6);
			// 
			// freqencyToolStripMenuItem
			// 
			freqencyToolStripMenuItem.Name = "freqencyToolStripMenuItem";
			freqencyToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			freqencyToolStripMenuItem.Text = "Frequency";
			// 
			// toolStripMenuItem6
			// 
			toolStripMenuItem6.Name = "toolStripMenuItem6";
			toolStripMenuItem6.Size = new System.Drawing.Size(147, 6);
			// 
			// rMSToolStripMenuItem
			// 
			rMSToolStripMenuItem.Name = "rMSToolStripMenuItem";
			rMSToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			rMSToolStripMenuItem.Text = "RMS";
			// 
			// toolStripMenuItem8
			// 
			toolStripMenuItem8.Name = "toolStripMenuItem8";
			toolStripMenuItem8.Size = new System.Drawing.Size(147, 6);
			// 
			// rMSDBVToolStripMenuItem
			// 
			rMSDBVToolStripMenuItem.Name = "rMSDBVToolStripMenuItem";
			rMSDBVToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			rMSDBVToolStripMenuItem.Text = "RMS dBV";
			// 
			// rMSDBuToolStripMenuItem
			// 
			rMSDBuToolStripMenuItem.Name = "rMSDBuToolStripMenuItem";
			rMSDBuToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			rMSDBuToolStripMenuItem.Text = "RMS dBu";
			// 
			// rMSFSToolStripMenuItem
			// 
			rMSFSToolStripMenuItem.Name = "rMSFSToolStripMenuItem";
			rMSFSToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			rMSFSToolStripMenuItem.Text = "RMS (FS)";
			// 
			// rMSFSdBToolStripMenuItem
			// 
			rMSFSdBToolStripMenuItem.Name = "rMSFSdBToolStripMenuItem";
			rMSFSdBToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			rMSFSdBToolStripMenuItem.Text = "RMS (FSdB)";
			// 
			// toolStripMenuItem5
			// 
			toolStripMenuItem5.Name = "toolStripMenuItem5";
			toolStripMenuItem5.Size = new System.Drawing.Size(147, 6);
			// 
			// peakToolStripMenuItem
			// 
			peakToolStripMenuItem.Name = "peakToolStripMenuItem";
			peakToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			peakToolStripMenuItem.Text = "Peak (PtoP)";
			// 
			// toolStripMenuItem27
			// 
			toolStripMenuItem27.Name = "toolStripMenuItem27";
			toolStripMenuItem27.Size = new System.Drawing.Size(147, 6);
			// 
			// tHDAllToolStripMenuItem
			// 
			tHDAllToolStripMenuItem.Name = "tHDAllToolStripMenuItem";
			tHDAllToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			tHDAllToolStripMenuItem.Text = "THD All (%)";
			// 
			// tHDEvenToolStripMenuItem
			// 
			tHDEvenToolStripMenuItem.Name = "tHDEvenToolStripMenuItem";
			tHDEvenToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			tHDEvenToolStripMenuItem.Text = "THD Even (%)";
			// 
			// tHDOddToolStripMenuItem
			// 
			tHDOddToolStripMenuItem.Name = "tHDOddToolStripMenuItem";
			tHDOddToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			tHDOddToolStripMenuItem.Text = "THD Odd (%)";
			// 
			// toolStripMenuItem7
			// 
			toolStripMenuItem7.Name = "toolStripMenuItem7";
			toolStripMenuItem7.Size = new System.Drawing.Size(147, 6);
			// 
			// tHDAlldBToolStripMenuItem
			// 
			tHDAlldBToolStripMenuItem.Name = "tHDAlldBToolStripMenuItem";
			tHDAlldBToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			tHDAlldBToolStripMenuItem.Text = "THD All (dB)";
			// 
			// tHDEvendBToolStripMenuItem
			// 
			tHDEvendBToolStripMenuItem.Name = "tHDEvendBToolStripMenuItem";
			tHDEvendBToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			tHDEvendBToolStripMenuItem.Text = "THD Even (dB)";
			// 
			// tHDOdddBToolStripMenuItem
			// 
			tHDOdddBToolStripMenuItem.Name = "tHDOdddBToolStripMenuItem";
			tHDOdddBToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			tHDOdddBToolStripMenuItem.Text = "THD Odd (dB)";
			// 
			// toolStripMenuItem12
			// 
			toolStripMenuItem12.Name = "toolStripMenuItem12";
			toolStripMenuItem12.Size = new System.Drawing.Size(147, 6);
			// 
			// sNdbToolStripMenuItem
			// 
			sNdbToolStripMenuItem.Name = "sNdbToolStripMenuItem";
			sNdbToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			sNdbToolStripMenuItem.Text = "S/N (dB)";
			// 
			// sNToolStripMenuItem
			// 
			sNToolStripMenuItem.Name = "sNToolStripMenuItem";
			sNToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			sNToolStripMenuItem.Text = "S/N Add (dB)";
			// 
			// toolStripMenuItem14
			// 
			toolStripMenuItem14.Name = "toolStripMenuItem14";
			toolStripMenuItem14.Size = new System.Drawing.Size(147, 6);
			// 
			// metersToolStripMenuItem
			// 
			metersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			rMSChannel1ToolStripMenuItem,
			rMSChannel2ToolStripMenuItem});
			metersToolStripMenuItem.Name = "metersToolStripMenuItem";
			metersToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			metersToolStripMenuItem.Text = "Meters";
			// 
			// rMSChannel1ToolStripMenuItem
			// 
			rMSChannel1ToolStripMenuItem.Name = "rMSChannel1ToolStripMenuItem";
			rMSChannel1ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			rMSChannel1ToolStripMenuItem.Text = "RMS Channel 1";
			// 
			// rMSChannel2ToolStripMenuItem
			// 
			rMSChannel2ToolStripMenuItem.Name = "rMSChannel2ToolStripMenuItem";
			rMSChannel2ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			rMSChannel2ToolStripMenuItem.Text = "RMS Channel 2";
			// 
			// impedancetoolStripMenuItem20
			// 
			impedancetoolStripMenuItem20.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			impedanceSelectToolStripMenuItem,
			toolStripSeparator1,
			impedanceDisplayToolStripMenuItem});
			impedancetoolStripMenuItem20.Name = "impedancetoolStripMenuItem20";
			impedancetoolStripMenuItem20.Size = new System.Drawing.Size(78, 20);
			impedancetoolStripMenuItem20.Text = Impedance;
			// 
			// impedanceSelectToolStripMenuItem
			// 
			impedanceSelectToolStripMenuItem.Name = "impedanceSelectToolStripMenuItem";
			impedanceSelectToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			impedanceSelectToolStripMenuItem.Text = Impedance;
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new System.Drawing.Size(170, 6);
			// 
			// impedanceDisplayToolStripMenuItem
			// 
			impedanceDisplayToolStripMenuItem.Name = "impedanceDisplayToolStripMenuItem";
			impedanceDisplayToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			impedanceDisplayToolStripMenuItem.Text = "Impedance display";
			// 
			// inputTimer
			// 
			inputTimer.Enabled = true;
			inputTimer.Interval = 5;
			inputTimer.Tick += new System.EventHandler(InputTimerTick);
			// 
			// openCurveDialog
			// 
			openCurveDialog.DefaultExt = "*.xml";
			openCurveDialog.Filter = "Curve - Data(*.xml)|*.xml";
			// 
			// sPDIFTransceiverSetupToolStripMenuItem
			// 
			sPDIFTransceiverSetupToolStripMenuItem.Name = "sPDIFTransceiverSetupToolStripMenuItem";
			sPDIFTransceiverSetupToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
			sPDIFTransceiverSetupToolStripMenuItem.Text = "S/PDIFTransceiverSetup";
			// 
			// AudioAnalyzerMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(278, 299);
			this.Controls.Add(subMenuStrip);
			this.Name = "AudioAnalyzerMainForm";
			this.Controls.SetChildIndex(subMenuStrip, 0);
			subMenuStrip.ResumeLayout(false);
			subMenuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
