/*
 * Declares one COM-visible interface that gathers the program's whole outside-facing surface into
 * flat members. It covers measurement reads with and without the six stab parameters, numbered
 * filter and generator slots, input and output mixer settings, sweep settings, and calls for
 * windows, presets, name-keyed values, streams and events. Most measurement members come as a
 * Ch1/Ch2 pair that returns one double plus an unsuffixed form that returns double[]. The same
 * quantities can also be reached through methods keyed by ValueType and channel. Filters and
 * generators are reachable three ways: numbered get-only properties, index-taking methods, and
 * flattened numbered setting properties.
 */
namespace LORREVEX.AudioAnalyzerServer
{
    using LORREVEX.AUDIOANALYZER;
    using LORREVEX.Framework.Forms;
    using LORREVEX.Framework.Interface;
    using LORREVEX.Framework.Options;
    using static LORREVEX.Modules.Input;
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using ValueType = LORREVEX.Modules.Input.ValueType;

    /// <summary>
    /// Marked ComVisible, so it is exported to COM. With no InterfaceType attribute it is exposed
    /// as a dual interface, where the order of members fixes the vtable slots that early-bound
    /// clients call through. Inserting, removing or reordering members moves those slots under
    /// clients built against the existing layout, while appending new members at the end keeps
    /// every existing slot in place.
    /// </summary>
    [ComVisible(true)]
    public interface IInterface
    {
        /// <summary>
        /// Each of the 24 Ch1/Ch2 pairs from here down takes the same six parameters (minCount,
        /// maxCount, tolerance, minimum, maximum, getAvarage) in the same order and returns one
        /// double. The interface fixes only their types and positions, so a change to this
        /// parameter list has to be repeated in every stab member and in the implementing class to
        /// keep them matching.
        /// </summary>
        double StabDataRMSCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSDBUCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSDBUCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSDBVCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSDBVCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        /// <summary>
        /// The FS, FSDB, RMSFS and RMSDBFS quantities have Ch1/Ch2 stab forms here but no double[]
        /// counterpart among the array-returning stab members below.
        /// </summary>
        double StabDataFSCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataFSCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataFSDBCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataFSDBCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSFSCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSFSCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSDBFSCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSDBFSCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSBaseCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSBaseCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSBaseDBUCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSBaseDBUCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSBaseDBVCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataRMSBaseDBVCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataFrequencyCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataFrequencyCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDAllCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDAllCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDEvenCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDEvenCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDOddCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDOddCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDAllDBCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDAllDBCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDEvenDBCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDEvenDBCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDOddDBCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDOddDBCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDAllPCTCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDAllPCTCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDEvenPCTCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDEvenPCTCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDOddPCTCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataTHDOddPCTCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataSNADDBCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataSNADDBCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataSNDBCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataSNDBCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataPtoPCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataPtoPCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataPtoPAbsCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataPtoPAbsCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        /// <summary>
        /// The 20 array forms from here to StabDataPtoPAbs take the same six parameters as the
        /// channel forms but return double[] instead of a single double. The interface leaves the
        /// array length and element order to the implementation.
        /// </summary>
        double[] StabDataRMS(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataRMSDBU(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataRMSDBV(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataRMSBase(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataRMSBaseDBU(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataRMSBaseDBV(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataFrequency(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataTHDAll(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataTHDEven(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataTHDOdd(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataTHDAllDB(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataTHDEvenDB(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataTHDOddDB(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataTHDAllPCT(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataTHDEvenPCT(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataTHDOddPCT(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataSNAD(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataSNDB(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataPtoP(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double[] StabDataPtoPAbs(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        /// <summary>
        /// ValueType here is the alias from the using directives for
        /// LORREVEX.Modules.Input.ValueType, not System.ValueType, so these generic forms select
        /// the quantity by that type instead of by method name. GetStabValue takes the channel as
        /// an int argument, while StabDataCh1 and StabDataCh2 fix the channel in their names.
        /// </summary>
        double GetStabValue(ValueType valueType, int channel, int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        /// <summary>
        /// GetStabValues is the array counterpart of GetStabValue: it takes the same ValueType and
        /// six stab parameters but no channel argument, and returns double[].
        /// </summary>
        double[] GetStabValues(ValueType valueType, int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataCh1(ValueType valueType, int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        double StabDataCh2(ValueType valueType, int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);
        /// <summary>
        /// StabData is the array counterpart of StabDataCh1/StabDataCh2. It has the same
        /// ValueType-first parameter order as those two, where GetStabValues has the same shape.
        /// </summary>
        double[] StabData(ValueType valueType, int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage);

        /// <summary>
        /// Ten numbered get-only GeneratorInterface properties; being get-only, a COM client can
        /// read each slot but cannot assign one. Generator(int index) below returns the same type
        /// by index, and the Generator1… to Generator10… setting properties further down are a
        /// third, scalar way in.
        /// </summary>
        GeneratorInterface Generator1 { get; }
        GeneratorInterface Generator2 { get; }
        GeneratorInterface Generator3 { get; }
        GeneratorInterface Generator4 { get; }
        GeneratorInterface Generator5 { get; }
        GeneratorInterface Generator6 { get; }
        GeneratorInterface Generator7 { get; }
        GeneratorInterface Generator8 { get; }
        GeneratorInterface Generator9 { get; }
        GeneratorInterface Generator10 { get; }

        /// <summary>
        /// Ten numbered get-only FilterInterface properties, mirroring the generator slots.
        /// Filter(int index) and the Filter1… to Filter10… setting properties below are the other
        /// routes to filter state.
        /// </summary>
        FilterInterface Filter1 { get; }
        FilterInterface Filter2 { get; }
        FilterInterface Filter3 { get; }
        FilterInterface Filter4 { get; }
        FilterInterface Filter5 { get; }
        FilterInterface Filter6 { get; }
        FilterInterface Filter7 { get; }
        FilterInterface Filter8 { get; }
        FilterInterface Filter9 { get; }
        FilterInterface Filter10 { get; }
        #region Input

        /// <summary>
        /// Parameterless measurement reads: unlike the StabData members above they take no count,
        /// tolerance or limit arguments. Ch1/Ch2 names return one double each.
        /// </summary>
        double RMSCh1 { get; }
        double RMSCh2 { get; }
        double RMSDBUCh1 { get; }
        double RMSDBUCh2 { get; }
        double RMSDBVCh1 { get; }
        double RMSDBVCh2 { get; }

        double FSCh1 { get; }
        double FSCh2 { get; }
        double FSDBCh1 { get; }
        double FSDBCh2 { get; }

        double RMSFSCh1 { get; }
        double RMSFSCh2 { get; }
        double RMSDBFSCh1 { get; }
        double RMSDBFSCh2 { get; }

        double RMSBaseCh1 { get; }
        double RMSBaseCh2 { get; }
        double RMSBaseDBUCh1 { get; }
        double RMSBaseDBUCh2 { get; }
        double RMSBaseDBVCh1 { get; }
        double RMSBaseDBVCh2 { get; }

        /// <summary>
        /// Unsuffixed measurement properties return double[] where the Ch1/Ch2 forms return a
        /// single double.
        /// </summary>
        double[] RMS { get; }
        double[] FS { get; }

        double[] RMSDBU { get; }
        double[] RMSDBV { get; }

        double[] RMSBase { get; }
        double[] RMSBaseDBU { get; }
        double[] RMSBaseDBV { get; }

        double[] Frequency { get; }
        double[] THDAll { get; }
        double[] THDEven { get; }
        double[] THDOdd { get; }

        double[] THDAllDB { get; }
        double[] THDEvenDB { get; }
        double[] THDOddDB { get; }

        double[] THDAllPCT { get; }
        double[] THDEvenPCT { get; }
        double[] THDOddPCT { get; }

        double[] SNADDB { get; }

        double[] SNDB { get; }

        double[] PtoP { get; }
        double[] PtoPAbs { get; }

        /// <summary>
        /// Scalar Ch1/Ch2 properties named after the Frequency, THD, SNADDB, SNDB and PtoP arrays
        /// above; each returns one double.
        /// </summary>
        double FrequencyCh1 { get; }
        double FrequencyCh2 { get; }
        double THDAllCh1 { get; }
        double THDAllCh2 { get; }
        double THDEvenCh1 { get; }
        double THDEvenCh2 { get; }
        double THDOddCh1 { get; }
        double THDOddCh2 { get; }

        double THDAllDBCh1 { get; }
        double THDAllDBCh2 { get; }
        double THDEvenDBCh1 { get; }
        double THDEvenDBCh2 { get; }
        double THDOddDBCh1 { get; }
        double THDOddDBCh2 { get; }

        double THDAllPCTCh1 { get; }
        double THDAllPCTCh2 { get; }
        double THDEvenPCTCh1 { get; }
        double THDEvenPCTCh2 { get; }
        double THDOddPCTCh1 { get; }
        double THDOddPCTCh2 { get; }

        double SNADDBCh1 { get; }
        double SNADDBCh2 { get; }

        double SNDBCh1 { get; }
        double SNDBCh2 { get; }

        double PtoPCh1 { get; }
        double PtoPCh2 { get; }
        double PtoPAbsCh1 { get; }
        double PtoPAbsCh2 { get; }

        /// <summary>
        /// DataCh1/DataCh2 and FFTCh1/FFTCh2 return whole double[] buffers whose length the
        /// interface does not fix. GetData below instead reads a start/count slice chosen by
        /// DataType and channel.
        /// </summary>
        double[] DataCh1 { get; }
        double[] DataCh2 { get; }
        double[] FFTCh1 { get; }
        double[] FFTCh2 { get; }

        #endregion
        #region Filter

        /// <summary>
        /// Each of the ten filter slots exposes the same seven read/write settings: two per-channel
        /// active flags, a type, start and stop frequencies, an int order and a level. As COM
        /// properties each becomes a get/put pair, so assigning one from a client calls the
        /// implementing setter.
        /// </summary>
        bool Filter1ActiveCh1 { get; set; }
        bool Filter1ActiveCh2 { get; set; }
        /// <summary>
        /// The filter type is passed as a string, so the interface does not limit which values a
        /// client may assign; which strings are accepted is decided by the implementation.
        /// </summary>
        string Filter1FilterType { get; set; }
        double Filter1FrequencyStart { get; set; }
        double Filter1FrequencyStop { get; set; }
        int Filter1FilterOrder { get; set; }
        double Filter1Level { get; set; }

        /// <summary>
        /// Filter2 through Filter10 repeat Filter1's seven settings and differ only in the number
        /// in their names. A setting added to one block has to be added to all ten to keep them
        /// uniform.
        /// </summary>
        bool Filter2ActiveCh1 { get; set; }
        bool Filter2ActiveCh2 { get; set; }
        string Filter2FilterType { get; set; }
        double Filter2FrequencyStart { get; set; }
        double Filter2FrequencyStop { get; set; }
        int Filter2FilterOrder { get; set; }
        double Filter2Level { get; set; }

        bool Filter3ActiveCh1 { get; set; }
        bool Filter3ActiveCh2 { get; set; }
        string Filter3FilterType { get; set; }
        double Filter3FrequencyStart { get; set; }
        double Filter3FrequencyStop { get; set; }
        int Filter3FilterOrder { get; set; }
        double Filter3Level { get; set; }

        bool Filter4ActiveCh1 { get; set; }
        bool Filter4ActiveCh2 { get; set; }
        string Filter4FilterType { get; set; }
        double Filter4FrequencyStart { get; set; }
        double Filter4FrequencyStop { get; set; }
        int Filter4FilterOrder { get; set; }
        double Filter4Level { get; set; }

        bool Filter5ActiveCh1 { get; set; }
        bool Filter5ActiveCh2 { get; set; }
        string Filter5FilterType { get; set; }
        double Filter5FrequencyStart { get; set; }
        double Filter5FrequencyStop { get; set; }
        int Filter5FilterOrder { get; set; }
        double Filter5Level { get; set; }

        bool Filter6ActiveCh1 { get; set; }
        bool Filter6ActiveCh2 { get; set; }
        string Filter6FilterType { get; set; }
        double Filter6FrequencyStart { get; set; }
        double Filter6FrequencyStop { get; set; }
        int Filter6FilterOrder { get; set; }
        double Filter6Level { get; set; }

        bool Filter7ActiveCh1 { get; set; }
        bool Filter7ActiveCh2 { get; set; }
        string Filter7FilterType { get; set; }
        double Filter7FrequencyStart { get; set; }
        double Filter7FrequencyStop { get; set; }
        int Filter7FilterOrder { get; set; }
        double Filter7Level { get; set; }

        bool Filter8ActiveCh1 { get; set; }
        bool Filter8ActiveCh2 { get; set; }
        string Filter8FilterType { get; set; }
        double Filter8FrequencyStart { get; set; }
        double Filter8FrequencyStop { get; set; }
        int Filter8FilterOrder { get; set; }
        double Filter8Level { get; set; }

        bool Filter9ActiveCh1 { get; set; }
        bool Filter9ActiveCh2 { get; set; }
        string Filter9FilterType { get; set; }
        double Filter9FrequencyStart { get; set; }
        double Filter9FrequencyStop { get; set; }
        int Filter9FilterOrder { get; set; }
        double Filter9Level { get; set; }

        bool Filter10ActiveCh1 { get; set; }
        bool Filter10ActiveCh2 { get; set; }
        string Filter10FilterType { get; set; }
        double Filter10FrequencyStart { get; set; }
        double Filter10FrequencyStop { get; set; }
        int Filter10FilterOrder { get; set; }
        double Filter10Level { get; set; }

        #endregion
        #region InputMixer

        /// <summary>
        /// Input device and line are chosen by string. InputBufferSize and InputSampleRate are
        /// unsigned, so a COM client cannot pass a negative value for them, while Averages,
        /// OverSampling and InputBitsPerSample are signed ints and WindowSize is a double.
        /// </summary>
        string InputMixerDevice { get; set; }
        string InputMixerLine { get; set; }
        uint InputBufferSize { get; set; }
        int Averages { get; set; }
        int OverSampling { get; set; }
        double WindowSize { get; set; }
        uint InputSampleRate { get; set; }
        int InputBitsPerSample { get; set; }
        bool InputRun { get; set; }
        bool InputLock { get; set; }
        /// <summary>
        /// The FFT window type is a string, like the filter type, so the set of valid names is left
        /// to the implementation.
        /// </summary>
        string InputFFTWindowType { get; set; }

        #endregion
        #region Generator

        #region Generator1

        /// <summary>
        /// Each generator slot exposes the same 13 read/write settings: per-channel active flags
        /// and phases, one waveform string with no channel suffix, and a fixed frequency plus
        /// start, stop and step values. It also has amplitude as both AmplitudeVolt and
        /// AmplitudeRMS, and a modulation form string with an int index.
        /// </summary>
        bool Generator1ActiveCh1 { get; set; }
        bool Generator1ActiveCh2 { get; set; }
        string Generator1WaveForm { get; set; }
        double Generator1Frequency { get; set; }
        double Generator1FrequencyStart { get; set; }
        double Generator1FrequencyStop { get; set; }
        double Generator1FrequencyStep { get; set; }
        double Generator1AmplitudeVolt { get; set; }
        double Generator1AmplitudeRMS { get; set; }
        double Generator1PhaseCh1 { get; set; }
        double Generator1PhaseCh2 { get; set; }
        string Generator1ModulationForm { get; set; }
        int Generator1ModulationIndex { get; set; }

        #endregion

        #region Generator2

        /// <summary>
        /// Generator2 through Generator10 repeat Generator1's thirteen settings and differ only in
        /// the number in their names.
        /// </summary>
        bool Generator2ActiveCh1 { get; set; }
        bool Generator2ActiveCh2 { get; set; }
        string Generator2WaveForm { get; set; }
        double Generator2Frequency { get; set; }
        double Generator2FrequencyStart { get; set; }
        double Generator2FrequencyStop { get; set; }
        double Generator2FrequencyStep { get; set; }
        double Generator2AmplitudeVolt { get; set; }
        double Generator2AmplitudeRMS { get; set; }
        double Generator2PhaseCh1 { get; set; }
        double Generator2PhaseCh2 { get; set; }
        string Generator2ModulationForm { get; set; }
        int Generator2ModulationIndex { get; set; }

        #endregion

        #region Generator3

        bool Generator3ActiveCh1 { get; set; }
        bool Generator3ActiveCh2 { get; set; }
        string Generator3WaveForm { get; set; }
        double Generator3Frequency { get; set; }
        double Generator3FrequencyStart { get; set; }
        double Generator3FrequencyStop { get; set; }
        double Generator3FrequencyStep { get; set; }
        double Generator3AmplitudeVolt { get; set; }
        double Generator3AmplitudeRMS { get; set; }
        double Generator3PhaseCh1 { get; set; }
        double Generator3PhaseCh2 { get; set; }
        string Generator3ModulationForm { get; set; }
        int Generator3ModulationIndex { get; set; }

        #endregion

        #region Generator4

        bool Generator4ActiveCh1 { get; set; }
        bool Generator4ActiveCh2 { get; set; }
        string Generator4WaveForm { get; set; }
        double Generator4Frequency { get; set; }
        double Generator4FrequencyStart { get; set; }
        double Generator4FrequencyStop { get; set; }
        double Generator4FrequencyStep { get; set; }
        double Generator4AmplitudeVolt { get; set; }
        double Generator4AmplitudeRMS { get; set; }
        double Generator4PhaseCh1 { get; set; }
        double Generator4PhaseCh2 { get; set; }
        string Generator4ModulationForm { get; set; }
        int Generator4ModulationIndex { get; set; }

        #endregion

        #region Generator5

        bool Generator5ActiveCh1 { get; set; }
        bool Generator5ActiveCh2 { get; set; }
        string Generator5WaveForm { get; set; }
        double Generator5Frequency { get; set; }
        double Generator5FrequencyStart { get; set; }
        double Generator5FrequencyStop { get; set; }
        double Generator5FrequencyStep { get; set; }
        double Generator5AmplitudeVolt { get; set; }
        double Generator5AmplitudeRMS { get; set; }
        double Generator5PhaseCh1 { get; set; }
        double Generator5PhaseCh2 { get; set; }
        string Generator5ModulationForm { get; set; }
        int Generator5ModulationIndex { get; set; }

        #endregion

        #region Generator6

        bool Generator6ActiveCh1 { get; set; }
        bool Generator6ActiveCh2 { get; set; }
        string Generator6WaveForm { get; set; }
        double Generator6Frequency { get; set; }
        double Generator6FrequencyStart { get; set; }
        double Generator6FrequencyStop { get; set; }
        double Generator6FrequencyStep { get; set; }
        double Generator6AmplitudeVolt { get; set; }
        double Generator6AmplitudeRMS { get; set; }
        double Generator6PhaseCh1 { get; set; }
        double Generator6PhaseCh2 { get; set; }
        string Generator6ModulationForm { get; set; }
        int Generator6ModulationIndex { get; set; }

        #endregion

        #region Generator7

        bool Generator7ActiveCh1 { get; set; }
        bool Generator7ActiveCh2 { get; set; }
        string Generator7WaveForm { get; set; }
        double Generator7Frequency { get; set; }
        double Generator7FrequencyStart { get; set; }
        double Generator7FrequencyStop { get; set; }
        double Generator7FrequencyStep { get; set; }
        double Generator7AmplitudeVolt { get; set; }
        double Generator7AmplitudeRMS { get; set; }
        double Generator7PhaseCh1 { get; set; }
        double Generator7PhaseCh2 { get; set; }
        string Generator7ModulationForm { get; set; }
        int Generator7ModulationIndex { get; set; }

        #endregion

        #region Generator8

        bool Generator8ActiveCh1 { get; set; }
        bool Generator8ActiveCh2 { get; set; }
        string Generator8WaveForm { get; set; }
        double Generator8Frequency { get; set; }
        double Generator8FrequencyStart { get; set; }
        double Generator8FrequencyStop { get; set; }
        double Generator8FrequencyStep { get; set; }
        double Generator8AmplitudeVolt { get; set; }
        double Generator8AmplitudeRMS { get; set; }
        double Generator8PhaseCh1 { get; set; }
        double Generator8PhaseCh2 { get; set; }
        string Generator8ModulationForm { get; set; }
        int Generator8ModulationIndex { get; set; }

        #endregion

        #region Generator9

        bool Generator9ActiveCh1 { get; set; }
        bool Generator9ActiveCh2 { get; set; }
        string Generator9WaveForm { get; set; }
        double Generator9Frequency { get; set; }
        double Generator9FrequencyStart { get; set; }
        double Generator9FrequencyStop { get; set; }
        double Generator9FrequencyStep { get; set; }
        double Generator9AmplitudeVolt { get; set; }
        double Generator9AmplitudeRMS { get; set; }
        double Generator9PhaseCh1 { get; set; }
        double Generator9PhaseCh2 { get; set; }
        string Generator9ModulationForm { get; set; }
        int Generator9ModulationIndex { get; set; }

        #endregion

        #region Generator10

        bool Generator10ActiveCh1 { get; set; }
        bool Generator10ActiveCh2 { get; set; }
        string Generator10WaveForm { get; set; }
        double Generator10Frequency { get; set; }
        double Generator10FrequencyStart { get; set; }
        double Generator10FrequencyStop { get; set; }
        double Generator10FrequencyStep { get; set; }
        double Generator10AmplitudeVolt { get; set; }
        double Generator10AmplitudeRMS { get; set; }
        double Generator10PhaseCh1 { get; set; }
        double Generator10PhaseCh2 { get; set; }
        string Generator10ModulationForm { get; set; }
        int Generator10ModulationIndex { get; set; }

        #endregion

        #endregion
        #region OutputMixer

        /// <summary>
        /// AudioGain COM port, address, baud rate and per-channel gains are plain ints, so the
        /// interface enforces no range on them. AudioGainActive is the one boolean in that group.
        /// </summary>
        int AudioGainCOMPort { get; set; }
        bool AudioGainActive { get; set; }
        int AudioGainAddress { get; set; }
        int AudioGainBaudrate { get; set; }
        int AudioGainCh1 { get; set; }
        int AudioGainCh2 { get; set; }
        /// <summary>
        /// OutputGainCh1/Ch2 are doubles, unlike the int AudioGain and AudioTransceiver gains
        /// around them.
        /// </summary>
        double OutputGainCh1 { get; set; }
        double OutputGainCh2 { get; set; }

        /// <summary>
        /// AudioTransceiver settings give each channel an int input gain, an int output gain and a
        /// DC input flag.
        /// </summary>
        int AudioTransceiverInputGainCh1 { get; set; }
        int AudioTransceiverInputGainCh2 { get; set; }
        bool AudioTransceiverDCInputCh1 { get; set; }
        bool AudioTransceiverDCInputCh2 { get; set; }
        int AudioTransceiverOutputGainCh1 { get; set; }
        int AudioTransceiverOutputGainCh2 { get; set; }

        /// <summary>
        /// The output run, lock, device, line, sample rate and bits members mirror the input mixer
        /// ones, with the output sample rate also unsigned.
        /// </summary>
        bool OutputRun { get; set; }
        bool OutputLock { get; set; }
        string OutputMixerDevice { get; set; }
        string OutputMixerLine { get; set; }
        uint OutputSampleRate { get; set; }
        int OutputBitsPerSample { get; set; }

        #endregion
        #region Sweep

        /// <summary>
        /// Sweep settings have per-channel active flags and start/stop phases, but one waveform,
        /// one start/stop frequency pair and one start/stop amplitude pair with no channel suffix.
        /// Amplitude is given as both Volt and RMS for start and for stop. Duration and delay are
        /// doubles and SweepLoops is an int; StartSweep and StopSweep are declared with the methods
        /// below.
        /// </summary>
        bool SweepActiveCh1 { get; set; }
        bool SweepActiveCh2 { get; set; }
        string SweepWaveForm { get; set; }
        double SweepFrequencyStart { get; set; }
        double SweepFrequencyStop { get; set; }
        double SweepAmplitudeStartVolt { get; set; }
        double SweepAmplitudeStartRMS { get; set; }
        double SweepAmplitudeStopVolt { get; set; }
        double SweepAmplitudeStopRMS { get; set; }
        double SweepPhaseStartCh1 { get; set; }
        double SweepPhaseStartCh2 { get; set; }
        double SweepPhaseStopCh1 { get; set; }
        double SweepPhaseStopCh2 { get; set; }
        double SweepDuration { get; set; }
        double SweepDelay { get; set; }
        int SweepLoops { get; set; }

        #endregion

        /// <summary>
        /// Script is a get-only ScriptInterface, so clients work through the object it returns and
        /// cannot replace it.
        /// </summary>
        ScriptInterface Script { get; }

        /// <summary>
        /// GetMeasurementValue picks one quantity by the Input module's ValueType and an int
        /// channel. GetValues returns a double[] for one channel, and GetValuesEx returns a jagged
        /// double[][] with no channel argument.
        /// </summary>
        double GetMeasurementValue(ValueType value, int channel);
        double[] GetValues(int channel);
        double[][] GetValuesEx();
        /// <summary>
        /// GetData takes a DataType, a channel, a start index and a count, so a client can request
        /// a slice instead of a whole buffer; the interface itself does not bound start or count.
        /// </summary>
        double[] GetData(DataType value, int channel, int start, int count);
        /// <summary>
        /// GetRealData returns a rectangular double[,] rather than a jagged array like GetValuesEx.
        /// </summary>
        double[,] GetRealData();
        /// <summary>
        /// Filter(int index) and Generator(int index) give index-based access to the same interface
        /// types as the numbered properties; the interface does not state whether the index starts
        /// at 0 or 1.
        /// </summary>
        FilterInterface Filter(int index);
        void AllFiltersOff();
        bool IsInputCalibrated();
        GeneratorInterface Generator(int index);
        /// <summary>
        /// Wait takes two flags, doEvents and force, and reports a bool, while WaitReset takes no
        /// arguments.
        /// </summary>
        bool Wait(bool doEvents, bool force);
        void WaitReset();
        void AutoScaleDisplays();
        /// <summary>
        /// The parent is passed as an int, followed by left, top, width and height, a mode int and
        /// a show flag. ShowToolmonitorEmbedded below takes the same arguments without mode, and
        /// ResizeEmbeddedForms takes only width and height.
        /// </summary>
        void ShowEmbeddedForm(int parent, int left, int top, int width, int height, int mode, bool show);
        void Reset();
        void Clear();
        bool IsOutputCalibrated();
        void StartSweep();
        void StopSweep();
        /// <summary>
        /// SetMainForm is the only member here that takes a form object; every other window-related
        /// member passes titles, ints or flags.
        /// </summary>
        void SetMainForm(MainForm mainForm);
        /// <summary>
        /// GetValue(string) returns a double directly, while the two overloads below return through
        /// an out string or an out double. When exported to COM, overloads receive decorated names
        /// such as GetValue_2 and GetValue_3 in declaration order, so reordering them changes which
        /// name a client must call.
        /// </summary>
        double GetValue(string name);
        void GetValue(string name, out string value);
        void GetValue(string name, out double value);
        /// <summary>
        /// GetString and SetString are string-only name-keyed calls that need no out parameter and
        /// no overload.
        /// </summary>
        string GetString(string name);
        void SetValue(string name, string value);
        void SetString(string name, string value);
        /// <summary>
        /// This double overload of SetValue is declared after the string one, and that order
        /// decides which of the two keeps the plain name in COM and which gets the decorated one.
        /// </summary>
        void SetValue(string name, double value);
        /// <summary>
        /// SetEvent, SetStream and GetStream are also keyed by a name string; the stream calls move
        /// a whole double[] in one call.
        /// </summary>
        void SetEvent(string name);
        void SetStream(string name, double[] value);
        double[] GetStream(string name);
        /// <summary>
        /// Close, Minimize, Maximize, ShowNormal, Show and Hide take no arguments and so give no
        /// way to pick a window.
        /// </summary>
        void Close();
        void Minimize();
        void Maximize();
        void ShowNormal();
        void Show();
        /// <summary>
        /// Shows the main menu.
        /// </summary>
        void ShowMainMenu();
        /// <summary>
        /// Hides the main menu.
        /// </summary>
        void HideMainMenu();
        /// <summary>
        /// ShowWindow, SetWindowTitle and HideWindow select a window by its title string rather
        /// than by a handle. ShowWindow also takes a mode int and an activate flag.
        /// </summary>
        void ShowWindow(string title, int mode, bool activate);
        void SetWindowTitle(string title, string value);
        void HideWindow(string title);
        void Hide();
        /// <summary>
        /// The window handle is returned as a uint.
        /// </summary>
        uint GetWindowHandle();
        void Activate();
        /// <summary>
        /// SetUserLevel, SetTestMode and SetInvokeMode each take a single value of UserLevel,
        /// TestMode or InvokeLevel.
        /// </summary>
        void SetUserLevel(UserLevel value);
        void SetTestMode(TestMode value);
        /// <summary>
        /// SavePreset and LoadPreset each take one string and return nothing.
        /// </summary>
        void SavePreset(string value);
        void LoadPreset(string value);
        /// <summary>
        /// GetLastError returns text and pairs with ClearLastError below. GetVersionString and
        /// GetVersion give the version as text and as an int.
        /// </summary>
        string GetLastError();
        string GetVersionString();
        int GetVersion();
        void SetInvokeMode(InvokeLevel mode);
        void ShowToolmonitorEmbedded(int parent, int left, int top, int width, int height, bool show);
        void ShowToolmonitorNonEmbedded();
        void ResizeEmbeddedForms(int width, int height);
        /// <summary>
        /// Sets the title of the main window.
        /// </summary>
        /// <param name="value">The title.</param>
        void SetTitle(string value);
        /// <summary>
        /// Clears the last error.
        /// </summary>
        void ClearLastError();
        /// <summary>
        /// ProcessPriorityClass is the standard System.Diagnostics enum for process priority, so
        /// the caller chooses from its fixed set of levels.
        /// </summary>
        void SetPriority(ProcessPriorityClass value);
        /// <summary>
        /// Gets the next event.
        /// </summary>
        string GetNextEvent();
        /// <summary>
        /// Determines whether this instance has events.
        /// </summary>
        /// <returns>true if this instance has events; otherwise, false.</returns>
        bool HasEvents();
        /// <summary>
        /// Clears the events.
        /// </summary>
        void ClearEvents();
        /// <summary>
        /// SetRemoteEvent takes a single string and returns nothing, in the same shape as SetEvent.
        /// </summary>
        void SetRemoteEvent(string value);
    }
}
