/*
 * Programs keys placed on a reader one after another. Key numbers, codes, discount and credit come
 * either from operator input with a sequential counter or from CSV rows held by the database
 * component. Reader events arrive through MyPcInterface, are marshalled to the UI thread and feed
 * AutomaticFormatManager, which validates the inputs, snapshots the old key into KeyPrev, builds
 * myMedia and starts TimerWrite; the tick calls WriteKey, which asks for any needed confirmations
 * and sends the write. The handlers share the flags _startFormat, write, write_enabled and
 * NewDataToBeLoaded, which let each inserted key be written once and make the next number or row
 * appear only after the written key leaves the reader. Nothing is written until btnStart_Click
 * sets _startFormat and arms write; Load subscribes the reader events, and FormClosing removes
 * them and saves the counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using System.Management;

using JalveLin;
using PCom;
using CommonSettings;
using CommonRanges;

namespace KeyCard
{
    /// <summary>
    /// Designer-built form: every control field is created in InitializeComponent, so the
    /// constructor calls it before touching any control. The control Names given there are the keys
    /// ValidateData switches on.
    /// </summary>
    public class AutomaticFormat : Form
    {
        private const int _indexSale = 0;
        private const int _indexFree = 1;
        /// <summary>
        /// Container passed to the components created in InitializeComponent (binding sources,
        /// database component, error provider, reader interface and timer); Dispose releases it
        /// when disposing is true.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// _keyNumber is the number the next write uses. Sequential mode reads it from
        /// mtxtKeyNumber before each write and steps it after a write or a duplicate, wrapping
        /// 9999999 to 1; CSV mode reads it from the row shown in txtKeyNumber. _stopKeyNumber is
        /// refreshed from txtKeyNumber2 on each key removal while the range box is checked.
        /// </summary>
        uint _keyNumber = 1, _stopKeyNumber = 1;
        /// <summary>
        /// True while a run is active. btnStart_Click sets it; passing the range end or running out
        /// of CSV rows clears it. AutomaticFormatManager and WriteKey do nothing without it, and
        /// the m_keypresent setter forwards presence changes only while it holds.
        /// </summary>
        bool _startFormat = false;        
        /// <summary>
        /// Armed by Start and by each key insertion. Cleared when a write is sent and again on
        /// success, so a key left on the reader is never written twice.
        /// </summary>
        bool write = false;
        /// <summary>
        /// Keeps TimerWrite from being started again while a write is already scheduled. It is
        /// cleared in the tick.
        /// </summary>
        bool write_enabled = false;
        /// <summary>
        /// Mirrors the Negative setting. It selects which credit range ValidateData applies,
        /// whether mtxtCredit has a mask, and whether InserisciCredito lets a sign through.
        /// </summary>
        bool negative = false;
        /// <summary>
        /// Set from the constructor argument. When true, WriteKey resets out-of-range bonus, reward
        /// and promo fields carried over from the old key before writing.
        /// </summary>
        bool _bonusEnabled = false;

        /// <summary>
        /// Chosen once in the constructor. True takes key data from CSV rows shown in read-only
        /// boxes; false uses the editable number box, the combos and the credit box.
        /// </summary>
        private bool _withCSV = false;
        /// <summary>
        /// StatusManager reads the mode through this property, not the field.
        /// </summary>
        public bool WithCSV
        {
            get { return _withCSV; }
        }

        /// <summary>
        /// Set after a successful write and consumed only when the key is removed. The next number
        /// or CSV row therefore appears only once the written key has left the reader.
        /// </summary>
        bool NewDataToBeLoaded = false;

        /// <summary>
        /// Shared default settings object. The constructor subscribes to its PropertyChanged event;
        /// AutomaticFormatCounter is read in Load and written back and saved in FormClosing.
        /// </summary>
        Properties.Settings mySettings = Properties.Settings.Default;

        /// <summary>
        /// Snapshot of the key as read, filled by AutomaticFormatManager before myMedia is rebuilt.
        /// WriteKey reads it for the blank-key test, the database warnings and the swapped-key
        /// check.
        /// </summary>
        public Key KeyPrev = new Key();
        /// <summary>
        /// Filled by WriteKey just before the write, and only for fcSale; for other function codes
        /// it is left as Reset made it.
        /// </summary>
        public Key KeyNew = new Key();
        /// <summary>
        /// User data gathered in WriteKey for fcSale keys. Names and mail come from the form;
        /// phone, address and note come from the database when a matching user exists.
        /// </summary>
        public User UserNew = new User();
        /// <summary>
        /// The CSV row's key note as of the last AutomaticFormatManager call; null in sequential
        /// mode.
        /// </summary>
        public string KeyNoteNew = null;

        /// <summary>
        /// The order matters. myMedia exists before any reader event can touch it, and the controls
        /// exist before bindings, masks and the validation list are set up. _withCSV is assigned
        /// last, which is still in time because Load reads it only when the form is first shown.
        /// </summary>
        public AutomaticFormat(bool BonusEnabled, bool WithCSV)
        {
            // Starts as a blank medium. EventSource_StatusResponseAvailable sets MediaType on it
            // before AutomaticFormatManager replaces it, so it must not be null there.
            myMedia = new StandardMedia();
            InitializeComponent();

            // The end number is editable only with chkTo checked. Validation skips disabled
            // controls, so an unused end number is never checked.
            txtKeyNumber2.DataBindings.Add("Enabled", chkTo, "Checked");

            // Subscribes AutomaticFormat_Load, which hooks the reader events and lays out the form
            // for the chosen mode.
            Load += new EventHandler(AutomaticFormat_Load);

            // The designer leaves placeholder text and the animated image on the status label;
            // both are cleared until there is something to report.
            sslInfo.Text = "";
            sslInfo.Image = null;

            // Checked before Start and before every write. Only the enabled ones count.
            tmpControlList = new Control[] { mtxtKeyNumber, txtKeyNumber2, mtxtCredit, 
                                             cboCustomerCode, cboDepartmentCode };

            // Reacts to language and negative-credit changes made elsewhere while the form is
            // open.
            mySettings.PropertyChanged += new PropertyChangedEventHandler(mySettings_PropertyChanged);
            // With PswProtCredit set the credit box cannot be edited, but its value still goes
            // through validation and parsing.
            mtxtCredit.ReadOnly = mySettings.PswProtCredit;
            negative = mySettings.Negative;
            // With negative credit the mask is cleared in Load, so MaxLength bounds the entry
            // instead.
            if (negative) mtxtCredit.MaxLength = 6;

            keyCounter = new Dictionary<int, int>();

            // Seven required digits match the 1 to 9999999 range in CheckKeyNumberM. With literals
            // and prompt included in Text, a partly filled box keeps its prompt characters and
            // fails the integer parse.
            mtxtKeyNumber.Mask = "0000000";
            txtKeyNumber2.Mask = "0000000";
            mtxtKeyNumber.TextMaskFormat = txtKeyNumber2.TextMaskFormat = MaskFormat.IncludePromptAndLiterals; // Mono resets it with each new mask

            _bonusEnabled = BonusEnabled;
            _withCSV = WithCSV;
        }

        /// <summary>
        /// Runs for every settings property change; only Language and Negative are acted on.
        /// </summary>
        void mySettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Language") InitializeLanguage();
            if (e.PropertyName == "Negative")
            {
                // negative is updated before the mask, so validation and key filtering use the new
                // mode straight away.
                negative = mySettings.Negative;
                // Switching modes swaps the mask. With no mask the text is reset to "0" so no
                // masked leftover gets parsed.
                if (!negative) mtxtCredit.Mask = SuiteSettings.CreditMask();
                else
                {
                    mtxtCredit.Mask = String.Empty;
                    mtxtCredit.Text = "0";
                }
                mtxtCredit.TextMaskFormat = MaskFormat.IncludePrompt; // Mono resets it with each new mask
            }
        }
        /// <summary>
        /// Thread entry point used by StatusManager, so the message box runs on its own thread and
        /// the form keeps processing reader events.
        /// </summary>
        private void NotifyKeyNumber()
        {
            MessageBox.Show(Language.Stringhe.NumeroRaggiunto);
        }
        /// <summary>
        /// Started on its own thread by AutomaticFormatManager when a non-Mifare key would get a
        /// number above 999999. The text joins two localized strings with a space.
        /// </summary>
        private void NotifyKeyTech()
        {
            MessageBox.Show(Language.Stringhe.SoloMifare + " " + Language.Stringhe.ScritturaEseguita);
        }
        private void NotifyOperazioneEseguitaCorrettamente()
        {
            MessageBox.Show(Language.Stringhe.OperazioneConclusa);
        }
        /// <summary>
        /// Marshals to the UI thread. A failing Invoke, such as on a closed form, is logged instead
        /// of reaching the device thread.
        /// </summary>
        private void WriteResultManager(bool writeResult)
        {
            // Reached from EventSource_WritePerformed, which may run on the reader's thread, so
            // the call is re-posted to the UI thread before any control is touched.
            if (InvokeRequired)
            {
                try { Invoke(new Globals.BoolFunctionDelegate(WriteResultManager), new object[] { writeResult }); }
                catch (Exception e) { DebugLog.LogToFile.Out("KeyCard.AutomaticFormat.WriteResultManager exc: " + e.Message); }
            }
            else
            {
                WriteResultManagerInvoked(writeResult);
            }
        }
        /// <summary>
        /// Success disarms the key still on the reader and queues the next value for when it is
        /// removed.
        /// </summary>
        private void WriteResultManagerInvoked(bool writeResult)
        {
            if (writeResult)
            {
                sslInfo.Text = Language.Stringhe.ScritturaEseguita;
                sslInfo.Image = null;
                write = false;
                NewDataToBeLoaded = true;
            }
            else
            {
                // On failure, write stays false as WriteKey left it and NewDataToBeLoaded is not
                // set, so the box keeps the same number. Taking the key off and putting it back
                // re-arms it.
                sslInfo.Text = Language.Stringhe.ScritturaNonEseguita;
            }
        }
        /// <summary>
        /// Set by an errRead error. Cleared by the next key insertion or by an errGeneric error.
        /// </summary>
        bool KeepErrorMessage = false;
        /// <summary>
        /// Called on each change of key presence while formatting. Inserting arms a write; removing
        /// loads the next number or CSV row.
        /// </summary>
        private void StatusManager(bool keyPresent)
        {
            if (InvokeRequired)
            {
                // Invoke waits for the UI thread, so by the time it returns, write and the loaded
                // data reflect this presence change.
                Invoke(new Globals.BoolFunctionDelegate(StatusManager), new object[] { keyPresent });
            }
            else
            {
                if (this == null)
                    return;
                if (keyPresent)
                {
                    // Replaces the prompt and image from the previous state. The write itself
                    // starts on the next status or media event that reaches
                    // AutomaticFormatManager.
                    sslInfo.Text = Language.Stringhe.ChiavePresente;
                    sslInfo.Image = null;
                    write = true;
                    KeepErrorMessage = false;
                }
                else
                {
                    // While an errRead message is kept, removal changes nothing: the message
                    // stays, and any pending NewDataToBeLoaded waits for a later removal.
                    if (!KeepErrorMessage)
                    {
                        sslInfo.Image = null;
                        sslInfo.Text = Language.Stringhe.InserireChiave;
                        if (WithCSV)
                        {
                            if (NewDataToBeLoaded)
                            {
                                // Consumed before loading, so a second removal event cannot
                                // advance the row again.
                                NewDataToBeLoaded = false;
                                // False only when every CSV row has been used. The run then stops
                                // and Start stays disabled.
                                if (!LoadCSVdata())
                                {
                                    // A separate thread shows the box so the event flow is not
                                    // held up. The culture is copied so the localized text comes
                                    // out in the same language.
                                    Thread notifyKN = new Thread(NotifyKeyNumber);
                                    notifyKN.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                                    notifyKN.Start();
                                    btnStart.Enabled = false;
                                    write = false;
                                    _startFormat = false;
                                    sslInfo.Text = Language.Stringhe.NumeroRaggiunto;
                                }
                            }
                        }
                        else
                        {
                            if (NewDataToBeLoaded)
                            {
                                // Cleared before the range test, so the next number is shown once
                                // per written key.
                                NewDataToBeLoaded = false;
                                // Range mode. Example: start 100, end 102. After 102 is written,
                                // _keyNumber is 103, which is above 102, so the run stops and
                                // Start is enabled again for a new run.
                                if (chkTo.CheckState == CheckState.Checked)
                                {
                                    // The mask keeps leading zeros, so "0000102" parses as 102.
                                    _stopKeyNumber = Convert.ToUInt32(txtKeyNumber2.Text);
                                    // _keyNumber has already been stepped by the write handler, so
                                    // this compares the next number, not the one just written.
                                    if (_keyNumber > _stopKeyNumber)
                                    {
                                        Thread notifyKN = new Thread(NotifyKeyNumber);
                                        notifyKN.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                                        notifyKN.Start();
                                        btnStart.Enabled = true;
                                        write = false;
                                        _startFormat = false;
                                        sslInfo.Text = Language.Stringhe.NumeroRaggiunto;
                                    }
                                    else
                                        mtxtKeyNumber.Text = _keyNumber.ToString("0000000");
                                }
                                else mtxtKeyNumber.Text = _keyNumber.ToString("0000000");
                            }
                            // A duplicate found in AutomaticFormatManager already moved _keyNumber
                            // on. Removing the key shows the skipped-to number. Example: 0000045
                            // in the database leaves 46, shown as 0000046.
                            if (errFormat.GetError(mtxtKeyNumber) == Language.Stringhe.ValoreInDB)
                            {
                                mtxtKeyNumber.Text = _keyNumber.ToString("0000000");
                                // Clearing the error also stops this branch from running again on
                                // later removals.
                                errFormat.SetError(mtxtKeyNumber, String.Empty);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Accepted when RangeTools calls the medium writable or it is fcSale. It is always
        /// refused when the reader's current medium is fcUnknown. That last test reads
        /// MyPcInterface, not the argument.
        /// </summary>
        bool AutomaticFormatCheck(Media media)
        {
            // Example: a key RangeTools accepts as writable passes the first part, as does any
            // fcSale medium, but either fails as a whole while the reader's current medium is
            // fcUnknown.
            return (RangeTools.IsKeyWritable(media)                         ||
                    media.FunctionCode == FunctionCodeValue.fcSale) &&
                   MyPcInterface.CurrentMedia.FunctionCode != FunctionCodeValue.fcUnknown;
        }
        
        /// <summary>
        /// Signature used to re-post AutomaticFormatManager to the UI thread.
        /// </summary>
        private delegate void MediaFunctionDelegate(Media m, StatusResponse s);
        /// <summary>
        /// Runs only while formatting is started and armed. It validates the inputs, saves the old
        /// key into KeyPrev, builds the new values in myMedia, checks for duplicates, then
        /// schedules WriteKey.
        /// </summary>
        private void AutomaticFormatManager(Media mediaRead, StatusResponse statusResponse)
        {
            // Tested before marshalling, so an idle call from the device thread returns at once.
            if (_startFormat && write)
            {
                if (InvokeRequired)
                {
                    // The re-posted call tests _startFormat and write again on the UI thread. The
                    // return keeps the device thread from running the body as well.
                    Invoke(new MediaFunctionDelegate(AutomaticFormatManager), new object[] { mediaRead, statusResponse });
                    return;
                }

                // Only enabled controls are checked; in CSV mode Load disables all of them.
                foreach (Control c in tmpControlList)
                {
                    // Each call gets a fresh CancelEventArgs, so only the return value matters
                    // here; ValidateData sets the error icon itself.
                    if (c.Enabled)
                        if (!ValidateData(c, new CancelEventArgs()))
                        {
                            // write stays set, so a later event for the same key retries once the
                            // value is corrected.
                            sslInfo.Text = Language.Stringhe.InserireValoriCorretti;
                            return;
                        }
                }

                if (!AutomaticFormatCheck(mediaRead))
                {
                    sslInfo.Text = Language.Stringhe.CodiceFunzioneErrato;
                    // Stays armed, so a later read of a suitable medium retries.
                    write = true;
                    return;
                }

                // KeyPrev must be filled before myMedia is replaced and overwritten below, because
                // myMedia ends up being this same object. KeyPrev is what WriteKey uses for the
                // duplicate and non-default warnings.
                currentMediaPrev_functionCode = mediaRead.FunctionCode;
                // These two public fields record the old key's function code and technology as
                // plain values before KeyPrev is reset.
                currentMediaPrev_tech = (int)mediaRead.Tech;

                // Reset takes the old function code first; the assignments below then overwrite
                // whatever Reset set.
                KeyPrev.Reset((int)currentMediaPrev_functionCode);

                KeyPrev.Tech = (int)mediaRead.Tech;
                // These casts expect mediaRead to be a StandardMedia. The event handlers and
                // btnStart_Click pass either the reader's medium or a new blank StandardMedia.
                KeyPrev.KeyNumber = (int)(mediaRead as StandardMedia).KeyNumber;
                KeyPrev.CustomerCode = (int)(mediaRead as StandardMedia).CustomerCode;
                KeyPrev.DepartmentCode = (int)(mediaRead as StandardMedia).DepartmentCode;
                KeyPrev.DiscountLevel = (short)(mediaRead as StandardMedia).DiscountLevel;
                KeyPrev.Credit = (mediaRead as StandardMedia).Credit;
                KeyPrev.Reward = (short)(mediaRead as StandardMedia).Reward.Points;
                KeyPrev.RewardDay = (short)(mediaRead as StandardMedia).Reward.Day;
                KeyPrev.RewardMonth = (short)(mediaRead as StandardMedia).Reward.Month;
                KeyPrev.Bonus1c = (int)(mediaRead as StandardMedia).Bonus1.Credit;
                KeyPrev.Bonus1t = (int)(mediaRead as StandardMedia).Bonus1.Token;
                KeyPrev.Bonus1Day = (short)(mediaRead as StandardMedia).Bonus1.Day;
                KeyPrev.Bonus1Month = (short)(mediaRead as StandardMedia).Bonus1.Month;
                KeyPrev.Bonus2t = (int)(mediaRead as StandardMedia).Bonus2.Token;
                KeyPrev.Bonus2Day = (short)(mediaRead as StandardMedia).Bonus2.Day;
                KeyPrev.Bonus2Month = (short)(mediaRead as StandardMedia).Bonus2.Month;
                KeyPrev.PursePlus = (mediaRead as StandardMedia).PursePlus;

                // myMedia becomes the very object that was read, so every field not set below
                // (bonus, reward, promo, purse) keeps the value found on the key. That is why
                // those fields are range-clamped before writing, and why KeyNew copies them from
                // myMedia.
                myMedia = mediaRead as StandardMedia;
                // Reached when mediaRead is not a StandardMedia; the write then starts from a
                // blank medium.
                if (myMedia == null) myMedia = new StandardMedia();

                // TryParse writes 0 on failure, and both branches parse each code, so these
                // starting values never survive.
                UInt16 CodCli = 1;
                byte CodRep = 0;
                DiscountValue DisLev = 0;
                int Credit;

                if (_withCSV)
                {
                    // LoadCSVdata writes the key number as seven digits, so "0000045" converts to
                    // 45.
                    _keyNumber = Convert.ToUInt32(txtKeyNumber.Text);
                    // A failed parse writes 0. A customer text of "70000" does not fit UInt16 and
                    // gives 0; a department of "300" does not fit a byte and gives 0.
                    UInt16.TryParse(txtCustomerCode.Text, out CodCli);
                    Byte.TryParse(txtDepartmentCode.Text, out CodRep);
                    // Convert.ToInt16 throws on non-numeric text. The byte cast keeps the low 8
                    // bits, e.g. 260 becomes 4.
                    DisLev = (DiscountValue)(byte)(Convert.ToInt16(txtDiscountLevel.Text));
                    // Integer style accepts leading and trailing white space and a leading sign.
                    // The text is that of txtCredit as Load set it, since LoadCSVdata does not
                    // write that box.
                    Int32.TryParse(txtCredit.Text, System.Globalization.NumberStyles.Integer, null, out Credit);
                    // The note is kept in KeyNoteNew; it is not written into myMedia here.
                    KeyNoteNew = txtKeyNote.Text;
                }
                else
                {
                    // Validation above has already required the box to parse as 1 to 9999999, so
                    // this conversion sees digits only.
                    _keyNumber = Convert.ToUInt32(mtxtKeyNumber.Text);
                    // A selected data row supplies its bound code, not the displayed name; free
                    // text is parsed as typed.
                    if (cboCustomerCode.SelectedValue != null) UInt16.TryParse(cboCustomerCode.SelectedValue.ToString(), out CodCli);
                    else UInt16.TryParse(cboCustomerCode.Text, out CodCli);
                    if (cboDepartmentCode.SelectedValue != null) Byte.TryParse(cboDepartmentCode.SelectedValue.ToString(), out CodRep);
                    else Byte.TryParse(cboDepartmentCode.Text, out CodRep);
                    // The list holds "0" to "3", so the index equals the discount value.
                    if (cboDiscountLevel.SelectedIndex < 0) cboDiscountLevel.SelectedIndex = 0;
                    DisLev = (DiscountValue)(byte)(cboDiscountLevel.SelectedIndex);
                    // In negative mode the box has no mask, so text such as -50 parses to -50.
                    // With a mask, the prompt char '0' fills unused positions. A failed parse
                    // leaves 0.
                    Int32.TryParse(mtxtCredit.Text, System.Globalization.NumberStyles.Integer, null, out Credit);
                    KeyNoteNew = null;
                }

                myMedia.Credit = Convert.ToInt32(Credit);

                // Codes, discount, credit and number replace the old key's values. Every other
                // field of the read medium goes out unchanged unless it is clamped later.
                myMedia.CustomerCode = CodCli;
                myMedia.DepartmentCode = CodRep;
                myMedia.DiscountLevel = DisLev;
                myMedia.KeyNumber = _keyNumber;

                // Keys other than Mifare take at most six digits (999999). A larger number aborts
                // this write and the key is disarmed.
                if(MyPcInterface.CurrentMedia.Tech != KeyTypeValue.KtMifare && _keyNumber > 999999) 
                {
                    sslInfo.Text = Language.Stringhe.ScritturaNonEseguita;
                    // write is cleared so the key is not retried while it stays on the reader.
                    // Reinserting it fails the same way until the number is lowered.
                    write = false;
                    sslInfo.Image = null;
                    Thread notifyMifare = new Thread(NotifyKeyTech);
                    notifyMifare.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                    notifyMifare.Start();
                    return;
                }

                // Numbers wrap from 9999999 back to 1. Every increment below applies the same
                // rule.
                if (_keyNumber > 9999999) _keyNumber = 1;

                if (!_withCSV)
                {
                    // Duplicate check runs only in sequential mode, since CSV rows carry their own
                    // numbers. On a hit the number is skipped, but the box still shows the old
                    // number until the key is removed. The next attempt reads the number from the
                    // box, so the key must be taken off first.
                    if (mzsDB.SearchKey((int)myMedia.CustomerCode, (int)myMedia.DepartmentCode, (int)myMedia.KeyNumber))
                    {
                        // StatusManager looks for this exact error text on the next removal to
                        // show the skipped-to number.
                        errFormat.SetError(mtxtKeyNumber, Language.Stringhe.ValoreInDB);
                        _keyNumber ++;
                        if (_keyNumber > 9999999) _keyNumber = 1;
                        sslInfo.Text = Language.Stringhe.ValoreInDB;
                        return;
                    }

                    // A number that passes clears any earlier duplicate marker, so StatusManager's
                    // removal branch does not fire.
                    errFormat.SetError(mtxtKeyNumber, "");
                }

                // The write is deferred to a timer tick instead of running inside the device
                // event. The status response is kept for the tick. No Interval is set, so the
                // Timer default of 100 ms applies.
                if (!write_enabled)
                {
                    write_enabled = true;
                    // While write_enabled holds, later events are ignored, so the tick uses the
                    // status of the first event after arming.
                    StatusResponseForWriteKey = statusResponse;
                    TimerWrite.Start();
                }
            }
        }

        /// <summary>
        /// Stopped first so one scheduled write fires exactly once.
        /// </summary>
        private void TimerWrite_Tick(object sender, EventArgs e)
        {
            // WriteKey may open modal dialogs. write_enabled stays true until it returns, so
            // events handled while a dialog is up do not schedule a second write.
            TimerWrite.Stop();
            if (write_enabled)
            {
                WriteKey(StatusResponseForWriteKey);
                write_enabled = false;
            }            
        }        

        /// <summary>
        /// Public record of the last read key's function code and technology, set by
        /// AutomaticFormatManager.
        /// </summary>
        public PCom.FunctionCodeValue currentMediaPrev_functionCode;
        public int currentMediaPrev_tech;

        /// <summary>
        /// Status saved with the scheduled write. WriteKey reads its CodesStatus to choose between
        /// the wrong-code prompt and the database warnings.
        /// </summary>
        PCom.StatusResponse StatusResponseForWriteKey;
        /// <summary>
        /// Sends one write for the armed key after the checks and confirmations. Any refusal
        /// returns with write still set.
        /// </summary>
        private void WriteKey(StatusResponse statusResponse)
        {
            // Both flags are tested again at tick time, since a status event or a range end may
            // have changed them after the write was scheduled.
            if (!_startFormat)
                return;

            if (!write)
                return;

            // The copy is taken before any dialog opens. While a message box is up, device events
            // keep being handled and AutomaticFormatManager can refill KeyPrev from another key.
            // SameKey below compares against this copy to catch a swapped key, and m_keypresent
            // catches a removed one.
            Key read = new Key (KeyPrev);

            // The database component decides whether the customer, department and number may be
            // used; a false result ends here with write still set.
            if (!mzsDB.ValidationCustomerDepartment((int)myMedia.CustomerCode, (int)myMedia.DepartmentCode, (int)myMedia.KeyNumber))
                return;

            // Wrong operator code: one confirmation replaces the database and non-default warnings
            // below.
            if (statusResponse.CodesStatus == CodesStatusValue.WrongCode)
            {
                DialogResult chiavecestoreerrato = MessageBox.Show(Language.Stringhe.ChiaveConCodiceGestoreErrato + ". " + Language.Stringhe.VuoiContinuare,
                                                                    Language.Stringhe.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // Any answer but Yes, including closing the box, leaves the key unwritten.
                if (chiavecestoreerrato != DialogResult.Yes)
                    return;
            }
            else
            {
                // A key with customer 1, department 1 and number 1 counts as blank and is
                // overwritten without asking. Otherwise the warning depends on whether the old key
                // is registered in the database.
                if (!((KeyPrev.CustomerCode == 1) && (KeyPrev.DepartmentCode == 1) && (KeyPrev.KeyNumber == 1)))
                {
                    // The old key's codes are looked up, not the new ones. A registered key gets
                    // the database warning; an unregistered non-blank key gets the non-default
                    // warning.
                    if (mzsDB.SearchKey((int)KeyPrev.CustomerCode, (int)KeyPrev.DepartmentCode, (int)KeyPrev.KeyNumber))
                    {
                        DialogResult chiavejah = System.Windows.Forms.MessageBox.Show(Language.Stringhe.ChiaveInDB +
                            ". " + Language.Stringhe.VuoiContinuare, Language.Stringhe.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (chiavejah != DialogResult.Yes)
                            return;
                    }
                    else
                    {
                        DialogResult chiavefuoridadefault = System.Windows.Forms.MessageBox.Show(Language.Stringhe.ChiaveConValoriNonDiDefault +
                            ". " + Language.Stringhe.VuoiContinuare, Language.Stringhe.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (chiavefuoridadefault != DialogResult.Yes)
                            return;
                    }
                }
            }

            // Reached after any dialogs above. When no dialog opened, the copy and KeyPrev are the
            // same, and only the presence test can fail.
            if (!read.SameKey(KeyPrev) || !m_keypresent)
            {
                System.Windows.Forms.MessageBox.Show(Language.Stringhe.ErroreChiave, Language.Stringhe.Attenzione,
                                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The animated image stays until the success path or an error event clears it.
            sslInfo.Text = Language.Stringhe.ScritturaInCorso;
            sslInfo.Image = Properties.Resources.status_anim;

            // Out-of-range values carried over from the old key are reset to 0 before writing.
            if (_bonusEnabled)
            {
                // Each limit resets only its own field. Example: Bonus1 Day 40 with Month 5
                // becomes Day 0 with Month 5; a Bonus1 Token of 9 exceeds 7 and becomes 0; Bonus2
                // Token may go up to 127.
                if (myMedia.Bonus1.Day > 31) myMedia.Bonus1.Day = 0;
                if (myMedia.Bonus1.Month > 12) myMedia.Bonus1.Month = 0;
                if (myMedia.Bonus1.Credit > 32767) myMedia.Bonus1.Credit = 0;
                if (myMedia.Bonus1.Token > 7) myMedia.Bonus1.Token = 0;
                if (myMedia.Bonus2.Day > 31) myMedia.Bonus2.Day = 0;
                if (myMedia.Bonus2.Month > 12) myMedia.Bonus2.Month = 0;
                if (myMedia.Bonus2.Token > 127) myMedia.Bonus2.Token = 0;
                if (myMedia.Reward.Day > 31) myMedia.Reward.Day = 0;
                if (myMedia.Reward.Month > 12) myMedia.Reward.Month = 0;
                if (myMedia.Promo.Day > 31) myMedia.Promo.Day = 0;
                if (myMedia.Promo.Month > 31) myMedia.Promo.Month = 0;
                if (myMedia.Promo.Hour > 23) myMedia.Promo.Hour = 0;
                if (myMedia.Promo.Minute > 59) myMedia.Promo.Minute = 0;
                if (myMedia.Promo.Credit > 32767) myMedia.Promo.Credit = 0;
            }

            // A new parameter object is built for each write.
            WriteParameter wp = new WriteParameter();
            // Operator-code checking is off, so a wrong-code key can be written once confirmed.
            wp.CheckOperatorCodeDisabled = true;

            // KeyNew and UserNew are filled only for fcSale; other function codes leave them
            // reset.
            KeyNew.Reset((int)myMedia.FunctionCode);

            // Reset here, so a non-sale key leaves no user data from an earlier write.
            UserNew.Reset();

            switch (myMedia.FunctionCode)
            {
                // Only sale keys get these copies, and the values copied are the ones about to be
                // written, after clamping.
                case PCom.FunctionCodeValue.fcSale:
                    KeyNew.KeyNumber = (int)myMedia.KeyNumber;
                    KeyNew.CustomerCode = (int)myMedia.CustomerCode;
                    KeyNew.DepartmentCode = (int)myMedia.DepartmentCode;
                    // Cast through int because DiscountLevel is an enum.
                    KeyNew.DiscountLevel = (short)(int)myMedia.DiscountLevel;
                    KeyNew.Credit = (int)myMedia.Credit;
   
                    KeyNew.Reward = (short)myMedia.Reward.Points;
                    KeyNew.RewardDay = (short)myMedia.Reward.Day;
                    KeyNew.RewardMonth = (short)myMedia.Reward.Month;
                    KeyNew.Bonus1c = (int)myMedia.Bonus1.Credit;
                    KeyNew.Bonus1t = (int)myMedia.Bonus1.Token;
                    KeyNew.Bonus1Day = (short)myMedia.Bonus1.Day;
                    KeyNew.Bonus1Month = (short)myMedia.Bonus1.Month;
                    KeyNew.Bonus2t = (int)myMedia.Bonus2.Token;
                    KeyNew.Bonus2Day = (short)myMedia.Bonus2.Day;
                    KeyNew.Bonus2Month = (short)myMedia.Bonus2.Month;

                    // In CSV mode LoadCSVdata filled these read-only boxes from the row. In
                    // sequential mode the user group is hidden and nothing fills them.
                    UserNew.Lastname = txtSurname.Text;
                    UserNew.Firstname = txtName.Text;
                    UserNew.Mail = txtMail.Text;

                    // SearchUser writes the matching user's id here.
                    int person = 0;
                    // A user found by surname, name and mail keeps the stored phone, address and
                    // note instead of the form fields.
                    if (mzsDB.SearchUser(UserNew.Lastname, UserNew.Firstname, UserNew.Mail, ref person))
                    {
                        UserData ud = new UserData();
                        mzsDB.GetUserData(person, ref ud);
                        UserNew.Phone = ud.phone;
                        UserNew.Address = ud.address;
                        UserNew.Note = ud.note;
                    }
                    else
                    {
                        // No stored user: the row's phone, address and note are taken as shown in
                        // the form.
                        UserNew.Phone = txtPhone.Text;
                        UserNew.Address = txtAddress.Text;
                        UserNew.Note = txtNotes.Text;
                    }
                    break;

                default: break;
            }

            wp.CounterInibition = false;
            wp.AbsoluteCounter = true;
            // myMedia carries the new number, codes, discount and credit, together with the
            // remaining fields read from the key. Nothing here reads a result from this call;
            // success is handled in the write-performed handlers.
            MyPcInterface.WriteKey(myMedia, wp);
            // Disarmed as soon as the write is sent, so a repeated read cannot resend it before
            // the result comes back.
            write = false;
        }
        private void AutomaticFormat_Load(object sender, EventArgs e)
        {
            // Titles are set first, then the handlers are added, then the layout for the chosen
            // mode.
            InitializeLanguage();
            // Handlers may run on the reader's thread, which is why each one checks
            // InvokeRequired. FormClosing removes the same five.
            MyPcInterface.EventSource.ErrorReceived += new EventHandler<ErrorEventArgs>(EventSource_ErrorReceived);
            MyPcInterface.EventSource.MediaAvailable += new EventHandler<MediaEventArgs>(EventSource_MediaAvailable);
            MyPcInterface.EventSource.StatusResponseAvailable += new EventHandler<ResponseEventArgs>(
                EventSource_StatusResponseAvailable);
            MyPcInterface.EventSource.WritePerformed += new EventHandler(EventSource_WritePerformed);
            MyPcInterface.EventSource.TimeOut += new EventHandler(EventSource_TimeOut);

            // The function code box shows one fixed localized text.
            txtFunctionCode.Text = Language.Stringhe.ChiaveVendita;

            lblCredit.Enabled = true;
            lblCustomerCode.Enabled = true;
            lblDiscountLevel.Enabled = true;

            // CSV layout: the masked number, the combos and the credit box are disabled, hidden
            // and taken out of the table, and read-only boxes take their cells.
            if (_withCSV)
            {
                // With no rows the dialog still opens.
                if (!LoadCSVdata()) MessageBox.Show("No CSV data");
                // One column for the key data leaves the second column to the user group.
                tableLayoutPanel1.SetColumnSpan(gbxKeyData, 1);
                this.MinimumSize = new System.Drawing.Size(860, 580);
                this.Size = this.MinimumSize;
                // Disabled controls are skipped by the validation loops, so none of the sequential
                // inputs can block a CSV run.
                chkTo.Enabled = false;
                txtKeyNumber2.Enabled = false;
                mtxtKeyNumber.Enabled = false;
                mtxtKeyNumber.Visible = false;
                // Each removed control is replaced by a read-only text box in the same cell.
                tableLayoutPanel2.Controls.Remove(this.mtxtKeyNumber);
                cboCustomerCode.Enabled = false;
                cboCustomerCode.Visible = false;
                tableLayoutPanel2.Controls.Remove(this.cboCustomerCode);
                cboDepartmentCode.Enabled = false;
                cboDepartmentCode.Visible = false;
                tableLayoutPanel2.Controls.Remove(this.cboDepartmentCode);
                cboDiscountLevel.Enabled = false;
                cboDiscountLevel.Visible = false;
                tableLayoutPanel2.Controls.Remove(this.cboDiscountLevel);

                mtxtCredit.Enabled = false;
                mtxtCredit.Visible = false;
                tableLayoutPanel2.Controls.Remove(this.mtxtCredit);

                // Cell (1,1) is the key number row that mtxtKeyNumber held. Credit, customer,
                // department and discount follow in rows 3 to 6, as in the designer.
                txtKeyNumber.Enabled = true;
                txtKeyNumber.ReadOnly = true;
                tableLayoutPanel2.Controls.Add(txtKeyNumber, 1, 1);
                txtCredit.Enabled = true;
                txtCredit.ReadOnly = true;
                tableLayoutPanel2.Controls.Add(txtCredit, 1, 3);
                txtCredit.Text = (SuiteSettings.CreditMask());
                txtCustomerCode.Enabled = true;
                txtCustomerCode.ReadOnly = true;
                tableLayoutPanel2.Controls.Add(txtCustomerCode, 1, 4);
                txtDepartmentCode.Enabled = true;
                txtDepartmentCode.ReadOnly = true;
                tableLayoutPanel2.Controls.Add(txtDepartmentCode, 1, 5);
                txtDiscountLevel.Enabled = true;
                txtDiscountLevel.ReadOnly = true;
                tableLayoutPanel2.Controls.Add(txtDiscountLevel, 1, 6);
                // The note row stays visible and read-only, showing the row's key note.
                lblNotes.Visible = true;
                txtKeyNote.Enabled = true;
                txtKeyNote.ReadOnly = true;
            }
            else
            {
                // Sequential layout: the editable controls are shown and the CSV text boxes
                // hidden.
                mtxtKeyNumber.Visible = true;
                mtxtKeyNumber.Enabled = true;
                txtKeyNumber.Visible = false;
                cboCustomerCode.Visible = true;
                cboCustomerCode.Enabled = true;
                cboDepartmentCode.Visible = true;
                cboDepartmentCode.Enabled = true;
                cboDiscountLevel.Visible = true;
                cboDiscountLevel.Enabled = true;
                txtCustomerCode.Visible = false;
                txtCustomerCode.Enabled = false;
                txtDepartmentCode.Visible = false;
                txtDepartmentCode.Enabled = false;
                txtDiscountLevel.Visible = false;
                txtDiscountLevel.Enabled = false;
                this.Size = new System.Drawing.Size(375, 360);
                gbxKeyData.Size = new System.Drawing.Size(350, 255);
                lblKeyNote.Visible = false;
                txtKeyNote.Visible = false;
                btnStart.Location = new System.Drawing.Point(280, 275);

                // The user group is hidden and the key data spans both columns; the minimum size
                // set next overrides the size set above.
                gbxUser.Visible = false;
                txtCredit.Visible = false;
                txtCredit.Enabled = false;
                tableLayoutPanel1.SetColumnSpan(gbxKeyData, 2);
                this.MinimumSize = new System.Drawing.Size(380, 490);
                this.Size = this.MinimumSize;

                if (cboCustomerCode.SelectedValue != null)
                {
                    // The department list shows only the selected customer's departments.
                    bsDepartment.Filter = "customer_code=" + cboCustomerCode.SelectedValue.ToString();
                }

                // Discount starts at level 0.
                cboDiscountLevel.SelectedIndex = 0;

                int AutomaticFormatCounter;

                // The counter saved on close is restored here; an unreadable value restarts at 1.
                if (!Int32.TryParse(mySettings.AutomaticFormatCounter, out AutomaticFormatCounter))
                    AutomaticFormatCounter = 1;

                // Example: a saved "0000045" restores 45 and shows 0000045; a saved "abc" shows
                // 0000001.
                mtxtKeyNumber.Text = AutomaticFormatCounter.ToString("0000000");

                // Defaults when no row is selected, sized to the combos' MaxLength of 5 and 3.
                if (cboCustomerCode.SelectedValue == null)
                    cboCustomerCode.Text = "00001";
                if (cboDepartmentCode.SelectedValue == null)
                    cboDepartmentCode.Text = "001";

                // Same mask choice as the settings handler makes, followed by a start value of 0.
                if (!negative) mtxtCredit.Mask = SuiteSettings.CreditMask();
                else mtxtCredit.Mask = String.Empty;
                mtxtCredit.TextMaskFormat = MaskFormat.IncludePrompt; // Mono resets it with each new mask
                mtxtCredit.Text = "0";
            }
        }

        private void EventSource_TimeOut(object sender, EventArgs e)
        {
            // Any exception, such as from Invoke on a disposed form, is swallowed.
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new EventHandler<EventArgs>(EventSource_TimeOut), new object[] { sender, e });
                }
                else
                {
                    if (this == null)
                        return;
                    sslInfo.Image = null;
                    // Stays until the next status with no key clears it or another message
                    // replaces it.
                    sslInfo.Text = Language.Stringhe.ComunicazioneAssente;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sequential mode only; in CSV mode the row index moves on in Manager_WritePerformed
        /// instead.
        /// </summary>
        private void EventSource_WritePerformed(object sender, EventArgs e)
        {
            if (_withCSV)
                return;

            // Example: after 9999999 is written, the number becomes 10000000 and wraps to 1.
            _keyNumber++;
            if (_keyNumber > 9999999) _keyNumber = 1;
            // Marshalled, since this event may arrive on the reader's thread.
            WriteResultManager(true);
        }
        
        /// <summary>
        /// Calls WriteResultManagerInvoked directly with no marshalling, so it must be called on
        /// the UI thread. Like the event handler, it steps the number or the CSV index and queues
        /// the next value for key removal.
        /// </summary>
        public void Manager_WritePerformed()
        {
            if (_withCSV)
            {
                // LoadCSVdata shows rows while CVS_index is below the row count, and FormClosing
                // reports it as the number of keys programmed.
                mzsDB.CVS_index++;
            }
            else
            {
                _keyNumber++;
                if (_keyNumber > 9999999) _keyNumber = 1;
            }
            WriteResultManagerInvoked(true);
        }

        /// <summary>
        /// Backing field; btnStart_Click writes it directly to skip the forwarding in the setter.
        /// </summary>
        private bool _keyPresent = false;
        /// <summary>
        /// Only a change of presence is forwarded, and only while formatting. StatusManager
        /// therefore runs once per insertion or removal, not once per status poll.
        /// </summary>
        private bool m_keypresent { get { return _keyPresent; }
            set { if (value != _keyPresent) { _keyPresent = value; if (_startFormat) StatusManager(_keyPresent); } } }

        /// <summary>
        /// Runs for each status poll from the reader. Presence goes through m_keypresent at once.
        /// The rest is handled on the UI thread, where it decides whether to hand a blank medium to
        /// AutomaticFormatManager or to leave the key to MediaAvailable.
        /// </summary>
        private void EventSource_StatusResponseAvailable(object sender, ResponseEventArgs e)
        {
            // Assigned before the Invoke check, so StatusManager runs from the device thread and
            // marshals itself. The re-posted call assigns the same value again, which the setter
            // ignores.
            m_keypresent = e.Result.KeyPresent;

            if (InvokeRequired)
            {
                // BeginInvoke, so the device thread does not wait for the UI.
                BeginInvoke(new EventHandler<ResponseEventArgs>(EventSource_StatusResponseAvailable), new object[] { this, e });
            }
            else
            {
                // Last status, read by EventSource_MediaAvailable and btnStart_Click. Both expect
                // at least one status response to have arrived.
                eREV = e;
                // With a key present, only not-for-vending cards are handled here, before the
                // three-purse and code checks.
                if (e.Result.KeyPresent)
                {
                    // Open not-for-vending cards are formatted from a blank medium.
                    if (e.Result.NotForVending)
                    {
                        if (e.Result.IsClosed)
                        {
                            // A closed not-for-vending card is reported and never formatted.
                            sslInfo.Text = Language.Stringhe.CartaNonPerVending + " " + Language.Stringhe.Chiusa;
                            return;
                        }
                        else
                        {
                            AutomaticFormatManager(new StandardMedia(), e.Result);
                            return;
                        }
                    }
                }
                else
                {
                    // While armed, an empty reader shows the insert prompt; otherwise only a
                    // leftover no-communication message is cleared.
                    if (write) sslInfo.Text = Language.Stringhe.InserireChiave;
                    else if (sslInfo.Text == Language.Stringhe.ComunicazioneAssente)
                        sslInfo.Text = "";
                }
                // A three-purse key only goes on when it is Mifare.
                if (e.Result.ThreePurseKey)
                {
                    sslInfo.Text = Language.Stringhe.ChiaveTreBorsellini;
                    // A non-Mifare three-purse key stops here with the message shown; a Mifare one
                    // goes on to the code checks.
                    if (e.Result.KeyType != KeyTypeValue.KtMifare)
                        return;
                }

                // Corrupted codes: the manager gets a blank medium, so nothing from the old key
                // carries over. MediaType here is set on the myMedia held before the manager
                // replaces it.
                if (e.Result.CodesCorrupted)
                {
                    ((Media)myMedia).MediaType = MediaTypeValue.mtBase;
                    AutomaticFormatManager(new StandardMedia(), e.Result);
                }
                else
                {
                    // The wrong-operator-code case is handled when MediaAvailable arrives.
                    if (e.Result.CodesStatus == CodesStatusValue.WrongCode)
                    {
                        return;
                    }
                    ((Media)myMedia).MediaType = MediaTypeValue.mtBase;
                }
            }
        }

        /// <summary>
        /// Every media read is routed to AutomaticFormatManager, which ignores it unless a run is
        /// active and armed.
        /// </summary>
        private void EventSource_MediaAvailable(object sender, MediaEventArgs e)
        {
            // With a wrong operator code the data read is not used; a blank medium takes its
            // place. WriteKey then asks for confirmation through the operator-code prompt.
            if (eREV.Result.CodesStatus == CodesStatusValue.WrongCode)
                AutomaticFormatManager(new StandardMedia(), eREV.Result);
            else
            {
                AutomaticFormatManager(e.CurrentMedia, eREV.Result);
            }
        }

        /// <summary>
        /// Shows the localized write-failed text in a message box.
        /// </summary>
        void NotyfyError()
        {
            if(this != null)
            {
                MessageBox.Show(Language.Stringhe.ScritturaNonEseguita);
            }
        }
        
        /// <summary>
        /// Only errRead and errGeneric change the status text; other error codes leave it as it
        /// was.
        /// </summary>
        private void EventSource_ErrorReceived(object sender, ErrorEventArgs e)
        {
            try
            {
                if (InvokeRequired)
                {
                    // Invoke waits for the UI thread; any exception, such as one from a closed
                    // form, is swallowed by the catch.
                    Invoke(new EventHandler<ErrorEventArgs>(EventSource_ErrorReceived), new object[] { this, e });
                }
                else
                {
                    if (this == null)
                        return;

                    // An errRead error keeps its message across key removal; errGeneric lets the
                    // next removal replace it.
                    if (e.ErrorCode == ErrorByteValue.errRead)
                    {
                        sslInfo.Text = Language.Stringhe.ScritturaNonEseguita;
                        KeepErrorMessage = true;
                        sslInfo.Image = null;                        
                    }
                    if (e.ErrorCode == ErrorByteValue.errGeneric)
                    {
                        sslInfo.Text = Language.Stringhe.ScritturaNonEseguita;
                        KeepErrorMessage = false;
                        sslInfo.Image = null;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Called from Load and on each Language change; the title depends on the mode.
        /// </summary>
        private void InitializeLanguage()
        {
            if (_withCSV) this.Text = Language.Stringhe.FormattazioneAutomaticaConFileCSV;
            else this.Text = Language.Stringhe.FormattazioneAutomatica;
            gbxKeyData.Text = Language.Stringhe.DatiChiave;
            lblFunctionCode.Text = Language.Stringhe.CodiceFunzione;
            lblKeyNumber.Text = Language.Stringhe.NumeroChiave;
            lblCredit.Text = Language.Stringhe.Credito;
            lblCustomerCode.Text = Language.Stringhe.CodiceCliente;
            lblDepartmentCode.Text = Language.Stringhe.CodiceReparto;
            lblDiscountLevel.Text = Language.Stringhe.LivelloDiSconto;
            // A language change also resets the discount selection to 0.
            cboDiscountLevel.SelectedIndex = 0;
            chkTo.Text = Language.Stringhe.A;
            btnStart.Text = Language.Stringhe.Avvia;
        }
        /// <summary>
        /// Key numbers run from 1 to 9999999, the seven-digit mask.
        /// </summary>
        private static bool CheckKeyNumberM(int i)
        {
            // Example: 0 and 10000000 fail; 1 and 9999999 pass.
            return i >= 1 && i <= 9999999;
        }
        /// <summary>
        /// Text overload: "0000045" parses as 45 and passes. Empty text, text with prompt
        /// characters such as "00012__", or a number beyond Int32 fails the parse and returns
        /// false.
        /// </summary>
        private static bool CheckKeyNumberM(string str)
        {
            int i;
            if (Int32.TryParse(str, System.Globalization.NumberStyles.Integer, null, out i))
                return CheckKeyNumberM(i);
            return false;
        }
        /// <summary>
        /// Shared by the Validating handlers, where e.Cancel keeps focus on a bad field, and by the
        /// loops in btnStart_Click and AutomaticFormatManager, which pass throwaway args and use
        /// only the return value. A passing field has its error icon cleared.
        /// </summary>
        private bool ValidateData(Control sender, CancelEventArgs e)
        {
            bool valid = true;

            // Matched on control Name. Names with no case here return valid without any check.
            switch (sender.Name)
            {
                // The three number boxes share one range test and one error text.
                case "txtKeyNumber":
                case "mtxtKeyNumber":
                case "txtKeyNumber2":
                    if (CheckKeyNumberM(sender.Text))
                    {
                        errFormat.SetError(sender, "");
                        e.Cancel = false;
                    }
                    else
                    {
                        errFormat.SetError(sender, Language.Stringhe.Errore9999999);
                        e.Cancel = true;
                        valid = false;
                    }
                    break;

                case "txtCredit":
                case "mtxtCredit":
                    // The accepted credit range depends on the negative-credit setting.
                    if (negative)
                    {
                        // The ranges themselves are decided by RangeTools; this method only picks
                        // the test and the message.
                        if (RangeTools.CheckNegativeCredit(sender.Text))
                        {
                            errFormat.SetError(sender, "");
                            e.Cancel = false;
                        }
                        else
                        {
                            errFormat.SetError(sender, Language.Stringhe.ErroreCreditoNegativo);
                            e.Cancel = true;
                            valid = false;
                        }
                    }
                    else
                    {
                        if (RangeTools.CheckCredit(sender.Text))
                        {
                            errFormat.SetError(sender, "");
                            e.Cancel = false;
                        }
                        else
                        {
                            errFormat.SetError(sender, Language.Stringhe.Errore65535);
                            e.Cancel = true;
                            valid = false;
                        }
                    }
                    break;

                case "cboCustomerCode":
                    // A selected row is accepted without a range check; only typed text is
                    // checked.
                    if ((sender as ComboBox).SelectedValue == null)
                    {
                        if (Ranges.CheckCustomerCode(sender.Text))
                        {
                            errFormat.SetError(sender, "");
                            e.Cancel = false;
                        }
                        else
                        {
                            errFormat.SetError(sender, Language.Stringhe.Errore65535);
                            e.Cancel = true;
                            valid = false;
                        }
                    }
                    else
                    {
                        errFormat.SetError(sender, "");
                        e.Cancel = false;
                    }

                    break;

                case "cboDepartmentCode":
                    if ((sender as ComboBox).SelectedValue == null)
                    {
                        // Department codes typed by hand are checked by RangeTools and customer
                        // codes by Ranges; a selected row is accepted as it is.
                        if (RangeTools.CheckDepartmentCode(sender.Text))
                        {
                            errFormat.SetError(sender, "");
                            e.Cancel = false;
                        }
                        else
                        {
                            errFormat.SetError(sender, Language.Stringhe.Errore255);
                            e.Cancel = true;
                            valid = false;
                        }
                    }
                    else
                    {
                        errFormat.SetError(sender, "");
                        e.Cancel = false;
                    }

                    break;

                default:
                    break;
            }

            return valid;
        }
        /// <summary>
        /// Wired to mtxtKeyNumber's Validating event.
        /// </summary>
        private void txtKeyNumber_Validating(object sender, CancelEventArgs e)
        {
            ValidateData(sender as Control, e);
        }
        /// <summary>
        /// Wired to txtKeyNumber2's Validating event.
        /// </summary>
        private void txtKeyNumber2_Validating(object sender, CancelEventArgs e)
        {
            ValidateData(sender as Control, e);
        }
        /// <summary>
        /// Wired to mtxtCredit only, so the MaskedTextBox cast succeeds.
        /// </summary>
        private void txtCredit_Validating(object sender, CancelEventArgs e)
        {
            ValidateData(sender as MaskedTextBox, e);
        }        
        /// <summary>
        /// Wired to cboCustomerCode; the Name test inside ValidateData picks the combo branch.
        /// </summary>
        private void txtCustomerCode_Validating(object sender, CancelEventArgs e)
        {
            ValidateData(sender as Control, e);
        }
        /// <summary>
        /// Wired to cboDepartmentCode.
        /// </summary>
        private void txtDepartmentCode_Validating(object sender, CancelEventArgs e)
        {
            ValidateData(sender as Control, e);
        }
        /// <summary>
        /// In CSV mode, closing before all rows are programmed needs confirmation. Cancelling keeps
        /// the device subscriptions made in Load.
        /// </summary>
        private void AutomaticFormat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Example: with 10 rows and CVS_index 3, the prompt reports 3 keys of 10 before
            // asking; at 10 of 10 no prompt appears.
            if(_withCSV)
            {
                if(mzsDB.CVS_index < mzsDB.DsMaxiBox.KeyUserByCSV.Count)
                {
                    DialogResult dialog = MessageBox.Show(Language.Stringhe.Programmate + " " + mzsDB.CVS_index.ToString() + 
                        " " + Language.Stringhe.Chiavi + " " + Language.Stringhe.di + " " + mzsDB.DsMaxiBox.KeyUserByCSV.Count.ToString() + ". " + Language.Stringhe.SeiSicuro,
                        Language.Stringhe.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dialog != DialogResult.Yes)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            
            // A new delegate with the same target and method matches the one added in Load, so
            // each removal finds its handler.
            MyPcInterface.EventSource.ErrorReceived -= new EventHandler<ErrorEventArgs>(EventSource_ErrorReceived);
            MyPcInterface.EventSource.MediaAvailable -= new EventHandler<MediaEventArgs>(EventSource_MediaAvailable);
            MyPcInterface.EventSource.StatusResponseAvailable -= new EventHandler<ResponseEventArgs>(
                EventSource_StatusResponseAvailable);
            MyPcInterface.EventSource.WritePerformed -= new EventHandler(EventSource_WritePerformed);
            MyPcInterface.EventSource.TimeOut -= new EventHandler(EventSource_TimeOut);
            e.Cancel = false;
            // The box advances only after the written key is removed, so closing with it still on
            // the reader saves the number just written.
            mySettings.AutomaticFormatCounter = mtxtKeyNumber.Text;
            // Saved on every close that gets this far, in either mode.
            mySettings.Save();
        }
        /// <summary>
        /// Accepts text that RangeTools.Check127 passes; otherwise it cancels and shows the 127
        /// error.
        /// </summary>
        private void txtBonus2Token_Validating(object sender, CancelEventArgs e)
        {
            Control c = sender as Control;
            if (RangeTools.Check127(c.Text))
            {
                e.Cancel = false;
                errFormat.SetError(c, "");
            }
            else
            {
                e.Cancel = true;
                errFormat.SetError(c, Language.Stringhe.Errore127);
            }
        }
        /// <summary>
        /// Same pattern as the bonus handler, using the credit test and the 65535 message.
        /// </summary>
        private void txtReward_Validating(object sender, CancelEventArgs e)
        {
            Control c = null;
            c = sender as Control;
            if (RangeTools.CheckCredit(c.Text))
            {
                e.Cancel = false;
                errFormat.SetError(c, "");
            }
            else
            {
                e.Cancel = true;
                errFormat.SetError(c, Language.Stringhe.Errore65535);
            }
        }
        private void txtDepartmentCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace (0x8) and Ctrl+C (0x3) only. Typing sets a filter that matches no
            // row, which empties the department list, so typed codes are free values. Both combos
            // share this handler.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 0x8 || e.KeyChar == 0x3)
            {
                bsDepartment.Filter = "customer_code=-1";
                e.Handled = false;
            }
            else
                e.Handled = true;
        }
        /// <summary>
        /// Example: selecting customer 12 sets the filter to customer_code=12. A null SelectedValue
        /// leaves the filter as it is.
        /// </summary>
        private void txtCustomerCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCustomerCode.SelectedValue != null)
                bsDepartment.Filter = "customer_code=" + cboCustomerCode.SelectedValue.ToString();
        }

        /// <summary>
        /// While running, only CSV mode reacts, by closing the form; in sequential mode the button
        /// is disabled.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (_startFormat)
            {
                if (_withCSV)
                {
                    Close();
                }                    
            }
            else
            {
                // Range mode needs both numbers to parse before validation runs.
                if (chkTo.Checked)
                {
                    int t1, t2;
                    // The non-short-circuit & parses both. Start silently does nothing if either
                    // fails.
                    if (!(Int32.TryParse(mtxtKeyNumber.Text, out t1) & Int32.TryParse(txtKeyNumber2.Text, out t2)))
                            return;
                }

                // Requests a repaint of the form before validation.
                Invalidate();

                foreach (Control c in tmpControlList)
                {
                    if (c.Enabled)
                        if (!ValidateData(c, new CancelEventArgs()))
                        {
                            return;
                        }
                }

                // Set before the mode branches; a duplicate start number resets it below.
                _startFormat = true;

                if (_withCSV)
                {
                    // The number comes from the row LoadCSVdata showed. The button turns into
                    // Stop, and a later click while running closes the form.
                    _keyNumber = Convert.ToUInt32(txtKeyNumber.Text);
                    btnStart.Text = "Stop";
                    btnStart.Image = Properties.Resources.delete_16x;
                }
                else
                {
                    // A run cannot start on a number that is already in the database.
                    if (mzsDB.SearchKey(GetValueFromCombo(cboCustomerCode), GetValueFromCombo(cboDepartmentCode), Convert.ToInt32(mtxtKeyNumber.Text)))
                    {
                        errFormat.SetError(mtxtKeyNumber, Language.Stringhe.ValoreInDB);
                        _startFormat = false;
                        return;
                    }

                    errFormat.SetError(mtxtKeyNumber, "");
                    _keyNumber = Convert.ToUInt32(mtxtKeyNumber.Text);
                    // Disabled for the rest of the run; StatusManager enables it again when the
                    // range end is passed.
                    btnStart.Enabled = false;
                }

                // Armed for the key present now or the next one inserted.
                write = true;

                // Set on the field, skipping the setter, so StatusManager is not called. A key
                // already present is formatted at once from the current medium.
                _keyPresent = MyPcInterface.KeyPresent;
                if (_keyPresent)
                {
                    // AutomaticFormatManager then checks the key and schedules the write just as
                    // for a newly inserted key.
                    AutomaticFormatManager(MyPcInterface.CurrentMedia, eREV.Result);
                }
                else sslInfo.Text = Language.Stringhe.InserireChiave;
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws FormatException on empty or non-numeric typed text.
        /// </summary>
        private int GetValueFromCombo(ComboBox myCombo)
        {
            // Example: a selected row with code 12 gives 12; typed "00012" also gives 12.
            int val = 0;
            if (myCombo.SelectedValue == null)
            {
                val = Convert.ToInt32(myCombo.Text);
            }
            else
            {
                val = Convert.ToInt32(myCombo.SelectedValue);
            }

            return val;
        }
        /// <summary>
        /// Same allowed set as the combo KeyPress filter: digits, backspace (0x8) and Ctrl+C (0x3).
        /// </summary>
        private bool IsValidChar(char ch)
        {
            return Char.IsNumber(ch) || ch == 0x8 || ch == 0x3;
        }
        /// <summary>
        /// In negative mode a sign may also be typed.
        /// </summary>
        private void InserisciCredito(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the key. Example: in negative mode '-' and '5' are
            // accepted and 'a' is dropped; in normal mode '-' is dropped.
            if (!negative)
            {
                if (IsValidChar(e.KeyChar)) e.Handled = false;
                else e.Handled = true;
            }
            else
            {
                e.Handled = (!IsValidChar(e.KeyChar)) && (e.KeyChar != '+') && (e.KeyChar != '-');
            }
        }
        /// <summary>
        /// Shows the CSV row at the current index. Returns false only when the rows are exhausted;
        /// an exception on a row is shown and still returns true. A null string column throws on
        /// its cast and ends up there too.
        /// </summary>
        private bool LoadCSVdata()
        {
            // Stays 0 when the row has no user id and no match is found; that 0 is then passed to
            // LoadPhoto.
            int user = 0;
            
            try
            {
                // Example: with 10 rows, indexes 0 to 9 load and index 10 returns false.
                if (!(mzsDB.CVS_index < mzsDB.DsMaxiBox.KeyUserByCSV.Count))
                    return false;                

                // The database component supplies the row; CVS_index is the only position this
                // form changes.
                System.Data.DataRow row = mzsDB.KeyUserByCSV_GetRow();

                // Each cast needs an int column value. A DBNull in any of them throws into the
                // catch, and the boxes not yet reached keep showing the previous row.
                int customer = (int)row["customer_code"];
                int department = (int)row["department_code"];
                int keynumber = (int)row["key_number"];
                int discount = (int)row["discount_code"];
                // Padded to five, three and seven digits.
                txtCustomerCode.Text = customer.ToString("00000");
                // Example: customer 12, department 3 and key 45 show as 00012, 003 and 0000045.
                txtDepartmentCode.Text = department.ToString("000");
                txtKeyNumber.Text = keynumber.ToString("0000000");
                // The discount is shown unpadded and later converted by Convert.ToInt16 in
                // AutomaticFormatManager.
                txtDiscountLevel.Text = discount.ToString();
                txtKeyNote.Text = (string)row["key_note"];
                txtSurname.Text = (string)row["lastname"];
                txtName.Text = (string)row["firstname"];
                txtMail.Text = (string)row["mail"];

                // A row with a user id uses its own details; otherwise a user matching surname,
                // name and mail is looked up, and failing that the row's details are used. The
                // photo is loaded for whichever id results, 0 if none.
                if (row.IsNull("user_ID")) user = 0;
                else user = (int)row["user_ID"];
                // A positive id from the row wins; a search hit fills user through ref.
                if (user > 0)
                {
                    txtPhone.Text = (string)row["phone"];
                    txtAddress.Text = (string)row["address"];
                    txtNotes.Text = (string)row["user_note"];
                }
                else if (mzsDB.SearchUser(txtSurname.Text, txtName.Text, txtMail.Text, ref user))
                {
                    UserData ud = new UserData();
                    mzsDB.GetUserData(user, ref ud);
                    txtPhone.Text = ud.phone;
                    txtAddress.Text = ud.address;
                    txtNotes.Text = ud.note;
                }
                else
                {                    
                    txtPhone.Text = (string)row["phone"];
                    txtAddress.Text = (string)row["address"];
                    txtNotes.Text = (string)row["user_note"];
                }
                // Reached for every row that loads without an exception, so the picture follows
                // the current row's user.
                PictureTools.LoadPhoto(ref pbxPhoto, user);
            }
            catch (Exception e)
            {
                MessageBox.Show("LoadCSVdata exception: " + e.Message);
            }
            return true;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void AutomaticFormat_FormClosed(object sender, FormClosedEventArgs e)
        {
            // From here on WithCSV reports false.
            _withCSV = false;
        }

        private void AutomaticFormat_Load_1(object sender, EventArgs e)
        {

        }

        Dictionary<int, int> keyCounter;
        /// <summary>
        /// Medium being built for the write. AutomaticFormatManager replaces it with the object
        /// just read, and WriteKey clamps and sends it.
        /// </summary>
        StandardMedia myMedia;
        /// <summary>
        /// Last status response, stored on the UI thread by the status handler.
        /// </summary>
        ResponseEventArgs eREV;
        /// <summary>
        /// Controls checked by the validation loops. Only enabled ones count, so the mode's layout
        /// decides which apply.
        /// </summary>
        Control[] tmpControlList;

        /// <summary>
        /// Releases the designer container when disposing; the base class disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Name strings set here are what ValidateData switches on, and the
        /// event wiring here links each control to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(AutomaticFormat));
            this.gbxKeyData = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtCustomerCode = new System.Windows.Forms.TextBox();
            this.cboDiscountLevel = new System.Windows.Forms.ComboBox();
            this.lblDiscountLevel = new System.Windows.Forms.Label();
            this.mtxtCredit = new System.Windows.Forms.MaskedTextBox();
            this.cboCustomerCode = new System.Windows.Forms.ComboBox();
            this.bsCustomer = new System.Windows.Forms.BindingSource(this.components);
            this.mzsDB = new JalveLin.MBData(this.components);
            this.lblDepartmentCode = new System.Windows.Forms.Label();
            this.txtDepartmentCode = new System.Windows.Forms.TextBox();
            this.txtDiscountLevel = new System.Windows.Forms.TextBox();
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.txtCredit = new System.Windows.Forms.TextBox();
            this.lblFunctionCode = new System.Windows.Forms.Label();
            this.txtFunctionCode = new System.Windows.Forms.TextBox();
            this.txtKeyNumber = new System.Windows.Forms.TextBox();
            this.lblKeyNumber = new System.Windows.Forms.Label();
            this.mtxtKeyNumber = new System.Windows.Forms.MaskedTextBox();
            this.chkTo = new System.Windows.Forms.CheckBox();
            this.txtKeyNumber2 = new GALLALIA.CustomControl.CustomMaskTextBox();
            this.txtKeyNote = new System.Windows.Forms.RichTextBox();
            this.lblCredit = new System.Windows.Forms.Label();
            this.cboDepartmentCode = new System.Windows.Forms.ComboBox();
            this.bsDepartment = new System.Windows.Forms.BindingSource(this.components);
            this.lblKeyNote = new System.Windows.Forms.Label();
            this.errFormat = new System.Windows.Forms.ErrorProvider(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.sslInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnStart = new System.Windows.Forms.Button();
            this.MyPcInterface = new PCom.PCInterface(this.components);
            this.gbxUser = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSurname = new System.Windows.Forms.Label();
            this.pbxPhoto = new System.Windows.Forms.PictureBox();
            this.txtNotes = new System.Windows.Forms.RichTextBox();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.RichTextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblMail = new System.Windows.Forms.Label();
            this.TimerWrite = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxKeyData.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errFormat)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.gbxUser.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPhoto)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxKeyData
            // 
            this.gbxKeyData.Controls.Add(this.tableLayoutPanel2);
            this.gbxKeyData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxKeyData.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxKeyData.Location = new System.Drawing.Point(3, 3);
            this.gbxKeyData.Name = "gbxKeyData";
            this.gbxKeyData.Size = new System.Drawing.Size(520, 376);
            this.gbxKeyData.TabIndex = 32;
            this.gbxKeyData.TabStop = false;
            this.gbxKeyData.Text = "Dati Chiave";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel2.Controls.Add(this.txtCustomerCode, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.cboDiscountLevel, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblDiscountLevel, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.mtxtCredit, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboCustomerCode, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblDepartmentCode, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtDepartmentCode, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.txtDiscountLevel, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.lblCustomerCode, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtCredit, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.lblFunctionCode, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtFunctionCode, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtKeyNumber, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.lblKeyNumber, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.mtxtKeyNumber, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkTo, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtKeyNumber2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtKeyNote, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblCredit, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboDepartmentCode, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblKeyNote, 0, 7);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 11;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(514, 357);
            this.tableLayoutPanel2.TabIndex = 126;
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCustomerCode.Location = new System.Drawing.Point(3, 345);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.ReadOnly = true;
            this.txtCustomerCode.Size = new System.Drawing.Size(124, 20);
            this.txtCustomerCode.TabIndex = 122;
            this.txtCustomerCode.TabStop = false;
            this.txtCustomerCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboDiscountLevel
            // 
            this.cboDiscountLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDiscountLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiscountLevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cboDiscountLevel.Location = new System.Drawing.Point(133, 249);
            this.cboDiscountLevel.Name = "cboDiscountLevel";
            this.cboDiscountLevel.Size = new System.Drawing.Size(363, 21);
            this.cboDiscountLevel.TabIndex = 7;
            // 
            // lblDiscountLevel
            // 
            this.lblDiscountLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDiscountLevel.Location = new System.Drawing.Point(3, 250);
            this.lblDiscountLevel.Name = "lblDiscountLevel";
            this.lblDiscountLevel.Size = new System.Drawing.Size(124, 20);
            this.lblDiscountLevel.TabIndex = 9;
            this.lblDiscountLevel.Text = "Livello di Sconto";
            // 
            // mtxtCredit
            // 
            this.mtxtCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mtxtCredit.Location = new System.Drawing.Point(133, 130);
            this.mtxtCredit.Name = "mtxtCredit";
            this.mtxtCredit.PromptChar = '0';
            this.mtxtCredit.Size = new System.Drawing.Size(363, 20);
            this.mtxtCredit.TabIndex = 27;
            this.mtxtCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mtxtCredit.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePrompt;
            this.mtxtCredit.Validating += new System.ComponentModel.CancelEventHandler(this.txtCredit_Validating);
            this.mtxtCredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InserisciCredito);
            // 
            // cboCustomerCode
            // 
            this.cboCustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCustomerCode.DataSource = this.bsCustomer;
            this.cboCustomerCode.DisplayMember = "name";
            this.cboCustomerCode.FormattingEnabled = true;
            this.cboCustomerCode.Location = new System.Drawing.Point(133, 169);
            this.cboCustomerCode.MaxLength = 5;
            this.cboCustomerCode.Name = "cboCustomerCode";
            this.cboCustomerCode.Size = new System.Drawing.Size(363, 21);
            this.cboCustomerCode.TabIndex = 25;
            this.cboCustomerCode.ValueMember = "customer_code";
            this.cboCustomerCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtCustomerCode_Validating);
            this.cboCustomerCode.SelectedIndexChanged += new System.EventHandler(this.txtCustomerCode_SelectedIndexChanged);
            this.cboCustomerCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDepartmentCode_KeyPress);
            // 
            // bsCustomer
            // 
            this.bsCustomer.DataMember = "customer";
            this.bsCustomer.DataSource = this.mzsDB;
            // 
            // mzsDB
            // 
            this.mzsDB.CustomConnection = false;
            this.mzsDB.CustomDatabase = "C:\\Documents and Settings\\demouser\\My Documents\\GALLALIA\\NorraRio Suite\\database\\maxi" +
                "box.fdb";
            this.mzsDB.CustomDataSource = "localhost";
            this.mzsDB.CustomServerType = FirebirdSql.Data.FirebirdClient.FbServerType.Embedded;
            this.mzsDB.CVS_index = 0;
            this.mzsDB.QueryMaxiboxString = null;
            // 
            // lblDepartmentCode
            // 
            this.lblDepartmentCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDepartmentCode.Location = new System.Drawing.Point(3, 210);
            this.lblDepartmentCode.Name = "lblDepartmentCode";
            this.lblDepartmentCode.Size = new System.Drawing.Size(124, 20);
            this.lblDepartmentCode.TabIndex = 8;
            this.lblDepartmentCode.Text = "Codice Reparto";
            // 
            // txtDepartmentCode
            // 
            this.txtDepartmentCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepartmentCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtDepartmentCode.Location = new System.Drawing.Point(3, 355);
            this.txtDepartmentCode.Name = "txtDepartmentCode";
            this.txtDepartmentCode.ReadOnly = true;
            this.txtDepartmentCode.Size = new System.Drawing.Size(124, 20);
            this.txtDepartmentCode.TabIndex = 123;
            this.txtDepartmentCode.TabStop = false;
            this.txtDepartmentCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiscountLevel
            // 
            this.txtDiscountLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscountLevel.BackColor = System.Drawing.SystemColors.Window;
            this.txtDiscountLevel.Location = new System.Drawing.Point(133, 350);
            this.txtDiscountLevel.Name = "txtDiscountLevel";
            this.txtDiscountLevel.ReadOnly = true;
            this.txtDiscountLevel.Size = new System.Drawing.Size(363, 20);
            this.txtDiscountLevel.TabIndex = 125;
            this.txtDiscountLevel.TabStop = false;
            this.txtDiscountLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCustomerCode.Location = new System.Drawing.Point(3, 170);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Size = new System.Drawing.Size(124, 20);
            this.lblCustomerCode.TabIndex = 7;
            this.lblCustomerCode.Text = "Codice Cliente";
            // 
            // txtCredit
            // 
            this.txtCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCredit.BackColor = System.Drawing.SystemColors.Window;
            this.txtCredit.Location = new System.Drawing.Point(3, 350);
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.ReadOnly = true;
            this.txtCredit.Size = new System.Drawing.Size(124, 20);
            this.txtCredit.TabIndex = 125;
            this.txtCredit.TabStop = false;
            this.txtCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFunctionCode
            // 
            this.lblFunctionCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFunctionCode.Location = new System.Drawing.Point(3, 10);
            this.lblFunctionCode.Name = "lblFunctionCode";
            this.lblFunctionCode.Size = new System.Drawing.Size(124, 20);
            this.lblFunctionCode.TabIndex = 23;
            this.lblFunctionCode.Text = "Codice Funzione";
            // 
            // txtFunctionCode
            // 
            this.txtFunctionCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFunctionCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtFunctionCode.Location = new System.Drawing.Point(133, 10);
            this.txtFunctionCode.Name = "txtFunctionCode";
            this.txtFunctionCode.ReadOnly = true;
            this.txtFunctionCode.Size = new System.Drawing.Size(363, 20);
            this.txtFunctionCode.TabIndex = 121;
            this.txtFunctionCode.TabStop = false;
            // 
            // txtKeyNumber
            // 
            this.txtKeyNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKeyNumber.BackColor = System.Drawing.SystemColors.Window;
            this.txtKeyNumber.Location = new System.Drawing.Point(133, 345);
            this.txtKeyNumber.Name = "txtKeyNumber";
            this.txtKeyNumber.ReadOnly = true;
            this.txtKeyNumber.Size = new System.Drawing.Size(363, 20);
            this.txtKeyNumber.TabIndex = 124;
            this.txtKeyNumber.TabStop = false;
            this.txtKeyNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKeyNumber.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // lblKeyNumber
            // 
            this.lblKeyNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeyNumber.Location = new System.Drawing.Point(3, 50);
            this.lblKeyNumber.Name = "lblKeyNumber";
            this.lblKeyNumber.Size = new System.Drawing.Size(124, 20);
            this.lblKeyNumber.TabIndex = 5;
            this.lblKeyNumber.Text = "Numero Chiave";
            // 
            // mtxtKeyNumber
            // 
            this.mtxtKeyNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mtxtKeyNumber.Location = new System.Drawing.Point(133, 50);
            this.mtxtKeyNumber.Mask = "0000000";
            this.mtxtKeyNumber.Name = "mtxtKeyNumber";
            this.mtxtKeyNumber.Size = new System.Drawing.Size(363, 20);
            this.mtxtKeyNumber.TabIndex = 1;
            this.mtxtKeyNumber.Text = "0000001";
            this.mtxtKeyNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mtxtKeyNumber.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.mtxtKeyNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtKeyNumber_Validating);
            // 
            // chkTo
            // 
            this.chkTo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkTo.AutoSize = true;
            this.chkTo.Location = new System.Drawing.Point(94, 91);
            this.chkTo.Name = "chkTo";
            this.chkTo.Size = new System.Drawing.Size(33, 17);
            this.chkTo.TabIndex = 2;
            this.chkTo.Text = "A";
            this.chkTo.UseVisualStyleBackColor = true;
            // 
            // txtKeyNumber2
            // 
            this.txtKeyNumber2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKeyNumber2.ErrorMessage = "Valore non corretto";
            this.txtKeyNumber2.Location = new System.Drawing.Point(133, 90);
            this.txtKeyNumber2.Mask = "0000000";
            this.txtKeyNumber2.MaxValue = 999999;
            this.txtKeyNumber2.Name = "txtKeyNumber2";
            this.txtKeyNumber2.PromptChar = '0';
            this.txtKeyNumber2.Size = new System.Drawing.Size(363, 20);
            this.txtKeyNumber2.TabIndex = 24;
            this.txtKeyNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKeyNumber2.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.txtKeyNumber2.Validating += new System.ComponentModel.CancelEventHandler(this.txtKeyNumber2_Validating);
            // 
            // txtKeyNote
            // 
            this.txtKeyNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKeyNote.Location = new System.Drawing.Point(133, 283);
            this.txtKeyNote.MaxLength = 40;
            this.txtKeyNote.Name = "txtKeyNote";
            this.txtKeyNote.Size = new System.Drawing.Size(363, 56);
            this.txtKeyNote.TabIndex = 119;
            this.txtKeyNote.Text = "";
            // 
            // lblCredit
            // 
            this.lblCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCredit.Location = new System.Drawing.Point(3, 130);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(124, 20);
            this.lblCredit.TabIndex = 6;
            this.lblCredit.Text = "Credito";
            // 
            // cboDepartmentCode
            // 
            this.cboDepartmentCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDepartmentCode.DataSource = this.bsDepartment;
            this.cboDepartmentCode.DisplayMember = "description";
            this.cboDepartmentCode.FormattingEnabled = true;
            this.cboDepartmentCode.Location = new System.Drawing.Point(133, 209);
            this.cboDepartmentCode.MaxLength = 3;
            this.cboDepartmentCode.Name = "cboDepartmentCode";
            this.cboDepartmentCode.Size = new System.Drawing.Size(363, 21);
            this.cboDepartmentCode.TabIndex = 26;
            this.cboDepartmentCode.ValueMember = "department_code";
            this.cboDepartmentCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtDepartmentCode_Validating);
            this.cboDepartmentCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDepartmentCode_KeyPress);
            // 
            // bsDepartment
            // 
            this.bsDepartment.DataMember = "department";
            this.bsDepartment.DataSource = this.mzsDB;
            // 
            // lblKeyNote
            // 
            this.lblKeyNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeyNote.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyNote.Location = new System.Drawing.Point(3, 303);
            this.lblKeyNote.Name = "lblKeyNote";
            this.lblKeyNote.Size = new System.Drawing.Size(124, 16);
            this.lblKeyNote.TabIndex = 120;
            this.lblKeyNote.Text = "Note";
            // 
            // errFormat
            // 
            this.errFormat.ContainerControl = this;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sslInfo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 422);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1053, 22);
            this.statusStrip1.TabIndex = 34;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // sslInfo
            // 
            this.sslInfo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.sslInfo.Image = global::KeyCard.Properties.Resources.status_anim;
            this.sslInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sslInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sslInfo.Name = "sslInfo";
            this.sslInfo.Size = new System.Drawing.Size(1038, 17);
            this.sslInfo.Spring = true;
            this.sslInfo.Text = "toolStripStatusLabel1";
            this.sslInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sslInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.btnStart, 2);
            this.btnStart.Image = global::KeyCard.Properties.Resources.GoLtrHS1;
            this.btnStart.Location = new System.Drawing.Point(964, 391);
            this.btnStart.Margin = new System.Windows.Forms.Padding(8, 8, 14, 8);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Avvia";
            this.btnStart.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // MyPcInterface
            // 
            this.MyPcInterface.Connected = false;
            this.MyPcInterface.HwVersion = "";
            this.MyPcInterface.SerialNumber = "";
            this.MyPcInterface.SwVersion = "";
            // 
            // gbxUser
            // 
            this.gbxUser.Controls.Add(this.tableLayoutPanel3);
            this.gbxUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxUser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxUser.Location = new System.Drawing.Point(529, 3);
            this.gbxUser.Name = "gbxUser";
            this.gbxUser.Size = new System.Drawing.Size(521, 376);
            this.gbxUser.TabIndex = 36;
            this.gbxUser.TabStop = false;
            this.gbxUser.Text = "Dati Utente";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanel3.Controls.Add(this.lblSurname, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.pbxPhoto, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtNotes, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.txtSurname, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtAddress, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblNotes, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.txtMail, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.txtPhone, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblName, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtName, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblAddress, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblPhone, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblMail, 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 8;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(515, 357);
            this.tableLayoutPanel3.TabIndex = 99;
            // 
            // lblSurname
            // 
            this.lblSurname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSurname.AutoSize = true;
            this.lblSurname.BackColor = System.Drawing.Color.Transparent;
            this.lblSurname.Location = new System.Drawing.Point(3, 13);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new System.Drawing.Size(84, 13);
            this.lblSurname.TabIndex = 63;
            this.lblSurname.Text = "Cognome";
            this.lblSurname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbxPhoto
            // 
            this.pbxPhoto.BackColor = System.Drawing.Color.Transparent;
            this.pbxPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbxPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxPhoto.Location = new System.Drawing.Point(363, 3);
            this.pbxPhoto.MaximumSize = new System.Drawing.Size(150, 162);
            this.pbxPhoto.Name = "pbxPhoto";
            this.tableLayoutPanel3.SetRowSpan(this.pbxPhoto, 5);
            this.pbxPhoto.Size = new System.Drawing.Size(149, 159);
            this.pbxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxPhoto.TabIndex = 62;
            this.pbxPhoto.TabStop = false;
            // 
            // txtNotes
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtNotes, 2);
            this.txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes.Location = new System.Drawing.Point(93, 256);
            this.txtNotes.MaxLength = 200;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(419, 82);
            this.txtNotes.TabIndex = 98;
            this.txtNotes.Text = "";
            // 
            // txtSurname
            // 
            this.txtSurname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSurname.BackColor = System.Drawing.SystemColors.Window;
            this.txtSurname.Location = new System.Drawing.Point(93, 10);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.ReadOnly = true;
            this.txtSurname.Size = new System.Drawing.Size(264, 20);
            this.txtSurname.TabIndex = 57;
            this.txtSurname.TabStop = false;
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel3.SetColumnSpan(this.txtAddress, 2);
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddress.Location = new System.Drawing.Point(93, 168);
            this.txtAddress.MaxLength = 200;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(419, 82);
            this.txtAddress.TabIndex = 68;
            this.txtAddress.Text = "";
            // 
            // lblNotes
            // 
            this.lblNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNotes.AutoSize = true;
            this.lblNotes.BackColor = System.Drawing.Color.Transparent;
            this.lblNotes.Location = new System.Drawing.Point(3, 290);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(84, 13);
            this.lblNotes.TabIndex = 97;
            this.lblNotes.Text = "Note:";
            // 
            // txtMail
            // 
            this.txtMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMail.BackColor = System.Drawing.SystemColors.Window;
            this.txtMail.Location = new System.Drawing.Point(93, 130);
            this.txtMail.Name = "txtMail";
            this.txtMail.ReadOnly = true;
            this.txtMail.Size = new System.Drawing.Size(264, 20);
            this.txtMail.TabIndex = 60;
            this.txtMail.TabStop = false;
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhone.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhone.Location = new System.Drawing.Point(93, 90);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.Size = new System.Drawing.Size(264, 20);
            this.txtPhone.TabIndex = 59;
            this.txtPhone.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point(3, 53);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(84, 13);
            this.lblName.TabIndex = 64;
            this.lblName.Text = "Nome";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.Location = new System.Drawing.Point(93, 50);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(264, 20);
            this.txtName.TabIndex = 58;
            this.txtName.TabStop = false;
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAddress.AutoSize = true;
            this.lblAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.Location = new System.Drawing.Point(3, 202);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(84, 13);
            this.lblAddress.TabIndex = 67;
            this.lblAddress.Text = "Indirizzo:";
            // 
            // lblPhone
            // 
            this.lblPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Location = new System.Drawing.Point(3, 93);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(84, 13);
            this.lblPhone.TabIndex = 65;
            this.lblPhone.Text = "Telefono";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMail
            // 
            this.lblMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMail.AutoSize = true;
            this.lblMail.BackColor = System.Drawing.Color.Transparent;
            this.lblMail.Location = new System.Drawing.Point(3, 133);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(84, 13);
            this.lblMail.TabIndex = 66;
            this.lblMail.Text = "E-Mail";
            this.lblMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimerWrite
            // 
            this.TimerWrite.Tick += new System.EventHandler(this.TimerWrite_Tick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gbxKeyData, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbxUser, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnStart, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1053, 422);
            this.tableLayoutPanel1.TabIndex = 37;
            // 
            // AutomaticFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1053, 444);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AutomaticFormat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formattazione Automatica";
            this.Load += new System.EventHandler(this.AutomaticFormat_Load_1);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AutomaticFormat_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AutomaticFormat_FormClosing);
            this.gbxKeyData.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errFormat)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbxUser.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPhoto)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GroupBox gbxKeyData;
        private Label lblFunctionCode;
        private Label lblDiscountLevel;
        private Label lblDepartmentCode;
        private Label lblCustomerCode;
        private Label lblCredit;
        private Label lblKeyNumber;
        private ComboBox cboDiscountLevel;
        private CheckBox chkTo;
        /// <summary>
        /// Keeps the default prompt char, so untyped positions stay as prompts and the number fails
        /// validation until all seven digits are filled.
        /// </summary>
        private MaskedTextBox mtxtKeyNumber;
        private ErrorProvider errFormat;
        private Button btnStart;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel sslInfo;
        /// <summary>
        /// Its '0' prompt char makes an untouched end box read 0000000, which CheckKeyNumberM
        /// rejects while the range box is checked.
        /// </summary>
        private GALLALIA.CustomControl.CustomMaskTextBox txtKeyNumber2;
        private ComboBox cboDepartmentCode;
        private ComboBox cboCustomerCode;
        /// <summary>
        /// Filtered to the selected customer's departments, or to no rows while a code is typed.
        /// </summary>
        private BindingSource bsDepartment;
        /// <summary>
        /// Its PromptChar is '0', so unfilled positions read as zeros under IncludePrompt.
        /// </summary>
        private MaskedTextBox mtxtCredit;
        /// <summary>
        /// Reader interface. Its EventSource events drive the form, and its CurrentMedia and
        /// KeyPresent are read directly in Start and in the checks.
        /// </summary>
        private PCom.PCInterface MyPcInterface;
        /// <summary>
        /// Database component behind both binding sources. It also holds the CSV rows and CVS_index
        /// and answers the key, user and validation lookups.
        /// </summary>
        private MBData mzsDB;
        private BindingSource bsCustomer;
        private GroupBox gbxUser;
        private Label lblName;
        private TextBox txtSurname;
        private TextBox txtName;
        private TextBox txtMail;
        private TextBox txtPhone;
        private Label lblMail;
        private Label lblPhone;
        private PictureBox pbxPhoto;
        private Label lblSurname;
        private Label lblKeyNote;
        private RichTextBox txtKeyNote;
        private Label lblAddress;
        private RichTextBox txtAddress;
        private Label lblNotes;
        private RichTextBox txtNotes;
        private TextBox txtFunctionCode;
        private TextBox txtCustomerCode;
        private TextBox txtDepartmentCode;
        private TextBox txtKeyNumber;
        private TextBox txtDiscountLevel;
        private TextBox txtCredit;
        /// <summary>
        /// Its Tick event calls TimerWrite_Tick; each Start schedules one write.
        /// </summary>
        private System.Windows.Forms.Timer TimerWrite;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
    }
}
