/*
 * Builds a binary setup file from queued parameter strings, prefixed by a header of customer,
 * machine and reader codes, a system ID and a timestamp, and hands the bytes to a derived class's
 * Save. The abstract members let the derived class supply the system list (GetDataView), the
 * target path (FileFullPath) and the write itself. Code fields are kept in step with the masked
 * text boxes and the checkbox, which are bound to application settings. btnStart is enabled only
 * while all three codes are complete and valid, or while codes are switched off. Pressing it
 * refreshes the path, refuses an existing file, encodes everything and saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using CommonRanges;
using CyvaRa;


namespace MkSetup2
{
    public abstract partial class BaseSendToFileForm : Form
    {
        #region Membri
        protected Queue<string> myParData;
        protected string myParSetName = string.Empty;
        protected ushort CustomerCode;
        protected byte SystemID;
        /// <summary>
        /// The array lengths (six) set the required text length that every handler checks against
        /// the masked boxes.
        /// </summary>
        protected char[] MachineCode = new char[] { '_', '_', '_', '_', '_', '_' };
        protected char[] ReaderCode = new char[] { '_', '_', '_', '_', '_', '_' };
        private string setupBinFileName = string.Empty;
        /// <summary>
        /// The same settings instance the designer bindings write to, so control edits and Save
        /// calls here share one store.
        /// </summary>
        private Properties.Settings mySettings = Properties.Settings.Default;
        #endregion

        #region Abstract Members
        /// <summary>
        /// Must return a table with columns named by the two arguments; cboSystemLoad binds the
        /// combo to them.
        /// </summary>
        protected abstract DataTable GetDataView(string sortField, string valueField);
        protected abstract bool Save(string fileName, byte[] body);
        /// <summary>
        /// Read afresh on every FileNameUpdate call rather than cached, so it reflects the fields
        /// at that moment.
        /// </summary>
        protected abstract string FileFullPath { get; }
        #endregion
        
        public BaseSendToFileForm(Queue<string> parData, string parSetName, string defaultValue, byte sysId)
        {
            myParData = parData;
            SystemID = sysId;
            myParSetName = parSetName;
            // Controls must exist before the language texts and combo items are applied.
            InitializeComponent();
            InitializeLanguage();
            // GetDataView is abstract, so the derived override runs here before the derived
            // constructor's body has run.
            this.cboSystemLoad(defaultValue);

            // Syncs the codes group with the checkbox state that InitializeComponent loaded from
            // settings.
            gbxCodes.Enabled = ckbSetupCodesCheck.Checked;
        }

        #region eventhandler controlli
        private void InitializeLanguage()
        {
            Text = Language.Stringhe.SalvaSuFile;
            gbxFileName.Text = Language.Stringhe.NomeDelFile;
            gbxSystemCodes.Text = Language.Stringhe.CodiciDelSistema;
            lblCustomerCode.Text = Language.Stringhe.CodiceCliente;
            lblMachineCode.Text = Language.Stringhe.CodiceMacchina;
            lblReaderCode.Text = Language.Stringhe.CodiceLettore;
            lblSystemModel.Text = Language.Stringhe.SistemaTipo;
            btnStart.Text = Language.Stringhe.Avvia;
        }

            private void Form_Load(object sender, EventArgs e)
        {
            
            // Settings values replace the field defaults only when their length matches. The
            // customer code also needs exactly five characters that pass Ranges.CheckCustomerCode
            // before Convert.ToUInt16 runs on it.
            if (ckbSetupCodesCheck.Checked)
            {
                if (mySettings.MachineCode.Length == MachineCode.Length)
                {
                    MachineCode = mySettings.MachineCode.ToCharArray();
                }
                if (mySettings.ReaderCode.Length == ReaderCode.Length)
                {
                    ReaderCode = mySettings.ReaderCode.ToCharArray();
                }
                if (mySettings.CustomerCode.Length == 5 && Ranges.CheckCustomerCode(mySettings.CustomerCode))
                {
                    CustomerCode = Convert.ToUInt16(mySettings.CustomerCode);
                }
            }
            FileNameUpdate();
        }
        
        public void cboSystemLoad(string defaultValue)
        {
            cboSystem.Items.Clear();
            string vals = "DisplayMember";
            string order = "ValueMember";
            //creo la tabella bindingsource
            DataView minitabella = new DataView(GetDataView(vals, order));
            //ordino
            minitabella.Sort = vals;
            //assegno al combo
            cboSystem.DataSource = minitabella;
            //assegno i campi da legare
            cboSystem.DisplayMember = vals;
            // DataSource is set before ValueMember, so selection events fired in between see a
            // different ValueMember; cboSystem_SelectedIndexChanged tests for this name to ignore
            // them.
            cboSystem.ValueMember = order;
            //assegno il valore di default
            cboSystem.SelectedValue = defaultValue;
        }
        
        private void NotifyComplete()
        {
            MessageBox.Show(Language.Stringhe.OperazioneConclusa);
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A machine code shorter than six characters is incomplete, so the last full code held
            // in the field is written back and the bound setting receives a full-length value.
            if (mtxtMachineCode.Text.Length < MachineCode.Length)
            {
                mtxtMachineCode.Text = new string(MachineCode);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            
            // Disabled first, and not re-enabled on the early return below; a text, combo or
            // checkbox handler must turn it back on.
            btnStart.Enabled = false;            
            FileNameUpdate();

            if (File.Exists(setupBinFileName))
            {
                MessageBox.Show(
                        "Il seguente file è già presente:" + Environment.NewLine + "- " + setupBinFileName,
                        Language.Stringhe.Attenzione
                        );
                return;
            }
            
            // Creo la coda di bytes che servirà a memorizzare i dati
            Queue<byte> ByteQueue = new Queue<byte>();

            // 1) Codice Cliente: 2
            ByteQueue.Enqueue((byte)(CustomerCode >> 8));
            // Customer code goes out big-endian: 12345 (0x3039) gives 0x30 then 0x39.
            ByteQueue.Enqueue((byte)(CustomerCode & 0xff));
            // 2) Codice Macchina: 6
            for (int z = 0; z < 6; z++) ByteQueue.Enqueue((byte)MachineCode[z]);
            // 3) Codice Lettore: 6
            for (int z = 0; z < 6; z++) ByteQueue.Enqueue((byte)ReaderCode[z]);
            // 4) Codice Sistema Famiglia: 1
            ByteQueue.Enqueue(SystemID);
            // 5) Data: 5
            string dtTemp = DateTime.Now.ToString("yy MM dd HH mm");
            // Each two-digit pair of the formatted timestamp becomes one byte by subtracting '0'
            // (48) from each digit: the pair "09" gives 0*10+9 = 9. The indices skip the
            // separating spaces.
            ByteQueue.Enqueue((byte)(((byte)dtTemp[0] - 48) * 10 + ((byte)dtTemp[1] - 48)));
            ByteQueue.Enqueue((byte)(((byte)dtTemp[3] - 48) * 10 + ((byte)dtTemp[4] - 48)));
            ByteQueue.Enqueue((byte)(((byte)dtTemp[6] - 48) * 10 + ((byte)dtTemp[7] - 48)));
            ByteQueue.Enqueue((byte)(((byte)dtTemp[9] - 48) * 10 + ((byte)dtTemp[10] - 48)));
            ByteQueue.Enqueue((byte)(((byte)dtTemp[12] - 48) * 10 + ((byte)dtTemp[13] - 48)));
            // 6) Numero di Parametri: 2
            ByteQueue.Enqueue((byte)(myParData.Count >> 8));
            // Big-endian count of every queued entry, including those the loop below skips for not
            // starting with 'P'.
            ByteQueue.Enqueue((byte)(myParData.Count));
            // 7) Generazione dati
            ushort tempVarLen = 0; // Usata per i tipi che indicano la dimensione della sequenza dati
            string[] temp = myParData.ToArray();
            for (int i = 0; i < myParData.Count; i++)
            {
                // Entry layout parsed below: 'P', decimal parameter number, 'T', decimal type
                // digits with the last digit before 'V' kept apart, 'V', value.
                string tempS = temp[i];

                // Se la voce corrente non è un parametro passo alla successiva
                if (tempS[0] != 'P') continue;

                // Assegno il flusso dei dati
                ushort tempVar = 0;
                // Digits after 'P' up to 'T' form the parameter number, written big-endian after a
                // 'P' byte: "P12..." gives 'P', 0x00, 0x0C.
                int z = 1;
                for (; z < tempS.Length && tempS[z] != 'T'; z++)
                    tempVar = (ushort)(tempVar * 10 + (tempS[z] - 48));
                ByteQueue.Enqueue((byte)'P');
                ByteQueue.Enqueue((byte)((tempVar & 0xFF00) >> 8));
                ByteQueue.Enqueue((byte)(tempVar & 0x00FF));
                // An entry with no 'T' ends after its parameter number.
                if(z >= tempS.Length || tempS[z]!='T') continue;

                z++;
                tempVar = 0;
                for (; z < tempS.Length && tempS[z] != 'V'; z++)
                {
                    // The character just before 'V' is kept as its character code in tempVarLen;
                    // earlier characters accumulate as decimal digits in tempVar.
                    if (z + 1 < tempS.Length && tempS[z + 1] == 'V') tempVarLen = (ushort)(tempS[z]); // Predispongo la dimensione della seguenza per gli eventuali byte aggiuntivi (massimo 16)
                    else                     tempVar = (ushort)(tempVar * 10 + (tempS[z] - 48));
                }
                ByteQueue.Enqueue((byte)'T');
                // Packs the low nibble of tempVar above tempVarLen's digit value. For "P12T41V300"
                // tempVar is 4 and tempVarLen is '1' (49), giving (4<<4)|1 = 0x41.
                ByteQueue.Enqueue((byte)(((tempVar & 0x0F) << 4) | (tempVarLen - 48))); 
                // Imposto il valore
                if (z >= tempS.Length || tempS[z] != 'V') continue;

                ByteQueue.Enqueue((byte)'V');
                z++;
                // A final type digit of '2' (50) marks a raw character sequence: tempVar
                // characters are copied as bytes, 0 meaning 16, stopping early if the entry ends.
                // "P3T52VABCDE" copies the five characters A to E.
                if (tempVarLen == 50) // Questo flag indica la presenza di un tipo che ha il numero di byte pari ad una sequenza variabile (0..16)
                {
                    if(tempVar == 0) tempVar = 16;
                    for (int y = 0; y < tempVar && (z+y)<tempS.Length; y++)
                        ByteQueue.Enqueue((byte)(tempS[z + y]));
                }
                else
                {
                    // Otherwise the rest of the entry is read as a decimal number and written
                    // little-endian in tempVar bytes. For "P12T41V300", 300 becomes 0x2C, 0x01,
                    // 0x00, 0x00.
                    uint tempVal = 0; // Dichiaro una variabile temporanea per convertire i valori
                    for (; z < tempS.Length; z++)
                        tempVal = (uint)(tempVal * 10 + (tempS[z] - 48));
                    for (int y = 0; y < tempVar; y++) 
                        ByteQueue.Enqueue((byte)((tempVal >> (y * 8)) & 0x00FF));
                }
            }
            
            // Exceptions from the derived Save are shown as a message; a false return shows
            // nothing.
            try
            {
                // Se non ci sono errori avverto di avvenuta operazione
                if (Save(setupBinFileName, ByteQueue.ToArray()))
                {
                    MessageBox.Show(
                        string.Format("{0}: {1}- {2}",
                        Language.Stringhe.DatiSalvatiNelSeguenteFile,
                        Environment.NewLine,
                        setupBinFileName)
                        );
                    
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void cboSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only after cboSystemLoad has set ValueMember and only when all three codes are
            // complete, so the stored SysID and the start button follow a fully filled form.
            if (cboSystem.SelectedValue != null && cboSystem.ValueMember=="ValueMember"&&
                Ranges.CheckCustomerCode(mtxtCustomerCode.Text) &&
                mtxtMachineCode.Text.Length == MachineCode.Length &&
                mtxtReaderCode.Text.Length == ReaderCode.Length)
            {
                SystemID = Convert.ToByte(cboSystem.SelectedValue);
                mySettings.SysID = SystemID.ToString();

                mySettings.Save();
                FileNameUpdate();
                
                btnStart.Enabled = true;
            }
        }
        #region Aggiorna Gui e memorizza variabili
        private void mtxtCustomerCode_TextChanged(object sender, EventArgs e)
        {
            // Nothing happens until all five digits are present; a code that then fails
            // Ranges.CheckCustomerCode flags an error and disables start.
            if (mtxtCustomerCode.Text.Length == 5)
            {
                if (Ranges.CheckCustomerCode(mtxtCustomerCode.Text))
                {
                    // Only reached after the range check, which is relied on to keep
                    // Convert.ToUInt16 from failing.
                    CustomerCode = Convert.ToUInt16(mtxtCustomerCode.Text);
                    this.err.SetError(mtxtCustomerCode, "");
                    if (mtxtMachineCode.Text.Length == MachineCode.Length && mtxtReaderCode.Text.Length == ReaderCode.Length)
                    {
                        FileNameUpdate();
                        btnStart.Enabled = true;
                    }
                }
                else
                {
                    this.err.SetError(mtxtCustomerCode, Language.Stringhe.Errore65535);
                    btnStart.Enabled = false;
                }
            }
        }

        private void mtxtCustomerCode_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            // A rejected keystroke is reported only while the code is still incomplete.
            if (mtxtCustomerCode.Text.Length < 5)
            {
                this.err.SetError(mtxtCustomerCode, Language.Stringhe.Errore65535);
                btnStart.Enabled = false;
            }
        }

        private void mtxtMachineCode_TextChanged(object sender, EventArgs e)
        {
            // The field is updated only from a complete six-character text, so an incomplete edit
            // leaves the last full code in place.
            if (mtxtMachineCode.Text.Length == MachineCode.Length)
            {
                MachineCode = mtxtMachineCode.Text.ToCharArray();
                if (Ranges.CheckCustomerCode(mtxtCustomerCode.Text) &&
                    mtxtReaderCode.Text.Length == ReaderCode.Length)
                {
                    FileNameUpdate();
                    this.err.SetError(mtxtMachineCode, "");
                    btnStart.Enabled = true;
                }
            }
            else
            {
                btnStart.Enabled = false;
            }
        }

        private void mtxtMachineCode_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            if (mtxtMachineCode.Text.Length < MachineCode.Length)
            {
                this.err.SetError(mtxtMachineCode, "Inserire una lettera od un numero");
                btnStart.Enabled = false;
            }
        }

        private void mtxtReaderCode_TextChanged(object sender, EventArgs e)
        {
            if (mtxtReaderCode.Text.Length == ReaderCode.Length)
            {
                // Same rule as the machine code: the field only takes complete six-character
                // texts.
                ReaderCode = mtxtReaderCode.Text.ToCharArray();
                this.err.SetError(mtxtReaderCode, "");
                if (Ranges.CheckCustomerCode(mtxtCustomerCode.Text) &&
                    mtxtMachineCode.Text.Length == MachineCode.Length)
                {
                    FileNameUpdate();
                    btnStart.Enabled = true;
                }
            }
            else
            {
                btnStart.Enabled = false;
            }
        }

        private void mtxtReaderCode_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            if (mtxtReaderCode.Text.Length < ReaderCode.Length)
            {
                this.err.SetError(mtxtReaderCode, "Inserire una lettera od un numero");
                btnStart.Enabled = false;
            }
        }

        private void FileNameUpdate()
        {
            setupBinFileName = FileFullPath;
            // Only the file name part is shown; the full path stays in setupBinFileName for the
            // existence check and Save.
            lblSetupFileName.Text = Path.GetFileName(setupBinFileName);
        }
        #endregion

        private void ckbSetupCodesCheck_CheckedChanged(object sender, EventArgs e)
        {
            if(ckbSetupCodesCheck.Checked)
            {
                gbxCodes.Enabled=true;
                if (Ranges.CheckCustomerCode(mtxtCustomerCode.Text) &&
                    mtxtMachineCode.Text.Length == ReaderCode.Length && 
                    mtxtReaderCode.Text.Length == ReaderCode.Length)
                {
                    // With codes switched on and the form complete, the fields are reloaded from
                    // the controls and the combo, so values set while codes were off are replaced.
                    CustomerCode = Convert.ToUInt16(mtxtCustomerCode.Text);
                    MachineCode = mtxtMachineCode.Text.ToCharArray();
                    ReaderCode = mtxtReaderCode.Text.ToCharArray();
                    SystemID = Convert.ToByte(cboSystem.SelectedValue);
                    this.err.SetError(mtxtCustomerCode, "");
                    this.err.SetError(mtxtMachineCode, "");
                    this.err.SetError(mtxtReaderCode, "");
                    btnStart.Enabled = true;

                    FileNameUpdate();
                }
                else
                {
                    btnStart.Enabled=false;
                }

            }
            else
            {
                gbxCodes.Enabled = false;
                CustomerCode = 0;
                // The header loop reads six characters from each array, so CodeNotManaged needs at
                // least six characters.
                MachineCode = CyvaRa.CyvaRa.CodeNotManaged.ToCharArray();
                ReaderCode = CyvaRa.CyvaRa.CodeNotManaged.ToCharArray();
                FileNameUpdate();
                this.err.SetError(mtxtCustomerCode, "");
                this.err.SetError(mtxtMachineCode, "");
                this.err.SetError(mtxtReaderCode, "");
                // With codes switched off, start is allowed whatever the boxes hold, since the
                // fields no longer come from them.
                btnStart.Enabled = true;

            }
        }

        /// <summary>
        /// Lets callers see whether the header carries real codes or the not-managed placeholders.
        /// </summary>
        public bool IsSetupCodeChecked
        {
            get { return ckbSetupCodesCheck.Checked; }
        }

        #endregion

        
    }
}
