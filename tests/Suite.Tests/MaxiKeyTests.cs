using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CommonSettings;
using FirebirdSql.Data.FirebirdClient;
using JalveLin;
using MBComm;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// Firmware update and audit download through MBComm with the Maxi Key stand-in
    /// (stubs/MaxiKey/maxikey.py) as the device.
    /// </summary>
    public class MaxiKeyTests
    {
        static Process StartKey(string port, string state, string audits)
        {
            ProcessStartInfo psi = new ProcessStartInfo("python3", Ui.Root + "/stubs/MaxiKey/maxikey.py --port " + port +
                " --state " + state + (audits != null ? " --audits " + audits : ""));
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            Process p = Process.Start(psi);
            Assert.StartsWith("Maxi Key on", p.StandardOutput.ReadLine());
            return p;
        }

        /// <summary>
        /// SIGTERM lets the stand-in remove its port link.
        /// </summary>
        static void StopKey(Process key, string dir)
        {
            Process.Start("kill", key.Id.ToString()).WaitForExit();
            key.WaitForExit(5000);
            Directory.Delete(dir, true);
        }

        static bool Until(Func<bool> done, int seconds)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(10))
            {
                if (done())
                    return true;
                Application.DoEvents();
            }
            return false;
        }

        static string Rec(int type, int address, byte[] data)
        {
            List<byte> b = new List<byte>();
            b.Add((byte)(data.Length + 4));
            b.Add((byte)(address >> 16)); b.Add((byte)(address >> 8)); b.Add((byte)address);
            b.AddRange(data);
            b.Add((byte)~b.Aggregate(0, (s, x) => s + x));
            return "S" + type + string.Concat(b.Select(x => x.ToString("X2")));
        }

        [Fact]
        public void FirmwareUpdateWritesTheMotPagesAndNameToTheKey()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mkfw" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string mot = Path.Combine(dir, "fw.mot");
            // Records at 0x0100F8 (crossing into page 0x0101) and 0x012010.
            Dictionary<int, byte[]> expected = new Dictionary<int, byte[]>();
            byte[] a = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray(), c = Encoding.ASCII.GetBytes("MAXIKEY");
            foreach (int page in new[] { 0x0100, 0x0101, 0x0120 })
                expected[page] = Enumerable.Repeat((byte)0xFF, 256).ToArray();
            Array.Copy(a, 0, expected[0x0100], 0xF8, 8);
            Array.Copy(a, 8, expected[0x0101], 0, 8);
            Array.Copy(c, 0, expected[0x0120], 0x10, c.Length);
            File.WriteAllLines(mot, new[] { "S00600004844521B", Rec(2, 0x0100F8, a), Rec(2, 0x012010, c), Rec(8, 0x000000, new byte[0]) });
            File.WriteAllLines(Path.ChangeExtension(mot, "ID"), new[] { "ID", "a: 11", "b: 22", "c: 33", "d: 44", "e: 55", "f: 66", "g: 77" });

            Process key = StartKey("/dev/ttyUSB21", dir, null);
            SuiteSettings.ComName = "/dev/ttyUSB21";
            FirmwareUpdate.FirmwareUpdate form = new FirmwareUpdate.FirmwareUpdate(FirmwareUpdate.FirmwareUpdate.Mode.fuMaxiKey);
            try
            {
                List<string> shown = Dialogs.Run(delegate
                {
                    form.Show();
                    Ui.Field<TextBox>(form, "txtFileToTransfer").Text = mot;
                    Ui.Call(form, "StartThread", mot);
                    Assert.True(Until(() => Ui.Field<Button>(form, "btnWrite").Enabled, 20));
                    Ui.Call(form, "WriteFileOnMaxiKey", null, EventArgs.Empty);
                    Assert.True(Until(() => Ui.Field<ToolStripStatusLabel>(form, "tsfileonkey").Text == "fw.mot", 30));
                    // The form closes once the message of the finished update is gone.
                    Assert.True(Until(delegate { form.Close(); return form.IsDisposed; }, 10));
                });
                Assert.Equal(Language.Stringhe.Operazioneeseguitacorrettamente, shown.Last());
                Assert.Contains(Language.Stringhe.Attenzione, shown);
                string[] log = File.ReadAllLines(Path.Combine(dir, "log.txt"));
                Assert.Equal("P_PGPR 0100 NOT_EXE", log[0]);
                Assert.Equal(new[] { "P_PGPR 0100 EXE", "P_PGPR 0101 EXE", "P_PGPR 0120 EXE" }, log.Where(l => l.EndsWith(" EXE") && !l.Contains("NOT")));
                string[] pages = Directory.GetFiles(Path.Combine(dir, "pages")).Select(Path.GetFileName).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "0100.bin", "0101.bin", "0120.bin" }, pages);
                foreach (KeyValuePair<int, byte[]> page in expected)
                    Assert.Equal(page.Value, File.ReadAllBytes(Path.Combine(dir, "pages", page.Key.ToString("X4") + ".bin")));
                Assert.Equal("fw.mot", File.ReadAllText(Path.Combine(dir, "name.txt")));
                Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77 }, File.ReadAllBytes(Path.Combine(dir, "id.bin")));
            }
            finally
            {
                form.Dispose();
                StopKey(key, dir);
            }
        }

        /// <summary>
        /// A charge with coins (event 0x00) in the NorraRio layout of JalveLin.Charge: length,
        /// type, result, progressive id, yy MM dd HH mm ss, start, final, value, flag, key number
        /// (big-endian), customer, department.
        /// </summary>
        static byte[] Charge(ushort id, DateTime t, ushort start, ushort value, int keyNo, ushort customer, byte dept)
        {
            List<byte> b = new List<byte> { 24, 0x00, 0 };
            b.AddRange(BitConverter.GetBytes(id));
            b.AddRange(new[] { (byte)(t.Year - 2000), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute, (byte)t.Second });
            b.AddRange(BitConverter.GetBytes(start));
            b.AddRange(BitConverter.GetBytes((ushort)(start + value)));
            b.AddRange(BitConverter.GetBytes(value));
            b.AddRange(new byte[] { 0, (byte)(keyNo >> 16), (byte)(keyNo >> 8), (byte)keyNo });
            b.AddRange(BitConverter.GetBytes(customer));
            b.Add(dept);
            return b.ToArray();
        }

        /// <summary>
        /// The 31-byte header MBData.MaxiBoxSaveToFile writes.
        /// </summary>
        static byte[] Header(int count, DateTime t, ushort customer, string machine, string reader, byte sysId)
        {
            byte[] h = new byte[31];
            h[0] = 31;
            h[2] = (byte)count; h[3] = (byte)(count >> 8);
            for (int pos = 4; pos <= 10; pos += 6)
                new[] { t.Year % 100, t.Month, t.Day, t.Hour, t.Minute, t.Second }.Select(x => (byte)x).ToArray().CopyTo(h, pos);
            h[16] = (byte)customer; h[17] = (byte)(customer >> 8);
            Encoding.ASCII.GetBytes(machine + reader).CopyTo(h, 18);
            h[30] = sysId;
            return h;
        }

        [Fact]
        public void TwoAuditsAreDownloadedFromTheKey()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mkau" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            DateTime t1 = new DateTime(2026, 3, 4, 10, 20, 30), t2 = new DateTime(2026, 3, 5, 8, 9, 10);
            List<byte[]> tr1 = new List<byte[]>(), tr2 = new List<byte[]>();
            for (int i = 0; i < 3; i++)
                tr1.Add(Charge((ushort)(i + 1), t1.AddMinutes(-i), (ushort)(100 * i), 50, 1001, 12, 1));
            for (int i = 0; i < 20; i++)
                tr2.Add(Charge((ushort)(i + 1), t2.AddMinutes(-i), (ushort)(10 * i), 200, 2000 + i, 12, 2));
            List<byte> file = new List<byte>(Header(3, t1, 12, "MAC001", "RDR001", 80));
            tr1.ForEach(file.AddRange);
            file.AddRange(Header(20, t2, 12, "MAC002", "RDR002", 80));
            tr2.ForEach(file.AddRange);
            string input = Path.Combine(dir, "in.bin");
            File.WriteAllBytes(input, file.ToArray());

            Process key = StartKey("/dev/ttyUSB22", dir, input);
            SerialPort port = new SerialPort("/dev/ttyUSB22");
            MBCommandManager m = MBCommandManager.GetInstance(port);
            List<MBAudit> got = null;
            m.DownloadComplete += delegate(object s, TransactionsEventArg e) { got = e.Audit.Select(x => new MBAudit(x.Header, new Queue<byte[]>(x.Transactions))).ToList(); };
            try
            {
                m.Start();
                Assert.True(Until(delegate { m.StartDownload(); return m.AuditLenght != null; }, 20));
                Assert.True(Until(() => got != null, 20));
            }
            finally
            {
                // The key goes away while the released port is still open: the run must live on.
                m.Stop();
                StopKey(key, dir);
                Thread.Sleep(500);
                port.Close();
            }
            Assert.Equal(2, got.Count);
            Assert.Equal(3, got[0].Header.NumberOfTransaction);
            Assert.Equal(t1, got[0].Header.AuditDateTime);
            Assert.Equal("MAC001", got[0].Header.MachineCode);
            Assert.Equal("RDR002", got[1].Header.ReaderCode);
            Assert.Equal(12, got[1].Header.CustomerCode);
            Assert.Equal(80, got[1].Header.SysID);
            Assert.Equal(tr1, got[0].Transactions);
            Assert.Equal(tr2, got[1].Transactions);

            // Stored as the Maxi Key Manager does: database, then the binary file.
            string db = DatabaseTests.CreateDatabase();
            MBData mb = new MBData();
            Queue<MBAudit> audits = new Queue<MBAudit>(got);
            mb.MaxiBoxInsertInDB(audits);
            string bin = Path.Combine(Path.GetTempPath(), "mkau" + Guid.NewGuid().ToString("N") + ".bin");
            mb.MaxiBoxSaveToFile(audits, bin);
            Assert.Equal(file.ToArray(), File.ReadAllBytes(bin));
            File.Delete(bin);
            using (FbConnection cn = DatabaseTests.Open(db))
            {
                Assert.Equal(2L, Convert.ToInt64(new FbCommand("select count(*) from \"audit\"", cn).ExecuteScalar()));
                Assert.Equal(23L, Convert.ToInt64(new FbCommand("select count(*) from \"charge\"", cn).ExecuteScalar()));
            }
            // The MaxiBox reports read the events through global_data_view.
            mb.FilterData(null);
            Assert.Equal(23, mb.QueryMaxibox());
            Assert.Equal(4000, mb.DsMaxiBox.global_data_view.Cast<DatasetMaxiBox.global_data_viewRow>().Where(r => r.machine_code == "MAC002").Sum(r => r.value));
        }
    }
}
