/*
 * Same table shape as MaxiKeyForm, but over ZiP.SysIDCode with the ZiPSysID setting and 46, and
 * here every enum value gets a row.
 */
using System;
using System.Collections.Generic;
using CyvaRa;

namespace MkSetup2
{
  public class ZiPKeyForm : BaseKeyForm
  {
    public ZiPKeyForm(Queue<string> parData)
      : base(parData, Properties.Settings.Default.ZiPSysID, 46)
    {
    }

    protected override System.Data.DataTable GetDataView(string sortField, string valueField)
    {
      System.Data.DataTable table = new System.Data.DataTable();
      table.Columns.Add(valueField, typeof(ZiP.SysIDCode));
      table.Columns.Add(sortField, typeof(String));

      // Enum.GetValues returns values in ascending numeric order, so rows are added in that order.
      foreach (ZiP.SysIDCode code in Enum.GetValues(typeof(ZiP.SysIDCode)))
      {
        table.Rows.Add(code, ZiP.SysID.Name(code));
      }

      return table;
    }

  }
}
