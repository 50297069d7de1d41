// Stand-in for the WIA interop assembly (Windows Image Acquisition, COM wiaaut.dll), which this host
// lacks: only what AxWIA and CameraManager.CameraForm use. No WIA device is ever present here.
using System.Collections;
using System.Runtime.InteropServices;

namespace WIA
{
    public interface _IDeviceManagerEvents
    {
        void OnEvent(string EventID, string DeviceID, string ItemID);
    }

    public enum WiaDeviceType
    {
        UnspecifiedDeviceType,
        ScannerDeviceType,
        CameraDeviceType,
        VideoDeviceType
    }

    public interface DeviceInfo
    {
        string DeviceID { get; }
        Device Connect();
    }

    public interface Device
    {
        string DeviceID { get; }
        Item ExecuteCommand(string CommandID);
    }

    public interface Item
    {
        object Transfer(string FormatID);
    }

    public interface ImageFile
    {
        void SaveFile(string Filename);
    }

    public class DeviceManager
    {
        public IEnumerable DeviceInfos
        {
            get { return new DeviceInfo[0]; }
        }
    }

    public class CommonDialog
    {
        /// <summary>
        /// As WIA does when no device of the type is connected.
        /// </summary>
        public Device ShowSelectDevice(WiaDeviceType DeviceType, bool AlwaysSelectDevice, bool CancelError)
        {
            throw new COMException("No WIA device of the selected type is available.", unchecked((int)0x80210015));
        }
    }
}
