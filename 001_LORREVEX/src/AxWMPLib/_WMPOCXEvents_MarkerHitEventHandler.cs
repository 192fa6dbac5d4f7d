/*
 * Declares a COM-visible handler type receiving a sender and the MarkerHit event arguments.
 */
namespace AxWMPLib {
    
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_MarkerHitEventHandler(object sender, _WMPOCXEvents_MarkerHitEvent e);
}
