/*
 * Binds numbered device parameters to the form's controls, polls them over the serial handler, and
 * drives the status display, the start/stop and pause buttons, the settings enabling rules, preset
 * file export and the USB-removal restart. FillParameterList fills the shared ParameterList and
 * presetControl first, because every later lookup finds an entry by its number string and
 * dereferences it at once. timerRead_Tick reads the frequentUpdate numbers on every tick and the
 * rareUpdate numbers on every eleventh tick. It then decodes the cached status value "03" into the
 * HighVoltOrBio and IsCalculating fields, which the navigation and button handlers check
 * afterwards. Other handlers either re-read a group of numbers (SetTab, BioResTab) or send
 * commands through SerialHandler.setValue.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using USBClassLibrary;
using System.Globalization;
using System.Threading;


namespace SelveNo
{
    public partial class wfSelveNo : Form
    {
        /// <summary>
        /// Each entry ties a device parameter number and the firmware version it needs to the
        /// control that shows or edits it. Numbers must be unique, because every lookup uses
        /// List.Find by number and dereferences the result directly, so a missing number throws a
        /// NullReferenceException.
        /// </summary>
        private void FillParameterList()
        {
            // Most entries share this minimum firmware version, and the rest pass their own ("05",
            // "08", "09", "11", "011").
            string requiredVersion = "03";
            // The value of "03" is what Helper.GetStatusLowerBits decodes in timerRead_Tick,
            // btnStart_Click and btnPause_Click.
            ParameterList.Add(new ParameterCd(SerialHandler, "03", requiredVersion, lblStatus, status));
            // Plain Parameter entries get no control; their values are reached only by number
            // through GetParamValue or ReadParamValue.
            ParameterList.Add(new Parameter(SerialHandler, "06", requiredVersion));
            ParameterList.Add(new ParameterTb(SerialHandler, "07", requiredVersion, lblStatusResFreq, 0, 0, true, lblBioResCurrentFrequency));
            ParameterList.Add(new ParameterLb(SerialHandler, "02", requiredVersion, lblFirmware, false, null, strings.firmwareVersion + "0", ""));
            ParameterList.Add(new ParameterCd(SerialHandler, "09", requiredVersion, lblStatusShape, waveForms, pbWaveShape, waveFormsPictos));
            ParameterList.Add(new ParameterCbo(SerialHandler, "10", requiredVersion, cbWaveForm, waveForms));
            ParameterList.Add(new ParameterLb(SerialHandler, "11", requiredVersion, lblStatusCoilQuality, false, 0, strings.coilCheck));
            ParameterList.Add(new ParameterLb(SerialHandler, "13", requiredVersion, lblStatusCoilCurrent, false, 10, "0"));
            ParameterList.Add(new ParameterTbr(SerialHandler, "14", requiredVersion, lblStatusCoilCurrentSet, tbrPower));
            ParameterList.Add(new ParameterTb(SerialHandler, "15", requiredVersion, tbOutRMSMin));
            ParameterList.Add(new ParameterTb(SerialHandler, "16", requiredVersion, tbOutRMSMid));
            ParameterList.Add(new ParameterTb(SerialHandler, "17", requiredVersion, tbOutRMSMax));
            ParameterList.Add(new ParameterLb(SerialHandler, "18", requiredVersion, lblStatusPhase));
            // Wherever ParameterTb gets a pair of numbers after its control, the smaller one comes
            // first in every call here, for example -180 then 180 and 0.1 then 1000.
            ParameterList.Add(new ParameterTb(SerialHandler, "19", requiredVersion, tbPhase, -180, 180));
            // The ParameterTimer is also kept in the timer field, because timerRead_Tick sets its
            // statusCode and calls its Read directly on every tick.
            ParameterList.Add(timer = new ParameterTimer(SerialHandler, "20", requiredVersion, circularProgressBar1)); 
            ParameterList.Add(new ParameterTbTime(SerialHandler, "21", requiredVersion, tbTimer1));
            ParameterList.Add(new ParameterTbTime(SerialHandler, "22", requiredVersion, tbTimer2));
            ParameterList.Add(new ParameterTbTime(SerialHandler, "23", requiredVersion, tbTimer3));
            // Timer 4 needs firmware "011" while the other timers need "03"; the version is
            // compared as a number, so "011" means 11.
            ParameterList.Add(new ParameterTbTime(SerialHandler, "36", "011", tbTimer4));
            ParameterList.Add(new ParameterTbTime(SerialHandler, "24", requiredVersion, lblStatusOnTimer, true));
            ParameterList.Add(new ParameterTbTime(SerialHandler, "25", requiredVersion, tbOnInterval, true, lblStatusOnTimerSet));
            ParameterList.Add(new ParameterCb(SerialHandler, "26", requiredVersion, cboModulation));
            ParameterList.Add(new ParameterTb(SerialHandler, "27", requiredVersion, tbAMDepth, 0, 100, false));
            ParameterList.Add(new ParameterTb(SerialHandler, "28", requiredVersion, tbAMFrequency, 0.1, 1000, true));
            ParameterList.Add(new ParameterCbo(SerialHandler, "29", requiredVersion, cbAMShape, waveFormsAMFM));
            ParameterList.Add(new ParameterTb(SerialHandler, "30", requiredVersion, tbAMPWM, 0, 100, false));
            ParameterList.Add(new ParameterTb(SerialHandler, "31", requiredVersion, tbFMDeviation, 0, 1000, true));
            ParameterList.Add(new ParameterTb(SerialHandler, "32", requiredVersion, tbFMFrequency, 0.1, 1000, true));
            ParameterList.Add(new ParameterCbo(SerialHandler, "33", requiredVersion, cbFMShape, waveFormsAMFM));
            ParameterList.Add(new ParameterTb(SerialHandler, "34", requiredVersion, tbFMDepth, 1, 100, false));
            ParameterList.Add(new ParameterCbo(SerialHandler, "35", requiredVersion, cbMode, modes));
            ParameterList.Add(new ParameterTb(SerialHandler, "37", requiredVersion, tbAdjustmentInterval));
            ParameterList.Add(new ParameterCb(SerialHandler, "38", requiredVersion, cboBeep));
            ParameterList.Add(new ParameterLb(SerialHandler, "39", requiredVersion, lblStatusVolt, true));
            ParameterList.Add(new ParameterLb(SerialHandler, "40", requiredVersion, lblStatusRMS, true));
            ParameterList.Add(new ParameterLb(SerialHandler, "41", requiredVersion, lblStatusVoltageOut, false, null, "(", "%)"));
            ParameterList.Add(new ParameterCb(SerialHandler, "45", requiredVersion, cboOffOnError)); //settingsOffOnError
            ParameterList.Add(new ParameterTb(SerialHandler, "46", requiredVersion, tbRSearchMin, 0, 999, false));
            ParameterList.Add(new ParameterTb(SerialHandler, "47", requiredVersion, tbRSearchMax, 1, 1000, false));
            // "53" needs firmware "08", so timerRead_Tick checks isSupported on this entry before
            // it converts and shows the value.
            ParameterList.Add(new ParameterLb(SerialHandler, "53", "08", lblStatusStepModeValue));
            ParameterList.Add(new ParameterTbTime(SerialHandler, "55", "08", tbAdvRMSDurationInSec, true));
            ParameterList.Add(new ParameterCb(SerialHandler, "56", "08", cboAdvRMSActivate));
            ParameterList.Add(new ParameterCb(SerialHandler, "58", "05", cboBeepCurrent));
            ParameterList.Add(new ParameterCb(SerialHandler, "61", "09", cboFibonacci));
            // "62" is turned into a boolean by Helper.getValueBool in timerRead_Tick and passed to
            // ConditionalUpdate as its last argument; unlike "53", no isSupported check is made
            // first.
            ParameterList.Add(new Parameter(SerialHandler, "62", "09"));
            // "66", "67", "68", "71" and "72" have no control of their own; timerRead_Tick passes
            // their cached values to ConditionalUpdate.
            ParameterList.Add(new Parameter(SerialHandler, "66", requiredVersion)); //Modaulation statusModulation;
            ParameterList.Add(new Parameter(SerialHandler, "67", requiredVersion)); //string statusModulationAMDepth;
            ParameterList.Add(new Parameter(SerialHandler, "68", requiredVersion)); //string statusModulationAMFrequency;
            ParameterList.Add(new Parameter(SerialHandler, "71", requiredVersion)); //string statusModulationFMDeviation;
            ParameterList.Add(new Parameter(SerialHandler, "72", requiredVersion)); //        statusModulationFMFrequency;
            // "75" is converted with Convert.ToInt16 in timerRead_Tick, both as
            // ConditionalUpdate's statusMode and to blank lblStatusResFreqSet whenever it is not
            // 2.
            ParameterList.Add(new ParameterCd(SerialHandler, "75", requiredVersion, lblStatusMode, modes));
            ParameterList.Add(new ParameterTb(SerialHandler, "76", requiredVersion, tbGeneratorFrequency, 0, 1000, true, lblStatusResFreqSet));
            ParameterList.Add(new ParameterCb(SerialHandler, "78", requiredVersion, cboStabilisation));
            ParameterList.Add(new ParameterCb(SerialHandler, "80", requiredVersion, cboIncub));

            ParameterList.Add(new ParameterTb(SerialHandler, "85", "08", tbAdvRMSCurrent1));
            ParameterList.Add(new ParameterTb(SerialHandler, "86", "08", tbAdvRMSCurrent2));
            ParameterList.Add(new ParameterTb(SerialHandler, "87", "08", tbAdvRMSCurrent3));
            ParameterList.Add(new ParameterTb(SerialHandler, "88", "08", tbAdvRMSDuration1, 0, 100, false));
            ParameterList.Add(new ParameterTb(SerialHandler, "89", "08", tbAdvRMSDuration2, 0, 100, false));

            // BioRes tab
            ParameterList.Add(new ParameterTb(SerialHandler, "6000", "11", tbBioResFreqStart, 10, 900, true));
            // Every BioRes entry, from "6000" to "6013", requires firmware "11".
            ParameterList.Add(new ParameterTb(SerialHandler, "6001", "11", tbBioResFreqStop, 10, 900, true));
            ParameterList.Add(new ParameterTb(SerialHandler, "6002", "11", tbBioResStep, 0.1, 10, true));
            ParameterList.Add(new ParameterCbo(SerialHandler, "6003", "11", cbBioResWaveForm, waveForms));
            ParameterList.Add(new ParameterTb(SerialHandler, "6004", "11", tbBioResPeriodsAccel, 1, 99, false));
            ParameterList.Add(new ParameterTb(SerialHandler, "6005", "11", tblblBioResPeriodsAgainstPhase, 1, 9, false));
            ParameterList.Add(new ParameterTb(SerialHandler, "6006", "11", tbBioResCycleNumbers, 1, 9999, false));
            ParameterList.Add(new ParameterLb(SerialHandler, "6007", "11", lblBioResOutputLevel));
            ParameterList.Add(new ParameterTbTime(SerialHandler, "6008", "11", tbBioResPauseContinuation, true));
            ParameterList.Add(new ParameterCb(SerialHandler, "6009", "11", cboBioResTwoPauses));
            ParameterList.Add(new ParameterLb(SerialHandler, "6010", "11", lblBioResRemainedCycles));
            // "6011" holds the estimated time that timerRead_Tick shows and that PreserveValue6011
            // copies.
            ParameterList.Add(new Parameter(SerialHandler, "6011", "11"));
            ParameterList.Add(new Parameter(SerialHandler, "6012", "11"));
            ParameterList.Add(new Parameter(SerialHandler, "6013", "11"));

            
            // presetControl links a parameter number to the control for that value on the preset
            // screen, keyed by the same number strings as ParameterList.
            presetControl.Add("26", cboPresetModulation);
            presetControl.Add("45", cboPresetOffOnError);
            presetControl.Add("78", cboPresetStabilisation);
            presetControl.Add("35", cbPresetMode);
            presetControl.Add("10", cbPresetWaveForm);
            presetControl.Add("29", cbPresetAMShape);
            presetControl.Add("33", cbPresetFMShape);

            presetControl.Add("37", tbPresetAdjustmentInterval);
            presetControl.Add("27", tbPresetAMDepth);
            presetControl.Add("28", tbPresetAMFrequency);
            presetControl.Add("30", tbPresetAMPWM);
            presetControl.Add("34", tbPresetFMDepth);
            presetControl.Add("31", tbPresetFMDeviation);
            presetControl.Add("32", tbPresetFMFrequency);
            // Only "15" of the three RMS numbers (15 to 17), and only "21" of the timer numbers,
            // get a preset control.
            presetControl.Add("15", tbPresetOutRMS);
            presetControl.Add("19", tbPresetPhase);
            presetControl.Add("21", tbPresetTimer);
            presetControl.Add("25", tbPresetOnInterval);
            presetControl.Add("76", tbPresetGeneratorFrequency);
            presetControl.Add("61", cboPresetFibonacci);
            
        }

        /// <summary>
        /// Re-reads every number in SetTab from the device and then re-applies the enabling rules,
        /// which depend on the values just read.
        /// </summary>
        private void FillValuesSettingTab()
        {
            // General Settings
            foreach (string param in SetTab)
            {
                // A number in SetTab that is not in ParameterList makes Find return null and
                // throws here.
                ParameterList.Find(i => i.Number == param).Read();
            }

            // With the Fibonacci checkbox on, the modulation checkbox can't be changed.
            cboModulation.Enabled = !cboFibonacci.Checked;

            // EnableAMFM runs after the reads, so it uses the checkbox and combo states the device
            // just reported.
            EnableAMFM();
            updateAdvRMSDuration3();

            // The unboxing cast needs cbMode to hold KeyValuePair<int, string> items and a
            // selection; with no selection, SelectedItem is null and the cast throws.
            KeyValuePair<int, string> SelectedMode = (KeyValuePair<int, string>)cbMode.SelectedItem;
            // Only mode key 2 without stabilisation turns the interval off here; in every other
            // case its enabled state stays as it was.
            if (SelectedMode.Key == 2 && !cboStabilisation.Checked)
            {
                tbAdjustmentInterval.Enabled = false;
                lblAdjustmentInterval.Enabled = false;
            }
        }

        /// <summary>
        /// Unlike FillValuesSettingTab, this only re-reads the BioResTab numbers and applies no
        /// enabling rules.
        /// </summary>
        private void FillValuesBioResTab()
        {
            foreach (string param in BioResTab)
            {
                ParameterList.Find(i => i.Number == param).Read();
            }
        }

        /// <summary>
        /// Read Indication values
        /// </summary>
        /// <param name="rare">Refresh rare used parameters</param>
        private void Indication(bool rare)
        {

            // Rare numbers are read before frequent ones when requested, and each Read goes
            // through the entry's serial handler.
            if (rare)
            {
                foreach (string Num in rareUpdate)
                {
                    ParameterList.Find(i => i.Number == Num).Read();
                }
            }

            foreach (string Num in frequentUpdate)
            {
                ParameterList.Find(i => i.Number == Num).Read();
            }
            // Refresh repaints the form and DoEvents handles queued messages, so the new values
            // appear while this runs on the UI thread.
            Refresh();
            Application.DoEvents();

        }

        /// <summary>
        /// Update status of running preset
        /// </summary>
        private void ConditionalUpdate(bool statusModulation, int statusMode, string statusModulationAMDepth, string statusModulationAMFrequency, string statusModulationFMDeviation, string statusModulationFMFrequency, bool FibonacciModulation)
        {

            // OffModulation starts true and is cleared only by the Fibonacci flag, so with
            // Fibonacci on the else branch always shows AM and FM as off.
            bool OffModulation = true;

            if (FibonacciModulation)
            {
                lblStatusFibonacci.Text = strings.on;
                lblStatusFibonacci.ForeColor = Color.Red;
                OffModulation = false;
            }
            else
            {
                lblStatusFibonacci.Text = strings.off;
                lblStatusFibonacci.ForeColor = SystemColors.ControlText;
            }

            // AM and FM are judged only when modulation is on, the mode is above 0 and Fibonacci
            // is off.
            if (statusModulation && statusMode > 0 && OffModulation)
            {
           
                // Parsing with the invariant culture expects a '.' decimal point. AM counts as on
                // only for a depth above 0 and a frequency strictly above 0.1: depth "50" with
                // frequency "0.1" gives off, and "0.2" gives on. A string that is not a number
                // throws a FormatException.
                if (double.Parse(statusModulationAMDepth, CultureInfo.InvariantCulture) > 0 && double.Parse(statusModulationAMFrequency, CultureInfo.InvariantCulture) > 0.1)
                {
                    lblStatusAM.Text = strings.on;
                    lblStatusAM.ForeColor = Color.Red;
                        
                }
                else
                {
                    lblStatusAM.Text = strings.off;
                    lblStatusAM.ForeColor = SystemColors.ControlText;
                }


                // FM depends only on the deviation; a FM frequency of "0" with deviation "5" still
                // shows on.
                if (double.Parse(statusModulationFMDeviation, CultureInfo.InvariantCulture) > 0)
                {
                    lblStatusFM.Text = strings.on;
                    lblStatusFM.ForeColor = Color.Red;
 
                }
                else
                {
                    lblStatusFM.Text = strings.off;
                    lblStatusFM.ForeColor = SystemColors.ControlText;
                }
            }
            else
            {
           
                // Only this branch swaps in the not-available images; the branch above changes
                // labels but never resets pbAM or pbFM.
                pbAM.Image = Properties.Resources.am_na;
                lblStatusAM.Text = strings.off;
                lblStatusAM.ForeColor = SystemColors.ControlText;
                pbFM.Image = Properties.Resources.fm_na;
                lblStatusFM.Text = strings.off;
                lblStatusFM.ForeColor = SystemColors.ControlText;
            }

        }

        /// <summary>
        /// Works as a one-shot flag: a true isConnected is reported once and cleared, so the next
        /// call returns false unless something sets it again.
        /// </summary>
        private bool testConnection()
        {
            if (isConnected)
            {
                isConnected = false;
                return true;
            }
            else
                return false;
        }

        private void EnableAMFM()
        {
            KeyValuePair<int, string> SelectedAMMode = (KeyValuePair<int, string>)cbAMShape.SelectedItem;
            // AM shape keys above 2 enable the PWM box; for example key 3 enables it and key 2
            // does not.
            bool isPWMSelected = SelectedAMMode.Key > 2;

            KeyValuePair<int, string> SelectedFMMode = (KeyValuePair<int, string>)cbFMShape.SelectedItem;
            bool isFMSelected = SelectedFMMode.Key > 2;

            // One flag governs both the AM and the FM controls: modulation must be on and
            // Fibonacci off.
            bool enabledAM = cboModulation.Checked && !cboFibonacci.Checked;
            lblAMDepth.Enabled = enabledAM;
            lblAMShape.Enabled = enabledAM;
            lblAMFrequency.Enabled = enabledAM;
            lblFMDeviation.Enabled = enabledAM;
            lblFMShape.Enabled = enabledAM;
            lblFMFrequency.Enabled = enabledAM;
            tbAMDepth.Enabled = enabledAM;
            cbAMShape.Enabled = enabledAM;
            tbAMFrequency.Enabled = enabledAM;
            tbFMDeviation.Enabled = enabledAM;
            cbFMShape.Enabled = enabledAM;
            tbFMFrequency.Enabled = enabledAM;
            // The PWM and FM depth controls also need their shape key above 2, so they can be off
            // while the rest of the group is on.
            tbAMPWM.Enabled = enabledAM && isPWMSelected;
            lblAMPWM.Enabled = enabledAM && isPWMSelected;
            tbFMDepth.Enabled = enabledAM && isFMSelected;
            lblFMDepth.Enabled = enabledAM && isFMSelected;
        }

        /// <summary>
        /// Returns the value the entry last stored, without serial traffic; an unknown number
        /// throws because Find returns null.
        /// </summary>
        private string GetParamValue(string Num)
        {
            return ParameterList.Find(i => i.Number == Num).Value;
        }

        private string ReadParamValue(string Num)
        {
            // Unlike GetParamValue, this calls Read and returns what Read returns.
            return ParameterList.Find(i => i.Number == Num).Read();
        }

        private string GetPresetParamValue(string Num, List<Preset> preset)
        {
            // Looks up the first preset entry whose N matches and returns its V.
            Preset pr = preset.Find(i => i.N == Num);
            return pr.V;
        }

        /// <summary>
        /// Main Update cycle
        /// </summary>
        private void timerRead_Tick(object sender, EventArgs e)
        {
            // Both counters advance on every tick; only tickCounter decides when the rare group is
            // read.
            tickCounterBioRes++;
            tickCounter++;

            // The counter goes 1, 2, ... 11, and at 11 the rare block runs and resets it to 0, so
            // rare numbers and ConditionalUpdate run on every eleventh tick.
            if (tickCounter > 10)
            {
                foreach (string Num in rareUpdate)
                {
                    ParameterList.Find(i => i.Number == Num).Read();
                }

                // '66', '67', '68', '71', '72', '62'
                ConditionalUpdate(Helper.getValueBool(GetParamValue("66")), Convert.ToInt16(GetParamValue("75")), GetParamValue("67"), GetParamValue("68"), GetParamValue("71"), GetParamValue("72"), Helper.getValueBool(GetParamValue("62")));
                tickCounter = 0;
            }


            foreach (string Num in frequentUpdate)
            {
                ParameterList.Find(i => i.Number == Num).Read();
            }

            // The out arguments overwrite the HighVoltOrBio and IsCalculating fields, which the
            // rest of this tick and the button handlers use.
            timer.statusCode = Helper.GetStatusLowerBits(GetParamValue("03"), out HighVoltOrBio, out IsCalculating);
            // Read runs after statusCode is set, so the timer uses the status of this tick.
            timer.Read();
            // The BioRes frequency stays visible only while HighVoltOrBio is 1 and is replaced by
            // "-" otherwise.
            lblBioResCurrentFrequency.Text = HighVoltOrBio == 1 ? lblBioResCurrentFrequency.Text : "-";
            lblStatusHighVoltage.Visible = HighVoltOrBio == 2;

            #region RemainedMode
            //RemainedMode
            if (ParameterList.Find(i => i.Number == "53").isSupported)
            {

                int RemainedMode = Convert.ToInt16(GetParamValue("53"));
                // Values 1 and 2 are shown in red after strings.numberSign (2 appears as that sign
                // followed by "2"); any other value shows strings.off.
                if (RemainedMode == 1 || RemainedMode == 2)
                {
                    lblStatusStepModeValue.Text = strings.numberSign + RemainedMode.ToString();
                    lblStatusStepModeValue.ForeColor = Color.Red;
                }

                else
                {
                    lblStatusStepModeValue.Text = strings.off;
                    lblStatusStepModeValue.ForeColor = Color.Black;
                }
            }
            #endregion
            // The set resonance frequency is cleared in every mode except 2, so in mode 2 the
            // label keeps its text.
            if (Convert.ToInt16(GetParamValue("75")) != 2)
            {
                lblStatusResFreqSet.Text = "-";
            }

            // Colour of Start/Stop Button
            if (Helper.GetStatusLowerBits(GetParamValue("03"), out HighVoltOrBio, out IsCalculating) == (int)Helper.LowerStatusBits.DEVICE_OFF)
            {
                btnStart.BackgroundImage = Properties.Resources.play;
            }
            else
            {
                btnStart.BackgroundImage = Properties.Resources.stop;
            }
            // "6011" is the estimate in seconds; one past 32767 (about 9.1 hours) is shown too.
            lblBioResCountedTime.Text = IsCalculating ? strings.counting : TimeSpan.FromSeconds(Convert.ToInt32(GetParamValue("6011"))).ToString();

            // Manage enabling/disabling tabs and panels
            pBioRes1.Enabled = pBioRes2.Enabled = pBioRes3.Enabled = !IsCalculating;
            if (!pBioRes.IsAccessible && HighVoltOrBio == 1)
                pBioRes.BringToFront();
        }

        /// <summary>
        /// Static, so it runs without a form instance; it copies the cached "6011" value, not a
        /// fresh read, into the static BioResEstimatedBeforeUpdate.
        /// </summary>
        public static void PreserveValue6011()
        {
            BioResEstimatedBeforeUpdate = ParameterList.Find(i => i.Number == "6011").Value;
            Logger.Debug("Value before recalculation " + BioResEstimatedBeforeUpdate);
        }

        #region Buttons
        private void start()
        {
        }
        private void btnAbout_Click(object sender, EventArgs e)
        {
            // While HighVoltOrBio is 1, this and the Control, GenSettings and ManagePresets
            // handlers show strings.BioResOnly instead of changing panels.
            if (HighVoltOrBio != 1)
            {
                Focus();
                pAbout.BringToFront();
            }
            else
                MessageBox.Show(strings.BioResOnly);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            Focus();
            // When a preset is running with more than one chosen preset, the device isn't toggled;
            // the user is only offered the presets panel.
            if (isPresetRunning && ChosenPresets.Count > 1)
            {
                if (MessageBox.Show(strings.notFromIndication, strings.notice,
                  MessageBoxButtons.YesNo) == DialogResult.Yes)
                    pPresets.BringToFront();
            }
            else
            {
                // The decoded status picks the command: DEVICE_OFF sends "04", and any other state
                // sends "05", both with an empty value.
                if (Helper.GetStatusLowerBits(GetParamValue("03"), out HighVoltOrBio, out IsCalculating) == (int)Helper.LowerStatusBits.DEVICE_OFF)
                    SerialHandler.setValue("04", "");
                else
                    SerialHandler.setValue("05", "");

                if(isPresetRunning)
                {
                    // CancelAsync only asks the preset observer to stop; loadDefaults then runs
                    // right away, without waiting for it to finish.
                    presetObserver.CancelAsync();
                    loadDefaults();
                        Refresh();
                        Application.DoEvents();
                }
            

            }
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            // Pause works only while the device isn't off; when it is off, nothing is sent and
            // paused stays as it is.
            if (Helper.GetStatusLowerBits(GetParamValue("03"), out HighVoltOrBio, out IsCalculating) != (int)Helper.LowerStatusBits.DEVICE_OFF)
            {
                if (paused)
                {
                    SerialHandler.setValue("48", "0"); // Wake Up
                    btnPause.Text = "||";
                }
                else
                {
                    SerialHandler.setValue("48", "1"); // Sleep
                    btnPause.Text = ">>";
                }
                // paused flips only after a command is sent, so it follows what was last sent to
                // "48".
                paused = !paused;
            }
        }

        private void btnControl_Click(object sender, EventArgs e)
        {
            if (HighVoltOrBio != 1)
            {
                pControl.BringToFront();
                lblLoader.Text = "";
            }
            else
                MessageBox.Show(strings.BioResOnly);

        }

        private void btnGenSettings_Click(object sender, EventArgs e)
        {

            if (HighVoltOrBio != 1)
            {
                lblLoader.Text = strings.loading;

                // The device is read before the panel is shown, and the 500 ms Sleep then blocks
                // the UI thread after DoEvents has painted the loading text.
                FillValuesSettingTab();
                Application.DoEvents();
                System.Threading.Thread.Sleep(500);

                lblLoader.Text = "";
                // The AdvRMS overlay is hidden each time the settings panel opens.
                HideShowTheAdvRMSOverlay(false);
                pGenSettings.BringToFront();
            }
            else
            {
                MessageBox.Show(strings.BioResOnly);
                return;
            }
        }

        public void setStatusString(string status)
        {
            lblLoader.Text = status;
        }


        private void btnManagePresets_Click(object sender, EventArgs e)
        {
            if (HighVoltOrBio != 1)
            {
                pPresets.BringToFront();
            }
            else
                MessageBox.Show(strings.BioResOnly);
        }

        private void btnContactSupplier_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region Settings Controls Handling
        private void btnSetDefault_Click(object sender, EventArgs e)
        {
            // Sends "99" with value "99" and then re-reads the settings tab.
            SerialHandler.setValue("99", "99");

            lblLoader.Text = strings.defaultSettings;
            FillValuesSettingTab();
            Application.DoEvents();
            // The UI thread is blocked for three seconds, with DoEvents before and after so the
            // status text paints and queued input is handled.
            Thread.Sleep(3000);
            Application.DoEvents();
            // PerformClick runs btnGenSettings_Click, which reads the settings a second time (or
            // shows the BioRes message when HighVoltOrBio is 1).
            btnGenSettings.PerformClick();
            lblLoader.Text = "";
            pGenSettings.BringToFront();
        }
        private void cboStabilisation_CheckedChanged_1(object sender, EventArgs e)
        {
            // Stabilisation alone decides whether the adjustment interval can be edited.
            bool enabled = cboStabilisation.Checked;
            lblAdjustmentInterval.Enabled = enabled;
            tbAdjustmentInterval.Enabled = enabled;
        }
        private void cbMode_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            // Key 0 disables all three panels, key 1 enables the AM and phase panels and the
            // interval, and key 2 also enables the manual panel. Keys 0 and 1 also force
            // stabilisation on, while key 2 leaves it unchanged; any other key changes nothing.
            switch (((KeyValuePair<int, string>)cbMode.SelectedItem).Key)
            {
                case 0:
                    pAMMod.Enabled = false;
                    pGenSetPhaseShift.Enabled = false;
                    pManualProfi.Enabled = false;
                    cboStabilisation.Checked = true;
                    break;

                case 1:
                    pAMMod.Enabled = true;
                    pGenSetPhaseShift.Enabled = true;
                    pManualProfi.Enabled = false;
                    tbAdjustmentInterval.Enabled = true;
                    lblAdjustmentInterval.Enabled = true;
                    cboStabilisation.Checked = true;
                    lblGSIntervalAddition.Text = strings.gsAddition1;
                    break;

                case 2:
                    pAMMod.Enabled = true;
                    pGenSetPhaseShift.Enabled = true;
                    pManualProfi.Enabled = true;
                    lblGSIntervalAddition.Text = strings.gsAddition2;
                    break;

                default:
                    break;
            }


        }
        private void cbAMShape_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            KeyValuePair<int, string> SelectedMode = (KeyValuePair<int, string>)cbAMShape.SelectedItem;
            // The rule is the one EnableAMFM uses for PWM, except that the Fibonacci checkbox
            // isn't taken into account.
            bool enable = SelectedMode.Key > 2 && cboModulation.Checked;
            lblAMPWM.Enabled = enable;
            tbAMPWM.Enabled = enable;
        }
        private void cbFMShape_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            KeyValuePair<int, string> SelectedMode = (KeyValuePair<int, string>)cbFMShape.SelectedItem;
            bool enable = SelectedMode.Key > 2 && cboModulation.Checked;
            lblFMDepth.Enabled = enable;
            tbFMDepth.Enabled = enable;
        }


        #endregion

        /// <summary>
        /// Static so it can be called without the form instance. Every exception, including the one
        /// from an unknown number where Find returns null, is caught and dropped, so a bad key has
        /// no visible effect.
        /// </summary>
        public static void updateParameterValue(string parameterKey, string parameterValue)
        {
            try
            {
                Logger.Debug("Updating Value " + parameterKey + " with " + parameterValue);
                ParameterList.Find(i => i.Number == parameterKey).updateValue(parameterValue);
            }
            catch
            {
            }
        }


        private void cboModulation_CheckedChanged_1(object sender, EventArgs e)
        {
            EnableAMFM();
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            
        }

        private void wfSelveNo_FormClosing(object sender, FormClosingEventArgs e)
        {
            Logger.Info("Closing Program");
            // A failure to close the port is only logged, and closing goes on.
            try { SerialHandler.SerialPort.Close(); }
            catch (Exception exc) { Logger.Error("Could not close serial port: " + exc); }
            finally
            {
                // Environment.Exit runs in finally so the process ends even if closing the port
                // threw, and leaves no non-UI thread able to keep the process alive. Callers of
                // Application.Exit end the process themselves once it returns: under Mono an
                // Environment.Exit inside Application.Exit never returns.
                if (e.CloseReason != CloseReason.ApplicationExitCall)
                    Environment.Exit(0);
            }

        }


        #region Presets

        private void btnSaveToFile_Click(object sender, EventArgs e)
        {
            // The preset list built from the current values goes straight to the save dialog.
            savePresetToFile(createPresetList());
        }

        private void savePresetToFile(List<Preset> presetToSave)
        {
            string presetData = stringifyPreset(presetToSave);
            // The text is Base64-encoded and then passed through Helper.Reverse, so anything
            // loading the file must undo these steps in the opposite order.
            presetData = Helper.Reverse(Helper.Base64Encode(presetData));

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.FileName = "EEPROM.lsbak";
            saveFileDialog1.Filter = "SelveNo EEPROM Backup | *.lsbak";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The writer wraps the stream from the dialog, and disposing it closes the file
                // before the saved status is shown.
                using (StreamWriter sw = new StreamWriter(saveFileDialog1.OpenFile()))
                {
                    sw.Write(presetData);
                }
                // When the dialog is cancelled, nothing is written and the status text stays as it
                // was.
                lblLoader.Text = strings.saved;
            }
        }


        /// <summary>
        /// Same encoding as savePresetToFile; only the default file name and the filter differ,
        /// .lsp here against .lsbak there.
        /// </summary>
        private void savePresetToFileFromScreen(List<Preset> presetToSave)
        {
            string presetData = stringifyPreset(presetToSave);
            presetData = Helper.Reverse(Helper.Base64Encode(presetData));

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.FileName = "Preset.lsp";
            saveFileDialog1.Filter = "SelveNo Preset | *.lsp";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter sw = new StreamWriter(saveFileDialog1.OpenFile()))
                {
                    sw.Write(presetData);
                }
                lblLoader.Text = strings.saved;
            }
        }

        #endregion

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(@"https://social.example/generator_page");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.generator-vendor.example");
        }


        #region USBHandling

        private void InitializeUSB()
        {
            USBPort = new USBClass();
            ListOfUSBDeviceProperties = new List<USBClass.DeviceProperties>();
            // The handlers are attached before registration so that no arrival or removal notice
            // is missed.
            USBPort.USBDeviceAttached += new USBClass.USBDeviceEventHandler(USBPort_USBDeviceAttached);
            USBPort.USBDeviceRemoved += new USBClass.USBDeviceEventHandler(USBPort_USBDeviceRemoved);
            // Register to be notified of USB device arrivals and removals.
            USBPort.RegisterForDeviceChange(true, Handle);
        }


        private void USBPort_USBDeviceRemoved(object sender, USBClass.USBDeviceEventArgs e)
        {
            // Any removal triggers a recheck for the VID/PID device; if another device was removed
            // and this one is still present, nothing happens.
            if (!USBClass.GetUSBDevice(VID, PID, ref ListOfUSBDeviceProperties, false))
            {
                MyUSBDeviceConnected = false;
                Logger.Warning("USB is unplugged");
                try
                { SerialHandler.SerialPort.Close(); }
                catch (Exception exc) { Logger.Error("Could not close serial port: " + exc); }
                finally
                {
                    // A new instance of the same executable starts before this one exits, so
                    // unplugging the device restarts the program.
                    System.Diagnostics.Process.Start(Application.ExecutablePath);
                    Application.Exit();
                    Environment.Exit(0);
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            bool Handled = false;
            // Every window message is first offered to USBPort so it can spot device-change
            // notices; Handled is ignored, and the base WndProc always runs.
            USBPort.ProcessWindowsMessage(m.Msg, m.WParam, m.LParam, ref Handled);
            base.WndProc(ref m);
        }
        #endregion
    }
}
