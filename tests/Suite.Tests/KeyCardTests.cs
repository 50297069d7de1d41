using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using KeyCard;
using Xunit;

namespace Suite.Tests
{
    public class KeyCardTests : IDisposable
    {
        public void Dispose()
        {
            FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
        }

        [Fact]
        public void BlackListFileIsReadAndWrittenBack()
        {
            DatabaseTests.CreateDatabase();
            string bl = Path.GetTempFileName(), back = Path.GetTempFileName();
            File.WriteAllLines(bl, new[] { "345", "", "12", "345", "0", "1000000", "x7" });
            BlackList form = BlackList.GetInstance();
            try
            {
                Ui.Call(form, "OpenFile", bl);
                List<uint> keys = new List<uint>();
                foreach (DataGridViewRow row in Ui.Field<DataGridView>(form, "dgwUser").Rows)
                    if (!row.IsNewRow)
                        keys.Add(uint.Parse((string)row.Cells[0].Value));
                Assert.Equal(new uint[] { 345, 12 }, keys.ToArray());
                Ui.Call(form, "ExportFile", back, keys.ToArray());
                Assert.Equal(new[] { "12", "345" }, File.ReadAllLines(back));
            }
            finally { form.Close(); }
        }
    }
}
