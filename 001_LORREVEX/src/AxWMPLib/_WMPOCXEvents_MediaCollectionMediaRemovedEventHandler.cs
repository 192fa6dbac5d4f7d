/*
 * Declares a COM-visible handler type receiving a sender and the MediaCollectionMediaRemoved event
 * arguments.
 */
namespace AxWMPLib {
    
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_MediaCollectionMediaRemovedEventHandler(object sender, _WMPOCXEvents_MediaCollectionMediaRemovedEvent e);
}
