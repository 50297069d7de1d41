/*
 * Reads, checks, names and writes binary files made of an 85-byte text header, a body and an
 * 11-byte footer that carries the body length and a CRC-32 of the body. FileCheck and
 * FilesWithSameBody size the body with computeBodyLength first. They then read the header, check
 * its shape and 8-bit checksum with the private HeaderCheck, read the body and match the footer
 * CRC with FooterCheck. HeaderCheck fills the static CurrHdr fields, and IncomingFilePrepare and
 * CustomerCodeByCurrHdr read them later, so they reflect the last header parsed.
 * OutgoingFilePrepare fills the shared static header buffer that BinFileWrite writes out, so the
 * two must be called in that order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;


namespace CyvaRa
{
    ////////////////////////////////////////////////////////////////////////////////

    public enum BRFunction { fcAuditCL, fcAuditDA, fcAuditBR, fcMaxibox, fcSetup, fcFirmware };
    /// <summary>
    /// Results of FilesWithSameBody; fcUnknown is only its starting value and is replaced before
    /// any return.
    /// </summary>
    public enum FileCompare { fcSameBody, fcDiffBody, fcError, fcUnknown };

    ////////////////////////////////////////////////////////////////////////////////

    public class CyvaRa
    {
        /// <summary>
        /// Shared by FileCheck (reads into it), OutgoingFilePrepare (builds into it) and
        /// BinFileWrite (writes it), so its content is whatever the last of those left.
        /// </summary>
        private static byte[] header = new byte[85];
        /// <summary>
        /// Filled by FileCheck when reading and rebuilt in full by BinFileWrite before each write.
        /// </summary>
        private static byte[] footer = new byte[11];
        /// <summary>
        /// Header and footer go between bytes and chars one byte to one char: the system code page
        /// where it is single-byte (Windows), Latin-1 where it is not (UTF-8 under Mono).
        /// </summary>
        private static readonly Encoding HeaderEncoding = Encoding.Default.IsSingleByte ? Encoding.Default : Encoding.GetEncoding(28591);

        /// <summary>
        /// Header field buffers sized to the fixed widths of the header layout; the private
        /// HeaderCheck overwrites them field by field, so a failed check can leave a mix of old and
        /// new values.
        /// </summary>
        private static char[] CurrHdrTermNum = new char[3];
        private static char[] CurrHdrOperatorName = new char[10];
        private static char[] CurrHdrKitCyvaRaCode = new char[19];
        private static char[] CurrHdrDate = new char[8];
        private static char[] CurrHdrTime = new char[6];
        private static char[] CurrHdrFunctionExt = new char[3];
        private static char[] CurrHdrCustomerCode = new char[5];
        private static char[] CurrHdrMachineCode = new char[6];
        private static char[] CurrHdrReaderCode = new char[6];
        private static char[] CurrHdrSystemID = new char[3];
        private static char[] CurrHdrModel = new char[2];

        /// <summary>
        /// Indexed by (int)BRFunction, so the order must match that enum: fcAuditCL gives "caa" and
        /// fcFirmware gives "cau".
        /// </summary>
        public static string[] FunctionExt = { "caa", "daa", "bra", "cam", "cas", "cau" };
        /// <summary>
        /// Six characters, which fills the 6-wide machine and reader fields exactly; as MachineCode
        /// it also selects the path without a machine folder in OutgoingFilePrepare.
        /// </summary>
        public static string CodeNotManaged = "______";

        public const int Interval = 2000;           //2 s
        /// <summary>
        /// Must equal the sizes of header and footer; every read, write and index in the class (84,
        /// 83, 10) assumes these two values.
        /// </summary>
        public const int HEADER_LEN = 85;
        public const int FOLLOWER_LEN = 11;

        /// <summary>
        /// Private constructor; the class is used only through its static members.
        /// </summary>
        private CyvaRa() { }

        public static char[] CustomerCodeByCurrHdr
        {
            // Returns the stored array itself, so a caller that changes it changes the field
            // IncomingFilePrepare reads.
            get { return CurrHdrCustomerCode; }
        }

        /// <summary>
        /// Same as the full overload, with the footer text dropped.
        /// </summary>
        public static bool FileCheck(string fileName, ref string TermNum, ref string OperatorName, ref string headerStr, ref Queue<byte> body)
        {
            string footerStr = String.Empty;
            return FileCheck(fileName, ref TermNum, ref OperatorName, ref headerStr, ref body, ref footerStr);
        }

        /// <summary>
        /// Any exception, including a missing file or a too-short header, yields false instead of
        /// propagating.
        /// </summary>
        public static bool FileCheck(string fileName, ref string TermNum, ref string OperatorName, ref string headerStr, ref Queue<byte> body, ref string footerStr)
        {
            bool result;
            try
            {
                // The body is sized before opening; an empty body or a sizing failure gives 0 and
                // the file is rejected.
                int length = computeBodyLength(fileName);
                if (length < 1) return false;

                FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read);
                using (BinaryReader reader = new BinaryReader(fs))
                {
                    // Reads into the shared header buffer, so a later BinFileWrite without a new
                    // OutgoingFilePrepare would write this header.
                    if (reader.Read(header, 0, HEADER_LEN) != HEADER_LEN) return false;
                    headerStr = HeaderEncoding.GetString(header);
                    // Fills TermNum, OperatorName and the CurrHdr fields from the header text.
                    HeaderCheck(headerStr, ref TermNum, ref OperatorName);

                    byte[] data = new byte[length];
                    reader.Read(data, 0, length);
                    // The queue holds the body only, in file order.
                    body = new Queue<byte>(data);

                    // True only when all 11 footer bytes were read; FooterCheck below must also
                    // pass for true to be returned.
                    result = reader.Read(footer, 0, FOLLOWER_LEN) == FOLLOWER_LEN;
                    footerStr = HeaderEncoding.GetString(footer);
                    if (!FooterCheck(data, footer)) return false;
                    
                    reader.Close();
                }

                fs.Close();
            }
            catch 
            {
                return false;
            }

            return result;
        }

        /// <summary>
        /// For .cam, .cas and .cau files the body length is the file size minus trailing bytes
        /// after the last '&gt;' and minus header and footer. Other files are scanned as text
        /// lines. Errors are shown in a message box, and the count reached so far is returned.
        /// </summary>
        public static int computeBodyLength(string file)
        {
            int length = 0;
            bool checkHeader = false;

            try
            {
                // The match is case-sensitive, so ".CAM" takes the text-line branch.
                if (Path.GetExtension(file) == ".cam" || Path.GetExtension(file) == ".cas" || Path.GetExtension(file) == ".cau")
                {
                    FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
                    BinaryReader r = new BinaryReader(fs);
                    int len = (int)r.BaseStream.Length;
                    byte[] b = r.ReadBytes(len);

                    // Walks back from the end, dropping bytes until a '>' is met; with no '>' at
                    // all, len drops to 0 and the length stays 0.
                    for (int i = ((int)(r.BaseStream.Length - 1)); i >= 0; i--)
                    {
                        byte b1 = b[i];
                        if (b1 == '>') break;
                        len--;
                    }

                    // The smallest file has an empty body.
                    if (len >= CyvaRa.HEADER_LEN + CyvaRa.FOLLOWER_LEN)
                    {
                        // Example: a 200-byte file ending in '>' gives 200 - 85 - 11 = 104; with 3
                        // extra bytes after that '>' the same 104 results.
                        length = len - CyvaRa.HEADER_LEN - CyvaRa.FOLLOWER_LEN;
                    }
                    r.Close();
                }
                else
                {
                    // Text branch: each line adds its length plus 2 for a CR LF pair. The header
                    // line adds only its characters beyond 85 plus 2, and the footer line stops
                    // counting before it is added. Example: an 85-character header, one
                    // 40-character line and a footer give 2 + 42 = 44.
                    StreamReader reader = new StreamReader(file);
                    while (!reader.EndOfStream)
                    {
                        string s = reader.ReadLine();

                        if (s.Length > 0 && isFooter(s))
                            checkHeader = false;

                        if (checkHeader)
                            length += s.Length + 2;

                        if (s.Length > 0 && isHeader(s))
                        {
                            checkHeader = true;
                            length += s.Length - CyvaRa.HEADER_LEN + 2;
                        }
                    }
                    reader.Close();
                }
            }
            catch (Exception e)
            {
                // The exception is swallowed; callers see only the returned count.
                MessageBox.Show(e.Message, "Errore");
            }

            return length;
        }

        /// <summary>
        /// length ends as 1 plus the index of the first '&gt;' when the string starts with '&lt;',
        /// so '&gt;' at index 10 gives 11 and true. A 10-character string starting with '&lt;' and
        /// no '&gt;' also gives 11. An empty string throws, which is why callers test Length first.
        /// </summary>
        public static bool isFooter(string str)
        {
            int length = 1;
            if (str[0] == '<')
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (str[i] == '>') break;
                    length++;
                }
            }
            if (length == FOLLOWER_LEN) return true;
            else return false;
        }

        /// <summary>
        /// Stops only at a '&gt;' sitting at index 84, giving 1 + 84 = 85. Otherwise length is 1
        /// plus the string length, so an 84-character line starting with '&lt;' also counts as a
        /// header.
        /// </summary>
        public static bool isHeader(string str)
        {
            int length = 1;
            if (str[0] == '<')
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if ((str[i] == '>') && (i == 84)) break;
                    length++;
                }
            }
            if (length == HEADER_LEN) return true;
            else return false;
        }

        /// <summary>
        /// Sums the characters at indices 1 to 82, i.e. everything between '&lt;' and the checksum,
        /// and keeps the low 8 bits. Example: a sum of 5000 gives 5000 - 19*256 = 136.
        /// </summary>
        public static byte HeaderCalculateCHK8(string header)
        {      
            int sum = 0;
            for (int i = 0; i < 82; i++) sum += header[i + 1];
            return (byte)sum;
        }
        
        /// <summary>
        /// Index 83 is read after converting with HeaderEncoding, so it is the raw checksum
        /// byte.
        /// </summary>
        public static byte HeaderCHK8(string header)
        {
            // Converting back with the same one-byte-per-char encoding returns each char to its
            // original byte.
            byte[] bytes = HeaderEncoding.GetBytes(header);
            return bytes[83];
        }

        /// <summary>
        /// Checks only length and the two delimiters; the checksum and field separators are not
        /// tested.
        /// </summary>
        public static bool HeaderCheck(string header)
        {
            if ((header.Length == HEADER_LEN) && (header[0] == '<') && (header[84] == '>')) return true;
            return false;
        }
        /// <summary>
        /// Walks the header left to right with i, copying fixed-width fields and requiring '|'
        /// after each: TermNum at 1-3, operator 5-14, kit 16-34, date 36-43, time 45-50, function
        /// 52-54, customer 56-60, machine 62-67, reader 69-74, system id 76-78, model 80-81. A
        /// header shorter than 85 throws on the first index test.
        /// </summary>
        private static bool HeaderCheck(string header, ref string TermNum, ref string OperatorName)
        {
            #region ILLUSTRAZIONE
            //   <TTT|1234567890|1234567890123456789|yyyyMMdd|HHmmss|CCC|CCCCC|XXXXXX|XXXXXX|jjj|Model|Z>
            //              TermNum              KitBR                      CustNum MachCode RdCode SysID  CHK8
            //              OperatorName                       Date    Time    Functn       
            #endregion

            int i = 0;

            // CHECK SCHEMA
            if ((header[i++] != '<') || (header[84] != '>')) return false;

            // CHECK KEY
            byte chk8 = HeaderCHK8(header);
            // Index 83 is not copied into any field; it only has to match the sum of indices 1 to
            // 82.
            if (HeaderCalculateCHK8(header) != chk8) return false;

            // CHECK FIELD
            int j;
            for (j = 0; j < CurrHdrTermNum.Length; j++)
                CurrHdrTermNum[j] = header[i++];

            if (header[i++] != '|') return false;

            for (j = 0; j < CurrHdrOperatorName.Length; j++)
                CurrHdrOperatorName[j] = header[i++];

            if (header[i++] != '|') return false;

            for (j = 0; j < CurrHdrKitCyvaRaCode.Length; j++)
                CurrHdrKitCyvaRaCode[j] = header[i++];

            if (header[i++] != '|') return false;

            for (j = 0; j < CurrHdrDate.Length; j++)
                CurrHdrDate[j] = header[i++];

            if (header[i++] != '|') return false;

            for (j = 0; j < CurrHdrTime.Length; j++)
                CurrHdrTime[j] = header[i++];

            if (header[i++] != '|') return false;

            for (j = 0; j < CurrHdrFunctionExt.Length; j++)
                CurrHdrFunctionExt[j] = header[i++];

            if (header[i++] != '|') return false;

            for (j = 0; j < CurrHdrCustomerCode.Length; j++)
                CurrHdrCustomerCode[j] = header[i++];

            if (header[i++] != '|') return false;

            for (j = 0; j < CurrHdrMachineCode.Length; j++)
                CurrHdrMachineCode[j] = header[i++];

            if (header[i++] != '|') return false;

            for (j = 0; j < CurrHdrReaderCode.Length; j++)
                CurrHdrReaderCode[j] = header[i++];

            if (header[i++] != '|') return false;

            for (j = 0; j < CurrHdrSystemID.Length; j++)
                CurrHdrSystemID[j] = header[i++];

            if (header[i++] != '|') return false;

            for (j = 0; j < CurrHdrModel.Length; j++)
                CurrHdrModel[j] = header[i++];

            // Index 82 holds the last separator, so the checksum byte at 83 and '>' at 84 close
            // the header.
            if (header[i++] != '|') return false;

            // TermNum and OperatorName are set only when every separator matched; the other fields
            // stay in the static buffers.
            TermNum = new string(CurrHdrTermNum);
            OperatorName = new string(CurrHdrOperatorName);

            return true;
        }

        /// <summary>
        /// The '&lt;' at index 0, the '&gt;' at index 10 and the big-endian CRC-32 in bytes 6-9
        /// decide the result.
        /// </summary>
        private static bool FooterCheck(byte[] body, byte[] follower)
        {
            // The CRC covers the whole body array; footer bytes 1 to 4 (the length) play no part
            // in the check.
            uint crcref = GetCrc32(body, body.Length);
            if ((follower[0] != '<') || (follower[10] != '>'))
                return false;
            // Big-endian assembly: bytes 12 34 56 78 (hex) give 0x12345678.
            uint crc = ((uint)follower[6] << 24) | ((uint)follower[7] << 16) | ((uint)follower[8] << 8) | follower[9];
            return crc == crcref;
        }

        /// <summary>
        /// Builds a relative path from the last parsed header, with '*' placeholders in model, kit
        /// and reader turned into '_'. Function codes outside the switch, such as "cas" and "cau",
        /// give an empty string.
        /// </summary>
        public static string IncomingFilePrepare(string incomingFileNameWithoutExtension)
        {
            string outFile = string.Empty;
            string Model = new string(CurrHdrModel).Replace('*', '_');
            string CustomerCode = new string(CurrHdrCustomerCode);
            string KitCyvaRaCode = new string(CurrHdrKitCyvaRaCode).Replace('*', '_');
            string MachineCode = new string(CurrHdrMachineCode);
            string ReaderCode = new string(CurrHdrReaderCode).Replace('*', '_');
            string Date = new string(CurrHdrDate);
            string Time = new string(CurrHdrTime);
            string FunctionExt = new string(CurrHdrFunctionExt);

            switch (FunctionExt)
            {
                case "caa":
                    // Example: Zip_NorraRio\<kit>\<kit>_20240131235959.caa, with date and time run
                    // together.
                    outFile = @"Zip_NorraRio\" + KitCyvaRaCode + @"\" + KitCyvaRaCode + @"_" + Date + Time + @"." + FunctionExt;
                    break;
                case "daa":
                    outFile = @"DA\" + KitCyvaRaCode + @"\" + KitCyvaRaCode + @"_" + Date + Time + @"." + FunctionExt;
                    break;
                case "bra":
                    outFile = @"Bridge\" + KitCyvaRaCode + @"\" + KitCyvaRaCode + @"_" + Date + Time + @"." + FunctionExt;
                    break;
                case "cam":
                    // "cam" files go straight under the kit folder, with no leading category
                    // folder.
                    outFile = KitCyvaRaCode + @"\" + KitCyvaRaCode + @"_" + Date + Time + @"." + FunctionExt;
                    break;
                default: break;
            }

            return outFile;
        }

        /// <summary>
        /// Uses customer "00000" and unmanaged machine and reader codes, which gives the path
        /// without a machine folder.
        /// </summary>
        public static string OutgoingFilePrepare(DateTime myDateTime, BRFunction Function, int SystemID)
        {
            string argCustomerCode = "00000";
            string MachineCode = CodeNotManaged;
            string ReaderCode = CodeNotManaged;
            return OutgoingFilePrepare(myDateTime, Function, SystemID, argCustomerCode, MachineCode, ReaderCode);
        }
        
        public static string OutgoingFilePrepare(DateTime myDateTime, BRFunction Function, int SystemID, string argCustomerCode,
	                        string MachineCode, string ReaderCode)
        {
            string outFile;

            // A failed TryParse sets the value to 0, not 99999, so a non-numeric code becomes
            // "00000"; "123" becomes "00123".
            uint lCustomerCode = 99999;
            uint.TryParse(argCustomerCode, out lCustomerCode);
            string CustomerCode = lCustomerCode.ToString("00000");

            // MachineCode and ReaderCode need at least 6 characters, or Substring throws. SystemID
            // prints as three decimal digits, e.g. 0x50 gives "080". The checksum must land at
            // index 83, so this text must be 83 characters long, which holds when the model text
            // is two characters.
            string MiddlePart = "<000|**********|*******************|" + myDateTime.ToString("yyyyMMdd|HHmmss")
                                + "|" + FunctionExt[(int)Function] + "|" + CustomerCode + "|" + MachineCode.Substring(0, 6)
                                + "|" + ReaderCode.Substring(0, 6) + "|" + SystemID.ToString("000") + "|" + SysID.Model((SysIDCode) SystemID) + "|";

            // Same sum as HeaderCalculateCHK8, so a header built here passes HeaderCheck when read
            // back.
            int sum = 0;
            for (int i = 0; i < 82; i++) sum += MiddlePart[i + 1];

            // (char)sum keeps more than 8 bits, but the byte cast below keeps only the low 8,
            // matching the checksum's byte form.
            MiddlePart += (char)sum + ">";
            // Fills the shared header buffer that BinFileWrite writes next; each char is cast
            // straight to a byte.
            for (int j = 0; j < HEADER_LEN; j++) header[j] = (byte)MiddlePart[j];

            // Without a managed machine code the file sits in the customer folder. Otherwise it
            // sits in a machine subfolder beneath it. Both names are model, customer, machine and
            // reader codes, then '_' and yyyyMMddHHmmss, then the function extension.
            if (MachineCode == CodeNotManaged)
                outFile = CustomerCode + @"\" + SysID.Model((SysIDCode)SystemID) + CustomerCode + MachineCode.Substring(0, 6) + ReaderCode.Substring(0, 6)
                                + "_" + myDateTime.ToString("yyyyMMddHHmmss") + "." + FunctionExt[(int)Function];
            else
                outFile = CustomerCode + @"\" + MachineCode.Substring(0, 6) 
                                + @"\" + SysID.Model((SysIDCode)SystemID) + CustomerCode + MachineCode.Substring(0, 6) + ReaderCode.Substring(0, 6)
                                + "_" + myDateTime.ToString("yyyyMMddHHmmss") + "." + FunctionExt[(int)Function];
            return outFile;
        }

        /// <summary>
        /// Tries name_0001.ext, name_0002.ext and so on up to _9999, stopping at the first that
        /// does not exist. If all exist, the _9999 name is returned anyway. A result containing
        /// invalid path characters becomes empty.
        /// </summary>
        public static string BkpFileNameCheck(string bkpFileName)
        {
            string newName = string.Empty;
            string fileFormat = Path.GetFileNameWithoutExtension(bkpFileName) + "_{0}" + Path.GetExtension(bkpFileName);
            for (int i = 1; i < 10000; i++)
            {
                string ext = i.ToString("0000");

                newName = Path.GetDirectoryName(bkpFileName) + @"\" + string.Format(fileFormat, ext);
                if (!File.Exists(newName)) break;
            }

            int invalidChars = newName.IndexOfAny(Path.GetInvalidPathChars());

            if (invalidChars >= 0) newName = string.Empty;

            return newName;
        }

        /// <summary>
        /// Each queue holds only the body, after the 85 header bytes are removed, so the
        /// comparison covers the body. A short file makes ReadByte throw, which gives fcError.
        /// </summary>
        public static FileCompare FilesWithSameBody(string fileName1, string fileName2)
        {
            #region ILLUSTRAZIONE
            //   <TTT|1234567890|1234567890123456789|yyyyMMdd|HHmmss|CCC|CCCCC|XXXXXX|XXXXXX|jjj|Model|Z>
            //              TermNum              KitBR                      CustNum MachCode RdCode SysID  CHK8
            //              OperatorName                       Date    Time    Functn       
            #endregion

            FileCompare result = FileCompare.fcUnknown;
            string header = string.Empty;
            string TermNum = string.Empty;
            string OperatorName = string.Empty;

            long length;
            byte dataFile = 0;

            Queue<byte> queue1 = new Queue<byte>();
            Queue<byte> queue2 = new Queue<byte>();
            byte[] follower1 = new byte[FOLLOWER_LEN];
            byte[] follower2 = new byte[FOLLOWER_LEN];

            try
            {
                // LETTURA - FILE 1
                length = computeBodyLength(fileName1);
                FileStream fs = File.Open(fileName1, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(fs);
                if (length < 1)
                {
                    reader.Close();
                    return FileCompare.fcError;
                }

                Queue<byte> headerQueue = new Queue<byte>();
                dataFile = 0;
                // ReadByte throws at end of stream, so a file shorter than 85 bytes ends in the
                // catch with fcError.
                while (headerQueue.Count < HEADER_LEN)
                {
                    dataFile = reader.ReadByte();
                    headerQueue.Enqueue(dataFile);
                }

                if (headerQueue.Count != HEADER_LEN)
                {
                    reader.Close();
                    return FileCompare.fcError;
                }

                header = string.Empty;
                byte[] bytes = headerQueue.ToArray();
                header = HeaderEncoding.GetString(bytes);
                // A bad header marks fcError, but reading continues; the early return waits until
                // the footer has been checked too.
                if (!HeaderCheck(header, ref TermNum, ref OperatorName)) 
                    result = FileCompare.fcError;

                // Body bytes are appended after the header bytes in the same queue; the header is
                // dequeued afterwards.
                for (long k = 0; k < length; k++)
                {
                    dataFile = reader.ReadByte();
                    headerQueue.Enqueue(dataFile);
                }

                for (long k = 0; k < CyvaRa.FOLLOWER_LEN; k++)
                {
                    follower1[k] = reader.ReadByte();
                }
                reader.Close();

                // Dequeuing the 85 header bytes leaves only the body, which FooterCheck and the
                // comparison use.
                for (int k = 0; k < HEADER_LEN; k++) headerQueue.Dequeue();
                queue1 = headerQueue;
                if (!FooterCheck(queue1.ToArray(), follower1))
                    result = FileCompare.fcError;

                if (result == FileCompare.fcError) return result;



                // LETTURA - FILE 2
                length = computeBodyLength(fileName2);
                // Second file, read and checked in the same steps as the first.
                FileStream fs1 = File.Open(fileName2, FileMode.Open, FileAccess.Read);
                BinaryReader reader1 = new BinaryReader(fs1);
                if (length < 1)
                {
                    reader1.Close();
                    return FileCompare.fcError;
                }

                Queue<byte> headerQueue1 = new Queue<byte>();
                dataFile = 0;
                while (headerQueue1.Count < HEADER_LEN)
                {
                    dataFile = reader1.ReadByte();
                    headerQueue1.Enqueue(dataFile);
                }

                if (headerQueue1.Count != HEADER_LEN)
                {
                    reader1.Close();
                    return FileCompare.fcError;
                }

                header = string.Empty;
                bytes = headerQueue1.ToArray();
                header = HeaderEncoding.GetString(bytes);
                if (!HeaderCheck(header, ref TermNum, ref OperatorName))
                    result = FileCompare.fcError;

                for (long k = 0; k < length; k++)
                {
                    dataFile = reader1.ReadByte();
                    headerQueue1.Enqueue(dataFile);
                }

                for (long k = 0; k < CyvaRa.FOLLOWER_LEN; k++)
                {
                    follower2[k] = reader1.ReadByte();
                }
                reader1.Close();

                for (int k = 0; k < HEADER_LEN; k++) headerQueue1.Dequeue();
                queue2 = headerQueue1;
                if (!FooterCheck(queue2.ToArray(), follower2))
                    result = FileCompare.fcError;

                if (result == FileCompare.fcError) return result;

                // COMPARAZIONE
                result = FileCompare.fcSameBody;
                // Different body lengths decide fcDiffBody at once; equal lengths are compared
                // byte by byte, stopping at the first mismatch.
                if (queue1.Count != queue2.Count)
                    result = FileCompare.fcDiffBody;
                else
                {
                    while (queue1.Count > 0)
                    {
                        if (queue1.Dequeue() != queue2.Dequeue())
                        {
                            result = FileCompare.fcDiffBody;
                            break;
                        }
                    }
                }

                return result;
            }
            catch
            {
                // Any I/O or read-past-end error gives fcError.
                return FileCompare.fcError;
            }
        }


        /// <summary>
        /// Writes the shared header (built by OutgoingFilePrepare), then the body, then a fresh
        /// footer, creating the target folder if needed. An existing file is truncated by
        /// FileMode.Create. Any failure is rethrown as a general exception, so false is never
        /// returned.
        /// </summary>
        public static bool BinFileWrite(string binFileName, byte[] body)
        {
            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(binFileName)))
                    Directory.CreateDirectory(Path.GetDirectoryName(binFileName));

                FileStream fs;
                if (!File.Exists(binFileName))
                    fs = File.Create(binFileName);
                else
                    fs = File.Open(binFileName, FileMode.Create, FileAccess.Write);

                // SCRITTURA HEADER
                BinaryWriter writer = new BinaryWriter(fs);
                writer.Write(header, 0, header.Length);
                
                // SCRIVI BODY
                writer.Write(body, 0, body.Length);

                // SCRIVI FOLLOWER
                string MiddlePart = "<0000|0000>";
                // Footer template: '<' at 0, '|' at 5, '>' at 10. Bytes 1-4 get the body length
                // and 6-9 the CRC, both big-endian. Example: a 300-byte body gives length bytes 00
                // 00 01 2C.
                for (int j = 0; j < CyvaRa.FOLLOWER_LEN; j++) CyvaRa.footer[j] = (byte)MiddlePart[j];
                uint crc = GetCrc32(body, body.Length);
                footer[1] = (byte)(body.Length >> 24); footer[2] = (byte)(body.Length >> 16);
                footer[3] = (byte)(body.Length >> 8); footer[4] = (byte)(body.Length);
                footer[6] = (byte)(crc >> 24); footer[7] = (byte)(crc >> 16);
                footer[8] = (byte)(crc >> 8); footer[9] = (byte)(crc);
                writer.Write(footer, 0, footer.Length);

                writer.Close();
                return true;
            }
            catch (Exception)
            {
                throw new Exception("CyvaRa binary file not writed");
            }
        }

        /// <summary>
        /// Same footer layout as BinFileWrite, built in a new array so the shared footer buffer is
        /// untouched.
        /// </summary>
        private static byte[] FollowerCalculate(byte[] body)
        {
            byte[] follower = new byte[FOLLOWER_LEN];

            // SCRIVI FOLLOWER
            string MiddlePart = "<0000|0000>";
            for (int j = 0; j < CyvaRa.FOLLOWER_LEN; j++) follower[j] = (byte)MiddlePart[j];
            uint crc = GetCrc32(body, body.Length);
            follower[1] = (byte)(body.Length >> 24); follower[2] = (byte)(body.Length >> 16);
            follower[3] = (byte)(body.Length >> 8); follower[4] = (byte)(body.Length);
            follower[6] = (byte)(crc >> 24); follower[7] = (byte)(crc >> 16);
            follower[8] = (byte)(crc >> 8); follower[9] = (byte)(crc);

            return follower;
        }

        private static byte[] ConvertStringToBytes(string input)
        {
            MemoryStream stream = new MemoryStream();
            // StreamWriter over a stream writes UTF-8 with no byte-order mark, so non-ASCII
            // characters take several bytes.
            using (StreamWriter writer = new StreamWriter(stream))
            {
                writer.Write(input);
                writer.Flush();
            }
            // MemoryStream.ToArray still works after the writer has closed the stream.
            return stream.ToArray();
        }

        //**************************************************
        //
        // CRC16, i. e. POLYNOMIAL 0xA001
        //
        //**************************************************
        public static ushort GetCrc16(byte[] b, int size)
        {
            // Reflected form of the 0x8005 polynomial, starting from 0xFFFF with no final
            // inversion; bits are processed least significant first.
            ushort old_poly = 0xA001;

            uint crc = 0xFFFF;
            for (int i = 0; i < size; i++)
            {
                // Masking with 0xFF leaves the byte value as it is; only the low 8 bits of crc are
                // mixed in.
                crc = crc ^ (b[i] & 0xFFu);
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x0001) == 1)
                    {
                        crc >>= 1;
                        crc &= 0x7FFF;
                        crc ^= old_poly;
                    }
                    else
                    {
                        crc >>= 1;
                        crc &= 0x7FFF;
                    }
                }
            }
            return (ushort)crc;
        }

        //**************************************************
        //
        // CRC32, i. e. POLYNOMIAL 0x04C11DB7
        //
        //**************************************************
        public static uint GetCrc32(byte[] P_Buf, int Size)
        {
            // X(Age)^32+X(Age)^26+X(Age)^23+X(Age)^22+X(Age)^16+X(Age)^12+X(Age)^11+X(Age)^10+X(Age)^8+X(Age)^7+X(Age)^5+X(Age)^4+X(Age)^2+X(Age)+1
            //multinomio =        100000100110000010001110110110111b
            uint POLY = 0xEDB88320;
            int i, j;
            uint P_Data;
            // Reflected 0x04C11DB7 polynomial, starting from all ones and inverted at the end.
            // This is the common CRC-32, so "123456789" gives 0xCBF43926.
            uint CRC = 0xFFFFFFFF;
            for (i = 0; i < Size; i++)
            {
                P_Data = P_Buf[i];
                CRC = CRC ^ P_Data;
                for (j = 7; j >= 0; j--)
                {
                    // res is all ones when the low bit is 1 and zero otherwise, so the polynomial
                    // is applied without a branch: -(1) becomes 0xFFFFFFFF.
                    uint res = (uint)-((long)(CRC & 1));
                    CRC = (CRC >> 1) ^ (POLY & res);
                }
            }
            CRC = ~CRC;
            return CRC;
        }

        //**************************************************
        //
        //    ASCII TO BCD 
        //
        //**************************************************
        static byte ASCII_TO_BCD(char ascii)
        {
            // Hex digits of either case map to 0 to 15, e.g. 'c' gives 12; any other character,
            // such as 'G', gives 0xFF.
            byte bcd;

            bcd = 0xFF;
            if ((ascii >= '0') && (ascii <= '9'))		/* 0'0' to '9'  ->  0x00(0d) to 0x09(9d) */
            {
                bcd = (byte)(ascii - '0');
            }
            else if ((ascii >= 'A') && (ascii <= 'F'))	/* 'A' to 'F'  ->  0x0A(10d) to 0x0F(15d) */
            {
                bcd = (byte)(10 + ascii - 'A');
            }
            else if ((ascii >= 'a') && (ascii <= 'f'))	/* 'a' to 'f'  ->  0x0A(10d) to 0x0F(15d) */
            {
                bcd = (byte)(10 + ascii - 'a');
            }
            return bcd;
        }
    }



    ////////////////////////////////////////////////////////////////////////////////

    public enum SysIDCode
    {
        /// <summary>
        /// OutgoingFilePrepare casts SystemID to this enum and also prints it as three decimal
        /// digits, so NorraRioPlus (0x50) appears as "080" in the header.
        /// </summary>
        NorraRioBasicExe = 0x46,
        NorraRioBasicMdb = 0x4B,
        HiSilverMdb = 0x4C,
        NorraRioPlus = 0x50,
        HiGold = 0x51,
        HiPlatinumExe = 0x52,
        HiPlatinumMdb = 0x53,
        NorraRioLoader = 0x5A,
        NorraRioLoaderPlus = 0x5B,
        Unknown = 0xFF
    }

    ////////////////////////////////////////////////////////////////////////////////
}
