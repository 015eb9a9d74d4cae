/*
 * This is the main window for the device. The constructor builds the controls, sets up USB and
 * keeps the serial handler it is given. If the port has no name, it closes the program. Otherwise
 * it fills the lookup tables, reads the firmware version from register "02", and builds a
 * parameter list and reads each parameter once. After that it starts timerRead and connects the
 * preset grid's table. FillDictionaries turns numeric device codes and EEPROM register numbers
 * into localized text and images. It must run after InitializeComponent, because one of its names
 * comes from a label. It must also run only once, because Dictionary.Add throws on a repeated key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using USBClassLibrary;
using QRCoder;

namespace SelveNo
{
    /// <summary>
    /// This is the main form
    /// </summary>
    public partial class wfSelveNo : Form
    {
        #region Properties

        /// <summary>
        /// Set once in the constructor by parsing the text of register "02" as a short. Because the
        /// field is static, the value from the most recently built form is the one every reader
        /// sees.
        /// </summary>
        public static int IntCurrentFirmwareVersion;
        public bool unfocus;
        private int tickCounter = 0;
        private int tickCounterBioRes = 0;         
        //dictionaries with human-readable names of registers
        private Dictionary<string, string> EEPROMToOperative = new Dictionary<string, string>();
        /// <summary>
        /// Both EEPROM tables use register numbers as text keys, so "07" and "7" are different
        /// keys. Lookups must use the same zero-padded two-digit form that FillDictionaries adds.
        /// </summary>
        private Dictionary<string, string> EEPROMToName = new Dictionary<string, string>();
        //man-readable dictionaries of operative mode, signal form code etc 
        private Dictionary<int, string> status = new Dictionary<int, string>();
        /// <summary>
        /// waveForms has three codes (0–2) and waveFormsAMFM has five (0–4). The sawtooth and
        /// rectangular shapes, codes 3 and 4, exist only in the modulation table.
        /// </summary>
        private Dictionary<int, string> waveForms = new Dictionary<int, string>();
        private Dictionary<int, string> waveFormsAMFM = new Dictionary<int, string>();
        private Dictionary<int, string> modes = new Dictionary<int, string>();
        /// <summary>
        /// onoff and yesno both have only the keys 0 and 1. Any other value has no entry, and a
        /// lookup with the indexer throws KeyNotFoundException.
        /// </summary>
        private Dictionary<int, string> onoff = new Dictionary<int, string>();
        private Dictionary<int, string> yesno = new Dictionary<int, string>();
        //pictures to show
        private List<Image> waveFormsPictos = new List<Image>();

        private bool paused = false; //device paused
        private static int? editedPresetNumber = null;
        private DataTable PresetsDataTable = new DataTable();


        /// <summary>
        /// Register numbers are kept as strings in the same zero-padded style as the dictionary
        /// keys. For example, "10" here is also a key of EEPROMToOperative, which maps it to "09".
        /// </summary>
        private string[] SetTab = new string[] { "35", "38", "45", "80", "26", "78", "10", "29", "33", "15", "16", "17", "21", "22", "23", "36", "46", "47", "25", "19", "30", "27", "28", "31", "32", "34", "37", "76", "55", "56", "85", "86", "87", "88", "89", "61" };
        /// <summary>
        /// Eleven consecutive four-digit register numbers, "6000" through "6010".
        /// </summary>
        private string[] BioResTab = new string[] { "6000", "6001", "6002", "6003", "6004", "6005", "6006", "6007", "6008", "6009", "6010" };
        /// <summary>
        /// Two lists of register numbers. frequentUpdate mixes two-digit registers with four-digit
        /// ones such as "6007", which is also in BioResTab. "76" appears in both rareUpdate and
        /// SetTab.
        /// </summary>
        private string[] rareUpdate = new string[] { "02", "75", "76", "25", "18", "11", "66", "67", "68", "71", "72" },
            frequentUpdate = new string[] { "07", "03", "20", "39", "40", "41", "13", "14", "24", "09", "53", "62", "6007", "6010", "6011" };

        private  USBClass USBPort;  //USB class instance

        private List<USBClass.DeviceProperties> ListOfUSBDeviceProperties;
        private const uint VID = 0x10C4;
        private const uint PID = 0xEA60;
        private bool MyUSBDeviceConnected=false; //flag

        /// <summary>
        /// Assigned from the constructor argument. The constructor then reads
        /// SerialHandler.SerialPort.PortName without a null check, so the argument must not be null
        /// or construction throws NullReferenceException.
        /// </summary>
        private SerialHandler SerialHandler;

        private bool isConnected = true; //flag
        private bool isPresetRunning = false; 
        private ParameterTimer timer;
        private List<List<Preset>> RunningCollection = new List<List<Preset>>();
        private List<int> ChosenPresets = new List<int>();

        private List<int> RemovedPresets = new List<int>();
        /// <summary>
        /// Unlike the other lists, this one has no initializer, so it stays null until something
        /// assigns it.
        /// </summary>
        private static List<Preset> TempPresetList;
        /// <summary>
        /// The DataTable created here is replaced in the constructor by dgvPresetList.DataSource as
        /// DataTable. The `as` cast yields null when the grid's source is null or is not a
        /// DataTable.
        /// </summary>
        private DataTable presetTable = new DataTable();
        private Dictionary<string, Control> presetControl = new Dictionary<string, Control>();
        private static int? HighVoltOrBio=null; //set to 1 while High Voltage Mode
        private static bool IsCalculating = false;   //set to true while BioRes calculation is going
        private bool isStarted;
        /// <summary>
        /// Static, so every wfSelveNo instance shares this list and it outlives any one form. The
        /// constructor walks it and calls Read on each entry.
        /// </summary>
        private static List<IParameter> ParameterList = new List<IParameter>();
        /// <summary>
        /// Copied from Program.Logger when this class's static fields are initialized. If
        /// Program.Logger is reassigned later, this field does not change.
        /// </summary>
        private static Logger Logger = Program.Logger;
        private List<List<Preset>> presetCollection = new List<List<Preset>>();
        private List<PresetParameter> presetParameters = new List<PresetParameter>();
        /// <summary>
        /// Public and static, so other code can set it. The constructor resets it to false after
        /// the first read of all parameters.
        /// </summary>
        public static bool isBioResToRecalculate;
        private static string BioResEstimatedBeforeUpdate;

        #endregion

        #region Controls

        private TextBox tbTimer1;
        private Label lblTimer1;
        private PictureBox pbLogo;
        private Label lblTimer3;
        private Label lblTimer2;
        private TextBox tbTimer3;
        private TextBox tbTimer2;
        private Panel pRMS;
        private TextBox tbOutRMSMax;
        private TextBox tbOutRMSMid;
        private Label lblOutRMSMax;
        private Label lblOutRMSMid;
        private Label lblOutRMSMin;
        private TextBox tbOutRMSMin;
        private Panel pGenSetPhaseShift;
        private TextBox tbOnInterval;
        private Label lblOnInterval;
        private Label lblFirmware;
        private Label lblLogo;
        private Panel pGenSetCheckBoxes;
        private CheckBox cboOffOnError;
        private CheckBox cboBeep;
        private Panel pGenSetMod;
        private Label lblWaveForm;
        private ComboBox cbWaveForm;
        private Button btnSetDefault;
        private TextBox tbAMFrequency;
        private Label lblAMFrequency;
        private Label lblPhase;
        private TextBox tbPhase;
        private Panel pAMMod;
        private TextBox tbAMDepth;
        private Label lblAMDepth;
        private Label lblAMShape;
        private CheckBox cboModulation;
        private ComboBox cbAMShape;
        private TextBox tbAdjustmentInterval;
        private Label lblAdjustmentInterval;
        private Panel pManualProfi;
        private TextBox tbGeneratorFrequency;
        private Label lblGeneratorFrequency;
        private CheckBox cboStabilisation;
        private CheckBox cboIncub;
        private TextBox tbAMPWM;
        private Label lblAMPWM;
        private Panel pGenSettings;
        private Label lblGenSetMod;
        private ComboBox cbMode;
        private Button btnControl;
        private Button btnGenSettings;
        private Button btnManagePresets;
        private Panel pGenSetTimers;
        private Panel pPresets;
        private Panel pMenu;
        private Label lblStatus;
        /// <summary>
        /// Enabled and started near the end of the constructor, only after every entry in
        /// ParameterList has had its Read call.
        /// </summary>
        private Timer timerRead;
        private Label lblConnectedTo;
        private Label lblStatusComPort;
        private Label lblSeparator;
        private TextBox tbFMDepth;
        private Label lblFMDepth;
        private ComboBox cbFMShape;
        private TextBox tbFMFrequency;
        private TextBox tbFMDeviation;
        private Label lblFMFrequency;
        private Label lblFMDeviation;
        private Label lblFMShape;
        private Label lblUIMargin1;
        private Label lblComment1;
        private Label lblGSComment;
        private Label lblGSIntervalAddition;
        private Button btnSaveToFile;
        private Panel pAbout;
        private LinkLabel link2;
        private Label lblAbourDescription;
        private Label lblLogoLS;
        private PictureBox pbAboutLogo;
        private LinkLabel linkLabel1;
        private Label lblVKGroup;
        private Label lblAboutWebsite;
        private BackgroundWorker screenLoader;
        private PictureBox pbLoader;
        private Label lblLoader;
        private Button btnAbout;
        private OpenFileDialog openPreset;
        private Label lblPresetPath;
        private Button btnChoosePreset;
        private Panel pPresetListHeader;
        private PictureBox pbQrCode;
        private PageSetupDialog pageSetupDialog1;
        private Label lblPresetQRDescription;
        private Button btnAddPresetToList;
        private DataGridView dgvPresetList;
        private Button btnSaveCollection;
        private Button btnRunCollection;
        private ProgressBar pBarPresetLoadingEEPROM;
        private Label lblEEPROMLoading;
        private Button btnStopCollection;
        private BackgroundWorker presetObserver;
        private Button btnClearList;
        private DataGridView dgvPresetDetail;
        private DataGridViewTextBoxColumn colParam;
        private DataGridViewTextBoxColumn colValue;
        private Button btnCreatePreset;
        private Label lblPresetRMS;
        private TextBox tbPresetOutRMS;
        private Panel pPresetModulation;
        private Label label34;
        private Label label35;
        private TextBox tbPresetFMDepth;
        private TextBox tbPresetAMPWM;
        private Label lblPresetFMDepth;
        private Label lblPresetAMPWM;
        private ComboBox cbPresetFMShape;
        private ComboBox cbPresetAMShape;
        private TextBox tbPresetFMFrequency;
        private CheckBox cboPresetModulation;
        private TextBox tbPresetFMDeviation;
        private TextBox tbPresetAMFrequency;
        private Label lblPresetFMFrequency;
        private TextBox tbPresetAMDepth;
        private Label lblPresetFMDeviation;
        private Label lblPresetAMFrequency;
        private Label lblPresetFMShape;
        private Label lblPresetAMDepth;
        private Label lblPresetAMShape;
        private TextBox tbPresetPhase;
        private Label lblPresetPhase;
        private TextBox tbPresetAdjustmentInterval;
        private Label lblPresetAdjustmentInterval;
        private CheckBox cboPresetOffOnError;
        private TextBox tbPresetOnInterval;
        private Panel pCreateEditPreset;
        private Button btnChangePresetInTheList;
        private Panel pPresetBasicSettings;
        private ComboBox cbPresetMode;
        private ComboBox cbPresetWaveForm;
        private Label lblPresetMode;
        private Label lblPresetWaveForm;
        private CheckBox cboPresetStabilisation;
        private Label lblPresetOnTimer;
        private Label lblPresetTimer;
        private TextBox tbPresetTimer;
        private Button btnSavePreset;
        private Button btnAddPresetToTheList;
        private Label label37;
        private Label label36;
        private Label label33;
        private DataGridViewCheckBoxColumn colIs;
        private DataGridViewButtonColumn colStart;
        private DataGridViewTextBoxColumn colNumber;
        private DataGridViewTextBoxColumn colNumberToShow;
        private DataGridViewTextBoxColumn col_Mode;
        private DataGridViewTextBoxColumn colForm;
        private DataGridViewTextBoxColumn colTime;
        private DataGridViewTextBoxColumn colRMSCur;
        private DataGridViewTextBoxColumn colModulation;
        private DataGridViewTextBoxColumn colUp;
        private DataGridViewTextBoxColumn colDown;
        private Panel pStatus;
        private Label lblStatusVoltageOut;
        private Label lblStatusGiven;
        private Label lblStatusActul;
        private Panel pStatusFM;
        private PictureBox pbFM;
        private Label lblStatusFMDesc;
        private Panel pStatusAM;
        private Label lblStatusAMDesc;
        private PictureBox pbAM;
        private Panel pStatusWaveFormDesc;
        private PictureBox pbWaveShape;
        private Label lblStatusShape;
        private Label lblStatusFM;
        private Label lblStatusAM;
        private Label lblStatusCoilQuality;
        private Label lblStatusOnTimerSet;
        private Label lblStatusOnTimer;
        private Label lblStatusCoilQualityDesc;
        private Label lblStatusVoltageDesc;
        private Label lblStatusWaveForm;
        private Label lblGeneratorMode;
        private Label lblStatusOnTimerDesc;
        private Label lblStatusRMSVoltage;
        private Label lblStatusPhaseShift;
        private Label lblStatusRMSCurrent;
        private Label lblStatusGenFreq;
        private Label lblStatusMode;
        private Label lblStatusCoilCurrentSet;
        private Label lblStatusCoilCurrent;
        private Label lblStatusResFreqSet;
        private Label lblStatusResFreq;
        private Label lblStatusPhase;
        private Label lblStatusRMS;
        private Label lblStatusVolt;
        private Button btnStart;
        private Button btnPause;
        private CircularProgressBar.CircularProgressBar circularProgressBar1;
        private Panel pTrack;
        private Label lblPowerCurrent;
        private Label lblPowerMax;
        private Label lblPowerMin;
        private CheckBox cbPowerMax;
        private TrackBar tbrPower;
        private Panel pControl;
        private Button btnLoadPreset;
        private Button btnChooseEEPROMFile;
        private Label lblEEPROMFilePath;
        private Panel pCurrentBeeper;
        private CheckBox cboBeepCurrent;
        private OpenFileDialog openEEPROMFile;
        private Label lblPresetGeneratorFrequency;
        private TextBox tbPresetGeneratorFrequency;
        private Panel pGenSetFreqBorders;
        private TextBox tbRSearchMax;
        private TextBox tbRSearchMin;
        private Label lblRSearchMax;
        private Label lblRSearchMin;
        private TransparentPanel tpOverlay;
        private Panel pAdvancedRMS;
        private Label lblAdvRMSStep2;
        private TextBox tbAdvRMSCurrent3;
        private TextBox tbAdvRMSDurationInSec;
        private TextBox tbAdvRMSDuration2;
        private TextBox tbAdvRMSCurrent2;
        private TextBox tbAdvRMSDuration1;
        private TextBox tbAdvRMSCurrent1;
        private Label lblAdvRMSDuration3;
        private Label lblAdvRMSCurrent3;
        private Label lblAdvRMSDurationInSec;
        private Label lblAdvRMSDuration2;
        private Label lblAdvRMSCurrent2;
        private Label lblAdvRMSDuration1;
        private Label lblAdvRMSCurrent1;
        private Label lblAdvRMSStep1;
        private Label lblAdvRMS;
        private CheckBox cboAdvRMSActivate;
        private Button btnAdvRMSClose;
        private Label lblAdvRMSDurationValue3;
        private Button btnShowAdvRMS;
        private Label lblStatusStepModeDesc;
        private Label lblStatusStepModeValue;
        private Label lblStatusFibonacci;
        private Label lblFibonacciDesc;
        private TextBox tbTimer4;
        private Label lblTimer4;
        private CheckBox cboFibonacci;
        private CheckBox cboPresetFibonacci;
        private Button btnBioRes;
        private Panel pBioRes;
        private Panel pBioRes3;
        private TextBox tbBioResPauseContinuation;
        private CheckBox cboBioResTwoPauses;
        private Label lblBioResPauseContinuation;
        private Panel pBioRes2;
        private TextBox tbBioResCycleNumbers;
        private TextBox tblblBioResPeriodsAgainstPhase;
        private Label lblBioResCycleNumbers;
        private TextBox tbBioResPeriodsAccel;
        private Label lblBioResPeriodsAgainstPhase;
        private Label lblBioResPeriodsAccel;
        private Panel pBioRes1;
        private TextBox tbBioResStep;
        private ComboBox cbBioResWaveForm;
        private Label lblBioResStep;
        private Label lblBioResWaveForm;
        private Label label4;
        private TextBox tbBioResFreqStop;
        private TextBox tbBioResFreqStart;
        private Label lblBioResFreqStop;
        private Label lblBioResFreqStart;
        private Panel pBioResIndication;
        private Label lblBioResOutputLevel;
        private Label lblBioResCurrentFrequency;
        private Label lblBioResRemainedCycles;
        private Label lblBioResCountedTime;
        private Label lblBioResOutputLevelDesc;
        private Label lblBioResRemainedCyclesDesc;
        private Label lblBioResCurrentFrequencyDesc;
        private Label lblBioResCountedTimeDesc;
        private Button btnBioResSetToDefault;
        private Label lblStatusHighVoltage;

        #endregion

        #region Methods

        /// <summary>
        /// Class constructor
        /// </summary>
        public wfSelveNo(SerialHandler serialHandler)
        {
            
            // Logged before InitializeComponent, so the message is written even if building the
            // controls throws.
            Logger.Debug("Starting Main form");

            // Must come before any control access. FillDictionaries reads
            // lblGeneratorFrequency.Text, and later lines set label text and read
            // dgvPresetList.DataSource.
            InitializeComponent();
            
            //  USB  
            SerialHandler = serialHandler;
            // Runs after SerialHandler is assigned and before the port-name check below.
            InitializeUSB();
            /////
            
            this.Text = "SelveNo Pro v." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

           
            // The title logged here is "SelveNo Pro v." followed by the four-part
            // Major.Minor.Build.Revision version of the executing assembly.
            Logger.Info("Started " + this.Text);
            // An empty PortName is treated as "no device". The error is logged and shown before
            // the program ends.
            if (SerialHandler.SerialPort.PortName != "")
            {
                Logger.Info("Connected to " + SerialHandler.PortName);
            }
            else
            {
                Logger.Error(" COM not connected");
                MessageBox.Show(strings.errorCheckConnection);
                // Application.Exit only asks the message loops to close and then returns. Without
                // Environment.Exit(0), the constructor would go on to query a port with no name.
                // Environment.Exit ends the process at once with exit code 0.
                Application.Exit();
                Environment.Exit(0);
            }


            // Runs once per form. A second call on the same instance would throw
            // ArgumentException, because Dictionary.Add rejects keys that already exist.
            FillDictionaries();
            
            Program.CurrentFirmwareVersion = SerialHandler.getValue("02");
            // short.Parse throws FormatException for non-numeric text and OverflowException
            // outside −32768..32767, and either one aborts construction. For example, the text
            // "105" becomes 105 and is widened into the static int.
            IntCurrentFirmwareVersion = short.Parse(Program.CurrentFirmwareVersion);
						
            //:prepare the main form
            Logger.Info("Firmware version:  " + Program.CurrentFirmwareVersion);
            lblStatusComPort.Text = serialHandler.SerialPort.PortName;
            lblGSComment.Text = strings.comment1 + " " + Environment.NewLine + strings.comment2;
            Logger.Debug("Retrieving reading Parameters");
            FillParameterList();

            // Each parameter gets one Read call, in list order. All of these calls are made before
            // timerRead is enabled.
            foreach (IParameter i in ParameterList)
            {
                Logger.Debug("Parameter " + i.Number);
                i.Read();
            }
            isBioResToRecalculate = false;
            // Start() on a Windows Forms Timer also sets Enabled to true, so these two lines have
            // the same effect.
            timerRead.Enabled = true;
            timerRead.Start();
            // Setting Checked raises CheckedChanged only if the value actually changes. Any
            // handler on cbPowerMax can therefore run here, with timerRead already started.
            cbPowerMax.Checked = true;
            // This replaces the field's own DataTable. From here on, presetTable is the grid's
            // table, or null if the grid is not bound to a DataTable.
            presetTable = dgvPresetList.DataSource as DataTable;
            // The string is copied once. Later changes to lblGeneratorFrequency.Text do not reach
            // the preset label.
            lblPresetGeneratorFrequency.Text = lblGeneratorFrequency.Text;
            // Subscribed last, so size changes made earlier in construction, such as in
            // InitializeComponent, never reach sizeChanged.
            this.SizeChanged += new EventHandler(sizeChanged);

        }

        /// <summary>
        /// Fills every lookup table once, using localized texts from strings. Each Add throws
        /// ArgumentException on a repeated key, so the method cannot be run twice on one form.
        /// </summary>
        private void FillDictionaries()
        {
            //ennumerated types
            status.Add(0, strings.waiting);
            // A status code is an offset plus a state index from 0 to 6. Offsets 0 and 32 give the
            // plain state text, 8 and 40 add the BioMode prefix, and 16 and 48 add the
            // HighVoltMode prefix. For example, 45 = 40 + 5 gives BioMode, a newline, then
            // generation. Codes such as 7, 15, 23–31 and 39 have no entry, so the indexer throws
            // KeyNotFoundException for them.
            status.Add(1, strings.resonanceSearch);
            status.Add(2, strings.coilCheck);
            status.Add(3, strings.frequencyAdjustment);
            status.Add(4, strings.pause);
            status.Add(5, strings.generation);
            status.Add(6, strings.currentAdjustment);
			//Bio Res
			status.Add(8,  strings.BioMode + "\n" + strings.waiting);
			// Codes 8–14 repeat the seven states with strings.BioMode and "\n" in front, so the
			// mode name sits on its own first line of the text.
			status.Add(9,  strings.BioMode + "\n" + strings.resonanceSearch);
			status.Add(10, strings.BioMode + "\n" + strings.coilCheck);
			status.Add(11, strings.BioMode + "\n" + strings.frequencyAdjustment);
			status.Add(12, strings.BioMode + "\n" + strings.pause);
			status.Add(13, strings.BioMode + "\n" + strings.generation);
			status.Add(14, strings.BioMode + "\n" + strings.currentAdjustment);
			//High Voltage
			status.Add(16, strings.HighVoltMode + "\n" + strings.waiting);
			// Codes 16–22 are 16 above the plain states and carry the HighVoltMode prefix,
			// separated by a newline.
			status.Add(17, strings.HighVoltMode + "\n" + strings.resonanceSearch);
			status.Add(18, strings.HighVoltMode + "\n" + strings.coilCheck);
			status.Add(19, strings.HighVoltMode + "\n" + strings.frequencyAdjustment);
			status.Add(20, strings.HighVoltMode + "\n" + strings.pause);
			status.Add(21, strings.HighVoltMode + "\n" + strings.generation);
			status.Add(22, strings.HighVoltMode + "\n" + strings.currentAdjustment);
			//Low Voltage
			status.Add(32, strings.waiting);
			// Codes 32–38 have the same texts as 0–6, so 32 and 0 give the same string. Likewise
			// 40–46 match 8–14, and 48–54 match 16–22.
			status.Add(33, strings.resonanceSearch);
			status.Add(34, strings.coilCheck);
			status.Add(35, strings.frequencyAdjustment);
			status.Add(36, strings.pause);
			status.Add(37, strings.generation);
			status.Add(38, strings.currentAdjustment);
			//Bio Res
			status.Add(40, strings.BioMode + "\n" + strings.waiting);
			status.Add(41, strings.BioMode + "\n" + strings.resonanceSearch);
			status.Add(42, strings.BioMode + "\n" + strings.coilCheck);
			status.Add(43, strings.BioMode + "\n" + strings.frequencyAdjustment);
			status.Add(44, strings.BioMode + "\n" + strings.pause);
			status.Add(45, strings.BioMode + "\n" + strings.generation);
			status.Add(46, strings.BioMode + "\n" + strings.currentAdjustment);
			//High Voltage
			status.Add(48, strings.HighVoltMode + "\n" + strings.waiting);
			status.Add(49, strings.HighVoltMode + "\n" + strings.resonanceSearch);
			status.Add(50, strings.HighVoltMode + "\n" + strings.coilCheck);
			status.Add(51, strings.HighVoltMode + "\n" + strings.frequencyAdjustment);
			status.Add(52, strings.HighVoltMode + "\n" + strings.pause);
			status.Add(53, strings.HighVoltMode + "\n" + strings.generation);
			status.Add(54, strings.HighVoltMode + "\n" + strings.currentAdjustment);

			// waveForms keys 0, 1 and 2 match the first three keys of waveFormsAMFM, which adds
			// sawtooth at 3 and rectangular at 4.
			waveForms.Add(0, strings.sine);
            waveForms.Add(1, strings.meander);
            waveForms.Add(2, strings.triangle);

            waveFormsAMFM.Add(0, strings.sine);
            waveFormsAMFM.Add(1, strings.meander);
            waveFormsAMFM.Add(2, strings.triangle);
            waveFormsAMFM.Add(3, strings.sawtooth);
            waveFormsAMFM.Add(4, strings.rectangular);

            // Mode codes 0, 1 and 2 map to auto, profi and engineer. Any other code has no entry.
            modes.Add(0, strings.auto);
            modes.Add(1, strings.profi);
            modes.Add(2, strings.engineer);

            onoff.Add(0, strings.off);
            onoff.Add(1, strings.on);

            yesno.Add(0, strings.no);
            yesno.Add(1, strings.yes);


            //cross-reference table to map EEPROM to operating registers of the device
            EEPROMToOperative.Add("10", "09");
            // Each key is an EEPROM register and each value the matching operating register. For
            // example, "10" maps to "09" and "76" maps to "07". The pairs follow no single offset
            // ("26" maps to "66", "45" to "65"), so each pair is listed one by one.
            EEPROMToOperative.Add("15", "14");
            EEPROMToOperative.Add("19", "18");
            EEPROMToOperative.Add("21", "20");
            EEPROMToOperative.Add("25", "24");
            EEPROMToOperative.Add("26", "66");
            EEPROMToOperative.Add("27", "67");
            EEPROMToOperative.Add("28", "68");
            EEPROMToOperative.Add("29", "69");
            EEPROMToOperative.Add("30", "70");
            EEPROMToOperative.Add("31", "71");
            EEPROMToOperative.Add("32", "72");
            EEPROMToOperative.Add("33", "73");
            EEPROMToOperative.Add("34", "74");
            EEPROMToOperative.Add("35", "75");
            EEPROMToOperative.Add("37", "77");
            EEPROMToOperative.Add("45", "65");
            EEPROMToOperative.Add("78", "79");
            EEPROMToOperative.Add("76", "07");
			// "61" maps to "62" here but has no entry in EEPROMToName, so a name lookup for "61"
			// finds no key.
			EEPROMToOperative.Add("61", "62");

			//cross-reference table to map EEPROM to human readable form
			EEPROMToName.Add("10", strings.signalForm);
            // Names join a localized parameter text and its unit with ", ", for example
            // strings.RMSCurrent followed by ", " and strings.mA.
            EEPROMToName.Add("15", strings.RMSCurrent + ", " + strings.mA);
            EEPROMToName.Add("19", strings.phaseShift + ", " + strings.deg);
            EEPROMToName.Add("21", strings.offTimer);
            EEPROMToName.Add("25", strings.onTimer + ", " + strings.min);

            EEPROMToName.Add("26", strings.modulation);
            EEPROMToName.Add("27", strings.depth + ", " + strings.procent);
            EEPROMToName.Add("28", strings.AM + " " + strings.frequency + ", " + strings.hz);
            EEPROMToName.Add("29", strings.AM + " " + strings.AMFMform);
            EEPROMToName.Add("30", strings.AM + " " + strings.AMFMPWM + ", " + strings.procent);
            EEPROMToName.Add("31", strings.deviation + ", " + strings.kHz);
            EEPROMToName.Add("32", strings.FM + " " + strings.frequency + ", " + strings.hz);
            EEPROMToName.Add("33", strings.FM + " " + strings.AMFMform); 
            EEPROMToName.Add("34", strings.FM + " " + strings.AMFMPWM + ", " + strings.procent);

            EEPROMToName.Add("35", strings.mode);
            EEPROMToName.Add("37", strings.adjustmentPeriod + ", " + strings.sec);
            EEPROMToName.Add("45", strings.offOnError);
            EEPROMToName.Add("78", strings.currentStabilization);
            // The name for "76" is the label's text at the moment of this call, which is why the
            // controls must already exist. Later edits to the label do not change the stored
            // string.
            EEPROMToName.Add("76", lblGeneratorFrequency.Text);

			// The three images go to list positions 0, 1 and 2 in the order sinus, meandr,
			// triangle. These positions are the same numbers as the sine, meander and triangle
			// keys in waveForms.
			waveFormsPictos.Add(SelveNo.Properties.Resources.sinus_small);
            waveFormsPictos.Add(SelveNo.Properties.Resources.meandr_small);
            waveFormsPictos.Add(SelveNo.Properties.Resources.triangle_small);

        }


        #endregion
    }
}
