using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;
using JalveLin;
using Xunit;

namespace Suite.Tests
{
    public class DatabaseTests : IDisposable
    {
        internal static string CreateDatabase()
        {
            string db = Path.Combine(Path.GetTempPath(), "suite-test-" + Guid.NewGuid().ToString("N") + ".fdb");
            Process p = Process.Start(new ProcessStartInfo("sh", "\"" + Path.Combine(Ui.Root, "create-database.sh") + "\" \"" + db + "\"") { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            CommonSettings.SuiteSettings.CustomConnection = true;
            CommonSettings.SuiteSettings.CustomServerType = 1;
            CommonSettings.SuiteSettings.CustomNorraRioSuiteDatabase = db;
            return db;
        }

        /// <summary>
        /// An open embedded connection to a test database, without pooling.
        /// </summary>
        internal static FbConnection Open(string db)
        {
            FbConnection cn = new FbConnection("user id=SYSDBA;password=masterkey;server type=Embedded;pooling=false;database=" + db);
            cn.Open();
            return cn;
        }

        /// <summary>
        /// Pooled embedded attachments still open when the process ends make it hang there.
        /// </summary>
        public void Dispose()
        {
            FbConnection.ClearAllPools();
        }

        [Fact]
        public void KeyUserAndHostEventReadBack()
        {
            CreateDatabase();
            MBData mb = new MBData();
            int? userId = null;
            Assert.Equal(MBData.InsertStatus.InsertOk, mb.InsertUser(ref userId, "Rossi", "Mario", "123", "m@x.it", "via Roma", "n"));
            int eventId = mb.InsertKeyHostEvent(DateTime.Now, null, 0, null, 1234, null, 10, null, 2, null, (short)1, null, 500,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            Assert.True(mb.InsertKey(1234, 2, 10, 0, (short)1, null, 0, userId, 1, eventId, (short)0, "note"));

            Assert.True(mb.SearchKey(10, 2, 1234));
            Assert.False(mb.SearchKey(10, 2, 1235));
            KeycardUserData data = new KeycardUserData();
            Assert.True(mb.SearchKeyWithUserData(10, 2, 1234, data));
            Assert.Equal("Rossi", data.Cognome);
            Assert.Equal("Mario", data.Nome);
            Assert.Equal(userId, data.ID);
            mb.Fill();
            Assert.Equal(eventId, mb.DsMaxiBox.key[0].insert_event_id);
            Assert.False(mb.DsMaxiBox.key_user_view[0].Isinsert_dateNull());
        }

        [Fact]
        public void ADatabaseOfAnotherVersionIsRefused()
        {
            string db = CreateDatabase();
            new MBData();
            using (FbConnection cn = Open(db))
            {
                new FbCommand("update DB_VER set VER = 3", cn).ExecuteNonQuery();
            }
            Exception refused = null;
            List<string> shown = Dialogs.Run(() => { try { new MBData(); } catch (Exception e) { refused = e; } });
            Assert.NotNull(refused);
            Assert.Single(shown);
        }

        [Fact]
        public void StatisticRowIsRecordedOncePerFile()
        {
            string db = CreateDatabase();
            MBData mb = new MBData();
            Assert.False(mb.SearchStatistic("a.box"));
            Assert.True(mb.InsertStatistic("0012345678901234567", "OPERATOR01", "a.box", "a.aed", 2, 1, true, false));
            Assert.True(mb.SearchStatistic("a.box"));
            Assert.False(mb.SearchStatistic("b.box"));
            using (FbConnection cn = Open(db))
            {
                Assert.Equal("0012345678901234", new FbCommand("select \"operator_number\" from \"statistic\" where \"filename_box\" = 'a.box'", cn).ExecuteScalar());
                Assert.Equal(1L, Convert.ToInt64(new FbCommand("select count(*) from \"statistic\"", cn).ExecuteScalar()));
            }
        }

        [Fact]
        public void UsersCsvIsStagedInKeyUserByCsvAndItsFaultsReported()
        {
            CreateDatabase();
            MBData mb = new MBData();
            string csv = Path.GetTempFileName(), report = Path.GetTempFileName();
            File.WriteAllLines(csv, new[] {
                "10;1;1001;0;nota;Rossi;Mario;123;m@x.it;via Roma;n",
                "10;1;1002;0;;Bianchi;Anna;;;;",
                "10;1;1001;0;;Verdi;Luca;;;;",
                "10;1;1003;0;;" + new string('C', 21) + ";Ugo;;;;" });
            Assert.Equal(MBData.ImportCSVErrorCode.csvGenericError, mb.ImportKeyUserFromCSVFileNewMode(csv, report));
            Assert.Equal(0, mb.DsMaxiBox.KeyUserByCSV.Count);
            string[] lines = File.ReadAllLines(report);
            Assert.Contains(lines, l => l.Contains("0003") && l.Contains(Language.Stringhe.ChiavePresenteNelFileCSV));
            Assert.Contains(lines, l => l.Contains("0004") && l.Contains(Language.Stringhe.Cognome + " " + Language.Stringhe.TroppoLungo));
            Assert.DoesNotContain(lines, l => l.Contains("0001") || l.Contains("0002"));

            File.WriteAllLines(csv, new List<string>(File.ReadAllLines(csv)).GetRange(0, 2));
            Assert.Equal(MBData.ImportCSVErrorCode.csvOK, mb.ImportKeyUserFromCSVFileNewMode(csv, report));
            Assert.Equal(2, mb.DsMaxiBox.KeyUserByCSV.Count);
            Assert.Equal("Bianchi", mb.DsMaxiBox.KeyUserByCSV.FindBycustomer_codedepartment_codekey_number(10, 1, 1002).lastname);
        }
    }
}
