using System;
using System.Collections.Generic;
using System.IO;
using JalveLin;
using QUAVIVEL.UI;
using Xunit;

namespace Suite.Tests
{
    public class SettingsTests : IDisposable
    {
        public void Dispose()
        {
            FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
        }

        [Fact]
        public void BackupThenResetLeavesAnEmptyCurrentDatabase()
        {
            string db = DatabaseTests.CreateDatabase();
            MBData mb = new MBData();
            int? userId = null;
            Assert.Equal(MBData.InsertStatus.InsertOk, mb.InsertUser(ref userId, "Rossi", "Mario", "", "", "", ""));
            CommonSettings.SuiteSettings.Save();
            string dir = Path.GetDirectoryName(db);
            using (GlobalSettings settings = new GlobalSettings())
            {
                List<string> shown = Dialogs.Run(() => Ui.Call(settings, "btnDatabaseBackup_Click", null, EventArgs.Empty));
                Assert.Equal(Language.Stringhe.OperazioneConclusa, shown[1]);
                string backup = Directory.GetFiles(dir, Path.GetFileNameWithoutExtension(db) + "_backup_*.fdb")[0];
                Assert.Equal(new FileInfo(db).Length, new FileInfo(backup).Length);

                shown = Dialogs.Run(() => Ui.Call(settings, "btnDatabaseReset_Click", null, EventArgs.Empty));
                string current = Path.Combine(dir, "mizipsuite.fdb");
                Assert.Contains(current, shown[1]);
                CommonSettings.SuiteSettings.CustomNorraRioSuiteDatabase = current;
                MBData reset = new MBData();
                reset.Fill();
                Assert.Equal(0, reset.DsMaxiBox.user.Count);
                File.Delete(backup);
                File.Delete(current);
            }
        }

        [Fact]
        public void OkKeepsTheChosenFirmwareFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "firmware");
            using (GlobalSettings settings = new GlobalSettings())
            {
                settings.Show();
                Ui.Field<System.Windows.Forms.TextBox>(settings, "txtCyvaRaFirmwarePath").Text = dir;
                Dialogs.Run(() => Ui.Call(settings, "btnOk_Click", null, EventArgs.Empty));
            }
            CommonSettings.SuiteSettings.Load();
            Assert.Equal(dir, CommonSettings.SuiteSettings.CyvaRaFirmwareDir);
        }
    }
}
