namespace LORREVEX.Framework.Tools
{
    using System;

    using LORREVEX.Forms;

    /// <summary>
    ///  Updates the firmware of a device over its serial link.
    /// </summary>
    public static class FirmwareHelper
    {
        public static void UpdateFirmware(AudioTransceiver device, string deviceId, string firmwareId)
        {
            throw new NotImplementedException("[devices]");
        }
    }
}
