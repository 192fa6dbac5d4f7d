/*
 * Declares a COM-visible handler type receiving a sender and the CdromRipMediaError event
 * arguments.
 */
namespace AxWMPLib {
    
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_CdromRipMediaErrorEventHandler(object sender, _WMPOCXEvents_CdromRipMediaErrorEvent e);
}
