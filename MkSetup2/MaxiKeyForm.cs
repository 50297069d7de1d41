/*
 * Builds the choice table for a key form: one row per SysIDCode except Unknown, each paired with
 * its name, while the constructor hands the saved SysID setting and 80 to the base form.
 */
using System;
using System.Collections.Generic;
using CyvaRa;

namespace MkSetup2
{
  public class MaxiKeyForm : BaseKeyForm
  {
    public MaxiKeyForm(Queue<string> parData)
      : base(parData, Properties.Settings.Default.SysID, 80)
    {
    }

    protected override System.Data.DataTable GetDataView(string sortField, string valueField)
    {
      System.Data.DataTable table = new System.Data.DataTable();
      // The value column stores the enum itself rather than its name, so a selected row yields a
      // SysIDCode.
      table.Columns.Add(valueField, typeof(SysIDCode));
      table.Columns.Add(sortField, typeof(String));

      foreach (SysIDCode code in Enum.GetValues(typeof(SysIDCode)))
      {
        if (code != SysIDCode.Unknown)
          table.Rows.Add(code, SysID.Name(code));
      }

      return table;
    }

  }
}
