/*
 * Loads a .mot firmware image into a dictionary of 256-byte pages, then either streams it page by
 * page to a MaxiKey through a serial command manager or packs it into a CRC-protected binary file
 * for CyvaRa, depending on the Mode given at construction. Opening a file starts a thread that
 * marshals back to the UI thread, checks each line's checksum, fills the shared page dictionary
 * and reads a seven-byte firmware ID from a sibling .ID file. In MaxiKey mode the write button
 * erases the key and sends one page; each PageTransferComplete event removes that page and sends
 * the next, until none remain and the file data is written. Command manager events are re-invoked
 * on the UI thread before they touch any control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using MBComm;
using System.Threading;
using CommonSettings;
using Language;
using System.IO.Ports;
using System.Collections;
using CyvaRa;

namespace FirmwareUpdate
{
    public partial class FirmwareUpdate : Form
    {
        /// <summary>
        /// Number of bytes in FirmwareID, both when it is read from the .ID file and when it is
        /// written ahead of the page records.
        /// </summary>
        private const int FirmwareID_Length = 7;

        public enum Mode
        {
            fuMaxiKey,
            fuCyvaRa
        };

        /// <summary>
        /// Set by StatusChanged when a key reports Empty or Data; a value of First limits when the
        /// write button may be enabled.
        /// </summary>
        private MaxikeyVersion maxikeyVersion = MaxikeyVersion.Unknown;
        /// <summary>
        /// Fixed by the constructor; it selects the labels, whether a serial command manager is
        /// created, and which write path is used.
        /// </summary>
        private Mode CurrentMode;
        private MBCommandManager myCmd;
        /// <summary>
        /// Page number mapped to a 256-byte page image in which every byte the file does not set
        /// stays 0xFF; in MaxiKey mode pages are removed as they are written.
        /// </summary>
        private Dictionary<int, byte[]> memory;
        /// <summary>
        /// The page currently being sent. It is static, so every instance of the form shares it,
        /// and StartThread, WriteFileOnMaxiKey and myCmd_PageTransferComplete all read and replace
        /// it.
        /// </summary>
        private static KeyValuePair<int, byte[]> kvp;
        private delegate void SampleDelegate(Object obj);

        byte[] FirmwareID;
        /// <summary>
        /// Passed to OutgoingFilePrepare when a CyvaRa file is saved.
        /// </summary>
        byte SystemID = 0xFF;

        /// <summary>
        /// Sets mode-specific texts before Load runs, so the form shows the right title and status
        /// even before the command manager reports anything.
        /// </summary>
        public FirmwareUpdate(Mode mode)
        {
            CurrentMode = mode;
            InitializeComponent();
            this.Load += new EventHandler(Form1_Load);
            this.tsfileonkey.Text = "- -";

            if (CurrentMode == Mode.fuMaxiKey)
            {
                this.Text = "Maxi Key sw Update";
                this.tslStatus.Text = Stringhe.MAXIKEYNONCONNESSA;
                this.btnWrite.Text = Stringhe.ScritturaMaxiKey;
            }
            else
            {
                this.Text = "CyvaRa sw Update";
                this.tslStatus.Text = "";
                this.btnWrite.Text = Stringhe.Salva;
            }
            this.btnOpenFile.Text = Stringhe.Apri;
            memory = new Dictionary<int, byte[]>();
            this.pgbStatus.Visible = false;
            FirmwareID = new byte[FirmwareID_Length];
        }

        /// <summary>
        /// The write button stays disabled until a file has been loaded and, in MaxiKey mode, until
        /// a version response allows it.
        /// </summary>
        void Form1_Load(object sender, EventArgs e)
        {
            this.btnWrite.Enabled = false;

            if (CurrentMode == Mode.fuMaxiKey)
            {
                // The port name must be set before the command manager is created on this port and
                // StartMkUpdate is called; the handlers are attached first so no early response is
                // missed.
                this.serialPort1.PortName = SuiteSettings.ComName;
                this.myCmd = MBCommandManager.GetInstance(serialPort1);
                this.myCmd.UPVersionReadResponse += new EventHandler<UPVersionReadResponseEventArgs>(myCmd_UPVersionReadResponse);
                this.myCmd.StatusChanged += new EventHandler<MKStatusEventArgs>(myCmd_StatusChanged);
                myCmd.PageTransferComplete += new EventHandler(myCmd_PageTransferComplete);
                myCmd.UPError += UpdateError;
                this.myCmd.StartMkUpdate();
            }
        }

        #region UpdateError
        /// <summary>
        /// Re-invokes itself on the UI thread when raised from another thread, then shows an error
        /// box.
        /// </summary>
        private void UpdateError(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler sd = new EventHandler(UpdateError);
                Object[] obj = { sender, e };
                this.Invoke(sd, obj);
            }
            else
            {
                MessageBox.Show(Stringhe.Attenzione, Stringhe.Operazionenoneseguita, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region NotificateOperationOk
        /// <summary>
        /// Runs on its own thread, started by myCmd_PageTransferComplete, so the message box does
        /// not block that handler.
        /// </summary>
        private void NotifyOK()
        {
            MessageBox.Show(Stringhe.Operazioneeseguitacorrettamente);
        }
        #endregion

        #region myCmd_PageTransferComplete
        /// <summary>
        /// Drives the MaxiKey transfer one page at a time: the page in kvp has just been written,
        /// so it is removed and the first remaining entry becomes the next page to send. Any
        /// exception is swallowed.
        /// </summary>
        void myCmd_PageTransferComplete(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    EventHandler sd = new EventHandler(myCmd_PageTransferComplete);
                    Object[] obj = { sender, e };
                    this.Invoke(sd, obj);
                }
                else
                {
                    #region COMUNE
                    // The write button stays off while pages are still being sent, so a second
                    // write cannot start part-way through.
                    if (memory == null) return;
                    this.btnWrite.Enabled = false;
                    memory.Remove(kvp.Key);
                    // A fresh enumerator is taken after the removal, because changing the
                    // dictionary invalidates any earlier one; its first entry is the next page.
                    var enumerator = memory.GetEnumerator();
                    enumerator.MoveNext();
                    this.pgbStatus.Value++;
                    #endregion

                    // For example, with 3 pages the progress bar goes 1, 2, 3 and the third
                    // completion finds the dictionary empty.
                    if (memory.Count > 0)
                    {
                        kvp = enumerator.Current;
                        myCmd.UPWritePage((ushort)kvp.Key, kvp.Value);
                    }
                    else
                    {
                        // Once every page is sent, the firmware ID and the file's name without its
                        // folder go to the key, then the file is loaded again so that the
                        // dictionary is full for another write.
                        this.myCmd.UPWriteFileData(FirmwareID, Path.GetFileName(this.txtFileToTransfer.Text));
                        this.pgbStatus.Visible = false;
                        Thread loadMemory = new Thread(StartThread);
                        loadMemory.Start(this.txtFileToTransfer.Text);
                        Thread thrOk = new Thread(NotifyOK);
                        // The new thread takes the UI culture so that any culture-dependent lookup
                        // it makes uses the same language as the form.
                        thrOk.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                        thrOk.Start();
                        this.btnOpenFile.Enabled = true;
                        this.txtFileToTransfer.Enabled = true;
                    }
                }
            }
            catch { }
        }
        #endregion
        #region myCmd_StatusChanged
        /// <summary>
        /// NotPresent puts the form back to its idle state; Empty and Data only record the key's
        /// version, which the next version response uses.
        /// </summary>
        void myCmd_StatusChanged(object sender, MKStatusEventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler<MKStatusEventArgs> sd = new EventHandler<MKStatusEventArgs>(myCmd_StatusChanged);
                Object[] obj = { sender, e };
                this.Invoke(sd, obj);
            }
            else
            {
                switch (e.Status)
                {
                    case MaxikeyStatus.NotPresent:
                        this.tslStatus.Text = Stringhe.MAXIKEYNONCONNESSA;
                        this.tsfileonkey.Text = "- -";
                        this.btnWrite.Enabled = false;
                        this.pgbStatus.Visible = false;
                        this.btnOpenFile.Enabled = true;
                        this.txtFileToTransfer.Enabled = true;
                        break;
                    case MaxikeyStatus.Empty:
                    case MaxikeyStatus.Data:
                        maxikeyVersion = e.Version;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
        #region myCmd_UPVersionReadResponse
        /// <summary>
        /// Refreshes the status labels from a version response and decides whether writing is
        /// allowed. Labels are only reassigned when their text differs, so repeated responses leave
        /// them as they are.
        /// </summary>
        void myCmd_UPVersionReadResponse(object sender, UPVersionReadResponseEventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    EventHandler<UPVersionReadResponseEventArgs> sd = new EventHandler<UPVersionReadResponseEventArgs>(myCmd_UPVersionReadResponse);
                    Object[] obj = { sender, e };
                    this.Invoke(sd, obj);
                }
                else
                {
                    if (e.FilePresent)
                    {
                        if (tsfileonkey.Text != e.FileName)
                        {
                            this.tsfileonkey.Text = e.FileName;
                        }
                        if (this.tslStatus.Text != Stringhe.MaxikeyCarica)
                        {
                            this.tslStatus.Text = Stringhe.MaxikeyCarica;
                            // A First-version key gets an extra note appended after the loaded or
                            // empty status.
                            if (maxikeyVersion == MaxikeyVersion.First)
                                this.tslStatus.Text += ". " + Stringhe.NonCompatibileNorraRio;
                        }
                    }
                    else
                    {
                        if (this.tsfileonkey.Text != "- -")
                            this.tsfileonkey.Text = "- -";
                        if (this.tslStatus.Text != Stringhe.MAXIKEYVUOTA)
                        {
                            this.tslStatus.Text = Stringhe.MAXIKEYVUOTA;
                            if (maxikeyVersion == MaxikeyVersion.First)
                                this.tslStatus.Text += ". " + Stringhe.NonCompatibileNorraRio;
                        }
                    }
                    // Writing needs a chosen file. It is allowed for any key version except First;
                    // for First it is allowed only while all seven FirmwareID bytes are zero,
                    // which is the state LoadIDWithZero leaves when no .ID file was read.
                    if (!string.IsNullOrEmpty(this.txtFileToTransfer.Text))
                    {
                        if (maxikeyVersion != MaxikeyVersion.First ||
                            (FirmwareID[0] == 0 &&
                             FirmwareID[1] == 0 &&
                             FirmwareID[2] == 0 &&
                             FirmwareID[3] == 0 &&
                             FirmwareID[4] == 0 &&
                             FirmwareID[5] == 0 &&
                             FirmwareID[6] == 0))
                            this.btnWrite.Enabled = true;
                        else
                            this.btnWrite.Enabled = false;
                    }
                    else
                    {
                        this.btnWrite.Enabled = false;
                    }
                }
            }
            catch { }
        }
        #endregion

        #region Checksum
        /// <summary>
        /// Checks one record line: the two-character record type is dropped, the last hex pair is
        /// the checksum, and the remaining hex pairs are summed modulo 256. The line is valid when
        /// that sum plus the checksum is 0xFF. For example "S1030000FC": the pairs 03, 00, 00 sum
        /// to 0x03, the checksum is 0xFC, and 0x03 + 0xFC = 0xFF, so it passes. A malformed hex
        /// pair throws, and LoadFileIntoMemory catches it.
        /// </summary>
        bool MotLineChecksum(string MotLine)
        {
            byte cks = 0, ck = 0;
            MotLine = MotLine.Remove(0, 2);
            ck = byte.Parse(MotLine.Substring(MotLine.Length - 2, 2), System.Globalization.NumberStyles.HexNumber);
            MotLine = MotLine.Remove(MotLine.Length - 2, 2);
            while (MotLine.Length > 0)
            {
                cks = (byte)(cks + byte.Parse(MotLine.Substring(0, 2), System.Globalization.NumberStyles.HexNumber));
                MotLine = MotLine.Remove(0, 2);
            }
            if ((byte)(cks + ck) == 0xFF) return true;
            else return false;
        }
        #endregion

        #region File operations
        /// <summary>
        /// Only the file name is taken here; parsing is handed to StartThread, which marks the
        /// write button disabled until a new load has finished.
        /// </summary>
        private void OpenFile(object sender, EventArgs e)
        {
            using (var OpenFile = new OpenFileDialog())
            {
                this.UseWaitCursor = true;
                Application.DoEvents();
                OpenFile.Filter = "*.mot|*.mot";
                if (OpenFile.ShowDialog() == DialogResult.OK)
                {
                    this.btnWrite.Enabled = false;
                    this.txtFileToTransfer.Text = OpenFile.FileName;
                    Thread loadMemory = new Thread(StartThread);
                    loadMemory.Start(this.txtFileToTransfer.Text);
                }
                this.UseWaitCursor = false;
            }
        }
        /// <summary>
        /// Started on a new thread but immediately re-invoked on the UI thread, so the file is
        /// parsed on the UI thread while the starting thread waits for it. On success kvp is set to
        /// the first page, ready for WriteFileOnMaxiKey.
        /// </summary>
        private void StartThread(object obj)
        {
            if (this.InvokeRequired)
            {
                SampleDelegate sd = new SampleDelegate(StartThread);
                Object[] obj2 = { obj };
                this.Invoke(sd, obj2);
            }
            else
            {
                string FileName = obj as string;
                if (!LoadFileIntoMemory(FileName))
                    return;
                var enumerator = memory.GetEnumerator();
                enumerator.MoveNext();
                kvp = enumerator.Current;
                // In MaxiKey mode the button is enabled later by myCmd_UPVersionReadResponse, once
                // the key's state is known.
                if (CurrentMode == Mode.fuCyvaRa)
                {
                    btnWrite.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the page dictionary from the file. It returns false when the file is missing,
        /// when any line fails its checksum or when anything throws, and true once the whole file
        /// is read and an ID is set.
        /// </summary>
        private bool LoadFileIntoMemory(string FileName)
        {
            if (!File.Exists(FileName))
                return false;
            try
            {
                memory.Clear();
                using (StreamReader DataFile = new StreamReader(FileName))
                {
                    while (DataFile.EndOfStream == false)
                    {
                        string mot = DataFile.ReadLine();
                        if (MotLineChecksum(mot) == false)
                            return false;
                        MotLine sMot = new MotLine(mot);
                        // Only S2 records are stored; every other record type still has its
                        // checksum checked but is otherwise skipped.
                        if (sMot.SCode == "S2")
                        {
                            if (!memory.ContainsKey(sMot.Page))
                            {
                                memory.Add(sMot.Page, new byte[256]);
                                for (int i = 0; i < 256; i++)
                                    memory[sMot.Page][i] = 0xFF;
                            }
                            int page = sMot.Page;
                            int address = sMot.Address;
                            // Bytes that run past the end of a page continue at offset 0 of the
                            // next page. For example, at address 250 with 10 bytes, bytes 0 to 5
                            // fill offsets 250 to 255, then page + 1 is created and bytes 6 to 9
                            // go to offsets 0 to 3. No new page is made when the last byte lands
                            // exactly on offset 255.
                            for (int i = 0; i < sMot.Byte.Length; )
                            {
                                memory[page][address++] = sMot.Byte[i++];
                                if (address >= 256 && i < sMot.Byte.Length)
                                {
                                    address = 0;
                                    page++;
                                    memory.Add(page, new byte[256]);
                                    for (int j = 0; j < 256; j++)
                                        memory[page][j] = 0xFF;
                                }
                            }
                        }
                    }
                    // A missing or unreadable .ID file leaves the seven ID bytes at zero.
                    if (LoadIDFromFile(FileName) != true)
                    {
                        LoadIDWithZero();
                    }
                    return true;
                }
            }
            catch (Exception)
            {
                return false; ;
            }
        }
        #endregion

        /// <summary>
        /// In MaxiKey mode the version handler is detached and pending UI messages are processed
        /// before the command manager stops and the serial port closes.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CurrentMode == Mode.fuMaxiKey)
            {
                this.myCmd.UPVersionReadResponse -= myCmd_UPVersionReadResponse;
                Application.DoEvents();
                this.myCmd.Stop();
                this.serialPort1.Close();
            }
        }

        #region WriteInMaxiKey
        /// <summary>
        /// The progress bar counts pages. In MaxiKey mode only the erase and the first page are
        /// sent here; myCmd_PageTransferComplete sends the rest.
        /// </summary>
        private void WriteFileOnMaxiKey(object sender, EventArgs e)
        {
            try
            {
                this.pgbStatus.Minimum = 0;
                this.pgbStatus.Maximum = memory.Count;
                this.pgbStatus.Value = 0;

                this.pgbStatus.Visible = true;
                this.btnOpenFile.Enabled = false;
                this.txtFileToTransfer.Enabled = false;

                if (CurrentMode == Mode.fuMaxiKey)
                {
                    this.myCmd.UPErase();
                    this.myCmd.UPWritePage((ushort)kvp.Key, kvp.Value);
                }
                else
                {
                    int i;
                    DateTime dtOra = DateTime.Now;
                    string UniqueFilename = CyvaRa.CyvaRa.OutgoingFilePrepare(dtOra, BRFunction.fcFirmware, SystemID, "00000", "000000", "000000");
                    // The saved file goes to the CyvaRa firmware folder and keeps the .mot file's
                    // base name, with the extension registered for the firmware function.
                    UniqueFilename = SuiteSettings.CyvaRaFirmwareDir + Path.GetFileNameWithoutExtension(txtFileToTransfer.Text) + "." + CyvaRa.CyvaRa.FunctionExt[(byte)BRFunction.fcFirmware];
                    // Output layout: the seven FirmwareID bytes, then one 262-byte record per
                    // page.
                    Queue<byte> NewData = new Queue<byte>();
                    try
                    {
                        for (i = 0; i < FirmwareID.Length; i++)
                        {
                            NewData.Enqueue(FirmwareID[i]);
                        }
                        // Each record is 0, page MSB, page LSB, 0, the 256 page bytes, then a
                        // CRC16 over the first 260 bytes stored low byte first. For page 0x0123
                        // the record starts 00 01 23 00. With N pages the file is 7 + 262 × N
                        // bytes.
                        byte[] newData = new byte[262];

                        var enumerator = memory.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            ushort CrcVal;
                            kvp = enumerator.Current;
                            newData[0] = 0;
                            newData[1] = (byte)(kvp.Key >> 8);	  //MSB
                            newData[2] = (byte)kvp.Key;	          //LSB
                            newData[3] = 0;
                            for (int j = 0; j < 256; j++)
                            {
                                newData[4 + j] = kvp.Value[j];
                            }
                            CrcVal = CyvaRa.CyvaRa.GetCrc16(newData, newData.Length - 2);
                            newData[newData.Length - 2] = (byte)CrcVal;
                            newData[newData.Length - 1] = (byte)(CrcVal >> 8);
                            for (i = 0; i < newData.Length; i++)
                            {
                                NewData.Enqueue(newData[i]);
                            }
                            this.pgbStatus.Value++;
                        }

                        try
                        {
                            if (CyvaRa.CyvaRa.BinFileWrite(UniqueFilename, NewData.ToArray()))
                            {
                                string message = Stringhe.DatiSalvatiNelSeguenteFile + ":" + Environment.NewLine;
                                message += "- " + UniqueFilename;
                                MessageBox.Show(message);
                            }
                        }
                        catch (Exception exw)
                        {
                            MessageBox.Show(exw.Message);
                        }
                        finally
                        {
                            this.pgbStatus.Visible = false;
                            this.btnOpenFile.Enabled = true;
                            this.txtFileToTransfer.Enabled = true;
                        }
                    }
                    catch (Exception exw)
                    {
                        MessageBox.Show(exw.Message);
                    }
                }
            }
            catch (Exception EXW)
            {
                MessageBox.Show(EXW.Message);
            }
        }
        #endregion

        #region FirmwareID manage
        void MaskFirmwareID()
        {
            if (memory[0x0FFF][0xDF] == (byte)'0')
            {
                memory[0x0FFF][0xDF] = (byte)'0';
                memory[0x0FFF][0xE3] = 0x03;
                memory[0x0FFF][0xEB] = (byte)'0';
                memory[0x0FFF][0xEF] = 0x03;
                memory[0x0FFF][0xF3] = (byte)'0';
                memory[0x0FFF][0xF7] = 0x03;
                memory[0x0FFF][0xFB] = 0x00;
            }
            if (memory[0x0FFF][0xDF] == (byte)'`')
            {
                memory[0x0FFF][0xDF] = (byte)'`';
                memory[0x0FFF][0xE3] = 0x06;
                memory[0x0FFF][0xEB] = (byte)'`';
                memory[0x0FFF][0xEF] = 0x06;
                memory[0x0FFF][0xF3] = (byte)'`';
                memory[0x0FFF][0xF7] = 0x06;
                memory[0x0FFF][0xFB] = 0x00;
            }
        }
        /// <summary>
        /// Copies the seven bytes at fixed offsets of page 0x0FFF into FirmwareID; it throws if
        /// that page was not loaded.
        /// </summary>
        void LoadIDFromFirmware()
        {
            FirmwareID[0] = memory[0x0FFF][0xDF];
            FirmwareID[1] = memory[0x0FFF][0xE3];
            FirmwareID[2] = memory[0x0FFF][0xEB];
            FirmwareID[3] = memory[0x0FFF][0xEF];
            FirmwareID[4] = memory[0x0FFF][0xF3];
            FirmwareID[5] = memory[0x0FFF][0xF7];
            FirmwareID[6] = memory[0x0FFF][0xFB];
        }
        void LoadIDWithZero()
        {
            FirmwareID[0] = 0;
            FirmwareID[1] = 0;
            FirmwareID[2] = 0;
            FirmwareID[3] = 0;
            FirmwareID[4] = 0;
            FirmwareID[5] = 0;
            FirmwareID[6] = 0;
        }

        /// <summary>
        /// Reads the ID from the file of the same name with extension .ID: the first line is
        /// skipped, and each of the next seven lines must hold a hex byte after its first ':'. A
        /// missing file or any bad line returns false, so the caller zeroes the ID.
        /// </summary>
        bool LoadIDFromFile(string Filename)
        {
            try
            {
                // A new array replaces the old one first, so a read that fails part-way leaves the
                // bytes already parsed and zeros in the rest.
                FirmwareID = new byte[FirmwareID_Length];
                string IDName = Path.ChangeExtension(Filename, "ID");

                if (File.Exists(IDName))
                {
                    using (StreamReader DataFile = new StreamReader(IDName))
                    {
                        DataFile.ReadLine();

                        for (int i = 0; i < 7; i++)
                        {
                            string ID = DataFile.ReadLine();
                            ID = ID.Trim();
                            ID = ID.Split(new char[1] { ':' })[1];
                            FirmwareID[i] = byte.Parse(ID, System.Globalization.NumberStyles.HexNumber);
                        }

                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false; ;
            }
        }
        #endregion
    }
}
