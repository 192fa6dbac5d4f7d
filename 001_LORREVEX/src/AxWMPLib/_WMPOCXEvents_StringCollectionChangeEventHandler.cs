/*
 * Declares a COM-visible handler type receiving a sender and the StringCollectionChange event
 * arguments.
 */
namespace AxWMPLib {
    
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_StringCollectionChangeEventHandler(object sender, _WMPOCXEvents_StringCollectionChangeEvent e);
}
