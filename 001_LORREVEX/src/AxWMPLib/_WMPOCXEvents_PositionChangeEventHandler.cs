/*
 * Declares a COM-visible handler type receiving a sender and the PositionChange event arguments.
 */
namespace AxWMPLib {
    
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_PositionChangeEventHandler(object sender, _WMPOCXEvents_PositionChangeEvent e);
}
