/*
 * Provides a Windows Forms window for editing display timing values, LCD signal polarity flags,
 * per-port GPIO direction and default state, hardware flags and a free comment, and hands them to
 * a SettingsDataHandler that writes XML files or a binary settings file. All data passes through
 * the handler's settingsData. MoveDataFromControlsToHandlerStruct copies every control into it
 * before any save or generate, and MoveDataFromHandlerStructToControls copies it back after a
 * load. The constructor reads ControlContent.xml if it exists, and closing the form writes it
 * again, so the last state carries over to the next start. Nearly every input control raises
 * DataChangeEvent, which greys the Generate button and keeps numeric boxes to in-range digits and
 * the backlight box to a single letter A to I.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
namespace LantaLor
{
  public class MainWindow : System.Windows.Forms.Form
  {
    /// <summary>
    /// Container for designer components. Dispose releases it only when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TextBox TextBoxDisplayID;
    private System.Windows.Forms.TextBox TextBoxXRes;
    private System.Windows.Forms.TextBox TextBoxYRes;
    private System.Windows.Forms.TextBox TextBoxPixClock;
    private System.Windows.Forms.TextBox TextBoxHSW;
    private System.Windows.Forms.TextBox TextBoxVSW;
    private System.Windows.Forms.TextBox TextBoxHFP;
    private System.Windows.Forms.Label labelDisplayID;
    private System.Windows.Forms.Label labelXRes;
    private System.Windows.Forms.Label labelYRes;
    private System.Windows.Forms.Label labelPixClock;
    private System.Windows.Forms.Label labelHSW;
    private System.Windows.Forms.Label labelVSW;
    private System.Windows.Forms.TextBox TextBoxHBP;
    private System.Windows.Forms.TextBox TextBoxVFP;
    private System.Windows.Forms.TextBox TextBoxVBP;
    private System.Windows.Forms.TextBox TextBoxDatalines;
    private System.Windows.Forms.Label labelHFP;
    private System.Windows.Forms.Label labelHBP;
    private System.Windows.Forms.Label labelVFP;
    private System.Windows.Forms.Label labelVBP;
    private System.Windows.Forms.Label labelDatalines;
    private System.Windows.Forms.TextBox TextBoxACB;
    private System.Windows.Forms.TextBox TextBoxACBI;
    private System.Windows.Forms.Label labelACB;
    private System.Windows.Forms.Label labelACBI;
    private System.Windows.Forms.GroupBox groupBoxPassiveMatrix;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label labelUnitACBI;
    private System.Windows.Forms.Label labelUnitACB;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.CheckBox checkBoxIDATA;
    private System.Windows.Forms.CheckBox checkBoxIOE;
    private System.Windows.Forms.CheckBox checkBoxIPC;
    private System.Windows.Forms.CheckBox checkBoxIHS;
    private System.Windows.Forms.CheckBox checkBoxIVS;
    private System.Windows.Forms.Label labelUnitDatalines;
    private System.Windows.Forms.Label labelUnitHFP;
    private System.Windows.Forms.Label labelUnitHBP;
    private System.Windows.Forms.Label labelUnitVBP;
    private System.Windows.Forms.Label labelUnitVFP;
    private System.Windows.Forms.Label labelUnitVSW;
    private System.Windows.Forms.Label labelUnitHSW;
    private System.Windows.Forms.Label labelUnitPixClock;
    private System.Windows.Forms.Label labelUnitYRes;
    private System.Windows.Forms.Label labelUnitXRes;
    private System.Windows.Forms.Label labelStateCheckboxes;
    private System.Windows.Forms.Label labelBacklightEnableGPIO;
    private System.Windows.Forms.TextBox TextBoxBacklightEnableGPIO;
    private System.Windows.Forms.CheckBox checkBoxPWM_POL;
    private System.Windows.Forms.CheckBox checkBoxACT_PAS;
    private System.Windows.Forms.CheckBox checkBoxIBL;
    private System.Windows.Forms.TabControl tabControlDisplayHardware;
    private System.Windows.Forms.TabPage tabPageDisplaySettings;
    private System.Windows.Forms.TabPage tabPageHardwareSettings;
    private System.Windows.Forms.GroupBox groupBox7;
    private System.Windows.Forms.GroupBox groupBox8;
    private System.Windows.Forms.CheckBox checkBoxUpdateUSBHost2;
    private System.Windows.Forms.CheckBox checkBoxUpdateEthernet;
    private System.Windows.Forms.CheckBox checkBoxUpdateUSBOTG;
    private System.Windows.Forms.CheckBox checkBoxUpdateUSBHost1;
    private System.Windows.Forms.CheckBox checkBoxUpdateSDMMC;
    private System.Windows.Forms.CheckBox checkBoxUpdateMicroSD;
    private System.Windows.Forms.CheckBox checkBoxLcdMode;
    private System.Windows.Forms.CheckBox checkBoxSilentMode;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.CheckBox checkBoxSTATE_GPIOI;
    private System.Windows.Forms.CheckBox checkBoxSTATE_GPIOH;
    private System.Windows.Forms.CheckBox checkBoxSTATE_GPIOG;
    private System.Windows.Forms.CheckBox checkBoxSTATE_GPIOF;
    private System.Windows.Forms.CheckBox checkBoxSTATE_GPIOE;
    private System.Windows.Forms.CheckBox checkBoxSTATE_GPIOD;
    private System.Windows.Forms.CheckBox checkBoxSTATE_GPIOC;
    private System.Windows.Forms.CheckBox checkBoxSTATE_GPIOB;
    private System.Windows.Forms.CheckBox checkBoxSTATE_GPIOA;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.CheckBox checkBoxDIR_GPIOI;
    private System.Windows.Forms.CheckBox checkBoxDIR_GPIOH;
    private System.Windows.Forms.CheckBox checkBoxDIR_GPIOG;
    private System.Windows.Forms.CheckBox checkBoxDIR_GPIOF;
    private System.Windows.Forms.CheckBox checkBoxDIR_GPIOE;
    private System.Windows.Forms.CheckBox checkBoxDIR_GPIOD;
    private System.Windows.Forms.CheckBox checkBoxDIR_GPIOC;
    private System.Windows.Forms.CheckBox checkBoxDIR_GPIOB;
    private System.Windows.Forms.CheckBox checkBoxDIR_GPIOA;
    private System.Windows.Forms.Button buttonLoad;
    private System.Windows.Forms.Button buttonSave;
    private System.Windows.Forms.Button buttonGenerate;
    private System.Windows.Forms.TextBox textBoxComment;
    private System.Windows.Forms.Label labelComment;
    private System.Windows.Forms.Button buttonExit;
    private System.Windows.Forms.CheckBox checkBoxLockConsole;
    /// <summary>
    /// The one data object shared by the load, save, generate and close paths. Each Move method
    /// overwrites its settingsData field by field, so the controls and this struct agree only right
    /// after one of those calls.
    /// </summary>
    private SettingsDataHandler mySettingsDataHandler;
    /// <summary>
    /// Built in the constructor and attached to the form through the Menu property.
    /// </summary>
    private System.Windows.Forms.MainMenu MyMenu;

    /// <summary>
    /// With disposing true, the components container is released first. base.Dispose then handles
    /// the form and its child controls.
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
    /// Creates every control, sets its position, size and tab order, and nests controls into group
    /// boxes and tab pages. It wires each text box's TextChanged and each check box's
    /// CheckedChanged to DataChangeEvent, the four buttons to their Click handlers, and FormClosing
    /// to MainWindow_FormClosing. Layout is suspended while this happens and resumed at the end.
    /// The constructor must call it before touching any control.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
      this.TextBoxDisplayID = new System.Windows.Forms.TextBox();
      this.TextBoxXRes = new System.Windows.Forms.TextBox();
      this.TextBoxYRes = new System.Windows.Forms.TextBox();
      this.TextBoxPixClock = new System.Windows.Forms.TextBox();
      this.TextBoxHSW = new System.Windows.Forms.TextBox();
      this.TextBoxVSW = new System.Windows.Forms.TextBox();
      this.TextBoxHFP = new System.Windows.Forms.TextBox();
      this.labelDisplayID = new System.Windows.Forms.Label();
      this.labelXRes = new System.Windows.Forms.Label();
      this.labelYRes = new System.Windows.Forms.Label();
      this.labelPixClock = new System.Windows.Forms.Label();
      this.labelHSW = new System.Windows.Forms.Label();
      this.labelVSW = new System.Windows.Forms.Label();
      this.TextBoxHBP = new System.Windows.Forms.TextBox();
      this.TextBoxVFP = new System.Windows.Forms.TextBox();
      this.TextBoxVBP = new System.Windows.Forms.TextBox();
      this.TextBoxDatalines = new System.Windows.Forms.TextBox();
      this.labelHFP = new System.Windows.Forms.Label();
      this.labelHBP = new System.Windows.Forms.Label();
      this.labelVFP = new System.Windows.Forms.Label();
      this.labelVBP = new System.Windows.Forms.Label();
      this.labelDatalines = new System.Windows.Forms.Label();
      this.TextBoxACB = new System.Windows.Forms.TextBox();
      this.TextBoxACBI = new System.Windows.Forms.TextBox();
      this.labelACB = new System.Windows.Forms.Label();
      this.labelACBI = new System.Windows.Forms.Label();
      this.groupBoxPassiveMatrix = new System.Windows.Forms.GroupBox();
      this.label25 = new System.Windows.Forms.Label();
      this.labelUnitACBI = new System.Windows.Forms.Label();
      this.labelUnitACB = new System.Windows.Forms.Label();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.labelStateCheckboxes = new System.Windows.Forms.Label();
      this.labelBacklightEnableGPIO = new System.Windows.Forms.Label();
      this.TextBoxBacklightEnableGPIO = new System.Windows.Forms.TextBox();
      this.checkBoxPWM_POL = new System.Windows.Forms.CheckBox();
      this.checkBoxACT_PAS = new System.Windows.Forms.CheckBox();
      this.checkBoxIDATA = new System.Windows.Forms.CheckBox();
      this.checkBoxIBL = new System.Windows.Forms.CheckBox();
      this.checkBoxIOE = new System.Windows.Forms.CheckBox();
      this.checkBoxIPC = new System.Windows.Forms.CheckBox();
      this.checkBoxIHS = new System.Windows.Forms.CheckBox();
      this.checkBoxIVS = new System.Windows.Forms.CheckBox();
      this.labelUnitDatalines = new System.Windows.Forms.Label();
      this.labelUnitHFP = new System.Windows.Forms.Label();
      this.labelUnitHBP = new System.Windows.Forms.Label();
      this.labelUnitVBP = new System.Windows.Forms.Label();
      this.labelUnitVFP = new System.Windows.Forms.Label();
      this.labelUnitVSW = new System.Windows.Forms.Label();
      this.labelUnitHSW = new System.Windows.Forms.Label();
      this.labelUnitPixClock = new System.Windows.Forms.Label();
      this.labelUnitYRes = new System.Windows.Forms.Label();
      this.labelUnitXRes = new System.Windows.Forms.Label();
      this.tabControlDisplayHardware = new System.Windows.Forms.TabControl();
      this.tabPageDisplaySettings = new System.Windows.Forms.TabPage();
      this.tabPageHardwareSettings = new System.Windows.Forms.TabPage();
      this.groupBox7 = new System.Windows.Forms.GroupBox();
      this.groupBox8 = new System.Windows.Forms.GroupBox();
      this.checkBoxUpdateUSBHost2 = new System.Windows.Forms.CheckBox();
      this.checkBoxUpdateEthernet = new System.Windows.Forms.CheckBox();
      this.checkBoxUpdateUSBOTG = new System.Windows.Forms.CheckBox();
      this.checkBoxUpdateUSBHost1 = new System.Windows.Forms.CheckBox();
      this.checkBoxUpdateSDMMC = new System.Windows.Forms.CheckBox();
      this.checkBoxUpdateMicroSD = new System.Windows.Forms.CheckBox();
      this.checkBoxLockConsole = new System.Windows.Forms.CheckBox();
      this.checkBoxLcdMode = new System.Windows.Forms.CheckBox();
      this.checkBoxSilentMode = new System.Windows.Forms.CheckBox();
      this.groupBox6 = new System.Windows.Forms.GroupBox();
      this.checkBoxSTATE_GPIOI = new System.Windows.Forms.CheckBox();
      this.checkBoxSTATE_GPIOH = new System.Windows.Forms.CheckBox();
      this.checkBoxSTATE_GPIOG = new System.Windows.Forms.CheckBox();
      this.checkBoxSTATE_GPIOF = new System.Windows.Forms.CheckBox();
      this.checkBoxSTATE_GPIOE = new System.Windows.Forms.CheckBox();
      this.checkBoxSTATE_GPIOD = new System.Windows.Forms.CheckBox();
      this.checkBoxSTATE_GPIOC = new System.Windows.Forms.CheckBox();
      this.checkBoxSTATE_GPIOB = new System.Windows.Forms.CheckBox();
      this.checkBoxSTATE_GPIOA = new System.Windows.Forms.CheckBox();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.checkBoxDIR_GPIOI = new System.Windows.Forms.CheckBox();
      this.checkBoxDIR_GPIOH = new System.Windows.Forms.CheckBox();
      this.checkBoxDIR_GPIOG = new System.Windows.Forms.CheckBox();
      this.checkBoxDIR_GPIOF = new System.Windows.Forms.CheckBox();
      this.checkBoxDIR_GPIOE = new System.Windows.Forms.CheckBox();
      this.checkBoxDIR_GPIOD = new System.Windows.Forms.CheckBox();
      this.checkBoxDIR_GPIOC = new System.Windows.Forms.CheckBox();
      this.checkBoxDIR_GPIOB = new System.Windows.Forms.CheckBox();
      this.checkBoxDIR_GPIOA = new System.Windows.Forms.CheckBox();
      this.buttonLoad = new System.Windows.Forms.Button();
      this.buttonSave = new System.Windows.Forms.Button();
      this.buttonGenerate = new System.Windows.Forms.Button();
      this.textBoxComment = new System.Windows.Forms.TextBox();
      this.labelComment = new System.Windows.Forms.Label();
      this.buttonExit = new System.Windows.Forms.Button();
      this.groupBoxPassiveMatrix.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.tabControlDisplayHardware.SuspendLayout();
      this.tabPageDisplaySettings.SuspendLayout();
      this.tabPageHardwareSettings.SuspendLayout();
      this.groupBox7.SuspendLayout();
      this.groupBox8.SuspendLayout();
      this.groupBox6.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.SuspendLayout();
      // 
      // TextBoxDisplayID
      // 
      this.TextBoxDisplayID.Location = new System.Drawing.Point(184, 20);
      this.TextBoxDisplayID.Name = "TextBoxDisplayID";
      this.TextBoxDisplayID.Size = new System.Drawing.Size(122, 20);
      this.TextBoxDisplayID.TabIndex = 1;
      this.TextBoxDisplayID.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // TextBoxXRes
      // 
      this.TextBoxXRes.Location = new System.Drawing.Point(184, 46);
      this.TextBoxXRes.Name = "TextBoxXRes";
      this.TextBoxXRes.Size = new System.Drawing.Size(122, 20);
      this.TextBoxXRes.TabIndex = 2;
      this.TextBoxXRes.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // TextBoxYRes
      // 
      this.TextBoxYRes.Location = new System.Drawing.Point(184, 72);
      this.TextBoxYRes.Name = "TextBoxYRes";
      this.TextBoxYRes.Size = new System.Drawing.Size(122, 20);
      this.TextBoxYRes.TabIndex = 3;
      this.TextBoxYRes.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // TextBoxPixClock
      // 
      this.TextBoxPixClock.Location = new System.Drawing.Point(184, 98);
      this.TextBoxPixClock.Name = "TextBoxPixClock";
      this.TextBoxPixClock.Size = new System.Drawing.Size(122, 20);
      this.TextBoxPixClock.TabIndex = 4;
      this.TextBoxPixClock.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // TextBoxHSW
      // 
      this.TextBoxHSW.Location = new System.Drawing.Point(184, 124);
      this.TextBoxHSW.Name = "TextBoxHSW";
      this.TextBoxHSW.Size = new System.Drawing.Size(122, 20);
      this.TextBoxHSW.TabIndex = 5;
      this.TextBoxHSW.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // TextBoxVSW
      // 
      this.TextBoxVSW.Location = new System.Drawing.Point(184, 150);
      this.TextBoxVSW.Name = "TextBoxVSW";
      this.TextBoxVSW.Size = new System.Drawing.Size(122, 20);
      this.TextBoxVSW.TabIndex = 6;
      this.TextBoxVSW.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // TextBoxHFP
      // 
      this.TextBoxHFP.Location = new System.Drawing.Point(184, 176);
      this.TextBoxHFP.Name = "TextBoxHFP";
      this.TextBoxHFP.Size = new System.Drawing.Size(122, 20);
      this.TextBoxHFP.TabIndex = 7;
      this.TextBoxHFP.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // labelDisplayID
      // 
      this.labelDisplayID.AutoSize = true;
      this.labelDisplayID.Location = new System.Drawing.Point(123, 23);
      this.labelDisplayID.Name = "labelDisplayID";
      this.labelDisplayID.Size = new System.Drawing.Size(55, 13);
      this.labelDisplayID.TabIndex = 9;
      this.labelDisplayID.Text = "Display ID";
      // 
      // labelXRes
      // 
      this.labelXRes.AutoSize = true;
      this.labelXRes.Location = new System.Drawing.Point(111, 49);
      this.labelXRes.Name = "labelXRes";
      this.labelXRes.Size = new System.Drawing.Size(67, 13);
      this.labelXRes.TabIndex = 10;
      this.labelXRes.Text = "X Resolution";
      // 
      // labelYRes
      // 
      this.labelYRes.AutoSize = true;
      this.labelYRes.Location = new System.Drawing.Point(111, 75);
      this.labelYRes.Name = "labelYRes";
      this.labelYRes.Size = new System.Drawing.Size(67, 13);
      this.labelYRes.TabIndex = 10;
      this.labelYRes.Text = "Y Resolution";
      // 
      // labelPixClock
      // 
      this.labelPixClock.AutoSize = true;
      this.labelPixClock.Location = new System.Drawing.Point(119, 101);
      this.labelPixClock.Name = "labelPixClock";
      this.labelPixClock.Size = new System.Drawing.Size(59, 13);
      this.labelPixClock.TabIndex = 11;
      this.labelPixClock.Text = "Pixel Clock";
      // 
      // labelHSW
      // 
      this.labelHSW.AutoSize = true;
      this.labelHSW.Location = new System.Drawing.Point(15, 127);
      this.labelHSW.Name = "labelHSW";
      this.labelHSW.Size = new System.Drawing.Size(163, 13);
      this.labelHSW.TabIndex = 12;
      this.labelHSW.Text = "Horizontal Synchronization Width";
      // 
      // labelVSW
      // 
      this.labelVSW.AutoSize = true;
      this.labelVSW.Location = new System.Drawing.Point(27, 153);
      this.labelVSW.Name = "labelVSW";
      this.labelVSW.Size = new System.Drawing.Size(151, 13);
      this.labelVSW.TabIndex = 13;
      this.labelVSW.Text = "Vertical Synchronization Width";
      // 
      // TextBoxHBP
      // 
      this.TextBoxHBP.Location = new System.Drawing.Point(184, 202);
      this.TextBoxHBP.Name = "TextBoxHBP";
      this.TextBoxHBP.Size = new System.Drawing.Size(122, 20);
      this.TextBoxHBP.TabIndex = 14;
      this.TextBoxHBP.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // TextBoxVFP
      // 
      this.TextBoxVFP.Location = new System.Drawing.Point(184, 228);
      this.TextBoxVFP.Name = "TextBoxVFP";
      this.TextBoxVFP.Size = new System.Drawing.Size(122, 20);
      this.TextBoxVFP.TabIndex = 15;
      this.TextBoxVFP.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // TextBoxVBP
      // 
      this.TextBoxVBP.Location = new System.Drawing.Point(184, 254);
      this.TextBoxVBP.Name = "TextBoxVBP";
      this.TextBoxVBP.Size = new System.Drawing.Size(122, 20);
      this.TextBoxVBP.TabIndex = 16;
      this.TextBoxVBP.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // TextBoxDatalines
      // 
      this.TextBoxDatalines.Location = new System.Drawing.Point(184, 280);
      this.TextBoxDatalines.Name = "TextBoxDatalines";
      this.TextBoxDatalines.Size = new System.Drawing.Size(122, 20);
      this.TextBoxDatalines.TabIndex = 17;
      this.TextBoxDatalines.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // labelHFP
      // 
      this.labelHFP.AutoSize = true;
      this.labelHFP.Location = new System.Drawing.Point(66, 179);
      this.labelHFP.Name = "labelHFP";
      this.labelHFP.Size = new System.Drawing.Size(112, 13);
      this.labelHFP.TabIndex = 18;
      this.labelHFP.Text = "Horizontal Front Porch";
      // 
      // labelHBP
      // 
      this.labelHBP.AutoSize = true;
      this.labelHBP.Location = new System.Drawing.Point(65, 205);
      this.labelHBP.Name = "labelHBP";
      this.labelHBP.Size = new System.Drawing.Size(113, 13);
      this.labelHBP.TabIndex = 19;
      this.labelHBP.Text = "Horizontal Back Porch";
      // 
      // labelVFP
      // 
      this.labelVFP.AutoSize = true;
      this.labelVFP.Location = new System.Drawing.Point(78, 231);
      this.labelVFP.Name = "labelVFP";
      this.labelVFP.Size = new System.Drawing.Size(100, 13);
      this.labelVFP.TabIndex = 20;
      this.labelVFP.Text = "Vertical Front Porch";
      // 
      // labelVBP
      // 
      this.labelVBP.AutoSize = true;
      this.labelVBP.Location = new System.Drawing.Point(77, 257);
      this.labelVBP.Name = "labelVBP";
      this.labelVBP.Size = new System.Drawing.Size(101, 13);
      this.labelVBP.TabIndex = 21;
      this.labelVBP.Text = "Vertical Back Porch";
      // 
      // labelDatalines
      // 
      this.labelDatalines.AutoSize = true;
      this.labelDatalines.Location = new System.Drawing.Point(127, 283);
      this.labelDatalines.Name = "labelDatalines";
      this.labelDatalines.Size = new System.Drawing.Size(51, 13);
      this.labelDatalines.TabIndex = 22;
      this.labelDatalines.Text = "Datalines";
      // 
      // TextBoxACB
      // 
      this.TextBoxACB.Location = new System.Drawing.Point(171, 21);
      this.TextBoxACB.Name = "TextBoxACB";
      this.TextBoxACB.Size = new System.Drawing.Size(122, 20);
      this.TextBoxACB.TabIndex = 23;
      this.TextBoxACB.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // TextBoxACBI
      // 
      this.TextBoxACBI.Location = new System.Drawing.Point(171, 47);
      this.TextBoxACBI.Name = "TextBoxACBI";
      this.TextBoxACBI.Size = new System.Drawing.Size(122, 20);
      this.TextBoxACBI.TabIndex = 24;
      this.TextBoxACBI.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // labelACB
      // 
      this.labelACB.AutoSize = true;
      this.labelACB.Location = new System.Drawing.Point(71, 24);
      this.labelACB.Name = "labelACB";
      this.labelACB.Size = new System.Drawing.Size(94, 13);
      this.labelACB.TabIndex = 25;
      this.labelACB.Text = "AC Bias frequency";
      // 
      // labelACBI
      // 
      this.labelACBI.AutoSize = true;
      this.labelACBI.Location = new System.Drawing.Point(12, 50);
      this.labelACBI.Name = "labelACBI";
      this.labelACBI.Size = new System.Drawing.Size(153, 13);
      this.labelACBI.TabIndex = 26;
      this.labelACBI.Text = "AC Bias transitions per interrupt";
      // 
      // groupBoxPassiveMatrix
      // 
      this.groupBoxPassiveMatrix.Controls.Add(this.label25);
      this.groupBoxPassiveMatrix.Controls.Add(this.labelUnitACBI);
      this.groupBoxPassiveMatrix.Controls.Add(this.labelUnitACB);
      this.groupBoxPassiveMatrix.Controls.Add(this.labelACBI);
      this.groupBoxPassiveMatrix.Controls.Add(this.labelACB);
      this.groupBoxPassiveMatrix.Controls.Add(this.TextBoxACBI);
      this.groupBoxPassiveMatrix.Controls.Add(this.TextBoxACB);
      this.groupBoxPassiveMatrix.Location = new System.Drawing.Point(13, 306);
      this.groupBoxPassiveMatrix.Name = "groupBoxPassiveMatrix";
      this.groupBoxPassiveMatrix.Size = new System.Drawing.Size(381, 83);
      this.groupBoxPassiveMatrix.TabIndex = 33;
      this.groupBoxPassiveMatrix.TabStop = false;
      this.groupBoxPassiveMatrix.Text = "Only for Passive Matrix Displays";
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.Location = new System.Drawing.Point(315, 34);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(0, 13);
      this.label25.TabIndex = 30;
      // 
      // labelUnitACBI
      // 
      this.labelUnitACBI.AutoSize = true;
      this.labelUnitACBI.Location = new System.Drawing.Point(299, 50);
      this.labelUnitACBI.Name = "labelUnitACBI";
      this.labelUnitACBI.Size = new System.Drawing.Size(35, 13);
      this.labelUnitACBI.TabIndex = 29;
      this.labelUnitACBI.Text = "Count";
      // 
      // labelUnitACB
      // 
      this.labelUnitACB.AutoSize = true;
      this.labelUnitACB.Location = new System.Drawing.Point(299, 24);
      this.labelUnitACB.Name = "labelUnitACB";
      this.labelUnitACB.Size = new System.Drawing.Size(62, 13);
      this.labelUnitACB.TabIndex = 28;
      this.labelUnitACB.Text = "Line Clocks";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.labelStateCheckboxes);
      this.groupBox2.Controls.Add(this.labelBacklightEnableGPIO);
      this.groupBox2.Controls.Add(this.TextBoxBacklightEnableGPIO);
      this.groupBox2.Controls.Add(this.checkBoxPWM_POL);
      this.groupBox2.Controls.Add(this.checkBoxACT_PAS);
      this.groupBox2.Controls.Add(this.checkBoxIDATA);
      this.groupBox2.Controls.Add(this.checkBoxIBL);
      this.groupBox2.Controls.Add(this.checkBoxIOE);
      this.groupBox2.Controls.Add(this.checkBoxIPC);
      this.groupBox2.Controls.Add(this.checkBoxIHS);
      this.groupBox2.Controls.Add(this.checkBoxIVS);
      this.groupBox2.Location = new System.Drawing.Point(405, 23);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(256, 366);
      this.groupBox2.TabIndex = 32;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "LCD Config Flags";
      // 
      // labelStateCheckboxes
      // 
      this.labelStateCheckboxes.AutoSize = true;
      this.labelStateCheckboxes.Location = new System.Drawing.Point(35, 304);
      this.labelStateCheckboxes.Name = "labelStateCheckboxes";
      this.labelStateCheckboxes.Size = new System.Drawing.Size(169, 13);
      this.labelStateCheckboxes.TabIndex = 34;
      this.labelStateCheckboxes.Text = "checked = active low, falling edge";
      // 
      // labelBacklightEnableGPIO
      // 
      this.labelBacklightEnableGPIO.AutoSize = true;
      this.labelBacklightEnableGPIO.Location = new System.Drawing.Point(48, 208);
      this.labelBacklightEnableGPIO.Name = "labelBacklightEnableGPIO";
      this.labelBacklightEnableGPIO.Size = new System.Drawing.Size(205, 13);
      this.labelBacklightEnableGPIO.TabIndex = 33;
      this.labelBacklightEnableGPIO.Text = "Backlight Enable GPIO(A-I, Blank=No BE)";
      // 
      // TextBoxBacklightEnableGPIO
      // 
      this.TextBoxBacklightEnableGPIO.Location = new System.Drawing.Point(24, 205);
      this.TextBoxBacklightEnableGPIO.Name = "TextBoxBacklightEnableGPIO";
      this.TextBoxBacklightEnableGPIO.Size = new System.Drawing.Size(22, 20);
      this.TextBoxBacklightEnableGPIO.TabIndex = 32;
      this.TextBoxBacklightEnableGPIO.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxPWM_POL
      // 
      this.checkBoxPWM_POL.AutoSize = true;
      this.checkBoxPWM_POL.Location = new System.Drawing.Point(33, 181);
      this.checkBoxPWM_POL.Name = "checkBoxPWM_POL";
      this.checkBoxPWM_POL.Size = new System.Drawing.Size(179, 17);
      this.checkBoxPWM_POL.TabIndex = 31;
      this.checkBoxPWM_POL.Text = "Inverted Backlight PWM Polarity";
      this.checkBoxPWM_POL.UseVisualStyleBackColor = true;
      this.checkBoxPWM_POL.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxACT_PAS
      // 
      this.checkBoxACT_PAS.AutoSize = true;
      this.checkBoxACT_PAS.Location = new System.Drawing.Point(33, 155);
      this.checkBoxACT_PAS.Name = "checkBoxACT_PAS";
      this.checkBoxACT_PAS.Size = new System.Drawing.Size(141, 17);
      this.checkBoxACT_PAS.TabIndex = 31;
      this.checkBoxACT_PAS.Text = "Is Active Matrix Display?";
      this.checkBoxACT_PAS.UseVisualStyleBackColor = true;
      this.checkBoxACT_PAS.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxIDATA
      // 
      this.checkBoxIDATA.AutoSize = true;
      this.checkBoxIDATA.Location = new System.Drawing.Point(33, 129);
      this.checkBoxIDATA.Name = "checkBoxIDATA";
      this.checkBoxIDATA.Size = new System.Drawing.Size(94, 17);
      this.checkBoxIDATA.TabIndex = 31;
      this.checkBoxIDATA.Text = "Inverted Data ";
      this.checkBoxIDATA.UseVisualStyleBackColor = true;
      this.checkBoxIDATA.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxIBL
      // 
      this.checkBoxIBL.AutoSize = true;
      this.checkBoxIBL.Location = new System.Drawing.Point(33, 233);
      this.checkBoxIBL.Name = "checkBoxIBL";
      this.checkBoxIBL.Size = new System.Drawing.Size(148, 17);
      this.checkBoxIBL.TabIndex = 31;
      this.checkBoxIBL.Text = "Inverted Backlight Enable";
      this.checkBoxIBL.UseVisualStyleBackColor = true;
      this.checkBoxIBL.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxIOE
      // 
      this.checkBoxIOE.AutoSize = true;
      this.checkBoxIOE.Location = new System.Drawing.Point(33, 103);
      this.checkBoxIOE.Name = "checkBoxIOE";
      this.checkBoxIOE.Size = new System.Drawing.Size(136, 17);
      this.checkBoxIOE.TabIndex = 31;
      this.checkBoxIOE.Text = "Inverted Output Enable";
      this.checkBoxIOE.UseVisualStyleBackColor = true;
      this.checkBoxIOE.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxIPC
      // 
      this.checkBoxIPC.AutoSize = true;
      this.checkBoxIPC.Location = new System.Drawing.Point(33, 77);
      this.checkBoxIPC.Name = "checkBoxIPC";
      this.checkBoxIPC.Size = new System.Drawing.Size(120, 17);
      this.checkBoxIPC.TabIndex = 31;
      this.checkBoxIPC.Text = "Inverted Pixel Clock";
      this.checkBoxIPC.UseVisualStyleBackColor = true;
      this.checkBoxIPC.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxIHS
      // 
      this.checkBoxIHS.AutoSize = true;
      this.checkBoxIHS.Location = new System.Drawing.Point(33, 51);
      this.checkBoxIHS.Name = "checkBoxIHS";
      this.checkBoxIHS.Size = new System.Drawing.Size(171, 17);
      this.checkBoxIHS.TabIndex = 31;
      this.checkBoxIHS.Text = "Inverted Horizontal Sync Pulse";
      this.checkBoxIHS.UseVisualStyleBackColor = true;
      this.checkBoxIHS.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxIVS
      // 
      this.checkBoxIVS.AutoSize = true;
      this.checkBoxIVS.Location = new System.Drawing.Point(33, 27);
      this.checkBoxIVS.Name = "checkBoxIVS";
      this.checkBoxIVS.Size = new System.Drawing.Size(159, 17);
      this.checkBoxIVS.TabIndex = 31;
      this.checkBoxIVS.Text = "Inverted Vertical Sync Pulse";
      this.checkBoxIVS.UseVisualStyleBackColor = true;
      this.checkBoxIVS.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // labelUnitDatalines
      // 
      this.labelUnitDatalines.AutoSize = true;
      this.labelUnitDatalines.Location = new System.Drawing.Point(312, 283);
      this.labelUnitDatalines.Name = "labelUnitDatalines";
      this.labelUnitDatalines.Size = new System.Drawing.Size(35, 13);
      this.labelUnitDatalines.TabIndex = 29;
      this.labelUnitDatalines.Text = "Count";
      // 
      // labelUnitHFP
      // 
      this.labelUnitHFP.AutoSize = true;
      this.labelUnitHFP.Location = new System.Drawing.Point(312, 179);
      this.labelUnitHFP.Name = "labelUnitHFP";
      this.labelUnitHFP.Size = new System.Drawing.Size(64, 13);
      this.labelUnitHFP.TabIndex = 28;
      this.labelUnitHFP.Text = "Pixel Clocks";
      // 
      // labelUnitHBP
      // 
      this.labelUnitHBP.AutoSize = true;
      this.labelUnitHBP.Location = new System.Drawing.Point(312, 205);
      this.labelUnitHBP.Name = "labelUnitHBP";
      this.labelUnitHBP.Size = new System.Drawing.Size(64, 13);
      this.labelUnitHBP.TabIndex = 28;
      this.labelUnitHBP.Text = "Pixel Clocks";
      // 
      // labelUnitVBP
      // 
      this.labelUnitVBP.AutoSize = true;
      this.labelUnitVBP.Location = new System.Drawing.Point(312, 257);
      this.labelUnitVBP.Name = "labelUnitVBP";
      this.labelUnitVBP.Size = new System.Drawing.Size(62, 13);
      this.labelUnitVBP.TabIndex = 28;
      this.labelUnitVBP.Text = "Line Clocks";
      // 
      // labelUnitVFP
      // 
      this.labelUnitVFP.AutoSize = true;
      this.labelUnitVFP.Location = new System.Drawing.Point(312, 231);
      this.labelUnitVFP.Name = "labelUnitVFP";
      this.labelUnitVFP.Size = new System.Drawing.Size(62, 13);
      this.labelUnitVFP.TabIndex = 28;
      this.labelUnitVFP.Text = "Line Clocks";
      // 
      // labelUnitVSW
      // 
      this.labelUnitVSW.AutoSize = true;
      this.labelUnitVSW.Location = new System.Drawing.Point(312, 153);
      this.labelUnitVSW.Name = "labelUnitVSW";
      this.labelUnitVSW.Size = new System.Drawing.Size(62, 13);
      this.labelUnitVSW.TabIndex = 28;
      this.labelUnitVSW.Text = "Line Clocks";
      // 
      // labelUnitHSW
      // 
      this.labelUnitHSW.AutoSize = true;
      this.labelUnitHSW.Location = new System.Drawing.Point(312, 127);
      this.labelUnitHSW.Name = "labelUnitHSW";
      this.labelUnitHSW.Size = new System.Drawing.Size(64, 13);
      this.labelUnitHSW.TabIndex = 28;
      this.labelUnitHSW.Text = "Pixel Clocks";
      // 
      // labelUnitPixClock
      // 
      this.labelUnitPixClock.AutoSize = true;
      this.labelUnitPixClock.Location = new System.Drawing.Point(312, 101);
      this.labelUnitPixClock.Name = "labelUnitPixClock";
      this.labelUnitPixClock.Size = new System.Drawing.Size(26, 13);
      this.labelUnitPixClock.TabIndex = 27;
      this.labelUnitPixClock.Text = "kHz";
      // 
      // labelUnitYRes
      // 
      this.labelUnitYRes.AutoSize = true;
      this.labelUnitYRes.Location = new System.Drawing.Point(312, 75);
      this.labelUnitYRes.Name = "labelUnitYRes";
      this.labelUnitYRes.Size = new System.Drawing.Size(29, 13);
      this.labelUnitYRes.TabIndex = 27;
      this.labelUnitYRes.Text = "Pixel";
      // 
      // labelUnitXRes
      // 
      this.labelUnitXRes.AutoSize = true;
      this.labelUnitXRes.Location = new System.Drawing.Point(312, 49);
      this.labelUnitXRes.Name = "labelUnitXRes";
      this.labelUnitXRes.Size = new System.Drawing.Size(29, 13);
      this.labelUnitXRes.TabIndex = 27;
      this.labelUnitXRes.Text = "Pixel";
      // 
      // tabControlDisplayHardware
      // 
      this.tabControlDisplayHardware.Controls.Add(this.tabPageDisplaySettings);
      this.tabControlDisplayHardware.Controls.Add(this.tabPageHardwareSettings);
      this.tabControlDisplayHardware.Location = new System.Drawing.Point(11, 66);
      this.tabControlDisplayHardware.Name = "tabControlDisplayHardware";
      this.tabControlDisplayHardware.SelectedIndex = 0;
      this.tabControlDisplayHardware.Size = new System.Drawing.Size(693, 431);
      this.tabControlDisplayHardware.TabIndex = 29;
      // 
      // tabPageDisplaySettings
      // 
      this.tabPageDisplaySettings.Controls.Add(this.groupBoxPassiveMatrix);
      this.tabPageDisplaySettings.Controls.Add(this.groupBox2);
      this.tabPageDisplaySettings.Controls.Add(this.TextBoxDisplayID);
      this.tabPageDisplaySettings.Controls.Add(this.labelUnitDatalines);
      this.tabPageDisplaySettings.Controls.Add(this.TextBoxXRes);
      this.tabPageDisplaySettings.Controls.Add(this.labelUnitHFP);
      this.tabPageDisplaySettings.Controls.Add(this.TextBoxYRes);
      this.tabPageDisplaySettings.Controls.Add(this.labelUnitHBP);
      this.tabPageDisplaySettings.Controls.Add(this.TextBoxPixClock);
      this.tabPageDisplaySettings.Controls.Add(this.labelUnitVBP);
      this.tabPageDisplaySettings.Controls.Add(this.TextBoxHSW);
      this.tabPageDisplaySettings.Controls.Add(this.labelUnitVFP);
      this.tabPageDisplaySettings.Controls.Add(this.TextBoxVSW);
      this.tabPageDisplaySettings.Controls.Add(this.labelUnitVSW);
      this.tabPageDisplaySettings.Controls.Add(this.TextBoxHFP);
      this.tabPageDisplaySettings.Controls.Add(this.labelUnitHSW);
      this.tabPageDisplaySettings.Controls.Add(this.labelDisplayID);
      this.tabPageDisplaySettings.Controls.Add(this.labelUnitPixClock);
      this.tabPageDisplaySettings.Controls.Add(this.labelXRes);
      this.tabPageDisplaySettings.Controls.Add(this.labelUnitYRes);
      this.tabPageDisplaySettings.Controls.Add(this.labelYRes);
      this.tabPageDisplaySettings.Controls.Add(this.labelUnitXRes);
      this.tabPageDisplaySettings.Controls.Add(this.labelPixClock);
      this.tabPageDisplaySettings.Controls.Add(this.labelDatalines);
      this.tabPageDisplaySettings.Controls.Add(this.labelHSW);
      this.tabPageDisplaySettings.Controls.Add(this.labelVBP);
      this.tabPageDisplaySettings.Controls.Add(this.labelVSW);
      this.tabPageDisplaySettings.Controls.Add(this.labelVFP);
      this.tabPageDisplaySettings.Controls.Add(this.TextBoxHBP);
      this.tabPageDisplaySettings.Controls.Add(this.labelHBP);
      this.tabPageDisplaySettings.Controls.Add(this.TextBoxVFP);
      this.tabPageDisplaySettings.Controls.Add(this.labelHFP);
      this.tabPageDisplaySettings.Controls.Add(this.TextBoxVBP);
      this.tabPageDisplaySettings.Controls.Add(this.TextBoxDatalines);
      this.tabPageDisplaySettings.Location = new System.Drawing.Point(4, 22);
      this.tabPageDisplaySettings.Name = "tabPageDisplaySettings";
      this.tabPageDisplaySettings.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageDisplaySettings.Size = new System.Drawing.Size(685, 405);
      this.tabPageDisplaySettings.TabIndex = 0;
      this.tabPageDisplaySettings.Text = "Display Settings";
      this.tabPageDisplaySettings.UseVisualStyleBackColor = true;
      // 
      // tabPageHardwareSettings
      // 
      this.tabPageHardwareSettings.Controls.Add(this.groupBox7);
      this.tabPageHardwareSettings.Controls.Add(this.groupBox6);
      this.tabPageHardwareSettings.Controls.Add(this.groupBox5);
      this.tabPageHardwareSettings.Location = new System.Drawing.Point(4, 22);
      this.tabPageHardwareSettings.Name = "tabPageHardwareSettings";
      this.tabPageHardwareSettings.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageHardwareSettings.Size = new System.Drawing.Size(685, 405);
      this.tabPageHardwareSettings.TabIndex = 1;
      this.tabPageHardwareSettings.Text = "Hardware Settings";
      this.tabPageHardwareSettings.UseVisualStyleBackColor = true;
      // 
      // groupBox7
      // 
      this.groupBox7.Controls.Add(this.groupBox8);
      this.groupBox7.Controls.Add(this.checkBoxLockConsole);
      this.groupBox7.Controls.Add(this.checkBoxLcdMode);
      this.groupBox7.Controls.Add(this.checkBoxSilentMode);
      this.groupBox7.Location = new System.Drawing.Point(405, 24);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.Size = new System.Drawing.Size(260, 253);
      this.groupBox7.TabIndex = 3;
      this.groupBox7.TabStop = false;
      this.groupBox7.Text = "Hardware Config Flags";
      // 
      // groupBox8
      // 
      this.groupBox8.Controls.Add(this.checkBoxUpdateUSBHost2);
      this.groupBox8.Controls.Add(this.checkBoxUpdateEthernet);
      this.groupBox8.Controls.Add(this.checkBoxUpdateUSBOTG);
      this.groupBox8.Controls.Add(this.checkBoxUpdateUSBHost1);
      this.groupBox8.Controls.Add(this.checkBoxUpdateSDMMC);
      this.groupBox8.Controls.Add(this.checkBoxUpdateMicroSD);
      this.groupBox8.Location = new System.Drawing.Point(14, 84);
      this.groupBox8.Name = "groupBox8";
      this.groupBox8.Size = new System.Drawing.Size(228, 156);
      this.groupBox8.TabIndex = 1;
      this.groupBox8.TabStop = false;
      this.groupBox8.Text = "Update Flags";
      // 
      // checkBoxUpdateUSBHost2
      // 
      this.checkBoxUpdateUSBHost2.AutoSize = true;
      this.checkBoxUpdateUSBHost2.Location = new System.Drawing.Point(19, 111);
      this.checkBoxUpdateUSBHost2.Name = "checkBoxUpdateUSBHost2";
      this.checkBoxUpdateUSBHost2.Size = new System.Drawing.Size(137, 17);
      this.checkBoxUpdateUSBHost2.TabIndex = 0;
      this.checkBoxUpdateUSBHost2.Text = "Update via USB Host 2";
      this.checkBoxUpdateUSBHost2.UseVisualStyleBackColor = true;
      this.checkBoxUpdateUSBHost2.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxUpdateEthernet
      // 
      this.checkBoxUpdateEthernet.AutoSize = true;
      this.checkBoxUpdateEthernet.Location = new System.Drawing.Point(19, 134);
      this.checkBoxUpdateEthernet.Name = "checkBoxUpdateEthernet";
      this.checkBoxUpdateEthernet.Size = new System.Drawing.Size(121, 17);
      this.checkBoxUpdateEthernet.TabIndex = 0;
      this.checkBoxUpdateEthernet.Text = "Update via Ethernet";
      this.checkBoxUpdateEthernet.UseVisualStyleBackColor = true;
      this.checkBoxUpdateEthernet.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxUpdateUSBOTG
      // 
      this.checkBoxUpdateUSBOTG.AutoSize = true;
      this.checkBoxUpdateUSBOTG.Location = new System.Drawing.Point(19, 65);
      this.checkBoxUpdateUSBOTG.Name = "checkBoxUpdateUSBOTG";
      this.checkBoxUpdateUSBOTG.Size = new System.Drawing.Size(129, 17);
      this.checkBoxUpdateUSBOTG.TabIndex = 0;
      this.checkBoxUpdateUSBOTG.Text = "Update via USB OTG";
      this.checkBoxUpdateUSBOTG.UseVisualStyleBackColor = true;
      this.checkBoxUpdateUSBOTG.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxUpdateUSBHost1
      // 
      this.checkBoxUpdateUSBHost1.AutoSize = true;
      this.checkBoxUpdateUSBHost1.Location = new System.Drawing.Point(19, 88);
      this.checkBoxUpdateUSBHost1.Name = "checkBoxUpdateUSBHost1";
      this.checkBoxUpdateUSBHost1.Size = new System.Drawing.Size(137, 17);
      this.checkBoxUpdateUSBHost1.TabIndex = 0;
      this.checkBoxUpdateUSBHost1.Text = "Update via USB Host 1";
      this.checkBoxUpdateUSBHost1.UseVisualStyleBackColor = true;
      this.checkBoxUpdateUSBHost1.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxUpdateSDMMC
      // 
      this.checkBoxUpdateSDMMC.AutoSize = true;
      this.checkBoxUpdateSDMMC.Location = new System.Drawing.Point(19, 42);
      this.checkBoxUpdateSDMMC.Name = "checkBoxUpdateSDMMC";
      this.checkBoxUpdateSDMMC.Size = new System.Drawing.Size(147, 17);
      this.checkBoxUpdateSDMMC.TabIndex = 0;
      this.checkBoxUpdateSDMMC.Text = "Update via SD/MMC Slot";
      this.checkBoxUpdateSDMMC.UseVisualStyleBackColor = true;
      this.checkBoxUpdateSDMMC.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxUpdateMicroSD
      // 
      this.checkBoxUpdateMicroSD.AutoSize = true;
      this.checkBoxUpdateMicroSD.Location = new System.Drawing.Point(19, 19);
      this.checkBoxUpdateMicroSD.Name = "checkBoxUpdateMicroSD";
      this.checkBoxUpdateMicroSD.Size = new System.Drawing.Size(143, 17);
      this.checkBoxUpdateMicroSD.TabIndex = 0;
      this.checkBoxUpdateMicroSD.Text = "Update via MicroSD Slot";
      this.checkBoxUpdateMicroSD.UseVisualStyleBackColor = true;
      this.checkBoxUpdateMicroSD.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxLockConsole
      // 
      this.checkBoxLockConsole.AutoSize = true;
      this.checkBoxLockConsole.Location = new System.Drawing.Point(33, 62);
      this.checkBoxLockConsole.Name = "checkBoxLockConsole";
      this.checkBoxLockConsole.Size = new System.Drawing.Size(145, 17);
      this.checkBoxLockConsole.TabIndex = 0;
      this.checkBoxLockConsole.Text = "Lock Bootloader Console";
      this.checkBoxLockConsole.UseVisualStyleBackColor = true;
      this.checkBoxLockConsole.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxLcdMode
      // 
      this.checkBoxLcdMode.AutoSize = true;
      this.checkBoxLcdMode.Location = new System.Drawing.Point(33, 41);
      this.checkBoxLcdMode.Name = "checkBoxLcdMode";
      this.checkBoxLcdMode.Size = new System.Drawing.Size(159, 17);
      this.checkBoxLcdMode.TabIndex = 0;
      this.checkBoxLcdMode.Text = "Enable LCD Console Output";
      this.checkBoxLcdMode.UseVisualStyleBackColor = true;
      this.checkBoxLcdMode.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxSilentMode
      // 
      this.checkBoxSilentMode.AutoSize = true;
      this.checkBoxSilentMode.Location = new System.Drawing.Point(33, 19);
      this.checkBoxSilentMode.Name = "checkBoxSilentMode";
      this.checkBoxSilentMode.Size = new System.Drawing.Size(194, 17);
      this.checkBoxSilentMode.TabIndex = 0;
      this.checkBoxSilentMode.Text = "Disable UART Output (Silent Mode)";
      this.checkBoxSilentMode.UseVisualStyleBackColor = true;
      this.checkBoxSilentMode.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // groupBox6
      // 
      this.groupBox6.Controls.Add(this.checkBoxSTATE_GPIOI);
      this.groupBox6.Controls.Add(this.checkBoxSTATE_GPIOH);
      this.groupBox6.Controls.Add(this.checkBoxSTATE_GPIOG);
      this.groupBox6.Controls.Add(this.checkBoxSTATE_GPIOF);
      this.groupBox6.Controls.Add(this.checkBoxSTATE_GPIOE);
      this.groupBox6.Controls.Add(this.checkBoxSTATE_GPIOD);
      this.groupBox6.Controls.Add(this.checkBoxSTATE_GPIOC);
      this.groupBox6.Controls.Add(this.checkBoxSTATE_GPIOB);
      this.groupBox6.Controls.Add(this.checkBoxSTATE_GPIOA);
      this.groupBox6.Location = new System.Drawing.Point(177, 24);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Size = new System.Drawing.Size(161, 231);
      this.groupBox6.TabIndex = 2;
      this.groupBox6.TabStop = false;
      this.groupBox6.Text = "Default State (0=low/1=high)";
      // 
      // checkBoxSTATE_GPIOI
      // 
      this.checkBoxSTATE_GPIOI.AutoSize = true;
      this.checkBoxSTATE_GPIOI.Location = new System.Drawing.Point(25, 203);
      this.checkBoxSTATE_GPIOI.Name = "checkBoxSTATE_GPIOI";
      this.checkBoxSTATE_GPIOI.Size = new System.Drawing.Size(58, 17);
      this.checkBoxSTATE_GPIOI.TabIndex = 0;
      this.checkBoxSTATE_GPIOI.Text = "GPIO I";
      this.checkBoxSTATE_GPIOI.UseVisualStyleBackColor = true;
      this.checkBoxSTATE_GPIOI.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxSTATE_GPIOH
      // 
      this.checkBoxSTATE_GPIOH.AutoSize = true;
      this.checkBoxSTATE_GPIOH.Location = new System.Drawing.Point(25, 180);
      this.checkBoxSTATE_GPIOH.Name = "checkBoxSTATE_GPIOH";
      this.checkBoxSTATE_GPIOH.Size = new System.Drawing.Size(63, 17);
      this.checkBoxSTATE_GPIOH.TabIndex = 0;
      this.checkBoxSTATE_GPIOH.Text = "GPIO H";
      this.checkBoxSTATE_GPIOH.UseVisualStyleBackColor = true;
      this.checkBoxSTATE_GPIOH.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxSTATE_GPIOG
      // 
      this.checkBoxSTATE_GPIOG.AutoSize = true;
      this.checkBoxSTATE_GPIOG.Location = new System.Drawing.Point(25, 157);
      this.checkBoxSTATE_GPIOG.Name = "checkBoxSTATE_GPIOG";
      this.checkBoxSTATE_GPIOG.Size = new System.Drawing.Size(63, 17);
      this.checkBoxSTATE_GPIOG.TabIndex = 0;
      this.checkBoxSTATE_GPIOG.Text = "GPIO G";
      this.checkBoxSTATE_GPIOG.UseVisualStyleBackColor = true;
      this.checkBoxSTATE_GPIOG.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxSTATE_GPIOF
      // 
      this.checkBoxSTATE_GPIOF.AutoSize = true;
      this.checkBoxSTATE_GPIOF.Location = new System.Drawing.Point(25, 134);
      this.checkBoxSTATE_GPIOF.Name = "checkBoxSTATE_GPIOF";
      this.checkBoxSTATE_GPIOF.Size = new System.Drawing.Size(61, 17);
      this.checkBoxSTATE_GPIOF.TabIndex = 0;
      this.checkBoxSTATE_GPIOF.Text = "GPIO F";
      this.checkBoxSTATE_GPIOF.UseVisualStyleBackColor = true;
      this.checkBoxSTATE_GPIOF.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxSTATE_GPIOE
      // 
      this.checkBoxSTATE_GPIOE.AutoSize = true;
      this.checkBoxSTATE_GPIOE.Location = new System.Drawing.Point(25, 111);
      this.checkBoxSTATE_GPIOE.Name = "checkBoxSTATE_GPIOE";
      this.checkBoxSTATE_GPIOE.Size = new System.Drawing.Size(62, 17);
      this.checkBoxSTATE_GPIOE.TabIndex = 0;
      this.checkBoxSTATE_GPIOE.Text = "GPIO E";
      this.checkBoxSTATE_GPIOE.UseVisualStyleBackColor = true;
      this.checkBoxSTATE_GPIOE.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxSTATE_GPIOD
      // 
      this.checkBoxSTATE_GPIOD.AutoSize = true;
      this.checkBoxSTATE_GPIOD.Location = new System.Drawing.Point(25, 88);
      this.checkBoxSTATE_GPIOD.Name = "checkBoxSTATE_GPIOD";
      this.checkBoxSTATE_GPIOD.Size = new System.Drawing.Size(63, 17);
      this.checkBoxSTATE_GPIOD.TabIndex = 0;
      this.checkBoxSTATE_GPIOD.Text = "GPIO D";
      this.checkBoxSTATE_GPIOD.UseVisualStyleBackColor = true;
      this.checkBoxSTATE_GPIOD.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxSTATE_GPIOC
      // 
      this.checkBoxSTATE_GPIOC.AutoSize = true;
      this.checkBoxSTATE_GPIOC.Location = new System.Drawing.Point(25, 65);
      this.checkBoxSTATE_GPIOC.Name = "checkBoxSTATE_GPIOC";
      this.checkBoxSTATE_GPIOC.Size = new System.Drawing.Size(62, 17);
      this.checkBoxSTATE_GPIOC.TabIndex = 0;
      this.checkBoxSTATE_GPIOC.Text = "GPIO C";
      this.checkBoxSTATE_GPIOC.UseVisualStyleBackColor = true;
      this.checkBoxSTATE_GPIOC.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxSTATE_GPIOB
      // 
      this.checkBoxSTATE_GPIOB.AutoSize = true;
      this.checkBoxSTATE_GPIOB.Location = new System.Drawing.Point(25, 42);
      this.checkBoxSTATE_GPIOB.Name = "checkBoxSTATE_GPIOB";
      this.checkBoxSTATE_GPIOB.Size = new System.Drawing.Size(62, 17);
      this.checkBoxSTATE_GPIOB.TabIndex = 0;
      this.checkBoxSTATE_GPIOB.Text = "GPIO B";
      this.checkBoxSTATE_GPIOB.UseVisualStyleBackColor = true;
      this.checkBoxSTATE_GPIOB.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxSTATE_GPIOA
      // 
      this.checkBoxSTATE_GPIOA.AutoSize = true;
      this.checkBoxSTATE_GPIOA.Location = new System.Drawing.Point(25, 19);
      this.checkBoxSTATE_GPIOA.Name = "checkBoxSTATE_GPIOA";
      this.checkBoxSTATE_GPIOA.Size = new System.Drawing.Size(62, 17);
      this.checkBoxSTATE_GPIOA.TabIndex = 0;
      this.checkBoxSTATE_GPIOA.Text = "GPIO A";
      this.checkBoxSTATE_GPIOA.UseVisualStyleBackColor = true;
      this.checkBoxSTATE_GPIOA.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.checkBoxDIR_GPIOI);
      this.groupBox5.Controls.Add(this.checkBoxDIR_GPIOH);
      this.groupBox5.Controls.Add(this.checkBoxDIR_GPIOG);
      this.groupBox5.Controls.Add(this.checkBoxDIR_GPIOF);
      this.groupBox5.Controls.Add(this.checkBoxDIR_GPIOE);
      this.groupBox5.Controls.Add(this.checkBoxDIR_GPIOD);
      this.groupBox5.Controls.Add(this.checkBoxDIR_GPIOC);
      this.groupBox5.Controls.Add(this.checkBoxDIR_GPIOB);
      this.groupBox5.Controls.Add(this.checkBoxDIR_GPIOA);
      this.groupBox5.Location = new System.Drawing.Point(19, 23);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(152, 232);
      this.groupBox5.TabIndex = 1;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Input (1) / Output (0)";
      // 
      // checkBoxDIR_GPIOI
      // 
      this.checkBoxDIR_GPIOI.AutoSize = true;
      this.checkBoxDIR_GPIOI.Location = new System.Drawing.Point(21, 203);
      this.checkBoxDIR_GPIOI.Name = "checkBoxDIR_GPIOI";
      this.checkBoxDIR_GPIOI.Size = new System.Drawing.Size(58, 17);
      this.checkBoxDIR_GPIOI.TabIndex = 0;
      this.checkBoxDIR_GPIOI.Text = "GPIO I";
      this.checkBoxDIR_GPIOI.UseVisualStyleBackColor = true;
      this.checkBoxDIR_GPIOI.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxDIR_GPIOH
      // 
      this.checkBoxDIR_GPIOH.AutoSize = true;
      this.checkBoxDIR_GPIOH.Location = new System.Drawing.Point(21, 180);
      this.checkBoxDIR_GPIOH.Name = "checkBoxDIR_GPIOH";
      this.checkBoxDIR_GPIOH.Size = new System.Drawing.Size(63, 17);
      this.checkBoxDIR_GPIOH.TabIndex = 0;
      this.checkBoxDIR_GPIOH.Text = "GPIO H";
      this.checkBoxDIR_GPIOH.UseVisualStyleBackColor = true;
      this.checkBoxDIR_GPIOH.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxDIR_GPIOG
      // 
      this.checkBoxDIR_GPIOG.AutoSize = true;
      this.checkBoxDIR_GPIOG.Location = new System.Drawing.Point(21, 157);
      this.checkBoxDIR_GPIOG.Name = "checkBoxDIR_GPIOG";
      this.checkBoxDIR_GPIOG.Size = new System.Drawing.Size(63, 17);
      this.checkBoxDIR_GPIOG.TabIndex = 0;
      this.checkBoxDIR_GPIOG.Text = "GPIO G";
      this.checkBoxDIR_GPIOG.UseVisualStyleBackColor = true;
      this.checkBoxDIR_GPIOG.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxDIR_GPIOF
      // 
      this.checkBoxDIR_GPIOF.AutoSize = true;
      this.checkBoxDIR_GPIOF.Location = new System.Drawing.Point(21, 134);
      this.checkBoxDIR_GPIOF.Name = "checkBoxDIR_GPIOF";
      this.checkBoxDIR_GPIOF.Size = new System.Drawing.Size(61, 17);
      this.checkBoxDIR_GPIOF.TabIndex = 0;
      this.checkBoxDIR_GPIOF.Text = "GPIO F";
      this.checkBoxDIR_GPIOF.UseVisualStyleBackColor = true;
      this.checkBoxDIR_GPIOF.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxDIR_GPIOE
      // 
      this.checkBoxDIR_GPIOE.AutoSize = true;
      this.checkBoxDIR_GPIOE.Location = new System.Drawing.Point(21, 111);
      this.checkBoxDIR_GPIOE.Name = "checkBoxDIR_GPIOE";
      this.checkBoxDIR_GPIOE.Size = new System.Drawing.Size(62, 17);
      this.checkBoxDIR_GPIOE.TabIndex = 0;
      this.checkBoxDIR_GPIOE.Text = "GPIO E";
      this.checkBoxDIR_GPIOE.UseVisualStyleBackColor = true;
      this.checkBoxDIR_GPIOE.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxDIR_GPIOD
      // 
      this.checkBoxDIR_GPIOD.AutoSize = true;
      this.checkBoxDIR_GPIOD.Location = new System.Drawing.Point(21, 88);
      this.checkBoxDIR_GPIOD.Name = "checkBoxDIR_GPIOD";
      this.checkBoxDIR_GPIOD.Size = new System.Drawing.Size(63, 17);
      this.checkBoxDIR_GPIOD.TabIndex = 0;
      this.checkBoxDIR_GPIOD.Text = "GPIO D";
      this.checkBoxDIR_GPIOD.UseVisualStyleBackColor = true;
      this.checkBoxDIR_GPIOD.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxDIR_GPIOC
      // 
      this.checkBoxDIR_GPIOC.AutoSize = true;
      this.checkBoxDIR_GPIOC.Location = new System.Drawing.Point(21, 65);
      this.checkBoxDIR_GPIOC.Name = "checkBoxDIR_GPIOC";
      this.checkBoxDIR_GPIOC.Size = new System.Drawing.Size(62, 17);
      this.checkBoxDIR_GPIOC.TabIndex = 0;
      this.checkBoxDIR_GPIOC.Text = "GPIO C";
      this.checkBoxDIR_GPIOC.UseVisualStyleBackColor = true;
      this.checkBoxDIR_GPIOC.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxDIR_GPIOB
      // 
      this.checkBoxDIR_GPIOB.AutoSize = true;
      this.checkBoxDIR_GPIOB.Location = new System.Drawing.Point(21, 42);
      this.checkBoxDIR_GPIOB.Name = "checkBoxDIR_GPIOB";
      this.checkBoxDIR_GPIOB.Size = new System.Drawing.Size(62, 17);
      this.checkBoxDIR_GPIOB.TabIndex = 0;
      this.checkBoxDIR_GPIOB.Text = "GPIO B";
      this.checkBoxDIR_GPIOB.UseVisualStyleBackColor = true;
      this.checkBoxDIR_GPIOB.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // checkBoxDIR_GPIOA
      // 
      this.checkBoxDIR_GPIOA.AutoSize = true;
      this.checkBoxDIR_GPIOA.Location = new System.Drawing.Point(21, 19);
      this.checkBoxDIR_GPIOA.Name = "checkBoxDIR_GPIOA";
      this.checkBoxDIR_GPIOA.Size = new System.Drawing.Size(62, 17);
      this.checkBoxDIR_GPIOA.TabIndex = 0;
      this.checkBoxDIR_GPIOA.Text = "GPIO A";
      this.checkBoxDIR_GPIOA.UseVisualStyleBackColor = true;
      this.checkBoxDIR_GPIOA.CheckedChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // buttonLoad
      // 
      this.buttonLoad.Location = new System.Drawing.Point(13, 546);
      this.buttonLoad.Name = "buttonLoad";
      this.buttonLoad.Size = new System.Drawing.Size(115, 29);
      this.buttonLoad.TabIndex = 30;
      this.buttonLoad.Text = "Load Config";
      this.buttonLoad.UseVisualStyleBackColor = true;
      this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
      // 
      // buttonSave
      // 
      this.buttonSave.Location = new System.Drawing.Point(157, 546);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size(115, 29);
      this.buttonSave.TabIndex = 30;
      this.buttonSave.Text = "Save Config";
      this.buttonSave.UseVisualStyleBackColor = true;
      this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
      // 
      // buttonGenerate
      // 
      this.buttonGenerate.Location = new System.Drawing.Point(301, 546);
      this.buttonGenerate.Name = "buttonGenerate";
      this.buttonGenerate.Size = new System.Drawing.Size(153, 29);
      this.buttonGenerate.TabIndex = 30;
      this.buttonGenerate.Text = "Generate Settings.bin";
      this.buttonGenerate.UseVisualStyleBackColor = true;
      this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
      // 
      // textBoxComment
      // 
      this.textBoxComment.Location = new System.Drawing.Point(13, 516);
      this.textBoxComment.Name = "textBoxComment";
      this.textBoxComment.Size = new System.Drawing.Size(687, 20);
      this.textBoxComment.TabIndex = 31;
      this.textBoxComment.TextChanged += new System.EventHandler(this.DataChangeEvent);
      // 
      // labelComment
      // 
      this.labelComment.AutoSize = true;
      this.labelComment.BackColor = System.Drawing.Color.Transparent;
      this.labelComment.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelComment.Location = new System.Drawing.Point(13, 500);
      this.labelComment.Name = "labelComment";
      this.labelComment.Size = new System.Drawing.Size(159, 13);
      this.labelComment.TabIndex = 32;
      this.labelComment.Text = "Add a Comment to your settings:";
      // 
      // buttonExit
      // 
      this.buttonExit.Location = new System.Drawing.Point(603, 546);
      this.buttonExit.Name = "buttonExit";
      this.buttonExit.Size = new System.Drawing.Size(95, 29);
      this.buttonExit.TabIndex = 30;
      this.buttonExit.Text = "Exit";
      this.buttonExit.UseVisualStyleBackColor = true;
      this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
      // 
      // MainWindow
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.ClientSize = new System.Drawing.Size(712, 584);
      this.Controls.Add(this.labelComment);
      this.Controls.Add(this.textBoxComment);
      this.Controls.Add(this.buttonExit);
      this.Controls.Add(this.buttonGenerate);
      this.Controls.Add(this.buttonSave);
      this.Controls.Add(this.buttonLoad);
      this.Controls.Add(this.tabControlDisplayHardware);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "MainWindow";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "TELVARA Settings.bin Generator";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
      this.groupBoxPassiveMatrix.ResumeLayout(false);
      this.groupBoxPassiveMatrix.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.tabControlDisplayHardware.ResumeLayout(false);
      this.tabPageDisplaySettings.ResumeLayout(false);
      this.tabPageDisplaySettings.PerformLayout();
      this.tabPageHardwareSettings.ResumeLayout(false);
      this.groupBox7.ResumeLayout(false);
      this.groupBox7.PerformLayout();
      this.groupBox8.ResumeLayout(false);
      this.groupBox8.PerformLayout();
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// A relative path, so the file is read and written in the process's current working directory,
    /// not beside the executable.
    /// </summary>
    private string fileNameControlContent = "ControlContent.xml";
    /// <summary>
    /// Appended to the window title and passed to the about window.
    /// </summary>
    private string stringVersion = "v1.5.0.0";
    /// <summary>
    /// Order matters. Controls must exist before tooltips and the menu refer to them, and the data
    /// load comes last so it can fill the finished controls.
    /// </summary>
    public MainWindow()
    {
      InitializeComponent();
	  // Keeps the designer title and adds the version after a space.
	  this.Text = this.Text + " " +stringVersion;
      // Button colour acts as a status marker. Generate turns GreenYellow after a full generate,
      // and DataChangeEvent sets it back to LightGray on any edit.
      buttonGenerate.BackColor = Color.LightGray;
      buttonLoad.BackColor = Color.LightGray;
      buttonExit.BackColor = Color.LightGray;
      buttonSave.BackColor = Color.LightGray;
      // Each group of tooltips shares one ToolTip instance. ShowAlways lets a tip appear even when
      // the form is not the active window.
      ToolTip toolTip1 = new ToolTip();
      toolTip1.ShowAlways = true;
      toolTip1.SetToolTip(TextBoxDisplayID,"Display ID is not necessary for functionality!");
      toolTip1.SetToolTip(labelDisplayID,"Display ID is not necessary for functionality!");
      ToolTip toolTip2 = new ToolTip();
      toolTip2.ShowAlways = true;
      toolTip2.SetToolTip(TextBoxACB,"This is only for passive matrix displays!");
      toolTip2.SetToolTip(labelACB,"This is only for passive matrix displays!");
      toolTip2.SetToolTip(TextBoxACBI,"This is only for passive matrix displays!");
      toolTip2.SetToolTip(labelACBI,"This is only for passive matrix displays!");
      ToolTip toolTip3 = new ToolTip();
      toolTip3.ShowAlways = true;
      // For each flag check box, checked stands for the value 1 described in its tooltip.
      toolTip3.SetToolTip(checkBoxIPC," \n0 data is driven on falling edge\n -> display must sample data on rising edge \n1 data is driven on rising edge \n -> display must sample data on falling edge");
      ToolTip toolTip4 = new ToolTip();
      toolTip4.ShowAlways = true;
      toolTip4.SetToolTip(checkBoxIVS,"0 active high \n1 active low");
      toolTip4.SetToolTip(checkBoxIBL,"0 active high \n1 active low");
      toolTip4.SetToolTip(checkBoxIHS,"0 active high \n1 active low");
      toolTip4.SetToolTip(checkBoxIOE,"0 active high \n1 active low");
      toolTip4.SetToolTip(checkBoxIDATA,"0 active high \n1 active low");
      ToolTip toolTip5 = new ToolTip();
      toolTip5.ShowAlways = true;
      toolTip5.SetToolTip(TextBoxBacklightEnableGPIO,"Leave this blank if you have no \nbacklight-enable GPIO. \n");
      toolTip5.SetToolTip(labelBacklightEnableGPIO,"Leave this blank if you have no \nbacklight-enable GPIO. \n");
      ToolTip toolTip6 = new ToolTip();
      toolTip6.ShowAlways = true;
      toolTip6.SetToolTip(checkBoxPWM_POL,"0 low state backlight off and high state backlight on \n1 low state backlight on and high state backlight off");
      ToolTip toolTip7 = new ToolTip();
      toolTip7.ShowAlways = true;
      toolTip7.SetToolTip(checkBoxACT_PAS,"0 passiv matrix (STN)\n1 active matrix (TFT)");
      ToolTip toolTip8 = new ToolTip();
      toolTip8.ShowAlways = true;
      toolTip8.SetToolTip(checkBoxSTATE_GPIOA,"0 initial state is low\n1 initial state is high");
      toolTip8.SetToolTip(checkBoxSTATE_GPIOB,"0 initial state is low\n1 initial state is high");
      toolTip8.SetToolTip(checkBoxSTATE_GPIOC,"0 initial state is low\n1 initial state is high");
      toolTip8.SetToolTip(checkBoxSTATE_GPIOD,"0 initial state is low\n1 initial state is high");
      toolTip8.SetToolTip(checkBoxSTATE_GPIOE,"0 initial state is low\n1 initial state is high");
      toolTip8.SetToolTip(checkBoxSTATE_GPIOF,"0 initial state is low\n1 initial state is high");
      toolTip8.SetToolTip(checkBoxSTATE_GPIOG,"0 initial state is low\n1 initial state is high");
      toolTip8.SetToolTip(checkBoxSTATE_GPIOH,"0 initial state is low\n1 initial state is high");
      toolTip8.SetToolTip(checkBoxSTATE_GPIOI,"0 initial state is low\n1 initial state is high");
      ToolTip toolTip9 = new ToolTip();
      toolTip9.ShowAlways = true;
      toolTip9.SetToolTip(checkBoxDIR_GPIOA,"0 this is a output\n1 this is a input");
      toolTip9.SetToolTip(checkBoxDIR_GPIOB,"0 this is a output\n1 this is a input");
      toolTip9.SetToolTip(checkBoxDIR_GPIOC,"0 this is a output\n1 this is a input");
      toolTip9.SetToolTip(checkBoxDIR_GPIOD,"0 this is a output\n1 this is a input");
      toolTip9.SetToolTip(checkBoxDIR_GPIOE,"0 this is a output\n1 this is a input");
      toolTip9.SetToolTip(checkBoxDIR_GPIOF,"0 this is a output\n1 this is a input");
      toolTip9.SetToolTip(checkBoxDIR_GPIOG,"0 this is a output\n1 this is a input");
      toolTip9.SetToolTip(checkBoxDIR_GPIOH,"0 this is a output\n1 this is a input");
      toolTip9.SetToolTip(checkBoxDIR_GPIOI,"0 this is a output\n1 this is a input");
      ToolTip toolTip10 = new ToolTip();
      toolTip10.ShowAlways = true;
      toolTip10.SetToolTip(checkBoxUpdateUSBHost2,"0 this update-media is disabled\n1 this update-media is enabled");
      toolTip10.SetToolTip(checkBoxUpdateEthernet,"0 this update-media is disabled\n1 this update-media is enabled");
      toolTip10.SetToolTip(checkBoxUpdateUSBOTG,"0 this update-media is disabled\n1 this update-media is enabled");
      toolTip10.SetToolTip(checkBoxUpdateUSBHost1,"0 this update-media is disabled\n1 this update-media is enabled");
      toolTip10.SetToolTip(checkBoxUpdateSDMMC,"0 this update-media is disabled\n1 this update-media is enabled");
      toolTip10.SetToolTip(checkBoxUpdateMicroSD,"0 this update-media is disabled\n1 this update-media is enabled");
      ToolTip toolTip11 = new ToolTip();
      toolTip11.ShowAlways = true;
      toolTip11.SetToolTip(checkBoxSilentMode,"0 UART debug output is enabled\n1 UART debug output is disabled");
      ToolTip toolTip12 = new ToolTip();
      toolTip12.ShowAlways = true;
      toolTip12.SetToolTip(checkBoxLcdMode,"0 UART debug output is enabled\n1 debug output visible on lcd is enabled");
      ToolTip toolTip13 = new ToolTip();
      toolTip13.ShowAlways = true;
      // The tooltip ties this check box to the LockConsole node of the XML file written by
      // SettingsDataHandler.
      toolTip13.SetToolTip(checkBoxLockConsole,"0 you can reach u-boot console via \"DEL\" (0x7F) \n1 u-boot console is locked! \n  -> belongs to node \"LockConsole\" in xml-file");
      // The only balloon-style tooltip, with a title and fading, used for the comment field and
      // its label.
      ToolTip toolTip14 = new ToolTip();
      toolTip14.ToolTipTitle = "Area for comments";
      toolTip14.UseFading = true;
      toolTip14.UseAnimation = true;
      toolTip14.IsBalloon = true;
      toolTip14.ShowAlways = true;
      toolTip14.SetToolTip(textBoxComment,"Enter a comment to your settings will \nhelp you in the future!");
      toolTip14.SetToolTip(labelComment,"Enter a comment to your settings will \nhelp you in the future!");
      ToolTip toolTip15 = new ToolTip();
      toolTip15.ShowAlways = true;
      toolTip15.SetToolTip(buttonSave,"Click me to save your settings\nin a xml-file");
      ToolTip toolTip16 = new ToolTip();
      toolTip16.ShowAlways = true;
      toolTip16.SetToolTip(buttonLoad,"Click me to load settings\nfrom a xml-file");
      ToolTip toolTip17 = new ToolTip();
      toolTip17.ShowAlways = true;
      toolTip17.SetToolTip(buttonGenerate,"Click me to generate a settings.bin file \nfor TELVARA u-boot versions");

      // MenuBar
      MyMenu = new MainMenu();
      // Three top-level menus: File, Generators and a help menu shown as "?".
      MenuItem mFile = new MenuItem("File");
      MyMenu.MenuItems.Add(mFile);
      MenuItem mGen = new MenuItem("Generators");
      MyMenu.MenuItems.Add(mGen);
      MenuItem mHelp = new MenuItem("?");
      MyMenu.MenuItems.Add(mHelp);
      
      MenuItem smFileLoad = new MenuItem("Load Config");
      mFile.MenuItems.Add(smFileLoad);
      MenuItem smFileSave = new MenuItem("Save Config");
      mFile.MenuItems.Add(smFileSave);
      MenuItem smFileExit = new MenuItem("Exit");
      mFile.MenuItems.Add(smFileExit);
      
      MenuItem smGenTELVARASettings = new MenuItem("Generate TELVARA Settingsblock");
      mGen.MenuItems.Add(smGenTELVARASettings);
      MenuItem smGenSettingsblockOnly = new MenuItem("Generate Only Display Settingsblock");
      mGen.MenuItems.Add(smGenSettingsblockOnly);
      MenuItem smGenMenEEPROM = new MenuItem("Generate TELVARA Displayadapter Eeprom");
      mGen.MenuItems.Add(smGenMenEEPROM);

      MenuItem smHelpShowmeHowContent = new MenuItem("Help ...");
      mHelp.MenuItems.Add(smHelpShowmeHowContent);
      MenuItem smHelpAbout = new MenuItem("About ...");
      mHelp.MenuItems.Add(smHelpAbout);
      // Menu entries reuse the button Click handlers, so menu and button actions behave
      // identically.
      smFileLoad.Click += new System.EventHandler(this.buttonLoad_Click);
      smFileSave.Click += new System.EventHandler(this.buttonSave_Click);
      smFileExit.Click += new System.EventHandler(this.buttonExit_Click);
      smGenTELVARASettings.Click += new System.EventHandler(this.buttonGenerate_Click);
      // Generating only the display block has a menu entry but no button.
      smGenSettingsblockOnly.Click += new System.EventHandler(this.eventGenerate_OnlyDisplaySettings);
      // Opens the separate EEPROM generator window, which gets none of this form's data.
      smGenMenEEPROM.Click += new System.EventHandler(this.openEepromGeneratorDialog);
      smHelpShowmeHowContent.Click += new System.EventHandler(this.submenuHelp_Click);
      smHelpAbout.Click += new System.EventHandler(this.submenuAbout_Click);
      // Assigning Menu attaches the classic MainMenu bar to the form.
      Menu = MyMenu;

      
      // init all control values regarding values in xml file
      mySettingsDataHandler = new SettingsDataHandler();
      // Both branches end by filling the controls. Without the file, the controls show whatever
      // defaults a new SettingsDataHandler holds in settingsData.
      if (File.Exists(fileNameControlContent))
      {
        mySettingsDataHandler.LoadDataFromXml(fileNameControlContent);
        // Filling the controls raises DataChangeEvent for each changed value, so loaded numbers
        // pass through the same digit and range filtering as typed ones.
        MoveDataFromHandlerStructToControls();
      }
      else
      {
        MoveDataFromHandlerStructToControls();
      }
    }

    /// <summary>
    /// Opens a new modeless window on every click. Nothing here keeps a reference to it.
    /// </summary>
    private void openEepromGeneratorDialog(object sender, System.EventArgs e)
    {
      EepromGenerator eepromWin = new EepromGenerator();
      eepromWin.Show();
    }
    /// <summary>
    /// Strips non-digit characters from myTextbox in place and sets a value above the field's range
    /// to its largest value. An empty box is left as it is.
    /// </summary>
    private void deleteCharsFromTextBox(TextBox myTextbox)
    {
      if (myTextbox.Text != string.Empty)
      {
        // Text.Length is re-read on every pass, so the bound shrinks as characters are removed.
        for (int deleteCnt = 0; deleteCnt < myTextbox.Text.Length; deleteCnt++)
        {
          // char.Parse of a one-character substring yields that character, so this is a plain
          // range test on its code: anything outside '0' to '9' is removed, including signs and
          // spaces.
          if ((char.Parse(myTextbox.Text.Substring(deleteCnt, 1)) < '0') ||
            (char.Parse(myTextbox.Text.Substring(deleteCnt, 1)) > '9'))
          {
            // Assigning Text raises TextChanged, which re-enters DataChangeEvent and this method
            // on the shorter text. The nested call may already finish the cleanup, and the outer
            // loop then sees its result through the re-read Text.
            myTextbox.Text = myTextbox.Text.Remove(deleteCnt, 1);
            // Stepping back re-checks the index the next character has moved into. Example: "1a2b"
            // drops 'a' at index 1 to give "12b", the index returns to 0 and then advances to 1,
            // '2' is kept, and 'b' at index 2 is dropped, leaving "12".
            deleteCnt--;
          }
        }
        // A value above the field's range becomes its largest value, so the Parse calls never
        // overflow: DisplayID, acbi and acb are bytes, the other boxes UInt16.
        UInt16 maxValue = (myTextbox == TextBoxDisplayID || myTextbox == TextBoxACBI || myTextbox == TextBoxACB) ? byte.MaxValue : UInt16.MaxValue;
        UInt16 value;
        // TryParse also fails above 65535, so both cases clamp. For example, "70000" in an X
        // resolution box becomes "65535", and "300" in the display ID box becomes "255". Setting
        // Text re-enters the handler, which then finds the value in range and leaves it alone.
        if (myTextbox.Text != string.Empty && (!UInt16.TryParse(myTextbox.Text, out value) || value > maxValue))
        {
          myTextbox.Text = maxValue.ToString();
        }
      }
    }
    /// <summary>
    /// Close raises FormClosing, so exiting through the button or the menu also writes
    /// ControlContent.xml.
    /// </summary>
    private void buttonExit_Click(object sender, System.EventArgs e)
    {
      Close();
    }
    /// <summary>
    /// Same path as buttonGenerate_Click but passes true to GenerateSettingsBin, and it does not
    /// turn the Generate button green. Controls are copied only after the user confirms a file
    /// name; cancelling changes nothing.
    /// </summary>
    private void eventGenerate_OnlyDisplaySettings(object sender, System.EventArgs e)
    {
      System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      saveFileDialog1.Filter = "bin files (*.bin)|*.bin|All files (*.*)|*.*";
      saveFileDialog1.FilterIndex = 1;
      saveFileDialog1.RestoreDirectory = true;
      if (saveFileDialog1.ShowDialog() == DialogResult.OK)
      {
        MoveDataFromControlsToHandlerStruct();
        mySettingsDataHandler.GenerateSettingsBin(true, saveFileDialog1.FileName);
      }
    }
    /// <summary>
    /// Writes the full settings file to the chosen path. Controls are copied into the handler only
    /// after the dialog returns OK.
    /// </summary>
    private void buttonGenerate_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      saveFileDialog1.Filter = "bin files (*.bin)|*.bin|All files (*.*)|*.*";
      saveFileDialog1.FilterIndex = 1;
      saveFileDialog1.RestoreDirectory = true;
      if (saveFileDialog1.ShowDialog() == DialogResult.OK)
      {
        MoveDataFromControlsToHandlerStruct();
        mySettingsDataHandler.GenerateSettingsBin(false, saveFileDialog1.FileName);
        // Set only after GenerateSettingsBin returns. If it throws, the colour stays grey.
        buttonGenerate.BackColor = Color.GreenYellow;
      }
    }
    /// <summary>
    /// Overwrites every settingsData field from the controls, so whatever was loaded earlier is
    /// replaced by what the form shows. It must run before each save or generate, because the
    /// handler never reads the controls itself.
    /// </summary>
    private void MoveDataFromControlsToHandlerStruct()
    {
      // displaySettings
      //------------------------------------------------------------
      mySettingsDataHandler.settingsData.Length = 44;
      if (TextBoxDisplayID.Text != string.Empty)
      {
        // Empty boxes become 0. Non-empty text holds only digits within the field's range because
        // of deleteCharsFromTextBox, so byte.Parse and the UInt16.Parse calls below cannot overflow.
        mySettingsDataHandler.settingsData.DisplayID = byte.Parse(TextBoxDisplayID.Text);
      }
      else
      {
        mySettingsDataHandler.settingsData.DisplayID = 0;
      }
      // Both characters are written on every copy, so they never depend on loaded or typed data.
      mySettingsDataHandler.settingsData.ValidationIDlow = 'D';
      mySettingsDataHandler.settingsData.ValidationIDhigh = 'H';
      // Each numeric box follows the same pattern: empty text gives 0, otherwise the digit-only
      // text is parsed into the field's type.
      if (TextBoxYRes.Text != string.Empty)
      {
        mySettingsDataHandler.settingsData.yResolution = UInt16.Parse(TextBoxYRes.Text);
      }
      else
      {
        mySettingsDataHandler.settingsData.yResolution = 0;
      }
      if (TextBoxXRes.Text != string.Empty)
      {
        mySettingsDataHandler.settingsData.xResolution = UInt16.Parse(TextBoxXRes.Text);
      }
      else
      {
        mySettingsDataHandler.settingsData.xResolution = 0;
      }
      // Each flag takes the box's Checked state, so checked means true. The group label says
      // checked stands for active low or falling edge.
      mySettingsDataHandler.settingsData.LcdConfigFlags.InvertVerticalSync = checkBoxIVS.Checked;
      mySettingsDataHandler.settingsData.LcdConfigFlags.InvertHorizontalSync = checkBoxIHS.Checked;
      mySettingsDataHandler.settingsData.LcdConfigFlags.InvertPixelClock = checkBoxIPC.Checked;
      mySettingsDataHandler.settingsData.LcdConfigFlags.InvertOutputEnable = checkBoxIOE.Checked;
      mySettingsDataHandler.settingsData.LcdConfigFlags.InvertData = checkBoxIDATA.Checked;
      mySettingsDataHandler.settingsData.LcdConfigFlags.ActivePassiveMatrix = checkBoxACT_PAS.Checked;
      mySettingsDataHandler.settingsData.LcdConfigFlags.PWMPolatity = checkBoxPWM_POL.Checked;
      // Stored as text: either empty, meaning no backlight-enable GPIO, or one letter from A to I,
      // as DataChangeEvent enforces.
      mySettingsDataHandler.settingsData.LcdConfigFlags.BacklightEnableGPIO = TextBoxBacklightEnableGPIO.Text;
      mySettingsDataHandler.settingsData.LcdConfigFlags.InvertBacklightEnable = checkBoxIBL.Checked;
      if (TextBoxPixClock.Text != string.Empty)
      {
        mySettingsDataHandler.settingsData.PixelClock = UInt16.Parse(TextBoxPixClock.Text);
      }
      else
      {
        mySettingsDataHandler.settingsData.PixelClock = 0;
      }
      if (TextBoxVSW.Text != string.Empty)
      {
        mySettingsDataHandler.settingsData.VerticalSyncWidth = UInt16.Parse(TextBoxVSW.Text);
      }
      else
      {
        mySettingsDataHandler.settingsData.VerticalSyncWidth = 0;
      }
      if (TextBoxHSW.Text != string.Empty)
      {
        mySettingsDataHandler.settingsData.HorizontalSyncWidth = UInt16.Parse(TextBoxHSW.Text);
      }
      else
      {
        mySettingsDataHandler.settingsData.HorizontalSyncWidth = 0;
      }
      if (TextBoxHBP.Text != string.Empty)
      {
        mySettingsDataHandler.settingsData.HorizontalBackPorch = UInt16.Parse(TextBoxHBP.Text);
      }
      else
      {
        mySettingsDataHandler.settingsData.HorizontalBackPorch = 0;
      }
      if (TextBoxHFP.Text != string.Empty)
      {
        mySettingsDataHandler.settingsData.HorizontalFrontPorch = UInt16.Parse(TextBoxHFP.Text);
      }
      else
      {
        mySettingsDataHandler.settingsData.HorizontalFrontPorch = 0;
      }
      if (TextBoxVBP.Text != string.Empty)
      {
        mySettingsDataHandler.settingsData.VerticalBackPorch = UInt16.Parse(TextBoxVBP.Text);
      }
      else
      {
        mySettingsDataHandler.settingsData.VerticalBackPorch = 0;
      }
      if (TextBoxVFP.Text != string.Empty)
      {
        mySettingsDataHandler.settingsData.VerticalFrontPorch = UInt16.Parse(TextBoxVFP.Text);
      }
      else
      {
        mySettingsDataHandler.settingsData.VerticalFrontPorch = 0;
      }
      // acbi and acb are bytes, matching the 255 cap that deleteCharsFromTextBox applies to these
      // two boxes.
      if (TextBoxACBI.Text != string.Empty)
      {
        mySettingsDataHandler.settingsData.acbi = byte.Parse(TextBoxACBI.Text);
      }
      else
      {
        mySettingsDataHandler.settingsData.acbi = 0;
      }
      if (TextBoxACB.Text != string.Empty)
      {
        mySettingsDataHandler.settingsData.acb = byte.Parse(TextBoxACB.Text);
      }
      else
      {
        mySettingsDataHandler.settingsData.acb = 0;
      }
      if (TextBoxDatalines.Text != string.Empty)
      {
        mySettingsDataHandler.settingsData.Datalines = UInt16.Parse(TextBoxDatalines.Text);
      }
      else
      {
        mySettingsDataHandler.settingsData.Datalines = 0;
      }
      // hardwareSettings
      //------------------------------------------------------------
      mySettingsDataHandler.settingsData.gpioDirection.gpioA = checkBoxDIR_GPIOA.Checked;
      mySettingsDataHandler.settingsData.gpioDirection.gpioB = checkBoxDIR_GPIOB.Checked;
      mySettingsDataHandler.settingsData.gpioDirection.gpioC = checkBoxDIR_GPIOC.Checked;
      mySettingsDataHandler.settingsData.gpioDirection.gpioD = checkBoxDIR_GPIOD.Checked;
      mySettingsDataHandler.settingsData.gpioDirection.gpioE = checkBoxDIR_GPIOE.Checked;
      mySettingsDataHandler.settingsData.gpioDirection.gpioF = checkBoxDIR_GPIOF.Checked;
      mySettingsDataHandler.settingsData.gpioDirection.gpioG = checkBoxDIR_GPIOG.Checked;
      mySettingsDataHandler.settingsData.gpioDirection.gpioH = checkBoxDIR_GPIOH.Checked;
      mySettingsDataHandler.settingsData.gpioDirection.gpioI = checkBoxDIR_GPIOI.Checked;
      mySettingsDataHandler.settingsData.gpioState.gpioA = checkBoxSTATE_GPIOA.Checked;
      mySettingsDataHandler.settingsData.gpioState.gpioB = checkBoxSTATE_GPIOB.Checked;
      mySettingsDataHandler.settingsData.gpioState.gpioC = checkBoxSTATE_GPIOC.Checked;
      mySettingsDataHandler.settingsData.gpioState.gpioD = checkBoxSTATE_GPIOD.Checked;
      mySettingsDataHandler.settingsData.gpioState.gpioE = checkBoxSTATE_GPIOE.Checked;
      mySettingsDataHandler.settingsData.gpioState.gpioF = checkBoxSTATE_GPIOF.Checked;
      mySettingsDataHandler.settingsData.gpioState.gpioG = checkBoxSTATE_GPIOG.Checked;
      mySettingsDataHandler.settingsData.gpioState.gpioH = checkBoxSTATE_GPIOH.Checked;
      mySettingsDataHandler.settingsData.gpioState.gpioI = checkBoxSTATE_GPIOI.Checked;
      mySettingsDataHandler.settingsData.hardwareConfigFlags.SilentMode = checkBoxSilentMode.Checked;
      mySettingsDataHandler.settingsData.hardwareConfigFlags.UpdateViaMicroSD = checkBoxUpdateMicroSD.Checked;
      mySettingsDataHandler.settingsData.hardwareConfigFlags.UpdateViaSDMMC = checkBoxUpdateSDMMC.Checked;
      mySettingsDataHandler.settingsData.hardwareConfigFlags.UpdateViaUSBHost1 = checkBoxUpdateUSBHost1.Checked;
      mySettingsDataHandler.settingsData.hardwareConfigFlags.UpdateViaUSBOTG = checkBoxUpdateUSBOTG.Checked;
      mySettingsDataHandler.settingsData.hardwareConfigFlags.UpdateViaUSBHost2 = checkBoxUpdateUSBHost2.Checked;
      mySettingsDataHandler.settingsData.hardwareConfigFlags.UpdateViaEthernet = checkBoxUpdateEthernet.Checked;
      mySettingsDataHandler.settingsData.hardwareConfigFlags.LcdMode = checkBoxLcdMode.Checked;
      mySettingsDataHandler.settingsData.hardwareConfigFlags.LockConsole = checkBoxLockConsole.Checked;
      // comment
      //------------------------------------------------------------
      mySettingsDataHandler.settingsData.commentText = textBoxComment.Text;
    }
    /// <summary>
    /// Reverse of MoveDataFromControlsToHandlerStruct, writing every control from settingsData.
    /// Each assignment that changes a value raises DataChangeEvent, so a load also greys the
    /// Generate button and re-filters the values.
    /// </summary>
    private void MoveDataFromHandlerStructToControls()
    {
      // displaySettings
      //------------------------------------------------------------
      TextBoxDisplayID.Text = mySettingsDataHandler.settingsData.DisplayID.ToString();
      TextBoxYRes.Text = mySettingsDataHandler.settingsData.yResolution.ToString();
      TextBoxXRes.Text = mySettingsDataHandler.settingsData.xResolution.ToString();
      checkBoxIVS.Checked = mySettingsDataHandler.settingsData.LcdConfigFlags.InvertVerticalSync;
      checkBoxIHS.Checked = mySettingsDataHandler.settingsData.LcdConfigFlags.InvertHorizontalSync;
      checkBoxIPC.Checked = mySettingsDataHandler.settingsData.LcdConfigFlags.InvertPixelClock;
      checkBoxIOE.Checked = mySettingsDataHandler.settingsData.LcdConfigFlags.InvertOutputEnable;
      checkBoxIDATA.Checked = mySettingsDataHandler.settingsData.LcdConfigFlags.InvertData;
      checkBoxACT_PAS.Checked = mySettingsDataHandler.settingsData.LcdConfigFlags.ActivePassiveMatrix;
      checkBoxPWM_POL.Checked = mySettingsDataHandler.settingsData.LcdConfigFlags.PWMPolatity;
      TextBoxBacklightEnableGPIO.Text = mySettingsDataHandler.settingsData.LcdConfigFlags.BacklightEnableGPIO;
      checkBoxIBL.Checked = mySettingsDataHandler.settingsData.LcdConfigFlags.InvertBacklightEnable;
      TextBoxPixClock.Text = mySettingsDataHandler.settingsData.PixelClock.ToString();
      TextBoxVSW.Text = mySettingsDataHandler.settingsData.VerticalSyncWidth.ToString();
      TextBoxHSW.Text = mySettingsDataHandler.settingsData.HorizontalSyncWidth.ToString();
      TextBoxHBP.Text = mySettingsDataHandler.settingsData.HorizontalBackPorch.ToString();
      TextBoxHFP.Text = mySettingsDataHandler.settingsData.HorizontalFrontPorch.ToString();
      TextBoxVBP.Text = mySettingsDataHandler.settingsData.VerticalBackPorch.ToString();
      TextBoxVFP.Text = mySettingsDataHandler.settingsData.VerticalFrontPorch.ToString();
      TextBoxACBI.Text = mySettingsDataHandler.settingsData.acbi.ToString();
      TextBoxACB.Text = mySettingsDataHandler.settingsData.acb.ToString();
      TextBoxDatalines.Text = mySettingsDataHandler.settingsData.Datalines.ToString();
      // hardwareSettings
      //------------------------------------------------------------
      checkBoxDIR_GPIOA.Checked = mySettingsDataHandler.settingsData.gpioDirection.gpioA;
      checkBoxDIR_GPIOB.Checked = mySettingsDataHandler.settingsData.gpioDirection.gpioB;
      checkBoxDIR_GPIOC.Checked = mySettingsDataHandler.settingsData.gpioDirection.gpioC;
      checkBoxDIR_GPIOD.Checked = mySettingsDataHandler.settingsData.gpioDirection.gpioD;
      checkBoxDIR_GPIOE.Checked = mySettingsDataHandler.settingsData.gpioDirection.gpioE;
      checkBoxDIR_GPIOF.Checked = mySettingsDataHandler.settingsData.gpioDirection.gpioF;
      checkBoxDIR_GPIOG.Checked = mySettingsDataHandler.settingsData.gpioDirection.gpioG;
      checkBoxDIR_GPIOH.Checked = mySettingsDataHandler.settingsData.gpioDirection.gpioH;
      checkBoxDIR_GPIOI.Checked = mySettingsDataHandler.settingsData.gpioDirection.gpioI;
      checkBoxSTATE_GPIOA.Checked = mySettingsDataHandler.settingsData.gpioState.gpioA;
      checkBoxSTATE_GPIOB.Checked = mySettingsDataHandler.settingsData.gpioState.gpioB;
      checkBoxSTATE_GPIOC.Checked = mySettingsDataHandler.settingsData.gpioState.gpioC;
      checkBoxSTATE_GPIOD.Checked = mySettingsDataHandler.settingsData.gpioState.gpioD;
      checkBoxSTATE_GPIOE.Checked = mySettingsDataHandler.settingsData.gpioState.gpioE;
      checkBoxSTATE_GPIOF.Checked = mySettingsDataHandler.settingsData.gpioState.gpioF;
      checkBoxSTATE_GPIOG.Checked = mySettingsDataHandler.settingsData.gpioState.gpioG;
      checkBoxSTATE_GPIOH.Checked = mySettingsDataHandler.settingsData.gpioState.gpioH;
      checkBoxSTATE_GPIOI.Checked = mySettingsDataHandler.settingsData.gpioState.gpioI;
      checkBoxSilentMode.Checked = mySettingsDataHandler.settingsData.hardwareConfigFlags.SilentMode;
      checkBoxUpdateMicroSD.Checked = mySettingsDataHandler.settingsData.hardwareConfigFlags.UpdateViaMicroSD;
      checkBoxUpdateSDMMC.Checked = mySettingsDataHandler.settingsData.hardwareConfigFlags.UpdateViaSDMMC;
      checkBoxUpdateUSBHost1.Checked = mySettingsDataHandler.settingsData.hardwareConfigFlags.UpdateViaUSBHost1;
      checkBoxUpdateUSBOTG.Checked = mySettingsDataHandler.settingsData.hardwareConfigFlags.UpdateViaUSBOTG;
      checkBoxUpdateUSBHost2.Checked = mySettingsDataHandler.settingsData.hardwareConfigFlags.UpdateViaUSBHost2;
      checkBoxUpdateEthernet.Checked = mySettingsDataHandler.settingsData.hardwareConfigFlags.UpdateViaEthernet;
      checkBoxLcdMode.Checked = mySettingsDataHandler.settingsData.hardwareConfigFlags.LcdMode;
      checkBoxLockConsole.Checked = mySettingsDataHandler.settingsData.hardwareConfigFlags.LockConsole;
      // comment
      //------------------------------------------------------------
      textBoxComment.Text = mySettingsDataHandler.settingsData.commentText;
    }
    /// <summary>
    /// Shared handler for every input control. Any change greys the Generate button, and only the
    /// text boxes get extra filtering; check boxes only reset the colour.
    /// </summary>
    private void DataChangeEvent(object sender, System.EventArgs e)
    {
      buttonGenerate.BackColor = Color.LightGray;
      // Equals on controls compares references. The checks are separate ifs, but only one can
      // match a given sender.
      if (sender.Equals(TextBoxACB))
      {
        deleteCharsFromTextBox(TextBoxACB);
      }
      if (sender.Equals(TextBoxACBI))
      {
        deleteCharsFromTextBox(TextBoxACBI);
      }
      if (sender.Equals(TextBoxBacklightEnableGPIO))
      {
        TextBoxBacklightEnableGPIO.CharacterCasing = CharacterCasing.Upper;
        if (TextBoxBacklightEnableGPIO.Text.Length > 1)
        {
          // The character just left of the caret is taken as the one the user typed last. That way
          // typing a second letter replaces the first and the box holds at most one letter.
          // Setting Text here re-enters this handler with a one-character string. Text set by code
          // leaves the caret at the start, so then the first character is taken.
          string tempString = TextBoxBacklightEnableGPIO.Text.Substring(Math.Max(TextBoxBacklightEnableGPIO.SelectionStart - 1, 0), 1);
          TextBoxBacklightEnableGPIO.Text = tempString;
        }
        // The test compares character codes. For example, 'J' or '5' shows the message and clears
        // the box. Clearing re-enters this handler with empty text, which skips the test.
        if (TextBoxBacklightEnableGPIO.Text != string.Empty)
        {
          if ((char.Parse(TextBoxBacklightEnableGPIO.Text.Substring(0, 1)) < 'A') ||
                            (char.Parse(TextBoxBacklightEnableGPIO.Text.Substring(0, 1)) > 'I'))
          {
            MessageBox.Show("Only GPIO A ... I is possible!");
            TextBoxBacklightEnableGPIO.Text = string.Empty;
          }
        }
      }
      if (sender.Equals(TextBoxDatalines))
      {
        deleteCharsFromTextBox(TextBoxDatalines);
      }
      if (sender.Equals(TextBoxDisplayID))
      {
        deleteCharsFromTextBox(TextBoxDisplayID);
      }
      if (sender.Equals(TextBoxHBP))
      {
        deleteCharsFromTextBox(TextBoxHBP);
      }
      if (sender.Equals(TextBoxHFP))
      {
        deleteCharsFromTextBox(TextBoxHFP);
      }
      if (sender.Equals(TextBoxHSW))
      {
        deleteCharsFromTextBox(TextBoxHSW);
      }
      if (sender.Equals(TextBoxPixClock))
      {
        deleteCharsFromTextBox(TextBoxPixClock);
      }
      if (sender.Equals(TextBoxVBP))
      {
        deleteCharsFromTextBox(TextBoxVBP);
      }
      if (sender.Equals(TextBoxVFP))
      {
        deleteCharsFromTextBox(TextBoxVFP);
      }
      if (sender.Equals(TextBoxVSW))
      {
        deleteCharsFromTextBox(TextBoxVSW);
      }
      if (sender.Equals(TextBoxXRes))
      {
        deleteCharsFromTextBox(TextBoxXRes);
      }
      if (sender.Equals(TextBoxYRes))
      {
        deleteCharsFromTextBox(TextBoxYRes);
      }
    }
    /// <summary>
    /// Copies the controls into the handler only after a file is chosen, then writes that XML file.
    /// ControlContent.xml is not touched here.
    /// </summary>
    private void buttonSave_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      saveFileDialog1.Filter = "xml-files (*.xml)|*.xml|All files (*.*)|*.*";
      saveFileDialog1.FilterIndex = 1;
      saveFileDialog1.RestoreDirectory = true;
      if (saveFileDialog1.ShowDialog() == DialogResult.OK)
      {
        MoveDataFromControlsToHandlerStruct();
        mySettingsDataHandler.SaveDataToXml(saveFileDialog1.FileName);
      }
    }
    /// <summary>
    /// Every close writes the current control values to ControlContent.xml, which the constructor
    /// reads back at next start. The write is unconditional, so an exception while writing here
    /// interrupts closing.
    /// </summary>
    private void MainWindow_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      // save control content in xml file
      MoveDataFromControlsToHandlerStruct();
      mySettingsDataHandler.SaveDataToXml(fileNameControlContent);
    }
    /// <summary>
    /// Loads the chosen XML into settingsData, then pushes it to the controls. Cancelling leaves
    /// both untouched, and ControlContent.xml is rewritten only on close.
    /// </summary>
    private void buttonLoad_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      openFileDialog1.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
      openFileDialog1.FilterIndex = 1;
      openFileDialog1.RestoreDirectory = true;
      if (openFileDialog1.ShowDialog() == DialogResult.OK)
      {
        mySettingsDataHandler.LoadDataFromXml(openFileDialog1.FileName);
        MoveDataFromHandlerStructToControls();
      }
    }
    /// <summary>
    /// Opens a new modeless help window on every click.
    /// </summary>
    private void submenuHelp_Click(object sender, System.EventArgs e)
    {
      HelpWindow helpWin = new HelpWindow();
	  helpWin.Show();
    }
    /// <summary>
    /// The version string is handed over before the window is shown.
    /// </summary>
    private void submenuAbout_Click(object sender, System.EventArgs e)
    {
      AboutWindow aboutWin = new AboutWindow();
	  aboutWin.SetVersionString(stringVersion);
      aboutWin.Show();
    }
  }
}
