using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using PCom;
using Xunit;

namespace Suite.Tests
{
    // PCom.PCInterface against the PC interface stand-in (stubs/PcInterface/pcinterface.py) on a pseudo-terminal.
    public class PcInterfaceTests : IDisposable
    {
        const string Port = "/dev/ttyUSB47";
        const string SaleKey = "type 2\ncode 1\ndata 00 00 d2 04 00 00 01 00 01 e8 03 00 00 00\n";
        readonly string keyFile = Path.Combine(Path.GetTempPath(), "pcinterface-key-" + Guid.NewGuid().ToString("N"));
        readonly Process standIn;
        readonly PCInterface pci = new PCInterface();
        readonly BlockingCollection<Media> media = new BlockingCollection<Media>();
        readonly BlockingCollection<ErrorByteValue> errors = new BlockingCollection<ErrorByteValue>();
        readonly ManualResetEventSlim written = new ManualResetEventSlim();

        public PcInterfaceTests()
        {
            string dir = Ui.Root;
            PlaceKey(SaleKey);
            standIn = Process.Start(new ProcessStartInfo("python3",
                $"\"{Path.Combine(dir, "stubs/PcInterface/pcinterface.py")}\" --port {Port} --key \"{keyFile}\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            standIn.StandardOutput.ReadLine(); // printed once the port exists
            PcInterfaceParameters codes = PcInterfaceParameters.GetInstance();
            codes.NegativeCredit = false; codes.Purse = PurseValue.pNoPurse; codes.OperatorCode = 1; codes.PreviousOperatorCode = 1;
            pci.EventSource.MediaAvailable += OnMedia;
            pci.EventSource.ErrorReceived += OnError;
            pci.EventSource.WritePerformed += OnWritten;
        }

        void OnMedia(object s, MediaEventArgs e) { media.Add(e.CurrentMedia); }
        void OnError(object s, PCom.ErrorEventArgs e) { errors.Add(e.ErrorCode); }
        void OnWritten(object s, EventArgs e) { written.Set(); }

        void PlaceKey(string image)
        {
            File.WriteAllText(keyFile + ".new", image);
            File.Delete(keyFile);
            File.Move(keyFile + ".new", keyFile);
        }

        StandardMedia NextKey(Func<StandardMedia, bool> match)
        {
            Media m;
            while (media.TryTake(out m, 20000))
                if (m is StandardMedia && match((StandardMedia)m))
                    return (StandardMedia)m;
            throw new TimeoutException("no matching key read");
        }

        byte[] KeyFileData()
        {
            string line = File.ReadAllLines(keyFile).First(l => l.StartsWith("data "));
            return line.Substring(5).Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        [Fact]
        public void KeyIsReadAndWrittenThroughTheStandIn()
        {
            Assert.True(pci.Connect(Port));
            StandardMedia key = NextKey(k => true);
            Assert.Equal(FunctionCodeValue.fcSale, key.FunctionCode);
            Assert.Equal(1234u, key.KeyNumber);
            Assert.Equal((ushort)1, key.CustomerCode);
            Assert.Equal(1000, key.Credit);

            key.Credit = 2500;
            key.CustomerCode = 7;
            pci.WriteKey(key, new WriteParameter());
            Assert.True(written.Wait(20000));
            Assert.Equal(2500, NextKey(k => k.Credit == 2500).Credit);
            byte[] data = KeyFileData();
            Assert.Equal(2500, BitConverter.ToInt32(data, 9));
            Assert.Equal(7, BitConverter.ToUInt16(data, 6));
            Assert.Empty(errors);
        }

        [Fact]
        public void WriteToAKeyOfAnotherOperatorIsRefused()
        {
            PlaceKey(SaleKey.Replace("code 1", "code 99"));
            Assert.True(pci.Connect(Port));
            StandardMedia key = NextKey(k => true);
            key.Credit = 5;
            pci.WriteKey(key, new WriteParameter());
            ErrorByteValue error;
            Assert.True(errors.TryTake(out error, 20000));
            Assert.Equal(ErrorByteValue.errCodes, error);
            Assert.False(written.IsSet);
            Assert.Equal(1000, BitConverter.ToInt32(KeyFileData(), 9));
            Assert.Contains("code 99", File.ReadAllText(keyFile));

            // The byte form carries its bits: 0x02 is CheckOperatorCodeDisabled.
            pci.WriteKey(key, (byte)0x02);
            Assert.True(written.Wait(20000));
            Assert.Equal(5, BitConverter.ToInt32(KeyFileData(), 9));
        }

        public void Dispose()
        {
            pci.EventSource.MediaAvailable -= OnMedia;
            pci.EventSource.ErrorReceived -= OnError;
            pci.EventSource.WritePerformed -= OnWritten;
            pci.Close();
            for (int i = 0; i < 50 && pci.Connected; i++)
                Thread.Sleep(100);
            Thread.Sleep(500); // the communication loop ends after the port closes
            Process.Start("kill", standIn.Id.ToString()).WaitForExit(); // SIGTERM: the stand-in removes its port
            if (!standIn.WaitForExit(5000))
                standIn.Kill();
            File.Delete(keyFile);
        }
    }
}
