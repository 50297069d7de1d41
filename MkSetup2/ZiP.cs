using System;
using System.IO;

using CommonSettings;

namespace ZiP {
  public enum SysIDCode { ZIPRAM = 30, ZIPUG = 31, ZIP3EP = 32, ZIP3EP2 = 33, ZIPRAMRR = 46, ZIPUGRR = 47, ZIP3EPRR = 48, ZIP3EP2RR = 49, ZIPLDRAM = 51, ZIPLDRAMP = 52 }
  public static class SysID {
    public static string Name(SysIDCode code) { return code.ToString(); }
  }
  /// <summary>
  /// A ZiP setup file: CyvaRa header, body and footer, written under SuiteSettings.ZiPSetupDir.
  /// </summary>
  public class ZiPFile {
    public DateTime Timestamp;
    public CyvaRa.BRFunction Function;
    public string CustomerCode;
    public byte SystemID;
    public string MachineCode;
    public string ReaderCode;
    public string ParSetName = String.Empty;
    /// <summary>
    /// Reading it also prepares the CyvaRa header that BinFileWrite writes.
    /// </summary>
    public string FileName {
      get {
        string saveTo = SuiteSettings.ZiPSetupDir + CyvaRa.CyvaRa.OutgoingFilePrepare(Timestamp, Function, SystemID, CustomerCode, MachineCode, ReaderCode);
        if(ParSetName != String.Empty)
          saveTo = Path.GetDirectoryName(saveTo) + @"\" + Path.GetFileNameWithoutExtension(saveTo) + "_" + ParSetName + Path.GetExtension(saveTo);
        return saveTo;
      }
    }
    public void Save(string fileName, byte[] body) {
      string header = FileName;
      CyvaRa.CyvaRa.BinFileWrite(fileName, body);
    }
  }
}
