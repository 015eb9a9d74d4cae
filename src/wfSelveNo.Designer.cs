using System.Drawing;
namespace SelveNo
{
    partial class wfSelveNo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wfSelveNo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbTimer1 = new System.Windows.Forms.TextBox();
            this.lblTimer1 = new System.Windows.Forms.Label();
            this.pGenSetTimers = new System.Windows.Forms.Panel();
            this.tbTimer4 = new System.Windows.Forms.TextBox();
            this.lblTimer4 = new System.Windows.Forms.Label();
            this.tbTimer3 = new System.Windows.Forms.TextBox();
            this.tbTimer2 = new System.Windows.Forms.TextBox();
            this.lblTimer3 = new System.Windows.Forms.Label();
            this.lblTimer2 = new System.Windows.Forms.Label();
            this.tbOnInterval = new System.Windows.Forms.TextBox();
            this.lblOnInterval = new System.Windows.Forms.Label();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.lblLogo = new System.Windows.Forms.Label();
            this.pRMS = new System.Windows.Forms.Panel();
            this.tbOutRMSMax = new System.Windows.Forms.TextBox();
            this.tbOutRMSMid = new System.Windows.Forms.TextBox();
            this.lblOutRMSMax = new System.Windows.Forms.Label();
            this.btnShowAdvRMS = new System.Windows.Forms.Button();
            this.lblOutRMSMid = new System.Windows.Forms.Label();
            this.lblOutRMSMin = new System.Windows.Forms.Label();
            this.tbOutRMSMin = new System.Windows.Forms.TextBox();
            this.pGenSetPhaseShift = new System.Windows.Forms.Panel();
            this.lblGSIntervalAddition = new System.Windows.Forms.Label();
            this.tbAdjustmentInterval = new System.Windows.Forms.TextBox();
            this.tbPhase = new System.Windows.Forms.TextBox();
            this.lblAdjustmentInterval = new System.Windows.Forms.Label();
            this.lblPhase = new System.Windows.Forms.Label();
            this.pGenSetCheckBoxes = new System.Windows.Forms.Panel();
            this.cboIncub = new System.Windows.Forms.CheckBox();
            this.cboOffOnError = new System.Windows.Forms.CheckBox();
            this.cboBeep = new System.Windows.Forms.CheckBox();
            this.pGenSetMod = new System.Windows.Forms.Panel();
            this.cbMode = new System.Windows.Forms.ComboBox();
            this.cbWaveForm = new System.Windows.Forms.ComboBox();
            this.lblGenSetMod = new System.Windows.Forms.Label();
            this.lblWaveForm = new System.Windows.Forms.Label();
            this.btnSetDefault = new System.Windows.Forms.Button();
            this.pAMMod = new System.Windows.Forms.Panel();
            this.cboFibonacci = new System.Windows.Forms.CheckBox();
            this.lblUIMargin1 = new System.Windows.Forms.Label();
            this.lblSeparator = new System.Windows.Forms.Label();
            this.tbFMDepth = new System.Windows.Forms.TextBox();
            this.tbAMPWM = new System.Windows.Forms.TextBox();
            this.lblFMDepth = new System.Windows.Forms.Label();
            this.lblAMPWM = new System.Windows.Forms.Label();
            this.cbFMShape = new System.Windows.Forms.ComboBox();
            this.cbAMShape = new System.Windows.Forms.ComboBox();
            this.tbFMFrequency = new System.Windows.Forms.TextBox();
            this.cboModulation = new System.Windows.Forms.CheckBox();
            this.tbFMDeviation = new System.Windows.Forms.TextBox();
            this.tbAMFrequency = new System.Windows.Forms.TextBox();
            this.lblFMFrequency = new System.Windows.Forms.Label();
            this.tbAMDepth = new System.Windows.Forms.TextBox();
            this.lblFMDeviation = new System.Windows.Forms.Label();
            this.lblAMFrequency = new System.Windows.Forms.Label();
            this.lblFMShape = new System.Windows.Forms.Label();
            this.lblAMDepth = new System.Windows.Forms.Label();
            this.lblAMShape = new System.Windows.Forms.Label();
            this.pManualProfi = new System.Windows.Forms.Panel();
            this.cboStabilisation = new System.Windows.Forms.CheckBox();
            this.tbGeneratorFrequency = new System.Windows.Forms.TextBox();
            this.lblGeneratorFrequency = new System.Windows.Forms.Label();
            this.btnManagePresets = new System.Windows.Forms.Button();
            this.btnGenSettings = new System.Windows.Forms.Button();
            this.btnControl = new System.Windows.Forms.Button();
            this.pGenSettings = new System.Windows.Forms.Panel();
            this.btnChooseEEPROMFile = new System.Windows.Forms.Button();
            this.lblEEPROMFilePath = new System.Windows.Forms.Label();
            this.btnLoadPreset = new System.Windows.Forms.Button();
            this.btnSaveToFile = new System.Windows.Forms.Button();
            this.lblGSComment = new System.Windows.Forms.Label();
            this.lblComment1 = new System.Windows.Forms.Label();
            this.pGenSetFreqBorders = new System.Windows.Forms.Panel();
            this.tbRSearchMax = new System.Windows.Forms.TextBox();
            this.tbRSearchMin = new System.Windows.Forms.TextBox();
            this.lblRSearchMax = new System.Windows.Forms.Label();
            this.lblRSearchMin = new System.Windows.Forms.Label();
            this.tpOverlay = new SelveNo.TransparentPanel();
            this.pAdvancedRMS = new System.Windows.Forms.Panel();
            this.btnAdvRMSClose = new System.Windows.Forms.Button();
            this.cboAdvRMSActivate = new System.Windows.Forms.CheckBox();
            this.lblAdvRMSStep2 = new System.Windows.Forms.Label();
            this.tbAdvRMSCurrent3 = new System.Windows.Forms.TextBox();
            this.tbAdvRMSDurationInSec = new System.Windows.Forms.TextBox();
            this.tbAdvRMSDuration2 = new System.Windows.Forms.TextBox();
            this.tbAdvRMSCurrent2 = new System.Windows.Forms.TextBox();
            this.tbAdvRMSDuration1 = new System.Windows.Forms.TextBox();
            this.tbAdvRMSCurrent1 = new System.Windows.Forms.TextBox();
            this.lblAdvRMSDuration3 = new System.Windows.Forms.Label();
            this.lblAdvRMSCurrent3 = new System.Windows.Forms.Label();
            this.lblAdvRMSDurationInSec = new System.Windows.Forms.Label();
            this.lblAdvRMSDuration2 = new System.Windows.Forms.Label();
            this.lblAdvRMSCurrent2 = new System.Windows.Forms.Label();
            this.lblAdvRMSDurationValue3 = new System.Windows.Forms.Label();
            this.lblAdvRMSDuration1 = new System.Windows.Forms.Label();
            this.lblAdvRMSCurrent1 = new System.Windows.Forms.Label();
            this.lblAdvRMSStep1 = new System.Windows.Forms.Label();
            this.lblAdvRMS = new System.Windows.Forms.Label();
            this.lblStatusComPort = new System.Windows.Forms.Label();
            this.lblConnectedTo = new System.Windows.Forms.Label();
            this.pPresets = new System.Windows.Forms.Panel();
            this.dgvPresetDetail = new System.Windows.Forms.DataGridView();
            this.colParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClearList = new System.Windows.Forms.Button();
            this.btnStopCollection = new System.Windows.Forms.Button();
            this.btnSaveCollection = new System.Windows.Forms.Button();
            this.btnRunCollection = new System.Windows.Forms.Button();
            this.lblPresetQRDescription = new System.Windows.Forms.Label();
            this.pbQrCode = new System.Windows.Forms.PictureBox();
            this.dgvPresetList = new System.Windows.Forms.DataGridView();
            this.colIs = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colStart = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumberToShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colForm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRMSCur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModulation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDown = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pPresetListHeader = new System.Windows.Forms.Panel();
            this.btnCreatePreset = new System.Windows.Forms.Button();
            this.btnChoosePreset = new System.Windows.Forms.Button();
            this.lblPresetPath = new System.Windows.Forms.Label();
            this.btnAddPresetToList = new System.Windows.Forms.Button();
            this.lblEEPROMLoading = new System.Windows.Forms.Label();
            this.pBarPresetLoadingEEPROM = new System.Windows.Forms.ProgressBar();
            this.pMenu = new System.Windows.Forms.Panel();
            this.btnBioRes = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.pbLoader = new System.Windows.Forms.PictureBox();
            this.lblLoader = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.timerRead = new System.Windows.Forms.Timer(this.components);
            this.pAbout = new System.Windows.Forms.Panel();
            this.lblVKGroup = new System.Windows.Forms.Label();
            this.lblAboutWebsite = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.link2 = new System.Windows.Forms.LinkLabel();
            this.lblAbourDescription = new System.Windows.Forms.Label();
            this.lblLogoLS = new System.Windows.Forms.Label();
            this.pbAboutLogo = new System.Windows.Forms.PictureBox();
            this.screenLoader = new System.ComponentModel.BackgroundWorker();
            this.openPreset = new System.Windows.Forms.OpenFileDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.presetObserver = new System.ComponentModel.BackgroundWorker();
            this.lblPresetRMS = new System.Windows.Forms.Label();
            this.tbPresetOutRMS = new System.Windows.Forms.TextBox();
            this.pPresetModulation = new System.Windows.Forms.Panel();
            this.cboPresetFibonacci = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tbPresetFMDepth = new System.Windows.Forms.TextBox();
            this.tbPresetAMPWM = new System.Windows.Forms.TextBox();
            this.lblPresetFMDepth = new System.Windows.Forms.Label();
            this.lblPresetAMPWM = new System.Windows.Forms.Label();
            this.cbPresetFMShape = new System.Windows.Forms.ComboBox();
            this.cbPresetAMShape = new System.Windows.Forms.ComboBox();
            this.tbPresetFMFrequency = new System.Windows.Forms.TextBox();
            this.cboPresetModulation = new System.Windows.Forms.CheckBox();
            this.tbPresetFMDeviation = new System.Windows.Forms.TextBox();
            this.tbPresetAMFrequency = new System.Windows.Forms.TextBox();
            this.lblPresetFMFrequency = new System.Windows.Forms.Label();
            this.tbPresetAMDepth = new System.Windows.Forms.TextBox();
            this.lblPresetFMDeviation = new System.Windows.Forms.Label();
            this.lblPresetAMFrequency = new System.Windows.Forms.Label();
            this.lblPresetFMShape = new System.Windows.Forms.Label();
            this.lblPresetAMDepth = new System.Windows.Forms.Label();
            this.lblPresetAMShape = new System.Windows.Forms.Label();
            this.tbPresetPhase = new System.Windows.Forms.TextBox();
            this.lblPresetPhase = new System.Windows.Forms.Label();
            this.tbPresetAdjustmentInterval = new System.Windows.Forms.TextBox();
            this.lblPresetAdjustmentInterval = new System.Windows.Forms.Label();
            this.cboPresetOffOnError = new System.Windows.Forms.CheckBox();
            this.tbPresetOnInterval = new System.Windows.Forms.TextBox();
            this.pCreateEditPreset = new System.Windows.Forms.Panel();
            this.btnChangePresetInTheList = new System.Windows.Forms.Button();
            this.pPresetBasicSettings = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.cboPresetStabilisation = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.lblPresetGeneratorFrequency = new System.Windows.Forms.Label();
            this.lblPresetOnTimer = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblPresetTimer = new System.Windows.Forms.Label();
            this.tbPresetTimer = new System.Windows.Forms.TextBox();
            this.tbPresetGeneratorFrequency = new System.Windows.Forms.TextBox();
            this.cbPresetMode = new System.Windows.Forms.ComboBox();
            this.cbPresetWaveForm = new System.Windows.Forms.ComboBox();
            this.lblPresetMode = new System.Windows.Forms.Label();
            this.lblPresetWaveForm = new System.Windows.Forms.Label();
            this.btnAddPresetToTheList = new System.Windows.Forms.Button();
            this.btnSavePreset = new System.Windows.Forms.Button();
            this.pStatus = new System.Windows.Forms.Panel();
            this.lblStatusHighVoltage = new System.Windows.Forms.Label();
            this.lblStatusFibonacci = new System.Windows.Forms.Label();
            this.lblFibonacciDesc = new System.Windows.Forms.Label();
            this.lblStatusStepModeDesc = new System.Windows.Forms.Label();
            this.lblStatusVoltageOut = new System.Windows.Forms.Label();
            this.lblStatusGiven = new System.Windows.Forms.Label();
            this.lblStatusActul = new System.Windows.Forms.Label();
            this.pStatusFM = new System.Windows.Forms.Panel();
            this.pbFM = new System.Windows.Forms.PictureBox();
            this.lblStatusFMDesc = new System.Windows.Forms.Label();
            this.pStatusAM = new System.Windows.Forms.Panel();
            this.lblStatusAMDesc = new System.Windows.Forms.Label();
            this.pbAM = new System.Windows.Forms.PictureBox();
            this.pStatusWaveFormDesc = new System.Windows.Forms.Panel();
            this.pbWaveShape = new System.Windows.Forms.PictureBox();
            this.lblStatusShape = new System.Windows.Forms.Label();
            this.lblStatusFM = new System.Windows.Forms.Label();
            this.lblStatusAM = new System.Windows.Forms.Label();
            this.lblStatusCoilQuality = new System.Windows.Forms.Label();
            this.lblStatusOnTimerSet = new System.Windows.Forms.Label();
            this.lblStatusOnTimer = new System.Windows.Forms.Label();
            this.lblStatusCoilQualityDesc = new System.Windows.Forms.Label();
            this.lblStatusVoltageDesc = new System.Windows.Forms.Label();
            this.lblStatusWaveForm = new System.Windows.Forms.Label();
            this.lblGeneratorMode = new System.Windows.Forms.Label();
            this.lblStatusOnTimerDesc = new System.Windows.Forms.Label();
            this.lblStatusRMSVoltage = new System.Windows.Forms.Label();
            this.lblStatusPhaseShift = new System.Windows.Forms.Label();
            this.lblStatusRMSCurrent = new System.Windows.Forms.Label();
            this.lblStatusGenFreq = new System.Windows.Forms.Label();
            this.lblStatusMode = new System.Windows.Forms.Label();
            this.lblStatusCoilCurrentSet = new System.Windows.Forms.Label();
            this.lblStatusCoilCurrent = new System.Windows.Forms.Label();
            this.lblStatusResFreqSet = new System.Windows.Forms.Label();
            this.lblStatusResFreq = new System.Windows.Forms.Label();
            this.lblStatusPhase = new System.Windows.Forms.Label();
            this.lblStatusRMS = new System.Windows.Forms.Label();
            this.lblStatusStepModeValue = new System.Windows.Forms.Label();
            this.lblStatusVolt = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.circularProgressBar1 = new CircularProgressBar.CircularProgressBar();
            this.pTrack = new System.Windows.Forms.Panel();
            this.lblPowerCurrent = new System.Windows.Forms.Label();
            this.lblPowerMax = new System.Windows.Forms.Label();
            this.lblPowerMin = new System.Windows.Forms.Label();
            this.cbPowerMax = new System.Windows.Forms.CheckBox();
            this.tbrPower = new System.Windows.Forms.TrackBar();
            this.pControl = new System.Windows.Forms.Panel();
            this.pCurrentBeeper = new System.Windows.Forms.Panel();
            this.cboBeepCurrent = new System.Windows.Forms.CheckBox();
            this.openEEPROMFile = new System.Windows.Forms.OpenFileDialog();
            this.pBioRes = new System.Windows.Forms.Panel();
            this.btnBioResSetToDefault = new System.Windows.Forms.Button();
            this.pBioRes3 = new System.Windows.Forms.Panel();
            this.tbBioResPauseContinuation = new System.Windows.Forms.TextBox();
            this.cboBioResTwoPauses = new System.Windows.Forms.CheckBox();
            this.lblBioResPauseContinuation = new System.Windows.Forms.Label();
            this.pBioRes2 = new System.Windows.Forms.Panel();
            this.tbBioResCycleNumbers = new System.Windows.Forms.TextBox();
            this.tblblBioResPeriodsAgainstPhase = new System.Windows.Forms.TextBox();
            this.lblBioResCycleNumbers = new System.Windows.Forms.Label();
            this.tbBioResPeriodsAccel = new System.Windows.Forms.TextBox();
            this.lblBioResPeriodsAgainstPhase = new System.Windows.Forms.Label();
            this.lblBioResPeriodsAccel = new System.Windows.Forms.Label();
            this.pBioRes1 = new System.Windows.Forms.Panel();
            this.tbBioResStep = new System.Windows.Forms.TextBox();
            this.cbBioResWaveForm = new System.Windows.Forms.ComboBox();
            this.lblBioResStep = new System.Windows.Forms.Label();
            this.lblBioResWaveForm = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbBioResFreqStop = new System.Windows.Forms.TextBox();
            this.tbBioResFreqStart = new System.Windows.Forms.TextBox();
            this.lblBioResFreqStop = new System.Windows.Forms.Label();
            this.lblBioResFreqStart = new System.Windows.Forms.Label();
            this.pBioResIndication = new System.Windows.Forms.Panel();
            this.lblBioResOutputLevel = new System.Windows.Forms.Label();
            this.lblBioResCurrentFrequency = new System.Windows.Forms.Label();
            this.lblBioResRemainedCycles = new System.Windows.Forms.Label();
            this.lblBioResCountedTime = new System.Windows.Forms.Label();
            this.lblBioResOutputLevelDesc = new System.Windows.Forms.Label();
            this.lblBioResRemainedCyclesDesc = new System.Windows.Forms.Label();
            this.lblBioResCurrentFrequencyDesc = new System.Windows.Forms.Label();
            this.lblBioResCountedTimeDesc = new System.Windows.Forms.Label();
            this.pGenSetTimers.SuspendLayout();
            this.pRMS.SuspendLayout();
            this.pGenSetPhaseShift.SuspendLayout();
            this.pGenSetCheckBoxes.SuspendLayout();
            this.pGenSetMod.SuspendLayout();
            this.pAMMod.SuspendLayout();
            this.pManualProfi.SuspendLayout();
            this.pGenSettings.SuspendLayout();
            this.pGenSetFreqBorders.SuspendLayout();
            this.tpOverlay.SuspendLayout();
            this.pAdvancedRMS.SuspendLayout();
            this.pPresets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresetDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQrCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresetList)).BeginInit();
            this.pPresetListHeader.SuspendLayout();
            this.pMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.pAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAboutLogo)).BeginInit();
            this.pPresetModulation.SuspendLayout();
            this.pCreateEditPreset.SuspendLayout();
            this.pPresetBasicSettings.SuspendLayout();
            this.pStatus.SuspendLayout();
            this.pStatusFM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFM)).BeginInit();
            this.pStatusAM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAM)).BeginInit();
            this.pStatusWaveFormDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaveShape)).BeginInit();
            this.pTrack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrPower)).BeginInit();
            this.pControl.SuspendLayout();
            this.pCurrentBeeper.SuspendLayout();
            this.pBioRes.SuspendLayout();
            this.pBioRes3.SuspendLayout();
            this.pBioRes2.SuspendLayout();
            this.pBioRes1.SuspendLayout();
            this.pBioResIndication.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbTimer1
            // 
            this.tbTimer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbTimer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbTimer1, "tbTimer1");
            this.tbTimer1.Name = "tbTimer1";
            // 
            // lblTimer1
            // 
            resources.ApplyResources(this.lblTimer1, "lblTimer1");
            this.lblTimer1.Name = "lblTimer1";
            // 
            // pGenSetTimers
            // 
            this.pGenSetTimers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.pGenSetTimers, "pGenSetTimers");
            this.pGenSetTimers.Controls.Add(this.tbTimer4);
            this.pGenSetTimers.Controls.Add(this.lblTimer4);
            this.pGenSetTimers.Controls.Add(this.tbTimer3);
            this.pGenSetTimers.Controls.Add(this.tbTimer2);
            this.pGenSetTimers.Controls.Add(this.lblTimer3);
            this.pGenSetTimers.Controls.Add(this.lblTimer2);
            this.pGenSetTimers.Controls.Add(this.lblTimer1);
            this.pGenSetTimers.Controls.Add(this.tbTimer1);
            this.pGenSetTimers.Name = "pGenSetTimers";
            // 
            // tbTimer4
            // 
            this.tbTimer4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbTimer4, "tbTimer4");
            this.tbTimer4.Name = "tbTimer4";
            // 
            // lblTimer4
            // 
            resources.ApplyResources(this.lblTimer4, "lblTimer4");
            this.lblTimer4.Name = "lblTimer4";
            // 
            // tbTimer3
            // 
            this.tbTimer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbTimer3, "tbTimer3");
            this.tbTimer3.Name = "tbTimer3";
            // 
            // tbTimer2
            // 
            this.tbTimer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbTimer2, "tbTimer2");
            this.tbTimer2.Name = "tbTimer2";
            // 
            // lblTimer3
            // 
            resources.ApplyResources(this.lblTimer3, "lblTimer3");
            this.lblTimer3.Name = "lblTimer3";
            // 
            // lblTimer2
            // 
            resources.ApplyResources(this.lblTimer2, "lblTimer2");
            this.lblTimer2.Name = "lblTimer2";
            // 
            // tbOnInterval
            // 
            this.tbOnInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbOnInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbOnInterval, "tbOnInterval");
            this.tbOnInterval.Name = "tbOnInterval";
            // 
            // lblOnInterval
            // 
            resources.ApplyResources(this.lblOnInterval, "lblOnInterval");
            this.lblOnInterval.Name = "lblOnInterval";
            // 
            // lblFirmware
            // 
            resources.ApplyResources(this.lblFirmware, "lblFirmware");
            this.lblFirmware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(103)))), ((int)(((byte)(98)))));
            this.lblFirmware.Name = "lblFirmware";
            // 
            // lblLogo
            // 
            resources.ApplyResources(this.lblLogo, "lblLogo");
            this.lblLogo.ForeColor = System.Drawing.Color.Blue;
            this.lblLogo.Name = "lblLogo";
            // 
            // pRMS
            // 
            this.pRMS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.pRMS, "pRMS");
            this.pRMS.Controls.Add(this.tbOutRMSMax);
            this.pRMS.Controls.Add(this.tbOutRMSMid);
            this.pRMS.Controls.Add(this.lblOutRMSMax);
            this.pRMS.Controls.Add(this.btnShowAdvRMS);
            this.pRMS.Controls.Add(this.lblOutRMSMid);
            this.pRMS.Controls.Add(this.lblOutRMSMin);
            this.pRMS.Controls.Add(this.tbOutRMSMin);
            this.pRMS.Name = "pRMS";
            // 
            // tbOutRMSMax
            // 
            this.tbOutRMSMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbOutRMSMax, "tbOutRMSMax");
            this.tbOutRMSMax.Name = "tbOutRMSMax";
            // 
            // tbOutRMSMid
            // 
            this.tbOutRMSMid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbOutRMSMid, "tbOutRMSMid");
            this.tbOutRMSMid.Name = "tbOutRMSMid";
            // 
            // lblOutRMSMax
            // 
            resources.ApplyResources(this.lblOutRMSMax, "lblOutRMSMax");
            this.lblOutRMSMax.Name = "lblOutRMSMax";
            // 
            // btnShowAdvRMS
            // 
            this.btnShowAdvRMS.BackColor = System.Drawing.Color.Firebrick;
            this.btnShowAdvRMS.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnShowAdvRMS, "btnShowAdvRMS");
            this.btnShowAdvRMS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnShowAdvRMS.Name = "btnShowAdvRMS";
            this.btnShowAdvRMS.UseVisualStyleBackColor = false;
            this.btnShowAdvRMS.Click += new System.EventHandler(this.btnShowAdvRMS_Click);
            // 
            // lblOutRMSMid
            // 
            resources.ApplyResources(this.lblOutRMSMid, "lblOutRMSMid");
            this.lblOutRMSMid.Name = "lblOutRMSMid";
            // 
            // lblOutRMSMin
            // 
            resources.ApplyResources(this.lblOutRMSMin, "lblOutRMSMin");
            this.lblOutRMSMin.Name = "lblOutRMSMin";
            // 
            // tbOutRMSMin
            // 
            this.tbOutRMSMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbOutRMSMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbOutRMSMin, "tbOutRMSMin");
            this.tbOutRMSMin.Name = "tbOutRMSMin";
            // 
            // pGenSetPhaseShift
            // 
            this.pGenSetPhaseShift.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.pGenSetPhaseShift.Controls.Add(this.lblGSIntervalAddition);
            this.pGenSetPhaseShift.Controls.Add(this.tbAdjustmentInterval);
            this.pGenSetPhaseShift.Controls.Add(this.tbPhase);
            this.pGenSetPhaseShift.Controls.Add(this.lblAdjustmentInterval);
            this.pGenSetPhaseShift.Controls.Add(this.lblPhase);
            resources.ApplyResources(this.pGenSetPhaseShift, "pGenSetPhaseShift");
            this.pGenSetPhaseShift.Name = "pGenSetPhaseShift";
            // 
            // lblGSIntervalAddition
            // 
            resources.ApplyResources(this.lblGSIntervalAddition, "lblGSIntervalAddition");
            this.lblGSIntervalAddition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblGSIntervalAddition.Name = "lblGSIntervalAddition";
            // 
            // tbAdjustmentInterval
            // 
            this.tbAdjustmentInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbAdjustmentInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbAdjustmentInterval, "tbAdjustmentInterval");
            this.tbAdjustmentInterval.Name = "tbAdjustmentInterval";
            // 
            // tbPhase
            // 
            this.tbPhase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbPhase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbPhase, "tbPhase");
            this.tbPhase.Name = "tbPhase";
            // 
            // lblAdjustmentInterval
            // 
            resources.ApplyResources(this.lblAdjustmentInterval, "lblAdjustmentInterval");
            this.lblAdjustmentInterval.Name = "lblAdjustmentInterval";
            // 
            // lblPhase
            // 
            resources.ApplyResources(this.lblPhase, "lblPhase");
            this.lblPhase.Name = "lblPhase";
            // 
            // pGenSetCheckBoxes
            // 
            this.pGenSetCheckBoxes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.pGenSetCheckBoxes, "pGenSetCheckBoxes");
            this.pGenSetCheckBoxes.Controls.Add(this.tbOnInterval);
            this.pGenSetCheckBoxes.Controls.Add(this.cboIncub);
            this.pGenSetCheckBoxes.Controls.Add(this.cboOffOnError);
            this.pGenSetCheckBoxes.Controls.Add(this.lblOnInterval);
            this.pGenSetCheckBoxes.Controls.Add(this.cboBeep);
            this.pGenSetCheckBoxes.Name = "pGenSetCheckBoxes";
            // 
            // cboIncub
            // 
            resources.ApplyResources(this.cboIncub, "cboIncub");
            this.cboIncub.Name = "cboIncub";
            this.cboIncub.UseVisualStyleBackColor = true;
            // 
            // cboOffOnError
            // 
            resources.ApplyResources(this.cboOffOnError, "cboOffOnError");
            this.cboOffOnError.Name = "cboOffOnError";
            this.cboOffOnError.UseVisualStyleBackColor = true;
            // 
            // cboBeep
            // 
            resources.ApplyResources(this.cboBeep, "cboBeep");
            this.cboBeep.Name = "cboBeep";
            this.cboBeep.UseVisualStyleBackColor = true;
            // 
            // pGenSetMod
            // 
            this.pGenSetMod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.pGenSetMod.Controls.Add(this.cbMode);
            this.pGenSetMod.Controls.Add(this.cbWaveForm);
            this.pGenSetMod.Controls.Add(this.lblGenSetMod);
            this.pGenSetMod.Controls.Add(this.lblWaveForm);
            resources.ApplyResources(this.pGenSetMod, "pGenSetMod");
            this.pGenSetMod.Name = "pGenSetMod";
            // 
            // cbMode
            // 
            resources.ApplyResources(this.cbMode, "cbMode");
            this.cbMode.FormattingEnabled = true;
            this.cbMode.Name = "cbMode";
            this.cbMode.SelectedIndexChanged += new System.EventHandler(this.cbMode_SelectedIndexChanged_1);
            // 
            // cbWaveForm
            // 
            resources.ApplyResources(this.cbWaveForm, "cbWaveForm");
            this.cbWaveForm.FormattingEnabled = true;
            this.cbWaveForm.Name = "cbWaveForm";
            // 
            // lblGenSetMod
            // 
            resources.ApplyResources(this.lblGenSetMod, "lblGenSetMod");
            this.lblGenSetMod.Name = "lblGenSetMod";
            // 
            // lblWaveForm
            // 
            resources.ApplyResources(this.lblWaveForm, "lblWaveForm");
            this.lblWaveForm.Name = "lblWaveForm";
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.BackColor = System.Drawing.Color.Firebrick;
            this.btnSetDefault.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnSetDefault, "btnSetDefault");
            this.btnSetDefault.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.UseVisualStyleBackColor = false;
            this.btnSetDefault.Click += new System.EventHandler(this.btnSetDefault_Click);
            // 
            // pAMMod
            // 
            this.pAMMod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.pAMMod, "pAMMod");
            this.pAMMod.Controls.Add(this.cboFibonacci);
            this.pAMMod.Controls.Add(this.lblUIMargin1);
            this.pAMMod.Controls.Add(this.lblSeparator);
            this.pAMMod.Controls.Add(this.tbFMDepth);
            this.pAMMod.Controls.Add(this.tbAMPWM);
            this.pAMMod.Controls.Add(this.lblFMDepth);
            this.pAMMod.Controls.Add(this.lblAMPWM);
            this.pAMMod.Controls.Add(this.cbFMShape);
            this.pAMMod.Controls.Add(this.cbAMShape);
            this.pAMMod.Controls.Add(this.tbFMFrequency);
            this.pAMMod.Controls.Add(this.cboModulation);
            this.pAMMod.Controls.Add(this.tbFMDeviation);
            this.pAMMod.Controls.Add(this.tbAMFrequency);
            this.pAMMod.Controls.Add(this.lblFMFrequency);
            this.pAMMod.Controls.Add(this.tbAMDepth);
            this.pAMMod.Controls.Add(this.lblFMDeviation);
            this.pAMMod.Controls.Add(this.lblAMFrequency);
            this.pAMMod.Controls.Add(this.lblFMShape);
            this.pAMMod.Controls.Add(this.lblAMDepth);
            this.pAMMod.Controls.Add(this.lblAMShape);
            this.pAMMod.Name = "pAMMod";
            // 
            // cboFibonacci
            // 
            resources.ApplyResources(this.cboFibonacci, "cboFibonacci");
            this.cboFibonacci.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboFibonacci.Name = "cboFibonacci";
            this.cboFibonacci.UseVisualStyleBackColor = true;
            this.cboFibonacci.CheckedChanged += new System.EventHandler(this.cboFibonacci_CheckedChanged);
            // 
            // lblUIMargin1
            // 
            this.lblUIMargin1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblUIMargin1, "lblUIMargin1");
            this.lblUIMargin1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.lblUIMargin1.Name = "lblUIMargin1";
            // 
            // lblSeparator
            // 
            this.lblSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblSeparator, "lblSeparator");
            this.lblSeparator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.lblSeparator.Name = "lblSeparator";
            // 
            // tbFMDepth
            // 
            this.tbFMDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbFMDepth, "tbFMDepth");
            this.tbFMDepth.Name = "tbFMDepth";
            // 
            // tbAMPWM
            // 
            this.tbAMPWM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbAMPWM, "tbAMPWM");
            this.tbAMPWM.Name = "tbAMPWM";
            // 
            // lblFMDepth
            // 
            resources.ApplyResources(this.lblFMDepth, "lblFMDepth");
            this.lblFMDepth.Name = "lblFMDepth";
            // 
            // lblAMPWM
            // 
            resources.ApplyResources(this.lblAMPWM, "lblAMPWM");
            this.lblAMPWM.Name = "lblAMPWM";
            // 
            // cbFMShape
            // 
            resources.ApplyResources(this.cbFMShape, "cbFMShape");
            this.cbFMShape.FormattingEnabled = true;
            this.cbFMShape.Name = "cbFMShape";
            this.cbFMShape.SelectedIndexChanged += new System.EventHandler(this.cbFMShape_SelectedIndexChanged_1);
            // 
            // cbAMShape
            // 
            resources.ApplyResources(this.cbAMShape, "cbAMShape");
            this.cbAMShape.FormattingEnabled = true;
            this.cbAMShape.Name = "cbAMShape";
            this.cbAMShape.SelectedIndexChanged += new System.EventHandler(this.cbAMShape_SelectedIndexChanged_1);
            // 
            // tbFMFrequency
            // 
            this.tbFMFrequency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbFMFrequency, "tbFMFrequency");
            this.tbFMFrequency.Name = "tbFMFrequency";
            // 
            // cboModulation
            // 
            resources.ApplyResources(this.cboModulation, "cboModulation");
            this.cboModulation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboModulation.Name = "cboModulation";
            this.cboModulation.UseVisualStyleBackColor = true;
            this.cboModulation.CheckedChanged += new System.EventHandler(this.cboModulation_CheckedChanged_1);
            // 
            // tbFMDeviation
            // 
            this.tbFMDeviation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbFMDeviation, "tbFMDeviation");
            this.tbFMDeviation.Name = "tbFMDeviation";
            // 
            // tbAMFrequency
            // 
            this.tbAMFrequency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbAMFrequency, "tbAMFrequency");
            this.tbAMFrequency.Name = "tbAMFrequency";
            // 
            // lblFMFrequency
            // 
            resources.ApplyResources(this.lblFMFrequency, "lblFMFrequency");
            this.lblFMFrequency.Name = "lblFMFrequency";
            // 
            // tbAMDepth
            // 
            this.tbAMDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbAMDepth, "tbAMDepth");
            this.tbAMDepth.Name = "tbAMDepth";
            // 
            // lblFMDeviation
            // 
            resources.ApplyResources(this.lblFMDeviation, "lblFMDeviation");
            this.lblFMDeviation.Name = "lblFMDeviation";
            // 
            // lblAMFrequency
            // 
            resources.ApplyResources(this.lblAMFrequency, "lblAMFrequency");
            this.lblAMFrequency.Name = "lblAMFrequency";
            // 
            // lblFMShape
            // 
            resources.ApplyResources(this.lblFMShape, "lblFMShape");
            this.lblFMShape.Name = "lblFMShape";
            // 
            // lblAMDepth
            // 
            resources.ApplyResources(this.lblAMDepth, "lblAMDepth");
            this.lblAMDepth.Name = "lblAMDepth";
            // 
            // lblAMShape
            // 
            resources.ApplyResources(this.lblAMShape, "lblAMShape");
            this.lblAMShape.Name = "lblAMShape";
            // 
            // pManualProfi
            // 
            this.pManualProfi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.pManualProfi.Controls.Add(this.cboStabilisation);
            this.pManualProfi.Controls.Add(this.tbGeneratorFrequency);
            this.pManualProfi.Controls.Add(this.lblGeneratorFrequency);
            resources.ApplyResources(this.pManualProfi, "pManualProfi");
            this.pManualProfi.Name = "pManualProfi";
            // 
            // cboStabilisation
            // 
            resources.ApplyResources(this.cboStabilisation, "cboStabilisation");
            this.cboStabilisation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboStabilisation.Name = "cboStabilisation";
            this.cboStabilisation.UseVisualStyleBackColor = true;
            this.cboStabilisation.CheckedChanged += new System.EventHandler(this.cboStabilisation_CheckedChanged_1);
            // 
            // tbGeneratorFrequency
            // 
            this.tbGeneratorFrequency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbGeneratorFrequency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbGeneratorFrequency, "tbGeneratorFrequency");
            this.tbGeneratorFrequency.Name = "tbGeneratorFrequency";
            // 
            // lblGeneratorFrequency
            // 
            resources.ApplyResources(this.lblGeneratorFrequency, "lblGeneratorFrequency");
            this.lblGeneratorFrequency.Name = "lblGeneratorFrequency";
            // 
            // btnManagePresets
            // 
            this.btnManagePresets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnManagePresets.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnManagePresets.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnManagePresets, "btnManagePresets");
            this.btnManagePresets.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnManagePresets.Name = "btnManagePresets";
            this.btnManagePresets.UseVisualStyleBackColor = false;
            this.btnManagePresets.Click += new System.EventHandler(this.btnManagePresets_Click);
            // 
            // btnGenSettings
            // 
            this.btnGenSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnGenSettings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnGenSettings.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnGenSettings, "btnGenSettings");
            this.btnGenSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnGenSettings.Name = "btnGenSettings";
            this.btnGenSettings.UseVisualStyleBackColor = false;
            this.btnGenSettings.Click += new System.EventHandler(this.btnGenSettings_Click);
            // 
            // btnControl
            // 
            this.btnControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnControl.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnControl.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnControl, "btnControl");
            this.btnControl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnControl.Name = "btnControl";
            this.btnControl.UseVisualStyleBackColor = false;
            this.btnControl.Click += new System.EventHandler(this.btnControl_Click);
            // 
            // pGenSettings
            // 
            this.pGenSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.pGenSettings.Controls.Add(this.btnChooseEEPROMFile);
            this.pGenSettings.Controls.Add(this.lblEEPROMFilePath);
            this.pGenSettings.Controls.Add(this.btnLoadPreset);
            this.pGenSettings.Controls.Add(this.btnSaveToFile);
            this.pGenSettings.Controls.Add(this.lblGSComment);
            this.pGenSettings.Controls.Add(this.lblComment1);
            this.pGenSettings.Controls.Add(this.pAMMod);
            this.pGenSettings.Controls.Add(this.pGenSetMod);
            this.pGenSettings.Controls.Add(this.pGenSetCheckBoxes);
            this.pGenSettings.Controls.Add(this.pGenSetPhaseShift);
            this.pGenSettings.Controls.Add(this.pManualProfi);
            this.pGenSettings.Controls.Add(this.pGenSetTimers);
            this.pGenSettings.Controls.Add(this.pGenSetFreqBorders);
            this.pGenSettings.Controls.Add(this.btnSetDefault);
            this.pGenSettings.Controls.Add(this.pRMS);
            this.pGenSettings.Controls.Add(this.tpOverlay);
            resources.ApplyResources(this.pGenSettings, "pGenSettings");
            this.pGenSettings.Name = "pGenSettings";
            // 
            // btnChooseEEPROMFile
            // 
            this.btnChooseEEPROMFile.BackColor = System.Drawing.Color.Firebrick;
            this.btnChooseEEPROMFile.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnChooseEEPROMFile, "btnChooseEEPROMFile");
            this.btnChooseEEPROMFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnChooseEEPROMFile.Name = "btnChooseEEPROMFile";
            this.btnChooseEEPROMFile.UseVisualStyleBackColor = false;
            this.btnChooseEEPROMFile.Click += new System.EventHandler(this.btnChooseEEPROMFile_Click);
            // 
            // lblEEPROMFilePath
            // 
            resources.ApplyResources(this.lblEEPROMFilePath, "lblEEPROMFilePath");
            this.lblEEPROMFilePath.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblEEPROMFilePath.Name = "lblEEPROMFilePath";
            // 
            // btnLoadPreset
            // 
            this.btnLoadPreset.BackColor = System.Drawing.Color.Firebrick;
            resources.ApplyResources(this.btnLoadPreset, "btnLoadPreset");
            this.btnLoadPreset.FlatAppearance.BorderSize = 0;
            this.btnLoadPreset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnLoadPreset.Name = "btnLoadPreset";
            this.btnLoadPreset.UseVisualStyleBackColor = false;
            this.btnLoadPreset.Click += new System.EventHandler(this.btnLoadPreset_Click);
            // 
            // btnSaveToFile
            // 
            this.btnSaveToFile.BackColor = System.Drawing.Color.Firebrick;
            this.btnSaveToFile.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnSaveToFile, "btnSaveToFile");
            this.btnSaveToFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSaveToFile.Name = "btnSaveToFile";
            this.btnSaveToFile.UseVisualStyleBackColor = false;
            this.btnSaveToFile.Click += new System.EventHandler(this.btnSaveToFile_Click);
            // 
            // lblGSComment
            // 
            resources.ApplyResources(this.lblGSComment, "lblGSComment");
            this.lblGSComment.Name = "lblGSComment";
            // 
            // lblComment1
            // 
            resources.ApplyResources(this.lblComment1, "lblComment1");
            this.lblComment1.Name = "lblComment1";
            // 
            // pGenSetFreqBorders
            // 
            this.pGenSetFreqBorders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.pGenSetFreqBorders.Controls.Add(this.tbRSearchMax);
            this.pGenSetFreqBorders.Controls.Add(this.tbRSearchMin);
            this.pGenSetFreqBorders.Controls.Add(this.lblRSearchMax);
            this.pGenSetFreqBorders.Controls.Add(this.lblRSearchMin);
            resources.ApplyResources(this.pGenSetFreqBorders, "pGenSetFreqBorders");
            this.pGenSetFreqBorders.Name = "pGenSetFreqBorders";
            // 
            // tbRSearchMax
            // 
            this.tbRSearchMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbRSearchMax, "tbRSearchMax");
            this.tbRSearchMax.Name = "tbRSearchMax";
            // 
            // tbRSearchMin
            // 
            this.tbRSearchMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbRSearchMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbRSearchMin, "tbRSearchMin");
            this.tbRSearchMin.Name = "tbRSearchMin";
            // 
            // lblRSearchMax
            // 
            resources.ApplyResources(this.lblRSearchMax, "lblRSearchMax");
            this.lblRSearchMax.Name = "lblRSearchMax";
            // 
            // lblRSearchMin
            // 
            resources.ApplyResources(this.lblRSearchMin, "lblRSearchMin");
            this.lblRSearchMin.Name = "lblRSearchMin";
            // 
            // tpOverlay
            // 
            this.tpOverlay.Controls.Add(this.pAdvancedRMS);
            resources.ApplyResources(this.tpOverlay, "tpOverlay");
            this.tpOverlay.Name = "tpOverlay";
            this.tpOverlay.Click += new System.EventHandler(this.tpOverlay_Click);
            // 
            // pAdvancedRMS
            // 
            this.pAdvancedRMS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.pAdvancedRMS.Controls.Add(this.btnAdvRMSClose);
            this.pAdvancedRMS.Controls.Add(this.cboAdvRMSActivate);
            this.pAdvancedRMS.Controls.Add(this.lblAdvRMSStep2);
            this.pAdvancedRMS.Controls.Add(this.tbAdvRMSCurrent3);
            this.pAdvancedRMS.Controls.Add(this.tbAdvRMSDurationInSec);
            this.pAdvancedRMS.Controls.Add(this.tbAdvRMSDuration2);
            this.pAdvancedRMS.Controls.Add(this.tbAdvRMSCurrent2);
            this.pAdvancedRMS.Controls.Add(this.tbAdvRMSDuration1);
            this.pAdvancedRMS.Controls.Add(this.tbAdvRMSCurrent1);
            this.pAdvancedRMS.Controls.Add(this.lblAdvRMSDuration3);
            this.pAdvancedRMS.Controls.Add(this.lblAdvRMSCurrent3);
            this.pAdvancedRMS.Controls.Add(this.lblAdvRMSDurationInSec);
            this.pAdvancedRMS.Controls.Add(this.lblAdvRMSDuration2);
            this.pAdvancedRMS.Controls.Add(this.lblAdvRMSCurrent2);
            this.pAdvancedRMS.Controls.Add(this.lblAdvRMSDurationValue3);
            this.pAdvancedRMS.Controls.Add(this.lblAdvRMSDuration1);
            this.pAdvancedRMS.Controls.Add(this.lblAdvRMSCurrent1);
            this.pAdvancedRMS.Controls.Add(this.lblAdvRMSStep1);
            this.pAdvancedRMS.Controls.Add(this.lblAdvRMS);
            resources.ApplyResources(this.pAdvancedRMS, "pAdvancedRMS");
            this.pAdvancedRMS.Name = "pAdvancedRMS";
            // 
            // btnAdvRMSClose
            // 
            this.btnAdvRMSClose.BackColor = System.Drawing.Color.Firebrick;
            this.btnAdvRMSClose.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnAdvRMSClose, "btnAdvRMSClose");
            this.btnAdvRMSClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAdvRMSClose.Name = "btnAdvRMSClose";
            this.btnAdvRMSClose.UseVisualStyleBackColor = false;
            this.btnAdvRMSClose.Click += new System.EventHandler(this.btnAdvRMSClose_Click);
            // 
            // cboAdvRMSActivate
            // 
            resources.ApplyResources(this.cboAdvRMSActivate, "cboAdvRMSActivate");
            this.cboAdvRMSActivate.Name = "cboAdvRMSActivate";
            this.cboAdvRMSActivate.UseVisualStyleBackColor = true;
            // 
            // lblAdvRMSStep2
            // 
            resources.ApplyResources(this.lblAdvRMSStep2, "lblAdvRMSStep2");
            this.lblAdvRMSStep2.Name = "lblAdvRMSStep2";
            // 
            // tbAdvRMSCurrent3
            // 
            resources.ApplyResources(this.tbAdvRMSCurrent3, "tbAdvRMSCurrent3");
            this.tbAdvRMSCurrent3.Name = "tbAdvRMSCurrent3";
            // 
            // tbAdvRMSDurationInSec
            // 
            resources.ApplyResources(this.tbAdvRMSDurationInSec, "tbAdvRMSDurationInSec");
            this.tbAdvRMSDurationInSec.Name = "tbAdvRMSDurationInSec";
            // 
            // tbAdvRMSDuration2
            // 
            resources.ApplyResources(this.tbAdvRMSDuration2, "tbAdvRMSDuration2");
            this.tbAdvRMSDuration2.Name = "tbAdvRMSDuration2";
            this.tbAdvRMSDuration2.Validated += new System.EventHandler(this.updateAdvRMSDuration3);
            // 
            // tbAdvRMSCurrent2
            // 
            resources.ApplyResources(this.tbAdvRMSCurrent2, "tbAdvRMSCurrent2");
            this.tbAdvRMSCurrent2.Name = "tbAdvRMSCurrent2";
            // 
            // tbAdvRMSDuration1
            // 
            resources.ApplyResources(this.tbAdvRMSDuration1, "tbAdvRMSDuration1");
            this.tbAdvRMSDuration1.Name = "tbAdvRMSDuration1";
            this.tbAdvRMSDuration1.Validated += new System.EventHandler(this.updateAdvRMSDuration3);
            // 
            // tbAdvRMSCurrent1
            // 
            resources.ApplyResources(this.tbAdvRMSCurrent1, "tbAdvRMSCurrent1");
            this.tbAdvRMSCurrent1.Name = "tbAdvRMSCurrent1";
            // 
            // lblAdvRMSDuration3
            // 
            resources.ApplyResources(this.lblAdvRMSDuration3, "lblAdvRMSDuration3");
            this.lblAdvRMSDuration3.Name = "lblAdvRMSDuration3";
            // 
            // lblAdvRMSCurrent3
            // 
            resources.ApplyResources(this.lblAdvRMSCurrent3, "lblAdvRMSCurrent3");
            this.lblAdvRMSCurrent3.Name = "lblAdvRMSCurrent3";
            // 
            // lblAdvRMSDurationInSec
            // 
            resources.ApplyResources(this.lblAdvRMSDurationInSec, "lblAdvRMSDurationInSec");
            this.lblAdvRMSDurationInSec.Name = "lblAdvRMSDurationInSec";
            // 
            // lblAdvRMSDuration2
            // 
            resources.ApplyResources(this.lblAdvRMSDuration2, "lblAdvRMSDuration2");
            this.lblAdvRMSDuration2.Name = "lblAdvRMSDuration2";
            // 
            // lblAdvRMSCurrent2
            // 
            resources.ApplyResources(this.lblAdvRMSCurrent2, "lblAdvRMSCurrent2");
            this.lblAdvRMSCurrent2.Name = "lblAdvRMSCurrent2";
            // 
            // lblAdvRMSDurationValue3
            // 
            resources.ApplyResources(this.lblAdvRMSDurationValue3, "lblAdvRMSDurationValue3");
            this.lblAdvRMSDurationValue3.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblAdvRMSDurationValue3.Name = "lblAdvRMSDurationValue3";
            // 
            // lblAdvRMSDuration1
            // 
            resources.ApplyResources(this.lblAdvRMSDuration1, "lblAdvRMSDuration1");
            this.lblAdvRMSDuration1.Name = "lblAdvRMSDuration1";
            // 
            // lblAdvRMSCurrent1
            // 
            resources.ApplyResources(this.lblAdvRMSCurrent1, "lblAdvRMSCurrent1");
            this.lblAdvRMSCurrent1.Name = "lblAdvRMSCurrent1";
            // 
            // lblAdvRMSStep1
            // 
            resources.ApplyResources(this.lblAdvRMSStep1, "lblAdvRMSStep1");
            this.lblAdvRMSStep1.Name = "lblAdvRMSStep1";
            // 
            // lblAdvRMS
            // 
            resources.ApplyResources(this.lblAdvRMS, "lblAdvRMS");
            this.lblAdvRMS.Name = "lblAdvRMS";
            // 
            // lblStatusComPort
            // 
            resources.ApplyResources(this.lblStatusComPort, "lblStatusComPort");
            this.lblStatusComPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(103)))), ((int)(((byte)(98)))));
            this.lblStatusComPort.Name = "lblStatusComPort";
            // 
            // lblConnectedTo
            // 
            resources.ApplyResources(this.lblConnectedTo, "lblConnectedTo");
            this.lblConnectedTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(103)))), ((int)(((byte)(98)))));
            this.lblConnectedTo.Name = "lblConnectedTo";
            // 
            // pPresets
            // 
            this.pPresets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.pPresets.Controls.Add(this.dgvPresetDetail);
            this.pPresets.Controls.Add(this.btnClearList);
            this.pPresets.Controls.Add(this.btnStopCollection);
            this.pPresets.Controls.Add(this.btnSaveCollection);
            this.pPresets.Controls.Add(this.btnRunCollection);
            this.pPresets.Controls.Add(this.lblPresetQRDescription);
            this.pPresets.Controls.Add(this.pbQrCode);
            this.pPresets.Controls.Add(this.dgvPresetList);
            this.pPresets.Controls.Add(this.pPresetListHeader);
            resources.ApplyResources(this.pPresets, "pPresets");
            this.pPresets.Name = "pPresets";
            // 
            // dgvPresetDetail
            // 
            this.dgvPresetDetail.AllowUserToAddRows = false;
            this.dgvPresetDetail.AllowUserToDeleteRows = false;
            this.dgvPresetDetail.AllowUserToResizeColumns = false;
            this.dgvPresetDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.dgvPresetDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPresetDetail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.dgvPresetDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPresetDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPresetDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPresetDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgvPresetDetail, "dgvPresetDetail");
            this.dgvPresetDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPresetDetail.ColumnHeadersVisible = false;
            this.dgvPresetDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParam,
            this.colValue});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPresetDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPresetDetail.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPresetDetail.EnableHeadersVisualStyles = false;
            this.dgvPresetDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.dgvPresetDetail.MultiSelect = false;
            this.dgvPresetDetail.Name = "dgvPresetDetail";
            this.dgvPresetDetail.ReadOnly = true;
            this.dgvPresetDetail.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvPresetDetail.RowHeadersVisible = false;
            this.dgvPresetDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2);
            this.dgvPresetDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPresetDetail.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.dgvPresetDetail.RowTemplate.Height = 21;
            this.dgvPresetDetail.RowTemplate.ReadOnly = true;
            this.dgvPresetDetail.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colParam
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(2);
            this.colParam.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.colParam, "colParam");
            this.colParam.Name = "colParam";
            this.colParam.ReadOnly = true;
            this.colParam.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colValue
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(2);
            this.colValue.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            this.colValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnClearList
            // 
            this.btnClearList.BackColor = System.Drawing.Color.Firebrick;
            this.btnClearList.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnClearList, "btnClearList");
            this.btnClearList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.UseVisualStyleBackColor = false;
            this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
            // 
            // btnStopCollection
            // 
            this.btnStopCollection.BackColor = System.Drawing.Color.Firebrick;
            this.btnStopCollection.BackgroundImage = global::SelveNo.Properties.Resources.stop;
            resources.ApplyResources(this.btnStopCollection, "btnStopCollection");
            this.btnStopCollection.FlatAppearance.BorderSize = 0;
            this.btnStopCollection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnStopCollection.Name = "btnStopCollection";
            this.btnStopCollection.UseVisualStyleBackColor = false;
            this.btnStopCollection.Click += new System.EventHandler(this.btnStopCollection_Click);
            // 
            // btnSaveCollection
            // 
            this.btnSaveCollection.BackColor = System.Drawing.Color.Firebrick;
            resources.ApplyResources(this.btnSaveCollection, "btnSaveCollection");
            this.btnSaveCollection.FlatAppearance.BorderSize = 0;
            this.btnSaveCollection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSaveCollection.Name = "btnSaveCollection";
            this.btnSaveCollection.UseVisualStyleBackColor = false;
            this.btnSaveCollection.Click += new System.EventHandler(this.btnSaveCollection_Click);
            // 
            // btnRunCollection
            // 
            this.btnRunCollection.BackColor = System.Drawing.Color.Firebrick;
            this.btnRunCollection.BackgroundImage = global::SelveNo.Properties.Resources.play;
            resources.ApplyResources(this.btnRunCollection, "btnRunCollection");
            this.btnRunCollection.FlatAppearance.BorderSize = 0;
            this.btnRunCollection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnRunCollection.Name = "btnRunCollection";
            this.btnRunCollection.UseVisualStyleBackColor = false;
            this.btnRunCollection.Click += new System.EventHandler(this.btnRunCollection_Click);
            // 
            // lblPresetQRDescription
            // 
            resources.ApplyResources(this.lblPresetQRDescription, "lblPresetQRDescription");
            this.lblPresetQRDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.lblPresetQRDescription.Name = "lblPresetQRDescription";
            this.lblPresetQRDescription.Click += new System.EventHandler(this.lblPresetQRDescription_Click);
            // 
            // pbQrCode
            // 
            this.pbQrCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.pbQrCode, "pbQrCode");
            this.pbQrCode.Name = "pbQrCode";
            this.pbQrCode.TabStop = false;
            // 
            // dgvPresetList
            // 
            this.dgvPresetList.AllowUserToAddRows = false;
            this.dgvPresetList.AllowUserToDeleteRows = false;
            this.dgvPresetList.AllowUserToResizeColumns = false;
            this.dgvPresetList.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dgvPresetList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPresetList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.dgvPresetList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPresetList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvPresetList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPresetList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvPresetList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPresetList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIs,
            this.colStart,
            this.colNumber,
            this.colNumberToShow,
            this.col_Mode,
            this.colForm,
            this.colTime,
            this.colRMSCur,
            this.colModulation,
            this.colUp,
            this.colDown});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPresetList.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvPresetList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPresetList.EnableHeadersVisualStyles = false;
            this.dgvPresetList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.dgvPresetList, "dgvPresetList");
            this.dgvPresetList.MultiSelect = false;
            this.dgvPresetList.Name = "dgvPresetList";
            this.dgvPresetList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPresetList.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvPresetList.RowHeadersVisible = false;
            this.dgvPresetList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dgvPresetList.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvPresetList.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvPresetList.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dgvPresetList.RowTemplate.Height = 30;
            this.dgvPresetList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPresetList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPresetList_CellContentClick);
            this.dgvPresetList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvPresetList_CellPainting);
            this.dgvPresetList.SelectionChanged += new System.EventHandler(this.dgvPresetList_SelectionChanged);
            this.dgvPresetList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPresetList_KeyDown);
            // 
            // colIs
            // 
            this.colIs.FillWeight = 25F;
            this.colIs.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.colIs, "colIs");
            this.colIs.Name = "colIs";
            this.colIs.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colStart
            // 
            this.colStart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.colStart, "colStart");
            this.colStart.Name = "colStart";
            this.colStart.ReadOnly = true;
            this.colStart.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colNumber
            // 
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.LightSkyBlue;
            this.colNumber.DefaultCellStyle = dataGridViewCellStyle12;
            this.colNumber.FillWeight = 28F;
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.Name = "colNumber";
            this.colNumber.ReadOnly = true;
            this.colNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNumberToShow
            // 
            this.colNumberToShow.FillWeight = 28F;
            resources.ApplyResources(this.colNumberToShow, "colNumberToShow");
            this.colNumberToShow.Name = "colNumberToShow";
            this.colNumberToShow.ReadOnly = true;
            this.colNumberToShow.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNumberToShow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_Mode
            // 
            resources.ApplyResources(this.col_Mode, "col_Mode");
            this.col_Mode.Name = "col_Mode";
            this.col_Mode.ReadOnly = true;
            this.col_Mode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_Mode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colForm
            // 
            resources.ApplyResources(this.colForm, "colForm");
            this.colForm.Name = "colForm";
            this.colForm.ReadOnly = true;
            this.colForm.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colForm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTime
            // 
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle13.Format = "t";
            dataGridViewCellStyle13.NullValue = null;
            this.colTime.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.colTime, "colTime");
            this.colTime.Name = "colTime";
            this.colTime.ReadOnly = true;
            this.colTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRMSCur
            // 
            this.colRMSCur.FillWeight = 85F;
            resources.ApplyResources(this.colRMSCur, "colRMSCur");
            this.colRMSCur.Name = "colRMSCur";
            this.colRMSCur.ReadOnly = true;
            this.colRMSCur.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRMSCur.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModulation
            // 
            this.colModulation.FillWeight = 106F;
            resources.ApplyResources(this.colModulation, "colModulation");
            this.colModulation.Name = "colModulation";
            this.colModulation.ReadOnly = true;
            this.colModulation.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModulation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colUp
            // 
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(2);
            this.colUp.DefaultCellStyle = dataGridViewCellStyle14;
            this.colUp.FillWeight = 22F;
            resources.ApplyResources(this.colUp, "colUp");
            this.colUp.Name = "colUp";
            this.colUp.ReadOnly = true;
            this.colUp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDown
            // 
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Courier New", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(2);
            this.colDown.DefaultCellStyle = dataGridViewCellStyle15;
            this.colDown.FillWeight = 22F;
            resources.ApplyResources(this.colDown, "colDown");
            this.colDown.Name = "colDown";
            this.colDown.ReadOnly = true;
            this.colDown.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDown.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pPresetListHeader
            // 
            this.pPresetListHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.pPresetListHeader.Controls.Add(this.btnCreatePreset);
            this.pPresetListHeader.Controls.Add(this.btnChoosePreset);
            this.pPresetListHeader.Controls.Add(this.lblPresetPath);
            this.pPresetListHeader.Controls.Add(this.btnAddPresetToList);
            resources.ApplyResources(this.pPresetListHeader, "pPresetListHeader");
            this.pPresetListHeader.Name = "pPresetListHeader";
            // 
            // btnCreatePreset
            // 
            this.btnCreatePreset.BackColor = System.Drawing.Color.Firebrick;
            this.btnCreatePreset.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnCreatePreset, "btnCreatePreset");
            this.btnCreatePreset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCreatePreset.Name = "btnCreatePreset";
            this.btnCreatePreset.UseVisualStyleBackColor = false;
            this.btnCreatePreset.Click += new System.EventHandler(this.btnCreatePreset_Click);
            // 
            // btnChoosePreset
            // 
            this.btnChoosePreset.BackColor = System.Drawing.Color.Firebrick;
            this.btnChoosePreset.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnChoosePreset, "btnChoosePreset");
            this.btnChoosePreset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnChoosePreset.Name = "btnChoosePreset";
            this.btnChoosePreset.UseVisualStyleBackColor = false;
            this.btnChoosePreset.Click += new System.EventHandler(this.btnChoosePreset_Click);
            // 
            // lblPresetPath
            // 
            resources.ApplyResources(this.lblPresetPath, "lblPresetPath");
            this.lblPresetPath.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblPresetPath.Name = "lblPresetPath";
            // 
            // btnAddPresetToList
            // 
            this.btnAddPresetToList.BackColor = System.Drawing.Color.Firebrick;
            resources.ApplyResources(this.btnAddPresetToList, "btnAddPresetToList");
            this.btnAddPresetToList.FlatAppearance.BorderSize = 0;
            this.btnAddPresetToList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddPresetToList.Name = "btnAddPresetToList";
            this.btnAddPresetToList.UseVisualStyleBackColor = false;
            this.btnAddPresetToList.Click += new System.EventHandler(this.btnAddPresetToList_Click);
            // 
            // lblEEPROMLoading
            // 
            resources.ApplyResources(this.lblEEPROMLoading, "lblEEPROMLoading");
            this.lblEEPROMLoading.BackColor = System.Drawing.Color.White;
            this.lblEEPROMLoading.Name = "lblEEPROMLoading";
            // 
            // pBarPresetLoadingEEPROM
            // 
            this.pBarPresetLoadingEEPROM.BackColor = System.Drawing.Color.LightSkyBlue;
            this.pBarPresetLoadingEEPROM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.pBarPresetLoadingEEPROM, "pBarPresetLoadingEEPROM");
            this.pBarPresetLoadingEEPROM.Name = "pBarPresetLoadingEEPROM";
            this.pBarPresetLoadingEEPROM.Step = 1;
            this.pBarPresetLoadingEEPROM.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // pMenu
            // 
            this.pMenu.Controls.Add(this.btnBioRes);
            this.pMenu.Controls.Add(this.lblEEPROMLoading);
            this.pMenu.Controls.Add(this.pBarPresetLoadingEEPROM);
            this.pMenu.Controls.Add(this.btnAbout);
            this.pMenu.Controls.Add(this.pbLoader);
            this.pMenu.Controls.Add(this.lblStatusComPort);
            this.pMenu.Controls.Add(this.lblLoader);
            this.pMenu.Controls.Add(this.lblStatus);
            this.pMenu.Controls.Add(this.lblConnectedTo);
            this.pMenu.Controls.Add(this.pbLogo);
            this.pMenu.Controls.Add(this.lblFirmware);
            this.pMenu.Controls.Add(this.btnControl);
            this.pMenu.Controls.Add(this.lblLogo);
            this.pMenu.Controls.Add(this.btnGenSettings);
            this.pMenu.Controls.Add(this.btnManagePresets);
            resources.ApplyResources(this.pMenu, "pMenu");
            this.pMenu.Name = "pMenu";
            // 
            // btnBioRes
            // 
            this.btnBioRes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnBioRes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBioRes.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnBioRes, "btnBioRes");
            this.btnBioRes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBioRes.Name = "btnBioRes";
            this.btnBioRes.UseVisualStyleBackColor = false;
            this.btnBioRes.Click += new System.EventHandler(this.btnBioRes_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnAbout.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAbout.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.UseVisualStyleBackColor = false;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // pbLoader
            // 
            this.pbLoader.Image = global::SelveNo.Properties.Resources.loading;
            resources.ApplyResources(this.pbLoader, "pbLoader");
            this.pbLoader.Name = "pbLoader";
            this.pbLoader.TabStop = false;
            // 
            // lblLoader
            // 
            resources.ApplyResources(this.lblLoader, "lblLoader");
            this.lblLoader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.lblLoader.Name = "lblLoader";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.lblStatus.Name = "lblStatus";
            // 
            // pbLogo
            // 
            this.pbLogo.Image = global::SelveNo.Properties.Resources.logo;
            resources.ApplyResources(this.pbLogo, "pbLogo");
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.TabStop = false;
            // 
            // timerRead
            // 
            this.timerRead.Interval = 500;
            this.timerRead.Tick += new System.EventHandler(this.timerRead_Tick);
            // 
            // pAbout
            // 
            this.pAbout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pAbout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAbout.Controls.Add(this.lblVKGroup);
            this.pAbout.Controls.Add(this.lblAboutWebsite);
            this.pAbout.Controls.Add(this.linkLabel1);
            this.pAbout.Controls.Add(this.link2);
            this.pAbout.Controls.Add(this.lblAbourDescription);
            this.pAbout.Controls.Add(this.lblLogoLS);
            this.pAbout.Controls.Add(this.pbAboutLogo);
            resources.ApplyResources(this.pAbout, "pAbout");
            this.pAbout.Name = "pAbout";
            // 
            // lblVKGroup
            // 
            resources.ApplyResources(this.lblVKGroup, "lblVKGroup");
            this.lblVKGroup.Name = "lblVKGroup";
            // 
            // lblAboutWebsite
            // 
            resources.ApplyResources(this.lblAboutWebsite, "lblAboutWebsite");
            this.lblAboutWebsite.Name = "lblAboutWebsite";
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // link2
            // 
            resources.ApplyResources(this.link2, "link2");
            this.link2.Name = "link2";
            this.link2.TabStop = true;
            this.link2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // lblAbourDescription
            // 
            resources.ApplyResources(this.lblAbourDescription, "lblAbourDescription");
            this.lblAbourDescription.Name = "lblAbourDescription";
            // 
            // lblLogoLS
            // 
            resources.ApplyResources(this.lblLogoLS, "lblLogoLS");
            this.lblLogoLS.ForeColor = System.Drawing.Color.Blue;
            this.lblLogoLS.Name = "lblLogoLS";
            // 
            // pbAboutLogo
            // 
            this.pbAboutLogo.Image = global::SelveNo.Properties.Resources.logo;
            resources.ApplyResources(this.pbAboutLogo, "pbAboutLogo");
            this.pbAboutLogo.Name = "pbAboutLogo";
            this.pbAboutLogo.TabStop = false;
            // 
            // openPreset
            // 
            this.openPreset.DefaultExt = "lsp";
            this.openPreset.FileName = "preset.lsp";
            resources.ApplyResources(this.openPreset, "openPreset");
            this.openPreset.InitialDirectory = "C:\\Users\\User\\Documents";
            this.openPreset.FileOk += new System.ComponentModel.CancelEventHandler(this.openPreset_FileOk);
            // 
            // presetObserver
            // 
            this.presetObserver.WorkerReportsProgress = true;
            this.presetObserver.WorkerSupportsCancellation = true;
            this.presetObserver.DoWork += new System.ComponentModel.DoWorkEventHandler(this.presetObserver_DoWork);
            this.presetObserver.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.presetObserver_RunWorkerCompleted);
            // 
            // lblPresetRMS
            // 
            resources.ApplyResources(this.lblPresetRMS, "lblPresetRMS");
            this.lblPresetRMS.Name = "lblPresetRMS";
            // 
            // tbPresetOutRMS
            // 
            this.tbPresetOutRMS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.tbPresetOutRMS, "tbPresetOutRMS");
            this.tbPresetOutRMS.Name = "tbPresetOutRMS";
            // 
            // pPresetModulation
            // 
            this.pPresetModulation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.pPresetModulation, "pPresetModulation");
            this.pPresetModulation.Controls.Add(this.cboPresetFibonacci);
            this.pPresetModulation.Controls.Add(this.label34);
            this.pPresetModulation.Controls.Add(this.label35);
            this.pPresetModulation.Controls.Add(this.tbPresetFMDepth);
            this.pPresetModulation.Controls.Add(this.tbPresetAMPWM);
            this.pPresetModulation.Controls.Add(this.lblPresetFMDepth);
            this.pPresetModulation.Controls.Add(this.lblPresetAMPWM);
            this.pPresetModulation.Controls.Add(this.cbPresetFMShape);
            this.pPresetModulation.Controls.Add(this.cbPresetAMShape);
            this.pPresetModulation.Controls.Add(this.tbPresetFMFrequency);
            this.pPresetModulation.Controls.Add(this.cboPresetModulation);
            this.pPresetModulation.Controls.Add(this.tbPresetFMDeviation);
            this.pPresetModulation.Controls.Add(this.tbPresetAMFrequency);
            this.pPresetModulation.Controls.Add(this.lblPresetFMFrequency);
            this.pPresetModulation.Controls.Add(this.tbPresetAMDepth);
            this.pPresetModulation.Controls.Add(this.lblPresetFMDeviation);
            this.pPresetModulation.Controls.Add(this.lblPresetAMFrequency);
            this.pPresetModulation.Controls.Add(this.lblPresetFMShape);
            this.pPresetModulation.Controls.Add(this.lblPresetAMDepth);
            this.pPresetModulation.Controls.Add(this.lblPresetAMShape);
            this.pPresetModulation.Name = "pPresetModulation";
            // 
            // cboPresetFibonacci
            // 
            resources.ApplyResources(this.cboPresetFibonacci, "cboPresetFibonacci");
            this.cboPresetFibonacci.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboPresetFibonacci.Name = "cboPresetFibonacci";
            this.cboPresetFibonacci.UseVisualStyleBackColor = true;
            this.cboPresetFibonacci.CheckedChanged += new System.EventHandler(this.cboPresetFibonacci_CheckedChanged);
            // 
            // label34
            // 
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label34, "label34");
            this.label34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.label34.Name = "label34";
            // 
            // label35
            // 
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label35, "label35");
            this.label35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.label35.Name = "label35";
            // 
            // tbPresetFMDepth
            // 
            resources.ApplyResources(this.tbPresetFMDepth, "tbPresetFMDepth");
            this.tbPresetFMDepth.Name = "tbPresetFMDepth";
            // 
            // tbPresetAMPWM
            // 
            resources.ApplyResources(this.tbPresetAMPWM, "tbPresetAMPWM");
            this.tbPresetAMPWM.Name = "tbPresetAMPWM";
            // 
            // lblPresetFMDepth
            // 
            resources.ApplyResources(this.lblPresetFMDepth, "lblPresetFMDepth");
            this.lblPresetFMDepth.Name = "lblPresetFMDepth";
            // 
            // lblPresetAMPWM
            // 
            resources.ApplyResources(this.lblPresetAMPWM, "lblPresetAMPWM");
            this.lblPresetAMPWM.Name = "lblPresetAMPWM";
            // 
            // cbPresetFMShape
            // 
            resources.ApplyResources(this.cbPresetFMShape, "cbPresetFMShape");
            this.cbPresetFMShape.FormattingEnabled = true;
            this.cbPresetFMShape.Name = "cbPresetFMShape";
            // 
            // cbPresetAMShape
            // 
            resources.ApplyResources(this.cbPresetAMShape, "cbPresetAMShape");
            this.cbPresetAMShape.FormattingEnabled = true;
            this.cbPresetAMShape.Name = "cbPresetAMShape";
            // 
            // tbPresetFMFrequency
            // 
            resources.ApplyResources(this.tbPresetFMFrequency, "tbPresetFMFrequency");
            this.tbPresetFMFrequency.Name = "tbPresetFMFrequency";
            // 
            // cboPresetModulation
            // 
            resources.ApplyResources(this.cboPresetModulation, "cboPresetModulation");
            this.cboPresetModulation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboPresetModulation.Name = "cboPresetModulation";
            this.cboPresetModulation.UseVisualStyleBackColor = true;
            this.cboPresetModulation.CheckedChanged += new System.EventHandler(this.cboPresetModulation_CheckedChanged);
            // 
            // tbPresetFMDeviation
            // 
            resources.ApplyResources(this.tbPresetFMDeviation, "tbPresetFMDeviation");
            this.tbPresetFMDeviation.Name = "tbPresetFMDeviation";
            // 
            // tbPresetAMFrequency
            // 
            resources.ApplyResources(this.tbPresetAMFrequency, "tbPresetAMFrequency");
            this.tbPresetAMFrequency.Name = "tbPresetAMFrequency";
            // 
            // lblPresetFMFrequency
            // 
            resources.ApplyResources(this.lblPresetFMFrequency, "lblPresetFMFrequency");
            this.lblPresetFMFrequency.Name = "lblPresetFMFrequency";
            // 
            // tbPresetAMDepth
            // 
            resources.ApplyResources(this.tbPresetAMDepth, "tbPresetAMDepth");
            this.tbPresetAMDepth.Name = "tbPresetAMDepth";
            // 
            // lblPresetFMDeviation
            // 
            resources.ApplyResources(this.lblPresetFMDeviation, "lblPresetFMDeviation");
            this.lblPresetFMDeviation.Name = "lblPresetFMDeviation";
            // 
            // lblPresetAMFrequency
            // 
            resources.ApplyResources(this.lblPresetAMFrequency, "lblPresetAMFrequency");
            this.lblPresetAMFrequency.Name = "lblPresetAMFrequency";
            // 
            // lblPresetFMShape
            // 
            resources.ApplyResources(this.lblPresetFMShape, "lblPresetFMShape");
            this.lblPresetFMShape.Name = "lblPresetFMShape";
            // 
            // lblPresetAMDepth
            // 
            resources.ApplyResources(this.lblPresetAMDepth, "lblPresetAMDepth");
            this.lblPresetAMDepth.Name = "lblPresetAMDepth";
            // 
            // lblPresetAMShape
            // 
            resources.ApplyResources(this.lblPresetAMShape, "lblPresetAMShape");
            this.lblPresetAMShape.Name = "lblPresetAMShape";
            // 
            // tbPresetPhase
            // 
            this.tbPresetPhase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.tbPresetPhase, "tbPresetPhase");
            this.tbPresetPhase.Name = "tbPresetPhase";
            // 
            // lblPresetPhase
            // 
            resources.ApplyResources(this.lblPresetPhase, "lblPresetPhase");
            this.lblPresetPhase.Name = "lblPresetPhase";
            // 
            // tbPresetAdjustmentInterval
            // 
            this.tbPresetAdjustmentInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.tbPresetAdjustmentInterval, "tbPresetAdjustmentInterval");
            this.tbPresetAdjustmentInterval.Name = "tbPresetAdjustmentInterval";
            // 
            // lblPresetAdjustmentInterval
            // 
            resources.ApplyResources(this.lblPresetAdjustmentInterval, "lblPresetAdjustmentInterval");
            this.lblPresetAdjustmentInterval.Name = "lblPresetAdjustmentInterval";
            // 
            // cboPresetOffOnError
            // 
            resources.ApplyResources(this.cboPresetOffOnError, "cboPresetOffOnError");
            this.cboPresetOffOnError.Name = "cboPresetOffOnError";
            this.cboPresetOffOnError.UseVisualStyleBackColor = true;
            // 
            // tbPresetOnInterval
            // 
            this.tbPresetOnInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.tbPresetOnInterval, "tbPresetOnInterval");
            this.tbPresetOnInterval.Name = "tbPresetOnInterval";
            // 
            // pCreateEditPreset
            // 
            this.pCreateEditPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.pCreateEditPreset.Controls.Add(this.btnChangePresetInTheList);
            this.pCreateEditPreset.Controls.Add(this.pPresetModulation);
            this.pCreateEditPreset.Controls.Add(this.pPresetBasicSettings);
            this.pCreateEditPreset.Controls.Add(this.btnAddPresetToTheList);
            this.pCreateEditPreset.Controls.Add(this.btnSavePreset);
            resources.ApplyResources(this.pCreateEditPreset, "pCreateEditPreset");
            this.pCreateEditPreset.Name = "pCreateEditPreset";
            // 
            // btnChangePresetInTheList
            // 
            this.btnChangePresetInTheList.BackColor = System.Drawing.Color.Firebrick;
            this.btnChangePresetInTheList.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnChangePresetInTheList, "btnChangePresetInTheList");
            this.btnChangePresetInTheList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnChangePresetInTheList.Name = "btnChangePresetInTheList";
            this.btnChangePresetInTheList.UseVisualStyleBackColor = false;
            this.btnChangePresetInTheList.Click += new System.EventHandler(this.btnChangePresetInTheList_Click);
            // 
            // pPresetBasicSettings
            // 
            this.pPresetBasicSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.pPresetBasicSettings.Controls.Add(this.label37);
            this.pPresetBasicSettings.Controls.Add(this.cboPresetStabilisation);
            this.pPresetBasicSettings.Controls.Add(this.label36);
            this.pPresetBasicSettings.Controls.Add(this.cboPresetOffOnError);
            this.pPresetBasicSettings.Controls.Add(this.tbPresetOnInterval);
            this.pPresetBasicSettings.Controls.Add(this.lblPresetGeneratorFrequency);
            this.pPresetBasicSettings.Controls.Add(this.lblPresetRMS);
            this.pPresetBasicSettings.Controls.Add(this.lblPresetOnTimer);
            this.pPresetBasicSettings.Controls.Add(this.label33);
            this.pPresetBasicSettings.Controls.Add(this.lblPresetTimer);
            this.pPresetBasicSettings.Controls.Add(this.tbPresetTimer);
            this.pPresetBasicSettings.Controls.Add(this.tbPresetGeneratorFrequency);
            this.pPresetBasicSettings.Controls.Add(this.tbPresetOutRMS);
            this.pPresetBasicSettings.Controls.Add(this.cbPresetMode);
            this.pPresetBasicSettings.Controls.Add(this.cbPresetWaveForm);
            this.pPresetBasicSettings.Controls.Add(this.tbPresetAdjustmentInterval);
            this.pPresetBasicSettings.Controls.Add(this.lblPresetMode);
            this.pPresetBasicSettings.Controls.Add(this.tbPresetPhase);
            this.pPresetBasicSettings.Controls.Add(this.lblPresetWaveForm);
            this.pPresetBasicSettings.Controls.Add(this.lblPresetAdjustmentInterval);
            this.pPresetBasicSettings.Controls.Add(this.lblPresetPhase);
            resources.ApplyResources(this.pPresetBasicSettings, "pPresetBasicSettings");
            this.pPresetBasicSettings.Name = "pPresetBasicSettings";
            // 
            // label37
            // 
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label37, "label37");
            this.label37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.label37.Name = "label37";
            // 
            // cboPresetStabilisation
            // 
            resources.ApplyResources(this.cboPresetStabilisation, "cboPresetStabilisation");
            this.cboPresetStabilisation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboPresetStabilisation.Name = "cboPresetStabilisation";
            this.cboPresetStabilisation.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label36, "label36");
            this.label36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.label36.Name = "label36";
            // 
            // lblPresetGeneratorFrequency
            // 
            resources.ApplyResources(this.lblPresetGeneratorFrequency, "lblPresetGeneratorFrequency");
            this.lblPresetGeneratorFrequency.Name = "lblPresetGeneratorFrequency";
            // 
            // lblPresetOnTimer
            // 
            resources.ApplyResources(this.lblPresetOnTimer, "lblPresetOnTimer");
            this.lblPresetOnTimer.Name = "lblPresetOnTimer";
            // 
            // label33
            // 
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label33, "label33");
            this.label33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.label33.Name = "label33";
            // 
            // lblPresetTimer
            // 
            resources.ApplyResources(this.lblPresetTimer, "lblPresetTimer");
            this.lblPresetTimer.Name = "lblPresetTimer";
            // 
            // tbPresetTimer
            // 
            this.tbPresetTimer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.tbPresetTimer, "tbPresetTimer");
            this.tbPresetTimer.Name = "tbPresetTimer";
            // 
            // tbPresetGeneratorFrequency
            // 
            this.tbPresetGeneratorFrequency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.tbPresetGeneratorFrequency, "tbPresetGeneratorFrequency");
            this.tbPresetGeneratorFrequency.Name = "tbPresetGeneratorFrequency";
            // 
            // cbPresetMode
            // 
            resources.ApplyResources(this.cbPresetMode, "cbPresetMode");
            this.cbPresetMode.FormattingEnabled = true;
            this.cbPresetMode.Name = "cbPresetMode";
            this.cbPresetMode.SelectedIndexChanged += new System.EventHandler(this.cbPresetMode_SelectedIndexChanged);
            // 
            // cbPresetWaveForm
            // 
            resources.ApplyResources(this.cbPresetWaveForm, "cbPresetWaveForm");
            this.cbPresetWaveForm.FormattingEnabled = true;
            this.cbPresetWaveForm.Name = "cbPresetWaveForm";
            // 
            // lblPresetMode
            // 
            resources.ApplyResources(this.lblPresetMode, "lblPresetMode");
            this.lblPresetMode.Name = "lblPresetMode";
            // 
            // lblPresetWaveForm
            // 
            resources.ApplyResources(this.lblPresetWaveForm, "lblPresetWaveForm");
            this.lblPresetWaveForm.Name = "lblPresetWaveForm";
            // 
            // btnAddPresetToTheList
            // 
            this.btnAddPresetToTheList.BackColor = System.Drawing.Color.Firebrick;
            this.btnAddPresetToTheList.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnAddPresetToTheList, "btnAddPresetToTheList");
            this.btnAddPresetToTheList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddPresetToTheList.Name = "btnAddPresetToTheList";
            this.btnAddPresetToTheList.UseVisualStyleBackColor = false;
            this.btnAddPresetToTheList.Click += new System.EventHandler(this.btnAddPresetToTheList_Click);
            // 
            // btnSavePreset
            // 
            this.btnSavePreset.BackColor = System.Drawing.Color.Firebrick;
            this.btnSavePreset.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnSavePreset, "btnSavePreset");
            this.btnSavePreset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSavePreset.Name = "btnSavePreset";
            this.btnSavePreset.UseVisualStyleBackColor = false;
            this.btnSavePreset.Click += new System.EventHandler(this.btnSavePreset_Click);
            // 
            // pStatus
            // 
            this.pStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.pStatus.Controls.Add(this.lblStatusHighVoltage);
            this.pStatus.Controls.Add(this.lblStatusFibonacci);
            this.pStatus.Controls.Add(this.lblFibonacciDesc);
            this.pStatus.Controls.Add(this.lblStatusStepModeDesc);
            this.pStatus.Controls.Add(this.lblStatusVoltageOut);
            this.pStatus.Controls.Add(this.lblStatusGiven);
            this.pStatus.Controls.Add(this.lblStatusActul);
            this.pStatus.Controls.Add(this.pStatusFM);
            this.pStatus.Controls.Add(this.pStatusAM);
            this.pStatus.Controls.Add(this.pStatusWaveFormDesc);
            this.pStatus.Controls.Add(this.lblStatusFM);
            this.pStatus.Controls.Add(this.lblStatusAM);
            this.pStatus.Controls.Add(this.lblStatusCoilQuality);
            this.pStatus.Controls.Add(this.lblStatusOnTimerSet);
            this.pStatus.Controls.Add(this.lblStatusOnTimer);
            this.pStatus.Controls.Add(this.lblStatusCoilQualityDesc);
            this.pStatus.Controls.Add(this.lblStatusVoltageDesc);
            this.pStatus.Controls.Add(this.lblStatusWaveForm);
            this.pStatus.Controls.Add(this.lblGeneratorMode);
            this.pStatus.Controls.Add(this.lblStatusOnTimerDesc);
            this.pStatus.Controls.Add(this.lblStatusRMSVoltage);
            this.pStatus.Controls.Add(this.lblStatusPhaseShift);
            this.pStatus.Controls.Add(this.lblStatusRMSCurrent);
            this.pStatus.Controls.Add(this.lblStatusGenFreq);
            this.pStatus.Controls.Add(this.lblStatusMode);
            this.pStatus.Controls.Add(this.lblStatusCoilCurrentSet);
            this.pStatus.Controls.Add(this.lblStatusCoilCurrent);
            this.pStatus.Controls.Add(this.lblStatusResFreqSet);
            this.pStatus.Controls.Add(this.lblStatusResFreq);
            this.pStatus.Controls.Add(this.lblStatusPhase);
            this.pStatus.Controls.Add(this.lblStatusRMS);
            this.pStatus.Controls.Add(this.lblStatusStepModeValue);
            this.pStatus.Controls.Add(this.lblStatusVolt);
            resources.ApplyResources(this.pStatus, "pStatus");
            this.pStatus.Name = "pStatus";
            // 
            // lblStatusHighVoltage
            // 
            resources.ApplyResources(this.lblStatusHighVoltage, "lblStatusHighVoltage");
            this.lblStatusHighVoltage.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusHighVoltage.Name = "lblStatusHighVoltage";
            // 
            // lblStatusFibonacci
            // 
            resources.ApplyResources(this.lblStatusFibonacci, "lblStatusFibonacci");
            this.lblStatusFibonacci.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusFibonacci.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(78)))), ((int)(((byte)(80)))));
            this.lblStatusFibonacci.Name = "lblStatusFibonacci";
            // 
            // lblFibonacciDesc
            // 
            resources.ApplyResources(this.lblFibonacciDesc, "lblFibonacciDesc");
            this.lblFibonacciDesc.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblFibonacciDesc.Name = "lblFibonacciDesc";
            // 
            // lblStatusStepModeDesc
            // 
            resources.ApplyResources(this.lblStatusStepModeDesc, "lblStatusStepModeDesc");
            this.lblStatusStepModeDesc.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusStepModeDesc.Name = "lblStatusStepModeDesc";
            // 
            // lblStatusVoltageOut
            // 
            this.lblStatusVoltageOut.BackColor = System.Drawing.Color.LightSkyBlue;
            resources.ApplyResources(this.lblStatusVoltageOut, "lblStatusVoltageOut");
            this.lblStatusVoltageOut.Name = "lblStatusVoltageOut";
            // 
            // lblStatusGiven
            // 
            resources.ApplyResources(this.lblStatusGiven, "lblStatusGiven");
            this.lblStatusGiven.Name = "lblStatusGiven";
            // 
            // lblStatusActul
            // 
            resources.ApplyResources(this.lblStatusActul, "lblStatusActul");
            this.lblStatusActul.Name = "lblStatusActul";
            // 
            // pStatusFM
            // 
            this.pStatusFM.BackColor = System.Drawing.Color.LightSkyBlue;
            this.pStatusFM.Controls.Add(this.pbFM);
            this.pStatusFM.Controls.Add(this.lblStatusFMDesc);
            resources.ApplyResources(this.pStatusFM, "pStatusFM");
            this.pStatusFM.Name = "pStatusFM";
            // 
            // pbFM
            // 
            this.pbFM.Image = global::SelveNo.Properties.Resources.fm_na;
            resources.ApplyResources(this.pbFM, "pbFM");
            this.pbFM.Name = "pbFM";
            this.pbFM.TabStop = false;
            // 
            // lblStatusFMDesc
            // 
            resources.ApplyResources(this.lblStatusFMDesc, "lblStatusFMDesc");
            this.lblStatusFMDesc.Name = "lblStatusFMDesc";
            // 
            // pStatusAM
            // 
            this.pStatusAM.BackColor = System.Drawing.Color.LightSkyBlue;
            this.pStatusAM.Controls.Add(this.lblStatusAMDesc);
            this.pStatusAM.Controls.Add(this.pbAM);
            resources.ApplyResources(this.pStatusAM, "pStatusAM");
            this.pStatusAM.Name = "pStatusAM";
            // 
            // lblStatusAMDesc
            // 
            resources.ApplyResources(this.lblStatusAMDesc, "lblStatusAMDesc");
            this.lblStatusAMDesc.Name = "lblStatusAMDesc";
            // 
            // pbAM
            // 
            this.pbAM.Image = global::SelveNo.Properties.Resources.am_na;
            resources.ApplyResources(this.pbAM, "pbAM");
            this.pbAM.Name = "pbAM";
            this.pbAM.TabStop = false;
            // 
            // pStatusWaveFormDesc
            // 
            this.pStatusWaveFormDesc.BackColor = System.Drawing.Color.LightSkyBlue;
            this.pStatusWaveFormDesc.Controls.Add(this.pbWaveShape);
            this.pStatusWaveFormDesc.Controls.Add(this.lblStatusShape);
            resources.ApplyResources(this.pStatusWaveFormDesc, "pStatusWaveFormDesc");
            this.pStatusWaveFormDesc.Name = "pStatusWaveFormDesc";
            // 
            // pbWaveShape
            // 
            this.pbWaveShape.Image = global::SelveNo.Properties.Resources.sinus_small;
            resources.ApplyResources(this.pbWaveShape, "pbWaveShape");
            this.pbWaveShape.Name = "pbWaveShape";
            this.pbWaveShape.TabStop = false;
            // 
            // lblStatusShape
            // 
            resources.ApplyResources(this.lblStatusShape, "lblStatusShape");
            this.lblStatusShape.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblStatusShape.Name = "lblStatusShape";
            // 
            // lblStatusFM
            // 
            resources.ApplyResources(this.lblStatusFM, "lblStatusFM");
            this.lblStatusFM.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusFM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(78)))), ((int)(((byte)(80)))));
            this.lblStatusFM.Name = "lblStatusFM";
            // 
            // lblStatusAM
            // 
            resources.ApplyResources(this.lblStatusAM, "lblStatusAM");
            this.lblStatusAM.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusAM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(78)))), ((int)(((byte)(80)))));
            this.lblStatusAM.Name = "lblStatusAM";
            // 
            // lblStatusCoilQuality
            // 
            resources.ApplyResources(this.lblStatusCoilQuality, "lblStatusCoilQuality");
            this.lblStatusCoilQuality.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusCoilQuality.Name = "lblStatusCoilQuality";
            // 
            // lblStatusOnTimerSet
            // 
            resources.ApplyResources(this.lblStatusOnTimerSet, "lblStatusOnTimerSet");
            this.lblStatusOnTimerSet.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusOnTimerSet.Name = "lblStatusOnTimerSet";
            // 
            // lblStatusOnTimer
            // 
            resources.ApplyResources(this.lblStatusOnTimer, "lblStatusOnTimer");
            this.lblStatusOnTimer.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusOnTimer.Name = "lblStatusOnTimer";
            // 
            // lblStatusCoilQualityDesc
            // 
            resources.ApplyResources(this.lblStatusCoilQualityDesc, "lblStatusCoilQualityDesc");
            this.lblStatusCoilQualityDesc.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusCoilQualityDesc.Name = "lblStatusCoilQualityDesc";
            // 
            // lblStatusVoltageDesc
            // 
            resources.ApplyResources(this.lblStatusVoltageDesc, "lblStatusVoltageDesc");
            this.lblStatusVoltageDesc.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusVoltageDesc.Name = "lblStatusVoltageDesc";
            // 
            // lblStatusWaveForm
            // 
            resources.ApplyResources(this.lblStatusWaveForm, "lblStatusWaveForm");
            this.lblStatusWaveForm.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusWaveForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStatusWaveForm.Name = "lblStatusWaveForm";
            // 
            // lblGeneratorMode
            // 
            resources.ApplyResources(this.lblGeneratorMode, "lblGeneratorMode");
            this.lblGeneratorMode.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblGeneratorMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblGeneratorMode.Name = "lblGeneratorMode";
            // 
            // lblStatusOnTimerDesc
            // 
            resources.ApplyResources(this.lblStatusOnTimerDesc, "lblStatusOnTimerDesc");
            this.lblStatusOnTimerDesc.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusOnTimerDesc.Name = "lblStatusOnTimerDesc";
            // 
            // lblStatusRMSVoltage
            // 
            resources.ApplyResources(this.lblStatusRMSVoltage, "lblStatusRMSVoltage");
            this.lblStatusRMSVoltage.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusRMSVoltage.Name = "lblStatusRMSVoltage";
            // 
            // lblStatusPhaseShift
            // 
            resources.ApplyResources(this.lblStatusPhaseShift, "lblStatusPhaseShift");
            this.lblStatusPhaseShift.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusPhaseShift.Name = "lblStatusPhaseShift";
            // 
            // lblStatusRMSCurrent
            // 
            resources.ApplyResources(this.lblStatusRMSCurrent, "lblStatusRMSCurrent");
            this.lblStatusRMSCurrent.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusRMSCurrent.Name = "lblStatusRMSCurrent";
            // 
            // lblStatusGenFreq
            // 
            resources.ApplyResources(this.lblStatusGenFreq, "lblStatusGenFreq");
            this.lblStatusGenFreq.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusGenFreq.Name = "lblStatusGenFreq";
            // 
            // lblStatusMode
            // 
            resources.ApplyResources(this.lblStatusMode, "lblStatusMode");
            this.lblStatusMode.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusMode.Name = "lblStatusMode";
            // 
            // lblStatusCoilCurrentSet
            // 
            resources.ApplyResources(this.lblStatusCoilCurrentSet, "lblStatusCoilCurrentSet");
            this.lblStatusCoilCurrentSet.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusCoilCurrentSet.Name = "lblStatusCoilCurrentSet";
            // 
            // lblStatusCoilCurrent
            // 
            resources.ApplyResources(this.lblStatusCoilCurrent, "lblStatusCoilCurrent");
            this.lblStatusCoilCurrent.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusCoilCurrent.Name = "lblStatusCoilCurrent";
            // 
            // lblStatusResFreqSet
            // 
            resources.ApplyResources(this.lblStatusResFreqSet, "lblStatusResFreqSet");
            this.lblStatusResFreqSet.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusResFreqSet.Name = "lblStatusResFreqSet";
            // 
            // lblStatusResFreq
            // 
            resources.ApplyResources(this.lblStatusResFreq, "lblStatusResFreq");
            this.lblStatusResFreq.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusResFreq.Name = "lblStatusResFreq";
            // 
            // lblStatusPhase
            // 
            resources.ApplyResources(this.lblStatusPhase, "lblStatusPhase");
            this.lblStatusPhase.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusPhase.Name = "lblStatusPhase";
            // 
            // lblStatusRMS
            // 
            resources.ApplyResources(this.lblStatusRMS, "lblStatusRMS");
            this.lblStatusRMS.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusRMS.Name = "lblStatusRMS";
            // 
            // lblStatusStepModeValue
            // 
            resources.ApplyResources(this.lblStatusStepModeValue, "lblStatusStepModeValue");
            this.lblStatusStepModeValue.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusStepModeValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatusStepModeValue.Name = "lblStatusStepModeValue";
            // 
            // lblStatusVolt
            // 
            resources.ApplyResources(this.lblStatusVolt, "lblStatusVolt");
            this.lblStatusVolt.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblStatusVolt.Name = "lblStatusVolt";
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnStart.BackgroundImage = global::SelveNo.Properties.Resources.play;
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnStart.Name = "btnStart";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnPause
            // 
            this.btnPause.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.btnPause, "btnPause");
            this.btnPause.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnPause.Name = "btnPause";
            this.btnPause.UseVisualStyleBackColor = false;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // circularProgressBar1
            // 
            this.circularProgressBar1.AnimationFunction = null;
            this.circularProgressBar1.AnimationSpeed = 500;
            this.circularProgressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.circularProgressBar1, "circularProgressBar1");
            this.circularProgressBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.circularProgressBar1.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.circularProgressBar1.InnerMargin = 10;
            this.circularProgressBar1.InnerWidth = -1;
            this.circularProgressBar1.MarqueeAnimationSpeed = 0;
            this.circularProgressBar1.Name = "circularProgressBar1";
            this.circularProgressBar1.OuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.circularProgressBar1.OuterMargin = -25;
            this.circularProgressBar1.OuterWidth = 25;
            this.circularProgressBar1.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.circularProgressBar1.ProgressWidth = 20;
            this.circularProgressBar1.SecondaryFont = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.circularProgressBar1.StartAngle = 270;
            this.circularProgressBar1.Step = 1;
            this.circularProgressBar1.SubscriptColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
            this.circularProgressBar1.SubscriptMargin = new System.Windows.Forms.Padding(25, -30, 0, 0);
            this.circularProgressBar1.SubscriptText = "часов";
            this.circularProgressBar1.SuperscriptColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.circularProgressBar1.SuperscriptMargin = new System.Windows.Forms.Padding(15, 10, 0, 0);
            this.circularProgressBar1.SuperscriptText = "10 мин.";
            this.circularProgressBar1.TextMargin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.circularProgressBar1.Value = 68;
            this.circularProgressBar1.Click += new System.EventHandler(this.circularProgressBar1_Click);
            // 
            // pTrack
            // 
            this.pTrack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.pTrack.Controls.Add(this.lblPowerCurrent);
            this.pTrack.Controls.Add(this.lblPowerMax);
            this.pTrack.Controls.Add(this.lblPowerMin);
            this.pTrack.Controls.Add(this.cbPowerMax);
            this.pTrack.Controls.Add(this.tbrPower);
            resources.ApplyResources(this.pTrack, "pTrack");
            this.pTrack.Name = "pTrack";
            // 
            // lblPowerCurrent
            // 
            resources.ApplyResources(this.lblPowerCurrent, "lblPowerCurrent");
            this.lblPowerCurrent.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblPowerCurrent.Name = "lblPowerCurrent";
            // 
            // lblPowerMax
            // 
            resources.ApplyResources(this.lblPowerMax, "lblPowerMax");
            this.lblPowerMax.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerMax.Name = "lblPowerMax";
            // 
            // lblPowerMin
            // 
            resources.ApplyResources(this.lblPowerMin, "lblPowerMin");
            this.lblPowerMin.Name = "lblPowerMin";
            // 
            // cbPowerMax
            // 
            resources.ApplyResources(this.cbPowerMax, "cbPowerMax");
            this.cbPowerMax.Name = "cbPowerMax";
            this.cbPowerMax.UseVisualStyleBackColor = true;
            this.cbPowerMax.CheckedChanged += new System.EventHandler(this.cbPowerMax_CheckedChanged);
            // 
            // tbrPower
            // 
            this.tbrPower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.tbrPower, "tbrPower");
            this.tbrPower.LargeChange = 10;
            this.tbrPower.Maximum = 999;
            this.tbrPower.Name = "tbrPower";
            this.tbrPower.TickFrequency = 100;
            this.tbrPower.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbrPower.Value = 100;
            this.tbrPower.Scroll += new System.EventHandler(this.tbrPower_Scroll);
            // 
            // pControl
            // 
            this.pControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.pControl.Controls.Add(this.pCurrentBeeper);
            this.pControl.Controls.Add(this.pTrack);
            this.pControl.Controls.Add(this.circularProgressBar1);
            this.pControl.Controls.Add(this.btnPause);
            this.pControl.Controls.Add(this.btnStart);
            this.pControl.Controls.Add(this.pStatus);
            resources.ApplyResources(this.pControl, "pControl");
            this.pControl.Name = "pControl";
            // 
            // pCurrentBeeper
            // 
            this.pCurrentBeeper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.pCurrentBeeper.Controls.Add(this.cboBeepCurrent);
            resources.ApplyResources(this.pCurrentBeeper, "pCurrentBeeper");
            this.pCurrentBeeper.Name = "pCurrentBeeper";
            // 
            // cboBeepCurrent
            // 
            resources.ApplyResources(this.cboBeepCurrent, "cboBeepCurrent");
            this.cboBeepCurrent.Name = "cboBeepCurrent";
            this.cboBeepCurrent.UseVisualStyleBackColor = true;
            // 
            // openEEPROMFile
            // 
            this.openEEPROMFile.DefaultExt = "lsbak";
            this.openEEPROMFile.FileName = "EEPROM";
            resources.ApplyResources(this.openEEPROMFile, "openEEPROMFile");

            // BIORESONANCE

            // 
            // pBioRes
            // 
            this.pBioRes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(199)))));
            this.pBioRes.Controls.Add(this.btnBioResSetToDefault);
            this.pBioRes.Controls.Add(this.pBioRes3);
            this.pBioRes.Controls.Add(this.pBioRes2);
            this.pBioRes.Controls.Add(this.pBioRes1);
            this.pBioRes.Controls.Add(this.pBioResIndication);
            resources.ApplyResources(this.pBioRes, "pBioRes");
            this.pBioRes.Name = "pBioRes";
            // 
            // btnBioResSetToDefault
            // 
            this.btnBioResSetToDefault.BackColor = System.Drawing.Color.Firebrick;
            this.btnBioResSetToDefault.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnBioResSetToDefault, "btnBioResSetToDefault");
            this.btnBioResSetToDefault.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBioResSetToDefault.Name = "btnBioResSetToDefault";
            this.btnBioResSetToDefault.UseVisualStyleBackColor = false;
            this.btnBioResSetToDefault.Click += new System.EventHandler(this.btnBioResSetToDefault_Click);
            // 
            // pBioRes3
            // 
            this.pBioRes3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.pBioRes3.Controls.Add(this.tbBioResPauseContinuation);
            this.pBioRes3.Controls.Add(this.cboBioResTwoPauses);
            this.pBioRes3.Controls.Add(this.lblBioResPauseContinuation);
            resources.ApplyResources(this.pBioRes3, "pBioRes3");
            this.pBioRes3.Name = "pBioRes3";
            // 
            // tbBioResPauseContinuation
            // 
            this.tbBioResPauseContinuation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbBioResPauseContinuation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbBioResPauseContinuation, "tbBioResPauseContinuation");
            this.tbBioResPauseContinuation.Name = "tbBioResPauseContinuation";
            // 
            // cboBioResTwoPauses
            // 
            resources.ApplyResources(this.cboBioResTwoPauses, "cboBioResTwoPauses");
            this.cboBioResTwoPauses.Name = "cboBioResTwoPauses";
            this.cboBioResTwoPauses.UseVisualStyleBackColor = true;
            // 
            // lblBioResPauseContinuation
            // 
            resources.ApplyResources(this.lblBioResPauseContinuation, "lblBioResPauseContinuation");
            this.lblBioResPauseContinuation.Name = "lblBioResPauseContinuation";
            // 
            // pBioRes2
            // 
            this.pBioRes2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.pBioRes2, "pBioRes2");
            this.pBioRes2.Controls.Add(this.tbBioResCycleNumbers);
            this.pBioRes2.Controls.Add(this.tblblBioResPeriodsAgainstPhase);
            this.pBioRes2.Controls.Add(this.lblBioResCycleNumbers);
            this.pBioRes2.Controls.Add(this.tbBioResPeriodsAccel);
            this.pBioRes2.Controls.Add(this.lblBioResPeriodsAgainstPhase);
            this.pBioRes2.Controls.Add(this.lblBioResPeriodsAccel);
            this.pBioRes2.Name = "pBioRes2";
            // 
            // tbBioResCycleNumbers
            // 
            this.tbBioResCycleNumbers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbBioResCycleNumbers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbBioResCycleNumbers, "tbBioResCycleNumbers");
            this.tbBioResCycleNumbers.Name = "tbBioResCycleNumbers";
            // 
            // tblblBioResPeriodsAgainstPhase
            // 
            this.tblblBioResPeriodsAgainstPhase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblblBioResPeriodsAgainstPhase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tblblBioResPeriodsAgainstPhase, "tblblBioResPeriodsAgainstPhase");
            this.tblblBioResPeriodsAgainstPhase.Name = "tblblBioResPeriodsAgainstPhase";
            // 
            // lblBioResCycleNumbers
            // 
            resources.ApplyResources(this.lblBioResCycleNumbers, "lblBioResCycleNumbers");
            this.lblBioResCycleNumbers.Name = "lblBioResCycleNumbers";
            // 
            // tbBioResPeriodsAccel
            // 
            this.tbBioResPeriodsAccel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbBioResPeriodsAccel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbBioResPeriodsAccel, "tbBioResPeriodsAccel");
            this.tbBioResPeriodsAccel.Name = "tbBioResPeriodsAccel";
            // 
            // lblBioResPeriodsAgainstPhase
            // 
            resources.ApplyResources(this.lblBioResPeriodsAgainstPhase, "lblBioResPeriodsAgainstPhase");
            this.lblBioResPeriodsAgainstPhase.Name = "lblBioResPeriodsAgainstPhase";
            // 
            // lblBioResPeriodsAccel
            // 
            resources.ApplyResources(this.lblBioResPeriodsAccel, "lblBioResPeriodsAccel");
            this.lblBioResPeriodsAccel.Name = "lblBioResPeriodsAccel";
            // 
            // pBioRes1
            // 
            this.pBioRes1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.pBioRes1.Controls.Add(this.tbBioResStep);
            this.pBioRes1.Controls.Add(this.cbBioResWaveForm);
            this.pBioRes1.Controls.Add(this.lblBioResStep);
            this.pBioRes1.Controls.Add(this.lblBioResWaveForm);
            this.pBioRes1.Controls.Add(this.label4);
            this.pBioRes1.Controls.Add(this.tbBioResFreqStop);
            this.pBioRes1.Controls.Add(this.tbBioResFreqStart);
            this.pBioRes1.Controls.Add(this.lblBioResFreqStop);
            this.pBioRes1.Controls.Add(this.lblBioResFreqStart);
            resources.ApplyResources(this.pBioRes1, "pBioRes1");
            this.pBioRes1.Name = "pBioRes1";
            // 
            // tbBioResStep
            // 
            this.tbBioResStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbBioResStep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbBioResStep, "tbBioResStep");
            this.tbBioResStep.Name = "tbBioResStep";
            // 
            // cbBioResWaveForm
            // 
            resources.ApplyResources(this.cbBioResWaveForm, "cbBioResWaveForm");
            this.cbBioResWaveForm.FormattingEnabled = true;
            this.cbBioResWaveForm.Name = "cbBioResWaveForm";
            // 
            // lblBioResStep
            // 
            resources.ApplyResources(this.lblBioResStep, "lblBioResStep");
            this.lblBioResStep.Name = "lblBioResStep";
            // 
            // lblBioResWaveForm
            // 
            resources.ApplyResources(this.lblBioResWaveForm, "lblBioResWaveForm");
            this.lblBioResWaveForm.Name = "lblBioResWaveForm";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Name = "label4";
            // 
            // tbBioResFreqStop
            // 
            this.tbBioResFreqStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbBioResFreqStop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbBioResFreqStop, "tbBioResFreqStop");
            this.tbBioResFreqStop.Name = "tbBioResFreqStop";
            // 
            // tbBioResFreqStart
            // 
            this.tbBioResFreqStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbBioResFreqStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbBioResFreqStart, "tbBioResFreqStart");
            this.tbBioResFreqStart.Name = "tbBioResFreqStart";
            // 
            // lblBioResFreqStop
            // 
            resources.ApplyResources(this.lblBioResFreqStop, "lblBioResFreqStop");
            this.lblBioResFreqStop.Name = "lblBioResFreqStop";
            // 
            // lblBioResFreqStart
            // 
            resources.ApplyResources(this.lblBioResFreqStart, "lblBioResFreqStart");
            this.lblBioResFreqStart.Name = "lblBioResFreqStart";
            // 
            // pBioResIndication
            // 
            this.pBioResIndication.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.pBioResIndication.Controls.Add(this.lblBioResOutputLevel);
            this.pBioResIndication.Controls.Add(this.lblBioResCurrentFrequency);
            this.pBioResIndication.Controls.Add(this.lblBioResRemainedCycles);
            this.pBioResIndication.Controls.Add(this.lblBioResCountedTime);
            this.pBioResIndication.Controls.Add(this.lblBioResOutputLevelDesc);
            this.pBioResIndication.Controls.Add(this.lblBioResRemainedCyclesDesc);
            this.pBioResIndication.Controls.Add(this.lblBioResCurrentFrequencyDesc);
            this.pBioResIndication.Controls.Add(this.lblBioResCountedTimeDesc);
            resources.ApplyResources(this.pBioResIndication, "pBioResIndication");
            this.pBioResIndication.Name = "pBioResIndication";
            // 
            // lblBioResOutputLevel
            // 
            resources.ApplyResources(this.lblBioResOutputLevel, "lblBioResOutputLevel");
            this.lblBioResOutputLevel.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblBioResOutputLevel.Name = "lblBioResOutputLevel";
            // 
            // lblBioResCurrentFrequency
            // 
            resources.ApplyResources(this.lblBioResCurrentFrequency, "lblBioResCurrentFrequency");
            this.lblBioResCurrentFrequency.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblBioResCurrentFrequency.Name = "lblBioResCurrentFrequency";
            // 
            // lblBioResRemainedCycles
            // 
            resources.ApplyResources(this.lblBioResRemainedCycles, "lblBioResRemainedCycles");
            this.lblBioResRemainedCycles.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblBioResRemainedCycles.Name = "lblBioResRemainedCycles";
            // 
            // lblBioResCountedTime
            // 
            resources.ApplyResources(this.lblBioResCountedTime, "lblBioResCountedTime");
            this.lblBioResCountedTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblBioResCountedTime.Name = "lblBioResCountedTime";
            // 
            // lblBioResOutputLevelDesc
            // 
            resources.ApplyResources(this.lblBioResOutputLevelDesc, "lblBioResOutputLevelDesc");
            this.lblBioResOutputLevelDesc.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblBioResOutputLevelDesc.Name = "lblBioResOutputLevelDesc";
            // 
            // lblBioResRemainedCyclesDesc
            // 
            resources.ApplyResources(this.lblBioResRemainedCyclesDesc, "lblBioResRemainedCyclesDesc");
            this.lblBioResRemainedCyclesDesc.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblBioResRemainedCyclesDesc.Name = "lblBioResRemainedCyclesDesc";
            // 
            // lblBioResCurrentFrequencyDesc
            // 
            resources.ApplyResources(this.lblBioResCurrentFrequencyDesc, "lblBioResCurrentFrequencyDesc");
            this.lblBioResCurrentFrequencyDesc.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblBioResCurrentFrequencyDesc.Name = "lblBioResCurrentFrequencyDesc";
            // 
            // lblBioResCountedTimeDesc
            // 
            resources.ApplyResources(this.lblBioResCountedTimeDesc, "lblBioResCountedTimeDesc");
            this.lblBioResCountedTimeDesc.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblBioResCountedTimeDesc.Name = "lblBioResCountedTimeDesc";
            // 
            // wfSelveNo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.pControl);
            this.Controls.Add(this.pGenSettings);
            this.Controls.Add(this.pBioRes);
            this.Controls.Add(this.pPresets);
            this.Controls.Add(this.pCreateEditPreset);
            this.Controls.Add(this.pAbout);
            this.Controls.Add(this.pMenu);
            this.Name = "wfSelveNo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.wfSelveNo_FormClosing);
            this.pGenSetTimers.ResumeLayout(false);
            this.pGenSetTimers.PerformLayout();
            this.pRMS.ResumeLayout(false);
            this.pRMS.PerformLayout();
            this.pGenSetPhaseShift.ResumeLayout(false);
            this.pGenSetPhaseShift.PerformLayout();
            this.pGenSetCheckBoxes.ResumeLayout(false);
            this.pGenSetCheckBoxes.PerformLayout();
            this.pGenSetMod.ResumeLayout(false);
            this.pGenSetMod.PerformLayout();
            this.pAMMod.ResumeLayout(false);
            this.pAMMod.PerformLayout();
            this.pManualProfi.ResumeLayout(false);
            this.pManualProfi.PerformLayout();
            this.pGenSettings.ResumeLayout(false);
            this.pGenSettings.PerformLayout();
            this.pGenSetFreqBorders.ResumeLayout(false);
            this.pGenSetFreqBorders.PerformLayout();
            this.tpOverlay.ResumeLayout(false);
            this.pAdvancedRMS.ResumeLayout(false);
            this.pAdvancedRMS.PerformLayout();
            this.pPresets.ResumeLayout(false);
            this.pPresets.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresetDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQrCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresetList)).EndInit();
            this.pPresetListHeader.ResumeLayout(false);
            this.pPresetListHeader.PerformLayout();
            this.pMenu.ResumeLayout(false);
            this.pMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.pAbout.ResumeLayout(false);
            this.pAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAboutLogo)).EndInit();
            this.pPresetModulation.ResumeLayout(false);
            this.pPresetModulation.PerformLayout();
            this.pCreateEditPreset.ResumeLayout(false);
            this.pPresetBasicSettings.ResumeLayout(false);
            this.pPresetBasicSettings.PerformLayout();
            this.pStatus.ResumeLayout(false);
            this.pStatus.PerformLayout();
            this.pStatusFM.ResumeLayout(false);
            this.pStatusFM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFM)).EndInit();
            this.pStatusAM.ResumeLayout(false);
            this.pStatusAM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAM)).EndInit();
            this.pStatusWaveFormDesc.ResumeLayout(false);
            this.pStatusWaveFormDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaveShape)).EndInit();
            this.pTrack.ResumeLayout(false);
            this.pTrack.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrPower)).EndInit();
            this.pControl.ResumeLayout(false);
            this.pCurrentBeeper.ResumeLayout(false);
            this.pBioRes.ResumeLayout(false);
            this.pBioRes3.ResumeLayout(false);
            this.pBioRes3.PerformLayout();
            this.pBioRes2.ResumeLayout(false);
            this.pBioRes2.PerformLayout();
            this.pBioRes1.ResumeLayout(false);
            this.pBioRes1.PerformLayout();
            this.pBioResIndication.ResumeLayout(false);
            this.pBioResIndication.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
