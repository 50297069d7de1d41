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

                // An EVA5 block (ID1 to EA7) takes the ZIP reading: all selections (74) are the
                // cashless ones (DA2 field 2) plus the cash ones (CA2 field 2).
                File.WriteAllLines(aed, Eva.Skip(1).Take(4).Concat(new[] { "DA2*700*3*400*1", "PA1*1*150*COFFEE", "EA7*0*0" }));
                File.Delete(box);
                new EvaDtsToBoxConverter(box, aed, "001", "OPERATOR01").Convert();
                BoxFile zip = new BoxFile(box, aed, false);
                a = zip.Data(false).Peek();
                Assert.Equal(3, a.S(73));
                Assert.Equal(9, a.S(74));

                // The Excel sheet's selection names are written as text.
                object excel = Activator.CreateInstance(typeof(BoxFile).Assembly.GetType("QUAVIVEL.Stat.Excel60Report"), zip);
                Assert.Contains("  COFFEE</", ((System.Xml.XmlDocument)Ui.Call(excel, "GetDocument")).OuterXml);
            }
            finally { File.Delete(aed); File.Delete(box); }
        }

        [Fact]
        public void PurseBoxOfTheExcelSettingsCountsAgainstTheFieldLimit()
        {
            using (Statistics.FormReportExcel32Settings form = new Statistics.FormReportExcel32Settings())
            {
                FieldSelector selector = FieldSelector.GetSelector();
                System.Windows.Forms.CheckBox purse = Ui.Field<System.Windows.Forms.CheckBox>(form, "chkBorsellino");
                purse.Checked = true;
                int counter = selector.Counter;
                purse.Checked = false;
                Assert.False(selector.Borsellino.Enabled);
                Assert.Equal(counter - 1, selector.Counter);
                Assert.Equal((31 - selector.Counter).ToString(), Ui.Field<System.Windows.Forms.ToolStripStatusLabel>(form, "tssCounter").Text);
            }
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
