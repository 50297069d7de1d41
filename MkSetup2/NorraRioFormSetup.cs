/*
 * Specializes the main setup form for Norra Rio setups. The file chooser opens in the directory
 * stored in suite settings, and saving writes the chosen file's directory back there. The factory
 * overrides build MaxiKeyForm and SendToFileForm from the queued parameter data.
 */
using System;
using System.Collections.Generic;
using System.IO;

using CommonSettings;

namespace MkSetup2 {
  public class NorraRioFormSetup: FormMain {
    public NorraRioFormSetup() {
    }
    override public System.Windows.Forms.OpenFileDialog FileChooser {
      // InitialDirectory is reset on every read of the chooser returned by CommonFileChooser, so
      // it always reflects the most recently saved directory.
      get { System.Windows.Forms.OpenFileDialog FileChooser = base.CommonFileChooser; FileChooser.InitialDirectory = SuiteSettings.NorraRioSetupParFilesDir; return FileChooser; }
    }
    override protected void EnableSendToFile(bool b) { ToolStripButtonSendToFileEnable(b); }
    /// <summary>
    /// Only the directory part of fileName is kept, and settings are saved at once so the next
    /// FileChooser read starts there.
    /// </summary>
    override protected void SaveSettings(string fileName) { SuiteSettings.NorraRioSetupParFilesDir = Path.GetDirectoryName(fileName); SuiteSettings.Save(); }
    override public string AssemblyTitle { get { return "Setup"; } }
    protected override BaseKeyForm ANewMaxiKeyForm(Queue<string> parData) { return new MaxiKeyForm(parData); }
    protected override BaseSendToFileForm ANewSendToFileForm(Queue<String> parData, string parDataSet) { return new SendToFileForm(parData, parDataSet); }
  }
}
