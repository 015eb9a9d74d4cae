/*
 * Reads preset files, shows and edits their presets in a grid, saves them, and runs chosen presets
 * one after another through SerialHandler. A file holds reversed Base64 text; decoded, each pair
 * is a parameter number followed by its value and a ':', and presets in a collection are separated
 * by '!'. presetCollection holds the decoded presets in grid order, and grid column 3 holds each
 * row's 1-based position, which the code uses as the index into presetCollection, so every change
 * to rows must be matched in the list and followed by presetListManipulated. A run goes from
 * startCollectionRun to runCollection, which launches one preset and starts the presetObserver
 * worker. That worker polls status until the preset ends, and its completion handler calls
 * runCollection for the next chosen index until the list runs out or a stop is asked for.
 */
using CircularProgressBar;
using QRCoder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using USBClassLibrary;
using WinFormAnimation;

namespace SelveNo
{
    public partial class wfSelveNo : Form
    {
        /// <summary>
        /// Runs when a USB device is attached. The lookup happens only while no device is marked
        /// connected, and the flag keeps whether GetUSBDevice found a device with the form's VID
        /// and PID, filling ListOfUSBDeviceProperties as it does so.
        /// </summary>
        private void USBPort_USBDeviceAttached(object sender, USBClass.USBDeviceEventArgs e)
        {
            if (!MyUSBDeviceConnected)
            {
                //Scénario où le périphérique avec les mêmes PID et VID est inséré
                MyUSBDeviceConnected = USBClassLibrary.USBClass.GetUSBDevice(VID, PID, ref ListOfUSBDeviceProperties, false);
            }
        }

        /// <summary>
        /// Turns one decoded preset string into number/value pairs. A number starting with "60" is
        /// four characters long and any other number is two, so "3502" gives ("35","02") and
        /// "601012" gives ("6010","12"). Empty pieces, such as the one after the trailing ':' that
        /// stringifyPreset writes, are skipped. Any other piece must be at least as long as its
        /// number, or Substring throws.
        /// </summary>
        private List<Preset> decodePreset(String presets)
        {
            List<Preset> result = new List<Preset>();
            foreach (String enteredPreset in presets.Split(':'))
            {
                if (enteredPreset.Length > 0)
                {
                    if (enteredPreset.Substring(0, 2) == "60")
                    {
                        result.Add(new Preset(enteredPreset.Substring(0, 4), enteredPreset.Substring(4)));                        
                    }
                    else
                    {
                        result.Add(new Preset(enteredPreset.Substring(0, 2), enteredPreset.Substring(2)));
                    }                    
                }
            }
            return result;
        }

        private List<List<Preset>> decodePresetCollection(String presetCollection)
        {
            List<List<Preset>> result = new List<List<Preset>>();
            // Every piece between '!' separators becomes one preset, even an empty one, so text
            // with no '!' yields a one-element collection, and "3502:!3503:" yields two presets.
            foreach (String preset in presetCollection.Split('!'))
            {
                result.Add(decodePreset(preset));                
            }
            return result;
        }

        private void openPreset_FileOk(object sender, CancelEventArgs e)
        {
            // The add button stays disabled until a preset file has been accepted in this dialog;
            // btnClearList_Click disables it again.
            btnAddPresetToList.Enabled = true;
        }

        /// <summary>
        /// Writes one preset file straight into the device's stored settings. The whole decoded
        /// file is parsed as a single preset with no '!' split.
        /// </summary>
        private void btnLoadPreset_Click(object sender, EventArgs e)
        {
            lblLoader.Text = strings.loading;
            lblLoader.Update();
            string allPresets;
            using (StreamReader sr = new StreamReader(openEEPROMFile.FileName, Encoding.UTF8))
            {
                allPresets = sr.ReadToEnd();
            }
            // The decoding reverses the text and then Base64-decodes it, which undoes
            // btnSaveCollection_Click's encoding followed by reversing.
            List<Preset> presetList = decodePreset(Helper.Base64Decode(Helper.Reverse(allPresets)));
            pBarPresetLoadingEEPROM.Maximum = presetList.Count();
            pBarPresetLoadingEEPROM.Value = 0;
            pBarPresetLoadingEEPROM.Visible = true;
            lblEEPROMLoading.Visible = true;
            lblEEPROMLoading.Text = "";
            foreach (Preset preset in presetList)
            {                
                // A pair is written only when its parameter's exact runtime type is neither
                // Parameter nor ParameterLb and the parameter is supported. Skipped pairs do not
                // advance the bar, so with 40 pairs and 30 written the label stops at 75%.
                if (ParameterList.Find(i => i.Number == preset.N).GetType().Name != "Parameter"
                    && ParameterList.Find(i => i.Number == preset.N).GetType().Name != "ParameterLb" 
                    && ParameterList.Find(i => i.Number == preset.N).isSupported)
                {
                    SerialHandler.setValue(preset.N, preset.V);
                    pBarPresetLoadingEEPROM.Value++;
                    // Integer percentage: after 7 of 40 pairs, 7 * 100 / 40 gives 17.
                    lblEEPROMLoading.Text = strings.loading + " (" + (pBarPresetLoadingEEPROM.Value * 100 / presetList.Count()).ToString() + "%)";
                    lblEEPROMLoading.Update();                    
                }
            }
            pBarPresetLoadingEEPROM.Visible = false;
            lblEEPROMLoading.Visible = false;
            // The settings tab is filled again only after every write has been sent.
            FillValuesSettingTab();
            lblLoader.Text = strings.saved;
            btnLoadPreset.Enabled = false;
            lblEEPROMFilePath.Text = "";
            MessageBox.Show(strings.LoadingInEEPROMCompleted);
        }

