/*
 * Declares a COM-visible handler type receiving a sender and the LibraryDisconnect event
 * arguments.
 */
namespace AxWMPLib {
    
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_LibraryDisconnectEventHandler(object sender, _WMPOCXEvents_LibraryDisconnectEvent e);
}
