/*
 * Drives an analog-output module in one backplane slot through the pac8028U library and shows its
 * state on a tabbed form. Loading the form initialises the slot and fills the controls from the
 * module: firmware and library version, power-on mode, watchdog settings, per-range gain and
 * offset, and the current outputs. Activation then runs a polling loop on the UI thread. Every 20
 * ms it checks the last-output status, feeds the enabled watchdogs, and reads back one of three
 * value sets (live output, power-on or safe), as chosen by the radio buttons. Buttons write live,
 * power-on or safe values, and each in Float or Hex form according to useHex. The static
 * slotIndex, the useHex/preFormat pair and the three preCh*Gain caches are shared by all handlers;
 * a cache entry of -1 means the channel's gain combo must be resynchronised on the next read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pac_i8028UNet;
using PACNET;
namespace LANNOTRA
{
    /// <summary>
    /// Summary description for frm.
    /// </summary>
    public class frmI9028W : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnPowerOnType;
        private System.Windows.Forms.ComboBox cboPowerOn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSlot;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabControl tb;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lbCG3;
        private System.Windows.Forms.Label lbOC3;
        private System.Windows.Forms.Label lbOffset7;
        private System.Windows.Forms.Label lbGain7;
        private System.Windows.Forms.Label lbCG2;
        private System.Windows.Forms.Label lbOC2;
        private System.Windows.Forms.Label lbOffset6;
        private System.Windows.Forms.Label lbGain6;
        private System.Windows.Forms.Label lbCG1;
        private System.Windows.Forms.Label lbOC1;
        private System.Windows.Forms.Label lbOffset5;
        private System.Windows.Forms.Label lbGain5;
        private System.Windows.Forms.Label lbCG0;
        private System.Windows.Forms.Label lbCCh3;
        private System.Windows.Forms.Label lbCCh2;
        private System.Windows.Forms.Label lbCCh1;
        private System.Windows.Forms.Label lbCCh0;
        private System.Windows.Forms.Label lbOC0;
        private System.Windows.Forms.Label lbOffset4;
        private System.Windows.Forms.Label lbGain4;
        private System.Windows.Forms.Label lbVG3;
        private System.Windows.Forms.Label lbOV3;
        private System.Windows.Forms.Label lbOffset3;
        private System.Windows.Forms.Label lbGain3;
        private System.Windows.Forms.Label lbVG2;
        private System.Windows.Forms.Label lbOV2;
        private System.Windows.Forms.Label lbOffset2;
        private System.Windows.Forms.Label lbGain2;
        private System.Windows.Forms.Label lbVG1;
        private System.Windows.Forms.Label lbOV1;
        private System.Windows.Forms.Label lbOffset1;
        private System.Windows.Forms.Label lbGain1;
        private System.Windows.Forms.Label lbVG0;
        private System.Windows.Forms.Label lbVCh3;
        private System.Windows.Forms.Label lbVCh2;
        private System.Windows.Forms.Label lbVCh1;
        private System.Windows.Forms.Label lbVCh0;
        private System.Windows.Forms.Label lbOV0;
        private System.Windows.Forms.Label lbOffset0;
        private System.Windows.Forms.Label lbGain0;
        private System.Windows.Forms.Label lbFirm;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbVer;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RadioButton rdoSafe;
        private System.Windows.Forms.RadioButton rdoPWR;
        private System.Windows.Forms.RadioButton rdoDA;
        private System.Windows.Forms.Button btnDA7;
        private System.Windows.Forms.Button btnDA6;
        private System.Windows.Forms.Button btnDA5;
        private System.Windows.Forms.Button btnDA4;
        private System.Windows.Forms.Button btnDA3;
        private System.Windows.Forms.Button btnDA2;
        private System.Windows.Forms.Button btnDA1;
        private System.Windows.Forms.Button btnDA0;
        private System.Windows.Forms.Label lbReadBack7;
        private System.Windows.Forms.ComboBox cboDAGain7;
        private System.Windows.Forms.TextBox txtDA7;
        private System.Windows.Forms.Label lbCh7;
        private System.Windows.Forms.Label lbReadBack6;
        private System.Windows.Forms.ComboBox cboDAGain6;
        private System.Windows.Forms.TextBox txtDA6;
        private System.Windows.Forms.Label lbCh6;
        private System.Windows.Forms.Label lbReadBack5;
        private System.Windows.Forms.ComboBox cboDAGain5;
        private System.Windows.Forms.TextBox txtDA5;
        private System.Windows.Forms.Label lbCh5;
        private System.Windows.Forms.Label lbReadBack4;
        private System.Windows.Forms.ComboBox cboDAGain4;
        private System.Windows.Forms.TextBox txtDA4;
        private System.Windows.Forms.Label lbCh4;
        private System.Windows.Forms.Label lbReadBack3;
        private System.Windows.Forms.ComboBox cboDAGain3;
        private System.Windows.Forms.TextBox txtDA3;
        private System.Windows.Forms.Label lbCh3;
        private System.Windows.Forms.Label lbReadBack2;
        private System.Windows.Forms.ComboBox cboDAGain2;
        private System.Windows.Forms.TextBox txtDA2;
        private System.Windows.Forms.Label lbCh2;
        private System.Windows.Forms.Label lbReadBack1;
        private System.Windows.Forms.ComboBox cboDAGain1;
        private System.Windows.Forms.TextBox txtDA1;
        private System.Windows.Forms.Label lbCh1;
        private System.Windows.Forms.Label lbReadBack;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbReadBack0;
        private System.Windows.Forms.ComboBox cboDAGain0;
        private System.Windows.Forms.TextBox txtDA0;
        private System.Windows.Forms.Label lbCh0;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnEnModuleWDT;
        private System.Windows.Forms.CheckBox ckOverWrite;
        private System.Windows.Forms.TextBox txtWDTTimeout;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox ckEnWDT;
        private System.Windows.Forms.Button btnSafeValue;
        private System.Windows.Forms.Button btnPowerOn;
        private System.Windows.Forms.StatusBar sbar;
        private System.Windows.Forms.CheckBox ckHostOK;
        private System.Windows.Forms.Button btnDisOSWDT;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboGainSel;
        private System.Windows.Forms.ComboBox cboFormat;
        private System.Windows.Forms.TabPage tabFram;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ListBox listBox4;
        private System.Windows.Forms.ListBox listBox3;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.TabPage tabSys;
        private System.Windows.Forms.ListBox lstB0;
        private System.Windows.Forms.Button btnFRAM;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.CheckBox ckOSRefresh;
        private System.Windows.Forms.Button btnOSWDT;
        private System.Windows.Forms.TextBox txtOSTimeout;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnDisModuleWDT;
        private CIO gIO;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Keeps RunMonitor's loop alive; Activated sets it, and Closing and Exit clear it so the
        /// loop ends at its next check.
        /// </summary>
        private bool runFlag = false;		//Run check COS value Flag 
        private short framBlock = 0;
        private short PowerUpStatus = -1;
        private short[] refGain = new short[8];
        /// <summary>
        /// True when values are shown and parsed as 4-digit hex chip data, false for floating-point
        /// values; ReadBack derives it from cboFormat.
        /// </summary>
        private bool useHex = false;
        /// <summary>
        /// Last cboFormat index that ReadBack acted on; -1 forces the first pass to treat the
        /// format as changed and reload the text boxes.
        /// </summary>
        private int preFormat = -1;
        /// <summary>
        /// Status seen on the previous poll, so that the reload on entering status 2 happens once
        /// per transition, not every 20 ms.
        /// </summary>
        private short preOutputStatus = -1;
        private bool activated = false;
        /// <summary>
        /// Per-channel gain last pushed into the gain combo while live readback is shown; -1 means
        /// unknown, so the next read always sets the combo.
        /// </summary>
        private short[] preChDAGain = { -1, -1, -1, -1, -1, -1, -1, -1 };
        /// <summary>
        /// Same cache as preChDAGain, but for the power-on readback mode.
        /// </summary>
        private short[] preChPowerGain = { -1, -1, -1, -1, -1, -1, -1, -1 };
        /// <summary>
        /// Same cache as preChDAGain, but for the safe-value readback mode.
        /// </summary>
        private short[] preChSafeGain = { -1, -1, -1, -1, -1, -1, -1, -1 };
        private short s17_15 = -1;
        private short s14W = 3;
        private bool has14W = false;
        private bool has17_15 = false;
        private int testCnt = 0;
        /// <summary>
        /// Latched true when the poll sees a module watchdog timeout; the two watchdog buttons
        /// clear it after writing a new configuration.
        /// </summary>
        private bool wdtUpdated = false;
        /// <summary>
        /// Takes the shared I/O descriptor; its module.aoCh decides whether 4 or 8 channels are
        /// used, and its slotLocate is copied into the static slotIndex before the controls exist.
        /// </summary>
        public frmI9028W(CIO io)
        {
            gIO = io;
            slotIndex = io.slotLocate;   //from MainFrm mappint aoindex

            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, not during finalisation.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. Each Write AO button and each gain combo carries its channel number as
        /// a string in Tag, so one WriteAO handler and one SelectRange handler serve all eight
        /// channels. The tab order places tabSys at index 3 and tabFram at index 4, which the Load
        /// handler depends on when it removes tabs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmI9028W));
            this.btnPowerOnType = new System.Windows.Forms.Button();
            this.cboPowerOn = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSlot = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.cboGainSel = new System.Windows.Forms.ComboBox();
            this.lbCG3 = new System.Windows.Forms.Label();
            this.lbOC3 = new System.Windows.Forms.Label();
            this.lbOffset7 = new System.Windows.Forms.Label();
            this.lbGain7 = new System.Windows.Forms.Label();
            this.lbCG2 = new System.Windows.Forms.Label();
            this.lbOC2 = new System.Windows.Forms.Label();
            this.lbOffset6 = new System.Windows.Forms.Label();
            this.lbGain6 = new System.Windows.Forms.Label();
            this.lbCG1 = new System.Windows.Forms.Label();
            this.lbOC1 = new System.Windows.Forms.Label();
            this.lbOffset5 = new System.Windows.Forms.Label();
            this.lbGain5 = new System.Windows.Forms.Label();
            this.lbCG0 = new System.Windows.Forms.Label();
            this.lbCCh3 = new System.Windows.Forms.Label();
            this.lbCCh2 = new System.Windows.Forms.Label();
            this.lbCCh1 = new System.Windows.Forms.Label();
            this.lbCCh0 = new System.Windows.Forms.Label();
            this.lbOC0 = new System.Windows.Forms.Label();
            this.lbOffset4 = new System.Windows.Forms.Label();
            this.lbGain4 = new System.Windows.Forms.Label();
            this.lbVG3 = new System.Windows.Forms.Label();
            this.lbOV3 = new System.Windows.Forms.Label();
            this.lbOffset3 = new System.Windows.Forms.Label();
            this.lbGain3 = new System.Windows.Forms.Label();
            this.lbVG2 = new System.Windows.Forms.Label();
            this.lbOV2 = new System.Windows.Forms.Label();
            this.lbOffset2 = new System.Windows.Forms.Label();
            this.lbGain2 = new System.Windows.Forms.Label();
            this.lbVG1 = new System.Windows.Forms.Label();
            this.lbOV1 = new System.Windows.Forms.Label();
            this.lbOffset1 = new System.Windows.Forms.Label();
            this.lbGain1 = new System.Windows.Forms.Label();
            this.lbVG0 = new System.Windows.Forms.Label();
            this.lbVCh3 = new System.Windows.Forms.Label();
            this.lbVCh2 = new System.Windows.Forms.Label();
            this.lbVCh1 = new System.Windows.Forms.Label();
            this.lbVCh0 = new System.Windows.Forms.Label();
            this.lbOV0 = new System.Windows.Forms.Label();
            this.lbOffset0 = new System.Windows.Forms.Label();
            this.lbGain0 = new System.Windows.Forms.Label();
            this.lbFirm = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbVer = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cboFormat = new System.Windows.Forms.ComboBox();
            this.btnSafeValue = new System.Windows.Forms.Button();
            this.btnPowerOn = new System.Windows.Forms.Button();
            this.rdoSafe = new System.Windows.Forms.RadioButton();
            this.rdoPWR = new System.Windows.Forms.RadioButton();
            this.rdoDA = new System.Windows.Forms.RadioButton();
            this.btnDA7 = new System.Windows.Forms.Button();
            this.btnDA6 = new System.Windows.Forms.Button();
            this.btnDA5 = new System.Windows.Forms.Button();
            this.btnDA4 = new System.Windows.Forms.Button();
            this.btnDA3 = new System.Windows.Forms.Button();
            this.btnDA2 = new System.Windows.Forms.Button();
            this.btnDA1 = new System.Windows.Forms.Button();
            this.btnDA0 = new System.Windows.Forms.Button();
            this.lbReadBack7 = new System.Windows.Forms.Label();
            this.cboDAGain7 = new System.Windows.Forms.ComboBox();
            this.txtDA7 = new System.Windows.Forms.TextBox();
            this.lbCh7 = new System.Windows.Forms.Label();
            this.lbReadBack6 = new System.Windows.Forms.Label();
            this.cboDAGain6 = new System.Windows.Forms.ComboBox();
            this.txtDA6 = new System.Windows.Forms.TextBox();
            this.lbCh6 = new System.Windows.Forms.Label();
            this.lbReadBack5 = new System.Windows.Forms.Label();
            this.cboDAGain5 = new System.Windows.Forms.ComboBox();
            this.txtDA5 = new System.Windows.Forms.TextBox();
            this.lbCh5 = new System.Windows.Forms.Label();
            this.lbReadBack4 = new System.Windows.Forms.Label();
            this.cboDAGain4 = new System.Windows.Forms.ComboBox();
            this.txtDA4 = new System.Windows.Forms.TextBox();
            this.lbCh4 = new System.Windows.Forms.Label();
            this.lbReadBack3 = new System.Windows.Forms.Label();
            this.cboDAGain3 = new System.Windows.Forms.ComboBox();
            this.txtDA3 = new System.Windows.Forms.TextBox();
            this.lbCh3 = new System.Windows.Forms.Label();
            this.lbReadBack2 = new System.Windows.Forms.Label();
            this.cboDAGain2 = new System.Windows.Forms.ComboBox();
            this.txtDA2 = new System.Windows.Forms.TextBox();
            this.lbCh2 = new System.Windows.Forms.Label();
            this.lbReadBack1 = new System.Windows.Forms.Label();
            this.cboDAGain1 = new System.Windows.Forms.ComboBox();
            this.txtDA1 = new System.Windows.Forms.TextBox();
            this.lbCh1 = new System.Windows.Forms.Label();
            this.lbReadBack = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbReadBack0 = new System.Windows.Forms.Label();
            this.cboDAGain0 = new System.Windows.Forms.ComboBox();
            this.txtDA0 = new System.Windows.Forms.TextBox();
            this.lbCh0 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnDisModuleWDT = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnOSWDT = new System.Windows.Forms.Button();
            this.txtOSTimeout = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ckOSRefresh = new System.Windows.Forms.CheckBox();
            this.btnDisOSWDT = new System.Windows.Forms.Button();
            this.ckHostOK = new System.Windows.Forms.CheckBox();
            this.btnEnModuleWDT = new System.Windows.Forms.Button();
            this.ckOverWrite = new System.Windows.Forms.CheckBox();
            this.txtWDTTimeout = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ckEnWDT = new System.Windows.Forms.CheckBox();
            this.tabSys = new System.Windows.Forms.TabPage();
            this.btnFRAM = new System.Windows.Forms.Button();
            this.lstB0 = new System.Windows.Forms.ListBox();
            this.tabFram = new System.Windows.Forms.TabPage();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.sbar = new System.Windows.Forms.StatusBar();
            this.btnExit = new System.Windows.Forms.Button();
            this.tb.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabSys.SuspendLayout();
            this.tabFram.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPowerOnType
            // 
            this.btnPowerOnType.Location = new System.Drawing.Point(522, 9);
            this.btnPowerOnType.Name = "btnPowerOnType";
            this.btnPowerOnType.Size = new System.Drawing.Size(45, 17);
            this.btnPowerOnType.TabIndex = 234;
            this.btnPowerOnType.Text = "Set";
            this.btnPowerOnType.Click += new System.EventHandler(this.btnPowerOnType_Click);
            // 
            // cboPowerOn
            // 
            this.cboPowerOn.Items.Add("Power up as Power On Value");
            this.cboPowerOn.Items.Add("Power up as Retentive ( Last Output )");
            this.cboPowerOn.Location = new System.Drawing.Point(272, 4);
            this.cboPowerOn.Name = "cboPowerOn";
            this.cboPowerOn.Size = new System.Drawing.Size(244, 23);
            this.cboPowerOn.TabIndex = 233;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(166, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 19);
            this.label2.Text = "Power On Type";
            this.label2.Visible = false;
            // 
            // txtSlot
            // 
            this.txtSlot.Location = new System.Drawing.Point(86, 3);
            this.txtSlot.Name = "txtSlot";
            this.txtSlot.Size = new System.Drawing.Size(74, 23);
            this.txtSlot.TabIndex = 277;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 18);
            this.label8.Text = "Slot Index";
            // 
            // tb
            // 
            this.tb.Controls.Add(this.tabPage1);
            this.tb.Controls.Add(this.tabPage2);
            this.tb.Controls.Add(this.tabPage3);
            this.tb.Controls.Add(this.tabSys);
            this.tb.Controls.Add(this.tabFram);
            this.tb.Location = new System.Drawing.Point(5, 33);
            this.tb.Name = "tb";
            this.tb.SelectedIndex = 0;
            this.tb.Size = new System.Drawing.Size(562, 370);
            this.tb.TabIndex = 279;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.cboGainSel);
            this.tabPage1.Controls.Add(this.lbCG3);
            this.tabPage1.Controls.Add(this.lbOC3);
            this.tabPage1.Controls.Add(this.lbOffset7);
            this.tabPage1.Controls.Add(this.lbGain7);
            this.tabPage1.Controls.Add(this.lbCG2);
            this.tabPage1.Controls.Add(this.lbOC2);
            this.tabPage1.Controls.Add(this.lbOffset6);
            this.tabPage1.Controls.Add(this.lbGain6);
            this.tabPage1.Controls.Add(this.lbCG1);
            this.tabPage1.Controls.Add(this.lbOC1);
            this.tabPage1.Controls.Add(this.lbOffset5);
            this.tabPage1.Controls.Add(this.lbGain5);
            this.tabPage1.Controls.Add(this.lbCG0);
            this.tabPage1.Controls.Add(this.lbCCh3);
            this.tabPage1.Controls.Add(this.lbCCh2);
            this.tabPage1.Controls.Add(this.lbCCh1);
            this.tabPage1.Controls.Add(this.lbCCh0);
            this.tabPage1.Controls.Add(this.lbOC0);
            this.tabPage1.Controls.Add(this.lbOffset4);
            this.tabPage1.Controls.Add(this.lbGain4);
            this.tabPage1.Controls.Add(this.lbVG3);
            this.tabPage1.Controls.Add(this.lbOV3);
            this.tabPage1.Controls.Add(this.lbOffset3);
            this.tabPage1.Controls.Add(this.lbGain3);
            this.tabPage1.Controls.Add(this.lbVG2);
            this.tabPage1.Controls.Add(this.lbOV2);
            this.tabPage1.Controls.Add(this.lbOffset2);
            this.tabPage1.Controls.Add(this.lbGain2);
            this.tabPage1.Controls.Add(this.lbVG1);
            this.tabPage1.Controls.Add(this.lbOV1);
            this.tabPage1.Controls.Add(this.lbOffset1);
            this.tabPage1.Controls.Add(this.lbGain1);
            this.tabPage1.Controls.Add(this.lbVG0);
            this.tabPage1.Controls.Add(this.lbVCh3);
            this.tabPage1.Controls.Add(this.lbVCh2);
            this.tabPage1.Controls.Add(this.lbVCh1);
            this.tabPage1.Controls.Add(this.lbVCh0);
            this.tabPage1.Controls.Add(this.lbOV0);
            this.tabPage1.Controls.Add(this.lbOffset0);
            this.tabPage1.Controls.Add(this.lbGain0);
            this.tabPage1.Controls.Add(this.lbFirm);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.lbVer);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(554, 341);
            this.tabPage1.Text = "Gain Value";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(24, 88);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 20);
            this.label16.Text = "Select Gain";
            // 
            // cboGainSel
            // 
            this.cboGainSel.Items.AddRange(new object[] {
            "[0] 0~ 5 V \t\t\t\t\t\t\t\t\t",
            "[1] 0~ 10V\t\t\t\t\t\t\t\t\t\t",
            "[2]+/- 5V\t\t\t\t\t\t\t\t\t\t",
            "[3]+/-10V\t\t\t\t\t\t\t\t\t",
            "[4]4 ~ 20mA\t\t\t\t  ",
            "[5]0 ~ 20mA"});
            this.cboGainSel.Location = new System.Drawing.Point(131, 85);
            this.cboGainSel.Name = "cboGainSel";
            this.cboGainSel.Size = new System.Drawing.Size(108, 23);
            this.cboGainSel.TabIndex = 359;
            this.cboGainSel.SelectedIndexChanged += new System.EventHandler(this.cboGainSel_SelectedIndexChanged);
            // 
            // lbCG3
            // 
            this.lbCG3.Location = new System.Drawing.Point(71, 304);
            this.lbCG3.Name = "lbCG3";
            this.lbCG3.Size = new System.Drawing.Size(84, 18);
            this.lbCG3.Text = "Gain Value";
            // 
            // lbOC3
            // 
            this.lbOC3.Location = new System.Drawing.Point(267, 306);
            this.lbOC3.Name = "lbOC3";
            this.lbOC3.Size = new System.Drawing.Size(83, 18);
            this.lbOC3.Text = "Offset Value";
            // 
            // lbOffset7
            // 
            this.lbOffset7.BackColor = System.Drawing.Color.White;
            this.lbOffset7.Location = new System.Drawing.Point(396, 307);
            this.lbOffset7.Name = "lbOffset7";
            this.lbOffset7.Size = new System.Drawing.Size(55, 17);
            this.lbOffset7.Text = "0";
            // 
            // lbGain7
            // 
            this.lbGain7.BackColor = System.Drawing.Color.White;
            this.lbGain7.Location = new System.Drawing.Point(188, 306);
            this.lbGain7.Name = "lbGain7";
            this.lbGain7.Size = new System.Drawing.Size(73, 17);
            this.lbGain7.Text = "0";
            // 
            // lbCG2
            // 
            this.lbCG2.Location = new System.Drawing.Point(71, 282);
            this.lbCG2.Name = "lbCG2";
            this.lbCG2.Size = new System.Drawing.Size(84, 18);
            this.lbCG2.Text = "Gain Value";
            // 
            // lbOC2
            // 
            this.lbOC2.Location = new System.Drawing.Point(267, 284);
            this.lbOC2.Name = "lbOC2";
            this.lbOC2.Size = new System.Drawing.Size(83, 18);
            this.lbOC2.Text = "Offset Value";
            // 
            // lbOffset6
            // 
            this.lbOffset6.BackColor = System.Drawing.Color.White;
            this.lbOffset6.Location = new System.Drawing.Point(396, 285);
            this.lbOffset6.Name = "lbOffset6";
            this.lbOffset6.Size = new System.Drawing.Size(55, 17);
            this.lbOffset6.Text = "0";
            // 
            // lbGain6
            // 
            this.lbGain6.BackColor = System.Drawing.Color.White;
            this.lbGain6.Location = new System.Drawing.Point(188, 284);
            this.lbGain6.Name = "lbGain6";
            this.lbGain6.Size = new System.Drawing.Size(73, 17);
            this.lbGain6.Text = "0";
            // 
            // lbCG1
            // 
            this.lbCG1.Location = new System.Drawing.Point(71, 260);
            this.lbCG1.Name = "lbCG1";
            this.lbCG1.Size = new System.Drawing.Size(84, 18);
            this.lbCG1.Text = "Gain Value";
            // 
            // lbOC1
            // 
            this.lbOC1.Location = new System.Drawing.Point(267, 262);
            this.lbOC1.Name = "lbOC1";
            this.lbOC1.Size = new System.Drawing.Size(83, 18);
            this.lbOC1.Text = "Offset Value";
            // 
            // lbOffset5
            // 
            this.lbOffset5.BackColor = System.Drawing.Color.White;
            this.lbOffset5.Location = new System.Drawing.Point(396, 263);
            this.lbOffset5.Name = "lbOffset5";
            this.lbOffset5.Size = new System.Drawing.Size(55, 17);
            this.lbOffset5.Text = "0";
            // 
            // lbGain5
            // 
            this.lbGain5.BackColor = System.Drawing.Color.White;
            this.lbGain5.Location = new System.Drawing.Point(188, 262);
            this.lbGain5.Name = "lbGain5";
            this.lbGain5.Size = new System.Drawing.Size(73, 17);
            this.lbGain5.Text = "0";
            // 
            // lbCG0
            // 
            this.lbCG0.Location = new System.Drawing.Point(71, 237);
            this.lbCG0.Name = "lbCG0";
            this.lbCG0.Size = new System.Drawing.Size(84, 18);
            this.lbCG0.Text = "Gain Value";
            // 
            // lbCCh3
            // 
            this.lbCCh3.Location = new System.Drawing.Point(24, 303);
            this.lbCCh3.Name = "lbCCh3";
            this.lbCCh3.Size = new System.Drawing.Size(41, 20);
            this.lbCCh3.Text = "CH: 7";
            // 
            // lbCCh2
            // 
            this.lbCCh2.Location = new System.Drawing.Point(24, 281);
            this.lbCCh2.Name = "lbCCh2";
            this.lbCCh2.Size = new System.Drawing.Size(41, 20);
            this.lbCCh2.Text = "CH: 6";
            // 
            // lbCCh1
            // 
            this.lbCCh1.Location = new System.Drawing.Point(24, 261);
            this.lbCCh1.Name = "lbCCh1";
            this.lbCCh1.Size = new System.Drawing.Size(41, 20);
            this.lbCCh1.Text = "CH: 5";
            // 
            // lbCCh0
            // 
            this.lbCCh0.Location = new System.Drawing.Point(24, 238);
            this.lbCCh0.Name = "lbCCh0";
            this.lbCCh0.Size = new System.Drawing.Size(41, 20);
            this.lbCCh0.Text = "CH: 4";
            // 
            // lbOC0
            // 
            this.lbOC0.Location = new System.Drawing.Point(267, 239);
            this.lbOC0.Name = "lbOC0";
            this.lbOC0.Size = new System.Drawing.Size(83, 18);
            this.lbOC0.Text = "Offset Value";
            // 
            // lbOffset4
            // 
            this.lbOffset4.BackColor = System.Drawing.Color.White;
            this.lbOffset4.Location = new System.Drawing.Point(396, 240);
            this.lbOffset4.Name = "lbOffset4";
            this.lbOffset4.Size = new System.Drawing.Size(55, 17);
            this.lbOffset4.Text = "0";
            // 
            // lbGain4
            // 
            this.lbGain4.BackColor = System.Drawing.Color.White;
            this.lbGain4.Location = new System.Drawing.Point(188, 239);
            this.lbGain4.Name = "lbGain4";
            this.lbGain4.Size = new System.Drawing.Size(73, 17);
            this.lbGain4.Text = "0";
            // 
            // lbVG3
            // 
            this.lbVG3.Location = new System.Drawing.Point(71, 200);
            this.lbVG3.Name = "lbVG3";
            this.lbVG3.Size = new System.Drawing.Size(84, 18);
            this.lbVG3.Text = "Gain Value";
            // 
            // lbOV3
            // 
            this.lbOV3.Location = new System.Drawing.Point(267, 202);
            this.lbOV3.Name = "lbOV3";
            this.lbOV3.Size = new System.Drawing.Size(83, 18);
            this.lbOV3.Text = "Offset Value";
            // 
            // lbOffset3
            // 
            this.lbOffset3.BackColor = System.Drawing.Color.White;
            this.lbOffset3.Location = new System.Drawing.Point(396, 203);
            this.lbOffset3.Name = "lbOffset3";
            this.lbOffset3.Size = new System.Drawing.Size(55, 17);
            this.lbOffset3.Text = "0";
            // 
            // lbGain3
            // 
            this.lbGain3.BackColor = System.Drawing.Color.White;
            this.lbGain3.Location = new System.Drawing.Point(188, 202);
            this.lbGain3.Name = "lbGain3";
            this.lbGain3.Size = new System.Drawing.Size(73, 17);
            this.lbGain3.Text = "0";
            // 
            // lbVG2
            // 
            this.lbVG2.Location = new System.Drawing.Point(71, 178);
            this.lbVG2.Name = "lbVG2";
            this.lbVG2.Size = new System.Drawing.Size(84, 18);
            this.lbVG2.Text = "Gain Value";
            // 
            // lbOV2
            // 
            this.lbOV2.Location = new System.Drawing.Point(267, 180);
            this.lbOV2.Name = "lbOV2";
            this.lbOV2.Size = new System.Drawing.Size(83, 18);
            this.lbOV2.Text = "Offset Value";
            // 
            // lbOffset2
            // 
            this.lbOffset2.BackColor = System.Drawing.Color.White;
            this.lbOffset2.Location = new System.Drawing.Point(396, 181);
            this.lbOffset2.Name = "lbOffset2";
            this.lbOffset2.Size = new System.Drawing.Size(55, 17);
            this.lbOffset2.Text = "0";
            // 
            // lbGain2
            // 
            this.lbGain2.BackColor = System.Drawing.Color.White;
            this.lbGain2.Location = new System.Drawing.Point(188, 180);
            this.lbGain2.Name = "lbGain2";
            this.lbGain2.Size = new System.Drawing.Size(73, 17);
            this.lbGain2.Text = "0";
            // 
            // lbVG1
            // 
            this.lbVG1.Location = new System.Drawing.Point(71, 156);
            this.lbVG1.Name = "lbVG1";
            this.lbVG1.Size = new System.Drawing.Size(84, 18);
            this.lbVG1.Text = "Gain Value";
            // 
            // lbOV1
            // 
            this.lbOV1.Location = new System.Drawing.Point(267, 158);
            this.lbOV1.Name = "lbOV1";
            this.lbOV1.Size = new System.Drawing.Size(83, 18);
            this.lbOV1.Text = "Offset Value";
            // 
            // lbOffset1
            // 
            this.lbOffset1.BackColor = System.Drawing.Color.White;
            this.lbOffset1.Location = new System.Drawing.Point(396, 159);
            this.lbOffset1.Name = "lbOffset1";
            this.lbOffset1.Size = new System.Drawing.Size(55, 17);
            this.lbOffset1.Text = "0";
            // 
            // lbGain1
            // 
            this.lbGain1.BackColor = System.Drawing.Color.White;
            this.lbGain1.Location = new System.Drawing.Point(188, 158);
            this.lbGain1.Name = "lbGain1";
            this.lbGain1.Size = new System.Drawing.Size(73, 17);
            this.lbGain1.Text = "0";
            // 
            // lbVG0
            // 
            this.lbVG0.Location = new System.Drawing.Point(71, 133);
            this.lbVG0.Name = "lbVG0";
            this.lbVG0.Size = new System.Drawing.Size(84, 18);
            this.lbVG0.Text = "Gain Value";
            // 
            // lbVCh3
            // 
            this.lbVCh3.Location = new System.Drawing.Point(24, 199);
            this.lbVCh3.Name = "lbVCh3";
            this.lbVCh3.Size = new System.Drawing.Size(41, 20);
            this.lbVCh3.Text = "CH: 3";
            // 
            // lbVCh2
            // 
            this.lbVCh2.Location = new System.Drawing.Point(24, 177);
            this.lbVCh2.Name = "lbVCh2";
            this.lbVCh2.Size = new System.Drawing.Size(41, 20);
            this.lbVCh2.Text = "CH: 2";
            // 
            // lbVCh1
            // 
            this.lbVCh1.Location = new System.Drawing.Point(24, 157);
            this.lbVCh1.Name = "lbVCh1";
            this.lbVCh1.Size = new System.Drawing.Size(41, 20);
            this.lbVCh1.Text = "CH: 1";
            // 
            // lbVCh0
            // 
            this.lbVCh0.Location = new System.Drawing.Point(24, 134);
            this.lbVCh0.Name = "lbVCh0";
            this.lbVCh0.Size = new System.Drawing.Size(41, 20);
            this.lbVCh0.Text = "CH: 0";
            // 
            // lbOV0
            // 
            this.lbOV0.Location = new System.Drawing.Point(267, 135);
            this.lbOV0.Name = "lbOV0";
            this.lbOV0.Size = new System.Drawing.Size(83, 18);
            this.lbOV0.Text = "Offset Value";
            // 
            // lbOffset0
            // 
            this.lbOffset0.BackColor = System.Drawing.Color.White;
            this.lbOffset0.Location = new System.Drawing.Point(396, 136);
            this.lbOffset0.Name = "lbOffset0";
            this.lbOffset0.Size = new System.Drawing.Size(55, 17);
            this.lbOffset0.Text = "0";
            // 
            // lbGain0
            // 
            this.lbGain0.BackColor = System.Drawing.Color.White;
            this.lbGain0.Location = new System.Drawing.Point(188, 135);
            this.lbGain0.Name = "lbGain0";
            this.lbGain0.Size = new System.Drawing.Size(73, 17);
            this.lbGain0.Text = "0";
            // 
            // lbFirm
            // 
            this.lbFirm.BackColor = System.Drawing.Color.White;
            this.lbFirm.Location = new System.Drawing.Point(105, 25);
            this.lbFirm.Name = "lbFirm";
            this.lbFirm.Size = new System.Drawing.Size(77, 18);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(11, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 20);
            this.label10.Text = "Firmware";
            // 
            // lbVer
            // 
            this.lbVer.BackColor = System.Drawing.Color.White;
            this.lbVer.Location = new System.Drawing.Point(105, 3);
            this.lbVer.Name = "lbVer";
            this.lbVer.Size = new System.Drawing.Size(77, 18);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(11, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 20);
            this.label12.Text = "Library Version";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cboFormat);
            this.tabPage2.Controls.Add(this.btnSafeValue);
            this.tabPage2.Controls.Add(this.btnPowerOn);
            this.tabPage2.Controls.Add(this.rdoSafe);
            this.tabPage2.Controls.Add(this.rdoPWR);
            this.tabPage2.Controls.Add(this.rdoDA);
            this.tabPage2.Controls.Add(this.btnDA7);
            this.tabPage2.Controls.Add(this.btnDA6);
            this.tabPage2.Controls.Add(this.btnDA5);
            this.tabPage2.Controls.Add(this.btnDA4);
            this.tabPage2.Controls.Add(this.btnDA3);
            this.tabPage2.Controls.Add(this.btnDA2);
            this.tabPage2.Controls.Add(this.btnDA1);
            this.tabPage2.Controls.Add(this.btnDA0);
            this.tabPage2.Controls.Add(this.lbReadBack7);
            this.tabPage2.Controls.Add(this.cboDAGain7);
            this.tabPage2.Controls.Add(this.txtDA7);
            this.tabPage2.Controls.Add(this.lbCh7);
            this.tabPage2.Controls.Add(this.lbReadBack6);
            this.tabPage2.Controls.Add(this.cboDAGain6);
            this.tabPage2.Controls.Add(this.txtDA6);
            this.tabPage2.Controls.Add(this.lbCh6);
            this.tabPage2.Controls.Add(this.lbReadBack5);
            this.tabPage2.Controls.Add(this.cboDAGain5);
            this.tabPage2.Controls.Add(this.txtDA5);
            this.tabPage2.Controls.Add(this.lbCh5);
            this.tabPage2.Controls.Add(this.lbReadBack4);
            this.tabPage2.Controls.Add(this.cboDAGain4);
            this.tabPage2.Controls.Add(this.txtDA4);
            this.tabPage2.Controls.Add(this.lbCh4);
            this.tabPage2.Controls.Add(this.lbReadBack3);
            this.tabPage2.Controls.Add(this.cboDAGain3);
            this.tabPage2.Controls.Add(this.txtDA3);
            this.tabPage2.Controls.Add(this.lbCh3);
            this.tabPage2.Controls.Add(this.lbReadBack2);
            this.tabPage2.Controls.Add(this.cboDAGain2);
            this.tabPage2.Controls.Add(this.txtDA2);
            this.tabPage2.Controls.Add(this.lbCh2);
            this.tabPage2.Controls.Add(this.lbReadBack1);
            this.tabPage2.Controls.Add(this.cboDAGain1);
            this.tabPage2.Controls.Add(this.txtDA1);
            this.tabPage2.Controls.Add(this.lbCh1);
            this.tabPage2.Controls.Add(this.lbReadBack);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.lbReadBack0);
            this.tabPage2.Controls.Add(this.cboDAGain0);
            this.tabPage2.Controls.Add(this.txtDA0);
            this.tabPage2.Controls.Add(this.lbCh0);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(554, 341);
            this.tabPage2.Text = "AO ";
            // 
            // cboFormat
            // 
            this.cboFormat.Items.Add("Float");
            this.cboFormat.Items.Add("Hex");
            this.cboFormat.Location = new System.Drawing.Point(312, 3);
            this.cboFormat.Name = "cboFormat";
            this.cboFormat.Size = new System.Drawing.Size(78, 23);
            this.cboFormat.TabIndex = 485;
            this.cboFormat.SelectedIndexChanged += new System.EventHandler(this.cboFormat_SelectedIndexChanged);
            // 
            // btnSafeValue
            // 
            this.btnSafeValue.Location = new System.Drawing.Point(211, 299);
            this.btnSafeValue.Name = "btnSafeValue";
            this.btnSafeValue.Size = new System.Drawing.Size(145, 21);
            this.btnSafeValue.TabIndex = 358;
            this.btnSafeValue.Tag = "1";
            this.btnSafeValue.Text = "Set Safe Value";
            this.btnSafeValue.Click += new System.EventHandler(this.btnSafeValue_Click);
            // 
            // btnPowerOn
            // 
            this.btnPowerOn.Location = new System.Drawing.Point(211, 269);
            this.btnPowerOn.Name = "btnPowerOn";
            this.btnPowerOn.Size = new System.Drawing.Size(145, 21);
            this.btnPowerOn.TabIndex = 357;
            this.btnPowerOn.Tag = "0";
            this.btnPowerOn.Text = "Set Power On Value";
            this.btnPowerOn.Click += new System.EventHandler(this.btnPowerOn_Click);
            // 
            // rdoSafe
            // 
            this.rdoSafe.Location = new System.Drawing.Point(372, 309);
            this.rdoSafe.Name = "rdoSafe";
            this.rdoSafe.Size = new System.Drawing.Size(168, 20);
            this.rdoSafe.TabIndex = 356;
            this.rdoSafe.TabStop = false;
            this.rdoSafe.Text = "Read Safe Value";
            this.rdoSafe.CheckedChanged += new System.EventHandler(this.rdoSafe_CheckedChanged);
            // 
            // rdoPWR
            // 
            this.rdoPWR.Location = new System.Drawing.Point(372, 286);
            this.rdoPWR.Name = "rdoPWR";
            this.rdoPWR.Size = new System.Drawing.Size(168, 20);
            this.rdoPWR.TabIndex = 355;
            this.rdoPWR.TabStop = false;
            this.rdoPWR.Text = "Read Power On Value";
            this.rdoPWR.CheckedChanged += new System.EventHandler(this.rdoPWR_CheckedChanged);
            // 
            // rdoDA
            // 
            this.rdoDA.Checked = true;
            this.rdoDA.Location = new System.Drawing.Point(372, 261);
            this.rdoDA.Name = "rdoDA";
            this.rdoDA.Size = new System.Drawing.Size(145, 20);
            this.rdoDA.TabIndex = 354;
            this.rdoDA.Text = "Last AO Read Back ";
            this.rdoDA.CheckedChanged += new System.EventHandler(this.rdoDA_CheckedChanged);
            // 
            // btnDA7
            // 
            this.btnDA7.Location = new System.Drawing.Point(312, 229);
            this.btnDA7.Name = "btnDA7";
            this.btnDA7.Size = new System.Drawing.Size(78, 21);
            this.btnDA7.TabIndex = 326;
            this.btnDA7.Tag = "7";
            this.btnDA7.Text = "Write AO";
            this.btnDA7.Click += new System.EventHandler(this.WriteAO);
            // 
            // btnDA6
            // 
            this.btnDA6.Location = new System.Drawing.Point(312, 201);
            this.btnDA6.Name = "btnDA6";
            this.btnDA6.Size = new System.Drawing.Size(78, 21);
            this.btnDA6.TabIndex = 325;
            this.btnDA6.Tag = "6";
            this.btnDA6.Text = "Write AO";
            this.btnDA6.Click += new System.EventHandler(this.WriteAO);
            // 
            // btnDA5
            // 
            this.btnDA5.Location = new System.Drawing.Point(312, 172);
            this.btnDA5.Name = "btnDA5";
            this.btnDA5.Size = new System.Drawing.Size(78, 21);
            this.btnDA5.TabIndex = 324;
            this.btnDA5.Tag = "5";
            this.btnDA5.Text = "Write AO";
            this.btnDA5.Click += new System.EventHandler(this.WriteAO);
            // 
            // btnDA4
            // 
            this.btnDA4.Location = new System.Drawing.Point(312, 145);
            this.btnDA4.Name = "btnDA4";
            this.btnDA4.Size = new System.Drawing.Size(78, 21);
            this.btnDA4.TabIndex = 323;
            this.btnDA4.Tag = "4";
            this.btnDA4.Text = "Write AO";
            this.btnDA4.Click += new System.EventHandler(this.WriteAO);
            // 
            // btnDA3
            // 
            this.btnDA3.Location = new System.Drawing.Point(312, 116);
            this.btnDA3.Name = "btnDA3";
            this.btnDA3.Size = new System.Drawing.Size(78, 21);
            this.btnDA3.TabIndex = 322;
            this.btnDA3.Tag = "3";
            this.btnDA3.Text = "Write AO";
            this.btnDA3.Click += new System.EventHandler(this.WriteAO);
            // 
            // btnDA2
            // 
            this.btnDA2.Location = new System.Drawing.Point(312, 88);
            this.btnDA2.Name = "btnDA2";
            this.btnDA2.Size = new System.Drawing.Size(78, 21);
            this.btnDA2.TabIndex = 321;
            this.btnDA2.Tag = "2";
            this.btnDA2.Text = "Write AO";
            this.btnDA2.Click += new System.EventHandler(this.WriteAO);
            // 
            // btnDA1
            // 
            this.btnDA1.Location = new System.Drawing.Point(312, 60);
            this.btnDA1.Name = "btnDA1";
            this.btnDA1.Size = new System.Drawing.Size(78, 21);
            this.btnDA1.TabIndex = 320;
            this.btnDA1.Tag = "1";
            this.btnDA1.Text = "Write AO";
            this.btnDA1.Click += new System.EventHandler(this.WriteAO);
            // 
            // btnDA0
            // 
            this.btnDA0.Location = new System.Drawing.Point(312, 30);
            this.btnDA0.Name = "btnDA0";
            this.btnDA0.Size = new System.Drawing.Size(78, 21);
            this.btnDA0.TabIndex = 319;
            this.btnDA0.Tag = "0";
            this.btnDA0.Text = "Write AO";
            this.btnDA0.Click += new System.EventHandler(this.WriteAO);
            // 
            // lbReadBack7
            // 
            this.lbReadBack7.BackColor = System.Drawing.Color.Yellow;
            this.lbReadBack7.Location = new System.Drawing.Point(396, 231);
            this.lbReadBack7.Name = "lbReadBack7";
            this.lbReadBack7.Size = new System.Drawing.Size(113, 21);
            this.lbReadBack7.Text = "0";
            // 
            // cboDAGain7
            // 
            this.cboDAGain7.Items.AddRange(new object[] {
            "[0] 0~ 5 V \t\t\t\t\t\t\t\t\t",
            "[1] 0~ 10V\t\t\t\t\t\t\t\t\t\t",
            "[2]+/- 5V\t\t\t\t\t\t\t\t\t\t",
            "[3]+/-10V\t\t\t\t\t\t\t\t\t",
            "[4]4 ~ 20mA\t\t\t\t  ",
            "[5]0 ~ 20mA"});
            this.cboDAGain7.Location = new System.Drawing.Point(58, 229);
            this.cboDAGain7.Name = "cboDAGain7";
            this.cboDAGain7.Size = new System.Drawing.Size(139, 23);
            this.cboDAGain7.TabIndex = 318;
            this.cboDAGain7.Tag = "7";
            this.cboDAGain7.SelectedIndexChanged += new System.EventHandler(this.SelectRange);
            // 
            // txtDA7
            // 
            this.txtDA7.Location = new System.Drawing.Point(211, 229);
            this.txtDA7.Name = "txtDA7";
            this.txtDA7.Size = new System.Drawing.Size(88, 23);
            this.txtDA7.TabIndex = 317;
            this.txtDA7.Tag = "7";
            this.txtDA7.Text = "55aa";
            // 
            // lbCh7
            // 
            this.lbCh7.Location = new System.Drawing.Point(12, 233);
            this.lbCh7.Name = "lbCh7";
            this.lbCh7.Size = new System.Drawing.Size(40, 19);
            this.lbCh7.Text = "CH7";
            // 
            // lbReadBack6
            // 
            this.lbReadBack6.BackColor = System.Drawing.Color.Yellow;
            this.lbReadBack6.Location = new System.Drawing.Point(396, 203);
            this.lbReadBack6.Name = "lbReadBack6";
            this.lbReadBack6.Size = new System.Drawing.Size(113, 21);
            this.lbReadBack6.Text = "0";
            // 
            // cboDAGain6
            // 
            this.cboDAGain6.Items.AddRange(new object[] {
            "[0] 0~ 5 V \t\t\t\t\t\t\t\t\t",
            "[1] 0~ 10V\t\t\t\t\t\t\t\t\t\t",
            "[2]+/- 5V\t\t\t\t\t\t\t\t\t\t",
            "[3]+/-10V\t\t\t\t\t\t\t\t\t",
            "[4]4 ~ 20mA\t\t\t\t  ",
            "[5]0 ~ 20mA"});
            this.cboDAGain6.Location = new System.Drawing.Point(58, 201);
            this.cboDAGain6.Name = "cboDAGain6";
            this.cboDAGain6.Size = new System.Drawing.Size(139, 23);
            this.cboDAGain6.TabIndex = 316;
            this.cboDAGain6.Tag = "6";
            this.cboDAGain6.SelectedIndexChanged += new System.EventHandler(this.SelectRange);
            // 
            // txtDA6
            // 
            this.txtDA6.Location = new System.Drawing.Point(211, 201);
            this.txtDA6.Name = "txtDA6";
            this.txtDA6.Size = new System.Drawing.Size(88, 23);
            this.txtDA6.TabIndex = 315;
            this.txtDA6.Tag = "6";
            this.txtDA6.Text = "7fff";
            // 
            // lbCh6
            // 
            this.lbCh6.Location = new System.Drawing.Point(12, 205);
            this.lbCh6.Name = "lbCh6";
            this.lbCh6.Size = new System.Drawing.Size(40, 19);
            this.lbCh6.Text = "CH6";
            // 
            // lbReadBack5
            // 
            this.lbReadBack5.BackColor = System.Drawing.Color.Yellow;
            this.lbReadBack5.Location = new System.Drawing.Point(396, 174);
            this.lbReadBack5.Name = "lbReadBack5";
            this.lbReadBack5.Size = new System.Drawing.Size(113, 21);
            this.lbReadBack5.Text = "0";
            // 
            // cboDAGain5
            // 
            this.cboDAGain5.Items.AddRange(new object[] {
            "[0] 0~ 5 V \t\t\t\t\t\t\t\t\t",
            "[1] 0~ 10V\t\t\t\t\t\t\t\t\t\t",
            "[2]+/- 5V\t\t\t\t\t\t\t\t\t\t",
            "[3]+/-10V\t\t\t\t\t\t\t\t\t",
            "[4]4 ~ 20mA\t\t\t\t  ",
            "[5]0 ~ 20mA"});
            this.cboDAGain5.Location = new System.Drawing.Point(58, 172);
            this.cboDAGain5.Name = "cboDAGain5";
            this.cboDAGain5.Size = new System.Drawing.Size(139, 23);
            this.cboDAGain5.TabIndex = 314;
            this.cboDAGain5.Tag = "5";
            this.cboDAGain5.SelectedIndexChanged += new System.EventHandler(this.SelectRange);
            // 
            // txtDA5
            // 
            this.txtDA5.Location = new System.Drawing.Point(211, 172);
            this.txtDA5.Name = "txtDA5";
            this.txtDA5.Size = new System.Drawing.Size(88, 23);
            this.txtDA5.TabIndex = 313;
            this.txtDA5.Tag = "5";
            this.txtDA5.Text = "6fff";
            // 
            // lbCh5
            // 
            this.lbCh5.Location = new System.Drawing.Point(12, 176);
            this.lbCh5.Name = "lbCh5";
            this.lbCh5.Size = new System.Drawing.Size(40, 19);
            this.lbCh5.Text = "CH5";
            // 
            // lbReadBack4
            // 
            this.lbReadBack4.BackColor = System.Drawing.Color.Yellow;
            this.lbReadBack4.Location = new System.Drawing.Point(396, 145);
            this.lbReadBack4.Name = "lbReadBack4";
            this.lbReadBack4.Size = new System.Drawing.Size(113, 21);
            this.lbReadBack4.Text = "0";
            // 
            // cboDAGain4
            // 
            this.cboDAGain4.Items.AddRange(new object[] {
            "[0] 0~ 5 V \t\t\t\t\t\t\t\t\t",
            "[1] 0~ 10V\t\t\t\t\t\t\t\t\t\t",
            "[2]+/- 5V\t\t\t\t\t\t\t\t\t\t",
            "[3]+/-10V\t\t\t\t\t\t\t\t\t",
            "[4]4 ~ 20mA\t\t\t\t  ",
            "[5]0 ~ 20mA"});
            this.cboDAGain4.Location = new System.Drawing.Point(58, 143);
            this.cboDAGain4.Name = "cboDAGain4";
            this.cboDAGain4.Size = new System.Drawing.Size(139, 23);
            this.cboDAGain4.TabIndex = 312;
            this.cboDAGain4.Tag = "4";
            this.cboDAGain4.SelectedIndexChanged += new System.EventHandler(this.SelectRange);
            // 
            // txtDA4
            // 
            this.txtDA4.Location = new System.Drawing.Point(211, 143);
            this.txtDA4.Name = "txtDA4";
            this.txtDA4.Size = new System.Drawing.Size(88, 23);
            this.txtDA4.TabIndex = 311;
            this.txtDA4.Tag = "4";
            this.txtDA4.Text = "5fff";
            // 
            // lbCh4
            // 
            this.lbCh4.Location = new System.Drawing.Point(12, 147);
            this.lbCh4.Name = "lbCh4";
            this.lbCh4.Size = new System.Drawing.Size(40, 19);
            this.lbCh4.Text = "CH4";
            // 
            // lbReadBack3
            // 
            this.lbReadBack3.BackColor = System.Drawing.Color.Yellow;
            this.lbReadBack3.Location = new System.Drawing.Point(396, 116);
            this.lbReadBack3.Name = "lbReadBack3";
            this.lbReadBack3.Size = new System.Drawing.Size(113, 21);
            this.lbReadBack3.Text = "0";
            // 
            // cboDAGain3
            // 
            this.cboDAGain3.Items.AddRange(new object[] {
            "[0] 0~ 5 V \t\t\t\t\t\t\t\t\t",
            "[1] 0~ 10V\t\t\t\t\t\t\t\t\t\t",
            "[2]+/- 5V\t\t\t\t\t\t\t\t\t\t",
            "[3]+/-10V\t\t\t\t\t\t\t\t\t",
            "[4]4 ~ 20mA\t\t\t\t  ",
            "[5]0 ~ 20mA"});
            this.cboDAGain3.Location = new System.Drawing.Point(58, 114);
            this.cboDAGain3.Name = "cboDAGain3";
            this.cboDAGain3.Size = new System.Drawing.Size(139, 23);
            this.cboDAGain3.TabIndex = 310;
            this.cboDAGain3.Tag = "3";
            this.cboDAGain3.SelectedIndexChanged += new System.EventHandler(this.SelectRange);
            // 
            // txtDA3
            // 
            this.txtDA3.Location = new System.Drawing.Point(211, 114);
            this.txtDA3.Name = "txtDA3";
            this.txtDA3.Size = new System.Drawing.Size(88, 23);
            this.txtDA3.TabIndex = 309;
            this.txtDA3.Tag = "3";
            this.txtDA3.Text = "4fff";
            // 
            // lbCh3
            // 
            this.lbCh3.Location = new System.Drawing.Point(12, 118);
            this.lbCh3.Name = "lbCh3";
            this.lbCh3.Size = new System.Drawing.Size(40, 19);
            this.lbCh3.Text = "CH3";
            // 
            // lbReadBack2
            // 
            this.lbReadBack2.BackColor = System.Drawing.Color.Yellow;
            this.lbReadBack2.Location = new System.Drawing.Point(396, 88);
            this.lbReadBack2.Name = "lbReadBack2";
            this.lbReadBack2.Size = new System.Drawing.Size(113, 21);
            this.lbReadBack2.Text = "0";
            // 
            // cboDAGain2
            // 
            this.cboDAGain2.Items.AddRange(new object[] {
            "[0] 0~ 5 V \t\t\t\t\t\t\t\t\t",
            "[1] 0~ 10V\t\t\t\t\t\t\t\t\t\t",
            "[2]+/- 5V\t\t\t\t\t\t\t\t\t\t",
            "[3]+/-10V\t\t\t\t\t\t\t\t\t",
            "[4]4 ~ 20mA\t\t\t\t  ",
            "[5]0 ~ 20mA"});
            this.cboDAGain2.Location = new System.Drawing.Point(58, 86);
            this.cboDAGain2.Name = "cboDAGain2";
            this.cboDAGain2.Size = new System.Drawing.Size(139, 23);
            this.cboDAGain2.TabIndex = 308;
            this.cboDAGain2.Tag = "2";
            this.cboDAGain2.SelectedIndexChanged += new System.EventHandler(this.SelectRange);
            // 
            // txtDA2
            // 
            this.txtDA2.Location = new System.Drawing.Point(211, 86);
            this.txtDA2.Name = "txtDA2";
            this.txtDA2.Size = new System.Drawing.Size(88, 23);
            this.txtDA2.TabIndex = 307;
            this.txtDA2.Tag = "2";
            this.txtDA2.Text = "3fff";
            // 
            // lbCh2
            // 
            this.lbCh2.Location = new System.Drawing.Point(12, 90);
            this.lbCh2.Name = "lbCh2";
            this.lbCh2.Size = new System.Drawing.Size(40, 19);
            this.lbCh2.Text = "CH2";
            // 
            // lbReadBack1
            // 
            this.lbReadBack1.BackColor = System.Drawing.Color.Yellow;
            this.lbReadBack1.Location = new System.Drawing.Point(396, 60);
            this.lbReadBack1.Name = "lbReadBack1";
            this.lbReadBack1.Size = new System.Drawing.Size(113, 21);
            this.lbReadBack1.Text = "0";
            // 
            // cboDAGain1
            // 
            this.cboDAGain1.Items.AddRange(new object[] {
            "[0] 0~ 5 V \t\t\t\t\t\t\t\t\t",
            "[1] 0~ 10V\t\t\t\t\t\t\t\t\t\t",
            "[2]+/- 5V\t\t\t\t\t\t\t\t\t\t",
            "[3]+/-10V\t\t\t\t\t\t\t\t\t",
            "[4]4 ~ 20mA\t\t\t\t  ",
            "[5]0 ~ 20mA"});
            this.cboDAGain1.Location = new System.Drawing.Point(58, 58);
            this.cboDAGain1.Name = "cboDAGain1";
            this.cboDAGain1.Size = new System.Drawing.Size(139, 23);
            this.cboDAGain1.TabIndex = 306;
            this.cboDAGain1.Tag = "1";
            this.cboDAGain1.SelectedIndexChanged += new System.EventHandler(this.SelectRange);
            // 
            // txtDA1
            // 
            this.txtDA1.Location = new System.Drawing.Point(211, 58);
            this.txtDA1.Name = "txtDA1";
            this.txtDA1.Size = new System.Drawing.Size(88, 23);
            this.txtDA1.TabIndex = 305;
            this.txtDA1.Tag = "1";
            this.txtDA1.Text = "2fff";
            // 
            // lbCh1
            // 
            this.lbCh1.Location = new System.Drawing.Point(12, 62);
            this.lbCh1.Name = "lbCh1";
            this.lbCh1.Size = new System.Drawing.Size(40, 19);
            this.lbCh1.Text = "CH1";
            // 
            // lbReadBack
            // 
            this.lbReadBack.Location = new System.Drawing.Point(396, 7);
            this.lbReadBack.Name = "lbReadBack";
            this.lbReadBack.Size = new System.Drawing.Size(113, 19);
            this.lbReadBack.Text = "Read Back";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(211, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 19);
            this.label4.Text = "Output Value ";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(72, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 19);
            this.label3.Text = "Gain";
            // 
            // lbReadBack0
            // 
            this.lbReadBack0.BackColor = System.Drawing.Color.Yellow;
            this.lbReadBack0.Location = new System.Drawing.Point(396, 30);
            this.lbReadBack0.Name = "lbReadBack0";
            this.lbReadBack0.Size = new System.Drawing.Size(113, 21);
            this.lbReadBack0.Text = "0";
            // 
            // cboDAGain0
            // 
            this.cboDAGain0.Items.AddRange(new object[] {
            "[0] 0~ 5 V \t\t\t\t\t\t\t\t\t",
            "[1] 0~ 10V\t\t\t\t\t\t\t\t\t\t",
            "[2]+/- 5V\t\t\t\t\t\t\t\t\t\t",
            "[3]+/-10V\t\t\t\t\t\t\t\t\t",
            "[4]4 ~ 20mA\t\t\t\t  ",
            "[5]0 ~ 20mA"});
            this.cboDAGain0.Location = new System.Drawing.Point(58, 28);
            this.cboDAGain0.Name = "cboDAGain0";
            this.cboDAGain0.Size = new System.Drawing.Size(139, 23);
            this.cboDAGain0.TabIndex = 304;
            this.cboDAGain0.Tag = "0";
            this.cboDAGain0.SelectedIndexChanged += new System.EventHandler(this.SelectRange);
            // 
            // txtDA0
            // 
            this.txtDA0.Location = new System.Drawing.Point(211, 28);
            this.txtDA0.Name = "txtDA0";
            this.txtDA0.Size = new System.Drawing.Size(88, 23);
            this.txtDA0.TabIndex = 303;
            this.txtDA0.Tag = "0";
            this.txtDA0.Text = "1fff";
            // 
            // lbCh0
            // 
            this.lbCh0.Location = new System.Drawing.Point(12, 32);
            this.lbCh0.Name = "lbCh0";
            this.lbCh0.Size = new System.Drawing.Size(40, 19);
            this.lbCh0.Text = "CH0";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnDisModuleWDT);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.btnOSWDT);
            this.tabPage3.Controls.Add(this.txtOSTimeout);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.ckOSRefresh);
            this.tabPage3.Controls.Add(this.btnDisOSWDT);
            this.tabPage3.Controls.Add(this.ckHostOK);
            this.tabPage3.Controls.Add(this.btnEnModuleWDT);
            this.tabPage3.Controls.Add(this.ckOverWrite);
            this.tabPage3.Controls.Add(this.txtWDTTimeout);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.ckEnWDT);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(554, 341);
            this.tabPage3.Text = "Watchdog Configurations";
            // 
            // btnDisModuleWDT
            // 
            this.btnDisModuleWDT.Location = new System.Drawing.Point(301, 88);
            this.btnDisModuleWDT.Name = "btnDisModuleWDT";
            this.btnDisModuleWDT.Size = new System.Drawing.Size(132, 25);
            this.btnDisModuleWDT.TabIndex = 256;
            this.btnDisModuleWDT.Text = "Disable Module WDT";
            this.btnDisModuleWDT.Click += new System.EventHandler(this.btnDisModuleWDT_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(18, 154);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(510, 21);
            this.label5.Text = "Enable OS WDT to reset OS by using OS Watchdog timeout";
            // 
            // btnOSWDT
            // 
            this.btnOSWDT.Location = new System.Drawing.Point(301, 216);
            this.btnOSWDT.Name = "btnOSWDT";
            this.btnOSWDT.Size = new System.Drawing.Size(132, 25);
            this.btnOSWDT.TabIndex = 252;
            this.btnOSWDT.Text = "Enable OS WDT";
            this.btnOSWDT.Click += new System.EventHandler(this.btnOSWDT_Click);
            // 
            // txtOSTimeout
            // 
            this.txtOSTimeout.Location = new System.Drawing.Point(301, 187);
            this.txtOSTimeout.Name = "txtOSTimeout";
            this.txtOSTimeout.Size = new System.Drawing.Size(89, 23);
            this.txtOSTimeout.TabIndex = 251;
            this.txtOSTimeout.Text = "8";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(18, 194);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 18);
            this.label1.Text = "OS WDT Timeout  0 ~ 110 sec";
            // 
            // ckOSRefresh
            // 
            this.ckOSRefresh.Location = new System.Drawing.Point(18, 288);
            this.ckOSRefresh.Name = "ckOSRefresh";
            this.ckOSRefresh.Size = new System.Drawing.Size(384, 19);
            this.ckOSRefresh.TabIndex = 249;
            this.ckOSRefresh.Text = "Auto Refresh OS Watchdog Timer and keep OS alive";
            // 
            // btnDisOSWDT
            // 
            this.btnDisOSWDT.Location = new System.Drawing.Point(301, 247);
            this.btnDisOSWDT.Name = "btnDisOSWDT";
            this.btnDisOSWDT.Size = new System.Drawing.Size(132, 25);
            this.btnDisOSWDT.TabIndex = 247;
            this.btnDisOSWDT.Text = "Disable OS WDT";
            this.btnDisOSWDT.Click += new System.EventHandler(this.btnDisOSWDT_Click);
            // 
            // ckHostOK
            // 
            this.ckHostOK.Location = new System.Drawing.Point(18, 94);
            this.ckHostOK.Name = "ckHostOK";
            this.ckHostOK.Size = new System.Drawing.Size(266, 19);
            this.ckHostOK.TabIndex = 245;
            this.ckHostOK.Text = "Auto Refresh Module Watchdog Timer";
            // 
            // btnEnModuleWDT
            // 
            this.btnEnModuleWDT.Location = new System.Drawing.Point(301, 57);
            this.btnEnModuleWDT.Name = "btnEnModuleWDT";
            this.btnEnModuleWDT.Size = new System.Drawing.Size(132, 25);
            this.btnEnModuleWDT.TabIndex = 243;
            this.btnEnModuleWDT.Text = "Enable Module WDT";
            this.btnEnModuleWDT.Click += new System.EventHandler(this.btnConfigWDT_Click);
            // 
            // ckOverWrite
            // 
            this.ckOverWrite.Location = new System.Drawing.Point(18, 57);
            this.ckOverWrite.Name = "ckOverWrite";
            this.ckOverWrite.Size = new System.Drawing.Size(290, 19);
            this.ckOverWrite.TabIndex = 242;
            this.ckOverWrite.Text = "Can Overwrite Output When WDT Timeout";
            // 
            // txtWDTTimeout
            // 
            this.txtWDTTimeout.Location = new System.Drawing.Point(301, 17);
            this.txtWDTTimeout.Name = "txtWDTTimeout";
            this.txtWDTTimeout.Size = new System.Drawing.Size(89, 23);
            this.txtWDTTimeout.TabIndex = 241;
            this.txtWDTTimeout.Text = "8";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(18, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(219, 18);
            this.label6.Text = "Module WDT Timeout  0 ~ 110 sec";
            // 
            // ckEnWDT
            // 
            this.ckEnWDT.Location = new System.Drawing.Point(437, 322);
            this.ckEnWDT.Name = "ckEnWDT";
            this.ckEnWDT.Size = new System.Drawing.Size(114, 19);
            this.ckEnWDT.TabIndex = 240;
            this.ckEnWDT.Text = "Enable WDT";
            this.ckEnWDT.Visible = false;
            // 
            // tabSys
            // 
            this.tabSys.Controls.Add(this.btnFRAM);
            this.tabSys.Controls.Add(this.lstB0);
            this.tabSys.Location = new System.Drawing.Point(4, 25);
            this.tabSys.Name = "tabSys";
            this.tabSys.Size = new System.Drawing.Size(554, 341);
            this.tabSys.Text = "Module Block";
            // 
            // btnFRAM
            // 
            this.btnFRAM.Location = new System.Drawing.Point(431, 311);
            this.btnFRAM.Name = "btnFRAM";
            this.btnFRAM.Size = new System.Drawing.Size(85, 27);
            this.btnFRAM.TabIndex = 5;
            this.btnFRAM.Text = "Load FRAM";
            this.btnFRAM.Click += new System.EventHandler(this.btnFRAM_Click);
            // 
            // lstB0
            // 
            this.lstB0.Location = new System.Drawing.Point(3, 3);
            this.lstB0.Name = "lstB0";
            this.lstB0.Size = new System.Drawing.Size(422, 338);
            this.lstB0.TabIndex = 4;
            // 
            // tabFram
            // 
            this.tabFram.Controls.Add(this.listBox4);
            this.tabFram.Controls.Add(this.listBox3);
            this.tabFram.Controls.Add(this.listBox2);
            this.tabFram.Controls.Add(this.listBox1);
            this.tabFram.Location = new System.Drawing.Point(4, 25);
            this.tabFram.Name = "tabFram";
            this.tabFram.Size = new System.Drawing.Size(554, 341);
            this.tabFram.Text = "FRAM";
            // 
            // listBox4
            // 
            this.listBox4.Location = new System.Drawing.Point(375, 7);
            this.listBox4.Name = "listBox4";
            this.listBox4.Size = new System.Drawing.Size(119, 354);
            this.listBox4.TabIndex = 3;
            // 
            // listBox3
            // 
            this.listBox3.Location = new System.Drawing.Point(250, 7);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new System.Drawing.Size(119, 354);
            this.listBox3.TabIndex = 2;
            // 
            // listBox2
            // 
            this.listBox2.Location = new System.Drawing.Point(125, 7);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(119, 354);
            this.listBox2.TabIndex = 1;
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(0, 7);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(119, 354);
            this.listBox1.TabIndex = 0;
            // 
            // sbar
            // 
            this.sbar.Location = new System.Drawing.Point(0, 442);
            this.sbar.Name = "sbar";
            this.sbar.Size = new System.Drawing.Size(575, 24);
            this.sbar.Text = "statusBar1";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(5, 409);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 27);
            this.btnExit.TabIndex = 282;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmI9028W
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(575, 466);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.sbar);
            this.Controls.Add(this.tb);
            this.Controls.Add(this.txtSlot);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnPowerOnType);
            this.Controls.Add(this.cboPowerOn);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmI9028W";
            this.Text = "frmI9028W";
            this.Load += new System.EventHandler(this.frmI9028W_Load);
            this.Activated += new System.EventHandler(this.frmI9028W_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmI9028W_Closing);
            this.tb.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabSys.ResumeLayout(false);
            this.tabFram.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region COS slot Module initial
        //---------------------------------------------------
        //Initial COS Slot Module
        private void Initfrm28W(short slot)
        {
            // Starts at -1 so that a failed Init call is reported with its real code instead of a
            // stale success.
            int ret = -1;
            short version = 0;
            // Parallel arrays indexed by channel number, so channel n's label, combo, text box,
            // button and readback share index n.
            Label[] lbCh = { lbCh0, lbCh1, lbCh2, lbCh3, lbCh4, lbCh5, lbCh6, lbCh7 };
            ComboBox[] cboDAGain = { cboDAGain0, cboDAGain1, cboDAGain2, cboDAGain3 
                                         , cboDAGain4, cboDAGain5,cboDAGain6,cboDAGain7};
            TextBox[] txtDA = { txtDA0, txtDA1, txtDA2, txtDA3, txtDA4, txtDA5, txtDA6, txtDA7 };
            Button[] btnDA = { btnDA0, btnDA1, btnDA2, btnDA3, btnDA4, btnDA5, btnDA6, btnDA7 };
            Label[] lbReadBack ={lbReadBack0,lbReadBack1,lbReadBack2,lbReadBack3,
                                    lbReadBack4,lbReadBack5,lbReadBack6,lbReadBack7};
            // Indices 0-3 hold the first label group and 4-7 the second, so hiding index 4 and up
            // removes the rows captioned CH: 4 to CH: 7.
            Label[] lbVCh = { lbVCh0, lbVCh1, lbVCh2, lbVCh3, lbCCh0, lbCCh1, lbCCh2, lbCCh3 };
            Label[] lbVG = { lbVG0, lbVG1, lbVG2, lbVG3, lbCG0, lbCG1, lbCG2, lbCG3 };
            Label[] lbOV = { lbOV0, lbOV1, lbOV2, lbOV3, lbOC0, lbOC1, lbOC2, lbOC3 };
            Label[] lbGain = { lbGain0, lbGain1, lbGain2, lbGain3, lbGain4, lbGain5, lbGain6, lbGain7 };
            Label[] lbOffset = { lbOffset0, lbOffset1, lbOffset2, lbOffset3, lbOffset4, lbOffset5, lbOffset6, lbOffset7 };
            // Defaults to 0 so that, if the library leaves it untouched, the combo falls back to
            // the first power-on choice.
            short powerOnStatus;
            slotIndex = slot;
            txtSlot.Text = slot.ToString();
            powerOnStatus = 0;

            // Only a return of 0 counts as success; any other value skips all module reads and
            // shows the code to the user.
            ret = pac_i8028UNet.pac8028U.Init(slot);
            if (ret == 0)
            {
                try
                {
                    slotIndex = slot;

                    // A 4-channel module hides every control for channels 4-7 on both tabs; the
                    // loops elsewhere stop at aoCh, so those controls are never read or written.
                    if (gIO.module.aoCh == 4)
                    {
                        for (int j = 4; j < 8; j++)
                        {
                            lbCh[j].Visible = false;
                            lbReadBack[j].Visible = false;
                            cboDAGain[j].Visible = false;
                            txtDA[j].Visible = false;
                            btnDA[j].Visible = false;
                            lbVCh[j].Visible = false; 
                            lbVG[j].Visible = false;
                            lbOV[j].Visible = false;
                            lbGain[j].Visible = false;
                            lbOffset[j].Visible = false;
                        }
                    }
                    pac_i8028UNet.pac8028U.FirmwareVersion(slotIndex, ref version);

                    // Shown in hex, e.g. a version value of 0x0105 displays as 105.
                    lbFirm.Text = version.ToString("X");

                    pac_i8028UNet.pac8028U.GetPowerOnEnableStatus(slotIndex, ref powerOnStatus);
                    // Library values 0 and 1 both select item 0, and 2 selects item 1; any other
                    // value leaves the combo unchanged. btnPowerOnType writes SelectedIndex + 1,
                    // which gives 1 or 2 and matches this mapping.
                    switch (powerOnStatus)
                    {
                        case 0:
                            cboPowerOn.SelectedIndex = 0;
                            break;
                        case 1:
                            cboPowerOn.SelectedIndex = 0;
                            break;
                        case 2:
                            cboPowerOn.SelectedIndex = 1;
                            break;
                    }

                    // Puts the module's current watchdog enable, overwrite and timeout into the
                    // watchdog tab before polling starts.
                    LoadWDT();
                }
                catch (Exception e)
                {
                    // Exceptions are written only to the console; the form stays open with
                    // whatever controls were filled before the failure.
                    System.Console.WriteLine("Exception " + e.Message);
                }
            }
            else
            {
                MessageBox.Show("Slot Error " + slot.ToString() + "Ret= " + ret.ToString());
            }
        }


        #endregion
        /// <summary>
        /// Runs on the UI thread until runFlag is cleared. Application.DoEvents lets clicks, the
        /// Exit button and the Closing event run between passes, and the 20 ms sleep sets the
        /// polling rate. The handler that calls this does not return while the loop runs.
        /// </summary>
        private void RunMonitor()
        {
            //-------------------- Main Loop ---------------
            while (runFlag)
            {
                // Status is checked before readback, so a fresh watchdog timeout reloads the text
                // boxes before this pass reads values.
                GetLastOutputStatus();

                ReadBack();
                //get data for read back value
                System.Threading.Thread.Sleep(20);
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Maps the module's last-output status to the title bar and status bar: 0, 1 and 2 have
        /// their own captions, and any other value is shown as normal output with the current time.
        /// </summary>
        private void GetLastOutputStatus()
        {
            short outputstatus = 0;
            outputstatus = pac_i8028UNet.pac8028U.LastOutputStatus(slotIndex);
            switch (outputstatus)
            {
                case 0:
                    this.Text = "Last Output Status as Power On Disable ";
                    sbar.Text = "WDT OK";
                    break;
                case 1:
                    this.Text = "Last Output Status as Power On Value "
                        + System.DateTime.Now.ToShortTimeString();
                    sbar.Text = "WDT OK";
                    break;
                case 2:
                    this.Text = "Last Output Status as Safe Value (WDT Timeout) ";
                    // Runs only on the poll where the status first becomes 2. It reloads the text
                    // boxes with the outputs the module now holds, refreshes readback, and reloads
                    // the watchdog settings, which the module may have changed.
                    if (preOutputStatus != 2)
                    {
                        ReadInitOutput();
                        ReadBack();
                        LoadWDT();
                    }
                    sbar.Text = "WDT Timeout ";
                    // Flushes pending paint and input so the timeout caption shows at once.
                    Application.DoEvents();
                    break;
                default:
                    sbar.Text = "WDT OK";
                    this.Text = "Last Output Status as Noraml AO "
                        + System.DateTime.Now.ToShortTimeString();
                    break;
            }
            // Stored after the switch, so case 2 compares against the previous poll's value.
            preOutputStatus = outputstatus;

        }
        /// <summary>
        /// Copies each channel's present output into the editable text boxes. Both the hex and
        /// float forms are read, and useHex picks which one is shown. For example, chip data 8191
        /// shows as 1FFF and 5.5 V shows as 05.500.
        /// </summary>
        private void ReadInitOutput()
        {
            short ch = 0;
            TextBox[] txtDA = { txtDA0, txtDA1, txtDA2, txtDA3, txtDA4, txtDA5, txtDA6, txtDA7 };
            float aoValue = 0;
            ComboBox[] cboDAGain = { cboDAGain0, cboDAGain1, cboDAGain2, cboDAGain3 
                                         , cboDAGain4, cboDAGain5,cboDAGain6,cboDAGain7};

            short gain = 0, ChipData = 0;
            for (ch = 0; ch < gIO.module.aoCh; ch++)
            {
                pac_i8028UNet.pac8028U.ReadAOHex(slotIndex, ch, ref gain, ref ChipData);
                pac_i8028UNet.pac8028U.ReadAO(slotIndex, ch, ref gain, ref aoValue);
                // The gain combo is set only when its cache is -1. This happens before the text is
                // written, because setting SelectedIndex fires SelectRange, which would otherwise
                // overwrite the value just read with a default. The gain must be 0-5, the combo's
                // item range.
                if (preChDAGain[ch] == -1)
                {
                    cboDAGain[ch].SelectedIndex = gain;
                    preChDAGain[ch] = gain;
                }
                if (useHex)
                    txtDA[ch].Text = String.Format("{0:X4}", ChipData);
                else
                    txtDA[ch].Text = String.Format("{0:00.000}", aoValue);
            }
        }
        /// <summary>
        /// One polling pass. It feeds the enabled watchdogs, notes a module watchdog timeout,
        /// applies a format change, then shows for each channel the value set chosen by the radio
        /// buttons and resyncs the gain combos.
        /// </summary>
        private void ReadBack()
        {
            //-------------------- Main Loop ---------------
            short ch = 0;
            float aoValue = 0;

            Label[] lbReadBack ={lbReadBack0,lbReadBack1,lbReadBack2,lbReadBack3,
                                    lbReadBack4,lbReadBack5,lbReadBack6,lbReadBack7};
            ComboBox[] cboDAGain = { cboDAGain0, cboDAGain1, cboDAGain2, cboDAGain3 
                                         , cboDAGain4, cboDAGain5,cboDAGain6,cboDAGain7};
            short gain = 0, ChipData = 0;
            short wdtTimeout = 0;
            // The module watchdog is refreshed on every pass while this box is ticked; enabling
            // the module watchdog ticks it automatically.
            if (ckHostOK.Checked)
            {
                pac_i8028UNet.pac8028U.RefreshWDT(slotIndex);
            }
            if (ckOSRefresh.Checked)
            {
                // Refreshes the operating-system watchdog with the same index that btnOSWDT_Click
                // enables and btnDisOSWDT_Click disables.
                PACNET.Sys.WDT.RefreshWatchDog(1);
            }
            // A nonzero result counts as a timeout; the flag stays set until a watchdog button
            // resets it.
            wdtTimeout = pac_i8028UNet.pac8028U.IsWDTTimeout(slotIndex);
            if (wdtTimeout != 0)
            {
                if (!wdtUpdated)
                {
                    wdtUpdated = true;
                }
            }
            // With no format chosen yet, Float is selected so that index 0 maps to useHex false
            // below.
            if (cboFormat.SelectedIndex == -1)
                cboFormat.SelectedIndex = 0;
            // Acts only when the selection differs from the last one handled, so the text boxes
            // are reloaded in the new format once per change and not every poll.
            if (cboFormat.SelectedIndex != preFormat)
            {
                preFormat = cboFormat.SelectedIndex;
                if (preFormat == 0)
                    useHex = false;
                else
                    useHex = true;
                ReadInitOutput();
            }
            for (ch = 0; ch < gIO.module.aoCh; ch++)
            {
                // In each mode the other two caches are set to -1. Switching back to a mode
                // therefore always pushes that mode's gain into the combo again.
                if (rdoDA.Checked)
                {
                    this.lbReadBack.Text = "Readback AO ";
                    this.lbReadBack.BackColor = Color.White;
                    preChSafeGain[ch] = -1;
                    preChPowerGain[ch] = -1;
                    if (useHex)
                    {
                        pac_i8028UNet.pac8028U.ReadAOHex(slotIndex, ch, ref gain, ref ChipData);
                        lbReadBack[ch].Text = String.Format("{0:X4}", ChipData);
                    }
                    else
                    {
                        pac_i8028UNet.pac8028U.ReadAO(slotIndex, ch, ref gain, ref aoValue);
                        lbReadBack[ch].Text = String.Format("{0:00.000}", aoValue);
                    }
                    // The combo is updated only when the module's gain differs from the cached
                    // one, so a user's choice stays until the device reports another gain. Setting
                    // it fires SelectRange, which resets that channel's text box to its default.
                    if (preChDAGain[ch] != gain)
                    {
                        cboDAGain[ch].SelectedIndex = gain;
                        preChDAGain[ch] = gain;
                    }
                }
                else if (rdoPWR.Checked)
                {
                    this.lbReadBack.Text = "Power On Value";
                    this.lbReadBack.BackColor = Color.Yellow;
                    preChSafeGain[ch] = -1;
                    preChDAGain[ch] = -1;
                    if (useHex)
                    {
                        pac_i8028UNet.pac8028U.ReadPowerOnHex_AO(slotIndex, ch, ref gain, ref ChipData);
                        lbReadBack[ch].Text = String.Format("{0:X4}", ChipData);
                    }
                    else
                    {
                        pac_i8028UNet.pac8028U.ReadPowerOn_AO(slotIndex, ch, ref gain, ref aoValue);
                        lbReadBack[ch].Text = String.Format("{0:00.000}", aoValue);
                    }
                    if (preChPowerGain[ch] != gain)
                    {
                        cboDAGain[ch].SelectedIndex = gain;
                        preChPowerGain[ch] = gain;
                    }
                }
                else if (rdoSafe.Checked)
                {
                    this.lbReadBack.Text = "Safe Value";
                    this.lbReadBack.BackColor = Color.Yellow;
                    preChDAGain[ch] = -1;
                    preChPowerGain[ch] = -1;
                    if (useHex)
                    {
                        pac_i8028UNet.pac8028U.ReadSafeHex_AO(slotIndex, ch, ref gain, ref ChipData);
                        lbReadBack[ch].Text = String.Format("{0:X4}", ChipData);
                    }
                    else
                    {
                        pac_i8028UNet.pac8028U.ReadSafe_AO(slotIndex, ch, ref gain, ref aoValue);
                        lbReadBack[ch].Text = String.Format("{0:00.000}", aoValue);
                    }
                    if (preChSafeGain[ch] != gain)
                    {
                        cboDAGain[ch].SelectedIndex = gain;
                        preChSafeGain[ch] = gain;
                    }
                }
            }
        }
        #region Estiblish monitor thread
        /// <summary>
        /// Fires on every activation. This handler does not return until the loop stops, because
        /// RunMonitor is called directly on the UI thread.
        /// </summary>
        private void frmI9028W_Activated(object sender, System.EventArgs e)
        {
            runFlag = true;
            activated = true;
            RunMonitor();
        }
        private void frmI9028W_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only clears the flag; RunMonitor's loop notices at its next check and exits.
            runFlag = false;
        }
        #endregion
        #region Module Watchdog Configuration
        /// <summary>
        /// Static, so every instance of this form shares one slot number. The constructor and
        /// Initfrm28W set it, and every library call reads it.
        /// </summary>
        static short slotIndex = 0;
        /// <summary>
        /// Enables the module watchdog with start = 1, the overwrite flag from its checkbox, and
        /// the timeout typed in seconds.
        /// </summary>
        private void btnConfigWDT_Click(object sender, System.EventArgs e)
        {
            short start = 0;
            short overwrite = 0;
            uint wdtCounter = 0;

            start = 1;
            if (ckOverWrite.Checked)
                overwrite = 1;
            else
                overwrite = 0;
            // Ticked before the call so that ReadBack starts feeding the module watchdog on its
            // next pass.
            ckHostOK.Checked = true;
            // Text that is not a non-negative integer is rejected with a message and nothing is
            // sent. The 0-110 range shown on the label is not checked here.
            if (!UInt32.TryParse(txtWDTTimeout.Text, out wdtCounter))
            {
                MessageBox.Show("Timeout Error " + txtWDTTimeout.Text);
                return;
            }
            pac_i8028UNet.pac8028U.SetModuleWDTConfig(slotIndex,
                start, wdtCounter, overwrite);
            // Clears the timeout latch, then reads the settings back from the module so the tab
            // shows what the module accepted.
            wdtUpdated = false;
            LoadWDT();
        }

        /// <summary>
        /// Sends the same call as btnConfigWDT_Click, but start stays 0. The overwrite flag and
        /// timeout are still parsed and sent.
        /// </summary>
        private void btnDisModuleWDT_Click(object sender, System.EventArgs e)
        {
            short start = 0;
            short overwrite = 0;
            uint wdtCounter = 0;

            if (ckOverWrite.Checked)
                overwrite = 1;
            else
                overwrite = 0;
            ckHostOK.Checked = true;
            if (!UInt32.TryParse(txtWDTTimeout.Text, out wdtCounter))
            {
                MessageBox.Show("Timeout Error " + txtWDTTimeout.Text);
                return;
            }
            pac_i8028UNet.pac8028U.SetModuleWDTConfig(slotIndex,
                start, wdtCounter, overwrite);
            wdtUpdated = false;
            LoadWDT();
        }

        /// <summary>
        /// Reads the module's watchdog configuration into the tab: a nonzero start ticks the hidden
        /// Enable checkbox, a nonzero overwrite ticks ckOverWrite, and the timeout fills the text
        /// box.
        /// </summary>
        private void LoadWDT()
        {
            short wdtStart = 0;
            int wdtOverwrite = 0;
            uint wdtCounter = 0;

            pac_i8028UNet.pac8028U.GetModuleWDTConfig(slotIndex, ref wdtStart, ref wdtCounter, ref wdtOverwrite);
            if (wdtStart == 0)
                ckEnWDT.Checked = false;
            else
                ckEnWDT.Checked = true;

            if (wdtOverwrite == 0)
                ckOverWrite.Checked = false;
            else
                ckOverWrite.Checked = true;
            txtWDTTimeout.Text = wdtCounter.ToString();

        }
        #endregion
        #region Set Power On Type
        /// <summary>
        /// Writes the chosen power-on mode as SelectedIndex + 1, so item 0 sends 1 and item 1 sends
        /// 2; with no selection, -1 + 1 sends 0. The text boxes are then reloaded from the module.
        /// </summary>
        private void btnPowerOnType_Click(object sender, System.EventArgs e)
        {
            string msg = string.Empty;
            pac_i8028UNet.pac8028U.SetPowerOnEnableStatus(slotIndex,
                (short)(cboPowerOn.SelectedIndex + 1));
            switch (cboPowerOn.SelectedIndex)
            {
                case 0:
                    msg = string.Format("Power up as Power On Value");
                    break;
                case 1:
                    msg = string.Format("Retentive , Keep Last Output");
                    break;
            }
            ReadInitOutput();
        }
        #endregion Set Power On Type

        #region Set OUTPUT Value
        /// <summary>
        /// Writes every channel's text-box value and combo gain as that channel's power-on value,
        /// as hex chip data or as a float according to useHex.
        /// </summary>
        private void btnPowerOn_Click(object sender, System.EventArgs e)
        {
            int ch = 0;
            TextBox[] txtDA = { txtDA0, txtDA1, txtDA2, txtDA3, txtDA4, txtDA5, txtDA6, txtDA7 };
            ComboBox[] cboDAGain = { cboDAGain0, cboDAGain1, cboDAGain2, cboDAGain3 
                                         , cboDAGain4, cboDAGain5,cboDAGain6,cboDAGain7};
            int gain;
            short ChipData;
            float dacV;
            for (ch = 0; ch < gIO.module.aoCh; ch++)
            {
                gain = cboDAGain[ch].SelectedIndex;
                try
                {
                    if (useHex)
                    {
                        // Base-16 parse into a short, e.g. "1fff" gives 8191 and "FFFF" gives -1;
                        // text longer than four hex digits or with other characters throws.
                        ChipData = Convert.ToInt16(txtDA[ch].Text, 16);
                        pac_i8028UNet.pac8028U.WritePowerOnHex_AO(slotIndex, ch, (short)gain, ChipData);
                    }
                    else
                    {
                        // The float is parsed with Var.provider as its format provider.
                        dacV = Convert.ToSingle(txtDA[ch].Text, Var.provider);
                        pac_i8028UNet.pac8028U.WritePowerOn_AO(slotIndex, ch, (short)gain, dacV);
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show("Output Value Error CH" + ch.ToString() + " " + err.Message);
                    // Stops at the first bad channel; channels before it have already been
                    // written.
                    return;
                }
                // Caches the gain written, so that in power-on readback mode the combo is not
                // reset while the device reports this gain.
                preChPowerGain[ch] = (short)gain;
            }

        }
        /// <summary>
        /// Shared click handler for all eight Write AO buttons; the button's Tag string, for
        /// example "3", gives the channel.
        /// </summary>
        private void WriteAO(object sender, System.EventArgs e)
        {
            short ch = Convert.ToInt16(((Button)sender).Tag.ToString());
            AOOutput(ch);
        }
        /// <summary>
        /// Writes one channel's live output from its text box and gain combo, in hex or float form
        /// as useHex selects.
        /// </summary>
        private void AOOutput(short chIndex)
        {
            short ret = -1;
            TextBox[] txtDA = { txtDA0, txtDA1, txtDA2, txtDA3, txtDA4, txtDA5, txtDA6, txtDA7 };
            ComboBox[] cboDAGain = { cboDAGain0, cboDAGain1, cboDAGain2, cboDAGain3 
                                         , cboDAGain4, cboDAGain5,cboDAGain6,cboDAGain7};
            short gain;
            short ChipData = 0;
            float dacV = 0;
            // With no gain chosen, SelectedIndex -1 is passed through unchanged.
            gain = (short)cboDAGain[chIndex].SelectedIndex;
            try
            {
                if (useHex)
                {
                    ChipData = Convert.ToInt16(txtDA[chIndex].Text, 16);
                    ret = pac_i8028UNet.pac8028U.WriteAOHex(slotIndex, chIndex, gain, ChipData);
                }
                else
                {
                    dacV = Convert.ToSingle(txtDA[chIndex].Text, Var.provider);
                    ret = pac_i8028UNet.pac8028U.WriteAO(slotIndex, chIndex, gain, dacV);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Output Value Error CH" + chIndex.ToString() + " " + err.Message);
                return;
            }
            // A return of -7 is reported as a watchdog timeout in which output may not be
            // overwritten; any other nonzero return is not reported.
            if (ret == -7)
            {
                MessageBox.Show("WDT Timeout , can not overwrite output data");
            }
            // Cached even after a -7 return, so live readback resets the combo only if the device
            // reports a different gain.
            preChDAGain[chIndex] = gain;
        }
        /// <summary>
        /// Same flow as btnPowerOn_Click, but writes each channel's safe value and caches the gain
        /// in preChSafeGain.
        /// </summary>
        private void btnSafeValue_Click(object sender, System.EventArgs e)
        {
            int ch = 0;
            TextBox[] txtDA = { txtDA0, txtDA1, txtDA2, txtDA3, txtDA4, txtDA5, txtDA6, txtDA7 };
            ComboBox[] cboDAGain = { cboDAGain0, cboDAGain1, cboDAGain2, cboDAGain3 
                                         , cboDAGain4, cboDAGain5,cboDAGain6,cboDAGain7};
            int gain;
            short ChipData;
            float dacV;
            for (ch = 0; ch < gIO.module.aoCh; ch++)
            {
                gain = cboDAGain[ch].SelectedIndex;
                try
                {
                    if (useHex)
                    {
                        ChipData = Convert.ToInt16(txtDA[ch].Text, 16);
                        pac_i8028UNet.pac8028U.WriteSafeHex_AO(slotIndex, ch, (short)gain, ChipData);
                    }
                    else
                    {
                        dacV = Convert.ToSingle(txtDA[ch].Text, Var.provider);
                        pac_i8028UNet.pac8028U.WriteSafe_AO(slotIndex, ch, (short)gain, dacV);
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show("Output Value Error CH" + ch.ToString() + " " + err.Message);
                    return;
                }
                preChSafeGain[ch] = (short)gain;
            }
        }

        #endregion


        /// <summary>
        /// Setup order: initialise the slot, show the versions, select range 3 so that its gain and
        /// offset load, load the outputs into the text boxes, then fill the FRAM tabs or remove
        /// them.
        /// </summary>
        private void frmI9028W_Load(object sender, System.EventArgs e)
        {
            short version = 0;

            // Uses the slotIndex set by the constructor; a failed Init shows a message, and the
            // library calls below still run.
            Initfrm28W(slotIndex);

            pac_i8028UNet.pac8028U.FirmwareVersion(slotIndex, ref version);
            lbFirm.Text = version.ToString("X");
            // The library version, in hex.
            lbVer.Text = pac_i8028UNet.pac8028U.LibVersion().ToString("X");

            //just to set gain code display to [3]+/-10V , if slot has bee setup by hsp
            //the gain code would be show in gainsel too.
            cboGainSel.SelectedIndex = 3;

            // At this point every preChDAGain entry is -1, so each channel's combo is set from the
            // module before its text.
            ReadInitOutput();
            if (Utility.Debug)
                LoadFRAM();
            else
            {
                // Removes index 3 twice: the first call removes tabSys, then tabFram moves to
                // index 3 and the second call removes it.
                tb.TabPages.RemoveAt(3);
                tb.TabPages.RemoveAt(3);
            }
        }
        /// <summary>
        /// Records the last range picked in cboGainSel; it is static and so shared by all
        /// instances.
        /// </summary>
        static short selectGain = 3;
        /// <summary>
        /// Reads each channel's stored gain and offset for the range picked, where index n is the
        /// nth range in the list, and shows them. Gain is read as unsigned and offset as signed.
        /// </summary>
        private void cboGainSel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Label[] lbGain = { lbGain0, lbGain1, lbGain2, lbGain3, lbGain4, lbGain5, lbGain6, lbGain7 };
            Label[] lbOffset = { lbOffset0, lbOffset1, lbOffset2, lbOffset3, lbOffset4, lbOffset5, lbOffset6, lbOffset7 };
            short range;
            ushort Gain;
            short Offset;
            range = (short)cboGainSel.SelectedIndex;
            Gain = 0;
            Offset = 0;
            for (int i = 0; i < gIO.module.aoCh; i++)
            {
                pac_i8028UNet.pac8028U.ReadGainOffset(slotIndex, i, range, ref Gain, ref Offset);
                lbGain[i].Text = Gain.ToString();
                lbOffset[i].Text = Offset.ToString();
            }
            selectGain = range;
        }
        /// <summary>
        /// Dumps the module's FRAM into the list boxes. Bank 0 holds the header bytes, five
        /// 8-channel tables and bytes 254-255; blocks 1-4 each get a raw hex listing in their own
        /// list box.
        /// </summary>
        private void LoadFRAM()
        {
            int i;
            byte b0 = 0;
            byte b1 = 0;
            byte b2 = 0;
            byte b3 = 0;
            ListBox[] boxs = { listBox1, listBox2, listBox3, listBox4 };
            int gain;
            int ch;
            int block;

            //Bank 0 Parameter
            listBox1.Items.Clear();
            // Reads bytes 0-9 of bank 0 but lists only 0-5. Byte 5 is shown in decimal and the
            // others in hex.
            for (i = 0; i < 10; i++)
            {
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i, ref b0);
                switch (i)
                {
                    //Power On
                    case 0:
                        lstB0.Items.Add(String.Format("{0} Power On Mode=> {1:X2}h",
                            i, b0));
                        break;
                    //Last Output
                    case 1:
                        lstB0.Items.Add(String.Format("{0} Last Output Status=> {1:X2}h",
                            i, b0));
                        break;
                    //WDT Start/ Stop
                    case 2:
                        lstB0.Items.Add(String.Format("{0} WDT Enable Status=> {1:X2}h",
                            i, b0));
                        break;
                    //WDT OverWrite
                    case 3:
                        lstB0.Items.Add(String.Format("{0} WDT Overwrite=> {1:X2}h",
                            i, b0));
                        break;
                    //WDT Time CLK
                    case 4:
                        lstB0.Items.Add(String.Format("{0} WDT TimeCLK=> {1:X2}h",
                            i, b0));
                        break;
                    //WDT Timeout
                    case 5:
                        lstB0.Items.Add(String.Format("{0} WDT Timeout=> {1}",
                            i, b0));
                        break;

                }
            }

            lstB0.Items.Add("Write AO");
            gain = 0;
            ch = 0;
            // Each table entry is three bytes: the gain, then a high and a low data byte. The loop
            // covers channels 0-7, e.g. bytes 10-12 for CH0 through 31-33 for CH7.
            for (i = 10; i < 10 + 8 * 3; i += 3)
            {
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i, ref b0);
                gain = b0;
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i + 1, ref b0);
                b1 = b0;
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i + 2, ref b0);
                b2 = b0;
                // High byte shifted up and ORed with the low byte, e.g. 0x1F and 0xFF give 1FFF.
                lstB0.Items.Add(String.Format("CH{0} Gain {1}, ChipData {2:X4}",
                    ch, gain, ((b1 << 8) | b2)));
                ch++;
            }
            ch = 0;
            lstB0.Items.Add("Power On AO");
            // Same 3-byte layout, in bytes 40-63.
            for (i = 40; i < 40 + 8 * 3; i += 3)
            {
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i, ref b0);
                gain = b0;
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i + 1, ref b0);
                b1 = b0;
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i + 2, ref b0);
                b2 = b0;
                lstB0.Items.Add(String.Format("CH{0} Gain {1}, ChipData {2:X4}",
                    ch, gain, ((b1 << 8) | b2)));
                ch++;
            }
            //Safe Value
            ch = 0;
            lstB0.Items.Add("Safe Value");
            // Same 3-byte layout, in bytes 70-93.
            for (i = 70; i < 70 + 8 * 3; i += 3)
            {
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i, ref b0);
                gain = b0;
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i + 1, ref b0);
                b1 = b0;
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i + 2, ref b0);
                b2 = b0;
                lstB0.Items.Add(String.Format("CH{0} Gain {1}, ChipData {2:X4}",
                    ch, gain, ((b1 << 8) | b2)));
                ch++;
            }
            ch = 0;
            lstB0.Items.Add("Retentive");
            // Same 3-byte layout, in bytes 100-123.
            for (i = 100; i < 100 + 8 * 3; i += 3)
            {
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i, ref b0);
                gain = b0;
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i + 1, ref b0);
                b1 = b0;
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i + 2, ref b0);
                b2 = b0;
                lstB0.Items.Add(String.Format("CH{0} Gain {1}, ChipData {2:X4}",
                    ch, gain, ((b1 << 8) | b2)));
                ch++;
            }

            ch = 0;
            lstB0.Items.Add("Backup");
            // Same 3-byte layout, in bytes 130-153.
            for (i = 130; i < 130 + 8 * 3; i += 3)
            {
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i, ref b0);
                gain = b0;
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i + 1, ref b0);
                b1 = b0;
                pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, i + 2, ref b0);
                b2 = b0;
                lstB0.Items.Add(String.Format("CH{0} Gain {1}, ChipData {2:X4}",
                    ch, gain, ((b1 << 8) | b2)));
                ch++;
            }

            // The last two bytes of bank 0 are listed as raw hex, each with its address.
            pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, 254, ref b0);
            lstB0.Items.Add(String.Format("{0}=> {1:X2}", 254, b0));
            pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, 0, 255, ref b0);
            lstB0.Items.Add(String.Format("{0}=> {1:X2}", 255, b0));

            // Blocks 1-4 go to listBox1-4 in order; a heading names each block.
            for (block = 1; block < 5; block++)
            {
                ch = 0;
                boxs[block - 1].Items.Clear();

                switch (block)
                {
                    case 1:
                        boxs[block - 1].Items.Add("Power ON Block [" + block.ToString() + "]");
                        break;
                    case 2:
                        boxs[block - 1].Items.Add("Safe Value Block [" + block.ToString() + "]");
                        break;
                    case 3:
                        boxs[block - 1].Items.Add("Retentive 1 Block [" + block.ToString() + "]");
                        break;
                    case 4:
                        boxs[block - 1].Items.Add("Retentive 2 Block [" + block.ToString() + "]");
                        break;
                }

                boxs[block - 1].Items.Add("");
                // Reads bytes 0-123 in 31 rows of four. A Load Ch marker goes before offset 8 and
                // every 12 bytes after it (8, 20, 32 up to 116), which gives markers numbered 0-9.
                for (i = 0; i < 124; i += 4)
                {
                    //Ch: Load First 4 bytes
                    if (i == 8 || ((i - 8) % (12) == 0))
                    {
                        boxs[block - 1].Items.Add("Load Ch " + ch.ToString());
                        ch++;
                    }
                    pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, block, i, ref b0);
                    pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, block, i + 1, ref b1);
                    pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, block, i + 2, ref b2);
                    pac_i8028UNet.pac8028U.FRAM_ReadByte(slotIndex, block, i + 3, ref b3);
                    boxs[block - 1].Items.Add(String.Format("{0}=> {1:X2} {2:X2} {3:X2} {4:X2}", i,
                        b0, b1, b2, b3));
                }
            }
        }

        /// <summary>
        /// Changing the readback mode resets every gain cache, so the next poll pushes the new
        /// mode's gains into the combos.
        /// </summary>
        private void rdoDA_CheckedChanged(object sender, System.EventArgs e)
        {
            updatePreGain();
        }

        /// <summary>
        /// Resets all eight entries of each cache, whatever aoCh is, so every visible combo is set
        /// on the next read.
        /// </summary>
        private void updatePreGain()
        {
            for (int i = 0; i < 8; i++)
            {
                preChSafeGain[i] = -1;
                preChPowerGain[i] = -1;
                preChDAGain[i] = -1;
            }
        }

        private void rdoPWR_CheckedChanged(object sender, System.EventArgs e)
        {
            updatePreGain();
        }

        private void rdoSafe_CheckedChanged(object sender, System.EventArgs e)
        {
            updatePreGain();
        }

        /// <summary>
        /// Left empty; ReadBack spots format changes by comparing cboFormat with preFormat on each
        /// poll.
        /// </summary>
        private void cboFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Clears all five lists first, because LoadFRAM clears only the block lists and listBox1,
        /// not lstB0.
        /// </summary>
        private void btnFRAM_Click(object sender, System.EventArgs e)
        {
            listBox1.Items.Clear();
            listBox2.Items.Clear();
            listBox3.Items.Clear();
            listBox4.Items.Clear();
            lstB0.Items.Clear();
            LoadFRAM();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Clears the flag before Close so the polling loop ends instead of running another
            // pass.
            runFlag = false;
            Close();
        }

        /// <summary>
        /// Enables the operating-system watchdog with the timeout typed; text that is not a
        /// non-negative integer is rejected, and the 0-110 range on the label is not checked.
        /// </summary>
        private void btnOSWDT_Click(object sender, System.EventArgs e)
        {
            uint osTimeout;
            if (!UInt32.TryParse(txtOSTimeout.Text, out osTimeout))
            {
                MessageBox.Show("Timeout Error " + txtOSTimeout.Text);
                return;
            }
            PACNET.Sys.WDT.EnableWatchDog(1, osTimeout);
        }

        private void btnDisOSWDT_Click(object sender, System.EventArgs e)
        {
            PACNET.Sys.WDT.DisableWatchDog(1);
        }
        /// <summary>
        /// Puts a default value into a channel's text box when its gain changes. Index 4 gives
        /// 4.000 in Float format, any other index gives 0.000, and Hex format gives 0000 for all.
        /// It also runs whenever the code sets the combo, so it follows any such change.
        /// </summary>
        private void SelectRange(object sender, System.EventArgs e)
        {
            TextBox[] txtDA = { txtDA0, txtDA1, txtDA2, txtDA3, txtDA4, txtDA5, txtDA6, txtDA7 };
            short ch = Convert.ToInt16(((ComboBox)sender).Tag.ToString());
            ComboBox cbo = (ComboBox)sender;
            short gain = (short)cbo.SelectedIndex;
            if (gain == 4)
            {
                // Reads cboFormat directly, not useHex, so index -1 (before the first poll picks
                // Float) takes the hex default 0000.
                if (cboFormat.SelectedIndex == 0)
                    txtDA[ch].Text = "4.000";
                else
                    txtDA[ch].Text = "0000";
            }
            else
            {
                if (cboFormat.SelectedIndex == 0)
                    txtDA[ch].Text = "0.000";
                else
                    txtDA[ch].Text = "0000";
            }
        }
    }
}