        /// <summary>
        /// Loads a preset or collection file into the grid. The file read is openPreset.FileName;
        /// both callers pass that same name, and filePath is used only for the label.
        /// </summary>
        private void presetChosen(string filePath, bool isFirst)
        {
            lblPresetPath.Text = filePath;
            try
            {
                string allPresets;
                using (StreamReader sr = new StreamReader(openPreset.FileName, Encoding.UTF8))
                {
                    allPresets = sr.ReadToEnd();
                }
                allPresets = Helper.Base64Decode(Helper.Reverse(allPresets));

                // Text with no '!' is a single preset, so its decoded text becomes the QR code as
                // it stands. For a collection the image is cleared, and
                // UpgradePresetLineParameters builds one from the first preset if the grid ends up
                // with exactly one row.
                if (!allPresets.Contains("!"))
                {                
                    Bitmap b = Helper.createQRCode(allPresets);
                    pbQrCode.Image = b;
                    pbQrCode.Visible = true;                                             
                }
                else
                {
                    pbQrCode.Image = null;            
                }

                // The first file replaces the collection. Any later file is appended, so its
                // presets appear after the rows already present.
                if (isFirst)
                {
                    presetCollection = decodePresetCollection(allPresets);
                }
                else
                {
                    presetCollection.AddRange(decodePresetCollection(allPresets));                    
                }

                updatePresetGrid();
                UpgradePresetLineParameters();
            }
            catch (Exception err)
            {
                // Every exception from reading, decoding or refreshing the grid ends here. Steps
                // already done, such as setting the path label, are not undone.
                Logger.Error("Could not read file " + err.Message);
                MessageBox.Show(strings.canNotReadFile);
            }
        }

        /// <summary>
        /// Chooses between the QR code and the detail grid from the row count. With exactly one row
        /// the QR code is shown; with more rows the detail grid is shown and the text says a
        /// collection has no QR code.
        /// </summary>
        private void UpgradePresetLineParameters()
        {           
            lblPresetQRDescription.Text = dgvPresetList.Rows.Count == 1 ? 
                strings.checkOtherPresetParameters1 + "\r\n" + strings.checkOtherPresetParameters2 :
                strings.noQRCodeforCollection1 + "\r\n" + strings.noQRCodeforCollection2;

            if (dgvPresetList.Rows.Count == 1 && pbQrCode.Image == null)
            {
                // The QR code is built from stringifyPreset's output, the same form a
                // single-preset file decodes to.
                string presetString = stringifyPreset(presetCollection[0]);
                Bitmap b = Helper.createQRCode(presetString);
                pbQrCode.Image = b;
            }          

            pbQrCode.Visible = dgvPresetList.Rows.Count == 1;            
            dgvPresetDetail.Visible = !pbQrCode.Visible;

            dgvPresetList.ClearSelection();
            // This needs at least one row, because Rows[0] throws on an empty grid. Selecting row
            // 0 lets dgvPresetList_SelectionChanged fill the detail grid for the first preset.
            dgvPresetList.Rows[0].Selected = true;
            dgvPresetList.Focus(); //change focus to not obstract EEPROM file path
        }

