/*
 * Holds the state of the audio analyzer main window: module and device properties that only this
 * class can set, measurement settings, cached streaming data and the menu controls. Each
 * constructor first loads line calibration from AudioAnalyzerCalibration.xml next to the executing
 * assembly. If that load fails, it reads the file with the older calibration loader and converts
 * the result. It then builds the controls and merges subMenuStrip into the main menus. Only the
 * constructor that takes a program registers an AudioAnalyzerInterface for this form with
 * AudioAnalyzerComServer, and only when none is set yet.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Framework.Forms;
using LORREVEX.Options;

namespace LORREVEX.Forms
{
    public partial class AudioAnalyzerMainForm : LicensedMainForm
    {
        /// <summary>
        /// The setters are private, so only this class can assign these modules and devices; other
        /// code can read them but not replace them.
        /// </summary>
        public LORREVEX.Modules.Calibration Calibration { get; private set; }
        public LORREVEX.Modules.Input Input { get; private set; }
        public InputSelectOptions InputSelectOptions { get; private set; }
        public InputSelect InputSelect { get; private set; }
        public LORREVEX.Modules.Output Output { get; private set; }
        public MixerOverview MixerOverview { get; private set; }
        public AudioGainSelect AudioGainSelect { get; private set; }
        /// <summary>
        /// AudioGainSelectCommunication and UPL share the RS232 type but are separate properties,
        /// so each can hold its own port object.
        /// </summary>
        public RS232 AudioGainSelectCommunication { get; private set; }
        public AudioTransceiverSelect AudioTransceiverSelect { get; private set; }
        public SPDIFTransceiver SPDIFTransceiver { get; private set; }
        public AudioTransceiver AudioTransceiver { get; private set; }
        public RS232 UPL { get; private set; }
		public SPDIFTransceiverSetup SpdifTransceiverSetup { get; private set; }

        /// <summary>
        /// Private string constants kept beside the measurement settings below; no code in this
        /// file reads them.
        /// </summary>
        private const string Analoginput = "AnalogInput";
        private const string Impedance = "Impedance";

        private int minCount;
        private int maxCount;
        private double tolerance;
        private double min;
        private double max;
        private bool useAva;

        /// <summary>
        /// Readonly means only the constructors assign this dictionary, and both create it empty
        /// before loading calibration; its string-keyed entries can still be added or removed
        /// later.
        /// </summary>
        private readonly Dictionary<string, StreamingData> storedStreamingData;
        private LORREVEX.Options.AudioAnalyzerOptionsData audioAnalyzerOptionsData;
        private bool emergencyStopDuringInit;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Calls the base constructor without a program, and unlike the other constructor it leaves
        /// AudioAnalyzerComServer untouched.
        /// </summary>
        public AudioAnalyzerMainForm()
        {
            // Created before the calibration load, so the dictionary exists even if the load below
            // throws and the caller catches the exception.
            this.storedStreamingData = new Dictionary<string, StreamingData>();
            // Load the collection

            try
            {
                // The cast goes through object so it compiles whatever LoadFromFile is declared to
                // return; a missing or unreadable file, or a result of another type, throws here
                // and is caught below.
                this.Calibration = (LORREVEX.Modules.Calibration)(object)LORREVEX.Framework.Options.OptionsBase.LoadFromFile(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\AudioAnalyzerCalibration.xml", typeof(LORREVEX.Modules.Calibration));
            }
            catch
            {
                // Any failure of the current format falls back to the older loader on the same
                // path; if that also throws, the exception leaves the constructor and the form is
                // not built.
                this.Calibration = ConvertOldCalibrationData(LORREVEX.Options.AudioAnalyzerCalibrationData.LoadXml(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\AudioAnalyzerCalibration.xml"));
            }
            // Calibration is assigned before InitializeComponent runs, so it is already set when
            // the controls are created.
            this.InitializeComponent();
            // subMenuStrip has no initializer in this class, so merging it must follow
            // InitializeComponent.
            this.MergeMainMenus(this.subMenuStrip);
        }

        /// <summary>
        /// Passes the program to the licensed base form and then repeats the parameterless
        /// constructor's calibration and setup steps in the same order.
        /// </summary>
        public AudioAnalyzerMainForm(LORREVEX.Framework.Program program) : base(program)
        {
            this.storedStreamingData = new Dictionary<string, StreamingData>();
            // Load the collection

            try
            {
                this.Calibration = (LORREVEX.Modules.Calibration)(object)LORREVEX.Framework.Options.OptionsBase.LoadFromFile(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\AudioAnalyzerCalibration.xml", typeof(LORREVEX.Modules.Calibration));
            }
            catch
            {
                this.Calibration = ConvertOldCalibrationData(LORREVEX.Options.AudioAnalyzerCalibrationData.LoadXml(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\AudioAnalyzerCalibration.xml"));
            }
            this.InitializeComponent();
            this.MergeMainMenus(this.subMenuStrip);

            // The static slot is filled only while it is empty: the first form built with a
            // program while the slot is empty becomes the COM server's interface, and later
            // instances leave it in place.
            if (AudioAnalyzerComServer.AudioAnalyzerInterface == null)
            {
                AudioAnalyzerComServer.AudioAnalyzerInterface = new AudioAnalyzerInterface(this);
            }
        }


        /// <summary>
        /// Copies each old line calibration into a new LineCalibration field by field, in the order
        /// of the old collection. For example, an old file with three lines yields a Calibration
        /// with three entries in the same order. An old collection with no lines gives a
        /// Calibration with nothing added. A null argument throws NullReferenceException when its
        /// collection is read, and that exception escapes the constructor's catch block.
        /// </summary>
        private static LORREVEX.Modules.Calibration ConvertOldCalibrationData(LORREVEX.Options.AudioAnalyzerCalibrationData oldAudioAnalyzerCalibrationData)
        {
            LORREVEX.Modules.Calibration newAudioAnalyzerCalibrationData = new LORREVEX.Modules.Calibration();
            foreach (LORREVEX.Options.AudioAnalyzerCalibrationData.LineCalibration lineCalibration in oldAudioAnalyzerCalibrationData.LineCalibrationCollection)
            {
                // Only the eight listed fields are carried over; any other data in the old entry
                // is not copied.
                LORREVEX.Options.LineCalibration newLineCalibration = new LORREVEX.Options.LineCalibration
                {
                    CalibrationDate = lineCalibration.CalibrationDate,
                    CalibrationValue = lineCalibration.CalibrationValue,
                    CardName = lineCalibration.CardName,
                    LineName = lineCalibration.LineName,
                    MachineName = lineCalibration.MachineName,
                    MainSliderPosition = lineCalibration.MainSliderPosition,
                    SubSliderPosition = lineCalibration.SubSliderPosition,
                    WaveIn = lineCalibration.WaveIn
                };
                // Entries are appended, so old lines with the same names are kept as duplicates
                // rather than merged.
                newAudioAnalyzerCalibrationData.LineCalibrationCollection.Add(newLineCalibration);
            }
            return newAudioAnalyzerCalibrationData;
        }

        #region close section

        private MenuStrip subMenuStrip;
        private ToolStripMenuItem deviceToolStripMenuItem;
        private ToolStripMenuItem inputToolStripMenuItem;
        private ToolStripMenuItem outputToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem audioGainToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem24;
        private ToolStripMenuItem mixerOverviewToolStripMenuItem;
        /// <summary>
        /// A Windows Forms timer, so its Tick events run on the UI thread and can touch controls
        /// directly.
        /// </summary>
        private Timer inputTimer;
        private ToolStripMenuItem generatorToolStripMenuItem1;
        /// <summary>
        /// Ten generator items, each a separate field numbered 1 to 10, rather than an array.
        /// </summary>
        private ToolStripMenuItem generator1ToolStripMenuItem;
        private ToolStripMenuItem generator2ToolStripMenuItem;
        private ToolStripMenuItem generator3ToolStripMenuItem;
        private ToolStripMenuItem generator4ToolStripMenuItem;
        private ToolStripMenuItem generator5ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem17;
        private ToolStripMenuItem moreToolStripMenuItem;
        private ToolStripMenuItem generator6ToolStripMenuItem;
        private ToolStripMenuItem generator7ToolStripMenuItem;
        private ToolStripMenuItem generator8ToolStripMenuItem;
        private ToolStripMenuItem generator9ToolStripMenuItem;
        private ToolStripMenuItem generator10ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem generatorDisplayToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem23;
        private ToolStripMenuItem disableAllToolStripMenuItem1;
        private ToolStripMenuItem sweepToolStripMenuItem1;
        private ToolStripMenuItem sweepSelectToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem18;
        private ToolStripMenuItem sweepDisplayToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem22;
        private ToolStripMenuItem disableAllToolStripMenuItem;
        private ToolStripMenuItem filterToolStripMenuItem1;
        /// <summary>
        /// Ten filter items, numbered 1 to 10 like the generator items.
        /// </summary>
        private ToolStripMenuItem filter1ToolStripMenuItem1;
        private ToolStripMenuItem filter2ToolStripMenuItem1;
        private ToolStripMenuItem filter3ToolStripMenuItem1;
        private ToolStripMenuItem filter4ToolStripMenuItem1;
        private ToolStripMenuItem filter5ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem25;
        private ToolStripMenuItem moreToolStripMenuItem1;
        private ToolStripMenuItem filter6ToolStripMenuItem;
        private ToolStripMenuItem filter7ToolStripMenuItem;
        private ToolStripMenuItem filter8ToolStripMenuItem;
        private ToolStripMenuItem filter9ToolStripMenuItem;
        private ToolStripMenuItem filter10ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem19;
        private ToolStripMenuItem filterDisplayToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem21;
        private ToolStripMenuItem allOffToolStripMenuItem;
        private ToolStripMenuItem panelsToolStripMenuItem1;
        /// <summary>
        /// Menu items for the value readouts: frequency, RMS in several units, peak, THD as ratios
        /// and in dB, and signal-to-noise in two forms.
        /// </summary>
        private ToolStripMenuItem valuesToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem freqencyToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem rMSToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem rMSDBVToolStripMenuItem;
        private ToolStripMenuItem rMSDBuToolStripMenuItem;
        private ToolStripMenuItem rMSFSToolStripMenuItem;
        private ToolStripMenuItem rMSFSdBToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem peakToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem27;
        private ToolStripMenuItem tHDAllToolStripMenuItem;
        private ToolStripMenuItem tHDEvenToolStripMenuItem;
        private ToolStripMenuItem tHDOddToolStripMenuItem;

        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem tHDAlldBToolStripMenuItem;
        private ToolStripMenuItem tHDEvendBToolStripMenuItem;
        private ToolStripMenuItem tHDOdddBToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripMenuItem sNdbToolStripMenuItem;
        private ToolStripMenuItem sNToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem14;
        private ToolStripMenuItem metersToolStripMenuItem;
        /// <summary>
        /// RMS meter items, one per channel.
        /// </summary>
        private ToolStripMenuItem rMSChannel1ToolStripMenuItem;
        private ToolStripMenuItem rMSChannel2ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem outputCalibrationToolStripMenuItem;
        private ToolStripMenuItem inputCalibrationToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem resetToolStripMenuItem;

        /// <summary>
        /// Held as a field, so the same dialog instance and its settings stay with the form between
        /// uses.
        /// </summary>
        private OpenFileDialog openCurveDialog;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem importToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem displayToolStripMenuItem;
        private ToolStripMenuItem fFTToolStripMenuItem;
        private ToolStripMenuItem phaseToolStripMenuItem;
        private ToolStripMenuItem xYToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem spdifTransceiverToolStripMenuItem;
        private ToolStripMenuItem audioTransceiverToolStripMenuItem;
        private ToolStripMenuItem uPLToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripMenuItem audioTransceiverGainToolStripMenuItem;
        private ToolStripMenuItem audioTransceiverUpdateFirmwareToolStripMenuItem;
        private ToolStripMenuItem audioGainCommunicationToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripMenuItem hMIDisplayToolStripMenuItem;
        private ToolStripMenuItem hMICommunicationToolStripMenuItem;
        private ToolStripMenuItem spdifTransceiverUpdateFirmwareToolStripMenuItem;
        #endregion close section
        /// <summary>
        /// The impedance and S/PDIF transceiver setup items are declared after the close section
        /// region ends, while their types match the menu fields inside it.
        /// </summary>
        private ToolStripMenuItem impedancetoolStripMenuItem20;
        private ToolStripMenuItem impedanceSelectToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem impedanceDisplayToolStripMenuItem;
        private ToolStripMenuItem sPDIFTransceiverSetupToolStripMenuItem;
    }
}
