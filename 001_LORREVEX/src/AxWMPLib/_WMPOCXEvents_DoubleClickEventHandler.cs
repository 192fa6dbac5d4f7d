/*
 * Declares a COM-visible handler type receiving a sender and the DoubleClick event arguments.
 */
namespace AxWMPLib {
    
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_DoubleClickEventHandler(object sender, _WMPOCXEvents_DoubleClickEvent e);
}
