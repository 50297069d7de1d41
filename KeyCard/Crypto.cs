using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System;

namespace KeyCard
{
    internal class Crypto
    {
        static readonly byte[] myKey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        static readonly byte[] myIV = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        static readonly string fnCode = Application.StartupPath + "\\data.dat";
        static readonly string fnCredit = Application.StartupPath + "\\data1.dat";

        static readonly byte[] myKey3 = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        static readonly byte[] myIV3 = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        static readonly string fnCode3 = Application.StartupPath + "\\data2.dat";

        private static void InitKey(DESCryptoServiceProvider key, bool Purses)
        {
            if (Purses)
            {
                key.Key = Crypto.myKey3;
                key.IV = Crypto.myIV3;
            }
            else
            {
                key.Key = Crypto.myKey;
                key.IV = Crypto.myIV;
            }
            key.Padding = PaddingMode.ISO10126;
        }

        internal static bool WriteOperatorCodesFile(string opCode1, string pOpCode1, string opCode2, string pOpCode2, string opCode3, string pOpCode3)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            InitKey(des, true);

            FileStream fs;
            if (!File.Exists(fnCode3))
            {
                try
                {
                    fs = File.Create(fnCode3);

                    CryptoStream cs = new CryptoStream(fs, des.CreateEncryptor(), CryptoStreamMode.Write);
                    StreamWriter sw = new StreamWriter(cs);

                    String DiskNumberC = GetVolumeSerialNumber("C");

                    sw.Write(opCode1 + pOpCode1 + opCode2 + pOpCode2 + opCode3 + pOpCode3 + DiskNumberC);
                    sw.Close();
                }
                catch (Exception e)
                {
                    if (e is UnauthorizedAccessException) MessageBox.Show(Language.Stringhe.ImpossibileCreareIlFile + "UnauthorizedAccessException.\n" + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is ArgumentException) MessageBox.Show(Language.Stringhe.ImpossibileCreareIlFile + "ArgumentException.\n" + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is ArgumentNullException) MessageBox.Show(Language.Stringhe.ImpossibileCreareIlFile + "ArgumentNullException.\n" + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is PathTooLongException) MessageBox.Show(Language.Stringhe.ImpossibileCreareIlFile + "PathTooLongException.\n" + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is DirectoryNotFoundException) MessageBox.Show(Language.Stringhe.ImpossibileCreareIlFile + "DirectoryNotFoundException.\n" + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is IOException) MessageBox.Show(Language.Stringhe.ImpossibileCreareIlFile + "IOException.\n" + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is NotSupportedException) MessageBox.Show(Language.Stringhe.ImpossibileCreareIlFile + "NotSupportedException.\n" + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is UnauthorizedAccessException) MessageBox.Show(Language.Stringhe.ImpossibileCreareIlFile + "UnauthorizedAccessException.\n" + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                }

            }
            else
            {
                try
                {
                    fs = File.Open(fnCode3, FileMode.Create, FileAccess.Write);

                    CryptoStream cs = new CryptoStream(fs, des.CreateEncryptor(), CryptoStreamMode.Write);
                    StreamWriter sw = new StreamWriter(cs);

                    String DiskNumberC = GetVolumeSerialNumber("C");

                    sw.Write(opCode1 + pOpCode1 + opCode2 + pOpCode2 + opCode3 + pOpCode3 + DiskNumberC);
                    sw.Close();
                }
                catch (Exception e)
                {
                    if (e is ArgumentException) MessageBox.Show(Language.Stringhe.ImpossibileAprireIlFile + "ArgumentException." + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is ArgumentNullException) MessageBox.Show(Language.Stringhe.ImpossibileAprireIlFile + "ArgumentNullException." + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is PathTooLongException) MessageBox.Show(Language.Stringhe.ImpossibileAprireIlFile + "PathTooLongException." + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is DirectoryNotFoundException) MessageBox.Show(Language.Stringhe.ImpossibileAprireIlFile + "DirectoryNotFoundException." + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is IOException) MessageBox.Show(Language.Stringhe.ImpossibileAprireIlFile + "IOException." + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is UnauthorizedAccessException) MessageBox.Show(Language.Stringhe.ImpossibileAprireIlFile + "UnauthorizedAccessException." + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is ArgumentOutOfRangeException) MessageBox.Show(Language.Stringhe.ImpossibileAprireIlFile + "ArgumentOutOfRangeException." + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is FileNotFoundException) MessageBox.Show(Language.Stringhe.ImpossibileAprireIlFile + "FileNotFoundException." + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);
                    else if (e is NotSupportedException) MessageBox.Show(Language.Stringhe.ImpossibileAprireIlFile + "NotSupportedException." + Language.Stringhe.RichiedereIPermessiDiAmministrazione + Application.StartupPath, Language.Stringhe.Errore);

                }
            }

            return true;
        }

        private static bool WriteCredit(int credit)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            InitKey(des, false);

            FileStream fs;
            if (!File.Exists(fnCredit))
            {
                fs = File.Create(fnCredit);
            }
            else
            {
                fs = File.Open(fnCredit, FileMode.Create, FileAccess.Write);
            }

