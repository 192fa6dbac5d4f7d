/*
 * Extends the audio analyzer main form with command dispatch, report data and a firmware update
 * handler. SetEvent starts from the base class count and splits the event name with
 * MainForm.GetAttribute. Names equal to Analoginput drive acquisition on Input and on the
 * interface from AudioAnalyzerComServer, while names without an attribute call interface methods
 * directly. Every recognised name adds one to the returned count, and its action runs only when
 * query is false. GetReportData turns the current Input state into a four-table DataSet for
 * reports, and the menu handler stops input and output and disables the form while the firmware is
 * updated.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LORREVEX.Framework;
using LORREVEX.Framework.Forms;
using LORREVEX.Framework.Tools;
using LORREVEX.AUDIOANALYZER;

namespace LORREVEX.Forms
{
  public partial class AudioAnalyzerMainForm : LicensedMainForm
  {
    #region Methods
    
    /// <summary>
    /// Stellt einen Event ggf. ein
    /// </summary>
    /// <param name="name">Name des Events</param>
    /// <param name="query">Kennung, ob nur angefragt werden soll</param>
    /// <param name="store">Kennung, ob die entsprechenden Andruckevents gespeichert werden</param>
    /// <returns>1, wenn der Event eingestellt wird.</returns>
    protected override int SetEvent(string name, bool query, bool store)
    {
      // The base result is the starting count, so a name also handled by the base class returns
      // the sum of both counts, not just 1.
      int set = base.SetEvent(name, query, store);

      // GetAttribute receives name by ref, so name may be changed by the call; the comparisons
      // below use the updated name, and the returned attribute becomes the next level to dispatch.
      string attribute = MainForm.GetAttribute(ref name);

      AudioAnalyzerInterface eci = AudioAnalyzerComServer.AudioAnalyzerInterface;
  
      if (name == Analoginput)
      {
        // Under Analoginput the attribute becomes the command and is split again, peeling off one
        // more level of the name.
        name = attribute;
        attribute = MainForm.GetAttribute(ref name);
        switch (name)
        {
          // This case returns at once and skips the second switch, so the command and the stored
          // curve sets list given to InputSelect stay in step.
          case "DeleteAllStoredCurveSets":
            set++;
            if (!query)
            {
              storedStreamingData.Clear();
              Input.InputSelect.SetStoredCurveSets(storedStreamingData);
            }
            return set;
          // A channel prefix is dropped by taking its attribute as the command, so Ch1 with
          // attribute Run acts exactly like Run. Any other name passes unchanged into the second
          // switch.
          case "Ch1":
          case "Channel1":
          case "Channel 1":
          case "Ch2":
          case "Channel2":
          case "Channel 2":
            name = attribute;
            break;
        }
        switch (name)
        {
          case "Run":
            set++;
            if (!query)
            {
              eci.InputRun = true;
            }
            break;

          case "Single":
            set++;
            if (!query)
            {
              // Averages and OverSampling are zeroed and Single is set before InputRun, so the run
              // starts with these settings already in place.
              eci.Averages = 0;
              eci.OverSampling = 0;
              eci.Single = 1;
              eci.InputRun = true;
            }
            break;

          case "Stop":
            set++;
            if (!query)
            {
              eci.InputRun = false;
            }
            break;

          case "Clear":
            set++;
            if (!query)
            {
              Input.ClearData();
            }
            break;

          case "ResetSelection":
            set++;
            if (!query)
            {
              // The cursor always goes back to 0, but the selection is reset and reanalyzed only
              // when it differs from the full buffer. For example, with LastBufferSize 4096 the
              // full range is 0 to 4095, and an already full selection triggers no AnalyzeData
              // call.
              Input.CursorIndex = 0;
              if (Input.StartIndex != 0 || Input.EndIndex != (int) (Input.LastBufferSize - 1))
              {
                Input.StartIndex = 0;
                Input.EndIndex = (int)Input.LastBufferSize - 1;
                Input.AnalyzeData();
              }
            }
            break;

          case "Analyze":
            set++;
            if (!query)
            {
              Input.AnalyzeData();
            }
            break;

          case "ResetChannelSelection":
            // Counted as handled, but no action is taken even when query is false.
            set++;
            break;
        }
      }
      else if (attribute == "")
      {
        // Only names without an attribute reach this switch. Names with any other attribute add
        // nothing here, so the base count is returned.
        switch (name)
        {
          case "AllFiltersOff":
            set++;
            if (!query)
            {
              eci.AllFiltersOff();
            }
            break;

          case "StartSweep":
            set++;
            if (!query)
            {
              eci.StartSweep();
            }
            break;

          case "StopSweep":
            set++;
            if (!query)
            {
              eci.StopSweep();
            }
            break;

          case "StartImpedance":
            set++;
            if (!query)
            {
              eci.StartImpedance();
            }
            break;

          case "Reset":
            set++;
            if (!query)
            {
              eci.Reset();
            }
            break;

          case "AutoScaleDisplays":
            set++;
            if (!query)
            {
              eci.AutoScaleDisplays();
            }
            break;
        }
      }
      
      return set;
    }

    /// <summary>
    /// Methode zum Abholen der Daten für den Report
    /// </summary>
    public override DataSet GetReportData()
    {
      // All four table schemas are always created. Rows are added only while Input.WaveIn is set,
      // so without an input the report gets empty tables.
      DataSet dataSet = new DataSet();

      DataTable table = dataSet.Tables.Add("Parameter");
      table.Columns.Add("InputDevice");
      table.Columns.Add("InputLine");
      table.Columns.Add("Channels", typeof(ushort));
      table.Columns.Add("SamplesPerSec", typeof(uint));
      table.Columns.Add("SampleSize", typeof(uint));
      table.Columns.Add("BitsPerSample", typeof(int));

      if (Input.WaveIn != null)
      {
        table.Rows.Add(new object[] { Input.WaveIn.InputDevice, Input.WaveIn.InputLine,
                                      Input.WaveIn.Channels, Input.WaveIn.SamplesPerSec,
                                      Input.WaveIn.SampleSize, (int)Input.WaveIn.BitsPerSample});
      }

      table = dataSet.Tables.Add("Values");
      table.Columns.Add("Channel", typeof(int));
      table.Columns.Add("RMS", typeof(double));
      table.Columns.Add("PtoP", typeof(double));
      table.Columns.Add("DC", typeof(double));
      table.Columns.Add("AC", typeof(double));
      table.Columns.Add("FREQUENCY", typeof(double));
      table.Columns.Add("RMSBASE", typeof(double));
      table.Columns.Add("THDALL", typeof(double));
      table.Columns.Add("THDODD", typeof(double));
      table.Columns.Add("THDEVEN", typeof(double));
      table.Columns.Add("DCFFT", typeof(double));
      table.Columns.Add("ACFFT", typeof(double));
      table.Columns.Add("NOISE", typeof(double));
      table.Columns.Add("NOISETHD", typeof(double));
      table.Columns.Add("RMSFFT", typeof(double));
      table.Columns.Add("SN", typeof(double));
      table.Columns.Add("SNAD", typeof(double));
      table.Columns.Add("PtoPAbs", typeof(double));

      if (Input.WaveIn != null)
      {
        // Exactly two channels are written, and AllValues is indexed first by quantity, then by
        // channel.
        for (int iChannel = 0; iChannel < 2; iChannel++)
        {
          // The AllValues rows are read out of order, so the object order must match the column
          // order above: RMS comes from row 2, PtoP from row 0, SNAD from row 6 and PtoPAbs
          // from row 1.
          table.Rows.Add(new object[] { iChannel, Input.AllValues[2][iChannel], Input.AllValues[0][iChannel],
                                        Input.AllValues[3][iChannel], Input.AllValues[4][iChannel], Input.AllValues[5][iChannel],
                                        Input.AllValues[7][iChannel], Input.AllValues[8][iChannel], Input.AllValues[9][iChannel],
                                        Input.AllValues[11][iChannel], Input.AllValues[12][iChannel], Input.AllValues[13][iChannel],
                                        Input.AllValues[14][iChannel], Input.AllValues[10][iChannel], Input.AllValues[15][iChannel],
                                        Input.AllValues[16][iChannel], Input.AllValues[6][iChannel], Input.AllValues[1][iChannel] });
        }
      }

      table = dataSet.Tables.Add("RealData");
      table.Columns.Add("Channel", typeof(int));
      table.Columns.Add("Time", typeof(double));
      table.Columns.Add("Value", typeof(double));

      if (Input.WaveIn != null)
      {
        for (int iChannel = 0; iChannel < 2; iChannel++)
        {
          double[] data = Input.GetData(iChannel);
          int length = data.GetLength(0);
          // Thins the samples to about 1000 rows per channel. With 48000 samples the step is 48,
          // which gives 1000 rows; with 500 samples the step is 1 and every sample is kept. Time
          // is index divided by SamplesPerSec, so index 48 at 48000 Hz is 0.001 s.
          int step = Math.Max(1, length / 1000);
          for (int index = 0; index < length; index += step)
          {
            table.Rows.Add(new object[] { iChannel, index / (double)Input.WaveIn.SamplesPerSec, data[index] });
          }
        }
      }

      table = dataSet.Tables.Add("RealFFT");
      table.Columns.Add("Channel", typeof(int));
      table.Columns.Add("Frequency", typeof(double));
      table.Columns.Add("Value", typeof(double));

      if (Input.WaveIn != null)
      {
        for (int iChannel = 0; iChannel < 2; iChannel++)
        {
          double[] gdFft = Input.GetFFT(iChannel);
          int length = gdFft.GetLength(0);
          // Thins the spectrum to about 1024 rows. Each bin maps to SamplesPerSec times index
          // divided by length and by 2. With 2048 bins at 44100 Hz the step is 2, and index 1024
          // gives 11025 Hz, so the scale reaches half the sample rate at the end of the array.
          int step = Math.Max(1, length / 1024);
          for (int index = 0; index < length; index += step)
          {
            table.Rows.Add(new object[] { iChannel, (double)Input.WaveIn.SamplesPerSec * index / (double) length / 2.0, gdFft[index] });
          }
        }
      }

      return dataSet;
    }

    #endregion

    #region Event Handling
    
    /// <summary>
    /// Update Firmware
    /// </summary>
    private void AudioTransceiverUpdateFirmwareToolStripMenuItemClick(object sender, EventArgs e)
    {
      try
      {
        // Input and output are stopped and the form is disabled first, so nothing else uses the
        // device or the form during the update.
        Input.InputSelect.Run = false;
        Output.OutputSelect.Run = false;
        Enabled = false;

        FirmwareHelper.UpdateFirmware(AudioTransceiver, "20XX1F2300", "20XX94");
      }
      catch (Exception ex)
      {
        // The exception is logged at Error and its stack trace at Debug, and it is not rethrown,
        // so the form comes back either way.
        Logger.Log(GetType().ToString(), Options.LogLevel.Error, ex);
        Logger.Log(GetType().ToString(), Options.LogLevel.Debug, ex.StackTrace);
      }

      // The form is re-enabled after both success and a caught failure, but the input and output
      // runs stay stopped.
      Enabled = true;
    }

    #endregion
  }
}
