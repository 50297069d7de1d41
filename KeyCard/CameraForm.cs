using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CameraManager
{
    /// <summary>
    /// Takes one picture with the WIA camera deviceId into fileName. DialogResult: OK when it is
    /// saved, Abort when the camera is not connected, No when no picture could be taken.
    /// </summary>
    public partial class CameraForm : Form
    {
        const string wiaCommandTakePicture = "{AF933CAC-ACAD-11D2-A093-00C04F72DC3C}";
        const string wiaFormatJPEG = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}";
        private string fileName;
        private string deviceId;
        private WIA.Device device;

        private CameraForm()
        {
            InitializeComponent();
            Text = Language.Stringhe.Webcam;
            btnTake.Text = Language.Stringhe.Fotografia;
            btnCancel.Text = Language.Stringhe.Annulla;
        }

        public static CameraForm CreateCameraForm(string file, string deviceId)
        {
            CameraForm f = new CameraForm();
            f.fileName = file;
            f.deviceId = deviceId;
            return f;
        }

        /// <summary>
        /// The WIA device chooser; null when there is no camera or none is chosen.
        /// </summary>
        public static string SelectCamera()
        {
            try
            {
                WIA.Device d = new WIA.CommonDialog().ShowSelectDevice(WIA.WiaDeviceType.CameraDeviceType, true, false);
                if (d != null)
                    return d.DeviceID;
            }
            catch (COMException)
            {
            }
            return null;
        }

        private void CameraForm_Load(object sender, EventArgs e)
        {
            foreach (WIA.DeviceInfo info in new WIA.DeviceManager().DeviceInfos)
            {
                if (info.DeviceID == deviceId)
                    device = info.Connect();
            }
            if (device == null)
                DialogResult = DialogResult.Abort;
        }

        private void btnTake_Click(object sender, EventArgs e)
        {
            try
            {
                WIA.ImageFile image = (WIA.ImageFile)device.ExecuteCommand(wiaCommandTakePicture).Transfer(wiaFormatJPEG);
                image.SaveFile(fileName);
                DialogResult = DialogResult.OK;
            }
            catch (COMException)
            {
                DialogResult = DialogResult.No;
            }
        }
    }
}
