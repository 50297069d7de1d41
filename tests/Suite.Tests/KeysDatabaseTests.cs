using System;
using System.Diagnostics;
using System.IO;
using JalveLin;
using Xunit;

namespace Suite.Tests
{
    public class KeysDatabaseTests
    {
        [Fact]
        public void AnOldKeyCardDatabaseIsImported()
        {
            DatabaseTests.CreateDatabase();
            string root = Ui.Root;
            string old = Path.Combine(Path.GetTempPath(), "keycard-old-" + Guid.NewGuid().ToString("N") + ".fdb");
            // UTF8: under Mono, detaching the embedded engine from a CHARACTER SET NONE file never returns.
            string sql = File.ReadAllText(Path.Combine(root, "tests/Suite.Tests/Data/keycard_old.sql")).Replace("/tmp/keycard_old.fdb", old).Replace("SET NONE", "SET UTF8")
                .Replace("COMMIT;", "INSERT INTO CLIENTI VALUES (5, 'Bar Sport', 'via Roma 1');\n" +
                "INSERT INTO REPARTI VALUES (1, 5, 'Cassa');\n" +
                "INSERT INTO UTENTI (NUMERO_CHIAVE, CODICE_CLIENTE, CODICE_REPARTO, NOME, COGNOME, TELEFONO, INDIRIZZO, MAIL, NOTE) VALUES (77, 5, 1, 'Mario', 'Rossi', '123', 'via Po', 'm@x.it', 'n');\n" +
                "INSERT INTO UTENTI (NUMERO_CHIAVE, CODICE_CLIENTE, CODICE_REPARTO, NOME, COGNOME, TELEFONO, INDIRIZZO, MAIL, NOTE, LIVELLO_SCONTO, BL) VALUES (78, 5, 1, 'Anna', 'Bianchi', '', '', '', '', 2, 1);\n" +
                "COMMIT;");
            Process p = Process.Start(new ProcessStartInfo("isql-fb", "-q -b -user SYSDBA -password masterkey") { UseShellExecute = false, RedirectStandardInput = true });
            p.StandardInput.Write(sql);
            p.StandardInput.Close();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);

            MBData mb = new MBData();
            Assert.True(mb.ImportKeycardDatabase(old));
            mb.Fill();
            Assert.Equal("Bar Sport", mb.DsMaxiBox.customer[0].name);
            Assert.Equal("Cassa", mb.DsMaxiBox.department[0].description);
            Assert.Equal(2, mb.DsMaxiBox.key.Count);
            Assert.Equal(2, mb.DsMaxiBox.user.Count);
            KeycardUserData data = new KeycardUserData();
            Assert.True(mb.SearchKeyWithUserData(5, 1, 77, data));
            Assert.Equal("Rossi", data.Cognome);
            Assert.True(mb.SearchKey(5, 1, 78));
        }

        [Fact]
        public void OneCustomerIsExportedToADatabaseThatOpens()
        {
            DatabaseTests.CreateDatabase();
            MBData mb = new MBData();
            Assert.Equal(MBData.InsertStatus.InsertOk, mb.InsertCustomer(5, "Bar Sport", "via Roma 1"));
            Assert.Equal(MBData.InsertStatus.InsertOk, mb.InsertCustomer(6, "Altro", ""));
            Assert.True(mb.InsertDepartment(5, 1, "Cassa"));
            Assert.True(mb.InsertDepartment(6, 1, "Sala"));
            int? userId = null;
            Assert.Equal(MBData.InsertStatus.InsertOk, mb.InsertUser(ref userId, "Rossi", "Mario", "123", "m@x.it", "via Po", "n"));
            Assert.True(mb.InsertKey(77, 1, 5, 0, (short)1, null, 0, userId, 1, null, (short)0, "nota"));
            Assert.True(mb.InsertKey(88, 1, 6, 0, (short)1, null, 0, null, 1, null, (short)0, ""));

            string exported = Path.Combine(Path.GetTempPath(), "suite-export-" + Guid.NewGuid().ToString("N") + ".fdb");
            Assert.True(mb.ExportNorrarioSuiteDB(exported, 5, false));

            CommonSettings.SuiteSettings.CustomNorraRioSuiteDatabase = exported;
            MBData ex = new MBData();
            ex.Fill();
            Assert.Equal(5, ex.DsMaxiBox.customer[0].customer_code);
            Assert.Single(ex.DsMaxiBox.customer);
            Assert.Single(ex.DsMaxiBox.department);
            Assert.Single(ex.DsMaxiBox.key);
            Assert.Equal(77, ex.DsMaxiBox.key[0].key_number);
            KeycardUserData data = new KeycardUserData();
            Assert.True(ex.SearchKeyWithUserData(5, 1, 77, data));
            Assert.Equal("Rossi", data.Cognome);
        }
    }
}
