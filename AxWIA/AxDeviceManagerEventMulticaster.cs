/*
 * Forwards each WIA device manager COM event to its owning AxDeviceManager by wrapping the three
 * identifiers in an event-argument object and raising it with the parent as sender.
 */
namespace AxWIA
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using WIA;

    [ClassInterface(ClassInterfaceType.None)]
    public class AxDeviceManagerEventMulticaster : _IDeviceManagerEvents
    {
        private AxDeviceManager parent;

        public AxDeviceManagerEventMulticaster(AxDeviceManager parent)
        {
            this.parent = parent;
        }

        public virtual void OnEvent(string eventID, string deviceID, string itemID)
        {
            _IDeviceManagerEvents_OnEventEvent _OnEvent = new _IDeviceManagerEvents_OnEventEvent(eventID, deviceID, itemID);
            // The parent, not this forwarder, is passed as sender.
            this.parent.RaiseOnOnEvent(this.parent, _OnEvent);
        }
    }
}
