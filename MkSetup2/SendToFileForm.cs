/*
 * Send-to-file dialog for CyvaRa setup files. It passes the configured SysID and the value 80 to
 * the base. It fills the system choice list from the CyvaRa SysIDCode enum, builds the output path
 * under CyvaRaSetupDir, and writes the body with CyvaRa.BinFileWrite.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using CyvaRa;

namespace MkSetup2 {
  public class SendToFileForm: BaseSendToFileForm {
    public SendToFileForm(Queue<String> parData, string parSetName): base(parData, parSetName, Properties.Settings.Default.SysID, 80) {}
    protected override DataTable GetDataView(string sortField, string valueField) {
      DataTable table = new DataTable();
      table.Columns.Add(valueField, typeof(CyvaRa.SysIDCode));
      table.Columns.Add(sortField, typeof(string));
      // Enum value 255 is skipped, so it never appears as a choice; each row pairs a code with its
      // display name.
      foreach(SysIDCode i in Enum.GetValues(typeof(SysIDCode))) if((int)i != 255) table.Rows.Add(i, SysID.Name(i));
      return table;
    }
    protected override bool Save(string fileName, byte[] body) { return CyvaRa.CyvaRa.BinFileWrite(fileName, body); }
    protected override String FileFullPath {
      get {
      // A fresh timestamp is taken on each read of this property and passed to
      // OutgoingFilePrepare.
      DateTime timestamp = DateTime.Now;
      // CustomerCode is zero-padded to five digits, so 42 becomes "00042".
      string saveTo = CommonSettings.SuiteSettings.CyvaRaSetupDir + CyvaRa.CyvaRa.OutgoingFilePrepare(timestamp, BRFunction.fcSetup, (int)SystemID, CustomerCode.ToString("00000"), new String(MachineCode), new String(ReaderCode));
      // With a set name, it is inserted before the extension, so dir\name.ext with set A becomes
      // dir\name_A.ext.
      if(myParSetName != String.Empty) {
        string fileExt = Path.GetExtension(saveTo);
        string fileDir = Path.GetDirectoryName(saveTo);
        saveTo = fileDir + @"\" + Path.GetFileNameWithoutExtension(saveTo) + "_" + myParSetName + fileExt;
      }
      return saveTo;
      }
    }
  }
}
