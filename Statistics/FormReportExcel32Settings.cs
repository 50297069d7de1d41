/*
 * Lets the user choose which fields go into the Excel report, with at most 31 selected at once.
 * Each optional check box starts from a saved user setting and stays bound to it, and its
 * CheckedChanged handler passes the box and its matching FieldSelector field to Set. Set copies
 * the check state onto the field, undoes it when the shared Counter passes 31, and refreshes the
 * remaining-slots label. Captions are replaced with localized strings on Load, and the OK button
 * is the only place the settings are saved to disk.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QUAVIVEL.Stat;
using Language;

namespace Statistics
{
    /// <summary>
    /// Dialog that turns report fields on or off in the shared FieldSelector, allowing at most 31
    /// at once. Each check box is also bound to a user setting, so its state lives in both places.
    /// </summary>
    public class FormReportExcel32Settings : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkIncassoContante;
        private System.Windows.Forms.CheckBox chkVenditeGratis;
        private System.Windows.Forms.CheckBox chkVenditeChiave;
        private System.Windows.Forms.CheckBox chkRicaricheContante;
        private System.Windows.Forms.CheckBox chkVenditeContante;
        private System.Windows.Forms.CheckBox chkSconti;
        private System.Windows.Forms.CheckBox chkVenditeContanteChiave;
        private System.Windows.Forms.GroupBox gbxDatiMacchina;
        private System.Windows.Forms.CheckBox chkUserGroup;
        private System.Windows.Forms.CheckBox chkCauzione;
        private System.Windows.Forms.CheckBox chkRicaricheProgrammatore;
        private System.Windows.Forms.CheckBox chkDatiStorici;
        private System.Windows.Forms.CheckBox chkRicaricheBonus;
        private System.Windows.Forms.CheckBox chkRendiresto;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tslCampiDisponibili;
        private System.Windows.Forms.ToolStripStatusLabel tssCounter;
        private System.Windows.Forms.CheckBox chkDataAcquisizione;
        private System.Windows.Forms.CheckBox chkCustomer;
        private System.Windows.Forms.CheckBox chkMachine;
        private System.Windows.Forms.CheckBox chkPrecedenteAcquisizione;
        private System.Windows.Forms.CheckBox chkUtente;
        private System.Windows.Forms.CheckBox chkFirmware;
        private System.Windows.Forms.CheckBox chkSaldo;
        private System.Windows.Forms.CheckBox chkBorsellino;

        /// <summary>
        /// The same object that FieldSelector.GetSelector() returns, so every handler changes one
        /// shared selection.
        /// </summary>
        FieldSelector mySelector;
        /// <summary>
        /// Points at Settings.Default, the object the check boxes are bound to. Saving it stores
        /// what the boxes show.
        /// </summary>
        Statistics.Properties.Settings mySettings;

        /// <summary>
        /// Disposes the designer container, when one exists, before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each Checked value is set before its CheckedChanged handler is attached, so loading
        /// saved settings here never runs Set. Customer code, machine code and acquisition date are
        /// always checked, disabled and unbound.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportExcel32Settings));
            this.gbxDatiMacchina = new System.Windows.Forms.GroupBox();
            this.chkBorsellino = new System.Windows.Forms.CheckBox();
            this.chkSaldo = new System.Windows.Forms.CheckBox();
            this.chkDataAcquisizione = new System.Windows.Forms.CheckBox();
            this.chkCustomer = new System.Windows.Forms.CheckBox();
            this.chkMachine = new System.Windows.Forms.CheckBox();
            this.chkPrecedenteAcquisizione = new System.Windows.Forms.CheckBox();
            this.chkUtente = new System.Windows.Forms.CheckBox();
            this.chkFirmware = new System.Windows.Forms.CheckBox();
            this.chkUserGroup = new System.Windows.Forms.CheckBox();
            this.chkCauzione = new System.Windows.Forms.CheckBox();
            this.chkRicaricheProgrammatore = new System.Windows.Forms.CheckBox();
            this.chkDatiStorici = new System.Windows.Forms.CheckBox();
            this.chkRicaricheBonus = new System.Windows.Forms.CheckBox();
            this.chkRendiresto = new System.Windows.Forms.CheckBox();
            this.chkIncassoContante = new System.Windows.Forms.CheckBox();
            this.chkRicaricheContante = new System.Windows.Forms.CheckBox();
            this.chkVenditeContanteChiave = new System.Windows.Forms.CheckBox();
            this.chkVenditeContante = new System.Windows.Forms.CheckBox();
            this.chkSconti = new System.Windows.Forms.CheckBox();
            this.chkVenditeChiave = new System.Windows.Forms.CheckBox();
            this.chkVenditeGratis = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslCampiDisponibili = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssCounter = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbxDatiMacchina.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxDatiMacchina
            // 
            this.gbxDatiMacchina.Controls.Add(this.chkBorsellino);
            this.gbxDatiMacchina.Controls.Add(this.chkSaldo);
            this.gbxDatiMacchina.Controls.Add(this.chkDataAcquisizione);
            this.gbxDatiMacchina.Controls.Add(this.chkCustomer);
            this.gbxDatiMacchina.Controls.Add(this.chkMachine);
            this.gbxDatiMacchina.Controls.Add(this.chkPrecedenteAcquisizione);
            this.gbxDatiMacchina.Controls.Add(this.chkUtente);
            this.gbxDatiMacchina.Controls.Add(this.chkFirmware);
            this.gbxDatiMacchina.Controls.Add(this.chkUserGroup);
            this.gbxDatiMacchina.Controls.Add(this.chkCauzione);
            this.gbxDatiMacchina.Controls.Add(this.chkRicaricheProgrammatore);
            this.gbxDatiMacchina.Controls.Add(this.chkDatiStorici);
            this.gbxDatiMacchina.Controls.Add(this.chkRicaricheBonus);
            this.gbxDatiMacchina.Controls.Add(this.chkRendiresto);
            this.gbxDatiMacchina.Controls.Add(this.chkIncassoContante);
            this.gbxDatiMacchina.Controls.Add(this.chkRicaricheContante);
            this.gbxDatiMacchina.Controls.Add(this.chkVenditeContanteChiave);
            this.gbxDatiMacchina.Controls.Add(this.chkVenditeContante);
            this.gbxDatiMacchina.Controls.Add(this.chkSconti);
            this.gbxDatiMacchina.Controls.Add(this.chkVenditeChiave);
            this.gbxDatiMacchina.Controls.Add(this.chkVenditeGratis);
            this.gbxDatiMacchina.Location = new System.Drawing.Point(1, 12);
            this.gbxDatiMacchina.Name = "gbxDatiMacchina";
            this.gbxDatiMacchina.Size = new System.Drawing.Size(516, 328);
            this.gbxDatiMacchina.TabIndex = 12;
            this.gbxDatiMacchina.TabStop = false;
            this.gbxDatiMacchina.Text = "Dati Vendite";
            // 
            // chkBorsellino
            // 
            this.chkBorsellino.AutoSize = true;
            this.chkBorsellino.Checked = global::Statistics.Properties.Settings.Default.EX32_Purse;
            this.chkBorsellino.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBorsellino.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_Purse", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkBorsellino.Location = new System.Drawing.Point(11, 65);
            this.chkBorsellino.Name = "chkBorsellino";
            this.chkBorsellino.Size = new System.Drawing.Size(71, 17);
            this.chkBorsellino.TabIndex = 21;
            this.chkBorsellino.Text = "Borsellino";
            this.chkBorsellino.UseVisualStyleBackColor = true;
            this.chkBorsellino.CheckedChanged += new System.EventHandler(this.chkBorsellino_CheckedChanged);
            // 
            // chkSaldo
            // 
            this.chkSaldo.AutoSize = true;
            this.chkSaldo.Checked = global::Statistics.Properties.Settings.Default.EX_Saldo;
            this.chkSaldo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX_Saldo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSaldo.Location = new System.Drawing.Point(11, 226);
            this.chkSaldo.Name = "chkSaldo";
            this.chkSaldo.Size = new System.Drawing.Size(119, 17);
            this.chkSaldo.TabIndex = 20;
            this.chkSaldo.Text = "Saldo attuale chiavi";
            this.chkSaldo.UseVisualStyleBackColor = true;
            this.chkSaldo.CheckedChanged += new System.EventHandler(this.chkSaldo_CheckedChanged);
            // 
            // chkDataAcquisizione
            // 
            this.chkDataAcquisizione.AutoSize = true;
            this.chkDataAcquisizione.Checked = true;
            this.chkDataAcquisizione.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDataAcquisizione.Enabled = false;
            this.chkDataAcquisizione.Location = new System.Drawing.Point(11, 42);
            this.chkDataAcquisizione.Name = "chkDataAcquisizione";
            this.chkDataAcquisizione.Size = new System.Drawing.Size(110, 17);
            this.chkDataAcquisizione.TabIndex = 19;
            this.chkDataAcquisizione.Text = "Data acquisizione";
            this.chkDataAcquisizione.UseVisualStyleBackColor = true;
            // 
            // chkCustomer
            // 
            this.chkCustomer.AutoSize = true;
            this.chkCustomer.Checked = true;
            this.chkCustomer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCustomer.Enabled = false;
            this.chkCustomer.Location = new System.Drawing.Point(11, 19);
            this.chkCustomer.Name = "chkCustomer";
            this.chkCustomer.Size = new System.Drawing.Size(94, 17);
            this.chkCustomer.TabIndex = 18;
            this.chkCustomer.Text = "Codice Cliente";
            this.chkCustomer.UseVisualStyleBackColor = true;
            // 
            // chkMachine
            // 
            this.chkMachine.AutoSize = true;
            this.chkMachine.Checked = true;
            this.chkMachine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMachine.Enabled = false;
            this.chkMachine.Location = new System.Drawing.Point(305, 19);
            this.chkMachine.Name = "chkMachine";
            this.chkMachine.Size = new System.Drawing.Size(108, 17);
            this.chkMachine.TabIndex = 17;
            this.chkMachine.Text = "Codice macchina";
            this.chkMachine.UseVisualStyleBackColor = true;
            // 
            // chkPrecedenteAcquisizione
            // 
            this.chkPrecedenteAcquisizione.AutoSize = true;
            this.chkPrecedenteAcquisizione.Checked = global::Statistics.Properties.Settings.Default.EX32_precedenteAcquisizione;
            this.chkPrecedenteAcquisizione.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_precedenteAcquisizione", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPrecedenteAcquisizione.Location = new System.Drawing.Point(305, 42);
            this.chkPrecedenteAcquisizione.Name = "chkPrecedenteAcquisizione";
            this.chkPrecedenteAcquisizione.Size = new System.Drawing.Size(167, 17);
            this.chkPrecedenteAcquisizione.TabIndex = 14;
            this.chkPrecedenteAcquisizione.Text = "Data precedente acquisizione";
            this.chkPrecedenteAcquisizione.UseVisualStyleBackColor = true;
            this.chkPrecedenteAcquisizione.CheckedChanged += new System.EventHandler(this.chkPrecedenteAcquisizione_CheckedChanged_1);
            // 
            // chkUtente
            // 
            this.chkUtente.AutoSize = true;
            this.chkUtente.Checked = global::Statistics.Properties.Settings.Default.EX32_Utente;
            this.chkUtente.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_Utente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUtente.Location = new System.Drawing.Point(305, 65);
            this.chkUtente.Name = "chkUtente";
            this.chkUtente.Size = new System.Drawing.Size(115, 17);
            this.chkUtente.TabIndex = 15;
            this.chkUtente.Text = "Utente / Terminale";
            this.chkUtente.UseVisualStyleBackColor = true;
            this.chkUtente.CheckedChanged += new System.EventHandler(this.chkUtente_CheckedChanged_1);
            // 
            // chkFirmware
            // 
            this.chkFirmware.AutoSize = true;
            this.chkFirmware.Checked = global::Statistics.Properties.Settings.Default.EX32_Firmware;
            this.chkFirmware.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFirmware.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_Firmware", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkFirmware.Location = new System.Drawing.Point(11, 88);
            this.chkFirmware.Name = "chkFirmware";
            this.chkFirmware.Size = new System.Drawing.Size(68, 17);
            this.chkFirmware.TabIndex = 16;
            this.chkFirmware.Text = "Firmware";
            this.chkFirmware.UseVisualStyleBackColor = true;
            this.chkFirmware.CheckedChanged += new System.EventHandler(this.chkFirmware_CheckedChanged_1);
            // 
            // chkUserGroup
            // 
            this.chkUserGroup.AutoSize = true;
            this.chkUserGroup.Checked = global::Statistics.Properties.Settings.Default.EX32_UG;
            this.chkUserGroup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_UG", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUserGroup.Location = new System.Drawing.Point(305, 226);
            this.chkUserGroup.Name = "chkUserGroup";
            this.chkUserGroup.Size = new System.Drawing.Size(100, 17);
            this.chkUserGroup.TabIndex = 13;
            this.chkUserGroup.Text = "Dati User group";
            this.chkUserGroup.UseVisualStyleBackColor = true;
            this.chkUserGroup.CheckedChanged += new System.EventHandler(this.chkUserGroup_CheckedChanged);
            // 
            // chkCauzione
            // 
            this.chkCauzione.AutoSize = true;
            this.chkCauzione.Checked = global::Statistics.Properties.Settings.Default.EX32_Cauzione;
            this.chkCauzione.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_Cauzione", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCauzione.Location = new System.Drawing.Point(305, 180);
            this.chkCauzione.Name = "chkCauzione";
            this.chkCauzione.Size = new System.Drawing.Size(70, 17);
            this.chkCauzione.TabIndex = 10;
            this.chkCauzione.Text = "Cauzione";
            this.chkCauzione.UseVisualStyleBackColor = true;
            this.chkCauzione.CheckedChanged += new System.EventHandler(this.chkCauzione_CheckedChanged);
            // 
            // chkRicaricheProgrammatore
            // 
            this.chkRicaricheProgrammatore.AutoSize = true;
            this.chkRicaricheProgrammatore.Checked = global::Statistics.Properties.Settings.Default.EX32_Programmatore;
            this.chkRicaricheProgrammatore.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_Programmatore", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRicaricheProgrammatore.Location = new System.Drawing.Point(11, 203);
            this.chkRicaricheProgrammatore.Name = "chkRicaricheProgrammatore";
            this.chkRicaricheProgrammatore.Size = new System.Drawing.Size(236, 17);
            this.chkRicaricheProgrammatore.TabIndex = 8;
            this.chkRicaricheProgrammatore.Text = "Ricariche programmatore o chiave di ricarica";
            this.chkRicaricheProgrammatore.UseVisualStyleBackColor = true;
            this.chkRicaricheProgrammatore.CheckedChanged += new System.EventHandler(this.chkRicaricheProgrammatore_CheckedChanged);
            // 
            // chkDatiStorici
            // 
            this.chkDatiStorici.AutoSize = true;
            this.chkDatiStorici.Checked = global::Statistics.Properties.Settings.Default.EX32_Storici;
            this.chkDatiStorici.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_Storici", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDatiStorici.Location = new System.Drawing.Point(305, 203);
            this.chkDatiStorici.Name = "chkDatiStorici";
            this.chkDatiStorici.Size = new System.Drawing.Size(77, 17);
            this.chkDatiStorici.TabIndex = 11;
            this.chkDatiStorici.Text = "Dati Storici";
            this.chkDatiStorici.UseVisualStyleBackColor = true;
            this.chkDatiStorici.CheckedChanged += new System.EventHandler(this.chkDatiStorici_CheckedChanged);
            // 
            // chkRicaricheBonus
            // 
            this.chkRicaricheBonus.AutoSize = true;
            this.chkRicaricheBonus.Checked = global::Statistics.Properties.Settings.Default.EX32_Bonus;
            this.chkRicaricheBonus.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_Bonus", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRicaricheBonus.Location = new System.Drawing.Point(305, 157);
            this.chkRicaricheBonus.Name = "chkRicaricheBonus";
            this.chkRicaricheBonus.Size = new System.Drawing.Size(103, 17);
            this.chkRicaricheBonus.TabIndex = 9;
            this.chkRicaricheBonus.Text = "Ricariche bonus";
            this.chkRicaricheBonus.UseVisualStyleBackColor = true;
            this.chkRicaricheBonus.CheckedChanged += new System.EventHandler(this.chkRicaricheBonus_CheckedChanged);
            // 
            // chkRendiresto
            // 
            this.chkRendiresto.AutoSize = true;
            this.chkRendiresto.Checked = global::Statistics.Properties.Settings.Default.EX32_Rendiresto;
            this.chkRendiresto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_Rendiresto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRendiresto.Location = new System.Drawing.Point(11, 249);
            this.chkRendiresto.Name = "chkRendiresto";
            this.chkRendiresto.Size = new System.Drawing.Size(94, 17);
            this.chkRendiresto.TabIndex = 12;
            this.chkRendiresto.Text = "Dati rendiresto";
            this.chkRendiresto.UseVisualStyleBackColor = true;
            this.chkRendiresto.CheckedChanged += new System.EventHandler(this.chkRendiresto_CheckedChanged);
            // 
            // chkIncassoContante
            // 
            this.chkIncassoContante.AutoSize = true;
            this.chkIncassoContante.Checked = global::Statistics.Properties.Settings.Default.EX32_IncassoContante;
            this.chkIncassoContante.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_IncassoContante", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIncassoContante.Location = new System.Drawing.Point(11, 111);
            this.chkIncassoContante.Name = "chkIncassoContante";
            this.chkIncassoContante.Size = new System.Drawing.Size(109, 17);
            this.chkIncassoContante.TabIndex = 0;
            this.chkIncassoContante.Text = "Incasso Contante";
            this.chkIncassoContante.UseVisualStyleBackColor = true;
            this.chkIncassoContante.CheckedChanged += new System.EventHandler(this.chkIncassoContante_CheckedChanged);
            // 
            // chkRicaricheContante
            // 
            this.chkRicaricheContante.AutoSize = true;
            this.chkRicaricheContante.Checked = global::Statistics.Properties.Settings.Default.EX32_RicaricheContante;
            this.chkRicaricheContante.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_RicaricheContante", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRicaricheContante.Location = new System.Drawing.Point(11, 180);
            this.chkRicaricheContante.Name = "chkRicaricheContante";
            this.chkRicaricheContante.Size = new System.Drawing.Size(158, 17);
            this.chkRicaricheContante.TabIndex = 1;
            this.chkRicaricheContante.Text = "Totale Ricariche a contante";
            this.chkRicaricheContante.UseVisualStyleBackColor = true;
            this.chkRicaricheContante.CheckedChanged += new System.EventHandler(this.chkRicaricheContante_CheckedChanged);
            // 
            // chkVenditeContanteChiave
            // 
            this.chkVenditeContanteChiave.AutoSize = true;
            this.chkVenditeContanteChiave.Checked = global::Statistics.Properties.Settings.Default.EX32_Totale;
            this.chkVenditeContanteChiave.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_Totale", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkVenditeContanteChiave.Location = new System.Drawing.Point(305, 134);
            this.chkVenditeContanteChiave.Name = "chkVenditeContanteChiave";
            this.chkVenditeContanteChiave.Size = new System.Drawing.Size(183, 17);
            this.chkVenditeContanteChiave.TabIndex = 6;
            this.chkVenditeContanteChiave.Text = "Totale vendite contante + chiave";
            this.chkVenditeContanteChiave.UseVisualStyleBackColor = true;
            this.chkVenditeContanteChiave.CheckedChanged += new System.EventHandler(this.chkVenditeContanteChiave_CheckedChanged);
            // 
            // chkVenditeContante
            // 
            this.chkVenditeContante.AutoSize = true;
            this.chkVenditeContante.Checked = global::Statistics.Properties.Settings.Default.EX32_venditeContante;
            this.chkVenditeContante.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_venditeContante", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkVenditeContante.Location = new System.Drawing.Point(305, 88);
            this.chkVenditeContante.Name = "chkVenditeContante";
            this.chkVenditeContante.Size = new System.Drawing.Size(108, 17);
            this.chkVenditeContante.TabIndex = 2;
            this.chkVenditeContante.Text = "Vendite Contante";
            this.chkVenditeContante.UseVisualStyleBackColor = true;
            this.chkVenditeContante.CheckedChanged += new System.EventHandler(this.chkVenditeContante_CheckedChanged);
            // 
            // chkSconti
            // 
            this.chkSconti.AutoSize = true;
            this.chkSconti.Checked = global::Statistics.Properties.Settings.Default.EX32_Sconti;
            this.chkSconti.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_Sconti", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSconti.Location = new System.Drawing.Point(11, 157);
            this.chkSconti.Name = "chkSconti";
            this.chkSconti.Size = new System.Drawing.Size(56, 17);
            this.chkSconti.TabIndex = 5;
            this.chkSconti.Text = "Sconti";
            this.chkSconti.UseVisualStyleBackColor = true;
            this.chkSconti.CheckedChanged += new System.EventHandler(this.chkSconti_CheckedChanged);
            // 
            // chkVenditeChiave
            // 
            this.chkVenditeChiave.AutoSize = true;
            this.chkVenditeChiave.Checked = global::Statistics.Properties.Settings.Default.EX32_VenditeChiave;
            this.chkVenditeChiave.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_VenditeChiave", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkVenditeChiave.Location = new System.Drawing.Point(11, 134);
            this.chkVenditeChiave.Name = "chkVenditeChiave";
            this.chkVenditeChiave.Size = new System.Drawing.Size(97, 17);
            this.chkVenditeChiave.TabIndex = 3;
            this.chkVenditeChiave.Text = "Vendite chiave";
            this.chkVenditeChiave.UseVisualStyleBackColor = true;
            this.chkVenditeChiave.CheckedChanged += new System.EventHandler(this.chkVenditeChiave_CheckedChanged);
            // 
            // chkVenditeGratis
            // 
            this.chkVenditeGratis.AutoSize = true;
            this.chkVenditeGratis.Checked = global::Statistics.Properties.Settings.Default.EX32_VenditeGratis;
            this.chkVenditeGratis.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Statistics.Properties.Settings.Default, "EX32_VenditeGratis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkVenditeGratis.Location = new System.Drawing.Point(305, 111);
            this.chkVenditeGratis.Name = "chkVenditeGratis";
            this.chkVenditeGratis.Size = new System.Drawing.Size(90, 17);
            this.chkVenditeGratis.TabIndex = 4;
            this.chkVenditeGratis.Text = "Vendite gratis";
            this.chkVenditeGratis.UseVisualStyleBackColor = true;
            this.chkVenditeGratis.CheckedChanged += new System.EventHandler(this.chkVenditeGratis_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(442, 346);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslCampiDisponibili,
            this.tssCounter});
            this.statusStrip1.Location = new System.Drawing.Point(0, 384);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(529, 22);
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslCampiDisponibili
            // 
            this.tslCampiDisponibili.Name = "tslCampiDisponibili";
            this.tslCampiDisponibili.Size = new System.Drawing.Size(84, 17);
            this.tslCampiDisponibili.Text = "Campi disponibili";
            // 
            // tssCounter
            // 
            this.tssCounter.Name = "tssCounter";
            this.tssCounter.Size = new System.Drawing.Size(10, 17);
            this.tssCounter.Text = " ";
            // 
            // FormReportExcel32Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 406);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.gbxDatiMacchina);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormReportExcel32Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormReportExcel32Settings";
            this.Load += new System.EventHandler(this.FormReportExcel32Settings_Load);
            this.gbxDatiMacchina.ResumeLayout(false);
            this.gbxDatiMacchina.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// tssCounter is created by InitializeComponent, so the counter text can only be set after
        /// it.
        /// </summary>
        public FormReportExcel32Settings()
        {
            InitializeComponent();
            // mySelector and Set both come from GetSelector, so the handlers and the counter
            // checks all work on the one selector.
            mySelector = FieldSelector.GetSelector();
            mySettings = Statistics.Properties.Settings.Default;

            // Shows how many slots are left. For example, a Counter of 25 displays "6".
            tssCounter.Text = (31 - FieldSelector.GetSelector().Counter).ToString();
        }

        /// <summary>
        /// Runs on Load and replaces the designer captions with the strings for the current
        /// language.
        /// </summary>
        private void InitializeLanguage()
        {
            chkCustomer.Text = Stringhe.CodiceCliente;
            chkMachine.Text = Stringhe.CodiceMacchina;
            chkDataAcquisizione.Text = Stringhe.DataAcquisizione;
            chkPrecedenteAcquisizione.Text = Stringhe.DataAcquisizionePrec;
            chkBorsellino.Text = Stringhe.Borsellino;
            chkFirmware.Text = Stringhe.VersioneSw;
            chkUtente.Text = Stringhe.DatiOperatore;
            chkIncassoContante.Text = Stringhe.IncassoContante;
            chkVenditeChiave.Text = Stringhe.VenditeChiave;
            chkVenditeContante.Text = Stringhe.VenditeContante;
            chkSconti.Text = Stringhe.Sconti;
            chkVenditeGratis.Text = Stringhe.VenditeGratis;
            chkRicaricheContante.Text = Stringhe.RicaricheContante;
            chkVenditeContanteChiave.Text = Stringhe.TotaleVenditeContanteChiave;
            chkRicaricheBonus.Text = Stringhe.RicaricheBonus;
            chkRicaricheProgrammatore.Text =Stringhe.RicaricheAltriStrumenti;
            chkDatiStorici.Text = Stringhe.DatiStorici;
            chkCauzione.Text = Stringhe.TotaleCauzione;
            chkUserGroup.Text = Stringhe.UserGroups;
            chkRendiresto.Text = Stringhe.DatiRendiresto;
            tslCampiDisponibili.Text = Stringhe.CampiDisponibili;
            chkSaldo.Text = Stringhe.SaldoAttualeChiavi;
            // Text here is the window title, which replaces the designer caption that repeats the
            // class name.
            Text = Stringhe.ConfigurazioneReportExcel;
        }

        private void FormReportExcel32Settings_Load(object sender, EventArgs e)
        {
            InitializeLanguage();
        }

        /// <summary>
        /// Copies a check box state onto its field, then undoes the change if the total goes past
        /// 31. obj must be a CheckBox.
        /// </summary>
        private void Set(object obj, FieldSelector.ExcelField ex)
        {
            // A sender that is not a CheckBox makes this throw a NullReferenceException.
            // Unchecking lowers the selection here, just as checking raises it.
            ex.Enabled = (obj as CheckBox).Checked;
            // Counter is read after the field changes, so this catches the selection that made it
            // 32.
            if (FieldSelector.GetSelector().Counter > 31)
            {
                (obj as CheckBox).Checked = false;
                // Setting Checked to false above raises CheckedChanged again, so Set runs a second
                // time inside itself. With Checked now false, that nested run disables the field
                // and refreshes the label. The OnPropertyChanged binding also writes false into
                // the setting, so the revert reaches the box, the field and the setting.
                ex.Enabled = false;
                // The message appears only after the revert, so behind it the box already shows as
                // unchecked.
                MessageBox.Show(Language.Stringhe.NumeroMassimoCampi);
            }
            // For example, a Counter of 31 displays "0".
            tssCounter.Text = (31 - FieldSelector.GetSelector().Counter).ToString();
        }

        private void chkPrecedenteAcquisizione_CheckedChanged(object sender, EventArgs e)
        {
            Set(sender, mySelector.DataAcquisizionePrecedente);
        }

        private void chkFirmware_CheckedChanged(object sender, EventArgs e)
        {
            Set(sender, mySelector.Firmware);
        }

        private void chkUtente_CheckedChanged(object sender, EventArgs e)
        {
            Set(sender, mySelector.DatiOperatore);
        }

        private void chkIncassoContante_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler below pairs one check box with its FieldSelector member. A new field
            // needs its own handler, setting binding and Stringhe caption, following the same
            // pattern.
            Set(sender, mySelector.IncassoContante);
        }

        private void chkVenditeContante_CheckedChanged(object sender, EventArgs e)
        {
            Set(sender, mySelector.VenditeContante);
        }

        private void chkVenditeGratis_CheckedChanged(object sender, EventArgs e)
        {
            Set(sender, mySelector.VenditeGratis);
        }

        private void chkVenditeContanteChiave_CheckedChanged(object sender, EventArgs e)
        {
            // This box is bound to the EX32_Totale setting and drives the TotaleContanteChiave
            // field, so the setting name does not follow the box name.
            Set(sender, mySelector.TotaleContanteChiave);
        }

        private void chkRicaricheProgrammatore_CheckedChanged(object sender, EventArgs e)
        {
            // The designer caption covers recharges from the programmer or from a recharge key,
            // and InitializeLanguage replaces it with RicaricheAltriStrumenti.
            Set(sender, mySelector.RicaricheProgrammatore);
        }

        private void chkRendiresto_CheckedChanged(object sender, EventArgs e)
        {
            Set(sender, mySelector.DatiRendiresto);
        }

        private void chkRicaricheContante_CheckedChanged(object sender, EventArgs e)
        {
            Set(sender, mySelector.RicaricheContante);

        }

        private void chkVenditeChiave_CheckedChanged(object sender, EventArgs e)
        {
            Set(sender, mySelector.VenditeChiave);
        }

        private void chkSconti_CheckedChanged(object sender, EventArgs e)
        {
            Set(sender, mySelector.Sconti);
        }

        private void chkRicaricheBonus_CheckedChanged(object sender, EventArgs e)
        {
            Set(sender, mySelector.RicaricheBonus);
        }

        private void chkDatiStorici_CheckedChanged(object sender, EventArgs e)
        {
            Set(sender, mySelector.DatiStorici);
        }

        private void chkUserGroup_CheckedChanged(object sender, EventArgs e)
        {
            // The User group box drives the DatiUG field and is bound to the EX32_UG setting.
            Set(sender, mySelector.DatiUG);
        }

        private void chkCauzione_CheckedChanged(object sender, EventArgs e)
        {
            Set(sender, mySelector.Cauzione);
        }


        /// <summary>
        /// The bindings use OnPropertyChanged, so every click already changed the settings in
        /// memory. Only this button writes them to disk. Closing the dialog any other way keeps the
        /// changes for this run without saving them.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Save runs before Close, so it stores what the boxes show when OK is clicked,
            // including any boxes that Set turned back off.
            mySettings.Save();
            Close();
        }

        class ExcelStat
        {
        }

        class Excel32Data { }

        private void chkFirmware_CheckedChanged_1(object sender, EventArgs e)
        {
            // InitializeComponent attaches this handler to chkFirmware. chkUtente and
            // chkPrecedenteAcquisizione are likewise wired to the two _1 handlers that follow.
            Set(sender, mySelector.Firmware);
        }

        private void chkUtente_CheckedChanged_1(object sender, EventArgs e)
        {
            Set(sender, mySelector.DatiOperatore);
        }

        private void chkPrecedenteAcquisizione_CheckedChanged_1(object sender, EventArgs e)
        {
            Set(sender, mySelector.DataAcquisizionePrecedente);
        }

        private void chkSaldo_CheckedChanged(object sender, EventArgs e)
        {
            // chkSaldo is bound to EX_Saldo, the only setting on this form without the EX32_
            // prefix, and it drives the Saldo field.
            Set(sender, mySelector.Saldo);
        }

        private void chkBorsellino_CheckedChanged(object sender, EventArgs e)
        {
            // Borsellino is bound to the EX32_Purse setting, so its setting name differs from its
            // field name.
            Set(sender, mySelector.Borsellino);
        }
    }
}
