/*
 * Resolves named numeric readings for the audio analyzer form by extending the inherited GetValue
 * lookup. The base class answers first and its count is kept. This override then splits the name
 * with MainForm.GetAttribute and takes one of three routes: names headed by Analoginput, names
 * headed by StabData, and plain names. A recognized name adds one to the returned count, and the
 * out value is filled only when query is false, mostly from the shared
 * AudioAnalyzerComServer.AudioAnalyzerInterface. Per-channel readings under Analoginput call
 * HandleNewDataFlag before reading, and they throw when the FFT or signal-form option they depend
 * on is switched off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;

using LORREVEX;
using LORREVEX.Forms;
using LORREVEX.Framework;
using LORREVEX.Framework.Forms;
using LORREVEX.Framework.Options;
using LORREVEX.AUDIOANALYZER;

namespace LORREVEX.Forms
{
    public partial class AudioAnalyzerMainForm: LicensedMainForm
    {
        /// <summary>
        /// Returns the base count plus one if this override also recognizes name. With query set,
        /// the call only probes support: a match raises the count and leaves value as the base call
        /// assigned it. With query clear, a match also writes value, and booleans are given as 1
        /// and 0. The stored flag is passed to Find unchanged and to HandleNewDataFlag negated. It
        /// never changes which interface property is read. An unrecognized name returns the base
        /// count, and value keeps what the base call assigned.
        /// </summary>
        protected override int GetValue(string name, out double value, bool query, bool stored)
        {
            // The base implementation runs first, so names it handles keep working. Its out
            // parameter assigns value, and the branches below overwrite value only on a match with
            // query clear. If the base and this override both accept a name, the count comes back
            // one higher than the base alone, and the value written here wins because it is
            // assigned last.
            int num = base.GetValue(name, out value, query, stored);

            // GetAttribute updates name through ref and returns a second string. The code compares
            // the updated name as the leading part and keeps the returned string in storedId as
            // what is left to dispatch on. This first split happens on every call. The Analoginput
            // branch repeats it on the remainder.
            string storedId = MainForm.GetAttribute(ref name);

            // The interface reference is fetched once from the static server property and shared
            // by every branch. It is used only inside blocks guarded by !query, so a probing call
            // with query set reads none of its members.
            AudioAnalyzerInterface audioAnalyzerInterface = AudioAnalyzerComServer.AudioAnalyzerInterface;

            // The comparison is made against the head left by the first split, not against the
            // full original name. A match means the remainder names an input attribute, possibly
            // with a channel prefix in front of it.
            if (name == Analoginput)
            {
                // The remainder becomes the new name. The second GetAttribute call below splits it
                // again, giving a fresh head in name and a fresh remainder in storedId.
                name = storedId;

                // After this second split, storedId is the key that ExistsCurveSet looks up. It is
                // also the part a channel prefix hands on to the measurement switch.
                storedId = MainForm.GetAttribute(ref name);

                // Only two attribute heads are answered directly at this level. Every other head
                // falls to the default section, which deals with channel prefixes, stream
                // attributes and the per-channel measurements.
                switch (name)
                {
                    // IsValidMeasurementType is accepted, but it reports 0 whenever a value is
                    // requested. It reads nothing from the interface or the input state.
                    case "IsValidMeasurementType":
                        num++;

                        if (!query)
                        {
                            value = 0.0;
                        }
                        break;

                    // ExistsCurveSet answers whether the remainder from the second split is a key
                    // of storedStreamingData.
                    case "ExistsCurveSet":
                        num++;

                        if (!query)
                        {
                            // The result is 1 when the key is present and 0 otherwise. For
                            // example, a remainder that matches an existing key of
                            // storedStreamingData yields 1. Matching follows the collection's own
                            // key comparison.
                            value = storedStreamingData.ContainsKey(storedId) ? 1 : 0;
                        }

                        break;

                    default:
                        // The channel stays -1 unless a channel prefix is found. A value of -1
                        // makes every per-channel case below skip itself, so a name such as PtoP
                        // with no prefix is not counted by this override.
                        int channel = -1;

                        // Three spellings are accepted for each channel. A switch on string
                        // compares them exactly and case-sensitively, so a variant such as ch1 or
                        // CHANNEL 1 is not treated as a prefix.
                        switch (name)
                        {
                            case "Ch1":
                            case "Channel1":
                            case "Channel 1":

                                // With a prefix present, the remainder from the second split
                                // replaces name, so the measurement switch sees what follows the
                                // channel. For instance, a head of Channel 1 with a remainder of
                                // RMS leaves name as RMS and channel as 0.
                                name = storedId;

                                channel = 0;
                                break;

                            case "Ch2":
                            case "Channel2":
                            case "Channel 2":

                                // Channel index 1 selects the Ch2 property in every measurement
                                // case. The only other value set here, 0, selects the Ch1
                                // property.
                                name = storedId;

                                channel = 1;
                                break;
                        }

                        // A name ending in .New or .Stored goes through GetAttribute once more.
                        // The returned part is dropped, and only the updated name reaches the
                        // switch below. The suffix itself does not set stored; that flag still
                        // comes from the caller. This check runs whether or not a channel prefix
                        // was found.
                        if (name.EndsWith(".New") || name.EndsWith(".Stored"))
                        {
                            MainForm.GetAttribute(ref name);
                        }

                        // Stream and range attributes are counted with or without a channel
                        // prefix. The measurement and Find cases further down also require channel
                        // to be 0 or 1.
                        switch (name)
                        {
                            // HasAutoRange and MaxRangeIndex both report the constant 0 and read
                            // nothing from the interface. A caller therefore always sees no auto
                            // range and a single range index of 0.
                            case "HasAutoRange":
                                num++;

                                if (!query)
                                {
                                    value = 0.0;
                                }
                                break;

                            case "MaxRangeIndex":
                                num++;

                                if (!query)
                                {
                                    value = 0.0;
                                }
                                break;

                            // MaxAverages is fixed at 1 for this input. No value is taken from the
                            // interface or the options.
                            case "MaxAverages":
                                num++;

                                if (!query)
                                {
                                    value = 1.0;
                                }
                                break;

                            // StreamStatus picks one state in priority order. Any error text from
                            // GetLastError gives Error. Otherwise, a running input gives Running
                            // when Single is above zero and Pending when it is not. Otherwise,
                            // Input.DataAvailable decides between Available and Idle.
                            case "StreamStatus":
                                num++;

                                if (!query)
                                {
                                    // For example, with no error, InputRun true and Single at 0,
                                    // the result is Pending. The cast applies to the whole
                                    // conditional, so the caller receives the enum member's
                                    // integer value stored as a double.
                                    value = 
                                        (int)(GetLastError() != "" ? StreamStatus.Error :
                                        (audioAnalyzerInterface.InputRun ? (audioAnalyzerInterface.Single > 0 ? StreamStatus.Running : StreamStatus.Pending) :
                                        (Input.DataAvailable ? StreamStatus.Available : StreamStatus.Idle)));
                                }
                                break;

                            // StreamActive reflects InputRun alone. It is 1 in both the Running
                            // and Pending states that StreamStatus tells apart, and 0 in the other
                            // states, including Error while the input is stopped.
                            case "StreamActive":
                                num++;

                                if (!query)
                                {
                                    value = audioAnalyzerInterface.InputRun ? 1 : 0;
                                }
                                break;

                            // StreamingResolution reports the input buffer size as a count.
                            // StreamingDuration below turns the same size into a duration by
                            // dividing by the sample rate.
                            case "StreamingResolution":
                                num++;
                                
                                if (!query)
                                {
                                    value = audioAnalyzerInterface.InputBufferSize;
                                }
                                break;

                            case "StreamingDuration":
                                num++;
                                
                                if (!query)
                                {
                                    // The cast makes the division floating-point. A buffer of 4096
                                    // at a rate of 48000 gives about 0.0853 rather than an integer
                                    // 0. A rate of 0 gives infinity, or NaN with an empty buffer,
                                    // instead of throwing.
                                    value = audioAnalyzerInterface.InputBufferSize / (double)audioAnalyzerInterface.InputSampleRate;
                                }
                                break;

                            // StreamingSampleRate passes InputSampleRate through unchanged,
                            // converted to double.
                            case "StreamingSampleRate":
                                num++;

                                if (!query)
                                {
                                    value = audioAnalyzerInterface.InputSampleRate;
                                }
                                break;

                            // Per-channel measurements count only when a channel prefix set
                            // channel to 0 or 1. Otherwise the case breaks without raising num, so
                            // the caller sees the name as unrecognized by this override.
                            case "PtoP":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        // HandleNewDataFlag receives the inverse of stored plus
                                        // true, and it runs before the property is read. Whatever
                                        // it changes therefore takes effect before the value is
                                        // taken. It runs only when a value is requested, never on
                                        // a query.
                                        HandleNewDataFlag(!stored, true);

                                        // A channel of 0 reads PtoPCh1 and a channel of 1 reads
                                        // PtoPCh2. Every measurement case below uses the same
                                        // channel != 1 test to choose between the two properties.
                                        value = channel != 1 ? audioAnalyzerInterface.PtoPCh1 : audioAnalyzerInterface.PtoPCh2;
                                    }
                                }
                                break;

                            // RMS reads the same RMSCh1 and RMSCh2 properties that the plain names
                            // RMSCh1 and RMSCh2 read in the last branch. The difference is that
                            // HandleNewDataFlag is called first on this route.
                            case "RMS":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.RMSCh1 : audioAnalyzerInterface.RMSCh2;
                                    }
                                }
                                break;

                            // DC, AC, PtoP and RMS carry no option check. They return values even
                            // when FFT and signal-form calculation are both switched off.
                            case "DC":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.DCCh1 : audioAnalyzerInterface.DCCh2;
                                    }
                                }
                                break;

                            // AC differs from ACFFT further down in the property it reads and in
                            // having no CalculateFFT requirement.
                            case "AC":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.ACCh1 : audioAnalyzerInterface.ACCh2;
                                    }
                                }
                                break;

                            // Frequency opens the run of cases, ending with SNAD, that depend on
                            // the FFT option.
                            case "Frequency":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        // With CalculateFFT off, a value request throws a plain
                                        // Exception before HandleNewDataFlag runs, so no new-data
                                        // handling happens. A query with the option off still
                                        // counts the name, because the test sits inside the !query
                                        // block.
                                        if (!audioAnalyzerOptionsData.CalculateFFT)
                                        {
                                            // num was already raised when this throws, but the
                                            // exception leaves the method, so the caller gets the
                                            // exception and no count.
                                            throw new Exception("FFT not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.FrequencyCh1 : audioAnalyzerInterface.FrequencyCh2;
                                    }
                                }
                                break;

                            // RMSBase follows the same FFT gate as Frequency. It reads RMSBaseCh1
                            // or RMSBaseCh2, which are distinct from the RMS properties used by
                            // the RMS case.
                            case "RMSBase":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateFFT)
                                        {
                                            throw new Exception("FFT not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.RMSBaseCh1 : audioAnalyzerInterface.RMSBaseCh2;
                                    }
                                }
                                break;

                            // THDAll, THDOdd and THDEven each read their own property pair. Only
                            // these linear forms are reachable through Analoginput; the DB forms
                            // exist only as plain and StabData names.
                            case "THDAll":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateFFT)
                                        {
                                            throw new Exception("FFT not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.THDAllCh1 : audioAnalyzerInterface.THDAllCh2;
                                    }
                                }
                                break;

                            case "THDOdd":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateFFT)
                                        {
                                            throw new Exception("FFT not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.THDOddCh1 : audioAnalyzerInterface.THDOddCh2;
                                    }
                                }
                                break;

                            // THDEven is the last THD variant here. All three share the same
                            // order: check the option, call HandleNewDataFlag, then read the
                            // property.
                            case "THDEven":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateFFT)
                                        {
                                            throw new Exception("FFT not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.THDEvenCh1 : audioAnalyzerInterface.THDEvenCh2;
                                    }
                                }
                                break;

                            // RMSFFT, DCFFT and ACFFT need CalculateFFT, whereas RMS, DC and AC
                            // above do not. The same channel's non-FFT reading can therefore still
                            // be requested while these throw.
                            case "RMSFFT":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateFFT)
                                        {
                                            throw new Exception("FFT not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.RMSFFTCh1 : audioAnalyzerInterface.RMSFFTCh2;
                                    }
                                }
                                break;

                            case "DCFFT":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateFFT)
                                        {
                                            throw new Exception("FFT not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.DCFFTCh1 : audioAnalyzerInterface.DCFFTCh2;
                                    }
                                }
                                break;

                            case "ACFFT":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateFFT)
                                        {
                                            throw new Exception("FFT not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.ACFFTCh1 : audioAnalyzerInterface.ACFFTCh2;
                                    }
                                }
                                break;

                            // Noise and NoiseTHD are gated on CalculateFFT like the other readings
                            // in this run. A value request with the option off throws before any
                            // property is read.
                            case "Noise":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateFFT)
                                        {
                                            throw new Exception("FFT not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.NoiseCh1 : audioAnalyzerInterface.NoiseCh2;
                                    }
                                }
                                break;

                            case "NoiseTHD":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateFFT)
                                        {
                                            throw new Exception("FFT not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.NoiseTHDCh1 : audioAnalyzerInterface.NoiseTHDCh2;
                                    }
                                }
                                break;

                            // SN and SNAD map to the SNCh and SNADCh properties. The SNDB and
                            // SNADDB forms have no Analoginput name and are reachable only as
                            // plain or StabData names.
                            case "SN":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateFFT)
                                        {
                                            throw new Exception("FFT not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.SNCh1 : audioAnalyzerInterface.SNCh2;
                                    }
                                }
                                break;

                            case "SNAD":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateFFT)
                                        {
                                            throw new Exception("FFT not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.SNADCh1 : audioAnalyzerInterface.SNADCh2;
                                    }
                                }
                                break;

                            // RiseTime, FallTime, HighTime, LowTime and DutyCycle form a second
                            // gated group.
                            case "RiseTime":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        // This group depends on CalculateSignalForm instead of
                                        // CalculateFFT. With that option off, a value request
                                        // throws with the signal-form message, whatever the FFT
                                        // setting is.
                                        if (!audioAnalyzerOptionsData.CalculateSignalForm)
                                        {
                                            throw new Exception("Signal form not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.RiseTimeCh1 : audioAnalyzerInterface.RiseTimeCh2;
                                    }
                                }
                                break;

                            case "FallTime":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateSignalForm)
                                        {
                                            throw new Exception("Signal form not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.FallTimeCh1 : audioAnalyzerInterface.FallTimeCh2;
                                    }
                                }
                                break;

                            // HighTime and LowTime read their channel's property after the same
                            // signal-form check and HandleNewDataFlag call as RiseTime.
                            case "HighTime":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateSignalForm)
                                        {
                                            throw new Exception("Signal form not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.HighTimeCh1 : audioAnalyzerInterface.HighTimeCh2;
                                    }
                                }
                                break;

                            case "LowTime":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateSignalForm)
                                        {
                                            throw new Exception("Signal form not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.LowTimeCh1 : audioAnalyzerInterface.LowTimeCh2;
                                    }
                                }
                                break;

                            // DutyCycle is the last signal-form case. Min and Max after it have no
                            // option gate.
                            case "DutyCycle":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        if (!audioAnalyzerOptionsData.CalculateSignalForm)
                                        {
                                            throw new Exception("Signal form not calculated");
                                        }

                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.DutyCycleCh1 : audioAnalyzerInterface.DutyCycleCh2;
                                    }
                                }
                                break;

                            // Min and Max call HandleNewDataFlag like the other measurements. They
                            // skip every option check, so they behave like PtoP, RMS, DC and AC in
                            // that respect.
                            case "Min":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.MinCh1 : audioAnalyzerInterface.MinCh2;
                                    }
                                }
                                break;

                            case "Max":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        HandleNewDataFlag(!stored, true);

                                        value = channel != 1 ? audioAnalyzerInterface.MaxCh1 : audioAnalyzerInterface.MaxCh2;
                                    }
                                }
                                break;

                            // The Find variants do not call HandleNewDataFlag here. They pass
                            // stored to Find as given rather than negated, and the value is
                            // whatever Find returns for the selected channel.
                            case "Find":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        value = Find(channel, stored, true, true, true);
                                    }
                                }
                                break;

                            // FindRising passes true then false as the third and fourth arguments.
                            // FindFalling below swaps them, and plain Find passes true for both.
                            case "FindRising":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        value = Find(channel, stored, true, false, true);
                                    }
                                }
                                break;

                            case "FindFalling":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        value = Find(channel, stored, false, true, true);
                                    }
                                }
                                break;

                            // FindIndex repeats Find's third and fourth arguments but passes false
                            // as the last one. FindRisingIndex and FindFallingIndex do the same
                            // with their own patterns, so the last argument is the only difference
                            // from their non-Index forms.
                            case "FindIndex":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        value = Find(channel, stored, true, true, false);
                                    }
                                }
                                break;

                            case "FindRisingIndex":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        value = Find(channel, stored, true, false, false);
                                    }
                                }
                                break;

                            case "FindFallingIndex":
                                if (channel >= 0)
                                {
                                    num++;

                                    if (!query)
                                    {
                                        value = Find(channel, stored, false, true, false);
                                    }
                                }
                                break;
                        }
                        // Ends the default section. A name that matched none of the inner cases
                        // reaches here with num unchanged by this branch.
                        break;
                }
            }
            else if (name.StartsWith("StabData"))
            {
                // Because StartsWith is used, any head beginning with StabData takes this branch,
                // not only one equal to it. The remainder from the first split is used as is, with
                // no second split and no channel prefix, so the channel must already be part of
                // it, as in RMSCh1.
                name = storedId;

                // Each case forwards the same six members to the matching StabData method of the
                // interface and reports its result. No case in this branch calls HandleNewDataFlag
                // or checks the FFT or signal-form option.
                switch (name)
                {
                    case "RMSCh1":
                        num++;

                        if (!query)
                        {
                            // minCount, maxCount, tolerance, min, max and useAva are not locals of
                            // this method. Their values at the moment of the call apply to every
                            // StabData name alike.
                            value = audioAnalyzerInterface.StabDataRMSCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "RMSCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRMSCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "RMSFFTCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRMSFFTCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "RMSFFTCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRMSFFTCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    // The dB variants call their own StabData methods rather than converting a
                    // linear result here. The value returned for RMSDBUCh1 comes entirely from
                    // StabDataRMSDBUCh1.
                    case "RMSDBUCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRMSDBUCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "RMSDBUCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRMSDBUCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "RMSDBVCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRMSDBVCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "RMSDBVCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRMSDBVCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    // FS and FSDB names exist only in this branch and the plain-name branch. The
                    // Analoginput switch has no case for them.
                    case "FSCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataFSCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "FSCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataFSCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "FSDBCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataFSDBCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "FSDBCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataFSDBCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "RMSBaseCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRMSBaseCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "RMSBaseCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRMSBaseCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    // RMSBaseDBU and RMSBaseDBV follow the same one-method-per-name pattern. Each
                    // channel and unit pairing has its own StabData call.
                    case "RMSBaseDBUCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRMSBaseDBUCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "RMSBaseDBUCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRMSBaseDBUCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "RMSBaseDBVCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRMSBaseDBVCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "RMSBaseDBVCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRMSBaseDBVCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    // Unlike the Analoginput Frequency case, the StabData frequency names run even
                    // when CalculateFFT is off, because no option is tested in this branch.
                    case "FrequencyCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataFrequencyCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "FrequencyCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataFrequencyCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "THDAllCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataTHDAllCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "THDAllCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataTHDAllCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    // THDAllDB, THDOddDB and THDEvenDB each call a separate StabData method for
                    // each channel, in the same order as their linear counterparts.
                    case "THDAllDBCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataTHDAllDBCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "THDAllDBCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataTHDAllDBCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "THDOddCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataTHDOddCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "THDOddCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataTHDOddCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "THDOddDBCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataTHDOddDBCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "THDOddDBCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataTHDOddDBCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "THDEvenCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataTHDEvenCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "THDEvenCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataTHDEvenCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "THDEvenDBCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataTHDEvenDBCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "THDEvenDBCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataTHDEvenDBCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "SNDBCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataSNDBCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "SNDBCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataSNDBCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "SNADDBCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataSNADDBCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "SNADDBCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataSNADDBCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    // PtoPCh1 and PtoPCh2 here are the StabData counterparts of the Analoginput
                    // PtoP reading, without the new-data handling.
                    case "PtoPCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataPtoPCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "PtoPCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataPtoPCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    // PtoPAbs has StabData and plain names only, with no Analoginput form.
                    case "PtoPAbsCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataPtoPAbsCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "PtoPAbsCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataPtoPAbsCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "DCCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataDCCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "DCCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataDCCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "ACCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataACCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "ACCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataACCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    // Noise and NoiseTHD StabData names are not gated on CalculateFFT, unlike the
                    // Analoginput Noise and NoiseTHD cases.
                    case "NoiseCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataNoiseCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "NoiseCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataNoiseCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "NoiseTHDCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataNoiseTHDCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "NoiseTHDCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataNoiseTHDCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "ACFFTCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataACFFTCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "ACFFTCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataACFFTCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "DCFFTCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataDCFFTCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "DCFFTCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataDCFFTCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "SNCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataSNCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "SNCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataSNCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "SNADCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataSNADCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "SNADCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataSNADCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    // Signal-form names such as RiseTimeCh1 are not gated on CalculateSignalForm
                    // in this branch either.
                    case "RiseTimeCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRiseTimeCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "RiseTimeCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataRiseTimeCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "FallTimeCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataFallTimeCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "FallTimeCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataFallTimeCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    // LowTime precedes HighTime here, the reverse of the Analoginput order. Order
                    // does not affect matching because every case label is distinct.
                    case "LowTimeCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataLowTimeCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "LowTimeCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataLowTimeCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "HighTimeCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataHighTimeCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "HighTimeCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataHighTimeCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "MinCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataMinCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "MinCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataMinCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "MaxCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataMaxCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "MaxCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataMaxCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    // DutyCycleCh1 and DutyCycleCh2 close the StabData list. Any other remainder
                    // leaves num unchanged and value as the base call set it.
                    case "DutyCycleCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataDutyCycleCh1(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;

                    case "DutyCycleCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.StabDataDutyCycleCh2(minCount, maxCount, tolerance, min, max, useAva);
                        }
                        break;
                }
            }
            else
            {
                // Plain names read the interface directly, with no channel prefix, no
                // HandleNewDataFlag call and no option check. The channel is spelled inside the
                // name, so RMSCh2 here reads the same property as a Ch2 prefix followed by RMS
                // under Analoginput.
                switch (name)
                {
                    // Calibration state is obtained through method calls rather than properties.
                    // Each is reported as 1 or 0.
                    case "IsInputCalibrated":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.IsInputCalibrated() ? 1 : 0;
                        }
                        break;

                    case "IsOutputCalibrated":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.IsOutputCalibrated() ? 1 : 0;
                        }
                        break;

                    // AudioGainActive is a boolean property mapped to 1 or 0, with no channel.
                    case "AudioGainActive":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.AudioGainActive ? 1 : 0;
                        }
                        break;

                    // The plain RMSCh1 skips HandleNewDataFlag, so it returns whatever the
                    // interface property holds at the moment of the call.
                    case "RMSCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RMSCh1;
                        }
                        break;

                    case "RMSCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RMSCh2;
                        }
                        break;

                    // NoiseCh1 and NoiseCh2 here have no CalculateFFT test, although the
                    // Analoginput Noise case throws when that option is off.
                    case "NoiseCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.NoiseCh1;
                        }
                        break;

                    case "NoiseCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.NoiseCh2;
                        }
                        break;

                    // RiseTime and the other signal-form readings are returned here even when
                    // CalculateSignalForm is off, unlike their Analoginput forms.
                    case "RiseTimeCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RiseTimeCh1;
                        }
                        break;

                    case "RiseTimeCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RiseTimeCh2;
                        }
                        break;

                    case "FallTimeCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.FallTimeCh1;
                        }
                        break;

                    case "FallTimeCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.FallTimeCh2;
                        }
                        break;

                    case "HighTimeCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.HighTimeCh1;
                        }
                        break;

                    case "HighTimeCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.HighTimeCh2;
                        }
                        break;

                    case "LowTimeCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.LowTimeCh1;
                        }
                        break;

                    case "LowTimeCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.LowTimeCh2;
                        }
                        break;

                    case "MinCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.MinCh1;
                        }
                        break;

                    case "MinCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.MinCh2;
                        }
                        break;

                    case "MaxCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.MaxCh1;
                        }
                        break;

                    case "MaxCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.MaxCh2;
                        }
                        break;

                    case "DutyCycleCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.DutyCycleCh1;
                        }
                        break;

                    case "DutyCycleCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.DutyCycleCh2;
                        }
                        break;

                    case "NoiseTHDCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.NoiseTHDCh1;
                        }
                        break;

                    case "NoiseTHDCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.NoiseTHDCh2;
                        }
                        break;

                    // SNCh1 through SNADCh2 return the linear properties. Their DB counterparts
                    // come later in this switch as separate properties.
                    case "SNCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.SNCh1;
                        }
                        break;

                    case "SNCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.SNCh2;
                        }
                        break;

                    case "SNADCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.SNADCh1;
                        }
                        break;

                    case "SNADCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.SNADCh2;
                        }
                        break;

                    // RMSDBU and RMSDBV values come straight from their own properties. Nothing
                    // here derives them from RMSCh1 or RMSCh2.
                    case "RMSDBUCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RMSDBUCh1;
                        }
                        break;

                    case "RMSDBUCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RMSDBUCh2;
                        }
                        break;

                    case "RMSDBVCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RMSDBVCh1;
                        }
                        break;

                    case "RMSDBVCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RMSDBVCh2;
                        }
                        break;

                    // FSCh1, FSCh2 and their dB forms have no Analoginput counterpart, so this
                    // branch and StabData are the only routes to them.
                    case "FSCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.FSCh1;
                        }
                        break;

                    case "FSCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.FSCh2;
                        }
                        break;

                    case "FSDBCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.FSDBCh1;
                        }
                        break;

                    case "FSDBCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.FSDBCh2;
                        }
                        break;

                    case "RMSBaseCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RMSBaseCh1;
                        }
                        break;

                    case "RMSBaseCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RMSBaseCh2;
                        }
                        break;

                    case "RMSBaseDBUCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RMSBaseDBUCh1;
                        }
                        break;

                    case "RMSBaseDBUCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RMSBaseDBUCh2;
                        }
                        break;

                    case "RMSBaseDBVCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RMSBaseDBVCh1;
                        }
                        break;

                    case "RMSBaseDBVCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.RMSBaseDBVCh2;
                        }
                        break;

                    // FrequencyCh1 and FrequencyCh2 likewise skip the CalculateFFT check that the
                    // Analoginput Frequency case applies.
                    case "FrequencyCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.FrequencyCh1;
                        }
                        break;

                    case "FrequencyCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.FrequencyCh2;
                        }
                        break;

                    case "THDAllCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.THDAllCh1;
                        }
                        break;

                    case "THDAllCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.THDAllCh2;
                        }
                        break;

                    // THD dB readings are read from their own properties. Nothing here computes
                    // them from the linear THD values above.
                    case "THDAllDBCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.THDAllDBCh1;
                        }
                        break;

                    case "THDAllDBCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.THDAllDBCh2;
                        }
                        break;

                    case "THDOddCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.THDOddCh1;
                        }
                        break;

                    case "THDOddCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.THDOddCh2;
                        }
                        break;

                    case "THDOddDBCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.THDOddDBCh1;
                        }
                        break;

                    case "THDOddDBCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.THDOddDBCh2;
                        }
                        break;

                    case "THDEvenCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.THDEvenCh1;
                        }
                        break;

                    case "THDEvenCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.THDEvenCh2;
                        }
                        break;

                    case "THDEvenDBCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.THDEvenDBCh1;
                        }
                        break;

                    case "THDEvenDBCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.THDEvenDBCh2;
                        }
                        break;

                    case "SNDBCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.SNDBCh1;
                        }
                        break;

                    case "SNDBCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.SNDBCh2;
                        }
                        break;

                    case "SNADDBCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.SNADDBCh1;
                        }
                        break;

                    case "SNADDBCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.SNADDBCh2;
                        }
                        break;
                    
                    // PtoPCh1 and PtoPCh2 give the same properties as the Analoginput PtoP reading
                    // for channels 0 and 1, without the new-data handling.
                    case "PtoPCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.PtoPCh1;
                        }
                        break;

                    case "PtoPCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.PtoPCh2;
                        }
                        break;

                    case "DCCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.DCCh1;
                        }
                        break;

                    case "DCCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.DCCh2;
                        }
                        break;

                    case "ACCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.ACCh1;
                        }
                        break;

                    case "ACCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.ACCh2;
                        }
                        break;

                    // DCFFT and ACFFT plain names read their properties even when CalculateFFT is
                    // off. The option test exists only on the Analoginput route.
                    case "DCFFTCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.DCFFTCh1;
                        }
                        break;

                    case "DCFFTCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.DCFFTCh2;
                        }
                        break;

                    case "ACFFTCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.ACFFTCh1;
                        }
                        break;

                    case "ACFFTCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.ACFFTCh2;
                        }
                        break;

                    // PtoPAbsCh1 and PtoPAbsCh2 read properties that are separate from PtoPCh1 and
                    // PtoPCh2 above.
                    case "PtoPAbsCh1":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.PtoPAbsCh1;
                        }
                        break;

                    case "PtoPAbsCh2":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.PtoPAbsCh2;
                        }
                        break;

                    // InputLock and OutputLock are boolean properties mapped to 1 or 0.
                    case "InputLock":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.InputLock ? 1 : 0;
                        }
                        break;

                    case "OutputLock":
                        num++;

                        if (!query)
                        {
                            value = audioAnalyzerInterface.OutputLock ? 1 : 0;
                        }
                        break;

                    // Wait reports 1 or 0 from WaitEx called with false. The call happens only
                    // when a value is requested, so a query never runs WaitEx.
                    case "Wait":
                        num++;

                        if (!query)
                        {
                            value = WaitEx(false) ? 1 : 0;
                        }
                        break;
                }
            }

            // This override raises num at most once per call, because each path reaches a single
            // counting case. The result is therefore the base count or one more than it.
            return num;
        }
    }
}
