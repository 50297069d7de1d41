/*
 * Writes the text of Resources.SDB to schema.ini in the executable's directory, replacing any
 * existing file. Check returns true when the write completes and false if any step throws.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace QUAVIVEL.Stat {
    public class SchemaIni{
        public Boolean Check() {
            StreamWriter sw;
            try{
                String SchemaDir = Path.GetDirectoryName(Application.ExecutablePath);
                if (!Directory.Exists(SchemaDir)){
                    Directory.CreateDirectory(SchemaDir);
                }
                sw = new StreamWriter(File.Create(SchemaDir + @"\schema.ini"));
                sw.Write(Resources.SDB);
                sw.Flush();
                sw.Close();
                return true;
            }catch(Exception){
                return false;
            }
        }
    }   
}
