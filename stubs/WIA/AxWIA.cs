// Stand-in for AxInterop.WIA, the ActiveX wrapper of WIA's DeviceManager that aximp generates: the
// control and the OnEvent event that AxWIA's AxDeviceManagerEventMulticaster raises.
using System;
using System.Windows.Forms;

namespace AxWIA
{
    public delegate void _IDeviceManagerEvents_OnEventEventHandler(object sender, _IDeviceManagerEvents_OnEventEvent e);

    public class _IDeviceManagerEvents_OnEventEvent : EventArgs
    {
        public string eventID;
        public string deviceID;
        public string itemID;

        public _IDeviceManagerEvents_OnEventEvent(string eventID, string deviceID, string itemID)
        {
            this.eventID = eventID;
            this.deviceID = deviceID;
            this.itemID = itemID;
        }
    }

    public class AxDeviceManager : AxHost
    {
        public AxDeviceManager() : base("e1c5d730-7e97-4d8a-9e42-bbae87c2059f")
        {
        }

        public event _IDeviceManagerEvents_OnEventEventHandler OnEvent;

        internal void RaiseOnOnEvent(object sender, _IDeviceManagerEvents_OnEventEvent e)
        {
            if (OnEvent != null)
                OnEvent(sender, e);
        }
    }
}
