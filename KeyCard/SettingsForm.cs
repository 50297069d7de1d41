/*
 * A settings dialog where the operator sets negative credit, display of extra Mifare data and the
 * purse, and enters the current and previous operator code for each of three purses. Load takes a
 * snapshot of the two bound flags, sets localized captions, fills the purse list and copies six
 * codes from Globals into masked boxes. Pressing OK first runs btnOk_Click, which saves settings,
 * writes the codes file, reloads the secret code and pushes negative credit, operator codes and
 * purse into MyPcInterface.Codes. The handler added in the constructor then calls SaveSettings.
 * Validating on each code box keeps focus in that box until it holds eight digits with a value
 * above zero.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using KeyCard.Properties;
namespace KeyCard
{
    public class SettingsForm : Form
    {
        /// <summary>
        /// Pairs a code string, exposed as Value, with a display name, exposed as Name.
        /// </summary>
        private class LanguageElement
        {
            private string _value;

            private string _name;

            public string Value
            {
                get
                {
                    return _value;
                }
                set
                {
                    _value = value;
                }
            }

            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }

            /// <summary>
            /// code is stored as Value and nome as Name, unchanged.
            /// </summary>
            public LanguageElement(string code, string nome)
            {
                _value = code;
                _name = nome;
            }
        }

        /// <summary>
        /// Owns errCode, myToolTip and MyPcInterface, which are created with it in
        /// InitializeComponent, so Dispose releases all three through this one container.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// This is the same Settings.Default instance that chkNegative and chkMifareInfo are bound
        /// to. Their changes reach it on every toggle and are persisted with Purse by Save; Cancel
        /// puts back the values they had when the form was loaded.
        /// </summary>
        private Settings mySettings = Settings.Default;

        /// <summary>
        /// Captured in SettingsForm_Load before the user can toggle chkNegative, then written back
        /// by btnCancel_Click.
        /// </summary>
        private bool originalNegative;

        private bool originalShowMifareExtraData;

        private TabControl tabControl;

        private TabPage tbpSettings;

        private TabPage tbpOperatorCode;

        private Button btnOk;

        private Button btnCancel;

        private Label lblPreviousOperatorCode;

        private Label lblOperatorCode;

        private MaskedTextBox txtPrevious;

        private MaskedTextBox txtOperatorCode;

        private ErrorProvider errCode;

        private TableLayoutPanel tableLayoutPanel2;

        private TableLayoutPanel tableLayoutPanel5;

        private ToolTip myToolTip;

        private GroupBox gbxNegative;

        private TableLayoutPanel tableLayoutPanel7;

        private CheckBox chkNegative;

        /// <summary>
        /// Created with the form's components container, so the form's Dispose disposes it.
        /// </summary>
        private PCom.PCInterface MyPcInterface;

        private GroupBox gbxContrast;

        private TrackBar tbContrast;

        private GroupBox gbxBackLight;

        private TrackBar tbBackLight;

        private GroupBox grpMifareInfo;

        private TableLayoutPanel tableLayoutPanel8;

        private CheckBox chkMifareInfo;

        private GroupBox gbxPurse;

        private TableLayoutPanel tableLayoutPanel1;

        private ComboBox cboPurse;

        private GroupBox gbxMifarePurse;

        private TableLayoutPanel tableLayoutPanel3;

        private ComboBox cbPurse;

        private GroupBox gbPurse1OpCodes;

        private GroupBox gbPurse3OpCodes;

        private TableLayoutPanel tableLayoutPanel9;

        private Label lblPreviousOperatorCode3;

        private MaskedTextBox txtOperatorCode3;

        private Label lblOperatorCode3;

        private MaskedTextBox txtPrevious3;

        private GroupBox gbPurse2OpCodes;

        private TableLayoutPanel tableLayoutPanel4;

        private Label lblPreviousOperatorCode2;

        private MaskedTextBox txtOperatorCode2;

        private Label lblOperatorCode2;

        private MaskedTextBox txtPrevious2;

        private LanguageElement[] LanguageList;

        /// <summary>
        /// Releases the component container only on an explicit Dispose call, where disposing is
        /// true, and not during finalization, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Both checkboxes get an initial Checked value plus a two-way binding
        /// with OnPropertyChanged, so each toggle writes straight into Settings.Default. cboPurse's
        /// group starts hidden and disabled, and the contrast and backlight groups are hidden.
        /// Every code box uses the mask "00000000", which requires eight digits, and routes
        /// Validating to exitPasswordChar. Only the three current-code boxes start masked with '*'
        /// and also handle KeyPress.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(KeyCard.SettingsForm));
            tabControl = new System.Windows.Forms.TabControl();
            tbpSettings = new System.Windows.Forms.TabPage();
            gbxPurse = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            cboPurse = new System.Windows.Forms.ComboBox();
            grpMifareInfo = new System.Windows.Forms.GroupBox();
            tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            chkMifareInfo = new System.Windows.Forms.CheckBox();
            gbxBackLight = new System.Windows.Forms.GroupBox();
            tbBackLight = new System.Windows.Forms.TrackBar();
            gbxContrast = new System.Windows.Forms.GroupBox();
            tbContrast = new System.Windows.Forms.TrackBar();
            gbxNegative = new System.Windows.Forms.GroupBox();
            tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            chkNegative = new System.Windows.Forms.CheckBox();
            tbpOperatorCode = new System.Windows.Forms.TabPage();
            gbPurse3OpCodes = new System.Windows.Forms.GroupBox();
            tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            lblPreviousOperatorCode3 = new System.Windows.Forms.Label();
            txtOperatorCode3 = new System.Windows.Forms.MaskedTextBox();
            lblOperatorCode3 = new System.Windows.Forms.Label();
            txtPrevious3 = new System.Windows.Forms.MaskedTextBox();
            gbPurse2OpCodes = new System.Windows.Forms.GroupBox();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            lblPreviousOperatorCode2 = new System.Windows.Forms.Label();
            txtOperatorCode2 = new System.Windows.Forms.MaskedTextBox();
            lblOperatorCode2 = new System.Windows.Forms.Label();
            txtPrevious2 = new System.Windows.Forms.MaskedTextBox();
            gbPurse1OpCodes = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            lblPreviousOperatorCode = new System.Windows.Forms.Label();
            lblOperatorCode = new System.Windows.Forms.Label();
            txtPrevious = new System.Windows.Forms.MaskedTextBox();
            txtOperatorCode = new System.Windows.Forms.MaskedTextBox();
            gbxMifarePurse = new System.Windows.Forms.GroupBox();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            cbPurse = new System.Windows.Forms.ComboBox();
            btnOk = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            errCode = new System.Windows.Forms.ErrorProvider(components);
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            myToolTip = new System.Windows.Forms.ToolTip(components);
            MyPcInterface = new PCom.PCInterface(components);
            tabControl.SuspendLayout();
            tbpSettings.SuspendLayout();
            gbxPurse.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            grpMifareInfo.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            gbxBackLight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tbBackLight).BeginInit();
            gbxContrast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tbContrast).BeginInit();
            gbxNegative.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            tbpOperatorCode.SuspendLayout();
            gbPurse3OpCodes.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            gbPurse2OpCodes.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            gbPurse1OpCodes.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            gbxMifarePurse.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errCode).BeginInit();
            tableLayoutPanel5.SuspendLayout();
            SuspendLayout();
            tableLayoutPanel5.SetColumnSpan(tabControl, 3);
            tabControl.Controls.Add(tbpSettings);
            tabControl.Controls.Add(tbpOperatorCode);
            tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl.Location = new System.Drawing.Point(3, 3);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(341, 381);
            tabControl.TabIndex = 0;
            tbpSettings.Controls.Add(gbxPurse);
            tbpSettings.Controls.Add(grpMifareInfo);
            tbpSettings.Controls.Add(gbxBackLight);
            tbpSettings.Controls.Add(gbxContrast);
            tbpSettings.Controls.Add(gbxNegative);
            tbpSettings.Location = new System.Drawing.Point(4, 22);
            tbpSettings.Name = "tbpSettings";
            tbpSettings.Padding = new System.Windows.Forms.Padding(3);
            tbpSettings.Size = new System.Drawing.Size(333, 355);
            tbpSettings.TabIndex = 0;
            tbpSettings.Text = "Impostazioni";
            tbpSettings.UseVisualStyleBackColor = true;
            gbxPurse.Controls.Add(tableLayoutPanel1);
            gbxPurse.Dock = System.Windows.Forms.DockStyle.Top;
            gbxPurse.Enabled = false;
            gbxPurse.Location = new System.Drawing.Point(3, 109);
            gbxPurse.Name = "gbxPurse";
            gbxPurse.Size = new System.Drawing.Size(327, 53);
            gbxPurse.TabIndex = 10;
            gbxPurse.TabStop = false;
            gbxPurse.Text = "Borsellino";
            gbxPurse.Visible = false;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.98676f));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.01324f));
            tableLayoutPanel1.Controls.Add(cboPurse, 1, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            tableLayoutPanel1.Size = new System.Drawing.Size(321, 34);
            tableLayoutPanel1.TabIndex = 0;
            cboPurse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboPurse.DisplayMember = "000001";
            cboPurse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPurse.Items.AddRange(new object[4]
            {
                "No purse",
                "Purse 1",
                "Purse 2",
                "Purse 3"
            });
            cboPurse.Location = new System.Drawing.Point(180, 3);
            cboPurse.Name = "cboPurse";
            cboPurse.Size = new System.Drawing.Size(138, 21);
            cboPurse.TabIndex = 1;
            cboPurse.Tag = "1";
            grpMifareInfo.Controls.Add(tableLayoutPanel8);
            grpMifareInfo.Dock = System.Windows.Forms.DockStyle.Top;
            grpMifareInfo.Location = new System.Drawing.Point(3, 56);
            grpMifareInfo.Name = "grpMifareInfo";
            grpMifareInfo.Size = new System.Drawing.Size(327, 53);
            grpMifareInfo.TabIndex = 9;
            grpMifareInfo.TabStop = false;
            grpMifareInfo.Text = "Visualizza dati supporto Mifare";
            tableLayoutPanel8.ColumnCount = 2;
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.98676f));
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.01324f));
            tableLayoutPanel8.Controls.Add(chkMifareInfo, 0, 0);
            tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel8.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 1;
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            tableLayoutPanel8.Size = new System.Drawing.Size(321, 34);
            tableLayoutPanel8.TabIndex = 0;
            chkMifareInfo.AutoSize = true;
            chkMifareInfo.BackColor = System.Drawing.Color.Transparent;
            chkMifareInfo.Checked = KeyCard.Properties.Settings.Default.ShowMifareExtraData;
            chkMifareInfo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", KeyCard.Properties.Settings.Default, "ShowMifareExtraData", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkMifareInfo.Location = new System.Drawing.Point(3, 3);
            chkMifareInfo.Name = "chkMifareInfo";
            chkMifareInfo.Size = new System.Drawing.Size(54, 17);
            chkMifareInfo.TabIndex = 0;
            chkMifareInfo.Text = "Abilita";
            chkMifareInfo.UseVisualStyleBackColor = false;
            gbxBackLight.Controls.Add(tbBackLight);
            gbxBackLight.Location = new System.Drawing.Point(3, 285);
            gbxBackLight.Name = "gbxBackLight";
            gbxBackLight.Size = new System.Drawing.Size(307, 61);
            gbxBackLight.TabIndex = 8;
            gbxBackLight.TabStop = false;
            gbxBackLight.Text = "BackLight";
            gbxBackLight.Visible = false;
            tbBackLight.LargeChange = 1;
            tbBackLight.Location = new System.Drawing.Point(6, 16);
            tbBackLight.Maximum = 40;
            tbBackLight.Minimum = 20;
            tbBackLight.Name = "tbBackLight";
            tbBackLight.Size = new System.Drawing.Size(292, 45);
            tbBackLight.TabIndex = 0;
            tbBackLight.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbBackLight.Value = 20;
            tbBackLight.Visible = false;
            tbBackLight.Scroll += new System.EventHandler(tbBackLight_Scroll);
            gbxContrast.Controls.Add(tbContrast);
            gbxContrast.Location = new System.Drawing.Point(6, 218);
            gbxContrast.Name = "gbxContrast";
            gbxContrast.Size = new System.Drawing.Size(307, 58);
            gbxContrast.TabIndex = 7;
            gbxContrast.TabStop = false;
            gbxContrast.Text = "Contrasto";
            gbxContrast.Visible = false;
            gbxContrast.Enter += new System.EventHandler(groupBox1_Enter);
            tbContrast.LargeChange = 10;
            tbContrast.Location = new System.Drawing.Point(-3, 13);
            tbContrast.Maximum = 100;
            tbContrast.Name = "tbContrast";
            tbContrast.Size = new System.Drawing.Size(298, 45);
            tbContrast.SmallChange = 5;
            tbContrast.TabIndex = 0;
            tbContrast.TickFrequency = 5;
            tbContrast.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbContrast.Visible = false;
            tbContrast.Scroll += new System.EventHandler(tbContrast_Scroll);
            gbxNegative.Controls.Add(tableLayoutPanel7);
            gbxNegative.Dock = System.Windows.Forms.DockStyle.Top;
            gbxNegative.Location = new System.Drawing.Point(3, 3);
            gbxNegative.Name = "gbxNegative";
            gbxNegative.Size = new System.Drawing.Size(327, 53);
            gbxNegative.TabIndex = 6;
            gbxNegative.TabStop = false;
            gbxNegative.Text = "Credito negativo";
            tableLayoutPanel7.ColumnCount = 2;
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.98676f));
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.01324f));
            tableLayoutPanel7.Controls.Add(chkNegative, 0, 0);
            tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel7.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 1;
            tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            tableLayoutPanel7.Size = new System.Drawing.Size(321, 34);
            tableLayoutPanel7.TabIndex = 0;
            chkNegative.AutoSize = true;
            chkNegative.Checked = KeyCard.Properties.Settings.Default.Negative;
            chkNegative.DataBindings.Add(new System.Windows.Forms.Binding("Checked", KeyCard.Properties.Settings.Default, "Negative", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkNegative.Location = new System.Drawing.Point(3, 3);
            chkNegative.Name = "chkNegative";
            chkNegative.Size = new System.Drawing.Size(54, 17);
            chkNegative.TabIndex = 0;
            chkNegative.Text = "Abilita";
            chkNegative.UseVisualStyleBackColor = true;
            chkNegative.Click += new System.EventHandler(chkNegative_Click);
            tbpOperatorCode.Controls.Add(gbPurse3OpCodes);
            tbpOperatorCode.Controls.Add(gbPurse2OpCodes);
            tbpOperatorCode.Controls.Add(gbPurse1OpCodes);
            tbpOperatorCode.Controls.Add(gbxMifarePurse);
            tbpOperatorCode.Location = new System.Drawing.Point(4, 22);
            tbpOperatorCode.Name = "tbpOperatorCode";
            tbpOperatorCode.Padding = new System.Windows.Forms.Padding(3);
            tbpOperatorCode.Size = new System.Drawing.Size(313, 355);
            tbpOperatorCode.TabIndex = 1;
            tbpOperatorCode.Text = "Operator Code / NorraRio Purse";
            tbpOperatorCode.UseVisualStyleBackColor = true;
            gbPurse3OpCodes.Controls.Add(tableLayoutPanel9);
            gbPurse3OpCodes.Location = new System.Drawing.Point(6, 256);
            gbPurse3OpCodes.Name = "gbPurse3OpCodes";
            gbPurse3OpCodes.Size = new System.Drawing.Size(305, 94);
            gbPurse3OpCodes.TabIndex = 14;
            gbPurse3OpCodes.TabStop = false;
            gbPurse3OpCodes.Text = "ZiP / NorraRio Purse 3";
            tableLayoutPanel9.ColumnCount = 2;
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.55556f));
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.44444f));
            tableLayoutPanel9.Controls.Add(lblPreviousOperatorCode3, 0, 1);
            tableLayoutPanel9.Controls.Add(txtOperatorCode3, 1, 0);
            tableLayoutPanel9.Controls.Add(lblOperatorCode3, 0, 0);
            tableLayoutPanel9.Controls.Add(txtPrevious3, 1, 1);
            tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel9.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 2;
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.84746f));
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.15254f));
            tableLayoutPanel9.Size = new System.Drawing.Size(299, 75);
            tableLayoutPanel9.TabIndex = 4;
            lblPreviousOperatorCode3.AutoSize = true;
            lblPreviousOperatorCode3.Location = new System.Drawing.Point(3, 38);
            lblPreviousOperatorCode3.Name = "lblPreviousOperatorCode3";
            lblPreviousOperatorCode3.Size = new System.Drawing.Size(117, 13);
            lblPreviousOperatorCode3.TabIndex = 1;
            lblPreviousOperatorCode3.Text = "Previous operator code";
            txtOperatorCode3.Location = new System.Drawing.Point(169, 3);
            txtOperatorCode3.Mask = "00000000";
            txtOperatorCode3.Name = "txtOperatorCode3";
            txtOperatorCode3.PasswordChar = '*';
            txtOperatorCode3.Size = new System.Drawing.Size(100, 20);
            txtOperatorCode3.TabIndex = 2;
            txtOperatorCode3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtOperatorCode3.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            txtOperatorCode3.Validating += new System.ComponentModel.CancelEventHandler(exitPasswordChar);
            txtOperatorCode3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(enterPasswordChar);
            lblOperatorCode3.AutoSize = true;
            lblOperatorCode3.Location = new System.Drawing.Point(3, 0);
            lblOperatorCode3.Name = "lblOperatorCode3";
            lblOperatorCode3.Size = new System.Drawing.Size(75, 13);
            lblOperatorCode3.TabIndex = 0;
            lblOperatorCode3.Text = "Operator code";
            txtPrevious3.Location = new System.Drawing.Point(169, 41);
            txtPrevious3.Mask = "00000000";
            txtPrevious3.Name = "txtPrevious3";
            txtPrevious3.Size = new System.Drawing.Size(100, 20);
            txtPrevious3.TabIndex = 3;
            txtPrevious3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPrevious3.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            txtPrevious3.Validating += new System.ComponentModel.CancelEventHandler(exitPasswordChar);
            gbPurse2OpCodes.Controls.Add(tableLayoutPanel4);
            gbPurse2OpCodes.Location = new System.Drawing.Point(5, 159);
            gbPurse2OpCodes.Name = "gbPurse2OpCodes";
            gbPurse2OpCodes.Size = new System.Drawing.Size(305, 94);
            gbPurse2OpCodes.TabIndex = 13;
            gbPurse2OpCodes.TabStop = false;
            gbPurse2OpCodes.Text = "ZiP / NorraRio Purse 2";
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.55556f));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.44444f));
            tableLayoutPanel4.Controls.Add(lblPreviousOperatorCode2, 0, 1);
            tableLayoutPanel4.Controls.Add(txtOperatorCode2, 1, 0);
            tableLayoutPanel4.Controls.Add(lblOperatorCode2, 0, 0);
            tableLayoutPanel4.Controls.Add(txtPrevious2, 1, 1);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.84746f));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.15254f));
            tableLayoutPanel4.Size = new System.Drawing.Size(299, 75);
            tableLayoutPanel4.TabIndex = 4;
            lblPreviousOperatorCode2.AutoSize = true;
            lblPreviousOperatorCode2.Location = new System.Drawing.Point(3, 38);
            lblPreviousOperatorCode2.Name = "lblPreviousOperatorCode2";
            lblPreviousOperatorCode2.Size = new System.Drawing.Size(117, 13);
            lblPreviousOperatorCode2.TabIndex = 1;
            lblPreviousOperatorCode2.Text = "Previous operator code";
            txtOperatorCode2.Location = new System.Drawing.Point(169, 3);
            txtOperatorCode2.Mask = "00000000";
            txtOperatorCode2.Name = "txtOperatorCode2";
            txtOperatorCode2.PasswordChar = '*';
            txtOperatorCode2.Size = new System.Drawing.Size(100, 20);
            txtOperatorCode2.TabIndex = 2;
            txtOperatorCode2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtOperatorCode2.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            txtOperatorCode2.Validating += new System.ComponentModel.CancelEventHandler(exitPasswordChar);
            txtOperatorCode2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(enterPasswordChar);
            lblOperatorCode2.AutoSize = true;
            lblOperatorCode2.Location = new System.Drawing.Point(3, 0);
            lblOperatorCode2.Name = "lblOperatorCode2";
            lblOperatorCode2.Size = new System.Drawing.Size(75, 13);
            lblOperatorCode2.TabIndex = 0;
            lblOperatorCode2.Text = "Operator code";
            txtPrevious2.Location = new System.Drawing.Point(169, 41);
            txtPrevious2.Mask = "00000000";
            txtPrevious2.Name = "txtPrevious2";
            txtPrevious2.Size = new System.Drawing.Size(100, 20);
            txtPrevious2.TabIndex = 3;
            txtPrevious2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPrevious2.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            txtPrevious2.Validating += new System.ComponentModel.CancelEventHandler(exitPasswordChar);
            gbPurse1OpCodes.Controls.Add(tableLayoutPanel2);
            gbPurse1OpCodes.Location = new System.Drawing.Point(5, 62);
            gbPurse1OpCodes.Name = "gbPurse1OpCodes";
            gbPurse1OpCodes.Size = new System.Drawing.Size(305, 94);
            gbPurse1OpCodes.TabIndex = 12;
            gbPurse1OpCodes.TabStop = false;
            gbPurse1OpCodes.Text = "ZiP / NorraRio / NorraRio Purse 1";
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.55556f));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.44444f));
            tableLayoutPanel2.Controls.Add(lblPreviousOperatorCode, 0, 1);
            tableLayoutPanel2.Controls.Add(lblOperatorCode, 0, 0);
            tableLayoutPanel2.Controls.Add(txtPrevious, 1, 1);
            tableLayoutPanel2.Controls.Add(txtOperatorCode, 1, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.84746f));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.15254f));
            tableLayoutPanel2.Size = new System.Drawing.Size(299, 75);
            tableLayoutPanel2.TabIndex = 4;
            lblPreviousOperatorCode.AutoSize = true;
            lblPreviousOperatorCode.Location = new System.Drawing.Point(3, 38);
            lblPreviousOperatorCode.Name = "lblPreviousOperatorCode";
            lblPreviousOperatorCode.Size = new System.Drawing.Size(117, 13);
            lblPreviousOperatorCode.TabIndex = 1;
            lblPreviousOperatorCode.Text = "Previous operator code";
            lblOperatorCode.AutoSize = true;
            lblOperatorCode.Location = new System.Drawing.Point(3, 0);
            lblOperatorCode.Name = "lblOperatorCode";
            lblOperatorCode.Size = new System.Drawing.Size(75, 13);
            lblOperatorCode.TabIndex = 0;
            lblOperatorCode.Text = "Operator code";
            txtPrevious.Location = new System.Drawing.Point(169, 41);
            txtPrevious.Mask = "00000000";
            txtPrevious.Name = "txtPrevious";
            txtPrevious.Size = new System.Drawing.Size(100, 20);
            txtPrevious.TabIndex = 3;
            txtPrevious.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPrevious.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            txtPrevious.Validating += new System.ComponentModel.CancelEventHandler(exitPasswordChar);
            txtOperatorCode.Location = new System.Drawing.Point(169, 3);
            txtOperatorCode.Mask = "00000000";
            txtOperatorCode.Name = "txtOperatorCode";
            txtOperatorCode.PasswordChar = '*';
            txtOperatorCode.Size = new System.Drawing.Size(100, 20);
            txtOperatorCode.TabIndex = 2;
            txtOperatorCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtOperatorCode.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            txtOperatorCode.Validating += new System.ComponentModel.CancelEventHandler(exitPasswordChar);
            txtOperatorCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(enterPasswordChar);
            gbxMifarePurse.Controls.Add(tableLayoutPanel3);
            gbxMifarePurse.Dock = System.Windows.Forms.DockStyle.Top;
            gbxMifarePurse.Location = new System.Drawing.Point(3, 3);
            gbxMifarePurse.Name = "gbxMifarePurse";
            gbxMifarePurse.Size = new System.Drawing.Size(307, 53);
            gbxMifarePurse.TabIndex = 11;
            gbxMifarePurse.TabStop = false;
            gbxMifarePurse.Text = "NorraRio Purse";
            gbxMifarePurse.Enter += new System.EventHandler(gbxMifarePurse_Enter);
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.98676f));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.01324f));
            tableLayoutPanel3.Controls.Add(cbPurse, 1, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            tableLayoutPanel3.Size = new System.Drawing.Size(301, 34);
            tableLayoutPanel3.TabIndex = 0;
            cbPurse.DisplayMember = "000001";
            cbPurse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbPurse.Location = new System.Drawing.Point(159, 3);
            cbPurse.Name = "cbPurse";
            cbPurse.Size = new System.Drawing.Size(138, 21);
            cbPurse.TabIndex = 1;
            cbPurse.Tag = "1";
            cbPurse.SelectedIndexChanged += new System.EventHandler(cbPurse_SelectedIndexChanged);
            btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(175, 390);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new System.EventHandler(btnOk_Click);
            btnCancel.Location = new System.Drawing.Point(261, 390);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Annulla";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            errCode.ContainerControl = this;
            tableLayoutPanel5.ColumnCount = 3;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666f));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88f));
            tableLayoutPanel5.Controls.Add(btnOk, 1, 1);
            tableLayoutPanel5.Controls.Add(btnCancel, 2, 1);
            tableLayoutPanel5.Controls.Add(tabControl, 0, 0);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.65156f));
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.348442f));
            tableLayoutPanel5.Size = new System.Drawing.Size(347, 428);
            tableLayoutPanel5.TabIndex = 3;
            MyPcInterface.Connected = false;
            MyPcInterface.HwVersion = "";
            MyPcInterface.SwVersion = "";
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(347, 428);
            Controls.Add(tableLayoutPanel5);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "SettingsForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "SettingsForm";
            TopMost = true;
            base.Load += new System.EventHandler(SettingsForm_Load);
            tabControl.ResumeLayout(false);
            tbpSettings.ResumeLayout(false);
            gbxPurse.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            grpMifareInfo.ResumeLayout(false);
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            gbxBackLight.ResumeLayout(false);
            gbxBackLight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tbBackLight).EndInit();
            gbxContrast.ResumeLayout(false);
            gbxContrast.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tbContrast).EndInit();
            gbxNegative.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            tbpOperatorCode.ResumeLayout(false);
            gbPurse3OpCodes.ResumeLayout(false);
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            gbPurse2OpCodes.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            gbPurse1OpCodes.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            gbxMifarePurse.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errCode).EndInit();
            tableLayoutPanel5.ResumeLayout(false);
            ResumeLayout(false);
        }

        public SettingsForm()
        {
            // Must run before the lines below, because they use the controls and the OK button
            // that this call creates.
            InitializeComponent();
            // Runs after btnOk_Click, which InitializeComponent attached to the same Click event
            // earlier.
            btnOk.Click += delegate
            {
                SaveSettings();
            };
            // Load's purse selection replaces these through cbPurse_SelectedIndexChanged.
            gbPurse1OpCodes.Enabled = true;
            gbPurse2OpCodes.Enabled = true;
            gbPurse2OpCodes.Enabled = true;
            // Hides the two sliders and their groups as the designer already does, and keeps
            // grpMifareInfo visible.
            tbContrast.Visible = false;
            tbBackLight.Visible = false;
            gbxContrast.Visible = (gbxBackLight.Visible = false);
            grpMifareInfo.Visible = true;
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            // Both bindings already hold the stored values here, so these fields record the state
            // before any toggle in this session.
            originalNegative = mySettings.Negative;
            originalShowMifareExtraData = mySettings.ShowMifareExtraData;
            // Replaces the designer's fixed captions with text from Language.Stringhe. The OK
            // button keeps its designer text.
            InitializeLanguage();
            // The three items must exist before SelectedIndex is set. Assigning an index past the
            // item count throws ArgumentOutOfRangeException, and that is also what a stored purse
            // above 3 leads to.
            cbPurseLoad();
            // Settings store the purse as 1..3 and the list index is 0..2. A stored 0 gives -1,
            // which clears the selection. This assignment also raises
            // cbPurse_SelectedIndexChanged, which enables the matching code group.
            cbPurse.SelectedIndex = (int)(mySettings.Purse - 1);
            // Pads to the eight-digit mask, for example 42 becomes "00000042".
            txtOperatorCode.Text = Globals.operatorCode1.ToString("00000000");
            txtPrevious.Text = Globals.prevOperatorCode1.ToString("00000000");
            txtOperatorCode2.Text = Globals.operatorCode2.ToString("00000000");
            txtPrevious2.Text = Globals.prevOperatorCode2.ToString("00000000");
            txtOperatorCode3.Text = Globals.operatorCode3.ToString("00000000");
            txtPrevious3.Text = Globals.prevOperatorCode3.ToString("00000000");
        }

        /// <summary>
        /// Each purse group caption is built by concatenation. For example, the purse 2 group
        /// becomes "ZiP / " plus BorsellinoMifare plus " 2", and the purse 1 group also inserts
        /// Unico.
        /// </summary>
        private void InitializeLanguage()
        {
            btnCancel.Text = Language.Stringhe.Annulla;
            tbpSettings.Text = Language.Stringhe.Impostazioni;
            Text = Language.Stringhe.Impostazioni;
            tbpOperatorCode.Text = Language.Stringhe.CodiceGestore + " / " + Language.Stringhe.BorsellinoMifare;
            gbPurse1OpCodes.Text = "ZiP / " + Language.Stringhe.BorsellinoMifare + " " + Language.Stringhe.Unico + " / " + Language.Stringhe.BorsellinoMifare + " 1";
            lblOperatorCode.Text = Language.Stringhe.CodiceGestore;
            lblPreviousOperatorCode.Text = Language.Stringhe.CodiceGestorePrecedente;
            gbPurse2OpCodes.Text = "ZiP / " + Language.Stringhe.BorsellinoMifare + " 2";
            lblOperatorCode2.Text = Language.Stringhe.CodiceGestore;
            lblPreviousOperatorCode2.Text = Language.Stringhe.CodiceGestorePrecedente;
            gbPurse3OpCodes.Text = "ZiP / " + Language.Stringhe.BorsellinoMifare + " 3";
            lblOperatorCode3.Text = Language.Stringhe.CodiceGestore;
            lblPreviousOperatorCode3.Text = Language.Stringhe.CodiceGestorePrecedente;
            gbxNegative.Text = Language.Stringhe.CreditoNegativo;
            chkNegative.Text = Language.Stringhe.Abilita;
            grpMifareInfo.Text = Language.Stringhe.DatiMifare;
            chkMifareInfo.Text = Language.Stringhe.Abilita;
            gbxMifarePurse.Text = Language.Stringhe.BorsellinoMifare;
        }

        /// <summary>
        /// Purse and Purse1 share one label. Any other value returns an empty string.
        /// </summary>
        public static string PurseValueToString(PCom.PurseValue value)
        {
            // Stays empty for any enum value that no case below matches.
            string result = string.Empty;
            switch (value)
            {
                case PCom.PurseValue.pNoPurse:
                case PCom.PurseValue.pPurse1:
                    result = Language.Stringhe.Borsellino + " 1";
                    break;
                case PCom.PurseValue.pPurse2:
                    result = Language.Stringhe.Borsellino + " 2";
                    break;
                case PCom.PurseValue.pPurse3:
                    result = Language.Stringhe.Borsellino + " 3";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Rebuilds cbPurse with three labels whose positions 0, 1 and 2 stand for purse 1, 2 and
        /// 3. The first label adds " / " and Unico to the purse 1 text.
        /// </summary>
        private void cbPurseLoad()
        {
            // Item order must match the index-to-purse mapping used in Load and SaveSettings.
            object[] items = new object[3]
            {
                PurseValueToString(PCom.PurseValue.pPurse1) + " / " + Language.Stringhe.Unico,
                PurseValueToString(PCom.PurseValue.pPurse2),
                PurseValueToString(PCom.PurseValue.pPurse3)
            };
            // Layout is suspended while the item list is cleared and refilled, and resumed after
            // the default selection is made.
            cbPurse.SuspendLayout();
            cbPurse.Items.Clear();
            cbPurse.Items.AddRange(items);
            // Raises cbPurse_SelectedIndexChanged with index 0. Load then sets the stored purse.
            cbPurse.SelectedIndex = 0;
            cbPurse.ResumeLayout();
        }

        /// <summary>
        /// Closes without calling Save.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Because the bindings update on each property change, Settings.Default already holds
            // the toggled values. Writing the snapshot back undoes them in memory, and nothing is
            // saved here.
            mySettings.Negative = originalNegative;
            mySettings.ShowMifareExtraData = originalShowMifareExtraData;
            // btnCancel has no DialogResult, so a caller using ShowDialog gets DialogResult.Cancel
            // from this Close.
            Close();
        }

        /// <summary>
        /// Shared by btnOk_Click and the OK handler added in the constructor. It stores the purse
        /// choice and persists the whole settings object.
        /// </summary>
        private void SaveSettings()
        {
            // Index 0..2 is stored as purse 1..3. With no selection, the stored value is 0.
            mySettings.Purse = (byte)(cbPurse.SelectedIndex + 1);
            // Writes every setting, including the bound Negative and ShowMifareExtraData and any
            // DeviceID chosen by SetCamera, not only Purse.
            mySettings.Save();
            // The calling method goes on running after Close returns, so in btnOk_Click the code
            // file and device updates still happen.
            Close();
        }

        /// <summary>
        /// Order matters: settings are saved first so that mySettings.Purse holds the new choice
        /// when the secret code is reloaded and when the device purse is picked below.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception in these steps skips the rest and is shown in a message box.
                SaveSettings();
                // The secret code for the chosen purse is reloaded only when the codes file write
                // reports success.
                if (Crypto.WriteOperatorCodesFile(txtOperatorCode.Text, txtPrevious.Text, txtOperatorCode2.Text, txtPrevious2.Text, txtOperatorCode3.Text, txtPrevious3.Text))
                {
                    // Purse is the value SaveSettings just stored: 1 to 3 for a selected item, or
                    // 0 with no selection.
                    Crypto.LoadSecretCode(mySettings.Purse);
                }
                // Read from the checkbox directly. Because of the binding, it matches
                // mySettings.Negative.
                MyPcInterface.Codes.NegativeCredit = chkNegative.Checked;
                // These come from Globals, not from the text boxes.
                MyPcInterface.Codes.OperatorCode = (uint)Globals.operatorCode;
                MyPcInterface.Codes.PreviousOperatorCode = (uint)Globals.prevOperatorCode;
                // Purse 2 and 3 select their own value. 1, 0 or anything else selects
                // PurseValue.pNoPurse, not Purse1.
                switch (mySettings.Purse)
                {
                    case 2:
                        MyPcInterface.Codes.Purse = PCom.PurseValue.pPurse2;
                        break;
                    case 3:
                        MyPcInterface.Codes.Purse = PCom.PurseValue.pPurse3;
                        break;
                    default:
                        MyPcInterface.Codes.Purse = PCom.PurseValue.pNoPurse;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. Settings already persisted by SaveSettings
                // stay saved even if a later step throws.
                MessageBox.Show(ex.Message, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The first key press in a masked code box empties it and shows digits, so the operator
        /// types a new code rather than editing the hidden one. Only the operator-code boxes start
        /// with '*', so previous-code boxes skip this.
        /// </summary>
        private void enterPasswordChar(object sender, KeyPressEventArgs e)
        {
            // Setting PasswordChar to '\0' turns masking off, so the digits typed next are
            // visible. Nothing in this form sets '*' again, so later key presses in the same box
            // skip this block.
            if ((sender as MaskedTextBox).PasswordChar == '*')
            {
                (sender as MaskedTextBox).PasswordChar = '\0';
                (sender as MaskedTextBox).Text = null;
            }
        }

        /// <summary>
        /// Validating check for all code boxes. With TextMaskFormat IncludePromptAndLiterals, an
        /// unfilled position keeps its prompt character, so Convert.ToInt32 throws and the box is
        /// rejected. Only a full eight-digit value above zero passes: "00001234" becomes 1234,
        /// while "00000000" fails. Cancel keeps focus in the box until the error is cleared.
        /// </summary>
        private void exitPasswordChar(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Eight digits reach at most 99999999, which fits in Int32, so a fully filled box
                // cannot overflow here. A zero or negative result is sent to the same rejection
                // path as a parse failure.
                if (Convert.ToInt32((sender as MaskedTextBox).Text) <= 0)
                {
                    throw new Exception();
                }
                // An empty message removes the error icon that a previous failed check placed next
                // to this box.
                errCode.SetError(sender as Control, "");
                e.Cancel = false;
            }
            catch
            {
                e.Cancel = true;
                // The same message is used for every code box, whether it failed to parse or held
                // zero.
                errCode.SetError(sender as Control, Language.Stringhe.Errorre99999999);
            }
        }

        private void btnWebcam_Click(object sender, EventArgs e)
        {
            SetCamera();
        }

        private void SetCamera()
        {
            // An empty or null result leaves DeviceID unchanged. DeviceID is persisted only by a
            // later Save.
            string text = CameraManager.CameraForm.SelectCamera();
            // Null and empty are handled the same way: a warning is shown and the earlier DeviceID
            // stays in place.
            if (string.IsNullOrEmpty(text))
            {
                MessageBox.Show(Language.Stringhe.NessunDispositivo, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                mySettings.DeviceID = text;
            }
        }

        /// <summary>
        /// Click fires after Checked has toggled, so the warning appears only when the box is being
        /// turned on.
        /// </summary>
        private void chkNegative_Click(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                MessageBox.Show(Language.Stringhe.AvvisoCreditoNegativo, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Scroll fires for each step of a drag, so every intermediate value is sent to the device,
        /// not only the final one.
        /// </summary>
        private void tbContrast_Scroll(object sender, EventArgs e)
        {
            // The slider value 0..100 is passed unchanged.
            MyPcInterface.SetContrast(tbContrast.Value);
        }

        private void tbBackLight_Scroll(object sender, EventArgs e)
        {
            // Maps the 20..40 slider to a 0..100 percentage by dividing the offset by Minimum.
            // This equals the range width only while Minimum is 20 and Maximum is 40. For example,
            // 30 gives (30-20)/20 = 0.5, sent as 50. Each step is exactly 5, so Round never
            // changes the value.
            int num = tbBackLight.Value - tbBackLight.Minimum;
            decimal num2 = (decimal)num / (decimal)tbBackLight.Minimum;
            num = (int)Math.Round(num2 * 100m);
            MyPcInterface.SetBackLight(num);
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the code group of the selected purse can be edited. Index 0 and no selection both
        /// enable purse 1.
        /// </summary>
        private void cbPurse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each case enables exactly one of the three code groups, replacing the constructor's
            // state in which all of them could be enabled. Index 1 is purse 2 and index 2 is purse
            // 3.
            switch (cbPurse.SelectedIndex)
            {
                case 1:
                    gbPurse1OpCodes.Enabled = false;
                    gbPurse2OpCodes.Enabled = true;
                    gbPurse3OpCodes.Enabled = false;
                    break;
                case 2:
                    gbPurse1OpCodes.Enabled = false;
                    gbPurse2OpCodes.Enabled = false;
                    gbPurse3OpCodes.Enabled = true;
                    break;
                default:
                    gbPurse1OpCodes.Enabled = true;
                    gbPurse2OpCodes.Enabled = false;
                    gbPurse3OpCodes.Enabled = false;
                    break;
            }
        }

        private void gbxMifarePurse_Enter(object sender, EventArgs e)
        {
        }
    }
}
