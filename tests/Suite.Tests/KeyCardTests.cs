using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using KeyCard;
using Xunit;

namespace Suite.Tests
{
    public class KeyCardTests : IDisposable
    {
        public void Dispose()
        {
            FbConnection.ClearAllPools();
        }

        /// <summary>
        /// A new database holding customer 1 with its department 1, and the rows given.
        /// </summary>
        static void Database(params string[] rows)
        {
            string db = DatabaseTests.CreateDatabase();
            using (FbConnection cn = DatabaseTests.Open(db))
            {
                new FbCommand("insert into \"customer\" values (1, 'Uno', '')", cn).ExecuteNonQuery();
                new FbCommand("insert into \"department\" values (1, 1, 'Rep')", cn).ExecuteNonQuery();
                foreach (string row in rows)
                    new FbCommand(row, cn).ExecuteNonQuery();
            }
        }

        [Fact]
        public void ACreditEditedOnTheKeyViewIsTheOneWrittenAndAnEndNumberWithZerosIsTheOneRead()
        {
            Database();
            using (Form form = new Form())
            {
                DisplayKey view = new DisplayKey();
                form.Controls.Add(view);
                form.Show();
                Ui.Field<JalveLin.MBData>(view, "mzsDB").Fill();
                PCom.Media key = new PCom.StandardMedia { FunctionCode = PCom.FunctionCodeValue.fcSale, KeyNumber = 1234, CustomerCode = 1, DepartmentCode = 1, Credit = 1000 };
                view.DisplayMedia(key, false);
                Ui.Field<MaskedTextBox>(view, "txtCredit").Text = "02550";
                Assert.True(view.GetKey(ref key));
                Assert.Equal(2550, ((PCom.StandardMedia)key).Credit);
            }
            using (AutomaticFormat format = new AutomaticFormat(false, false))
            {
                MaskedTextBox end = Ui.Field<MaskedTextBox>(format, "txtKeyNumber2");
                end.Text = "0000102";
                Assert.True((bool)Ui.Call(format, "ValidateData", end, new System.ComponentModel.CancelEventArgs()));
                Assert.Equal(102u, Convert.ToUInt32(end.Text));
            }
        }

        [Fact]
        public void BlackListOfADepartmentIsShownAndAFileReadAndWrittenBack()
        {
            Database("insert into \"key\" (\"ID\", \"key_number\", \"customer_code\", \"department_code\", \"black_list\") values (1, 4321, 1, 1, 1)",
                "insert into \"key\" (\"ID\", \"key_number\", \"customer_code\", \"department_code\", \"black_list\") values (2, 4322, 1, 1, 0)");
            string bl = Path.GetTempFileName(), back = Path.GetTempFileName();
            File.WriteAllLines(bl, new[] { "345", "", "12", "345", "0", "1000000", "x7" });
            BlackList form = BlackList.GetInstance();
            try
            {
                form.Show();
                TreeView tree = Ui.Field<TreeView>(form, "tvwCustomer");
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                DataGridView grid = Ui.Field<DataGridView>(form, "dgwUser");
                Func<List<uint>> listed = () =>
                {
                    List<uint> numbers = new List<uint>();
                    foreach (DataGridViewRow row in grid.Rows)
                        if (!row.IsNewRow)
                            numbers.Add(Convert.ToUInt32(row.Cells[0].Value));
                    return numbers;
                };
                Assert.Equal(new uint[] { 4321 }, listed());

                Ui.Call(form, "OpenFile", bl);
                List<uint> keys = listed();
                Assert.Equal(new uint[] { 345, 12 }, keys);
                Ui.Call(form, "ExportFile", back, keys.ToArray());
                Assert.Equal(new[] { "12", "345" }, File.ReadAllLines(back));
            }
            finally { form.Close(); }
        }
    }
}
