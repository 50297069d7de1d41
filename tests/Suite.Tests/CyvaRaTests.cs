using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Suite.Tests
{
    public class CyvaRaTests
    {
        static bool Check(string file)
        {
            string term = "", oper = "", header = "";
            Queue<byte> body = new Queue<byte>();
            return CyvaRa.CyvaRa.FileCheck(file, ref term, ref oper, ref header, ref body);
        }

        /// <summary>The follower a terminal writes after a body: '&lt;', length, '|', CRC-32, '&gt;', each big-endian.</summary>
        internal static byte[] Follower(byte[] body)
        {
            uint crc = CyvaRa.CyvaRa.GetCrc32(body, body.Length);
            int n = body.Length;
            return new byte[] { (byte)'<', (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n, (byte)'|',
                (byte)(crc >> 24), (byte)(crc >> 16), (byte)(crc >> 8), (byte)crc, (byte)'>', 13, 10 };
        }

        [Fact]
        public void WrittenFileIsAcceptedAndTruncatedOneRefused()
        {
            string file = Path.Combine(Path.GetTempPath(), "cyvara_" + Guid.NewGuid().ToString("N") + ".cam");
            string name = CyvaRa.CyvaRa.OutgoingFilePrepare(new DateTime(2024, 1, 31, 23, 59, 59), CyvaRa.BRFunction.fcMaxibox,
                (int)CyvaRa.SysIDCode.NorraRioPlus, "00042", "LD0001", "LDR000");
            Assert.EndsWith("5000042LD0001LDR000_20240131235959.cam", name);
            Assert.True(CyvaRa.CyvaRa.BinFileWrite(file, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }));
            try
            {
                Assert.Equal(85 + 8 + 11, new FileInfo(file).Length);
                Assert.True(Check(file));
                byte[] all = File.ReadAllBytes(file);
                all[85] ^= 0xFF;
                File.WriteAllBytes(file, all);
                Assert.False(Check(file));
                all[85] ^= 0xFF;
                File.WriteAllBytes(file, new List<byte>(all).GetRange(0, all.Length - 11).ToArray());
                Assert.False(Check(file));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void AuditWithAChecksumByteAbove0x7FPassesTheImportsHeaderCheck()
        {
            string file = Path.Combine(Path.GetTempPath(), "cyvara_" + Guid.NewGuid().ToString("N") + ".caa");
            List<byte> bytes = new List<byte>(System.Text.Encoding.ASCII.GetBytes(
                "<001|OPERATOR01|KIT0000000000000001|20240131|235959|caa|00042|LD0001|LDR000|005|ZZ|?>\r\nDXS*NIS0000001*VA*V1/1*1\r\nDXE*1*1\r\n"));
            bytes.AddRange(Follower(bytes.GetRange(85, bytes.Count - 85).ToArray()));
            bytes[83] = 0x90; // the sum of characters 1 to 82, kept to its low byte
            File.WriteAllBytes(file, bytes.ToArray());
            try
            {
                string term = "", oper = "", header = "";
                Queue<byte> body = new Queue<byte>();
                Assert.True(CyvaRa.CyvaRa.FileCheck(file, ref term, ref oper, ref header, ref body));
                Assert.Equal(0x90, CyvaRa.CyvaRa.HeaderCHK8(header));
                Assert.Equal(CyvaRa.CyvaRa.HeaderCalculateCHK8(header), CyvaRa.CyvaRa.HeaderCHK8(header));
                Assert.Equal(@"Zip_NorraRio\KIT0000000000000001\KIT0000000000000001_20240131235959.caa", CyvaRa.CyvaRa.IncomingFilePrepare(""));
                bytes[83] = 0x91;
                File.WriteAllBytes(file, bytes.ToArray());
                Assert.True(CyvaRa.CyvaRa.FileCheck(file, ref term, ref oper, ref header, ref body));
                Assert.NotEqual(CyvaRa.CyvaRa.HeaderCalculateCHK8(header), CyvaRa.CyvaRa.HeaderCHK8(header));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void MotFileBecomesTheCyvaRaFirmwareFileAndABadChecksumIsRefused()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fw_" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            CommonSettings.SuiteSettings.CyvaRaFirmwareDir = dir;
            File.WriteAllLines(dir + "app.mot", new[] { "S00600004844521B", "S2080123450102030484", "S804000000FB" });
            File.WriteAllLines(dir + "bad.mot", new[] { "S2080123450102030485" });
            using (FirmwareUpdate.FirmwareUpdate form = new FirmwareUpdate.FirmwareUpdate(FirmwareUpdate.FirmwareUpdate.Mode.fuCyvaRa))
            {
                Control write = Ui.Field<Control>(form, "btnWrite");
                write.Enabled = false;
                Ui.Call(form, "StartThread", dir + "bad.mot");
                Assert.False(write.Enabled);
                Ui.Call(form, "StartThread", dir + "app.mot");
                Assert.True(write.Enabled);
                Ui.Field<Control>(form, "txtFileToTransfer").Text = dir + "app.mot";
                List<string> shown = Dialogs.Run(() => Ui.Call(form, "WriteFileOnMaxiKey", null, EventArgs.Empty));
                string fw = dir + "app." + CyvaRa.CyvaRa.FunctionExt[(byte)CyvaRa.BRFunction.fcFirmware];
                Assert.Contains(fw, shown[0]);
                byte[] data = new List<byte>(File.ReadAllBytes(fw)).GetRange(85, 7 + 262 + 11).ToArray();
                Assert.Equal(85 + 7 + 262 + 11, new FileInfo(fw).Length);
                Assert.Equal(new byte[] { 0, 0x01, 0x23, 0 }, new List<byte>(data).GetRange(7, 4).ToArray());
                Assert.Equal(new byte[] { 0xFF, 1, 2, 3, 4, 0xFF }, new List<byte>(data).GetRange(7 + 4 + 0x44, 6).ToArray());
            }
        }
    }
}
