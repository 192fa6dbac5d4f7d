namespace LORREVEX.Framework.Tools
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using LORREVEX.Forms;
    using LORREVEX.Options;

    /// <summary>
    ///  Updates the firmware of a device over its serial link.
    /// </summary>
    public static class FirmwareHelper
    {
        /// <summary>
        ///     Asks the user for the firmware file and loads it into the device.
        /// </summary>
        public static void UpdateFirmware(AudioTransceiver device, string deviceId, string firmwareId)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = device.Text + " firmware " + deviceId + " " + firmwareId;
                dialog.Filter = "Firmware (*.fw)|*.fw|All files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    UpdateFirmware(device, deviceId, firmwareId, dialog.FileName);
                }
            }
        }

        /// <summary>
        ///     Loads a firmware file into the device. The file's first line names the device, the
        ///     firmware and the version ("20XX1F2300 20XX94 2.1"); each further line is one block of
        ///     the image. A file for another device or firmware is refused. The device's link is
        ///     opened with the settings of its window when it is closed.
        /// </summary>
        public static void UpdateFirmware(AudioTransceiver device, string deviceId, string firmwareId, string fileName)
        {
            string[] lines = File.ReadAllLines(fileName).Where(line => line.Trim().Length > 0).ToArray();
            string[] header = lines.Length > 0 ? lines[0].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
            if (header.Length != 3 || header[0] != deviceId || header[1] != firmwareId)
            {
                throw new Exception(string.Format("{0} is no firmware for the {1}: its first line must be \"{2} {3} <version>\".",
                    Path.GetFileName(fileName), device.Text, deviceId, firmwareId));
            }

            if (!device.IsOpen)
            {
                device.OpenPort();
            }
            device.Command("UPDATE " + header[2]);
            foreach (string line in lines.Skip(1))
            {
                device.Command("DATA " + line.Trim());
            }
            device.Command("END");
            string version = device.ReadVersion();
            if (version != header[2])
            {
                throw new Exception(device.Text + " reports firmware " + version + " after the update to " + header[2]);
            }
            Logger.Log(device.Text, LogLevel.Info, "Firmware updated to " + version);
        }
    }
}
