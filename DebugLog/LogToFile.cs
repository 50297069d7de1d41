using CommonSettings;
using System;
using System.Diagnostics;

namespace DebugLog
{
    public static class LogToFile
    {
        static DateTime prevTime;
        static DateTime newTime;
        static TimeSpan span;

        public static void Init()       // Can be called any time, not necessarily mandatory
        {
#if DEBUG
            if (SuiteSettings.DebugLogEnabled) // Check if Enabled in Settings
            {                
                prevTime = newTime = DateTime.Now; // Record Log Time
                string logpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                    + "\\GALLALIA\\NorraRio Suite\\Debug\\Debug_"
                    + newTime.ToString("yyMMdd_HHmmss") + ".log";
                System.Diagnostics.Debug.Listeners.Add(new System.Diagnostics.TextWriterTraceListener(logpath));
                Debug.WriteLine("file: " + logpath);
                Debug.WriteLine("custom connection: " + SuiteSettings.CustomConnection.ToString());
                Debug.WriteLine("database: " + SuiteSettings.CustomNorraRioSuiteDatabase);
                Debug.WriteLine("QUAVIVEL.UI.MainForm exiting ");
                Debug.Flush();
            }
#endif
        }
		public static string InC = Environment.NewLine + "                     " + "|";
		public static void Out(string message)
        {
#if DEBUG
            if (SuiteSettings.DebugLogEnabled) // Check if Enabled in Settings
            {
                newTime = DateTime.Now;
                span = newTime.Subtract(prevTime);
                string output = newTime.ToString("HH:mm:ss") + " "
                                + span.Hours.ToString("00") + ":"
                                + span.Minutes.ToString("00") + ":"
                                + span.Seconds.ToString("00") + ":"
                                + span.Milliseconds.ToString("000") + "| "
                                + message;
                Debug.WriteLine(output);
                Debug.Flush();
                prevTime = newTime;
            }
#endif
        }
        public static void Out(string message, byte[] dataBuffer)
        {
            Out(message);
#if DEBUG
            if (SuiteSettings.DebugLogEnabled) // Check if Enabled in Settings
            {
                string strLine = "";
                newTime = DateTime.Now;
                span = newTime.Subtract(prevTime);
                int LineCount = 0;
                for (int i = 0; i < dataBuffer.Length; i++)
                {
                    strLine += dataBuffer[i].ToString("X2") + " ";
                    if (i > 0 && dataBuffer[i - 1] == 13 && dataBuffer[i] == 10)
                    {
                        Debug.WriteLine(strLine);  
                        strLine = "";
                        LineCount++;
                    }                
                }
                if (strLine != "")
                    Debug.WriteLine(strLine);
                Debug.Flush();
            }
#endif
        }
    }
}
