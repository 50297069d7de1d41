/*
 * ZiP counterpart of the send-to-file dialog. The system list rows come from every ZiP.SysIDCode
 * value. Both saving and path naming go through one lazily created ZiPFile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using ZiP;

namespace MkSetup2 {
  public class ZiPSendToFileForm: BaseSendToFileForm {
    public ZiPSendToFileForm(Queue<String> parData, string parSetName) : base(parData, parSetName, Properties.Settings.Default.ZiPSysID, 46) { }
    protected override DataTable GetDataView(string sortField, string valueField) {
      DataTable table = new DataTable();
      table.Columns.Add(valueField, typeof(ZiP.SysIDCode));
      table.Columns.Add(sortField, typeof(string));
      // Unlike the CyvaRa list, no enum value is filtered out here.
      foreach(ZiP.SysIDCode i in Enum.GetValues(typeof(ZiP.SysIDCode))) table.Rows.Add(i, ZiP.SysID.Name(i));
      return table;
    }
    private ZiPFile myFile;
    /// <summary>
    /// Timestamp, function and customer code are fixed when the ZiPFile is first created. System
    /// ID, machine code, reader code and set name are refreshed on every read, so later edits to
    /// them reach Save and FileFullPath.
    /// </summary>
    public ZiPFile File {
      get {
        if(myFile == null) {
          myFile = new ZiPFile();
          myFile.Timestamp = DateTime.Now;
          myFile.Function = CyvaRa.BRFunction.fcSetup;
          myFile.CustomerCode = CustomerCode.ToString("00000");
        }
        myFile.SystemID = SystemID;
        myFile.MachineCode = new String(MachineCode);
        myFile.ReaderCode = new String(ReaderCode);
        myFile.ParSetName = myParSetName;
        return myFile;
      }
    }
    /// <summary>
    /// Returns true whenever File.Save completes without throwing.
    /// </summary>
    protected override bool Save(string fileName, byte[] body) { File.Save(fileName, body); return true; }
    /// <summary>
    /// Reading the path also creates the ZiPFile on first use, which fixes its timestamp.
    /// </summary>
    protected override String FileFullPath { get { return File.FileName; } }
  }
}
