using System.Collections.Generic;
using System.Windows.Forms;

namespace SelveNo
{
    public partial class wfSelveNo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void btnSavePreset_Click(object sender, System.EventArgs e)
        {
            savePresetToFileFromScreen(getPresetListFromScreen());
        }
        void btnAddPresetToTheList_Click(object sender, System.EventArgs e)
        {
            var l = getPresetListFromScreen();
            // This always appends, so adding the same screen values twice stores two identical
            // presets.
            presetCollection.Add(l);
            updatePresetGrid();
            UpgradePresetLineParameters();
            pPresets.BringToFront();
        }

        void btnChooseEEPROMFile_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult dr = openEEPROMFile.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                // Loading is allowed only once a file is picked. A cancelled dialog keeps the
                // previous file and button state.
                btnLoadPreset.Enabled = true;
                lblEEPROMFilePath.Text = openEEPROMFile.SafeFileName;
            }
        }

        /// <summary>
        /// Key 0 forces stabilisation on and locks it, with modulation, interval, phase and
        /// frequency off. Key 1 opens modulation, interval and phase. Key 2 opens everything and
        /// keeps stabilisation as it was. Other keys change nothing.
        /// </summary>
        void cbPresetMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (((KeyValuePair<int, string>)cbPresetMode.SelectedItem).Key)
            {
                case 0:
                    {
                        pPresetModulation.Enabled = false;
                        cboPresetStabilisation.Checked = true;
                        cboPresetStabilisation.Enabled = false;
                        tbPresetAdjustmentInterval.Enabled = false;
                        lblPresetAdjustmentInterval.Enabled = false;
                        tbPresetPhase.Enabled = false;
                        lblPresetPhase.Enabled = false;
                        lblPresetGeneratorFrequency.Enabled = false;
                        tbPresetGeneratorFrequency.Enabled = false;
                        break;
                    }

                case 1:
                    {
                        pPresetModulation.Enabled = true;
                        cboPresetStabilisation.Checked = true;
                        cboPresetStabilisation.Enabled = false;
                        tbPresetAdjustmentInterval.Enabled = true;
                        lblPresetAdjustmentInterval.Enabled = true;
                        tbPresetPhase.Enabled = true;
                        lblPresetPhase.Enabled = true;
                        lblPresetGeneratorFrequency.Enabled = false;
                        tbPresetGeneratorFrequency.Enabled = false;
                        break;
                    }

                case 2:
                    {
                        pPresetModulation.Enabled = true;
                        cboPresetStabilisation.Enabled = true;
                        tbPresetAdjustmentInterval.Enabled = true;
                        lblPresetAdjustmentInterval.Enabled = true;
                        tbPresetPhase.Enabled = true;
                        lblPresetPhase.Enabled = true;
                        lblPresetGeneratorFrequency.Enabled = true;
                        tbPresetGeneratorFrequency.Enabled = true;
                        break;
                    }
            }
        }

        void btnAdvRMSClose_Click(System.Object sender, System.EventArgs e)
        {
            HideShowTheAdvRMSOverlay(false);
        }

        void tpOverlay_Click(System.Object sender, System.EventArgs e)
        {
            HideShowTheAdvRMSOverlay(false);
        }

        /// <summary>
        /// While the overlay is up, the buttons that reset, save or load settings are disabled. The
        /// overlay is raised above the other controls or sent below them.
        /// </summary>
        void HideShowTheAdvRMSOverlay(bool toShow = true)
        {
            tpOverlay.Visible = toShow;
            btnShowAdvRMS.Visible = !toShow;
            btnSetDefault.Enabled = !toShow;
            btnSaveToFile.Enabled = !toShow;
            btnChooseEEPROMFile.Enabled = !toShow;
            if (toShow)
            {
                tpOverlay.BringToFront();
            }
            else
            {
                tpOverlay.SendToBack();
            }

            // The panel is repainted after the z-order change so it shows the new overlay state.
            pGenSettings.Refresh();
        }
        private void sizeChanged(System.Object sender, System.EventArgs e)
        {
            // A minimized window skips the repaint.
            if (WindowState == System.Windows.Forms.FormWindowState.Normal || WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                pGenSettings.Refresh();
            }
        }
        void btnShowAdvRMS_Click(object sender, System.EventArgs e)
        {
            HideShowTheAdvRMSOverlay(true);
        }
        private void updateAdvRMSDuration3()
        {
            if (tbAdvRMSDuration1.ReadOnly == false)
            {
                // The third share is what remains of 100 percent: durations 30 and 50 give 20. It
                // is not clamped, so 60 and 50 give -10. short.Parse throws on empty or
                // non-numeric text.
                lblAdvRMSDurationValue3.Text = (100 - short.Parse(tbAdvRMSDuration1.Text) - short.Parse(tbAdvRMSDuration2.Text)).ToString();
            }
            else
            {
                lblAdvRMSDurationValue3.Text = "-";
                lblAdvRMSDurationValue3.ForeColor = System.Drawing.Color.Gray;
            }
        }
        private void updateAdvRMSDuration3(object sender, System.EventArgs e)
        {
            updateAdvRMSDuration3();
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Tab moves focus while the overlay is shown, so the settings panel's pending paint is
            // flushed before the key is handled.
            if (keyData == System.Windows.Forms.Keys.Tab && tpOverlay.Visible)
                pGenSettings.Update();

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnBioRes_Click(object sender, System.EventArgs e)
        {
            // BioRes needs firmware 11, the version the 6000-series parameters require.
            if (wfSelveNo.IntCurrentFirmwareVersion < 11)
            {
                System.Windows.Forms.MessageBox.Show(strings.bioResFirmwareShouldBeHigher);
                return;
            }
            else
            {
                FillValuesBioResTab();
                Application.DoEvents();
                pBioRes.BringToFront();
            }
        }

        void cboFibonacci_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            cboModulation.Enabled = !cboFibonacci.Checked;
            EnableAMFM();
        }

        void btnBioResSetToDefault_Click(System.Object sender, System.EventArgs e)
        {
            // The value equals the parameter number, in the same form as the "99" settings reset.
            this.SerialHandler.setValue("6099", "6099");
            lblLoader.Text = strings.defaultSettings;
            Application.DoEvents();

            FillValuesBioResTab();

            Application.DoEvents();
            lblLoader.Text = "";
            // PerformClick re-runs the firmware check, reads the BioRes tab again and raises the
            // panel.
            btnBioRes.PerformClick();
        }

        void cboPresetModulation_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            ManagePresetModulation();
        }

        void cboPresetFibonacci_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            ManagePresetModulation();
        }

        void ManagePresetModulation()
        {
            // Fibonacci overrides modulation: it disables the checkbox and every AM/FM preset
            // field even when modulation is checked. Unlike EnableAMFM, PWM and FM depth do not
            // depend on the shape.
            var isEnabled = cboPresetModulation.Checked && !cboPresetFibonacci.Checked;
            cboPresetModulation.Enabled = !cboPresetFibonacci.Checked;
            cbPresetAMShape.Enabled = isEnabled;
            tbPresetAMDepth.Enabled = isEnabled;
            tbPresetAMPWM.Enabled = isEnabled;
            tbPresetAMFrequency.Enabled = isEnabled;
            cbPresetFMShape.Enabled = isEnabled;
            tbPresetFMDepth.Enabled = isEnabled;
            tbPresetFMDeviation.Enabled = isEnabled;
            tbPresetFMFrequency.Enabled = isEnabled;
        }

        private void circularProgressBar1_Click(object sender, System.EventArgs e)
        {

        }
    }
}