            CryptoStream cs = new CryptoStream(fs, des.CreateEncryptor(), CryptoStreamMode.Write);
            StreamWriter sw = new StreamWriter(cs);

            sw.Write(credit);
            sw.Close();

            return true;
        }

        private static int ReadCredit()
        {
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                InitKey(des, false);
                string creditLine = ReadFile(des, fnCredit);
                int creditDone = Convert.ToInt32(creditLine);

                return creditDone;
            }
            catch
            {
                return 0;
            }
        }

        public static bool LoadSecretCode(byte Purse)
        {
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                InitKey(des, true);

                string lineInput = ReadFile(des, fnCode3);
                if (!String.IsNullOrEmpty(lineInput))
                {
                    Globals.operatorCode1 = Convert.ToInt32(lineInput.Substring(0, 8));
                    Globals.prevOperatorCode1 = Convert.ToInt32(lineInput.Substring(8, 8));
                    Globals.operatorCode2 = Convert.ToInt32(lineInput.Substring(16, 8));
                    Globals.prevOperatorCode2 = Convert.ToInt32(lineInput.Substring(24, 8));
                    Globals.operatorCode3 = Convert.ToInt32(lineInput.Substring(32, 8));
                    Globals.prevOperatorCode3 = Convert.ToInt32(lineInput.Substring(40, 8));
                    string DiskNumber = lineInput.Substring(48, 8);

                    String DiskNumberC = GetVolumeSerialNumber("C");

                    if (DiskNumber != DiskNumberC) Globals.OperatorCodesToDefault();
                    else
                    {
                        switch (Purse)
                        {
                            case 2:
                                Globals.operatorCode = Globals.operatorCode2;
                                Globals.prevOperatorCode = Globals.prevOperatorCode2;
                                break;
                            case 3:
                                Globals.operatorCode = Globals.operatorCode3;
                                Globals.prevOperatorCode = Globals.prevOperatorCode3;
                                break;
                            default:
                                Globals.operatorCode = Globals.operatorCode1;
                                Globals.prevOperatorCode = Globals.prevOperatorCode1;
                                break;
                        }
                    }
                }
                else
                {
                    InitKey(des, false);

                    lineInput = ReadFile(des, fnCode);

                    if (!String.IsNullOrEmpty(lineInput))
                    {
                        string oldOp = lineInput.Substring(0, 8);
                        string oldPrevOp = lineInput.Substring(8, 8);

                        Globals.operatorCode1 = Convert.ToInt32(oldOp);
                        Globals.prevOperatorCode1 = Convert.ToInt32(oldPrevOp);
                        Globals.operatorCode2 = 1;
                        Globals.prevOperatorCode2 = 1;
                        Globals.operatorCode3 = 1;
                        Globals.prevOperatorCode3 = 1;

                        switch (Purse)
                        {
                            case 2:
                                Globals.operatorCode = Globals.operatorCode2;
                                Globals.prevOperatorCode = Globals.prevOperatorCode2;
                                break;
                            case 3:
                                Globals.operatorCode = Globals.operatorCode3;
                                Globals.prevOperatorCode = Globals.prevOperatorCode3;
                                break;
                            default:
                                Globals.operatorCode = Globals.operatorCode1;
                                Globals.prevOperatorCode = Globals.prevOperatorCode1;
                                break;
                        }

                        WriteOperatorCodesFile(oldOp, oldPrevOp, "00000001", "00000001", "00000001", "00000001");

                        File.Delete(fnCode);
                    }
                    else
                    {
                        Globals.OperatorCodesToDefault();
                    }
                }
                return true;
            }
            catch
            {
                Globals.OperatorCodesToDefault();
                return false;
            }
        }

        private static String ReadFile(SymmetricAlgorithm key, String fileName)
        {
            String lineInput = null;
            if (File.Exists(fileName))
            {
                FileStream fs = File.Open(fileName, FileMode.Open);
                CryptoStream cs = new CryptoStream(fs, key.CreateDecryptor(), CryptoStreamMode.Read);
                StreamReader sr = new StreamReader(cs);
                string lineRead;
                if ((lineRead = sr.ReadLine()) != null)
                {
                    lineInput = lineRead;
                }
                sr.Close();
            }
            return lineInput;
        }

        // ***********************************************************
        // Routine Name	: GetVolumeSerialNumber()
        // Description  : This function will return VolumeSerialNumber
        //				  of a specific drive C, D or E
        // Input Value	: driveLetter - Drive C,D or E (String)
        //                  
        // Return Values: VolumeSerialNumber - VolumeSerialNumber of
        //				  drive specified in input(String)
        private static string GetVolumeSerialNumber(string drive)
        {
            // ***********************************************************

            if (drive == "" || drive == null)
            {
                drive = "C";
            }

            System.Management.ManagementObject oDisk = new System.Management.ManagementObject("win32_logicaldisk.deviceid=\"" + drive + ":\"");

            oDisk.Get();

            return (oDisk["VolumeSerialNumber"].ToString());
        }


    }
}
