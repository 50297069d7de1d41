/*
 * Static helpers that save, show and capture user photos, each stored as a file whose path is
 * CommonSettings.SuiteSettings.ImageDir joined directly with the user ID. Saved photos are read
 * back into a PictureBox, with the built-in user resource as the fallback, and a camera dialog
 * fills a box through a temporary file. Errors are logged through DebugLog, and only saving
 * rethrows.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Management;

namespace KeyCard
{
    class PictureTools
    {
        private KeyCard.Properties.Settings mySettings = KeyCard.Properties.Settings.Default;

        /// <summary>
        /// The private constructor keeps outside code from creating instances, so callers use the
        /// static methods.
        /// </summary>
        private PictureTools()
        {
        }

        static public void SavePhoto(int userID, Image myImage)
        {
            try
            {
                Bitmap myBitmap = new Bitmap(myImage);

                // No separator or extension is added, e.g. user 42 gives ImageDir + "42", so
                // ImageDir needs its own trailing separator for the file to land inside that
                // directory.
                string file = CommonSettings.SuiteSettings.ImageDir + userID.ToString();
                myBitmap.Save(file);
            }
            catch (Exception mySaveExcpt)
            {
                DebugLog.LogToFile.Out("Catched exception in SavePhoto: " + mySaveExcpt.Message);
                // Rethrows after logging so the caller still sees the original failure.
                throw;
            }
        }
        static public void LoadPhoto(ref PictureBox myPictureBox, int userID)
        {
            try
            {
                string immagine = CommonSettings.SuiteSettings.ImageDir + userID.ToString();
                if (File.Exists(immagine))
                {
                    // LoadAsync returns before loading finishes, so a failure while reading the
                    // file is not caught by this try block.
                    myPictureBox.LoadAsync(immagine);
                }
                else
                {
                    myPictureBox.Image = KeyCard.Properties.Resources.user; ;
                }
            }
            catch
            {
                // Any error here also falls back to the default picture, without logging.
                myPictureBox.Image = KeyCard.Properties.Resources.user; ;
            }
        }
        static public bool TakePictureFromWebCam(ref PictureBox myPictureBox, string DeviceID)
        {
            try
            {
                // Every capture uses this one fixed temporary name, and deleting it first means a
                // leftover file cannot be taken for a new shot.
                string immagine = CommonSettings.SuiteSettings.ImageDir + "tempfile";
                if (string.IsNullOrEmpty(DeviceID))
                {
                    MessageBox.Show(Language.Stringhe.NessunDispositivo, Language.Stringhe.Attenzione, MessageBoxButtons.OK,
            MessageBoxIcon.Warning);
                }
                File.Delete(immagine);

                using (CameraManager.CameraForm p = CameraManager.CameraForm.CreateCameraForm(immagine, DeviceID))
                {
                    // Only an OK result with the file present returns true; Abort and No show
                    // warnings, and any other result returns false silently.
                    if (p.ShowDialog() == DialogResult.OK)
                    {
                        if (File.Exists(immagine))
                        {
                            // Load is synchronous, so the file can be deleted right after.
                            myPictureBox.Load(immagine);
                            File.Delete(immagine);
                            return true;
                        }
                    }
                    else if (p.DialogResult == DialogResult.Abort)
                    {
                        MessageBox.Show(Language.Stringhe.NessunDispositivo, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (p.DialogResult == DialogResult.No)
                    {
                        MessageBox.Show(Language.Stringhe.ImmagineNonAcquisita, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception myWrapperExcpt)
            {
                // Errors are logged and swallowed, so the caller only sees false.
                DebugLog.LogToFile.Out("Catched exception in TakePictureFromWebCam: " + myWrapperExcpt.Message);
            }
            return false;
        }

    }
}
