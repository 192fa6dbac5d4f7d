/*
 * Declares a COM-visible handler type receiving a sender and the DeviceEstimation event arguments.
 */
namespace AxWMPLib {
    
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_DeviceEstimationEventHandler(object sender, _WMPOCXEvents_DeviceEstimationEvent e);
}
