/*
 * Applies named settings from a text key/value interface to the audio analyzer, split between the
 * COM-side interface object and the form's local input-analysis state. The key is walked segment
 * by segment: the first segment selects a group (analog input, impedance, StabData, numbered
 * Filter or Generator slots, or flat top-level settings), and further segments pick the setting
 * inside it. In query mode nothing is applied, but each recognized key still raises the returned
 * count, so callers can test whether a name is known without changing anything. The store flag
 * only matters for the magnifier start and end keys, where it suppresses the immediate reanalysis
 * of the captured buffer.
 */
using System;
using System.Windows.Forms;

using LORREVEX;
using LORREVEX.AUDIOANALYZER;
using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    public partial class AudioAnalyzerMainForm : LicensedMainForm
    {
        protected override int SetValue(string name, string value, bool query, bool store)
        {
            // The base class sees the full key and value first, and its count becomes the starting
            // point. A name that both levels handle is therefore counted twice and applied twice.
            int c = base.SetValue(name, value, query, store);

            // GetAttribute takes name by reference. From here on, name holds the segment used to
            // pick the group and the return value holds the rest of the key.
            string attribute = GetAttribute(ref name);

            // The local is only a shorter alias for the COM server's interface object. Every
            // hardware-facing setter below writes through it.
            AudioAnalyzerInterface Senc = AudioAnalyzerComServer.AudioAnalyzerInterface;

            // Two groups are matched against the named constants, and everything else falls to
            // prefix tests in the default branch.
            switch (name)
            {
                case Analoginput:
                    // Moves one segment deeper: the remainder becomes the name being matched, and
                    // a new remainder is split off for channel-qualified keys.
                    name = attribute;
                    attribute = GetAttribute(ref name);
                    switch (name)
                    {
                        case "DeleteCurveSet":
                            // The curve-set and export actions use value as their argument,
                            // typically a set name or file target. In query mode they are only
                            // counted.
                            c++; if (!query) DeleteCurveSet(value);
                            break;
                        case "SaveCurveSet":
                            c++; if (!query) SaveCurveSet(value);
                            break;
                        case "LoadCurveSet":
                            c++; if (!query) LoadCurveSet(value);
                            break;
                        case "CurveExport":
                            c++; if (!query) Input.LiveDisplay.Export(value);
                            break;

                        case "CalculateSignalForm":
                            c++;
                            if (!query)
                            {
                                // Any nonzero number turns the option on, so "1" and "0.5" both
                                // enable it and "0" disables it.
                                bool newActive = Convert.ToDouble(value) != 0;

                                // Reanalysis only runs when the flag actually changes, so
                                // repeating the same value costs nothing.
                                if (Input.CalculateSignalForm != newActive)
                                {
                                    Input.CalculateSignalForm = newActive;
                                    // Recomputes the analysis from the data already held, so the
                                    // new option shows up without waiting for a new capture.
                                    Input.AnalyzeData();
                                }
                            }
                            break;
                        case "CalculateFFT":
                            c++;
                            if (!query)
                            {
                                bool newActive = Convert.ToDouble(value) != 0;

                                if (Input.CalculateFFT != newActive)
                                {
                                    Input.CalculateFFT = newActive;

                                    // When FFT is switched off, both spectrum views are cleared
                                    // before reanalysis. Without this they would keep showing the
                                    // last spectrum, since the analysis no longer refreshes them.
                                    if (!Input.CalculateFFT)
                                    {
                                        Input.FFTDisplay.ClearDisplay();
                                        Input.EmbeddedFFTDisplay.ClearDisplay();
                                    }

                                    Input.AnalyzeData();
                                }
                            }
                            break;

                        default:
                            // The value -1 means no channel was named, and the range setters below
                            // then apply to both channels.
                            int ch = -1;
                            switch (name)
                            {
                                // A channel prefix in any of the three spellings consumes one
                                // segment. The setting name then comes from the remainder, so the
                                // Ch1 form of a key and the bare form reach the same case.
                                case "Ch1":
                                case "Channel1":
                                case "Channel 1":
                                    name = attribute;
                                    ch = 0;
                                    break;
                                case "Ch2":
                                case "Channel2":
                                case "Channel 2":
                                    name = attribute;
                                    ch = 1;
                                    break;
                            }

                            // Channel-specific handling only exists for the measurement-range
                            // keys. Every other key here ignores ch.
                            switch (name)
                            {
                                case "MeasurementType":
                                    // The key is recognized, but setting it always fails; only a
                                    // query succeeds.
                                    c++;
                                    if (!query)
                                        throw new Exception("Invalid measurement type");
                                    break;

                                case "Speed":
                                    c++;
                                    // Only these three words pass validation, and they are not
                                    // stored or forwarded anywhere. Any other text throws.
                                    if (!query)
                                    {
                                        switch (value)
                                        {
                                            case "Fast":
                                            case "Slow":
                                            case "Normal":
                                                break;
                                            default:
                                                throw new Exception("Invalid Speed: " + value);
                                        }
                                    }
                                    break;

                                case "Averages":
                                    c++;
                                    if (!query)
                                    {
                                        // Only the value 1 is accepted, and it changes no state.
                                        // Any other number, for example 4, throws. The top-level
                                        // Averages key further down is a different setting that
                                        // does write to the interface.
                                        double averages = Convert.ToDouble(value);

                                        if (averages != 1)
                                            throw new Exception("Invalid averages: " + value);
                                    }
                                    break;

                                case "RangeIndex":
                                    c++;
                                    if (!query)
                                        throw new Exception("Invalid range index: " + value);
                                    break;

                                case "MeasurementRange":
                                    c++;
                                    if (!query)
                                        throw new Exception("Invalid measurement range");
                                    break;
                                case "StreamingMeasurementRange":
                                case "StreamingMeasurementRangeByValue":
                                case "MeasurementRangeByValue":
                                    c++;
                                    // The value is turned into a gain index by
                                    // MeasurementRangeToIndex. Ch1 and Ch2 write a single input
                                    // gain, and no channel writes the same index to both.
                                    switch (ch)
                                    {
                                        case 0: if (!query) { Senc.AudioTransceiverInputGainCh1 = MeasurementRangeToIndex(Convert.ToDouble(value)); } break;
                                        case 1: if (!query) { Senc.AudioTransceiverInputGainCh2 = MeasurementRangeToIndex(Convert.ToDouble(value)); } break;
                                        case -1:
                                            if (!query)
                                            {
                                                // The conversion happens once and both channels get
                                                // the same result, so they cannot drift apart.
                                                int newRange = MeasurementRangeToIndex(Convert.ToDouble(value));

                                                Senc.AudioTransceiverInputGainCh1 = newRange;
                                                Senc.AudioTransceiverInputGainCh2 = newRange;
                                            }
                                            break;
                                    }

                                    break;
                                case "StreamingMeasurementRangeByIndex":
                                case "MeasurementRangeByIndex":
                                    c++;
                                    // Same routing as the by-value form, but value is already the
                                    // gain index and is used without conversion.
                                    switch (ch)
                                    {
                                        case 0: if (!query) { Senc.AudioTransceiverInputGainCh1 = Convert.ToInt32(value); } break;
                                        case 1: if (!query) { Senc.AudioTransceiverInputGainCh2 = Convert.ToInt32(value); } break;
                                        case -1:
                                            if (!query)
                                            {
                                                int newRange = Convert.ToInt32(value);

                                                Senc.AudioTransceiverInputGainCh1 = newRange;
                                                Senc.AudioTransceiverInputGainCh2 = newRange;
                                            }
                                            break;
                                    }

                                    break;

                                case "Run":
                                    c++;
                                    if (!query)
                                        Senc.InputRun = Convert.ToDouble(value) != 0;
                                    break;
                                case "Single":
                                    c++;
                                    if (!query)
                                    {
                                        // Before the run starts, averaging and oversampling are
                                        // turned off and single mode is set to 1, so the capture
                                        // begins in single mode. Setting InputRun first would
                                        // start with the previous averaging settings.
                                        if (Convert.ToDouble(value) != 0)
                                        {
                                            Senc.Averages = 0;
                                            Senc.OverSampling = 0;
                                            Senc.Single = 1;
                                            Senc.InputRun = true;
                                        }
                                        else
                                            Senc.InputRun = false;
                                    }
                                    break;
                                case "Stop":
                                    c++;
                                    if (!query)
                                    {
                                        // Only a nonzero value acts. Stop with zero does nothing
                                        // except count.
                                        if (Convert.ToDouble(value) != 0)
                                            Senc.InputRun = false;
                                    }
                                    break;

                                case "Select":
                                    c++;
                                    // Select and SelectExclusive are counted but change no state.
                                    break;
                                case "SelectExclusive":
                                    c++;
                                    break;
                                case "StreamingResolution":
                                    c++;
                                    if (!query)
                                        Senc.InputBufferSize = Convert.ToUInt32(value);
                                    break;
                                case "StreamingDuration":
                                    c++;
                                    if (!query)
                                    {
                                        // The duration is in seconds. The sample rate is derived
                                        // from the current buffer size and snapped up to the next
                                        // standard rate.
                                        double duration = Convert.ToDouble(value);

                                        // Samples per second equal the buffer size divided by the
                                        // duration, and the cast truncates. Example: buffer 96000
                                        // and 2 s give 48000, which stays 48000. Buffer 65536 and
                                        // 1 s give 65536, which is raised to 96000.
                                        UInt32 bufferSize = (UInt32)(Senc.InputBufferSize / duration);
                                        // Each branch rounds up to the smallest listed rate that
                                        // is not below the computed value. Anything under 44100
                                        // becomes 44100, and anything above 192000 keeps its
                                        // computed value.
                                        if (bufferSize <= 44100)
                                            bufferSize = 44100;
                                        else if (bufferSize <= 48000)
                                            bufferSize = 48000;
                                        else if (bufferSize <= 96000)
                                            bufferSize = 96000;
                                        else if (bufferSize <= 192000)
                                            bufferSize = 192000;

                                        // Only the sample rate changes here; the buffer size stays
                                        // as it was.
                                        Senc.InputSampleRate = bufferSize;
                                    }
                                    break;

                                case "StartIndex":
                                    c++;
                                    if (!query)
                                    {
                                        // The value is an offset relative to the current start,
                                        // not an absolute sample index. Start 100 with value 50
                                        // gives 150, and value -30 gives 70.
                                        Int32 magnifierStart = Convert.ToInt32(value);
                                        
                                        magnifierStart += Input.StartIndex;

                                        // The absolute start must lie inside the last captured
                                        // buffer: at least 0 and below LastBufferSize.
                                        if (magnifierStart < 0)
                                            throw new Exception("Invalid start index (Start index " + " must be greater than or equal to zero.)");

                                        if (magnifierStart >= Input.LastBufferSize)
                                            throw new Exception("Invalid start index (Start index must be less than the sample count.)");

                                        Input.StartIndex = magnifierStart;
                                        // Moving the start resets the cursor to the window's first
                                        // sample and widens the end to the last sample of the
                                        // buffer. The window therefore always begins valid as
                                        // StartIndex to LastBufferSize minus 1.
                                        Input.CursorIndex = 0;
                                        Input.EndIndex = (Int32)Input.LastBufferSize - 1;

                                        // With store set, the new window is only recorded and no
                                        // reanalysis happens. Callers setting several keys in a
                                        // row can use this to reanalyze just once.
                                        if (!store)
                                            Input.AnalyzeData();
                                    }
                                    break;
                                case "StartTime":
                                    c++;
                                    if (!query)
                                    {
                                        // Seconds become samples by multiplying by the last sample
                                        // rate and rounding. For example, 0.01 s at 48000 Hz gives
                                        // 480 samples, added to the current start as an offset.
                                        Int32 magnifierStart = (Int32)Math.Round(Convert.ToDouble(value) * Input.LastSampleRate);

                                        magnifierStart += Input.StartIndex;

                                        if (magnifierStart < 0)
                                            throw new Exception("Invalid start time (Start time " + " must be greater than or equal to zero.)");

                                        if (magnifierStart >= Input.LastBufferSize)
                                            throw new Exception("Invalid start time (Start time must be less than the sampling duration.)");

                                        Input.StartIndex = magnifierStart;
                                        Input.CursorIndex = 0;
                                        Input.EndIndex = (Int32)Input.LastBufferSize - 1;

                                        if (!store)
                                            Input.AnalyzeData();
                                    }
                                    break;

                                case "EndIndex":
                                    c++;
                                    if (!query)
                                    {
                                        // The end is also given relative to the current start.
                                        // With start 200, a value of 300 means absolute sample
                                        // 500.
                                        int magnifierEnd = Convert.ToInt32(value);

                                        magnifierEnd += Input.StartIndex;

                                        // An absolute end of 0 or below is rejected outright.
                                        if (magnifierEnd <= 0)
                                            throw new Exception("Invalid end index (End index " + " must be greater than zero.)");

                                        // An end exactly one past the buffer is pulled back to the
                                        // last sample, so "to the end" can be written as the
                                        // window length. Example: buffer 1000, start 200, value
                                        // 800 gives 1000, which becomes 999.
                                        if (magnifierEnd == Input.LastBufferSize)
                                            magnifierEnd--;

                                        if (magnifierEnd >= Input.LastBufferSize)
                                            throw new Exception("Invalid end index (End index must be less than the sample count.)");

                                        // The window must keep at least two samples, so an end
                                        // equal to the start is rejected.
                                        if (magnifierEnd <= Input.StartIndex)
                                            throw new Exception("Invalid end index (End index must be greater than the start index.)");

                                        Input.EndIndex = magnifierEnd;
                                        // The cursor is stored relative to the start and moves to
                                        // the new end. In the example above it becomes 999 - 200 =
                                        // 799.
                                        Input.CursorIndex = Input.EndIndex - Input.StartIndex;

                                        if (!store)
                                            Input.AnalyzeData();
                                    }
                                    break;
                                case "EndTime":
                                    c++;
                                    if (!query)
                                    {
                                        // The time is rounded to samples with the last sample
                                        // rate, then offset by the start, as for StartTime.
                                        int magnifierEnd = (int)Math.Round(Convert.ToDouble(value) * Input.LastSampleRate);

                                        magnifierEnd += Input.StartIndex;

                                        // Unlike EndIndex, an absolute position of exactly 0
                                        // passes this check. It is then rejected below as not
                                        // greater than the start, because the start is never
                                        // negative.
                                        if (magnifierEnd < 0)
                                            throw new Exception("Invalid end time (End time " + " must be greater than zero.)");

                                        // Same one-past-the-end clamp as EndIndex, so a time equal
                                        // to the full capture length selects the last sample.
                                        if (magnifierEnd == Input.LastBufferSize)
                                            magnifierEnd--;

                                        if (magnifierEnd >= Input.LastBufferSize)
                                            throw new Exception("Invalid end time (End time must be less than the sampling duration.)");

                                        if (magnifierEnd <= Input.StartIndex)
                                            throw new Exception("Invalid end time (End time must be greater than the start time.)");

                                        Input.EndIndex = magnifierEnd;
                                        Input.CursorIndex = Input.EndIndex - Input.StartIndex;

                                        if (!store)
                                            Input.AnalyzeData();
                                    }
                                    break;

                                case "CursorIndex":
                                    c++;
                                    if (!query)
                                    {
                                        // The cursor is relative to the window start, and unlike
                                        // the magnifier keys it is not added to StartIndex before
                                        // it is stored.
                                        Int32 cursorIndex = Convert.ToInt32(value);

                                        if (cursorIndex < 0)
                                            throw new Exception("Invalid cursor index (Cursor index " + " must be greater than or equal to zero.)");

                                        // Valid cursors run from 0 to EndIndex minus StartIndex
                                        // inclusive. With start 200 and end 999 that is 0 to 799.
                                        if(cursorIndex + Input.StartIndex > Input.EndIndex)
                                            throw new Exception("Invalid cursor index (Cursor index must be less than the sample count.)");

                                        // No reanalysis follows, and the store flag is ignored for
                                        // cursor moves.
                                        Input.CursorIndex = cursorIndex;
                                    }
                                    break;
                                case "CursorTime":
                                    c++;
                                    if (!query)
                                    {
                                        // Seconds are rounded to samples with the last sample
                                        // rate. For example, 0.002 s at 48000 Hz gives cursor 96,
                                        // checked against the same window limit as CursorIndex.
                                        Int32 cursorIndex = (Int32)Math.Round(Convert.ToDouble(value) * Input.LastSampleRate);

                                        if (cursorIndex < 0)
                                            throw new Exception("Invalid cursor time (Cursor time " + " must be greater than or equal to zero.)");

                                        if (cursorIndex + Input.StartIndex > Input.EndIndex)
                                            throw new Exception("Invalid cursor time (Cursor time must be less than the sampling duration.)");

                                        Input.CursorIndex = cursorIndex;
                                    }
                                    break;

                                case "ThresholdLow":
                                    c++;
                                    if (!query)
                                        Input.ThresholdLow = Convert.ToDouble(value);
                                    break;
                                case "ThresholdHigh":
                                    c++;
                                    if (!query)
                                        Input.ThresholdHigh = Convert.ToDouble(value);
                                    break;
                                case "HoldTime":
                                    c++;
                                    if (!query)
                                        Input.Holdtime = Convert.ToDouble(value);
                                    break;
                            }
                            break;
                    }
                    break;

                case Impedance:
                    // Descends one segment, as in the analog-input branch.
                    name = attribute;
                    attribute = GetAttribute(ref name);

                    // The setting is looked up first in the remainder and then, if nothing
                    // matched, in the current segment. Either position in the key reaches the same
                    // setter, and a key matches only once, so it is counted once.
                    switch (attribute)
                    {
                        case "ActiveCh1": c++; if (!query) Senc.ImpedanceActiveCh1 = Convert.ToDouble(value) != 0; break;
                        case "ActiveCh2": c++; if (!query) Senc.ImpedanceActiveCh2 = Convert.ToDouble(value) != 0; break;
                        // Amplitude and resistor values are parsed as decimal rather than double,
                        // so the interface receives them in that type.
                        case "Amplitude": c++; if (!query) Senc.ImpedanceAmplitude = Convert.ToDecimal(value); break;
                        case "UsedResistor": c++; if (!query) Senc.ImpedanceUsedResistor = Convert.ToDecimal(value); break;
                        case "WaveForm": c++; if (!query) Senc.ImpedanceWaveForm = value; break;
                        case "CurveExport": c++; if (!query) Input.ImpedanceDisplay.Export(value); break;

                        default:
                            switch (name)
                            {
                                case "ActiveCh1": c++; if (!query) Senc.ImpedanceActiveCh1 = Convert.ToDouble(value) != 0; break;
                                case "ActiveCh2": c++; if (!query) Senc.ImpedanceActiveCh2 = Convert.ToDouble(value) != 0; break;
                                case "Amplitude": c++; if (!query) Senc.ImpedanceAmplitude = Convert.ToDecimal(value); break;
                                case "UsedResistor": c++; if (!query) Senc.ImpedanceUsedResistor = Convert.ToDecimal(value); break;
                                case "WaveForm": c++; if (!query) Senc.ImpedanceWaveForm = value; break;
                                case "CurveExport": c++; if (!query) Input.ImpedanceDisplay.Export(value); break;
                            }
                            break;
                    }

                    break;

                default:
                    // StabData is matched by prefix, so any name starting with it is accepted, and
                    // the setting name is taken from the remainder. These values go into fields of
                    // this form, not to the interface.
                    if (name.StartsWith("StabData"))
                    {
                        switch (attribute)
                        {
                            case "Count": c++; if (!query) minCount = Convert.ToInt32(value); break;
                            case "MaxCount": c++; if (!query) maxCount = Convert.ToInt32(value); break;
                            case "Tolerance": c++; if (!query) tolerance = Convert.ToDouble(value); break;
                            case "Min": c++; if (!query) min = Convert.ToDouble(value); break;
                            case "Max": c++; if (!query) max = Convert.ToDouble(value); break;
                            case "UseAva": c++; if (!query) useAva = Convert.ToDouble(value) != 0; break;
                        }
                    }
                    else if (name.StartsWith("Filter"))
                    {
                        // The digits after the six-letter prefix pick the filter slot; a bare
                        // "Filter" is ignored. Non-numeric text after the prefix makes
                        // Convert.ToInt32 throw.
                        if (name.Length > 6) // Filter#
                        {
                            // Example: "Filter3" gives Substring(6) = "3", so slot 3 is used.
                            int index = Convert.ToInt32(name.Substring(6));

                            // Only slots 1 through 10 are handled. Filter0 or Filter11 fall
                            // through uncounted, so callers see them as unknown names.
                            if (index > 0 && index <= 10)
                            {
                                switch (attribute)
                                {
                                    case "ActiveCh1":
                                        c++;
                                        if (!query)
                                            Senc.Filter(index).ActiveCh1 = Convert.ToDouble(value) != 0;
                                        break;
                                    case "ActiveCh2":
                                        c++;
                                        if (!query)
                                            Senc.Filter(index).ActiveCh2 = Convert.ToDouble(value) != 0;
                                        break;
                                    case "FilterType":
                                        c++;
                                        if (!query)
                                            Senc.Filter(index).FilterType = value;
                                        break;
                                    case "FrequencyStart":
                                        c++;
                                        if (!query)
                                            Senc.Filter(index).FrequencyStart = Convert.ToDouble(value);
                                        break;
                                    case "FrequencyStop":
                                        c++;
                                        if (!query)
                                            Senc.Filter(index).FrequencyStop = Convert.ToDouble(value);
                                        break;
                                    case "FilterOrder":
                                        c++;
                                        if (!query)
                                            Senc.Filter(index).FilterOrder = Convert.ToInt32(value);
                                        break;
                                    case "FilterLevel":
                                        c++;
                                        if (!query)
                                            Senc.Filter(index).FilterLevel = Convert.ToDouble(value);
                                        break;
                                    case "Level":
                                        c++;
                                        if (!query)
                                            Senc.Filter(index).Level = Convert.ToDouble(value);
                                        break;
                                }
                            }
                        }
                    }
                    else if (name.StartsWith("Generator"))
                    {
                        // The same scheme as Filter, with a nine-character prefix. "Generator2"
                        // gives slot 2, and a bare "Generator" or a slot outside 1 to 10 is
                        // ignored.
                        if (name.Length > 9) // Generator#
                        {
                            int index = Convert.ToInt32(name.Substring(9));

                            if (index > 0 && index <= 10)
                            {
                                switch (attribute)
                                {
                                    case "ActiveCh1":
                                        c++;
                                        if (!query)
                                            Senc.Generator(index).ActiveCh1 = Convert.ToDouble(value) != 0;
                                        break;
                                    case "ActiveCh2":
                                        c++;
                                        if (!query)
                                            Senc.Generator(index).ActiveCh2 = Convert.ToDouble(value) != 0;
                                        break;
                                    case "WaveForm":
                                        c++;
                                        if (!query)
                                            Senc.Generator(index).WaveForm = value;
                                        break;
                                    case "Frequency":
                                        c++;
                                        if (!query)
                                            Senc.Generator(index).Frequency = Convert.ToDouble(value);
                                        break;
                                    case "FrequencyStart":
                                        c++;
                                        if (!query)
                                            Senc.Generator(index).FrequencyStart = Convert.ToDouble(value);
                                        break;
                                    case "FrequencyStop":
                                        c++;
                                        if (!query)
                                            Senc.Generator(index).FrequencyStop = Convert.ToDouble(value);
                                        break;
                                    case "FrequencyStep":
                                        c++;
                                        if (!query)
                                            Senc.Generator(index).FrequencyStep = Convert.ToDouble(value);
                                        break;
                                    case "AmplitudeVolt":
                                        c++;
                                        if (!query)
                                            Senc.Generator(index).AmplitudeVolt = Convert.ToDouble(value);
                                        break;
                                    case "AmplitudeRMS":
                                        c++;
                                        if (!query)
                                            Senc.Generator(index).AmplitudeRMS = Convert.ToDouble(value);
                                        break;
                                    case "PhaseCh1":
                                        c++;
                                        if (!query)
                                            Senc.Generator(index).PhaseCh1 = Convert.ToDouble(value);
                                        break;
                                    case "PhaseCh2":
                                        c++;
                                        if (!query)
                                            Senc.Generator(index).PhaseCh2 = Convert.ToDouble(value);
                                        break;
                                    case "ModulationForm":
                                        c++;
                                        if (!query)
                                            Senc.Generator(index).ModulationForm = value;
                                        break;
                                    case "ModulationIndex":
                                        c++;
                                        if (!query)
                                            Senc.Generator(index).ModulationIndex = Convert.ToInt32(value);
                                        break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Flat top-level names map one-to-one onto interface properties. Text
                        // values pass through as is, numbers are parsed for the target type, and
                        // booleans use the nonzero-is-true rule.
                        switch (name)
                        {
                            case "AudioGainActive": c++; if (!query) Senc.AudioGainActive = Convert.ToDouble(value) != 0; break;

                            case "InputMixerDevice": c++; if (!query) Senc.InputMixerDevice = value; break;
                            case "InputMixerLine": c++; if (!query) Senc.InputMixerLine = value; break;
                            // These are the same input properties that StreamingResolution and
                            // StreamingDuration adjust, but here they are written directly without
                            // the rate snapping.
                            case "InputBufferSize": c++; if (!query) Senc.InputBufferSize = Convert.ToUInt32(value); break;
                            case "InputSampleRate": c++; if (!query) Senc.InputSampleRate = Convert.ToUInt32(value); break;
                            case "InputBitsPerSample": c++; if (!query) Senc.InputBitsPerSample = Convert.ToInt32(value); break;
                            case "InputRun": c++; if (!query) Senc.InputRun = Convert.ToDouble(value) != 0; break;

                            case "Smooth": c++; if (!query) Senc.Smooth = Convert.ToInt32(value); break;
                            // At top level, Averages writes the interface's averaging count. The
                            // analog-input Averages key only accepts the value 1.
                            case "Averages": c++; if (!query) Senc.Averages = Convert.ToInt32(value); break;
                            case "OutputRun": c++; if (!query) Senc.OutputRun = Convert.ToDouble(value) != 0; break;
                            case "FFTWindowType": c++; if (!query) Senc.InputFFTWindowType = value; break;

                            // The serial-port settings are parsed as integers and stored, and
                            // nothing here opens or checks the port.
                            case "AudioGainCOMPort": c++; if (!query) Senc.AudioGainCOMPort = Convert.ToInt32(value); break;
                            case "AudioGainBaudrate": c++; if (!query) Senc.AudioGainBaudrate = Convert.ToInt32(value); break;
                            case "AudioGainAddress": c++; if (!query) Senc.AudioGainAddress = Convert.ToInt32(value); break;
                            case "AudioGainCh1": c++; if (!query) Senc.AudioGainCh1 = Convert.ToInt32(value); break;
                            case "AudioGainCh2": c++; if (!query) Senc.AudioGainCh2 = Convert.ToInt32(value); break;

                            case "OutputGainCh1": c++; if (!query) Senc.OutputGainCh1 = Convert.ToDouble(value); break;
                            case "OutputGainCh2": c++; if (!query) Senc.OutputGainCh2 = Convert.ToDouble(value); break;

                            case "OutputMixerDevice": c++; if (!query) Senc.OutputMixerDevice = value; break;
                            case "OutputMixerLine": c++; if (!query) Senc.OutputMixerLine = value; break;
                            case "OutputSampleRate": c++; if (!query) Senc.OutputSampleRate = Convert.ToUInt32(value); break;
                            case "OutputBitsPerSample": c++; if (!query) Senc.OutputBitsPerSample = Convert.ToInt32(value); break;

                            case "SweepActiveCh1": c++; if (!query) Senc.SweepActiveCh1 = Convert.ToDouble(value) != 0; break;
                            case "SweepActiveCh2": c++; if (!query) Senc.SweepActiveCh2 = Convert.ToDouble(value) != 0; break;

                            case "SweepWaveForm": c++; if (!query) Senc.SweepWaveForm = value; break;

                            case "SweepFrequencyStart": c++; if (!query) Senc.SweepFrequencyStart = Convert.ToDouble(value); break;
                            case "SweepFrequencyStop": c++; if (!query) Senc.SweepFrequencyStop = Convert.ToDouble(value); break;

                            // The plain start and stop keys set the amplitudes in volts, and the
                            // RMS variants set the RMS form. Both are forwarded unchanged.
                            case "SweepAmplitudeStart": c++; if (!query) Senc.SweepAmplitudeStartVolt = Convert.ToDouble(value); break;
                            case "SweepAmplitudeStop": c++; if (!query) Senc.SweepAmplitudeStopVolt = Convert.ToDouble(value); break;
                            case "SweepAmplitudeStartRMS": c++; if (!query) Senc.SweepAmplitudeStartRMS = Convert.ToDouble(value); break;
                            case "SweepAmplitudeStopRMS": c++; if (!query) Senc.SweepAmplitudeStopRMS = Convert.ToDouble(value); break;

                            case "SweepPhaseStartCh1": c++; if (!query) Senc.SweepPhaseStartCh1 = Convert.ToDouble(value); break;
                            case "SweepPhaseStopCh1": c++; if (!query) Senc.SweepPhaseStopCh1 = Convert.ToDouble(value); break;
                            case "SweepPhaseStartCh2": c++; if (!query) Senc.SweepPhaseStartCh2 = Convert.ToDouble(value); break;
                            case "SweepPhaseStopCh2": c++; if (!query) Senc.SweepPhaseStopCh2 = Convert.ToDouble(value); break;

                            case "SweepDuration": c++; if (!query) Senc.SweepDuration = Convert.ToDouble(value); break;
                            case "SweepDelay": c++; if (!query) Senc.SweepDelay = Convert.ToDouble(value); break;
                            case "SweepLoops": c++; if (!query) Senc.SweepLoops = Convert.ToInt32(value); break;

                            // These write the same input gains as the analog-input range keys, but
                            // per channel and without range conversion.
                            case "AudioTransceiverInputGainCh1": c++; if (!query) Senc.AudioTransceiverInputGainCh1 = Convert.ToInt32(value); break;
                            case "AudioTransceiverInputGainCh2": c++; if (!query) Senc.AudioTransceiverInputGainCh2 = Convert.ToInt32(value); break;
                            case "AudioTransceiverDCInputCh1": c++; if (!query) Senc.AudioTransceiverDCInputCh1 = Convert.ToDouble(value) != 0; break;
                            case "AudioTransceiverDCInputCh2": c++; if (!query) Senc.AudioTransceiverDCInputCh2 = Convert.ToDouble(value) != 0; break;
                            case "AudioTransceiverOutputGainCh1": c++; if (!query) Senc.AudioTransceiverOutputGainCh1 = Convert.ToInt32(value); break;
                            case "AudioTransceiverOutputGainCh2": c++; if (!query) Senc.AudioTransceiverOutputGainCh2 = Convert.ToInt32(value); break;

                            // The scale keys call methods with the parsed factor rather than
                            // setting properties, so each set triggers the interface's scaling
                            // action once.
                            case "ScaleFFTDisplay": c++; if (!query) Senc.ScaleFFTDisplay(Convert.ToDouble(value)); break;
                            case "ScaleLiveDisplay": c++; if (!query) Senc.ScaleLiveDisplay(Convert.ToDouble(value)); break;

                            // The lock flags use the nonzero-is-true rule like the other booleans.
                            case "InputLock": c++; if (!query) Senc.InputLock = Convert.ToDouble(value) != 0; break;
                            case "OutputLock": c++; if (!query) Senc.OutputLock = Convert.ToDouble(value) != 0; break;
                        }
                    }
                    break;
            }

            // In query mode the result shows how many handlers, including the base class,
            // recognized the key. After a set it shows how many applied it.
            return c;
        }
    }
}
