using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using QUAVIVEL.Communication;
using QUAVIVEL.Stat;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// QUAVIVEL.Communication's CommandManager, used as Box32 and BaseKeyForm use it, against the audit terminal stand-in
    /// (stubs/AuditTerminal/auditterminal.py) on a pseudo-terminal.
    /// </summary>
    public class AuditTerminalTests : IDisposable
    {
        const string Port = "/dev/ttyUSB48";
        static readonly string[] Eva = {
            "DXS*NIS0000001*VA*V1/1*1", "ID1*1*2*3*42*5*ABCDEF123456*7*8", "CA2*5*6*2500*8",
            "CA3*0*1500*0*300", "EA3*1*240131*1230*0*240130*0915", "DXE*1*1",
            "DXS*NIS0000001*VA*V1/1*1", "ID1*1*2*3*43*5*ABCDEF654321*7*8", "CA2*5*6*4100*8",
            "CA3*0*2200*0*700", "EA3*2*240131*1240*0*240130*0920", "DXE*1*1" };
        readonly string dir = Path.Combine(Path.GetTempPath(), "auditterminal_" + Guid.NewGuid().ToString("N"));
        readonly SerialPort port = new SerialPort();
        readonly BlockingCollection<string> events = new BlockingCollection<string>();
        Process standIn;
        CommandManager cm;
        AuditAvailableEventArg downloaded;
        DateTime clock;

        string State { get { return Path.Combine(dir, "state.txt"); } }

        void Open(string args)
        {
            Directory.CreateDirectory(dir);
            string root = Ui.Root;
            standIn = Process.Start(new ProcessStartInfo("python3", $"\"{root}/stubs/AuditTerminal/auditterminal.py\" --port {Port} --state \"{State}\" {args}")
                { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.StartsWith("Audit terminal on", standIn.StandardOutput.ReadLine());
            CommandManager.GetInstance(new SerialPort()).Stop(); // a singleton left by another test
            cm = CommandManager.GetInstance(port);
            cm.DataTimeAvailable += (s, e) => { clock = e.EventData; events.Add("date"); };
            cm.OperatorCodeNameAvailable += (s, e) => events.Add("operator " + e.FirstString + " " + e.SecondString);
            cm.CommandComplete += (s, e) => events.Add("complete");
            cm.WriteDateTimeCommandComplete += (s, e) => events.Add("clock set");
            cm.DownloadComplete += (s, e) => { downloaded = e; events.Add("downloaded"); };
            cm.EvaHeaderAvailable += (s, e) => events.Add("eva list " + e.Data.Count);
            cm.NextParameter += (s, e) => events.Add("next");
            cm.SendParameterError += (s, e) => events.Add("refused " + e.ParameterNumberStr);
            cm.SetSerialPort(Port);
            new Thread(cm.Start).Start();
        }

        void Expect(string wanted)
        {
            string e;
            while (events.TryTake(out e, 60000))
                if (e == wanted)
                    return;
            throw new TimeoutException("no " + wanted);
        }

        string[] Held(string key)
        {
            return File.ReadAllLines(State).Where(l => l.StartsWith(key + " ")).Select(l => l.Substring(key.Length + 1)).ToArray();
        }

        [Fact]
        public void AuditIsDownloadedConvertedAndResetAndClockAndOperatorAreSet()
        {
            string audit = Path.Combine(dir, "audit.txt"), box = Path.Combine(dir, "a.box"), aed = Path.Combine(dir, "a.aed");
            Directory.CreateDirectory(dir);
            File.WriteAllLines(audit, Eva);
            Open($"--audit \"{audit}\" --clock \"2024-01-31 12:30\" --operator-code 007 --operator-name ROSSI*****");
            Expect("date");
            Assert.Equal(new DateTime(2024, 1, 31), clock.Date);
            Expect("operator 007 ROSSI*****");
            for (int i = 0; i < 600 && cm.Version != 235; i++)
                Thread.Sleep(100);
            Assert.True(cm.MaxiKey);

            cm.ReadAudit(box, aed);
            Expect("eva list 2");
            Expect("downloaded");
            Assert.True(downloaded.EvaDTSData);
            Assert.False(downloaded.BoxParseError);
            Assert.Equal(new[] { "007", "ROSSI*****" }, File.ReadAllLines(box));
            Assert.Equal(Eva, File.ReadAllLines(aed));
            new EvaDtsToBoxConverter(box, aed, cm.OperatorCode, cm.OperatorName).Convert();
            Assert.StartsWith("1|123456|00042|", File.ReadAllLines(box)[2]);
            Audit[] audits = new BoxFile(box, aed, false).Data(false).ToArray();
            Assert.Equal(2, audits.Length);
            Assert.Equal(new[] { 1500, 300, 2500 }, new[] { audits[0].S(1), audits[0].S(2), audits[0].S(3) });
            Assert.Equal(new[] { 2200, 700, 4100 }, new[] { audits[1].S(1), audits[1].S(2), audits[1].S(3) });
            Assert.Equal("00043", audits[1]._003_CodiceCliente);

            cm.WriteDateTime();
            Expect("clock set");
            Expect("date");
            Assert.True(Math.Abs((clock - DateTime.Now).TotalMinutes) < 2);

            cm.WriteOperatorNameCode("12", "BIANCHI");
            Expect("complete");
            Expect("operator 012 BIANCHI***");
            Assert.Equal(new[] { "012 BIANCHI***" }, Held("operator"));

            cm.ResetDataBox();
            Expect("complete");
            cm.ReadAudit(box, aed);
            Expect("eva list 0");
            Expect("downloaded");
            Assert.False(downloaded.EvaDTSData);
            Assert.Equal(new[] { "012", "BIANCHI***" }, File.ReadAllLines(box));
        }

        [Fact]
        public void ParameterSetIsHeldAndARefusedParameterIsReportedByItsNumber()
        {
            Open("--refuse-parameter 20");
            Expect("date");
            string[] set = { "P00012T20V5", "P00013T62VABCDEF", "P00014T41V300" };
            cm.SendParameterFile("00042 LD0001 LDR000 080", new Queue<string>(set));
            Expect("next"); Expect("next"); Expect("next");
            Expect("complete");
            Assert.Equal(set, Held("parameter"));
            Assert.Equal(new[] { "00042 LD0001 LDR000 080" }, Held("setup"));

            cm.SendParameterFile("00042 LD0001 LDR000 080", new Queue<string>(new[] { "P00012T20V7", "P00020T20V1", "P00021T20V1" }));
            Expect("refused 00020");
            Assert.Equal(new[] { "00020" }, Held("refused"));
            Assert.Equal(set, Held("parameter"));
        }

        public void Dispose()
        {
            if (cm != null)
                cm.Stop();
            port.Close();
            Thread.Sleep(500);
            if (standIn != null)
            {
                Process.Start("kill", standIn.Id.ToString()).WaitForExit(); // SIGTERM: the stand-in removes its port
                if (!standIn.WaitForExit(5000))
                    standIn.Kill();
            }
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }
    }
}