        private void btnChoosePreset_Click(object sender, EventArgs e)
        {
            // With more than one row, choosing a new file replaces the whole list, so the user
            // must confirm first. With one row or none the dialog opens at once.
            if (dgvPresetList.Rows.Count > 1)
            {
                if (MessageBox.Show(strings.presetClearNotice, strings.confirmation, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (openPreset.ShowDialog() == DialogResult.OK)
                    {
                        presetChosen(openPreset.FileName, true);
                    }
                }
            }
            else if (openPreset.ShowDialog() == DialogResult.OK)
            {
                presetChosen(openPreset.FileName, true);
            }
        }

        private void btnAddPresetToList_Click(object sender, EventArgs e)
        {
            if (openPreset.ShowDialog() == DialogResult.OK)
            {
                // Passes false so the file's presets are appended to the current collection.
                presetChosen(openPreset.FileName, false);
            }
        }

        /// <summary>
        /// Rebuilds every grid row from presetCollection in order. Column 4 maps parameter "35"
        /// through modes, and column 5 maps "10" through waveForms. Column 6 shows "21" as minutes
        /// in hh:mm, for example 90 gives "01:30"; hh keeps only the hours part under 24, so 1500
        /// minutes shows "01:00". Column 7 shows "15" raw. Column 8 shows strings.fib when "61" is
        /// true, and otherwise "26" through onoff.
        /// </summary>
        private void updatePresetGrid()
        {
            dgvPresetList.Rows.Clear();            
            foreach (List<Preset> presetList in presetCollection)
            {
                int row = dgvPresetList.Rows.Add();
                DataGridViewRow dgvr = dgvPresetList.Rows[row];
                dgvr.Cells[0].Value = true;
                dgvr.Cells[1].Value = strings.startFromHere;
                // Column 2 keeps the number set here, but only column 3 is renumbered after moves
                // and removals, and only column 3 is read as the index into presetCollection.
                dgvr.Cells[2].Value = (row + 1).ToString();
                dgvr.Cells[3].Value = (row + 1).ToString();
                dgvr.Cells[4].Value = modes[Convert.ToInt32(GetPresetParamValue("35", presetList))];
                dgvr.Cells[5].Value = waveForms[Convert.ToInt32(GetPresetParamValue("10", presetList))];
                dgvr.Cells[6].Value = TimeSpan.FromMinutes(Convert.ToDouble(GetPresetParamValue("21", presetList))).ToString(@"hh\:mm");
                dgvr.Cells[7].Value = GetPresetParamValue("15", presetList);
                dgvr.Cells[8].Value = Helper.getValueBool(GetPresetParamValue("61", presetList)) ? strings.fib : onoff[Convert.ToInt32(GetPresetParamValue("26", presetList))];
                dgvr.Cells[9].Value = strings.edit;
                dgvr.Cells[10].Value = strings.remove;
            }
            // The ticks were set after the first row's check box had entered edit mode; the edit
            // holds nothing yet, so it is dropped and the ticks are read from the rows.
            dgvPresetList.CancelEdit();
            // Saving needs more than one row, and running needs at least one.
            btnSaveCollection.Enabled = dgvPresetList.Rows.Count > 1;
            btnRunCollection.Enabled = dgvPresetList.Rows.Count > 0;
            // Passing true renumbers column 3 but leaves the save button's text alone.
            presetListManipulated(true);
        }

        /// <summary>
        /// Runs on the worker thread and waits for the launched preset to finish. The loop wakes
        /// every 500 ms and returns once toStartNew reports the end or a cancel has been seen.
        /// </summary>
        private void presetObserver_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int item = (int)e.Argument;
            int cycleIterator = 0;
            e.Cancel = false;
            string scenarioStringAddon = ChosenPresets.Count > 1 ? strings.scenarioStringAddon : "";
            while (!toStartNew() && !e.Cancel)
            {
                // A cancel request is noticed at the next poll, up to 500 ms after CancelAsync.
                // Setting e.Cancel ends the loop at its next check.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
                // cycleIterator reaches 9 after nine sleeps, so the label is refreshed about every
                // 4.5 seconds. Invoke is used because the label belongs to the UI thread.
                if (cycleIterator > 8)
                {
                    lblLoader.Invoke((MethodInvoker)delegate ()
                    {
                        lblLoader.Text = scenarioStringAddon + strings.presetNumber + (ChosenPresets[item] + 1).ToString();
                    });
                    cycleIterator = 0;
                }
                Thread.Sleep(500);
                cycleIterator++;
            }
            // A stop asked for while this slept counts even when the stop has already ended the
            // preset.
            e.Cancel = worker.CancellationPending;
            // The index in ChosenPresets comes back to the completion handler, which starts the
            // next one from it.
            e.Result = item;
        }

