using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QUAVIVEL.Stat;
using Xunit;

namespace Suite.Tests
{
    public class StatTests
    {
        static string Temp(string ext)
        {
            return Path.Combine(Path.GetTempPath(), "stat_" + Guid.NewGuid().ToString("N") + ext);
        }

        static readonly string[] Eva = {
            "DXS*NIS0000001*VA*V1/1*1", "ID1*1*2*3*42*5*ABCDEF123456*7*8", "CA2*5*6*2500*8",
            "CA3*0*1500*0*300", "EA3*1*240131*1230*0*240130*0915", "DXE*1*1" };

        [Fact]
        public void EvaDtsAuditBecomesABoxRowWithItsFigures()
        {
            string aed = Temp(".aed"), box = Temp(".box");
            File.WriteAllLines(aed, Eva);
            try
            {
                new EvaDtsToBoxConverter(box, aed, "001", "OPERATOR01").Convert();
                string[] lines = File.ReadAllLines(box);
                Assert.Equal(new[] { "001", "OPERATOR01" }, lines.Take(2).ToArray());
                Assert.StartsWith("1|123456|00042|", lines[2]);
                Audit a = new BoxFile(box, aed, false).Data(false).Peek();
                Assert.Equal(1500, a.S(1));
                Assert.Equal(300, a.S(2));
                Assert.Equal(2500, a.S(3));
                Assert.Equal("00042", a._003_CodiceCliente);
            }
            finally { File.Delete(aed); File.Delete(box); }
        }

        static bool Check(string header)
        {
            string file = Temp(".caa"), term = "", oper = "", head = "";
            byte[] written = System.Text.Encoding.ASCII.GetBytes("\r\n" + string.Join("\r\n", Eva) + "\r\n");
            File.WriteAllBytes(file, System.Text.Encoding.ASCII.GetBytes(header).Concat(written).Concat(CyvaRaTests.Follower(written)).ToArray());
            try
            {
                Queue<byte> body = new Queue<byte>();
                return CyvaRa.CyvaRa.FileCheck(file, ref term, ref oper, ref head, ref body)
                    && System.Text.Encoding.ASCII.GetString(body.ToArray()).Contains("CA3*0*1500");
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void CyvaRaAuditIsAcceptedAndOneWithABadHeaderRefused()
        {
            string header = "<001|OPERATOR01|KIT0000000000000001|20240131|235959|caa|00042|LD0001|LDR000|005|ZZ|Z>";
            Assert.Equal(85, header.Length);
            Assert.True(Check(header));
            Assert.False(Check(header.Substring(0, 84) + "|"));
        }
    }
}
