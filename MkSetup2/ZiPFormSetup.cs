using System;
using System.Collections.Generic;
using System.IO;

using CommonSettings;

namespace MkSetup2 {
  public class ZiPFormSetup: FormMain {
    public ZiPFormSetup() {
    }
    override public System.Windows.Forms.OpenFileDialog FileChooser {
      get { System.Windows.Forms.OpenFileDialog FileChooser = base.CommonFileChooser; FileChooser.InitialDirectory = SuiteSettings.ZiPSetupParFilesDir; return FileChooser; }
    }
    override protected void EnableSendToFile(bool b) { ToolStripButtonSendToFileEnable(b); }
    override protected void SaveSettings(string fileName) { SuiteSettings.ZiPSetupParFilesDir = Path.GetDirectoryName(fileName); SuiteSettings.Save(); }
    override public string AssemblyTitle { get { return "Setup ZiP"; } }
    protected override BaseKeyForm ANewMaxiKeyForm(Queue<string> parData) { return new ZiPKeyForm(parData); }
    protected override BaseSendToFileForm ANewSendToFileForm(Queue<String> parData, string parDataSet) { return new ZiPSendToFileForm(parData, parDataSet); }
  }
}
