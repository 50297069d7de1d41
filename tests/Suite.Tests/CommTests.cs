using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using QUAVIVEL.Communication;
using Xunit;

namespace Suite.Tests
{
    public class CommTests
    {
        static readonly Assembly Asm = typeof(CommandManager).Assembly;

        static object New(string type, params object[] args)
        {
            return Activator.CreateInstance(Asm.GetType("QUAVIVEL.Communication." + type),
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, args, null);
        }

        static byte[] Call(object cmd, byte[] reply)
        {
            byte[] request = (byte[])cmd.GetType().GetMethod("ToArray").Invoke(cmd, null);
            if (reply != null) cmd.GetType().GetMethod("ResponseManager").Invoke(cmd, new object[] { reply });
            return request;
        }

        static byte[] Ascii(string s) { return Encoding.ASCII.GetBytes(s); }

        [Fact]
        public void VerRequestAndReplySetVersion()
        {
            // The constructor no longer throws under Mono (ReceivedBytesThreshold is skipped there).
            CommandManager cm = CommandManager.GetInstance(new SerialPort());
            string sw = null;
            cm.SwVersionAvailable = (s, e) => sw = e.SwVersion;
            byte[] request = Call(New("Ver"), Ascii("\u0011\n235 EVO\r\n"));
            Assert.Equal(Ascii("\u0004C 370\n\r"), request);
            Assert.Equal("235 EVO", sw);
            Assert.Equal(235, cm.Version);
            Assert.True(cm.MaxiKey);
        }

        [Fact]
        public void DownloadManagerReadsAuditThenEva()
        {
            CommandManager cm = CommandManager.GetInstance(new SerialPort());
            cm.MaxiKey = true; cm.Version = 235;
            string box = Path.GetTempFileName(), aed = Path.GetTempFileName();
            AuditAvailableEventArg done = null;
            EventHandler<AuditAvailableEventArg> h = (s, e) => done = e;
            cm.DownloadComplete += h;
            try
            {
                object dm = New("DownloadManager", box, aed);
                Assert.Equal(Ascii("\u0004C 1\n\r"), Call(dm, Ascii("123\r\nOPNAME\r\n3\r\n24,3,5,9,7\r\n0\r\n1\r\n24,3,5,10,15\r\n2\r\n12\r\n40\r\n9998\r\n")));
                Assert.Equal(new[] { "123", "OPNAME", "3|0|1|05.03.24|09.07|05.03.24|10.15|12|40" }, File.ReadAllLines(box));
                Assert.Equal(Ascii("\u0004C 510\n\r"), Call(dm, Ascii("\u0011\u0004\u0000<A1>\r\n")));
                Assert.Null(done);
                Assert.Equal(Ascii("\u0004C 521 00 \n\r"), Call(dm, Ascii("\u0011\u0007\u0000\u0000\u0000DXS*1\r\n")));
                Assert.Equal(new[] { "DXS*1" }, File.ReadAllLines(aed));
                Assert.True(done.EvaDTSData);
                Assert.False(done.BoxParseError);
                Assert.Equal(box, done.BoxFile);
            }
            finally
            {
                cm.DownloadComplete -= h;
                File.Delete(box); File.Delete(aed);
            }
        }
    }
}
