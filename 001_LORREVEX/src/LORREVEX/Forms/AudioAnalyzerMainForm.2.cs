/*
 * Maps a measurement range value onto a selector index and keeps named curve sets, each holding
 * two channels of sampled data, in storedStreamingData. Saving copies the current channel data
 * from the analyzer interface under a name and replaces any earlier entry with that name. Deleting
 * removes an entry. After a save or a delete, the whole collection is handed back to the input
 * selector. Loading stops the run, sets the input to the stored sample count and rate, and sends
 * the stored samples back through reanalysis.
 */
namespace LORREVEX.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using AUDIOANALYZER;
    using LORREVEX.Framework.Forms;

    public partial class AudioAnalyzerMainForm : LicensedMainForm
    {
        /// <summary>
        /// Returns the position of the first step in the ladder 0.01, 0.02, 0.04, 0.05, 0.1 … 50
        /// that is at least value, with inclusive bounds. For example, 0.03 gives 2, 0.1 gives 4
        /// and 0 gives 0. Negative values, values above 50 and NaN throw.
        /// </summary>
        private static int MeasurementRangeToIndex(double value)
        {
            if (value < 0)
            {
                throw new Exception("Invalid measurement range: " + value);
            }

            int index;
            if (value <= 0.01)
            {
                index = 0;
            }
            else if (value <= 0.02)
            {
                index = 1;
            }
            else if (value <= 0.04)
            {
                index = 2;
            }
            else if (value <= 0.05)
            {
                index = 3;
            }
            else if (value <= 0.1)
            {
                index = 4;
            }
            else if (value <= 0.2)
            {
                index = 5;
            }
            else if (value <= 0.4)
            {
                index = 6;
            }
            else if (value <= 0.5)
            {
                index = 7;
            }
            else if (value <= 1)
            {
                index = 8;
            }
            else if (value <= 2)
            {
                index = 9;
            }
            else if (value <= 4)
            {
                index = 10;
            }
            else if (value <= 5)
            {
                index = 11;
            }
            else if (value <= 10)
            {
                index = 12;
            }
            else if (value <= 20)
            {
                index = 13;
            }
            else if (value <= 40)
            {
                index = 14;
            }
            else if (value <= 50)
            {
                index = 15;
            }
            else
            {
                throw new Exception("Invalid measurement range: " + value);
            }

            return index;
        }

        private void DeleteCurveSet(string value)
        {
            // A missing name throws instead of being ignored, so the selector is only refreshed
            // after a real removal.
            if (storedStreamingData.ContainsKey(value))
            {
                storedStreamingData.Remove(value);
            }
            else
            {
                throw new Exception("No data stored for: " + value);
            }

            Input.InputSelect.SetStoredCurveSets(storedStreamingData);
        }

        private void SaveCurveSet(string value)
        {
            // Removing an existing entry first keeps the Add below from meeting a duplicate name,
            // so saving under a taken name overwrites it.
            if (storedStreamingData.ContainsKey(value))
            {
                storedStreamingData.Remove(value);
            }

            var currentData = AudioAnalyzerComServer.AudioAnalyzerInterface;
            var channel1 = currentData.DataCh1;
            var channel2 = currentData.DataCh2;

            // The stored set takes the sample rate and buffer size from the last input settings,
            // and the buffer size is cast to int.
            storedStreamingData.Add(value, new StreamingData(value, Input.LastSampleRate, (int)Input.LastBufferSize, channel1, channel2));
            Input.InputSelect.SetStoredCurveSets(storedStreamingData);
        }

        public void LoadCurveSet(string value)
        {
            if (storedStreamingData.ContainsKey(value))
            {
                var curveSet = storedStreamingData[value];
                int count = curveSet.SampleCount;
                // The run is stopped and averages and oversampling are zeroed before buffer size
                // and sample rate are set to the stored set's values.
                Input.InputSelect.Run = false;
                Input.InputSelect.Averages = 0;
                Input.InputSelect.OverSampling = 0;
                Input.InputSelect.BufferSize = (uint)count;
                Input.InputSelect.SampleRate = (uint)curveSet.SampleRate;

                // Packs channel 1 into row 0 and channel 2 into row 1, reading SampleCount values
                // from each.
                double[,] data = new double[2, count];
                for (int i = 0; i < count; i++)
                {
                    data[0, i] = curveSet.DataCh1[i];
                    data[1, i] = curveSet.DataCh2[i];
                }

                // Reanalysis uses the stored rate rather than the current one. Afterwards the
                // title turns green and this name is marked as the used curve set.
                Input.ReAnalyzeData(data, (uint)curveSet.SampleRate, new double[] { 1, 1 }, false);
                Input.LiveDisplay.SetDataDisplayTitle("Curveset loaded: " + value, Color.LightGreen);
                Input.InputSelect.SetUsedCurveSet(value);
            }
            else
            {
                throw new Exception("No data stored for: " + value);
            }
        }
    } //end class AudioAnalyzerMainForm
}
