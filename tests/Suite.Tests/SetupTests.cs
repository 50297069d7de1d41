using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Suite.Tests
{
    public class SetupTests
    {
        [Fact]
        public void SendToFileWritesASetupFileThatCyvaRaAcceptsAndRefusesAMistypedCustomerCode()
        {
            string dir = Path.Combine(Path.GetTempPath(), "setup_" + Guid.NewGuid().ToString("N")) + "/";
            CommonSettings.SuiteSettings.CyvaRaSetupDir = dir;
            Queue<string> parameters = new Queue<string>(new[] { "P00012T20V5", "P00013T62VABCDEF" });
            using (MkSetup2.SendToFileForm form = new MkSetup2.SendToFileForm(parameters, "Sheet1"))
            {
                form.Show();
                Ui.Field<CheckBox>(form, "ckbSetupCodesCheck").Checked = true;
                MaskedTextBox customer = Ui.Field<MaskedTextBox>(form, "mtxtCustomerCode");
                customer.Text = "00042";
                Ui.Field<MaskedTextBox>(form, "mtxtMachineCode").Text = "LD0001";
                Ui.Field<MaskedTextBox>(form, "mtxtReaderCode").Text = "LDR000";
                ComboBox system = Ui.Field<ComboBox>(form, "cboSystem");
                system.SelectedIndex = system.FindStringExact("NorraRioPlus");
                Button start = Ui.Field<Button>(form, "btnStart");
                Assert.True(start.Enabled);
                List<string> shown = Dialogs.Run(() => start.PerformClick());
                string file = Ui.Field<string>(form, "setupBinFileName");
                Assert.Single(shown);
                Assert.Contains(file, shown[0]);
                Assert.Contains("5000042LD0001LDR000_", file);
                Assert.EndsWith("_Sheet1.cas", file);
                string term = "", oper = "", header = "";
                Queue<byte> body = new Queue<byte>();
                Assert.True(CyvaRa.CyvaRa.FileCheck(file, ref term, ref oper, ref header, ref body));
                Assert.Contains("|cas|00042|LD0001|LDR000|080|50|", header);
                List<byte> data = new List<byte>(body);
                Assert.Equal(new byte[] { 0, 42, 76, 68, 48, 48, 48, 49, 76, 68, 82, 48, 48, 48, 80 }, data.GetRange(0, 15).ToArray());
                Assert.Equal(new byte[] { 0, 2, 80, 0, 12, 84, 0x20, 86, 5, 0, 80, 0, 13, 84, 0x62, 86, 65, 66, 67, 68, 69, 70 }, data.GetRange(20, data.Count - 20).ToArray());

                customer.Text = "70000";
                Assert.False(start.Enabled);
                Assert.Equal(Language.Stringhe.Errore65535, Ui.Field<ErrorProvider>(form, "err").GetError(customer));
            }
        }
    }
}