        /// <summary>
        /// Chains the run: after a normal finish it launches the next chosen preset by index. When
        /// cancelled, it sends the current screen values without starting output and unlocks the
        /// controls.
        /// </summary>
        private void presetObserver_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                int i = (int)e.Result;
                runCollection(i + 1);
            }
            else
            {
                lblLoader.Text = ChosenPresets.Count > 1 ? strings.collectionStopped : strings.presetStopped;
                loadDefaults();
                enableElements(true);
            }            
        }

        /// <summary>
        /// If true - unlock, if false = lock.
        /// </summary>
        /// <param name="enabled"></param>
        private void enableElements(bool enabled)
        {
            // isPresetRunning blocks grid clicks and key handling during a run. Column 0 turns
            // read-only so the ticks, and with them the choice of presets, cannot change mid-run.
            // The stop button is enabled only while locked.
            isPresetRunning = !enabled;
            dgvPresetList.Columns[0].ReadOnly = !enabled;

            btnAddPresetToList.Enabled = enabled;
            btnChoosePreset.Enabled = enabled;
            btnSetDefault.Enabled = enabled;
            btnClearList.Enabled = enabled;
            btnStopCollection.Enabled = !enabled;                        
        }

        /// <summary>
        /// Returns 0-based indexes into presetCollection. With no startFrom, it takes every ticked
        /// row in grid order through column 3, so ticks on rows 1 and 3 give [0, 2].
        /// EditedFormattedValue counts a tick still in edit. With startFrom, it returns only that
        /// row's grid index, which matches column 3 minus one because presetListManipulated keeps
        /// them aligned.
        /// </summary>
        private List<int> getChosenPresets(int? startFrom = null)
        {
            List<int> result = new List<int>();
            if (startFrom == null)
            {
                foreach (DataGridViewRow row in dgvPresetList.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].EditedFormattedValue))
                    {
                        result.Add(Convert.ToInt32(row.Cells[3].Value) - 1);
                    }
                }
            }
            else
            {
                result.Add(startFrom.Value);
            }
            return result;
        }

        /// <summary>
        /// Reads status parameter "20". runCollection clears isStarted for each preset it launches;
        /// the first non-zero status then sets it, and the method reports true only once status
        /// returns to 0 after that. A preset that has not started yet therefore does not count as
        /// finished.
        /// </summary>
        private bool toStartNew()
        {
            int status = Convert.ToInt32(GetParamValue("20"));

            if (!isStarted)
            {
                isStarted = status != 0;
            }

            // For statuses read in turn as 0, 0, 3, 3, 0 this returns false, false, false, false
            // and then true.
            return status == 0 && isStarted;
        }

        /// <summary>
        /// Sends one preset's values to the output and blocks the calling thread while doing so.
        /// Output is stopped first with "05", then each pair whose number has an entry in
        /// EEPROMToOperative is written under that operative number with 100 ms between writes.
        /// Pairs without an entry are skipped. With 20 mapped pairs the call takes about 0.5 + 2 +
        /// 0.5 seconds. Output is restarted with "04" only when toStart is true; loadDefaults
        /// passes false.
        /// </summary>
        private void LaunchPreset(List<Preset> presetList, bool toStart = true)
        {
            SerialHandler.setValue("05", ""); //stop output if is running
            Thread.Sleep(500);
            int counter = 0;
            foreach (Preset preset in presetList)
            {
                if (EEPROMToOperative.ContainsKey(preset.N))
                {
                    // counter only numbers the debug log lines.
                    counter++;
                    string operativeParam = EEPROMToOperative[preset.N];
                    SerialHandler.setValue(operativeParam, preset.V);
                    Logger.Debug(counter + " ========== " + EEPROMToOperative[preset.N] + "  " + preset.V);
                    Thread.Sleep(100);
                }
            }
            Thread.Sleep(500);
            if (toStart)
            {
                SerialHandler.setValue("04", ""); //start output
            }
        }

        /// <summary>
        /// Builds a preset from the current values of every supported parameter. ParameterTb and
        /// ParameterTbTime give getCurrentWritableValue, and ParameterCb and ParameterCbo give
        /// Value. Parameters of any other type are left out, and the order follows ParameterList.
        /// </summary>
        private List<Preset> createPresetList()
        {
            List<Preset> currentPreset = new List<Preset>();
            foreach (IParameter param in ParameterList)
            {
                if (param.isSupported)
                {
                    if (param is ParameterTb)
                    {
                        currentPreset.Add(new Preset(param.Number, ((ParameterTb)param).getCurrentWritableValue()));
                    }
                    else if (param is ParameterTbTime)
                    {
                        currentPreset.Add(new Preset(param.Number, ((ParameterTbTime)param).getCurrentWritableValue()));
                    }
                    else if (param is ParameterCb || param is ParameterCbo)
                    {
                        if (param.Number != "58") //message to deal with option to show/hide boot menu status 
                        {
                            currentPreset.Add(new Preset(param.Number, param.Value));
                        }
                    }
                }
            }
            return currentPreset;
        }

        /// <summary>
        /// Writes each pair as number, value, ':', so [("35","02"),("10","1")] becomes "3502:101:".
        /// The trailing ':' leaves an empty piece that decodePreset skips. Only the fixed number
        /// lengths in decodePreset separate a number from its value.
        /// </summary>
        private string stringifyPreset(List<Preset> presetList)
        {
            string processedPreset = "";
            foreach (Preset preset in presetList)
            {
                processedPreset += preset.N;
                processedPreset += preset.V;
                processedPreset += ':';
            }
            return processedPreset;
        }

        private void cbPowerMax_CheckedChanged(object sender, EventArgs e)
        {
            int val = 999;
            if (cbPowerMax.Checked)
            {
                // When checked, the bar's maximum comes from parameter "14"; when unchecked, it is
                // 999. Convert.ToInt16 throws for values outside the Int16 range.
                val = Convert.ToInt16(GetParamValue("14"));
            }
            tbrPower.Maximum = val;
            lblPowerMax.Text = val.ToString();
            // Integer division gives one tick per tenth of the range, so 999 gives a TickFrequency
            // of 99.
            tbrPower.TickFrequency = val / 10;            
        }

        private void tbrPower_Scroll(object sender, EventArgs e)
        {
            lblPowerCurrent.Text = tbrPower.Value.ToString() + " " + strings.mA;            
        }

        private void dgvPresetList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            int row = e.RowIndex;

            // While a run is in progress, every click on the preset grid is ignored.
            if (!isPresetRunning)
            {
                if (e.RowIndex >= 0)
                {
                    // The tick has not been committed yet when this event fires, so the edited
                    // value is read. Every cell after column 0 is greyed or restored to match it.
                    if (dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                    {
                        bool showDgvButtons = Convert.ToBoolean(dgvPresetList.CurrentCell.EditedFormattedValue);
                        for (int i = 1; i < dgv.ColumnCount; i++)
                        {                            
                            DataGridViewCell dc = dgvPresetList.Rows[row].Cells[i];
                            enableCell(dc, showDgvButtons);                            
                        }
                    }
                    else if (dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                    {
                        startCollectionRun(row);
                    }
                    else if ((dgv.Columns[e.ColumnIndex].Name == "colUp") && (dgvPresetList.Rows.Count >= 1))
                    {
                        CreateEditPreset(row);
                    }
                    else if ((dgv.Columns[e.ColumnIndex].Name == "colDown") && (dgvPresetList.Rows.Count > 1))
                    {
                        removeRow(row);
                    }
                }
                else
                {
                    // In the header row, colUp and colDown move the selected row instead.
                    if (dgv.Columns[e.ColumnIndex].Name == "colUp" && dgvPresetList.Rows.Count > 1)
                    {
                        moveRowUp();
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name == "colDown" && dgvPresetList.Rows.Count > 1)
                    {
                        moveRowDown();
                    }
                }
            }            
        }

        /// <summary>
        /// Renumbers column 3 from 1 so each row again points at its preset's position in
        /// presetCollection. Called without true, it marks a user change by setting the save button
        /// text to strings.saveAs.
        /// </summary>
        private void presetListManipulated(bool isFormUpdated = false)
        {
            //Update numbers
            int iterator = 1;
            foreach (DataGridViewRow row in dgvPresetList.Rows)
            {
                row.Cells[3].Value = iterator.ToString();
                iterator++;
            }
            if (!isFormUpdated)
            {
                btnSaveCollection.Text = strings.saveAs;
            }
        }

        private void removeRow(int row)
        {            
            DataGridViewRow presetLineToRemove = dgvPresetList.Rows[row];            
            // The index is read from column 3 before anything is removed. Removing position 2 of 4
            // deletes collection index 1, and the renumbering then gives the rows 1, 2, 3.
            int presetToRemove = Convert.ToInt32(dgvPresetList.Rows[row].Cells[3].Value) - 1;

            dgvPresetList.Rows.Remove(presetLineToRemove);
            presetCollection.RemoveAt(presetToRemove);
            presetListManipulated();
        }

        /// <summary>
        /// returnCondition - condition when not to move. absToSelect - offset to next line
        /// </summary>
        /// <param name="returnCondition"></param>
        /// <param name="lineAbsToSelect"></param>        
        private void moveRow(int returnCondition, int lineAbsToSelect)
        {
            int rowToMove = dgvPresetList.SelectedRows.Count > 0 ? dgvPresetList.SelectedRows[0].Index : 0;
            try
            {
                // returnCondition is the edge index where a move would leave the list: 0 for up
                // and the last row for down.
                if (rowToMove == returnCondition)
                {
                    return;
                }

                DataGridViewRow presetLineToMove = dgvPresetList.Rows[rowToMove];

                dgvPresetList.Rows.Remove(presetLineToMove);
                dgvPresetList.Rows.Insert(rowToMove + lineAbsToSelect, presetLineToMove);
                dgvPresetList.Rows[rowToMove + lineAbsToSelect].Selected = true;
                dgvPresetList.CurrentCell = dgvPresetList[0, rowToMove + lineAbsToSelect];

                List<Preset> presetToMove = presetCollection[rowToMove];

                presetCollection.RemoveAt(rowToMove);
                presetCollection.Insert(rowToMove + lineAbsToSelect, presetToMove);
                presetListManipulated();
            }
            catch
            {
                //probably enter was hit at the bottom of the list
            }
        }

        private void moveRowUp()
        {
            moveRow(0, -1);
        }

        private void moveRowDown()
        {
            // The last row index is the edge for moving down.
            moveRow(dgvPresetList.Rows.Count - 1, 1);
        }

        /// <summary>
        /// Index - current point in list
        /// </summary>
        /// <param name="index"></param>
        private void runCollection(int index = 0)
        {
            if (index < ChosenPresets.Count())
            {                
                string scenarioStringAddon = ChosenPresets.Count > 1 ? strings.scenarioStringAddon : "";                
                LaunchPreset(RunningCollection[ChosenPresets[index]]);
                lblLoader.Text = scenarioStringAddon + strings.presetNumber + (ChosenPresets[index]+1).ToString();
                Thread.Sleep(500);
                // isStarted is cleared after the launch and before the worker starts. toStartNew
                // then waits for this preset's own non-zero status before it can report the end.
                isStarted = false;
                presetObserver.RunWorkerAsync(index);
            }
            else
            {
                lblLoader.Text = ChosenPresets.Count > 1 ? strings.collectionStopped : strings.presetStopped;
                loadDefaults();
                enableElements(true);
            }
        }

        /// <summary>
        /// Opens the preset editor. With no row it starts from the current screen values; with a
        /// row it edits that preset, taking the grid row index as its presetCollection index.
        /// editedPresetNumber keeps the row for btnChangePresetInTheList_Click, whose button is
        /// enabled only when editing.
        /// </summary>
        private void CreateEditPreset(int? row = null)
        {
            editedPresetNumber = row;            
            btnChangePresetInTheList.Enabled = row != null;

            TempPresetList = new List<Preset>();

            if (row == null)
            {
                TempPresetList = createPresetList();
            }
            else
            {
                // This is the same list object as the collection entry, not a copy.
                // getPresetListFromScreen copies the pairs, so the collection changes only when
                // the edit is applied.
                TempPresetList = presetCollection[row.Value];
            }

            // Editors are chosen by the parameter's exact runtime type, so only these four types
            // have a key; any other type makes the lookup throw.
            Dictionary<Type, int> ParameterTypes = new Dictionary<Type, int> {
                { typeof(ParameterCb), 0}, { typeof(ParameterCbo), 1 }, { typeof(ParameterTb), 2 }, { typeof(ParameterTbTime), 3 } };

            presetParameters.Clear();
            
            foreach (Preset preset in TempPresetList)
            {
                // Only numbers that have an entry in presetControl get an editor; the other pairs
                // are kept unchanged.
                if (presetControl.ContainsKey(preset.N))
                {
                    IParameter p = ParameterList.Find(i => i.Number == preset.N);
                    switch (ParameterTypes[p.GetType()])
                    {
                        case 0:
                            presetParameters.Add(new PresetParameterCb(preset.N, preset.V, presetControl[preset.N]));
                            break;
                        case 1:
                            presetParameters.Add(new PresetParameterCbo(preset.N, preset.V, presetControl[preset.N], ((ParameterCbo)p).Dictionary));
                            break;
                        case 2:
                            presetParameters.Add(new PresetParameterTb(preset.N, preset.V, presetControl[preset.N], ((ParameterTb)p).min, ((ParameterTb)p).max, ((ParameterTb)p).isDecimal));
                            break;
                        case 3:
                            presetParameters.Add(new PresetParameterTbTime(preset.N, preset.V, presetControl[preset.N], ((ParameterTbTime)p).isOnTimer));
                            break;
                    }
                }
            }
            ManagePresetModulation();
            pCreateEditPreset.BringToFront();
        }

        /// <summary>
        /// Every cell is made read-only. Enabled cells get their column's default colors back, and
        /// disabled ones are drawn grey.
        /// </summary>
        private void enableCell(DataGridViewCell dc, bool enabled)
        {
            dc.ReadOnly = true;
            if (enabled)
            {
                dc.Style.BackColor = dc.OwningColumn.DefaultCellStyle.BackColor;
                dc.Style.ForeColor = dc.OwningColumn.DefaultCellStyle.ForeColor;
            }
            else
            {
                dc.Style.BackColor = Color.LightGray;
                dc.Style.ForeColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// Saves the whole collection as one file. Presets are joined with '!' between them and
        /// none after the last, so two presets give "3502:!3503:". The text is Base64-encoded and
        /// then reversed, which presetChosen undoes.
        /// </summary>
        private void btnSaveCollection_Click(object sender, EventArgs e)
        {            
            string allPresets = "";
            List<Preset> lastItem = presetCollection.Last();            
            foreach (List<Preset> preset in presetCollection)
            {
                allPresets += stringifyPreset(preset);
                // Equals on a List compares object references, so the separator is left out only
                // after the very object returned by Last().
                if (!preset.Equals(lastItem))
                {
                    allPresets += '!';
                }                
            }
            allPresets = Helper.Reverse(Helper.Base64Encode(allPresets));
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = "PresetScenario.lsps";
            sfd.Filter = "SelveNo Preset Scenario | *.lsps";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter sw = new StreamWriter(sfd.OpenFile()))
                {
                    sw.Write(allPresets);
                }
            }
        }

        /// <summary>
        /// Only one run can exist at a time, because the worker must be idle. RunningCollection
        /// refers to the same list as presetCollection.
        /// </summary>
        private void startCollectionRun(int? startFrom)
        {
            if (!presetObserver.IsBusy)
            {
                RunningCollection = presetCollection;
                ChosenPresets = getChosenPresets(startFrom);
                enableElements(false);
                runCollection();
            }
            else
            {
                MessageBox.Show(strings.scenarioIsLaunched);
            }
        }

        private void btnRunCollection_Click(object sender, EventArgs e)
        {
            startCollectionRun(null);
        }

        /// <summary>
        /// Draws custom images in place of the default cell contents. In the header, columns 9 and
        /// 10 show the play image turned 270 and 90 degrees. In rows, column 1 shows play, column 9
        /// a pencil and column 10 a cross, all on a Firebrick fill. Setting e.Handled keeps the
        /// grid from painting over them.
        /// </summary>
        private void dgvPresetList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                if (e.ColumnIndex == 9)
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    Rectangle newRect = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2);
                    e.Graphics.FillRectangle(new SolidBrush(Color.Firebrick), newRect);

                    System.Drawing.Image img = Properties.Resources.play;
                    img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    e.Graphics.DrawImage(img, newRect, new Rectangle(0, 0, img.Width, img.Height), GraphicsUnit.Pixel);

                    e.Handled = true;
                }
                else if (e.ColumnIndex == 10)
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    Rectangle newRect = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2);
                    e.Graphics.FillRectangle(new SolidBrush(Color.Firebrick), newRect);

                    System.Drawing.Image img = Properties.Resources.play;
                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    e.Graphics.DrawImage(img, newRect, new Rectangle(0, 0, img.Width, img.Height), GraphicsUnit.Pixel);

                    e.Handled = true;
                }
            } 
            else
            {
                if (e.ColumnIndex == 1)
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);                   
                    Rectangle newRect = new Rectangle(e.CellBounds.Left, e.CellBounds.Top + 2, e.CellBounds.Width, e.CellBounds.Height - 5);                    
                    e.Graphics.FillRectangle(new SolidBrush(Color.Firebrick), newRect);
                    e.Graphics.DrawImage(Properties.Resources.play, newRect, new Rectangle(0, 0, Properties.Resources.play.Width ,Properties.Resources.play.Height), GraphicsUnit.Pixel);
                    e.Handled = true;
                }
                else if (e.ColumnIndex == 9)
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);                    
                    Rectangle newRect = new Rectangle(e.CellBounds.Left, e.CellBounds.Top + 4, e.CellBounds.Width - 1, e.CellBounds.Height - 8);
                    e.Graphics.FillRectangle(new SolidBrush(Color.Firebrick), newRect);
                    e.Graphics.DrawImage(Properties.Resources.pencil, newRect, new Rectangle(0, 0, Properties.Resources.pencil.Width,Properties.Resources.pencil.Height), GraphicsUnit.Pixel);
                    e.Handled = true;
                }
                else if (e.ColumnIndex == 10)
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    Rectangle newRect = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top + 4, e.CellBounds.Width - 1, e.CellBounds.Height - 8);
                    e.Graphics.FillRectangle(new SolidBrush(Color.Firebrick), newRect);
                    e.Graphics.DrawImage(Properties.Resources.cross, newRect, new Rectangle(0, 0, Properties.Resources.cross.Width, Properties.Resources.cross.Height), GraphicsUnit.Pixel);
                    e.Handled = true;
                }
            }            
        }

        private void btnStopCollection_Click(object sender, EventArgs e)
        {
            // CancelAsync only asks the worker to stop, and DoWork notices at its next poll.
            // loadDefaults sends the screen values right away, and LaunchPreset's "05" stops
            // output.
            presetObserver.CancelAsync();
            loadDefaults();
        }

        private void lblPresetQRDescription_Click(object sender, EventArgs e)
        {
            // Switching between the QR code and the details is offered only when the list holds a
            // single preset.
            if (dgvPresetList.Rows.Count == 1)
            {
                dgvPresetList.Rows[0].Selected = true;
                toggleDGVQR();
            }
        }

        private void toggleDGVQR()
        {
            // The two controls swap visibility, so exactly one of them is shown after each call.
            dgvPresetDetail.Visible = pbQrCode.Visible;
            pbQrCode.Visible = !pbQrCode.Visible;
            lblPresetQRDescription.Text = pbQrCode.Visible ?
                strings.checkOtherPresetParameters1 + "\r\n" + strings.checkOtherPresetParameters2 :
                strings.showQRCode;
        }

        /// <summary>
        /// Sends the current screen values of all supported parameters. It does not send the start
        /// command, so output stays off.
        /// </summary>
        private void loadDefaults()
        {
            Logger.Debug("Loading Defaults");
            List<Preset> defaultPreset = createPresetList();
            LaunchPreset(defaultPreset, false);                        
        }

        private void btnClearList_Click(object sender, EventArgs e)
        {            
            // Resets the run state, the collection and the QR code. Adding to the list stays
            // disabled until openPreset_FileOk runs again.
            if (dgvPresetList.Rows.Count > 0)
            {
                dgvPresetList.Rows.Clear();
                RunningCollection = null;
                ChosenPresets = null;
                presetCollection = new List<List<Preset>>();
                btnAddPresetToList.Enabled = false;
                pbQrCode.Image = null;
                lblPresetQRDescription.Text = strings.chosePresetForQR1 + "\r\n " + strings.chosePresetForQR2;
                lblPresetPath.Text = string.Empty;
                btnRunCollection.Enabled = false;
                btnSaveCollection.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the detail grid with the selected preset's parameters. A row's position comes from
        /// column 3, and with nothing selected the detail grid is left empty.
        /// </summary>
        private void dgvPresetList_SelectionChanged(object sender, EventArgs e)
        {            
            dgvPresetDetail.Rows.Clear();
            int selectedPreset = dgvPresetList.SelectedRows.Count > 0 ? Convert.ToInt32(dgvPresetList.SelectedRows[0].Cells[3].Value) - 1 : -1;
            if (selectedPreset >= 0)
            {
                List<Preset> presetDetailToShow = presetCollection[selectedPreset];
                int rowAdded;
                // These numbers are already shown as list columns, so they are not repeated here.
                // Parameters without a name in EEPROMToName are also left out.
                List<string> hiddenValues = new List<string> { "35", "10", "21", "15", "26" };
                // When parameter "61" is true, the modulation parameters 27 through 34 that are
                // handled below show "-" instead of a value.
                bool isFibMode = Helper.getValueBool(GetPresetParamValue("61", presetDetailToShow));

                foreach (Preset preset in presetDetailToShow)
                {
                    if (EEPROMToName.ContainsKey(preset.N) && !hiddenValues.Contains(preset.N))
                    {
                        rowAdded = dgvPresetDetail.Rows.Add();
                        DataGridViewRow dgvr = dgvPresetDetail.Rows[rowAdded];
                        dgvr.Cells[0].Value = EEPROMToName[preset.N];
                        if (preset.N == "25") //Set Minutes
                        {
                            dgvr.Cells[1].Value = Helper.toTimeString(preset.V, true);
                        }
                        else if (preset.N == "45" || preset.N == "78") //Is Ramp and EEPROM status
                        {
                            dgvr.Cells[1].Value = yesno[Convert.ToInt32(preset.V)];
                        }
                        else if (preset.N == "29" || preset.N == "33") //AM/FM ferq mode
                        {
                            dgvr.Cells[1].Value = !isFibMode ? waveFormsAMFM[Convert.ToInt32(preset.V)] : "-";
                        }
                        else if (preset.N == "28" || preset.N == "31" || preset.N == "32") //AM/FM depth / start / end
                        {
                            dgvr.Cells[1].Value = !isFibMode ? Helper.toNumberString(preset.V, true) : "-";
                        }
                        else
                        {                            
                            dgvr.Cells[1].Value = isFibMode && (preset.N == "27" || preset.N == "30" || preset.N == "34") ? "-" : Helper.toNumberString(preset.V);
                        }                        
                    }
                }
            }
            dgvPresetDetail.ClearSelection();
        }

        /// <summary>
        /// Keyboard counterparts of the grid clicks, all ignored during a run. SuppressKeyPress
        /// keeps Ctrl+Up and Ctrl+Down from also moving the current cell. Delete keeps at least one
        /// row.
        /// </summary>
        private void dgvPresetList_KeyDown(object sender, KeyEventArgs e)
        {
            if (!isPresetRunning)
            {
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Up)
                {
                    moveRowUp();
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Down)
                {                    
                    moveRowDown();
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.Delete && dgvPresetList.Rows.Count > 1)
                {                    
                    removeRow(dgvPresetList.CurrentCell.RowIndex);
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Moving the current cell to column 0 lets the grid's own Space handling act
                    // on the row's check box.
                    dgvPresetList.CurrentCell = dgvPresetList[0, dgvPresetList.CurrentCell.RowIndex];
                }
            }
        }

        private void btnCreatePreset_Click(object sender, EventArgs e)
        {            
            CreateEditPreset();
        }

        private void btnChangePresetInTheList_Click(object sender, EventArgs e)
        {
            List<Preset> presetEdited = getPresetListFromScreen();
            // The cast needs editedPresetNumber to be set, and this button is enabled only when
            // CreateEditPreset received a row.
            presetCollection[(int)editedPresetNumber] = presetEdited;
            // A single preset's QR code is built again from the edited values.
            pbQrCode.Image = null;
            updatePresetGrid();
            UpgradePresetLineParameters();
            pPresets.BringToFront();
        }

        /// <summary>
        /// Copies the pairs of the preset being edited into new Preset objects, then overwrites the
        /// value of every pair that has an editor. The first editor with a matching number supplies
        /// the value. Pairs without an editor keep their original value.
        /// </summary>
        private List<Preset> getPresetListFromScreen()
        {
            List<Preset> appliedPresets = new List<Preset>();
            foreach (Preset p in TempPresetList)
            {
                appliedPresets.Add(new Preset(p.N, p.V));
            }

            foreach (Preset appliedPreset in appliedPresets)
            {
                if (presetControl.ContainsKey(appliedPreset.N))
                {                    
                    string tempValue = presetParameters.Find(i => i.Number == appliedPreset.N).Value;
                    appliedPreset.V = tempValue;
                }
            }

            return appliedPresets;
        }
    }
}
