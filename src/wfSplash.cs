/*
 * Splash form that finds the generator over USB, reads the COM port Windows assigned to it, and
 * tests the serial link on a background worker before the user may continue. Loader and Connect
 * form the single entry path; the constructor, device attach and removal events, the retry button
 * and a failed OK check all call Loader. MyUSBDeviceConnected, COMport and SerialHandler are the
 * shared state across these paths. The language combo box stores the chosen language code in the
 * registry and restarts the process so the new culture takes effect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using USBClassLibrary;

namespace SelveNo
{
    /// <summary>
    /// Any form state shows one of these outcomes: generator missing (retry and quit), testing
    /// (quit only), connected (OK), or port found but test failed (retry and quit).
    /// </summary>
    public class wfSplash : Form
    {

        // An instance of the USB port we'll use.
        private USBClass USBPort;

        // List of USB devices.
        private List<USBClass.DeviceProperties> ListOfUSBDeviceProperties;

        // Constants for defining the USB device we want to try to connect to.
        private const UInt32 VID = 0x10C4;
        private const UInt32 PID = 0xEA60;

        // True = We found the device using its VID and PID, False = We didn't.
        private Boolean MyUSBDeviceConnected;

        /// <summary>
        /// Set by Connect and read back in the completion handler, which has no access to the
        /// worker's argument.
        /// </summary>
        private string COMport;
        /// <summary>
        /// Maps a language code to a combo box index, so its order must match the items added in
        /// wfSplash_Load.
        /// </summary>
        private Dictionary<string, int> langDict = new Dictionary<string, int>();
        private ResourceManager resourceManager = new ResourceManager("Resources.Strings",
                                                                       System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Stays false until wfSplash_Load has set the initial selection, so that setting it does
        /// not write the registry and restart the application.
        /// </summary>
        private bool isLangCboTriggerable;

        public string infoText
        {
            set
            {
                lblSplashInfo.Text = value;
            }
        }

        public bool enableOK
        {
            set
            {
                btnOK.Enabled = value;
            }
        }


        /// <summary>
        /// Replaced on each test run and used again by btnOK_Click, so it holds the handler from
        /// the latest test.
        /// </summary>
        public SerialHandler SerialHandler;

        private Logger Logger = Program.Logger;

        /// <summary>
        /// Event handlers are attached before registration so that no device notification arrives
        /// unhandled. Reading Handle creates the window handle early, and Loader runs here, so a
        /// plugged-in device is already being tested when the form first appears.
        /// </summary>
        public wfSplash()
        {
            InitializeComponent();

            USBPort = new USBClass();
            ListOfUSBDeviceProperties = new List<USBClass.DeviceProperties>();

            USBPort.USBDeviceAttached += new USBClass.USBDeviceEventHandler(USBPort_USBDeviceAttached);
            USBPort.USBDeviceRemoved += new USBClass.USBDeviceEventHandler(USBPort_USBDeviceRemoved);

            // Registers for connection/removal notification. 
            // The handle passed needs to be to a top level window, not a specific control. 
            USBPort.RegisterForDeviceChange(true, this.Handle);

            Loader();
        }

        /// <summary>
        /// Every message goes through USBPort, which raises the attached and removed events. The
        /// Handled flag is ignored, and the base handler always runs afterwards.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            Boolean Handled = false;

            USBPort.ProcessWindowsMessage(m.Msg, m.WParam, m.LParam, ref Handled);

            base.WndProc(ref m);
        }

        /// <summary>
        /// On success Connect has already set the label, image and buttons, so only the failure
        /// case is drawn here.
        /// </summary>
        public void Loader()
        {
            if (!Connect())
            {
                lblSplashInfo.Text = strings.generatorNotFound;
                pbLoader.Image = Properties.Resources.warning;
                btnOK.Visible = false;
                btnRepeat.Visible = true;
                btnQuit.Visible = true;
            }
        }

        /// <summary>
        /// Returns true once the device is present and a test is running or already pending. Only
        /// the first matching device is used, so with two generators attached the port is the one
        /// listed first.
        /// </summary>
        public bool Connect()
        {
            bool res = false;
            if (USBClass.GetUSBDevice(VID, PID, ref ListOfUSBDeviceProperties, true))
            {
                MyUSBDeviceConnected = true;
                string port = ListOfUSBDeviceProperties[0].COMPort;
                COMport = port;
                // The carriage returns split the label into three lines: the start message, the
                // port in parentheses, and the end message.
                lblSplashInfo.Text = strings.generatorFoundStart + "\r(" + strings.port + " " + port + ")\r" + strings.generatorFoundEnd;
                btnRepeat.Visible = false;
                btnOK.Visible = false;
                // OK stays hidden and disabled until the completion handler reports a passing
                // test.
                btnOK.Enabled = false;
                btnQuit.Visible = true;
                pbLoader.Image = Properties.Resources.loading;
                // A test still running, for example when a device event calls Loader again before
                // the previous run has completed, is left to finish; its result decides the next
                // step.
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync(port);
                res = true;
            }
            return res;
        }

        /// <summary>
        /// Runs on a worker thread, so it touches no controls; its only output is the bool in
        /// e.Result.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each detection opens the port it found; the handler of an earlier one is closed.
            if (SerialHandler != null)
                SerialHandler.SerialPort.Close();
            // This is the port string passed to RunWorkerAsync by Connect.
            string port = (string)e.Argument;
            SerialHandler = new SerialHandler(port);
            bool result = SerialHandler.testConnection();
            e.Result = result;
        }

        /// <summary>
        /// Runs on the UI thread because the worker was started from it, so controls may be updated
        /// here.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // First, handle the case where an exception was thrown.
            if (e.Error != null || e.Cancelled)
            {
                // Any exception from opening or testing the port ends the whole application after
                // the message.
                MessageBox.Show(strings.connectionError + e.Error.ToString());
                Application.Exit();
            }
            else
            {
                // Finally, handle the case where the operation succeeded.
                if ((bool)e.Result)
                {
                    pbLoader.Image = Properties.Resources.ok;
                    lblSplashInfo.Text = strings.connected + "\r (" + strings.port + " " + COMport + ")";
                    btnOK.Visible = true;
                    btnOK.Enabled = true;
                }
                else
                {
                    // This branch means the port was found but testConnection returned false; OK
                    // remains hidden.
                    lblSplashInfo.Text = strings.powerIssue;
                    pbLoader.Image = Properties.Resources.warning;
                    btnRepeat.Visible = true;
                    btnQuit.Visible = true;
                }
            }
        }

        /// <summary>
        /// Ignored once the flag is set. Otherwise the device list is queried again, because the
        /// event fires for any USB device, not only this one.
        /// </summary>
        private void USBPort_USBDeviceAttached(object sender, USBClassLibrary.USBClass.USBDeviceEventArgs e)
        {
            // If the device hasn't already been found...
            if (!MyUSBDeviceConnected)
            {
                // Check to see if it's the one we're after...
                if (USBClass.GetUSBDevice(VID, PID, ref ListOfUSBDeviceProperties, false))
                {
                    // Yes it is.  Change the devices state 
                    // and any other parts of your program accordingly.
                    MyUSBDeviceConnected = true;
                    USBStateChange();
                    Logger.Info("USB Connected");
                }
            }
        }

        /// <summary>
        /// Any removal triggers a new query. The flag is cleared and the not-found screen shown
        /// only if the generator itself is gone.
        /// </summary>
        private void USBPort_USBDeviceRemoved(object sender, USBClassLibrary.USBClass.USBDeviceEventArgs e)
        {
            // Check to see if the USB device we're using was removed...
            if (!USBClass.GetUSBDevice(VID, PID, ref ListOfUSBDeviceProperties, false))
            {
                MyUSBDeviceConnected = false;
                USBStateChange();
            }
        }

        /// <summary>
        /// Attach and removal both run the full Loader path, which shows either a test in progress
        /// or the not-found screen.
        /// </summary>
        private void USBStateChange()
        {
            Loader();
        }

        private void pbLS_Click(object sender, EventArgs e)
        {

        }

        private void lblSplashInfo_Click(object sender, EventArgs e)
        {

        }

        private void btnRepeat_Click(object sender, EventArgs e)
        {
            Loader();
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// btnOK has DialogResult.OK, so a click would close a modal form. Setting None keeps it
        /// open when a repeat test fails, and Loader then restarts detection. This test runs on the
        /// UI thread.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!SerialHandler.testConnection())
            {
                DialogResult = DialogResult.None;
                Loader();
            }
        }

        private void wfSplash_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Program.publicLang must be one of the three codes added here, or the dictionary lookup
        /// throws KeyNotFoundException.
        /// </summary>
        private void wfSplash_Load(object sender, EventArgs e)
        {
            langDict.Add("ru", 0);
            langDict.Add("en", 1);
            langDict.Add("de", 2);

            cboLang.Items.Add("Русский");
            cboLang.Items.Add("English");
            cboLang.Items.Add("Deutsch");

            // This raises SelectedIndexChanged, which returns at once because the flag is still
            // false.
            cboLang.SelectedIndex = langDict[Program.publicLang];
            isLangCboTriggerable = true;
        }

        /// <summary>
        /// Matches on the displayed text, so the three strings must equal those added in
        /// wfSplash_Load.
        /// </summary>
        private void cboLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLangCboTriggerable)
                return;

            if (cboLang.SelectedItem.ToString() == "Русский")
            {
                ChangeLanguage("ru");
            }
            else if (cboLang.SelectedItem.ToString() == "English")
            {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ChangeLanguage("en");
            }
            else if (cboLang.SelectedItem.ToString() == "Deutsch")
            {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("de");
                ChangeLanguage("de");
            }

            Logger.Info("Language changed to " + cboLang.SelectedItem.ToString());
            // A new instance is started before exiting. Environment.Exit ends this process
            // immediately, even if Application.Exit left anything running.
            System.Diagnostics.Process.Start(Application.ExecutablePath);
            Application.Exit();
            Environment.Exit(0);
        }

        /// <summary>
        /// Depth-first walk in which each control's descendants come before the control itself, and
        /// the root is left out. For a form holding a panel with one button, the result is [button,
        /// panel].
        /// </summary>
        public static List<Control> GetControls(Control form)
        {
            List<Control> controlList = new List<Control>();

            foreach (Control childControl in form.Controls)
            {
                controlList.AddRange(GetControls(childControl));
                controlList.Add(childControl);
            }

            return controlList;
        }


        private void ChangeLanguage(string lang)
        {
            WriteInRegistry("DefaultLanguage", lang);
        }

        /// <summary>
        /// Writes to HKCU\Software\SelveNo, so the choice is stored per user. The key is created
        /// the first time it is needed.
        /// </summary>
        private void WriteInRegistry(string key, string lang)
        {
            // Opened writable so the subkey can be created and values set under it.
            var softwareKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);
            var selveNoKey = softwareKey.OpenSubKey("SelveNo", true);
            if (selveNoKey == null)
            {
                selveNoKey = softwareKey.CreateSubKey("SelveNo");
            }
            // Stores the code as a string value named by key, overwriting any earlier choice.
            selveNoKey.SetValue(key, lang);
            selveNoKey.Close();
            softwareKey.Close();
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wfSplash));
            this.lblSplashInfo = new System.Windows.Forms.Label();
            this.btnRepeat = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pbLoader = new System.Windows.Forms.PictureBox();
            this.pbLS = new System.Windows.Forms.PictureBox();
            this.lblLang = new System.Windows.Forms.Label();
            this.cboLang = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLS)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSplashInfo
            // 
            resources.ApplyResources(this.lblSplashInfo, "lblSplashInfo");
            this.lblSplashInfo.Name = "lblSplashInfo";
            this.lblSplashInfo.Click += new System.EventHandler(this.lblSplashInfo_Click);
            // 
            // btnRepeat
            // 
            resources.ApplyResources(this.btnRepeat, "btnRepeat");
            this.btnRepeat.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnRepeat.FlatAppearance.BorderSize = 0;
            this.btnRepeat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnRepeat.Name = "btnRepeat";
            this.btnRepeat.UseVisualStyleBackColor = false;
            this.btnRepeat.Click += new System.EventHandler(this.btnRepeat_Click);
            // 
            // btnQuit
            // 
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.FlatAppearance.BorderSize = 0;
            this.btnQuit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.UseVisualStyleBackColor = false;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pbLoader
            // 
            resources.ApplyResources(this.pbLoader, "pbLoader");
            this.pbLoader.Image = global::SelveNo.Properties.Resources.loading;
            this.pbLoader.Name = "pbLoader";
            this.pbLoader.TabStop = false;
            // 
            // pbLS
            // 
            resources.ApplyResources(this.pbLS, "pbLS");
            this.pbLS.Image = global::SelveNo.Properties.Resources.logo;
            this.pbLS.Name = "pbLS";
            this.pbLS.TabStop = false;
            this.pbLS.Click += new System.EventHandler(this.pbLS_Click);
            // 
            // lblLang
            // 
            resources.ApplyResources(this.lblLang, "lblLang");
            this.lblLang.Name = "lblLang";
            // 
            // cboLang
            // 
            resources.ApplyResources(this.cboLang, "cboLang");
            this.cboLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLang.FormattingEnabled = true;
            this.cboLang.Name = "cboLang";
            this.cboLang.SelectedIndexChanged += new System.EventHandler(this.cboLang_SelectedIndexChanged);
            // 
            // wfSplash
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblLang);
            this.Controls.Add(this.cboLang);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pbLoader);
            this.Controls.Add(this.pbLS);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnRepeat);
            this.Controls.Add(this.lblSplashInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "wfSplash";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.wfSplash_FormClosing);
            this.Load += new System.EventHandler(this.wfSplash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The controls below are created and laid out by InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label lblSplashInfo;
        /// <summary>
        /// Holds designer-created components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnRepeat;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.PictureBox pbLS;
        private System.Windows.Forms.PictureBox pbLoader;
        private System.Windows.Forms.Button btnOK;
        private BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label lblLang;
        private System.Windows.Forms.ComboBox cboLang;
    }
}
