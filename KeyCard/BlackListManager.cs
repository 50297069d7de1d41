/*
 * Keeps an in-memory list of integers backed by a text file holding one integer per line, and
 * appends new values to that file. The first GetInstance call builds the single instance, which
 * creates the file if it is absent and loads it. Any exception during loading is swallowed,
 * leaving whatever was read so far. Add updates the list, writes the file and then raises
 * DataChanged.
 */
using System;
using System.Collections;
using System.IO;
namespace KeyCard
{
    internal class BlackListManager
    {
        public ArrayList Data { get{ return m_list; } }
        ArrayList m_list = null;
        static BlackListManager _Instance = null;
        private BlackListManager()
        {
            m_list = new ArrayList();
            try
            {
                FileStream fs;
                if (!File.Exists(Globals.BlackListFile)) File.Create(Globals.BlackListFile).Close();
                fs = File.OpenRead(Globals.BlackListFile);
                using (StreamReader sr = new StreamReader(fs))
                {
                    while (!sr.EndOfStream)
                    {
                        int value;
                        // Lines that are blank or not whole numbers are skipped: "42" adds 42,
                        // while "abc" adds nothing.
                        if (int.TryParse(sr.ReadLine(), out value))
                        {
                            m_list.Add(value);
                        }
                    }
                }
                fs.Close();
            }
            catch { }
        }

        public event EventHandler DataChanged;
        protected void OnDataChanged()
        {
            if (DataChanged != null) DataChanged(this, EventArgs.Empty);
            
        }
        
        public bool Add(Int32 i)
        {
            // IndexOf keeps duplicates out of the list, and Sort keeps it ascending after each
            // call; the file line below is appended in either case.
            if (m_list.IndexOf(i) < 0) m_list.Add(i);
            m_list.Sort();
            FileStream fs = File.Open(Globals.BlackListFile, FileMode.Append);
            TextWriter tw = new StreamWriter(fs);
            tw.WriteLine(i.ToString());
            tw.Flush();
            tw.Close();
            fs.Close();
            // Raised only after the file write completes, so handlers see both the list and the
            // file updated.
            OnDataChanged();
            return true;
        }
        public static BlackListManager GetInstance()
        {
            // Lazy creation means the file is read once, on the first call.
            if (_Instance == null) _Instance = new BlackListManager();
            return _Instance;
        }


    }
}
