/*
 * Exposes audio analyzer readings by name to the query mechanism of the base form. GetValue
 * returns scalar readings as text, the two GetStream overloads return a string list or a double
 * array, and Find locates a held threshold crossing in a captured channel. Each getter first calls
 * its base implementation and adds one to the returned count for each name it matches. When query
 * is true only that count changes and value stays as the base set it. Before fresh channel data is
 * read, HandleNewDataFlag waits on the static AudioAnalyzerComServer.AudioAnalyzerInterface
 * instance, which every method here reads, for the needed number of acquisition passes; WaitEx
 * waits in a similar way but only while input is already running.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using LORREVEX;
using LORREVEX.Forms;
using LORREVEX.Framework;
using LORREVEX.Framework.Forms;
using LORREVEX.AUDIOANALYZER;

namespace LORREVEX.Forms
{
    public partial class AudioAnalyzerMainForm: Framework.Forms.LicensedMainForm
    {
        /// <summary>
        /// Scans the chosen channel from Input.StartIndex up to Input.EndIndex for the first edge
        /// that crosses both thresholds and stays across them for the hold time. It returns the
        /// edge's offset from StartIndex in samples or, when time is true, in seconds. A rising
        /// edge needs a sample below ThresholdLow that stays at or below ThresholdHigh through the
        /// hold window, then a later sample above ThresholdHigh that stays at or above ThresholdLow
        /// through its own window. A falling edge is the mirror image, and with both flags set the
        /// rising test runs first at each index.
        /// </summary>
        private double Find(int channelIndex, bool stored, bool rising, bool falling, bool time)
        {            
            // When stored is false, waits for fresh acquisitions before the channel array is read;
            // when stored is true, the data already held by the analyzer is scanned as it is.
            HandleNewDataFlag(!stored, true);
            // Sentinel returned when no edge qualifies, which includes the cases where neither
            // rising nor falling is set or StartIndex is not below EndIndex.
            double result = -999999999.0;
            AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;
            // Converts the hold time in seconds to a sample count, rounded to nearest. For example
            // 0.001 s at 48000 Hz gives 48, and since the bound i + holdSamples is exclusive the
            // hold loops then test the 47 samples after the candidate. A count of 0 or 1 makes
            // those loops test nothing, so any crossing qualifies at once.
            int holdSamples = (int)Math.Round(this.Input.Holdtime * this.Input.LastSampleRate);
            // Index 0 selects channel 1 data; any other value, not only 1, selects channel 2. The
            // indices below assume EndIndex does not exceed this array's length.
            double[] data = (channelIndex == 0) ? api.DataCh1 : api.DataCh2;
            for (int i = this.Input.StartIndex; i < this.Input.EndIndex; i++)
            {
                // Candidate start of a rising edge: the signal is below the low threshold at this
                // index.
                if ((rising == true) && (data[i] < this.Input.ThresholdLow))
                {
                    bool valid = true;
                    // Hold check for the low level, which rejects the candidate if the signal
                    // climbs above ThresholdHigh inside the window. The window is cut off at
                    // EndIndex, so near the end of the range fewer samples are tested.
                    for (int j = i + 1; j < (i + holdSamples) && j < this.Input.EndIndex; j++)
                    {
                        if (data[j] > this.Input.ThresholdHigh)
                        {
                            valid = false;
                            // Moves the outer scan to the sample that broke the hold. The falling
                            // check below then sees this same index, and the loop increment
                            // resumes rising candidates one past it.
                            i = j;
                            break;
                        }
                    }
                    // A held low level has been found. From here the outer loop ends after this
                    // block whatever the inner search finds, so only the first held low is ever
                    // used.
                    if (valid == true)
                    {
                        // Searches for the first later sample above ThresholdHigh, then confirms
                        // it stays at or above ThresholdLow through the hold window.
                        for (int j = (i + 1); j < this.Input.EndIndex; j++)
                        {
                            if (data[j] > this.Input.ThresholdHigh)
                            {
                                valid = true;
                                // If the signal drops below ThresholdLow inside the window, j
                                // jumps to that sample and the search for a high crossing resumes
                                // one past it.
                                for (int k = j + 1; k < (j + holdSamples) && k < this.Input.EndIndex; k++)
                                {
                                    if (data[k] < this.Input.ThresholdLow)
                                    {
                                        valid = false;
                                        j = k;
                                        break;
                                    }
                                }
                                // The reported position is the first sample above ThresholdHigh,
                                // not the low sample where the candidate began.
                                if (valid == true)
                                {
                                    if (time == true)
                                    {
                                        // Offset from StartIndex divided by the sample rate:
                                        // StartIndex 100, j 580 and 48000 Hz give 480 / 48000 =
                                        // 0.01 s. Without time, 480 is returned as a sample count.
                                        result = ((double)(j - this.Input.StartIndex)) / ((double)this.Input.LastSampleRate);
                                    }
                                    else
                                    {
                                        result = j - this.Input.StartIndex;
                                    }
                                    break;
                                }
                            }
                        }
                        // Ends the outer scan even when no held high crossing followed, in which
                        // case the sentinel is returned.
                        break;
                    }
                }
                // Mirror of the rising search: a candidate above ThresholdHigh must stay at or
                // above ThresholdLow through the hold window, and must then be followed by a
                // crossing below ThresholdLow that stays at or below ThresholdHigh.
                if ((falling == true) && (data[i] > this.Input.ThresholdHigh))
                {
                    bool valid = true;
                    for (int j = i + 1; j < (i + holdSamples) && j < this.Input.EndIndex; j++)
                    {
                        if (data[j] < this.Input.ThresholdLow)
                        {
                            valid = false;
                            // As in the rising case, the outer scan resumes one past the sample
                            // that broke the hold.
                            i = j;
                            break;
                        }
                    }
                    if (valid == true)
                    {
                        for (int j = i + 1; j < this.Input.EndIndex; j++)
                        {
                            if (data[j] < this.Input.ThresholdLow)
                            {
                                valid = true;
                                for (int k = j + 1; k < (j + holdSamples) && k < this.Input.EndIndex; k++)
                                {
                                    if (data[k] > this.Input.ThresholdHigh)
                                    {
                                        valid = false;
                                        j = k;
                                        break;
                                    }
                                }
                                // The reported position is the first sample below ThresholdLow,
                                // converted to seconds or samples in the same way as for rising
                                // edges.
                                if (valid == true)
                                {
                                    if (time == true)
                                    {
                                        result = ((double)(j - this.Input.StartIndex)) / ((double)this.Input.LastSampleRate);
                                    }
                                    else
                                    {
                                        result = j - this.Input.StartIndex;
                                    }
                                    break;
                                }
                            }
                        }
                        // As for rising edges, the first held high level ends the scan whether or
                        // not a falling crossing followed.
                        break;
                    }
                }
            }
            // Returns -999999999.0 when nothing qualified, otherwise a nonnegative offset.
            return result;
        }
        /// <summary>
        /// Adds analyzer scalar readings to the names the base class handles. Each name matched
        /// here raises the base count by one. When query is false, the matching reading is turned
        /// into text: Boolean states become "0" or "1", and other readings go through ToString with
        /// no format or culture argument. Names not matched leave both count and value as the base
        /// returned them. No wait for new data is made, and stored is only passed on to the base.
        /// </summary>
        protected override int GetValue(string name, out string value, bool query, bool stored)
        {            
            // The base runs first and sets value; a name matched here overwrites value only when
            // query is false, so a query just counts the name.
            int result = base.GetValue(name, out value, query, stored);            
            AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;
            switch(name)
            {
                // Calibration states come from method calls on the interface, while every other
                // reading below is a property read.
                case "IsInputCalibrated":
                    result++;
                    if (query == false)
                    {
                        value = (api.IsInputCalibrated() == false) ? "0" : "1";
                    }
                    break;
                case "IsOutputCalibrated":
                    result++;
                    if (query == false)
                    {
                        value = (api.IsOutputCalibrated() == false) ? "0" : "1";
                    }
                    break;
                case "AudioGainActive":
                    result++;
                    if (query == false)
                    {
                        value = (api.AudioGainActive == false) ? "0" : "1";
                    }
                    break;
                // Channel 1 and channel 2 variants of each reading are separate cases, so a new
                // reading needs both names added.
                case "RMSCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.RMSCh1.ToString();
                    }
                    break;
                case "RMSCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.RMSCh2.ToString();
                    }
                    break;
                case "NoiseCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.NoiseCh1.ToString();
                    }
                    break;
                case "NoiseCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.NoiseCh2.ToString();
                    }
                    break;
                case "SNCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.SNCh1.ToString();
                    }
                    break;
                case "SNCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.SNCh2.ToString();
                    }
                    break;
                case "SNADCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.SNADCh1.ToString();
                    }
                    break;
                case "SNADCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.SNADCh2.ToString();
                    }
                    break;
                case "NoiseTHDCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.NoiseTHDCh1.ToString();
                    }
                    break;
                case "NoiseTHDCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.NoiseTHDCh2.ToString();
                    }
                    break;
                case "RMSDBUCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.RMSDBUCh1.ToString();
                    }
                    break;
                case "RMSDBUCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.RMSDBUCh2.ToString();
                    }
                    break;
                case "RMSDBVCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.RMSDBVCh1.ToString();
                    }
                    break;
                case "RMSDBVCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.RMSDBVCh2.ToString();
                    }
                    break;
                case "FSCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.FSCh1.ToString();
                    }
                    break;
                case "FSCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.FSCh2.ToString();
                    }
                    break;
                case "FSDBCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.FSDBCh1.ToString();
                    }
                    break;
                case "FSDBCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.FSDBCh2.ToString();
                    }
                    break;
                case "RMSBaseCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.RMSBaseCh1.ToString();
                    }
                    break;
                case "RMSBaseCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.RMSBaseCh2.ToString();
                    }
                    break;
                case "RMSBaseDBUCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.RMSBaseDBUCh1.ToString();
                    }
                    break;
                case "RMSBaseDBUCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.RMSBaseDBUCh2.ToString();
                    }
                    break;
                case "RMSBaseDBVCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.RMSBaseDBVCh1.ToString();
                    }
                    break;
                case "RMSBaseDBVCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.RMSBaseDBVCh2.ToString();
                    }
                    break;
                case "FrequencyCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.FrequencyCh1.ToString();
                    }
                    break;
                case "FrequencyCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.FrequencyCh2.ToString();
                    }
                    break;
                case "THDAllCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.THDAllCh1.ToString();
                    }
                    break;
                case "THDAllCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.THDAllCh2.ToString();
                    }
                    break;
                case "THDAllDBCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.THDAllDBCh1.ToString();
                    }
                    break;
                case "THDAllDBCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.THDAllDBCh2.ToString();
                    }
                    break;
                case "THDOddCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.THDOddCh1.ToString();
                    }
                    break;
                case "THDOddCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.THDOddCh2.ToString();
                    }
                    break;
                case "THDOddDBCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.THDOddDBCh1.ToString();
                    }
                    break;
                case "THDOddDBCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.THDOddDBCh2.ToString();
                    }
                    break;
                case "THDEvenCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.THDEvenCh1.ToString();
                    }
                    break;
                case "THDEvenCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.THDEvenCh2.ToString();
                    }
                    break;
                case "THDEvenDBCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.THDEvenDBCh1.ToString();
                    }
                    break;
                case "THDEvenDBCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.THDEvenDBCh2.ToString();
                    }
                    break;
                case "SNDBCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.SNDBCh1.ToString();
                    }
                    break;
                case "SNDBCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.SNDBCh2.ToString();
                    }
                    break;
                case "SNADDBCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.SNADDBCh1.ToString();
                    }
                    break;
                case "SNADDBCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.SNADDBCh2.ToString();
                    }
                    break;
                case "PtoPCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.PtoPCh1.ToString();
                    }
                    break;
                case "PtoPCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.PtoPCh2.ToString();
                    }
                    break;
                case "DCCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.DCCh1.ToString();
                    }
                    break;
                case "DCCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.DCCh2.ToString();
                    }
                    break;
                case "ACCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.ACCh1.ToString();
                    }
                    break;
                case "ACCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.ACCh2.ToString();
                    }
                    break;
                case "DCFFTCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.DCFFTCh1.ToString();
                    }
                    break;
                case "DCFFTCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.DCFFTCh2.ToString();
                    }
                    break;
                case "ACFFTCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.ACFFTCh1.ToString();
                    }
                    break;
                case "ACFFTCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.ACFFTCh2.ToString();
                    }
                    break;
                case "PtoPAbsCh1":
                    result++;
                    if (query == false)
                    {
                        value = api.PtoPAbsCh1.ToString();
                    }
                    break;
                case "PtoPAbsCh2":
                    result++;
                    if (query == false)
                    {
                        value = api.PtoPAbsCh2.ToString();
                    }
                    break;                    
            }
            // Returns the base count, plus one when the name matched a case here. The case labels
            // are compared exactly, so a name differing only in letter case is not matched.
            return result;
        }                
        /// <summary>
        /// Answers text-list requests under the Analoginput prefix: the names of stored curve sets,
        /// and the list of valid measurement types, which here is always empty. Each match raises
        /// the base count by one.
        /// </summary>
        protected override int GetStream(string name, out string[] value, bool query, bool stored)
        {
            int result = base.GetStream(name, out value, query, stored);
            // Unmatched names return an empty array instead of null; a value of the base stays.
            if (value == null)
            {
                value = new string[0];
            }
            // GetAttribute takes name by reference. Afterwards name holds the part compared with
            // the Analoginput prefix, and the returned attribute holds the rest, which the next
            // call splits again to reach the requested item.
            string attribute = MainForm.GetAttribute(ref name);
            if(name == AudioAnalyzerMainForm.Analoginput)
            {
                name = attribute;
                attribute = MainForm.GetAttribute(ref name);
                switch (name)
                {
                    case "StoredCurveSetNames":
                        result++;
                        if (query == false)
                        {
                            // Collects the keys of storedStreamingData in the collection's
                            // enumeration order; an empty collection yields an empty array.
                            List<string> names = new List<string>();
                            foreach (KeyValuePair<string, StreamingData> item in this.storedStreamingData)
                            {
                                names.Add(item.Key);
                            }
                            value = names.ToArray();
                        }
                        break;
                    case "ValidMeasurementTypes":
                        result++;
                        if (query == false)
                        {
                            // The list of valid measurement types is always empty here, replacing
                            // any value the base set.
                            value = new string[0];
                        }
                        break;
                }
            }
            return result;
        }
        /// <summary>
        /// Serves sample and spectrum arrays. Names under the Analoginput prefix select a channel
        /// and then RealData or FFT, and they wait for fresh acquisitions unless stored is set.
        /// Plain names such as DataCh1 or ImpedanceData, with no attribute left after splitting,
        /// are read directly without waiting. Each matched name raises the base count by one, and
        /// when query is true value is left as the base set it.
        /// </summary>
        protected override int GetStream(string name, out double[] value, bool query, bool stored)
        {
            int result = base.GetStream(name, out value, query, stored);            
            string attribute = MainForm.GetAttribute(ref name);
            AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;
            if (name == AudioAnalyzerMainForm.Analoginput)
            {
                name = attribute;
                attribute = MainForm.GetAttribute(ref name);
                // Stays -1 for an unrecognised channel name; nothing below then matches, and the
                // base result and value come back unchanged.
                int channelIndex = -1;
                switch (name)
                {
                    // Each channel is accepted under three spellings, one of them containing a
                    // space.
                    case "Ch1":
                    case "Channel1":
                    case "Channel 1":
                        channelIndex = 0;
                        break;
                    case "Ch2":
                    case "Channel2":
                    case "Channel 2":
                        channelIndex = 1;
                        break;
                }
                if ((channelIndex == 0) || (channelIndex == 1))
                {
                    name = attribute;
                    // A trailing .New or .Stored is split off before matching. The split-off part
                    // is not read afterwards, so the choice between new and stored data rests on
                    // the stored argument alone.
                    if ((name.EndsWith(".New") == true) || (name.EndsWith(".Stored") == true))
                    {
                        attribute = MainForm.GetAttribute(ref name);
                    }
                    switch (name)
                    {
                        case "RealData":
                            result++;
                            if (query == false)
                            {
                                // Waits for new acquisitions when stored is false, so the array
                                // read next reflects a fresh measurement; a failed wait throws out
                                // of this method.
                                HandleNewDataFlag(!stored, true);
                                value = (channelIndex == 0) ? api.DataCh1 : api.DataCh2;
                            }
                            break;
                        case "FFT":
                            result++;
                            if (query == false)
                            {
                                HandleNewDataFlag(!stored, true);
                                value = (channelIndex == 0) ? api.FFTCh1 : api.FFTCh2;
                            }
                            break;
                    }
                }
            }
            else if (attribute == "")
            {
                // Plain names are matched only when splitting left no attribute, and these reads
                // never wait for new data, whatever stored says.
                switch (name)
                {
                    case "DataCh1":
                        result++;
                        if (query == false)
                        {
                            value = api.DataCh1;
                        }
                        break;
                    case "DataCh2":
                        result++;
                        if (query == false)
                        {
                            value = api.DataCh2;
                        }
                        break;
                    case "FFTCh1":
                        result++;
                        if (query == false)
                        {
                            value = api.FFTCh1;
                        }
                        break;
                    case "FFTCh2":
                        result++;
                        if (query == false)
                        {
                            value = api.FFTCh2;
                        }
                        break;
                    case "ImpedanceData":
                        result++;
                        if (query == false)
                        {
                            value = api.ImpedanceData;
                        }
                        break;
                }
            }
            return result;
        }
        /// <summary>
        /// Blocks until the analyzer has completed enough acquisition passes when value is true;
        /// when value is false it does nothing. The pass count is Averages times OverSampling, each
        /// raised to at least 1: Averages 4 and OverSampling 2 give 8, and zeros give 1. doEvents
        /// is passed to every Wait call.
        /// </summary>
        private static void HandleNewDataFlag(bool value, bool doEvents)
        {
            if (value == true)
            {
                AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;
                int runs = Math.Max(1, api.Averages) * Math.Max(1, api.OverSampling);
                // Input stopped: WaitReset is called, input is started for exactly the needed
                // passes, and the finally block stops it again, so a failed wait still leaves
                // input stopped as it was found.
                if (api.InputRun == false)
                {
                    api.WaitReset();
                    api.InputRun = true;
                    try
                    {
                        for (int i = 0; i < runs; i++)
                        {
                            if (api.Wait(doEvents, false) == false)
                            {
                                // A failed wait aborts with an exception, and the remaining passes
                                // are not waited for.
                                throw new Exception("Internal single handling error");
                            }
                        }
                    }
                    finally
                    {
                        api.InputRun = false;
                    }
                }
                else
                {
                    // Input already running: after WaitReset, one pass beyond the count is waited
                    // for, and input is left running afterwards.
                    api.WaitReset();
                    for (int i = 0; i < (runs + 1); i++)
                    {
                        if (api.Wait(doEvents, false) == false)
                        {
                            throw new Exception("Internal single handling error");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Waits for acquisition passes while input is already running and reports whether they
        /// completed; it never starts input. Unlike HandleNewDataFlag, it returns false instead of
        /// throwing, both when input is stopped and on the first failed wait. It also passes true
        /// rather than false as the second argument to Wait.
        /// </summary>
        private bool WaitEx(bool doEvents)
        {
            AudioAnalyzerInterface api = AudioAnalyzerComServer.AudioAnalyzerInterface;            
            if (api.InputRun == false)
            {
                return false;
            }
            api.WaitReset();
            int runs = Math.Max(1, api.Averages) * Math.Max(1, api.OverSampling);            
            // When Input.WaveIn.IsAudiTransceiver() is true, the wait count equals the pass count;
            // otherwise it is one more, so 8 passes give 8 or 9 waits.
            int timeout = (Input.WaveIn.IsAudiTransceiver() == true) ? runs : runs + 1;            
            for (int i = 0; i < timeout; i++)
            {
                if (api.Wait(doEvents, true) == false)
                {
                    return false;
                }
            }            
            // Reached only after every wait in the count succeeded.
            return true;
        }
    }
}
