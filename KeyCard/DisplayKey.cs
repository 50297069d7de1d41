/*
 * A WinForms user control that shows the contents of a key read as a PCom Media and turns the
 * user's edits back into a key object. DisplayMedia fills the form: SetUserInterface picks the
 * layout, mzsDB looks the key up, and the values go into InputControl triples, each made of a
 * caption, a read-only readout and an editable control. KeyNotPresent returns the form to its
 * empty state. While statusDisplay is KeyPresent, changing the function combo switches fields on
 * or off. GetKey then validates the fields through ValidaChiave and the Valida handlers and builds
 * the Media subclass for the selected combo index.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;
using PCom;
using System.ComponentModel;
using JalveLin;
namespace KeyCard
{
    public partial class DisplayKey: System.Windows.Forms.UserControl
    {
        #region variabili
        /// <summary>
        /// Captions of the two wireless entries in the function combo. GetKey compares the selected
        /// item with these exact strings, so changing one here changes both what is shown and what
        /// is recognised.
        /// </summary>
        string stringIrda= "Irda";
        string stringBluetooth = "Bluetooth";
        /// <summary>
        /// Reserved key numbers. DisplayMedia shows a programming key whose KeyNumber equals one of
        /// these as the Irda or Bluetooth entry, and GetKey writes the matching number back when
        /// that entry is selected.
        /// </summary>
        uint irdaFunctionCode = 10115;
        uint bluetoothFunctionCode = 10116;

        /// <summary>
        /// Shared application settings. The constructor subscribes to its PropertyChanged event so
        /// that a Language change relabels the control.
        /// </summary>
        private Properties.Settings mysettings = Properties.Settings.Default;
        /// <summary>
        /// Set by DisplayMedia from the key technology. ValidaNumeroChiave uses it to allow key
        /// numbers up to 9999999 instead of 999999.
        /// </summary>
        private bool m_mifarePresent = false;
        /// <summary>
        /// Raised through OnDisplayUser only when the database lookup in DisplayMedia found the key
        /// and the operator code was accepted. It carries the user data that the lookup filled in.
        /// </summary>
        public event DisplayUserData DisplayUser;

        /// <summary>
        /// The null check lets DisplayMedia call this unconditionally, even when no handler is
        /// attached.
        /// </summary>
        protected void OnDisplayUser(KeycardUserData myData)
        {
            if (DisplayUser != null)
                this.DisplayUser(myData);
        }
        public delegate void DisplayUserData(KeycardUserData myData);
        /// <summary>
        /// One InputControl per key field. Each ties the caption label, the readout label and the
        /// editable control together, so they are enabled, disabled or cleared as one.
        /// </summary>
        private InputControl icFunctionCode;
        private InputControl icCredit;
        private InputControl icKeyNumber;
        private InputControl icCustomerCode;
        private InputControl icDepartmentCode;
        private InputControl icDiscountLevel;

        /// <summary>
        /// Backing store for BonusEnabled. DisplayMedia loads and enables the bonus and reward
        /// group for a sale key only when this is true.
        /// </summary>
        private bool _bonusEnabled = false;
        /// <summary>
        /// Original positions of the customer and department combos. The constructor records them
        /// so the charge boxes can be placed over them.
        /// </summary>
        private Point pntCustomerCode;
        private Point pntDepartmentCode;
        /// <summary>
        /// Backing store for NegativeCredit. InserisciCredito also reads it directly.
        /// </summary>
        private bool negative = false;
        /// <summary>
        /// Function chosen by the last SetUserInterface call. GetKey and ValidaCredito branch on
        /// it, so it must always describe the key currently shown.
        /// </summary>
        private FunctionCodeValue _currentFunction = FunctionCodeValue.fcSale;
        /// <summary>
        /// Gate for StandardKey_SelectedIndexChanged. DisplayMedia sets KeyDisplay while it fills
        /// the combos and KeyPresent when it is done, so only changes made after display
        /// reconfigure the fields.
        /// </summary>
        private DisplayStatus statusDisplay = DisplayStatus.KeyNotPresent;
        
        /// <summary>
        /// Aliases used by the revalue branch of GetKey. _ckCustomerCode points at txtCredit
        /// because in the revalue layout the credit row holds the customer code.
        /// </summary>
        private MaskedTextBox _ckNumber;
        private MaskedTextBox _ckCustomerCode;
        private MaskedTextBox _ckChargeValue;
        private MaskedTextBox _ckChargeNumber;
        private PCom.CodesStatusValue m_code;
        #endregion

        #region costruttori

        /// <summary>
        /// Order matters here. InitializeComponent must run first so the InputControl wrappers and
        /// aliases receive controls that already exist. Each InputControl constructor disables its
        /// three controls, so every field starts off until a key is displayed.
        /// </summary>
        public DisplayKey()
        {
            InitializeComponent();

            icFunctionCode = new InputControl(lblFunctionCode, lblMrFunction, cboFunctionCode);
            icKeyNumber = new InputControl(lblKeyNumber, lblMrKeyNumber, txtKeyNumber);
            icCredit = new InputControl(lblCredit, lblMrCredit, txtCredit);
            icCustomerCode = new InputControl(lblCustomerCode, lblMrCustomerCode, cboCustomerCode);
            icDepartmentCode = new InputControl(lblDepartmentCode, lblMrDepartmentCode, cboDepartmentCode);
            icDiscountLevel = new InputControl(lblDiscountLevel, lblMrDiscountLevel, cboDiscountLevel);

            _ckNumber = txtKeyNumber;
            _ckCustomerCode = txtCredit;
            _ckChargeValue = txtChargeValue;
            _ckChargeNumber = txtChargeNumber;

            mysettings.PropertyChanged +=new PropertyChangedEventHandler(mysettings_PropertyChanged);
            InitializeLanguage();
            // Replaces the designer's placeholder function items with the eight standard entries
            // and clears the customer and department selections.
            IntitializeStandardComboBox();

            txtChargeValue.Visible = true;
            txtChargeNumber.Visible = true;

            // The charge value and charge count boxes are placed at the positions and tab indexes
            // of the customer and department combos. This keeps the tab order the same when
            // SetUserInterface swaps them into those grid cells.
            pntCustomerCode = cboCustomerCode.Location;
            pntDepartmentCode = cboDepartmentCode.Location;
            txtChargeValue.Location = pntCustomerCode;
            txtChargeNumber.Location = pntDepartmentCode;
            txtChargeValue.TabIndex = cboCustomerCode.TabIndex;
            txtChargeNumber.TabIndex = cboDepartmentCode.TabIndex;

            // The combos' Validating handlers are attached here rather than in the designer.
            // ValidaChiave also calls both handlers directly when a key is built.
            cboCustomerCode.Validating += new CancelEventHandler(ValidaCodiceCliente);
            cboDepartmentCode.Validating += new CancelEventHandler(ValidaCodiceReparto);

            InitializeLanguage();
        }

        /// <summary>
        /// Only the Language setting triggers a relabel; changes to any other setting are ignored.
        /// </summary>
        void mysettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Language")
                InitializeLanguage();
        }

        /// <summary>
        /// Adds the entries in the order that FcOrder, cboFunctionOrder and the SetCombo indexes in
        /// DisplayMedia all assume: index 0 is sale and index 7 is Bluetooth. Reordering this array
        /// breaks all three.
        /// </summary>
        private void IntitializeStandardComboBox()
        {
            string[] myComElements = {Language.Stringhe.ChiaveVendita,
                                      Language.Stringhe.ChiaveGratis,
                                      Language.Stringhe.Programmazione,
                                      Language.Stringhe.ResetDatiStorici,
                                      "Auto free key",
                                      "Token key",
                                      stringIrda,
                                      stringBluetooth
            };
            cboFunctionCode.SuspendLayout();
            cboFunctionCode.Items.Clear();
            cboFunctionCode.Items.AddRange(myComElements);
            cboFunctionCode.SelectedIndex = 0;
            cboFunctionCode.ResumeLayout();
            cboDiscountLevel.SelectedIndex = 0;

            // Sets -1 as the selected value of both data-bound combos and then blanks their text,
            // so a new key starts with empty customer and department fields.
            cboCustomerCode.SelectedValue = -1;
            cboDepartmentCode.SelectedValue = -1;
            cboDepartmentCode.Text = "";
            cboCustomerCode.Text = "";
        }
        /// <summary>
        /// Replaces the list with exactly two entries. GetKey and StandardKey_SelectedIndexChanged
        /// tell this special list from the standard one by its item count (2 versus more than 2),
        /// so adding an entry here changes that test.
        /// </summary>
        private void InitializeSpecialComboBox()
        {
            string [] myComElements = {"Data Key",
                                       "Setup Key"
                                          };

            cboFunctionCode.SuspendLayout();
            cboFunctionCode.Items.Clear();
            cboFunctionCode.Items.AddRange(myComElements);
            cboFunctionCode.SelectedIndex = 0;
            cboDiscountLevel.SelectedIndex = 0;
            cboFunctionCode.ResumeLayout();
        }

        #endregion

        /// <summary>
        /// When true, the credit field takes a signed value without a mask. SetUserInterface drops
        /// the mask and allows six characters, ValidaCredito uses CheckNegativeCredit, and
        /// InserisciCredito accepts '+' and '-' for a sale key.
        /// </summary>
        public bool NegativeCredit
        {
            get { return negative; }
            set { negative = value; }
        }

        /// <summary>
        /// Turning bonuses off disables the bonus group at once. Turning them on does not enable
        /// it; that waits until DisplayMedia shows a sale key or the user picks the sale entry.
        /// </summary>
        public bool BonusEnabled
        {
            get { return _bonusEnabled; }
            set
            {
                _bonusEnabled = value;
                if (!_bonusEnabled)
                    gbxBonusRewards.Enabled = false;
            }
        }

        /// <summary>
        /// Switches the key-data grid between two layouts. For fcRevalue the rows are reused: the
        /// credit row holds the customer code, the customer row the charge value and the department
        /// row the number of charges, with the charge boxes moved into cells (2,3) and (2,4). Every
        /// other function puts the combos back in those cells and hides the charge boxes.
        /// </summary>
        private void SetUserInterface(FunctionCodeValue f)
        {
            _currentFunction = f;
            if (f == FunctionCodeValue.fcRevalue)
            {
                lblKeyNumber.Text = Language.Stringhe.NumeroChiave;
                txtKeyNumber.Mask = "000000";
                lblCredit.Text = Language.Stringhe.CodiceCliente;
                txtCredit.Mask = String.Empty;
                txtCredit.MaxLength = 5;
                lblCustomerCode.Text = Language.Stringhe.ValoreRicarica;
                txtChargeValue.Mask = "00000";
                lblDepartmentCode.Text = Language.Stringhe.NumeroDiRicariche;
                txtChargeNumber.Mask = "000";
                lblDiscountLevel.Text = Language.Stringhe.LivelloDiSconto;
                lblOperatorCode.Text = Language.Stringhe.CodiceGestore;

                cboCustomerCode.Visible = false;
                cboDepartmentCode.Visible = false;
                txtChargeValue.Visible = true;
                txtChargeNumber.Visible = true;
                txtChargeValue.Enabled = true;
                txtChargeNumber.Enabled = true;

                // The combos are removed before the charge boxes are added, so each control ends
                // up alone in its cell rather than shifting to another free cell.
                tableLayoutPanel2.Controls.Remove(cboCustomerCode);
                tableLayoutPanel2.Controls.Remove(cboDepartmentCode);
                tableLayoutPanel2.Controls.Add(txtChargeValue, 2, 3);
                tableLayoutPanel2.Controls.Add(txtChargeNumber, 2, 4);
            }
            else
            {
                gbkKeyData.Text = Language.Stringhe.DatiChiave;
                lblFunctionCode.Text = Language.Stringhe.CodiceFunzione;
                lblKeyNumber.Text = Language.Stringhe.NumeroChiave;
                lblCredit.Text = Language.Stringhe.Credito;
                lblCustomerCode.Text = Language.Stringhe.CodiceCliente;
                lblDepartmentCode.Text = Language.Stringhe.CodiceReparto;
                lblDiscountLevel.Text = Language.Stringhe.LivelloDiSconto;
                lblOperatorCode.Text = Language.Stringhe.CodiceGestore;

                // With negative credit the mask is removed and MaxLength 6 leaves room for a sign
                // before five digits, for example -12345. Otherwise the currency mask from
                // CommonSettings limits the input.
                if (NegativeCredit)
                {
                    txtCredit.MaxLength = 6;
                    txtCredit.Mask = String.Empty;
                }
                else
                {
                    txtCredit.MaxLength = 5;
                    txtCredit.Mask = CommonSettings.SuiteSettings.CreditMask();
                    txtCredit.TextMaskFormat = MaskFormat.IncludePrompt; // Mono resets it with each new mask
                }
                txtChargeValue.Mask = "00000";
                txtChargeNumber.Mask = "000";

                txtChargeValue.Enabled = false;
                txtChargeValue.Visible = false;
                cboCustomerCode.Visible = true;
                cboDepartmentCode.Visible = true;
                txtChargeNumber.Visible = false;
                txtChargeNumber.Enabled = false;

                tableLayoutPanel2.Controls.Remove(txtChargeValue);
                tableLayoutPanel2.Controls.Remove(txtChargeNumber);
                tableLayoutPanel2.Controls.Add(cboCustomerCode, 2, 3);
                tableLayoutPanel2.Controls.Add(cboDepartmentCode, 2, 4);
            }

            // Checked after the branch so a token key overrides the credit caption and mask. The
            // row then holds a three-digit token count, which ValidaCredito limits to 0..7 when
            // the token entry is selected.
            if (_currentFunction == FunctionCodeValue.fcTokenKey)
            {
                lblCredit.Text = Language.Stringhe.Gettoni;
                txtCredit.Mask = "000";
            }

            // These group and bonus captions are set at the end for both layouts, so a language
            // change between keys is picked up.
            gbkKeyData.Text = Language.Stringhe.DatiChiave;
            gbxBonusRewards.Text = Language.Stringhe.DatiBonusFidelizzazione;
            lblDiscountLevel.Text = Language.Stringhe.LivelloDiSconto;
            lblRewards.Text = Language.Stringhe.Fidelizzazione;
            lblMonth.Text = Language.Stringhe.Mese;
            lblToken.Text = Language.Stringhe.Gettoni;
            lblDay.Text = Language.Stringhe.Giorno;
            lblRewardDay.Text = Language.Stringhe.Giorno;
            lblRewardMonth.Text = Language.Stringhe.Mese;
        }


        #region DISPLAYKEY
        /// <summary>
        /// Returns the control to its empty state: the standard function list, every field disabled
        /// and blank, the bonus fields cleared, the error icons removed, the database and
        /// black-list indicators hidden and the sale layout restored.
        /// </summary>
        public void KeyNotPresent()
        {
            IntitializeStandardComboBox();

            icFunctionCode.Disable();
            icCredit.Disable();
            icKeyNumber.Disable();
            icCustomerCode.Disable();
            icDepartmentCode.Disable();
            icDiscountLevel.Disable();

            gbxBonusRewards.Enabled = false;
            CleanBonus();
            SetUserInterface(FunctionCodeValue.fcSale);
            txtOperatorCode.Enabled = false;
            lblOperatorCode.Enabled = false;
            txtOperatorCode.BackColor = Color.FromKnownColor(KnownColor.Control);
            txtOperatorCode.Text = "";

            CancelEventArgs lnCancel = new CancelEventArgs();
            lnCancel.Cancel = false;
            // Setting an empty error string removes any ErrorProvider icon left by an earlier
            // validation on that control.
            errDisplayKey.SetError(txtKeyNumber, "");
            errDisplayKey.SetError(txtCredit, "");
            errDisplayKey.SetError(txtChargeValue, "");
            errDisplayKey.SetError(txtChargeNumber, "");
            errDisplayKey.SetError(cboCustomerCode, "");
            errDisplayKey.SetError(cboDepartmentCode, "");
            errDisplayKey.SetError(txtReward, "");
            errDisplayKey.SetError(txtBonus2Token, "");
            cboCustomerCode.SelectedIndex = -1;
            cboDepartmentCode.SelectedValue = -1;

            SetKeyInDB(false);

            pbBlackList.Visible = false;
            InitializeLanguage();
            m_mifarePresent = false;
            // Lets pending window messages run so the cleared form is painted before the caller
            // continues.
            Application.DoEvents();
        }

        /// <summary>
        /// A non-null image is taken only when no image is shown yet, so the first device image
        /// stays until a null call clears it. For example, passing image A and then image B leaves
        /// A visible.
        /// </summary>
        public void SetDeviceTypePictureBox(Image image)
        {
            if (image == null)
                DeviceTypePictureBox.Image = null;
            else
                if (DeviceTypePictureBox.Image == null)
                    DeviceTypePictureBox.Image = image;
        }

        /// <summary>
        /// Colours the operator code box red, the same colour CheckOperatorCode uses for WrongCode.
        /// </summary>
        public void WrongCode()
        {
            txtOperatorCode.BackColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Fills the bonus and reward group from a StandardMedia. With a wrong operator code every
        /// edit control in the group is disabled, and only the readouts show the key's values. Each
        /// combo index equals its value, since the items start at 0. An out-of-range value still
        /// shows in its readout but selects index 0: a reward day of 40 shows "40" with the combo
        /// on 0.
        /// </summary>
        private void DisplayExtraData(Media myM, bool wrongOperatorCode)
        {
            StandardMedia med = myM as StandardMedia;
            gbxBonusRewards.Enabled = true;

            #region Bonus & Reward
            // Any exception inside this block lands in the catch below, for example when myM is
            // not a StandardMedia and med is null.
            try
            {
                if(wrongOperatorCode)
                {
                    txtReward.Enabled = false;
                    cboBonus1Token.Enabled  = false;
                    cboBonus1Day.Enabled = false;
                    cboBonus1Month.Enabled = false;
                    txtBonus2Token.Enabled = false;
                    cboBonus2Day.Enabled = false;
                    cboBonus2Month.Enabled = false;
                }
                else
                {
                    txtReward.Enabled = true;
                    cboBonus1Token.Enabled  = true;
                    cboBonus1Day.Enabled = true;
                    cboBonus1Month.Enabled = true;
                    txtBonus2Token.Enabled = true;
                    cboBonus2Day.Enabled = true;
                    cboBonus2Month.Enabled = true;
                }
                
                //********* REWARD ***********
                txtReward.Text = med.Reward.Points.ToString("00000");
                // Points are padded to five digits to match txtReward's 00000 mask; for example,
                // 42 becomes "00042".
                lblMrRewards.Text = med.Reward.Points.ToString("00000");

                lblRewDay.Text = med.Reward.Day.ToString();

                if(med.Reward.Day >= 0 & med.Reward.Day <= 31)
                    cboRewDay.SelectedIndex = med.Reward.Day;
                else
                    cboRewDay.SelectedIndex = 0;

                lblRewMonth.Text = med.Reward.Month.ToString();
                if(med.Reward.Month >= 0 & med.Reward.Month <= 12)
                    cboRewMonth.SelectedIndex = med.Reward.Month;
                else
                    cboRewMonth.SelectedIndex = 0;
                //********* BONUS 1 ***********
                lblMrBonus1Token.Text = med.Bonus1.Token.ToString();
                if (med.Bonus1.Token >= 0 & med.Bonus1.Token <= 7)
                {
                    cboBonus1Token.SelectedIndex = med.Bonus1.Token;
                }
                else
                {
                    cboBonus1Token.SelectedIndex = 0;
                }

                lblMrBonus1Day.Text = med.Bonus1.Day.ToString();
                if (med.Bonus1.Day >= 0 && med.Bonus1.Day <= 31)
                {
                    cboBonus1Day.SelectedIndex = med.Bonus1.Day;
                }
                else
                {
                    cboBonus1Day.SelectedIndex = 0;
                }

                lblMrBonus1Month.Text = med.Bonus1.Month.ToString();
                if (med.Bonus1.Month >= 0 & med.Bonus1.Month <= 12)
                {
                    cboBonus1Month.SelectedIndex = med.Bonus1.Month;
                }
                else
                {
                    cboBonus1Month.SelectedIndex = 0;
                }

                //********* BONUS 2 ***********
                lblMrBonus2Token.Text = med.Bonus2.Token.ToString("000");
                // Bonus 2 tokens use a three-digit text box rather than a combo; for example, 5 is
                // written as "005". txtBonus2Token_Validating checks this field with Check127.
                txtBonus2Token.Text = med.Bonus2.Token.ToString("000");

                lblMrBonus2Day.Text = med.Bonus2.Day.ToString();
                if (med.Bonus2.Day >= 0 && med.Bonus2.Day <= 31)
                {
                    cboBonus2Day.SelectedIndex = med.Bonus2.Day;
                }
                else
                {
                    cboBonus2Day.SelectedIndex = 0;
                }

                lblMrBonus2Month.Text = med.Bonus2.Month.ToString();
                if (med.Bonus2.Month >= 0 & med.Bonus2.Month <= 12)
                {
                    cboBonus2Month.SelectedIndex = med.Bonus2.Month;
                }
                else
                {
                    cboBonus2Month.SelectedIndex = 0;
                }

                //********* BONUS CREDIT **********
                if (myM.Tech == KeyTypeValue.KtMifare)
                {
                    // Reached only for a Mifare key. For other technologies, bonus credit, reward
                    // day and reward month are disabled, and the credit readout shows "- -".
                    if(wrongOperatorCode)
                    {
                        txtBonus1Credit.Enabled = false;
                        cboRewDay.Enabled = false;
                        cboRewMonth.Enabled = false;
                    }
                    else
                    {
                        txtBonus1Credit.Enabled = true;
                        cboRewMonth.Enabled = true;
                        cboRewDay.Enabled = true;
                    }
                    
                    // The mask is set before Text, since a MaskedTextBox fits assigned text into
                    // its current mask. The credit is padded to five digits; for example, 1250
                    // becomes "01250".
                    txtBonus1Credit.Mask = CommonSettings.SuiteSettings.CreditMask();
                    txtBonus1Credit.TextMaskFormat = MaskFormat.IncludePrompt; // Mono resets it with each new mask
                    lblBonus1Credit.Text = CommonSettings.SuiteSettings.IntToCurrency(med.Bonus1.Credit);
                    txtBonus1Credit.Text = med.Bonus1.Credit.ToString("00000");

                }
                else
                {
                    cboRewMonth.Enabled = false;
                    cboRewDay.Enabled = false;
                    txtBonus1Credit.Enabled = false;
                    txtBonus1Credit.Mask = "";
                    txtBonus1Credit.Text = String.Empty;
                    lblBonus1Credit.Text = "- -";
                }
            }
            catch
            {
                // Falls back to zero for the bonus token, day and month combos and readouts. The
                // reward and bonus-credit fields keep whatever was set before the exception.
                cboBonus1Token.SelectedIndex = 0;
                lblMrBonus1Token.Text = "0";
                cboBonus1Day.SelectedIndex = 0;
                lblMrBonus1Day.Text = "0";
                cboBonus1Month.SelectedIndex = 0;
                lblMrBonus1Month.Text = "0";
                cboBonus2Day.SelectedIndex = 0;
                lblMrBonus2Day.Text = "0";
                cboBonus2Month.SelectedIndex = 0;
                lblMrBonus2Month.Text = "0";
            }
            #endregion
        }
        #endregion
        #region TABELLA KEYCARD

        /// <summary>
        /// Delegate used to re-enter CheckOperatorCode on the UI thread.
        /// </summary>
        delegate void CodeStatusFunc(CodesStatusValue CodeStatus);
        /// <summary>
        /// May be called from a non-UI thread. When InvokeRequired is true, it re-invokes itself
        /// synchronously through Invoke and returns once the UI-thread call has completed. The
        /// status colours the operator code box green, yellow, blue or red, and any other value
        /// leaves the colour as it was. In every case the box and its caption end up enabled.
        /// </summary>
        internal void CheckOperatorCode(CodesStatusValue CodeStatus)
        {
            if (this.InvokeRequired)
            {
                CodeStatusFunc d = new CodeStatusFunc(CheckOperatorCode);
                this.Invoke(d, new object[] { CodeStatus });
            }
            else
            {
                switch (CodeStatus)
                {
                    case CodesStatusValue.CodesOK:
                        // Only the OK status clears the text of the box.
                        txtOperatorCode.BackColor = System.Drawing.Color.Green;
                        txtOperatorCode.Text = "";
                        break;
                    case CodesStatusValue.DefaultCode:
                        txtOperatorCode.BackColor = System.Drawing.Color.Yellow;
                        break;
                    case CodesStatusValue.PreviousCode:
                        txtOperatorCode.BackColor = System.Drawing.Color.Blue;
                        break;
                    case CodesStatusValue.WrongCode:
                        txtOperatorCode.BackColor = System.Drawing.Color.Red;
                        break;
                }
                txtOperatorCode.Enabled = true;
                lblOperatorCode.Enabled = true;
            }

        }

        public PCom.CodesStatusValue CodeStatus
        {
            get { return m_code; }
            set { m_code = value; }
        }

        /// <summary>
        /// Entry point after a key is read. SetUserInterface picks the layout, then the key-number
        /// mask is set. statusDisplay stays KeyDisplay while values are written, so the
        /// function-combo handler ignores these programmatic selections. The bonus fields are
        /// cleared, the switch fills the fields for the function code, and statusDisplay becomes
        /// KeyPresent at the end. With wrongOperatorCode true, sale and free-sale fields are shown
        /// but locked, and the database match is not used.
        /// </summary>
        public void DisplayMedia(Media myM, bool wrongOperatorCode)
        {
            SetUserInterface(myM.FunctionCode);
            string sMask = "";

            // Both technologies use the same masks. The seven-digit format pads key numbers (1234
            // becomes "0001234"), while the optional-digit mask 9999999 accepts shorter typed
            // numbers. Only m_mifarePresent differs.
            if (myM.Tech == KeyTypeValue.KtMifare)
            {
                m_mifarePresent = true;
                sMask = "0000000";
                txtKeyNumber.Mask = "9999999";
            }
            else
            {
                m_mifarePresent = false;
                sMask = "0000000";
                txtKeyNumber.Mask = "9999999";
            }

            KeycardUserData myData;
            bool myResult;

            StandardMedia myS = myM as StandardMedia;
            statusDisplay = DisplayStatus.KeyDisplay;
            CleanBonus();
            switch (myM.FunctionCode)
            {
                #region vendita
                case PCom.FunctionCodeValue.fcSale:
                    myData = new KeycardUserData();
                    // Looks the key up by customer code, department code and key number. The call
                    // fills myData, and its BL field drives the black-list icon whatever the call
                    // returns.
                    myResult = mzsDB.SearchKeyWithUserData(myS.CustomerCode, myS.DepartmentCode, (int)myS.KeyNumber, myData);
                    pbBlackList.Visible = Convert.ToBoolean(myData.BL);
                    tipBL.SetToolTip(pbBlackList, Language.Stringhe.ChiaveINBL);

                    if (wrongOperatorCode)
                        icFunctionCode.ReadOnly(true);
                    else
                        icFunctionCode.ReadOnly(false);
                    icFunctionCode.Read = Language.Stringhe.ChiaveVendita;
                    
                    icFunctionCode.SetCombo(0);
                    // With a valid operator code the credit field is enabled. With a wrong one,
                    // ReadOnly(true) keeps the caption and readout on but locks the input.
                    if (wrongOperatorCode)
                        icCredit.ReadOnly(true);
                    else
                        icCredit.Enabled = true;
                    int myCredit = myS.Credit;
                    double decimalCurrency = Globals.GetCurrencyDecimalDigits();

                    icCredit.Read = CommonSettings.SuiteSettings.IntToCurrency(myCredit);
                    // The editable credit stays raw when negative credit is allowed (-150 stays
                    // "-150"). Otherwise it is padded to five digits to fit the credit mask (150
                    // becomes "00150").
                    if (NegativeCredit)
                        icCredit.Write = myCredit.ToString();
                    else
                        icCredit.Write = myCredit.ToString("00000");

                    if (wrongOperatorCode)
                        icKeyNumber.ReadOnly(true);
                    else
                        icKeyNumber.ReadOnly(false);
                    icKeyNumber.Read = myS.KeyNumber.ToString(sMask);
                    icKeyNumber.Write = myS.KeyNumber.ToString(sMask);

                    if (wrongOperatorCode)
                    {
                        icCustomerCode.ReadOnly(true);
                        icDepartmentCode.ReadOnly(true);
                    }
                    else
                    {
                        icCustomerCode.ReadOnly(false);
                        icDepartmentCode.ReadOnly(false);
                    }

                    // A database match puts the customer name and department description in the
                    // readouts, raises DisplayUser and shows the in-database marker. Otherwise the
                    // readouts show the padded codes, for example customer 42 as "00042" and
                    // department 7 as "007".
                    if (myResult && !wrongOperatorCode)
                    {
                        icCustomerCode.Read = myData.NomeCliente;
                        icDepartmentCode.Read = myData.DescrizioneReparto;
                        OnDisplayUser(myData);
                        SetKeyInDB(true);
                    }
                    else
                    {
                        icCustomerCode.Read = myS.CustomerCode.ToString("00000");
                        icDepartmentCode.Read = myS.DepartmentCode.ToString("000");
                        SetKeyInDB(false);
                    }
                    
                    // When the selection changes, SelectedIndexChanged filters the department list
                    // to this customer. If no customer row has the code, SelectedValue stays null.
                    // The selection is then cleared, the padded code is typed into the combo, and
                    // the department list is filtered to customer_code=-1.
                    cboCustomerCode.SelectedValue = (int)myS.CustomerCode;
                    if (cboCustomerCode.SelectedValue == null)
                    {
                        cboCustomerCode.SelectedIndex = -1;
                        cboCustomerCode.Text = myS.CustomerCode.ToString("00000");
                    }

                    if (cboCustomerCode.SelectedValue == null)
                    {
                        bsDisplayKey.Filter = "customer_code=-1";
                    }

                    // Written after the department list has been filtered, so the value is matched
                    // only among the rows that filter leaves. An unmatched code falls back to
                    // plain text through InputControl.Write.
                    icDepartmentCode.Write = myS.DepartmentCode.ToString("000");

                    if (wrongOperatorCode)
                        icDiscountLevel.ReadOnly(true);
                    else
                        icDiscountLevel.ReadOnly(false);
                    // The discount level is shown as its number and used as the combo index. The
                    // combo holds 0..3, and SetCombo ignores any index beyond the list.
                    icDiscountLevel.Read = (Convert.ToInt32(myS.DiscountLevel)).ToString();
                    icDiscountLevel.SetCombo(Convert.ToInt32(myS.DiscountLevel));

                    // The group's enabled state follows BonusEnabled, and its values are loaded
                    // only when bonuses are on.
                    gbxBonusRewards.Enabled = BonusEnabled;
                    if (_bonusEnabled)
                        DisplayExtraData(myS, wrongOperatorCode);
                    
                    // Globals.PswProtCredit decides, after all the steps above, whether the credit
                    // box accepts typing.
                    txtCredit.ReadOnly = Globals.PswProtCredit;
                    break;
                #endregion
                #region chiave gratis
                // Free sale keys carry no credit or discount, so those fields are disabled and
                // cleared. The rest mirrors the sale case, including the database lookup and the
                // fallback to padded codes.
                case PCom.FunctionCodeValue.fcFreeSale:
                    PCom.FreeSale myF = myM as PCom.FreeSale;
                    myData = new KeycardUserData();
                    myResult = mzsDB.SearchKeyWithUserData(myF.CustomerCode, myF.DepartmentCode, (int)myF.KeyNumber, myData);

                    pbBlackList.Visible = Convert.ToBoolean(myData.BL);
                    tipBL.SetToolTip(pbBlackList, Language.Stringhe.ChiaveINBL);
                    if (wrongOperatorCode)
                    {
                        icFunctionCode.ReadOnly(true);
                        icKeyNumber.ReadOnly(true);
                        icCustomerCode.ReadOnly(true);
                        icDepartmentCode.ReadOnly(true);
                    }
                    else
                    {
                        icFunctionCode.ReadOnly(false);
                        icKeyNumber.ReadOnly(false);
                        icCustomerCode.ReadOnly(false);
                        icDepartmentCode.ReadOnly(false);
                    }
                    icFunctionCode.SetCombo(1);
                    icFunctionCode.Read = Language.Stringhe.ChiaveGratis;
                    icCredit.Disable();
                    icKeyNumber.Read = myF.KeyNumber.ToString(sMask);
                    icKeyNumber.Write = myF.KeyNumber.ToString(sMask);
                    if (myResult && !wrongOperatorCode)
                    {
                        icCustomerCode.Read = myData.NomeCliente;
                        icDepartmentCode.Read = myData.DescrizioneReparto;
                        OnDisplayUser(myData);
                        SetKeyInDB(true);
                    }
                    else
                    {
                        icCustomerCode.Read = myF.CustomerCode.ToString("00000");
                        icDepartmentCode.Read = myF.DepartmentCode.ToString("000");
                        SetKeyInDB(false);
                    }
                    cboCustomerCode.SelectedValue = (int)myF.CustomerCode;
                    if (cboCustomerCode.SelectedValue == null)
                    {
                        cboCustomerCode.SelectedIndex = -1;
                        cboCustomerCode.Text = myF.CustomerCode.ToString("00000");
                    }

                    if (cboCustomerCode.SelectedValue == null)
                    {
                        bsDisplayKey.Filter = "customer_code=-1";
                    }

                    icDepartmentCode.Write = myF.DepartmentCode.ToString("000");

                    // The hidden charge count box still receives the padded department code; for
                    // example, 7 becomes "007".
                    txtChargeNumber.Enabled = false;
                    txtChargeNumber.Visible = false;
                    txtChargeNumber.Mask = "000";
                    txtChargeNumber.Text = myF.DepartmentCode.ToString("000");

                    icDiscountLevel.Disable();

                    break;
                #endregion
                #region programmazione
                // A programming key whose number is one of the reserved values is shown as the
                // Irda or Bluetooth entry, with the key number field disabled and blank. Any other
                // number is shown as a regular programming key with its padded number.
                case PCom.FunctionCodeValue.fcProgramming:

                    PCom.ProgrammingKey myP = myM as PCom.ProgrammingKey;
                    
                    // A single space, not an empty string, is written to the readout and the input
                    // when no key number applies.
                    string sNumeroChiave = " ";

                    icFunctionCode.Enabled = true;
                    if (myP.KeyNumber == irdaFunctionCode)
                    {
                        icFunctionCode.Read = stringIrda;
                        icFunctionCode.SetCombo(6);
                        icKeyNumber.Enabled = false;
                    }
                    else
                        if (myP.KeyNumber == bluetoothFunctionCode)
                        {
                            icFunctionCode.Read = stringBluetooth;
                            icFunctionCode.SetCombo(7);
                            icKeyNumber.Enabled = false;
                        }
                        else
                        {
                            icFunctionCode.Read = Language.Stringhe.Programmazione;
                            icFunctionCode.SetCombo(2);
                            icKeyNumber.Enabled = true;
                            sNumeroChiave = myP.KeyNumber.ToString(sMask);
                        }

                    icKeyNumber.Read = sNumeroChiave;
                    icKeyNumber.Write = sNumeroChiave;
                    icDepartmentCode.Disable();
                    icCustomerCode.Disable();
                    icCredit.Disable();
                    icDiscountLevel.Disable();

                    SetKeyInDB(false);

                    break;
                #endregion
                #region ricarica
                // Uses the revalue layout set by SetUserInterface: the credit row shows the
                // customer code, the customer row the charge value and the department row the
                // charge count. The function field is read-only, and discount and bonus are off.
                case PCom.FunctionCodeValue.fcRevalue:

                    PCom.RevalueKey myR = myM as PCom.RevalueKey;
                    icFunctionCode.ReadOnly(true);
                    icFunctionCode.Read = Language.Stringhe.ChiaveDiRicarica;
                    

                    icKeyNumber.Enabled = true;
                    icKeyNumber.Read = myR.KeyNumber.ToString(sMask);
                    icKeyNumber.Write = myR.KeyNumber.ToString(sMask);

                    icCredit.Enabled = true;
                    icCredit.Read = myR.CustomerCode.ToString("00000");
                    icCredit.Write = myR.CustomerCode.ToString("00000");

                    icCustomerCode.Enabled = true;
                    // The readout divides the stored charge value by
                    // Globals.GetCurrencyDecimalDigits and formats it with the current culture's
                    // currency format. The input keeps the raw five-digit value, for example
                    // "01000".
                    icCustomerCode.Read = (myR.ChargeValue / Globals.GetCurrencyDecimalDigits ()).ToString("C");
                    txtChargeValue.Text = myR.ChargeValue.ToString("00000");

                    icDepartmentCode.Enabled = true;
                    icDepartmentCode.Read = myR.ChargesNumber.ToString("000");
                    txtChargeNumber.Text = myR.ChargesNumber.ToString("000");

                    icDiscountLevel.Enabled = false;
                    gbxBonusRewards.Enabled = false;
                    SetKeyInDB(false);
                    break;
                #endregion
                #region reset
                // Historical reset keys carry no editable data, so every field except the function
                // is disabled and cleared.
                case PCom.FunctionCodeValue.fcReset:
                    icFunctionCode.Enabled = true;
                    icFunctionCode.Read = Language.Stringhe.ResetDatiStorici;
                    icFunctionCode.SetCombo(3);
                    icCredit.Disable();
                    icKeyNumber.Disable();
                    icDepartmentCode.Disable();
                    icCustomerCode.Disable();
                    icDiscountLevel.Disable();
                    SetKeyInDB(false);

                    break;
                #endregion
                #region none
                // An unknown function disables and clears every field, the function field
                // included.
                case PCom.FunctionCodeValue.fcUnknown:
                    icFunctionCode.Disable();
                    icCredit.Disable();
                    icKeyNumber.Disable();
                    icDepartmentCode.Disable();
                    icCustomerCode.Disable();
                    icDiscountLevel.Disable();
                    SetKeyInDB(false);

                    break;
                #endregion
                #region freekey
                // Auto free keys keep the key number and customer code. Credit, department and
                // discount are off.
                case PCom.FunctionCodeValue.fcAutoFreeKey:
                    PCom.AutoFreeKey myAP = myM as PCom.AutoFreeKey;


                    icFunctionCode.Enabled = true;
                    icFunctionCode.SetCombo(4);
                    icFunctionCode.Read = "Auto free key";
                    icCredit.Disable();
                    icKeyNumber.Enabled = true;
                    icKeyNumber.Read = myAP.KeyNumber.ToString(sMask);
                    icKeyNumber.Write = myAP.KeyNumber.ToString(sMask);

                    icCustomerCode.Enabled = true;
                    icCustomerCode.Write = myAP.CustomerCode.ToString("00000");
                    icCustomerCode.Read = myAP.CustomerCode.ToString("00000") ;
                    
                    icDepartmentCode.Enabled = false;
                    icDiscountLevel.Disable();
                    SetKeyInDB(false);

                    break;
                #endregion
                #region tokenkey
                // Token keys use the credit row for the token count. The input is padded to three
                // digits for the "000" mask set by SetUserInterface (5 becomes "005"), while the
                // readout shows "5". The earlier icCredit.Disable only clears the row before the
                // Enabled assignment below turns it back on.
                case PCom.FunctionCodeValue.fcTokenKey:
                    PCom.TokenKey myTK = myM as PCom.TokenKey;

                    icFunctionCode.Enabled = true;
                    icFunctionCode.SetCombo(5);
                    icFunctionCode.Read = "Token key"; 
                    icCredit.Disable();
                    icKeyNumber.Enabled = true;
                    icKeyNumber.Read = myTK.KeyNumber.ToString(sMask);
                    icKeyNumber.Write = myTK.KeyNumber.ToString(sMask);

                    icCustomerCode.Enabled = true;
                    icCustomerCode.Write = myTK.CustomerCode.ToString("00000");
                    icCustomerCode.Read = myTK.CustomerCode.ToString("00000");

                    icCredit.Enabled = true;
                    icCredit.Write = myTK.Token.ToString("000");
                    icCredit.Read = myTK.Token.ToString();

                    icDepartmentCode.Enabled = false;
                    icDiscountLevel.Disable();
                    SetKeyInDB(false);

                    break;
                #endregion
                #region dataKey
                // Data and setup keys switch the combo to the two-item special list. GetKey
                // recognises that list by its count and builds a DataKey for index 0 or a setup
                // StandardMedia for index 1.
                case PCom.FunctionCodeValue.fcDatakey:
                    icFunctionCode.Enabled = true;
                    InitializeSpecialComboBox();
                    icFunctionCode.Read = "Data Key";
                    cboFunctionCode.SelectedIndex = 0;
                    icCredit.Disable();
                    icKeyNumber.Disable();
                    icDepartmentCode.Disable();
                    icCustomerCode.Disable();
                    icDiscountLevel.Disable();
                    break;
                #endregion
                #region setupkey
                case PCom.FunctionCodeValue.fcSetupKey:
                    icFunctionCode.Enabled = true;
                    InitializeSpecialComboBox();
                    icFunctionCode.Read = "Setup Key";
                    cboFunctionCode.SelectedIndex = 1;
                    icCredit.Disable();
                    icKeyNumber.Disable();
                    icDepartmentCode.Disable();
                    icCustomerCode.Disable();
                    icDiscountLevel.Disable();
                    break;
                #endregion
                #region blacklistkey
                // A black-list key reuses the special list with index 1 selected but keeps the
                // function field disabled.
                case PCom.FunctionCodeValue.fcBlackList:
                    icFunctionCode.Enabled = false;
                    InitializeSpecialComboBox();
                    icFunctionCode.Read = "Black List Key";
                    cboFunctionCode.SelectedIndex = 1;
                    icCredit.Disable();
                    icKeyNumber.Disable();
                    icDepartmentCode.Disable();
                    icCustomerCode.Disable();
                    icDiscountLevel.Disable();
                    break; 
                #endregion
                #region Maxibox - Rete - Licenze
                // License keys get a one-item function list and only readouts. The key number and
                // the number of licenses go into the readout labels, and the credit caption is
                // relabelled.
                case FunctionCodeValue.fcLicense:
                    icFunctionCode.Read = Language.Stringhe.CartaDiLicenza;
                    cboFunctionCode.Items.Clear();
                    cboFunctionCode.Items.Add(Language.Stringhe.CartaDiLicenza);
                    cboFunctionCode.SelectedIndex = 0;
                    lblFunctionCode.Enabled = true;
                    lblMrFunction.Enabled = true;
                    lblCredit.Text = Language.Stringhe.NumeroDiLicenze;
                    lblCredit.Enabled = true;
                    lblKeyNumber.Enabled = true;
                    lblMrKeyNumber.Text = ((PCom.LicenseKey)myM).KeyNumber.ToString();
                    lblMrKeyNumber.Enabled = true;
                    lblMrCredit.Text = ((PCom.LicenseKey)myM).NumberOfLicense.ToString();
                    lblMrCredit.Enabled = true;
                    break;
                case FunctionCodeValue.fcLicense2:
                    icFunctionCode.Read = Language.Stringhe.CartaDiLicenza;
                    cboFunctionCode.Items.Clear();
                    cboFunctionCode.Items.Add(icFunctionCode.Read);
                    cboFunctionCode.SelectedIndex = 0;
                    lblFunctionCode.Enabled = true;
                    lblMrFunction.Enabled = true;
                    lblCredit.Text = Language.Stringhe.NumeroDiLicenze;
                    lblCredit.Enabled = true;
                    lblKeyNumber.Enabled = true;
                    lblMrKeyNumber.Text = ((PCom.LicenseKey2)myM).KeyNumber.ToString();
                    lblMrKeyNumber.Enabled = true;
                    lblMrCredit.Text = ((PCom.LicenseKey2)myM).NumberOfLicense.ToString();
                    lblMrCredit.Enabled = true;
                    break;
                #endregion
            }
            // From here on, StandardKey_SelectedIndexChanged reacts when the user changes the
            // function combo.
            statusDisplay = DisplayStatus.KeyPresent;
        }


        /// <summary>
        /// Empties every bonus and reward field, sets combo selections to -1 and disables the
        /// group. The bonus credit box ends with no mask and no text, and its readout shows "- -",
        /// the same state DisplayExtraData gives non-Mifare keys.
        /// </summary>
        private void CleanBonus()
        {
            txtReward.Text = "";
            lblMrRewards.Text = "";

            lblRewDay.Text = "";
            cboRewDay.SelectedIndex = -1;
            lblRewMonth.Text = "";
            cboRewMonth.SelectedIndex = -1;

            lblMrBonus1Token.Text = "";
            cboBonus1Token.SelectedIndex = -1;

            lblMrBonus1Day.Text = "";
            cboBonus1Day.SelectedIndex = -1;

            lblMrBonus1Month.Text = "";
            cboBonus1Month.SelectedIndex = -1;

            lblMrBonus2Token.Text = "";
            txtBonus2Token.Text = "";

            lblMrBonus2Day.Text = "";
            cboBonus2Day.SelectedIndex = -1;

            lblMrBonus2Month.Text = "";
            cboBonus2Month.SelectedIndex = -1;

            gbxBonusRewards.Enabled = false;

            txtBonus1Credit.Text = "00000";
            lblBonus1Credit.Text = "";
            txtBonus1Credit.Enabled = false;
            txtBonus1Credit.Mask = "";
            txtBonus1Credit.Text = String.Empty;
            lblBonus1Credit.Text = "- -";
            
        }

        /// <summary>
        /// Shows or hides the in-database caption and icon together. The caption text is taken from
        /// the current language each time it is shown.
        /// </summary>
        private void SetKeyInDB(bool b)
        {
            if (b)
            {
                lblKeyInDb.Visible = true;
                lblKeyInDb.Text = Language.Stringhe.ChiaveInDB;
                picKeyInDB.Visible = true;
            }
            else
            {
                lblKeyInDb.Visible = false;
                picKeyInDB.Visible = false;
            }

        }
        #endregion

        #region Language
        /// <summary>
        /// Resets every caption to its default language string, the credit caption included.
        /// Calling it after a revalue or token layout therefore brings back the plain credit label.
        /// </summary>
        public void InitializeLanguage()
        {
            gbkKeyData.Text = Language.Stringhe.DatiChiave;

            lblFunctionCode.Text = Language.Stringhe.CodiceFunzione;
            lblKeyNumber.Text = Language.Stringhe.NumeroChiave;
            lblCredit.Text = Language.Stringhe.Credito;
            lblCustomerCode.Text = Language.Stringhe.CodiceCliente;
            lblDepartmentCode.Text = Language.Stringhe.CodiceReparto;
            lblDiscountLevel.Text = Language.Stringhe.LivelloDiSconto;
            lblOperatorCode.Text = Language.Stringhe.CodiceGestore;
            gbxBonusRewards.Text = Language.Stringhe.DatiBonusFidelizzazione;
            lblRewards.Text = Language.Stringhe.Fidelizzazione;

            lblPoints.Text = Language.Stringhe.Punti;

            lblToken.Text = Language.Stringhe.Gettoni;
            lblMonth.Text = Language.Stringhe.Mese;
            lblDay.Text = Language.Stringhe.Giorno;
            lblRewardMonth.Text = Language.Stringhe.Mese;
            lblRewardDay.Text = Language.Stringhe.Giorno;
            label3.Text = Language.Stringhe.Credito;
        }
        #endregion
        #region EventHandler
        /// <summary>
        /// Reconfigures which fields are editable when the function combo changes. It runs only
        /// once a key is displayed (statusDisplay is KeyPresent), and the switch runs only with the
        /// standard list of more than two entries. The credit mask is dropped first so the credit
        /// text can be rewritten without being forced into the old mask.
        /// </summary>
        private void StandardKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (statusDisplay == DisplayStatus.KeyPresent)
            {
                txtCredit.Mask = String.Empty;
                if (cboFunctionCode.Items.Count > 2)
                    switch ((cboFunctionOrder)cboFunctionCode.SelectedIndex)
                    {
                        case cboFunctionOrder.Vendita:
                            icFunctionCode.Enabled = true;
                            icCredit.Enabled = true;
                            txtCredit.ReadOnly = Globals.PswProtCredit;
                            // An empty credit becomes "0" so the parse below succeeds.
                            if (txtCredit.Text == String.Empty)
                                txtCredit.Text = "0";

                            icKeyNumber.Enabled = true;
                            icDepartmentCode.Enabled = true;
                            icCustomerCode.Enabled = true;
                            icDiscountLevel.Enabled = true;
                            gbxBonusRewards.Enabled = BonusEnabled;

                            cboCustomerCode.Visible = true;
                            cboDepartmentCode.Visible = true;

                            txtChargeValue.Visible = false;
                            txtChargeNumber.Visible = false;
                            txtChargeValue.Enabled = false;
                            txtChargeNumber.Enabled = false;

                            // Without negative credit the value is re-padded before the mask is
                            // restored; for example, "150" becomes "00150". Text that does not
                            // parse is replaced by the CreditMask string.
                            if (!NegativeCredit)
                            {

                                int i;
                                if (Int32.TryParse(txtCredit.Text, out i))
                                    txtCredit.Text = i.ToString("00000");
                                else
                                    txtCredit.Text = CommonSettings.SuiteSettings.CreditMask();
                                txtCredit.Mask = CommonSettings.SuiteSettings.CreditMask();
                                txtCredit.TextMaskFormat = MaskFormat.IncludePrompt; // Mono resets it with each new mask
                            }
                            
                            break;
                        // Free sale keeps the key, customer and department codes editable. Credit,
                        // discount and bonus are off.
                        case cboFunctionOrder.ChiaveGratis:
                            icFunctionCode.Enabled = true;
                            icCredit.Enabled = false;
                            icKeyNumber.Enabled = true;
                            icDepartmentCode.Enabled = true;
                            icCustomerCode.Enabled = true;
                            icDiscountLevel.Enabled = false;
                            gbxBonusRewards.Enabled = false;

                            cboDepartmentCode.Visible = true;
                            cboDepartmentCode.Enabled = true;

                            txtChargeValue.Visible = false;
                            txtChargeValue.Enabled = false;
                            txtChargeNumber.Visible = false;
                            txtChargeNumber.Enabled = false;
                            break;

                        // Irda and Bluetooth entries need no data, because GetKey supplies their
                        // reserved key numbers. Every other field is therefore disabled.
                        case DisplayKey.cboFunctionOrder.AttivazioneIRDA:
                        case DisplayKey.cboFunctionOrder.PairingBluetooth:
                            icFunctionCode.Enabled = true;
                            icCredit.Enabled = false;
                            icKeyNumber.Enabled = false;
                            icDepartmentCode.Enabled = false;
                            icCustomerCode.Enabled = false;
                            icDiscountLevel.Enabled = false;
                            gbxBonusRewards.Enabled = false;

                            cboCustomerCode.Visible = true;
                            cboDepartmentCode.Visible = true;
                            txtChargeValue.Visible = false;
                            txtChargeNumber.Visible = false;

                            txtChargeValue.Enabled = false;
                            txtChargeNumber.Enabled = false;

                            break;
                        case cboFunctionOrder.Programmazione:
                            icFunctionCode.Enabled = true;
                            icCredit.Enabled = false;
                            icKeyNumber.Enabled = true;
                            icDepartmentCode.Enabled = false;
                            icCustomerCode.Enabled = false;
                            icDiscountLevel.Enabled = false;
                            gbxBonusRewards.Enabled = false;

                            cboCustomerCode.Visible = true;
                            cboDepartmentCode.Visible = true;
                            txtChargeValue.Visible = false;
                            txtChargeNumber.Visible = false;

                            txtChargeValue.Enabled = false;
                            txtChargeNumber.Enabled = false;

                            break;
                        case cboFunctionOrder.ResetDatiStorici:
                            icFunctionCode.Enabled = true;
                            icCredit.Enabled = false;
                            icKeyNumber.Enabled = false;
                            icDepartmentCode.Enabled = false;
                            icCustomerCode.Enabled = false;
                            icDiscountLevel.Enabled = false;
                            gbxBonusRewards.Enabled = false;

                            cboCustomerCode.Visible = true;
                            cboDepartmentCode.Visible = true;
                            txtChargeValue.Visible = false;
                            txtChargeNumber.Visible = false;

                            txtChargeValue.Enabled = false;
                            txtChargeNumber.Enabled = false;

                            break;

                        // Choosing the token entry resets the credit box to "0". The caption
                        // switch below shows the token caption for index 5.
                        case cboFunctionOrder.TokenKey:
                            icFunctionCode.Enabled = true;
                            icCredit.Enabled = true;
                            icKeyNumber.Enabled = true;
                            icDepartmentCode.Enabled = false;
                            icCustomerCode.Enabled = true;
                            icDiscountLevel.Enabled = false;
                            gbxBonusRewards.Enabled = false;

                            cboCustomerCode.Visible = true;
                            cboDepartmentCode.Visible = true;
                            txtChargeValue.Visible = false;
                            txtChargeNumber.Visible = false;

                            txtChargeValue.Enabled = false;
                            txtChargeNumber.Enabled = false;
                            txtCredit.Text = "0";

                            break;
                        case cboFunctionOrder.AutoFreeKey:
                            icFunctionCode.Enabled = true;
                            icCredit.Enabled = false;
                            icKeyNumber.Enabled = true;
                            icDepartmentCode.Enabled = false;
                            icCustomerCode.Enabled = true;
                            icDiscountLevel.Enabled = false;
                            gbxBonusRewards.Enabled = false;

                            cboCustomerCode.Visible = true;
                            cboDepartmentCode.Visible = true;
                            txtChargeValue.Visible = false;
                            txtChargeNumber.Visible = false;

                            txtChargeValue.Enabled = false;
                            txtChargeNumber.Enabled = false;

                            break;
                    }
                // Index 5 is the token entry of the standard list. Shorter lists never reach it,
                // so their keys always show the credit caption.
                if (cboFunctionCode.SelectedIndex == 5)
                    lblCredit.Text = Language.Stringhe.Gettoni;
                else
                    lblCredit.Text = Language.Stringhe.Credito;
            }
        }

        private void errDisplayKey_RightToLeftChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region CreateKeyObject
        /// <summary>
        /// Builds the key to write from the form and stores it in key. The incoming key is the one
        /// currently shown and serves as the reference: ValidaChiave compares against it, and a
        /// sale with a locked key number copies its identity from it. Returns false and leaves key
        /// unchanged when validation fails or any conversion throws. An error icon marks the field
        /// whenever a validation step caught the problem.
        /// </summary>
        public bool GetKey(ref Media key)
        {
            try
            {
                // Two items means the special list from InitializeSpecialComboBox.
                if (cboFunctionCode.Items.Count == 2)
                {
                    // A black list key shares this list for display only; it is returned as read.
                    if (_currentFunction == FunctionCodeValue.fcBlackList)
                        return true;
                    if (cboFunctionCode.SelectedIndex == 0)
                    {
                        DataKey k = new DataKey();
                        key = k;
                    }
                    else
                    {
                        StandardMedia k = new StandardMedia();
                        k.FunctionCode = FunctionCodeValue.fcSetupKey;
                        key = k;
                    }
                    return true;
                }
                switch (_currentFunction)
                {
                    // Revalue fields are checked in screen order. The first failure sets its error
                    // icon and returns false, and later fields are not checked. Customer code and
                    // charge value share the CheckCustomerCode range test and the Errore65535
                    // message, while the charge count uses Check100.
                    case FunctionCodeValue.fcRevalue:
                        RevalueKey rk = new RevalueKey();
                        if (RangeTools.CheckKeyNumber(txtKeyNumber.Text)) 
                            rk.KeyNumber = Convert.ToUInt32(txtKeyNumber.Text);
                        else
                        {
                            errDisplayKey.SetError(txtKeyNumber, Language.Stringhe.Errore999999);
                            return false;
                        }

                        if (CommonRanges.Ranges.CheckCustomerCode(_ckCustomerCode.Text))
                            rk.CustomerCode = Convert.ToUInt16(_ckCustomerCode.Text);
                        else
                        {
                            errDisplayKey.SetError(_ckCustomerCode, Language.Stringhe.Errore65535);
                            return false;
                        }

                        if (RangeTools.Check100(_ckChargeNumber.Text))
                            rk.ChargesNumber = Convert.ToUInt16(_ckChargeNumber.Text);
                        else
                        {
                            errDisplayKey.SetError(_ckChargeNumber, Language.Stringhe.Errore100);
                            return false;
                        }

                        if (CommonRanges.Ranges.CheckCustomerCode(_ckChargeValue.Text))
                            rk.ChargeValue = Convert.ToUInt16(_ckChargeValue.Text);
                        else
                        {
                            errDisplayKey.SetError(_ckChargeValue, Language.Stringhe.Errore65535);
                            return false;
                        }
                        key = rk;
                        return true;
                    default:
                        // ValidaChiave runs each enabled field's validation and the duplicate-key
                        // check against the database before anything is converted.
                        if (ValidaChiave(key))
                        {

                            StandardMedia k = new StandardMedia();

                            // Irda and Bluetooth are recognised by the selected text, not the
                            // index, and get their reserved key numbers. Otherwise the key number
                            // is read only when its box is enabled; if not, it stays at the
                            // StandardMedia default.
                            string code = cboFunctionCode.SelectedItem.ToString();
                            if (code == stringIrda)
                                k.KeyNumber = Convert.ToUInt32 (irdaFunctionCode);
                            else if (code == stringBluetooth)
                                k.KeyNumber = Convert.ToUInt32(bluetoothFunctionCode);
                            else
                                if (txtKeyNumber.Enabled)
                                    k.KeyNumber = Convert.ToUInt32(txtKeyNumber.Text);
                            // Customer and department codes come from the selected row's value or,
                            // when nothing is selected, from the typed text through
                            // GetValueFromCombo. Convert.ToByte throws for a department above 255,
                            // and the catch turns that into false.
                            if (cboCustomerCode.Enabled)
                                k.CustomerCode = Convert.ToUInt16(GetValueFromCombo(cboCustomerCode));

                            if (cboDepartmentCode.Enabled & cboDepartmentCode.Visible)
                                k.DepartmentCode = Convert.ToByte(GetValueFromCombo(cboDepartmentCode));

                            if (txtChargeNumber.Enabled & txtChargeNumber.Visible)
                                k.DepartmentCode = Convert.ToByte(txtChargeNumber.Text);

                            // TryParse with NumberStyles.Integer accepts a leading sign, so "-150"
                            // gives -150. Text that does not parse leaves the credit at 0.
                            if (txtCredit.Enabled)
                            {
                                int credit;
                                Int32.TryParse((string)txtCredit.Text,
                                    System.Globalization.NumberStyles.Integer, null, out credit);
                                k.Credit = Convert.ToInt32(credit);
                            }

                            // The discount level is the combo index, 0..3, cast to the PCom enum.
                            if (cboDiscountLevel.Enabled)
                                k.DiscountLevel = (PCom.DiscountValue)(Byte)cboDiscountLevel.SelectedIndex;

                            #region Gestione dati Reward e Bonus
                            // MediaType is set to mtExtra only when the bonus group is
                            // enabled; otherwise the StandardMedia default stays.
                            if (gbxBonusRewards.Enabled)
                            {
                                k.MediaType = MediaTypeValue.mtExtra;

                                // These two validators run to refresh their error icons, but their
                                // Cancel results are not consulted. A value that Convert.ToUInt16
                                // or Convert.ToByte cannot take throws, and the catch returns
                                // false.
                                Valida65535(txtReward, new CancelEventArgs());
                                txtBonus2Token_Validating(txtBonus2Token, new CancelEventArgs());

                                k.Reward.Points = Convert.ToUInt16(txtReward.Text);
                                // Each unselected combo (index -1) is set to 0 first, because
                                // casting -1 to Byte would give 255.
                                if (cboRewDay.SelectedIndex < 0)
                                    cboRewDay.SelectedIndex = 0;
                                k.Reward.Day = (Byte)cboRewDay.SelectedIndex;
                                if (cboRewMonth.SelectedIndex < 0)
                                    cboRewMonth.SelectedIndex = 0;
                                k.Reward.Month = (Byte)cboRewMonth.SelectedIndex;

                                // The bonus credit is read only when its box is enabled, which
                                // DisplayExtraData allows only for Mifare keys. Otherwise it is 0.
                                k.Bonus1.Credit =txtBonus1Credit.Enabled? Convert.ToUInt16(txtBonus1Credit.Text) : (ushort)0;
                                if (cboBonus1Token.SelectedIndex < 0)
                                    cboBonus1Token.SelectedIndex = 0;
                                k.Bonus1.Token = (Byte)cboBonus1Token.SelectedIndex;
                                if (cboBonus1Day.SelectedIndex < 0)
                                    cboBonus1Day.SelectedIndex = 0;
                                k.Bonus1.Day = (Byte)cboBonus1Day.SelectedIndex;
                                if (cboBonus1Month.SelectedIndex < 0)
                                    cboBonus1Month.SelectedIndex = 0;
                                k.Bonus1.Month = (Byte)cboBonus1Month.SelectedIndex;

                                k.Bonus2.Token = Convert.ToByte(txtBonus2Token.Text);
                                if (cboBonus2Month.SelectedIndex < 0)
                                    cboBonus2Month.SelectedIndex = 0;
                                k.Bonus2.Month = (Byte)cboBonus2Month.SelectedIndex;
                                if (cboBonus2Day.SelectedIndex < 0)
                                    cboBonus2Day.SelectedIndex = 0;
                                k.Bonus2.Day = (Byte)cboBonus2Day.SelectedIndex;
                            }
                            #endregion

                            // The combo index picks the final key type through FcOrder. The To...
                            // conversions turn the collected StandardMedia into that type.
                            switch ((FcOrder)cboFunctionCode.SelectedIndex)
                            {
                                #region vendita
                                case FcOrder.Vendita:
                                    k.FunctionCode = FunctionCodeValue.fcSale;
                                    // A locked key number (the read-only display after a wrong
                                    // operator code) means the identity fields come from the key
                                    // that was read, overriding the values collected above. key
                                    // must then be a StandardMedia; otherwise the cast gives null
                                    // and the catch returns false.
                                    if (!txtKeyNumber.Enabled)
                                    {
                                        k.KeyNumber = (key as PCom.StandardMedia).KeyNumber;
                                        k.CustomerCode = (key as PCom.StandardMedia).CustomerCode;
                                        k.DepartmentCode = (key as PCom.StandardMedia).DepartmentCode;
                                        k.DiscountLevel = (key as PCom.StandardMedia).DiscountLevel;
                                    }
                                    key = k;
                                    break;
                                #endregion
                                #region chiave gratis
                                case FcOrder.ChiaveGratis:
                                    k.FunctionCode = FunctionCodeValue.fcFreeSale;
                                    key = k.ToFreeSale();
                                    break;
                                #endregion
                                #region programmazione
                                case FcOrder.AttivazioneIRDA:
                                case FcOrder.PairingBluetooth:
                                case FcOrder.Programmazione:
                                    key = k.ToProgrammingKey();
                                    break;
                                #endregion
                                #region reset
                                case FcOrder.ResetDatiStorici:
                                    key = k.ToHistoricalReset();
                                    break;
                                #endregion
                                #region tokenkey
                                case FcOrder.TokenKey:
                                    key = k.ToTokenKey();
                                    break;
                                #endregion
                                #region freekey
                                case FcOrder.AutoFreeKey:
                                    key = k.ToAutoFreeKey();
                                    break;
                                #endregion
                            }
                            return true;
                        }
                        else
                            return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Positions in the standard function list, in the order IntitializeStandardComboBox adds
        /// them. GetKey casts SelectedIndex to this enum.
        /// </summary>
        private enum FcOrder
        {
            Vendita = 0,
            ChiaveGratis,
            Programmazione,
            ResetDatiStorici,
            AutoFreeKey,
            TokenKey,
            AttivazioneIRDA,
            PairingBluetooth
        }
        /// <summary>
        /// Same positions as FcOrder, used by StandardKey_SelectedIndexChanged. Both enums must
        /// stay in step with each other and with the list.
        /// </summary>
        private enum cboFunctionOrder
        {
            Vendita = 0,
            ChiaveGratis,
            Programmazione,
            ResetDatiStorici,
            AutoFreeKey,
            TokenKey,
            AttivazioneIRDA,
            PairingBluetooth
        }
        #endregion
        #region Validation
        /// <summary>
        /// Runs the enabled fields' validators in order and stops at the first one that sets
        /// Cancel. It then checks that an edited identity does not collide with another key already
        /// in the database.
        /// </summary>
        private bool ValidaChiave(PCom.Media key)
        {
            CancelEventArgs e = new CancelEventArgs();


            if (txtCredit.Enabled)
            {
                ValidaCredito(txtCredit, e);
                if (e.Cancel)
                    return false;
            }


            if (cboCustomerCode.Enabled)
            {
                ValidaCodiceCliente(cboCustomerCode, e);
                if (e.Cancel)
                    return false;
            }

            if (cboDepartmentCode.Enabled)
            {
                ValidaCodiceReparto(cboDepartmentCode, e);
                if (e.Cancel)
                    return false;
            }

            // The charge count must parse as a byte (0..255); for example, "300" fails and returns
            // false.
            if (txtChargeNumber.Enabled && txtChargeNumber.Visible)
            {
                byte myValue;
                bool result = byte.TryParse((string)txtChargeNumber.Text,
                    System.Globalization.NumberStyles.Integer,
                    null,
                    out myValue);
                if (result)
                {
                    errDisplayKey.SetError(txtChargeNumber, "");
                    e.Cancel = false;
                }
                else
                {
                    errDisplayKey.SetError(txtChargeNumber, Language.Stringhe.ErroreCreditoNegativo);
                    e.Cancel = true;
                    return false;
                }
            }
            if (txtKeyNumber.Enabled)
            {
                ValidaNumeroChiave(txtKeyNumber, e);
                if (e.Cancel)
                    return false;
                // The duplicate check needs both codes to be editable. ck, dk and k hold the
                // displayed key's identity for sale and free-sale keys, and stay 0 for other
                // functions.
                if (cboDepartmentCode.Enabled & cboCustomerCode.Enabled)
                {
                    int cc = GetValueFromCombo(cboCustomerCode);
                    int dc = GetValueFromCombo(cboDepartmentCode);
                    int kn = Convert.ToInt32(txtKeyNumber.Text);
                    int ck=0, dk=0, k=0;
                    switch (key.FunctionCode)
                    { 
                        case PCom.FunctionCodeValue.fcSale:
                            ck = (key as PCom.StandardMedia).CustomerCode;
                            dk = (key as PCom.StandardMedia).DepartmentCode;
                            k = (int )(key as PCom.StandardMedia).KeyNumber;
                            break;
                        case PCom.FunctionCodeValue.fcFreeSale:
                            ck = (key as PCom.FreeSale).CustomerCode;
                            dk = (key as PCom.FreeSale).DepartmentCode;
                            k = (int)((key as PCom.FreeSale).KeyNumber);
                            break;
                    }
                    // A database hit is accepted only when it is the displayed key itself.
                    // Example: a key read as customer 12, department 3, number 100. Changing the
                    // number to 101 is rejected if SearchKey(12, 3, 101) finds a key, while
                    // leaving all three unchanged passes. For other functions any hit is rejected,
                    // since the key number validated above is at least 1 and never equals k = 0.
                    if ((mzsDB.SearchKey(cc, dc, kn)) &&
                        (ck != cc | dk != dc | k != kn) )
                    {
                        errDisplayKey.SetError(txtKeyNumber, Language.Stringhe.ValoreInDB);
                        e.Cancel = true;
                        return false;
                    }
                    else
                    {
                        errDisplayKey.SetError(txtKeyNumber, "");
                        e.Cancel = false;
                    }
                }
            }
            return true;

        }

        /// <summary>
        /// Questo metodo recupera il valore della combo box, a seconda
        /// che sia stata selezionata dai valori di default o sia
        /// stato scritto un valore a mano.
        /// </summary>
        /// <param name="myCombo">
        /// La combobox ch estrae il valore che dovrà poi
        /// essere getto convertito</param>
        /// <returns>il valore della combobox selezionata</returns>
        private int GetValueFromCombo(ComboBox myCombo)
        {
            int val= 0;
            // Typed text goes through Convert.ToInt32, which throws for non-numeric text. The
            // calls from GetKey rely on its catch for that case.
            if (myCombo.SelectedValue == null)
            {
                val =  Convert.ToInt32(myCombo.Text);
            }
            else
            {
                val =  Convert.ToInt32(myCombo.SelectedValue);
            }
            return val;
        }


        /// <summary>
        /// Shared range check for credit-like fields: the reward box, the bonus credit box, the
        /// charge value box, and the credit box when ValidaCredito sends it here. The test is
        /// RangeTools.CheckCredit, and the error message reports the range 0 to 655.35 through the
        /// ErroreXY format. A disabled control always passes and loses its error icon.
        /// </summary>
        private void Valida65535(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            if (control.Enabled)
            {
                if (RangeTools.CheckCredit(control.Text))
                {
                    e.Cancel = false;
                    errDisplayKey.SetError(control, "");
                }
                else
                {
                    e.Cancel = true;
                    // The bound is formatted with the current culture, so the message may show
                    // 655,35.
                    float i = 655.35f;
                    errDisplayKey.SetError(control, string.Format(Language.Stringhe.ErroreXY, "0", i.ToString()));
                }
            }
            else
            {
                e.Cancel = false;
                errDisplayKey.SetError(control, "");
            }
        }

        /// <summary>
        /// A selected row always passes, while typed text must pass CheckCustomerCode. When the
        /// combo is disabled, e is not touched, so its Cancel keeps whatever the caller set.
        /// </summary>
        private void ValidaCodiceCliente(object sender, CancelEventArgs e)
        {
            if (cboCustomerCode.Enabled)
            {
                if (cboCustomerCode.SelectedValue == null)
                {
                    if (CommonRanges.Ranges.CheckCustomerCode(cboCustomerCode.Text))
                    {
                        errDisplayKey.SetError(cboCustomerCode, "");
                        e.Cancel = false;
                    }
                    else
                    {
                        errDisplayKey.SetError(cboCustomerCode, Language.Stringhe.Errore65535);
                        e.Cancel = true;
                    }
                }
                else
                {
                    errDisplayKey.SetError(cboCustomerCode, "");
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Same pattern as ValidaCodiceCliente, using RangeTools.CheckDepartmentCode and the
        /// Errore255 message.
        /// </summary>
        private void ValidaCodiceReparto(object sender, CancelEventArgs e)
        {
            if (cboDepartmentCode.Enabled)
            {
                if (cboDepartmentCode.SelectedValue == null)
                {
                    if (RangeTools.CheckDepartmentCode(cboDepartmentCode.Text))
                    {
                        errDisplayKey.SetError(cboDepartmentCode, "");
                        e.Cancel = false;
                    }
                    else
                    {
                        errDisplayKey.SetError(cboDepartmentCode, Language.Stringhe.Errore255);
                        e.Cancel = true;
                    }
                }
                else
                {
                    errDisplayKey.SetError(cboDepartmentCode, "");
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Accepts only whole numbers from 1 up to 9999999 for a Mifare key or up to 999999
        /// otherwise. For example, "0001234" passes, while "0" fails. A disabled control leaves e
        /// untouched.
        /// </summary>
        private void ValidaNumeroChiave(object sender, CancelEventArgs e)
        {

            Control control = (Control)sender;
            bool result = false;
            if (control.Enabled)
            {

                int i;
                if (Int32.TryParse(control.Text, out i))
                {
                    int max;
                    if (m_mifarePresent)
                        max = 9999999;
                    else
                        max = 999999;
                    if (i > 0 && i <= max)
                        result = true;
                }
                if (result)
                {
                    e.Cancel = false;
                    errDisplayKey.SetError(control, "");
                }
                else
                {
                    e.Cancel = true;
                    if (m_mifarePresent)
                        errDisplayKey.SetError(control, Language.Stringhe.Errore9999999);
                    else
                        errDisplayKey.SetError(control, Language.Stringhe.Errore999999);
                }
            }
        }

        /// <summary>
        /// Only an enabled charge value box is checked, through Valida65535.
        /// </summary>
        private void ValidaValoreRicarica(object sender, CancelEventArgs e)
        {
            if ((sender as Control).Enabled)
                Valida65535(sender, e);
        }

        /// <summary>
        /// With the charge value box enabled (the revalue layout), the count is checked with
        /// Check100 and only the error icon is set. Otherwise the box is checked as a department
        /// code with CheckDepartmentCode, and Cancel is set as well.
        /// </summary>
        private void ValidaNumeroRicariche(object sender, CancelEventArgs e)
        {
            if ((sender as Control).Enabled)
            {
                if (txtChargeValue.Enabled)
                {
                    if (RangeTools.Check100((sender as Control).Text))
                        errDisplayKey.SetError(sender as Control, "");
                    else
                        errDisplayKey.SetError(sender as Control, Language.Stringhe.Errore100);
                }
                else
                {
                    if (RangeTools.CheckDepartmentCode((sender as Control).Text))
                    {
                        errDisplayKey.SetError(sender as Control, "");
                        e.Cancel = false;
                    }
                    else
                    {
                        errDisplayKey.SetError(sender as Control, Language.Stringhe.Errore255);
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion

        private void txtReward_Validating(object sender, CancelEventArgs e)
        {
            Valida65535(sender, e);
        }

        /// <summary>
        /// A disabled box also fails this check.
        /// </summary>
        private void txtBonus2Token_Validating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            if (RangeTools.Check127(control.Text) && control.Enabled)
            {
                e.Cancel = false;
                errDisplayKey.SetError(control, "");
            }
            else
            {
                e.Cancel = true;
                errDisplayKey.SetError(control, Language.Stringhe.Errore127);
            }
        }

        /// <summary>
        /// Lets through digits, backspace and Ctrl+C (character 3) and blocks every other key.
        /// Typing a code by hand replaces the department filter set by the last selected customer
        /// with customer_code=-1.
        /// </summary>
        private void cboCustomerCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == '\x3')
            {
                bsDisplayKey.Filter = "customer_code=-1";
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Filters the department list, bound through bsDisplayKey to the department table, to the
        /// selected customer's rows. With no selection the filter is left as it was.
        /// </summary>
        private void cboCustomerCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCustomerCode.SelectedValue != null) bsDisplayKey.Filter = "customer_code=" +
           cboCustomerCode.SelectedValue.ToString();
        }

        /// <summary>
        /// Same character set as cboCustomerCode_KeyPress: digits, backspace and Ctrl+C.
        /// </summary>
        private bool IsValidChar(char ch)
        {
            return (Char.IsNumber(ch) || ch == '\b' || ch == '\x3');
        }

        /// <summary>
        /// Picks the check by mode. Revalue keys and unsigned credit use Valida65535. The token
        /// entry (combo index 5) needs a whole number from 0 to 7, so "007" passes and "008" fails.
        /// Signed credit goes to RangeTools.CheckNegativeCredit. A disabled box is skipped.
        /// </summary>
        private void ValidaCredito(object sender, CancelEventArgs e)
        {
            if ((sender as Control).Enabled)
            {
                if (_currentFunction == FunctionCodeValue.fcRevalue ||
                    (!NegativeCredit &&
                    cboFunctionCode.SelectedIndex != 5)
                    )
                    Valida65535(sender, e);
                else if (cboFunctionCode.SelectedIndex == 5)
                {
                    int i;
                    if (Int32.TryParse((sender as Control).Text, out i))
                    {
                        if (i >= 0 && i <= 7)
                        {
                            errDisplayKey.SetError(txtCredit, "");
                            e.Cancel = false;
                        }
                        else
                        {
                            errDisplayKey.SetError(txtCredit, Language.Stringhe.Errore7);
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        errDisplayKey.SetError(txtCredit, Language.Stringhe.Errore7);
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (RangeTools.CheckNegativeCredit(txtCredit.Text))
                    {
                        errDisplayKey.SetError(txtCredit, "");
                        e.Cancel = false;
                    }
                    else
                    {
                        errDisplayKey.SetError(txtCredit, Language.Stringhe.ErroreCreditoNegativo);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Key filter for the credit box. '+' and '-' are allowed only when negative credit is on
        /// and the standard list shows the sale entry (index 0). In every other case only digits,
        /// backspace and Ctrl+C get through.
        /// </summary>
        private void InserisciCredito(object sender, KeyPressEventArgs e)
        {
            bool fc = false;
            if (cboFunctionCode.Items.Count > 2 && cboFunctionCode.SelectedIndex == 0)
                fc = true;

            if (negative && fc)
                e.Handled = !IsValidChar(e.KeyChar) && e.KeyChar != '+' && e.KeyChar != '-';
            else
            {
                if (IsValidChar(e.KeyChar))
                    e.Handled = false;
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Display phases. StandardKey_SelectedIndexChanged acts only in KeyPresent, which
        /// DisplayMedia sets after filling the fields.
        /// </summary>
        private enum DisplayStatus
        {
            KeyNotPresent = 0,
            KeyPresent = 1,
            KeyChanging = 2,
            KeyDisplay = 3
        }

        /// <summary>
        /// Ties together one key field's caption label, its readout label (the value read from the
        /// key) and its write control (the value to be written), so they change state together. The
        /// write control is either a ComboBox or a masked box, and Write, SetCombo and ReadOnly
        /// branch on that.
        /// </summary>
        private class InputControl
        {
            Control label, read, write;
            bool _enabled = false;

            public InputControl(Control lbl, Control rd, Control wr)
            {
                label = lbl;
                read = rd;
                write = wr;
                // Starts disabled, so a new field stays off until a key is displayed.
                Enabled = false;
            }
            public bool Enabled
            {
                get
                {
                    return _enabled;
                }
                // The new state applies to all three controls at once. A TextBox write control
                // also has its read-only state cleared.
                set
                {
                    _enabled = value;
                    label.Enabled = _enabled;
                    read.Enabled = _enabled;
                    write.Enabled = _enabled;
                    if (write as TextBox != null)
                        (write as TextBox).ReadOnly = false;
                }
            }
            
            public string Label
            {
                get
                {
                    return label.Text;
                }
                set
                {
                    label.Text = value;
                }
            }
            public string Read
            {
                get
                {
                    return read.Text;
                }
                set
                {
                    read.Text = value;
                }
            }
            /// <summary>
            /// For a combo, returns the selected row's value when there is one, and the typed text
            /// otherwise.
            /// </summary>
            public string Write
            {
                get
                {
                    if (write as ComboBox != null)
                    {
                        ComboBox c = write as ComboBox;
                        if (c.SelectedValue == null)
                            return write.Text;
                        else
                            return (string)c.SelectedValue;
                    }
                    else
                        return write.Text;
                }
                // For a combo, the value is tried as SelectedValue first. When no row matches, the
                // selection is cleared and the value is shown as typed text; for example, a
                // customer code missing from the table appears as "00042".
                set
                {
                    if (write as ComboBox != null)
                    {
                        ComboBox c = write as ComboBox;
                        c.SelectedValue = value;
                        if (c.SelectedValue == null)
                        {
                            c.SelectedIndex = -1;
                            c.Text = value;
                        }
                    }
                    else
                    {
                        write.Text = value;
                    }
                }
            }

            /// <summary>
            /// Changes only the write control and leaves the caption and readout as they are.
            /// </summary>
            public bool EnableWrite
            {
                get
                {
                    return write.Enabled;
                }
                set
                {
                    write.Enabled = value;
                }
            }

            /// <summary>
            /// Enables the caption and readout and sets how editable the write control is. A
            /// TextBox gets ReadOnly = b, and any other control is disabled when b is true.
            /// </summary>
            public void ReadOnly(bool b)
            {
                label.Enabled = true;
                read.Enabled = true;
                write.Enabled = true;
                if (write as TextBox != null)
                    (write as TextBox).ReadOnly = b;
                else
                    write.Enabled = !b;
            }

            /// <summary>
            /// Requires a ComboBox write control. An index at or beyond the item count is ignored;
            /// for example, SetCombo(6) on the two-item special list leaves the selection
            /// unchanged.
            /// </summary>
            public void SetCombo(int i)
            {
                if (i < (write as ComboBox).Items.Count)
                    (write as ComboBox).SelectedIndex = i;
            }

            /// <summary>
            /// Disables all three controls and blanks both the readout and the input.
            /// </summary>
            public void Disable()
            {
                Enabled = false;
                read.Text = "";
                write.Text = "";
            }
        }
    }

}
