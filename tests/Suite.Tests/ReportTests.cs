using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CommonSettings;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using JalveLin;
using MBComm;
using NewMaxiBox;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// MaxiBox reports over a database filled by MBData.MaxiBoxInsertInDB from audits made here:
    /// customer 12 (machine M00001) sells on keys 101 and 102, customer 13 (M00002, a NorraRio
    /// Loader) on key 201.
    /// </summary>
    public class ReportTests : IDisposable
    {
        static readonly object made = MakeDatabase();

        public void Dispose()
        {
            FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
        }

        static object MakeDatabase()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            string db = DatabaseTests.CreateDatabase();
            SuiteSettings.CustomDatasource = "localhost";
            SuiteSettings.CurrencyDecimalDigits = 2;
            Assert.Empty(Dialogs.Run(delegate
            {
                MBData mb = new MBData();
                mb.InsertCustomer(12, "Bar Roma", "Via Po 1");
                mb.InsertCustomer(13, "Bar Sole", "Via Po 2");
                Queue<MBAudit> audits = new Queue<MBAudit>();
                audits.Enqueue(Audit(12, "M00001", new DateTime(2025, 4, 2, 9, 0, 0), 80,
                    Sale(1, 101, 12, 500, 50, new DateTime(2025, 3, 10, 8, 0, 0)),
                    Sale(2, 101, 12, 450, 60, new DateTime(2025, 3, 11, 12, 30, 0)),
                    Sale(3, 102, 12, 900, 70, new DateTime(2025, 3, 11, 18, 15, 0)),
                    Sale(4, 101, 12, 390, 40, new DateTime(2025, 4, 1, 10, 0, 0))));
                audits.Enqueue(Audit(13, "M00002", new DateTime(2025, 4, 2, 10, 0, 0), 90,
                    Sale(1, 201, 13, 300, 30, new DateTime(2025, 3, 10, 9, 0, 0), 42)));
                mb.MaxiBoxInsertInDB(audits);
            }));
            return db;
        }

        static MBAudit Audit(ushort customer, string machine, DateTime when, byte sysId, params byte[][] sales)
        {
            AuditHeader header = new AuditHeader();
            header.NumberOfTransaction = (ushort)sales.Length;
            header.AuditDateTime = when;
            header.CustomerCode = customer;
            header.MachineCode = machine;
            header.ReaderCode = "RD0001";
            header.SysID = sysId;
            return new MBAudit(header, new Queue<byte[]>(sales));
        }

        /// <summary>
        /// A NorraRio key sale record (V_K0): header, start/final/value, mult 1, price line 3;
        /// 42 bytes long, it carries a discount block of zeros.
        /// </summary>
        static byte[] Sale(ushort id, int key, ushort customer, int start, int value, DateTime when, int length = 34)
        {
            byte[] t = new byte[length];
            t[1] = (byte)EventCodes.V_K0;
            BitConverter.GetBytes(id).CopyTo(t, 3);
            t[5] = (byte)(when.Year - 2000); t[6] = (byte)when.Month; t[7] = (byte)when.Day;
            t[8] = (byte)when.Hour; t[9] = (byte)when.Minute; t[10] = (byte)when.Second;
            BitConverter.GetBytes((ushort)start).CopyTo(t, 11);
            BitConverter.GetBytes((ushort)(start - value)).CopyTo(t, 13);
            BitConverter.GetBytes((ushort)value).CopyTo(t, 15);
            t[17] = 1;
            t[18] = 3;
            Encoding.ASCII.GetBytes("COFFEE  ").CopyTo(t, 19);
            t[28] = (byte)(key >> 16); t[29] = (byte)(key >> 8); t[30] = (byte)key;
            BitConverter.GetBytes(customer).CopyTo(t, 31);
            t[33] = 1;
            return t;
        }

        static ReportData Filter(ReportType type)
        {
            ReportData f = new ReportData();
            f.FtReport = type;
            f.CreditCard = f.Key3 = f.BreasyCreditCard = f.BreasyEwallet = true;
            return f;
        }

        [Fact]
        public void FullListForACustomerAndPeriodHoldsItsSales()
        {
            Assert.NotNull(made);
            ReportData f = Filter(ReportType.FullList);
            f.FtCustomerMachine = true;
            f.CustomerCode = 12;
            f.FtDate = FilterType.ftRange;
            f.StartDate = new DateTime(2025, 3, 10);
            f.FinalDate = new DateTime(2025, 3, 11);
            ReportData data = new ReportData(ReportType.FullList, f);
            MBData mb = new MBData();
            mb.FilterData(new QueryBuilder(data).GetFilterByCustomerMachine());
            Assert.Equal(3, mb.QueryCountMinIDMaxID());
            Assert.Equal(3, mb.InsertFormattedDataForDetailed(true, ReportType.FullList, 1000));
            ReportData numKey = Filter(ReportType.FullList);
            numKey.FtEventType = FilterType.ftSingle;
            numKey.EventType = new List<EventCodes> { EventCodes.NUMKEY };
            Assert.Contains(" \"type\" = " + (int)EventCodes.TOTAL_NUMKEY + " ", new QueryBuilder(new ReportData(ReportType.FullList, numKey)).GetFilterByCustomerMachine());
            List<string> rows = new List<string>();
            foreach (DatasetMaxiBox.print_global_data_viewRow row in mb.DsMaxiBox.print_global_data_view)
                rows.Add(row.machine_code + " " + row.key_number + " " + row.value.ToString("0.00", CultureInfo.InvariantCulture));
            Assert.Equal(new[] { "M00001 101 0.50", "M00001 101 0.60", "M00001 102 0.70" }, rows);
            ReportData loader = Filter(ReportType.FullList);
            loader.FtMachineType = FilterType.ftSingle;
            loader.MachineType = NWSystems.NorraRioLoader;
            MBData loaders = new MBData();
            loaders.FilterData(new QueryBuilder(new ReportData(ReportType.FullList, loader)).GetFilterByCustomerMachine());
            Assert.Equal(1, loaders.QueryCountMinIDMaxID());

            using (FormQuery form = new FormQuery())
            {
                Ui.Field<CheckBox>(form, "chkCustomerMachine").Checked = true;
                Ui.Field<NumericUpDown>(form, "nudCustomer").Value = 12;
                Ui.Field<ComboBox>(form, "cmbFtDate").SelectedIndex = (int)FilterType.ftRange;
                Ui.Field<DateTimePicker>(form, "dtpDateFrom").Value = new DateTime(2025, 3, 10);
                Ui.Field<DateTimePicker>(form, "dtpDateTo").Value = new DateTime(2025, 3, 11);
                Assert.Empty(Dialogs.Run(() => Ui.Call(form, "btnShow_Click", null, EventArgs.Empty)));
                FormReportViewer viewer = null;
                foreach (Form open in Application.OpenForms)
                    if (open is FormReportViewer)
                        viewer = (FormReportViewer)open;
                Assert.NotNull(viewer);
                ReportClass report = (ReportClass)Ui.Field<CrystalReportViewer>(viewer, "rptVwrMain").ReportSource;
                Assert.IsType<NewMaxiBox.Report.FullList>(report);
                Assert.Equal("00012", ((TextObject)report.ReportDefinition.ReportObjects["fltCustomerCode"]).Text);
                Assert.Equal(3, mb.DsMaxiBox.print_global_data_view.Count);
                viewer.Close();

                Ui.Field<NumericUpDown>(form, "nudCustomer").Value = 99;
                Assert.Equal(new[] { Language.Stringhe.NessunDatoSoddisfaCriteri }, Dialogs.Run(() => Ui.Call(form, "btnShow_Click", null, EventArgs.Empty)));
            }
        }

        [Fact]
        public void TotalsPerKeyAddUpEachKeysSales()
        {
            Assert.NotNull(made);
            using (FormQuery form = new FormQuery())
            {
                ReportData data = new ReportData(ReportType.TotalsPerKey, Filter(ReportType.TotalsPerKey));
                Assert.True((bool)Ui.Call(form, "RunQuery", data));
                SortedDictionary<string, decimal> totals = new SortedDictionary<string, decimal>();
                foreach (DatasetMaxiBox.print_global_data_viewRow row in Ui.Field<MBData>(form, "mbData").DsMaxiBox.print_global_data_view)
                {
                    string key = row.customer_code + "/" + row.key_number;
                    totals[key] = (totals.ContainsKey(key) ? totals[key] : 0) + row.value;
                }
                Assert.Equal(new[] { "Bar Roma/101=1.50", "Bar Roma/102=0.70", "Bar Sole/201=0.30" },
                    new List<string>(Format(totals)).ToArray());
            }
        }

        [Fact]
        public void KeySalesAreStoredUnderTheirOwnEventType()
        {
            using (FbConnection cn = DatabaseTests.Open((string)made))
            {
                FbCommand others = new FbCommand("select count(*) from \"event\" where \"type\" <> @type", cn);
                others.Parameters.AddWithValue("@type", (int)EventCodes.V_K0);
                Assert.Equal(0L, Convert.ToInt64(others.ExecuteScalar()));
            }
        }

        static IEnumerable<string> Format(SortedDictionary<string, decimal> totals)
        {
            foreach (KeyValuePair<string, decimal> t in totals)
                yield return t.Key + "=" + t.Value.ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
