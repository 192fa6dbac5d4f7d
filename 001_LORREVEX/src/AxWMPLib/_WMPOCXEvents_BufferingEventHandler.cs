/*
 * Declares a COM-visible handler type receiving a sender and the Buffering event arguments.
 */
namespace AxWMPLib {
    
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_BufferingEventHandler(object sender, _WMPOCXEvents_BufferingEvent e);
}
