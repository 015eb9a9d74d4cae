/*
 * Drives the preset manager on the shared main window through its own handlers, and checks that
 * the preset grid, the form's presetCollection and the QR picture agree. Preset files are built as
 * the save path writes them: the current settings are stringified, joined with '!', Base64-encoded
 * and reversed, then passed to presetChosen as if picked in the open dialog. Reads of grids and
 * controls are wrapped in main.Ui.Run. Each test starts from the state the constructor sets up,
 * with the list cleared and the manager opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelveNo;
using Xunit;

namespace SelveNo.Tests
{
    public class PresetTests
    {
        /// <summary>
        /// The window comes from MainWindow.Get and is not rebuilt per test, so rows and settings
        /// left by one test are still there for the next.
        /// </summary>
        private readonly MainWindow main = MainWindow.Get();

        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every one; clearing first
        /// is what lets the row and collection counts below start from zero.
        /// </summary>
        public PresetTests()
        {
            main.Call("btnClearList_Click", null, EventArgs.Empty);
            // Opens the preset manager so the tests work on its grids and buttons.
            main.Call("btnManagePresets_Click", null, EventArgs.Empty);
        }

        private DataGridView Grid(string name = "dgvPresetList")
        {
            return main.Control<DataGridView>(name);
        }

        private List<List<Preset>> Collection()
        {
            // One List<Preset> per grid row, in row order; the tests compare it with the grid to
            // see that both change together.
            return Priv.Get<List<List<Preset>>>(main.Form, "presetCollection");
        }

        /// <summary>The current settings as a preset, with the timer (21) set in minutes.</summary>
        private List<Preset> CurrentPreset(string minutes)
        {
            var preset = (List<Preset>)main.Call("createPresetList");
            // Find returns null when no entry is named 21, so this line throws if createPresetList
            // leaves the timer out.
            preset.Find(p => p.N == "21").V = minutes;
            return preset;
        }

        /// <summary>A preset or scenario file as the save paths write it: joined, Base64, reversed.</summary>
        private string PresetFile(params List<Preset>[] presets)
        {
            // Presets are joined with '!', so a single preset has no separator and two give "A!B",
            // which the window opens as a scenario of two rows.
            string text = string.Join("!", presets.Select(p => (string)main.Call("stringifyPreset", p)));
            string file = Path.GetTempFileName();
            // Base64 comes first and the reversal second, so the file holds the encoded text
            // backwards.
            File.WriteAllText(file, Helper.Reverse(Helper.Base64Encode(text)));
            return file;
        }

        /// <summary>
        /// Turning an image into PNG Base64 lets two pictures be compared as plain strings, as the
        /// editor test does with the QR code.
        /// </summary>
        private static string Png(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        private void Open(string file, bool isFirst)
        {
            main.Ui.Run(() =>
            {
                // FileName is set as well as passed, so the dialog holds what a real pick through
                // openPreset would leave in it.
                Priv.Get<OpenFileDialog>(main.Form, "openPreset").FileName = file;
                // With isFirst false the file's rows are added after the rows already listed, as
                // the second Open in the scenario test shows.
                Priv.Call(main.Form, "presetChosen", file, isFirst);
            });
        }

        [Fact]
        public void PresetFile_OpensAsOneRowWithItsValuesAndItsQrCode()
        {
            List<Preset> preset = CurrentPreset("7");
            Open(PresetFile(preset), true);

            Assert.Equal(1, main.Ui.Run(() => Grid().Rows.Count));
            // Cell 6 shows the timer as hh:mm, so the 7 minutes written into the file appear as
            // "00:07".
            Assert.Equal("00:07", main.Ui.Run(() => Grid().Rows[0].Cells[6].Value));
            // Comparing N=V pairs in order means the stored preset must match the written one
            // entry for entry.
            Assert.Equal(preset.Select(p => p.N + "=" + p.V), Collection()[0].Select(p => p.N + "=" + p.V));
            Assert.True(main.Ui.Run(() => main.Control<PictureBox>("pbQrCode").Image != null && main.Control<PictureBox>("pbQrCode").Visible));

            // Clicking the QR description hides the QR picture and shows the detail grid in its
            // place.
            main.Call("lblPresetQRDescription_Click", null, EventArgs.Empty);
            Assert.False(main.Ui.Run(() => main.Control<PictureBox>("pbQrCode").Visible));
            Assert.True(main.Ui.Run(() => Grid("dgvPresetDetail").Visible && Grid("dgvPresetDetail").Rows.Count > 0));
        }

        [Fact]
        public void Scenario_OpensAsItsRowsAndAnotherFileIsAdded()
        {
            Open(PresetFile(CurrentPreset("1"), CurrentPreset("2")), true);
            Assert.Equal(2, main.Ui.Run(() => Grid().Rows.Count));
            Assert.True(main.Ui.Run(() => main.Control<Button>("btnSaveCollection").Enabled));

            Open(PresetFile(CurrentPreset("3")), false);
            // Rows keep file order and the appended file comes last: 1, 2, then 3 minutes.
            Assert.Equal(new[] { "00:01", "00:02", "00:03" }, main.Ui.Run(() => Grid().Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[6].Value).ToArray()));
            Assert.Equal(3, Collection().Count);

            // Selecting the second row fills dgvPresetDetail; its depth row, found by the
            // strings.depth label in cell 0, holds the value in cell 1.
            main.Ui.Run(() => { Grid().ClearSelection(); Grid().Rows[1].Selected = true; });
            string depth = main.Ui.Run(() => Grid("dgvPresetDetail").Rows.Cast<DataGridViewRow>()
                .Where(r => ((string)r.Cells[0].Value).StartsWith(strings.depth)).Select(r => (string)r.Cells[1].Value).Single());
            Assert.Equal("50", depth);
        }

        [Fact]
        public void Editor_CreatesAPresetFromTheSettingsAndAppliesAnEditToItsRow()
        {
            // Fills the editor from the current settings, so the timer box shows the generator's
            // 10 minutes as "00:10".
            main.Call("btnCreatePreset_Click", null, EventArgs.Empty);
            Assert.Equal("00:10", main.Text("tbPresetTimer"));
            // A bare number is taken as minutes and stored unchanged, "5" giving "5".
            main.Type("tbPresetTimer", "5");
            main.Call("btnAddPresetToTheList_Click", null, EventArgs.Empty);
            Assert.Equal("5", Collection()[0].Find(p => p.N == "21").V);

            // Loads row 0 back into the editor.
            main.Call("CreateEditPreset", (int?)0);
            Assert.Equal("00:05", main.Text("tbPresetTimer"));
            // Typing "x" raises at least one message box, and the next line checks that the box
            // still holds the stored RMS value.
            Assert.NotEmpty(main.Answering(() => main.Type("tbPresetOutRMS", "x")));
            Assert.Equal(Collection()[0].Find(p => p.N == "15").V, main.Text("tbPresetOutRMS"));
            // "1:30" is stored as 90 minutes and shown in the grid as "01:30".
            main.Type("tbPresetTimer", "1:30");
            main.Call("btnChangePresetInTheList_Click", null, EventArgs.Empty);
            // Changing a preset replaces its entry rather than adding one.
            Assert.Single(Collection());
            Assert.Equal("90", Collection()[0].Find(p => p.N == "21").V);
            Assert.Equal("01:30", main.Ui.Run(() => Grid().Rows[0].Cells[6].Value));
            // The QR picture must equal a QR code made afresh from the edited preset's string, so
            // an edit redraws the code.
            Assert.Equal(main.Ui.Run(() => Png(Helper.createQRCode((string)Priv.Call(main.Form, "stringifyPreset", Collection()[0])))),
                main.Ui.Run(() => Png(main.Control<PictureBox>("pbQrCode").Image)));

            // The earlier openings' fields still listen to the same boxes.
            main.Call("btnCreatePreset_Click", null, EventArgs.Empty);
            // By now the editor has been opened three times, yet "25:00" brings up exactly one
            // message and the box keeps "00:10".
            Assert.Single(main.Answering(() => main.Type("tbPresetTimer", "25:00")));
            Assert.Equal("00:10", main.Text("tbPresetTimer"));
            main.Call("btnAddPresetToTheList_Click", null, EventArgs.Empty);
            Assert.Equal("10", Collection()[1].Find(p => p.N == "21").V);
        }

        [Fact]
        public void PresetList_MovesAndRemovalsKeepGridAndCollectionInStep()
        {
            Open(PresetFile(CurrentPreset("1"), CurrentPreset("2"), CurrentPreset("3")), true);
            main.Ui.Run(() => { Grid().ClearSelection(); Grid().Rows[0].Selected = true; });
            main.Call("moveRowDown");
            main.Ui.Run(() => { Grid().ClearSelection(); Grid().Rows[2].Selected = true; });
            main.Call("moveRowUp");
            main.Call("removeRow", 0);

            string[] grid = main.Ui.Run(() => Grid().Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[6].Value).ToArray());
            Assert.Equal(new[] { "00:03", "00:01" }, grid);
            Assert.Equal(new[] { "3", "1" }, Collection().Select(p => p.Find(x => x.N == "21").V));
            Assert.Equal(new[] { "1", "2" }, main.Ui.Run(() => Grid().Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[3].Value).ToArray()));

            main.Call("btnClearList_Click", null, EventArgs.Empty);
            Assert.Equal(0, main.Ui.Run(() => Grid().Rows.Count));
            Assert.Empty(Collection());
        }

        [Fact]
        public void Run_StartsEachTickedPresetInTurnAndUnlocksAfterwards()
        {
            // The third preset's timer is 0: the generator takes its own (21), here one minute.
            main.Write("21", "1");
            // Three presets of 1, 2 and 0 minutes; the next line unticks the second, so only the
            // first and third should run.
            Open(PresetFile(CurrentPreset("1"), CurrentPreset("2"), CurrentPreset("0")), true);
            // Cell 0 holds the tick that decides whether a row is run.
            main.Ui.Run(() => Grid().Rows[1].Cells[0].Value = false);
            var starts = new List<string>();
            int ends = 0;
            string status = null;

            main.Call("btnRunCollection_Click", null, EventArgs.Empty);
            // Each time register 03 turns to 5, a start is recorded with the loader label's text.
            // Each drop from 5 to 0 while isPresetRunning is still set counts as an end. Polling
            // stops once isPresetRunning clears, or after the limit of 60.
            bool ended = main.Ui.PumpUntil(() =>
            {
                string now = main.Handler.getValue("03");
                if (now == "5" && status != "5")
                    starts.Add(main.Control<Label>("lblLoader").Text);
                // The generator's timer ran out while the run still waited on the preset.
                if (now == "0" && status == "5" && Priv.Get<bool>(main.Form, "isPresetRunning"))
                    ends++;
                status = now;
                return !Priv.Get<bool>(main.Form, "isPresetRunning");
            }, 60);
            // Puts the generator timer back to 10 so later tests read the usual "00:10".
            main.Write("21", "10");

            Assert.True(ended);
            // The last character of the loader text is the preset number: presets 1 and 3 started
            // and 2 was skipped.
            Assert.Equal(new[] { "1", "3" }, starts.Select(text => text.Substring(text.Length - 1)));
            // Both presets that ran ended on the generator's own timer, the 0-minute one using the
            // 1 minute written first.
            Assert.Equal(2, ends);
            Assert.Equal(strings.collectionStopped, main.Text("lblLoader"));
            Assert.True(main.Ui.Run(() => main.Control<Button>("btnChoosePreset").Enabled));
            Assert.Equal("0", main.Register("03"));
            Assert.Equal("300", main.Register("14"));
        }

        [Fact]
        public void RunObserver_AStopAskedForWhileItSleptCancelsTheRun()
        {
            // The stop has already ended the running preset: the generator's timer (20) reads 0.
            var observer = new BackgroundWorker { WorkerSupportsCancellation = true };
            // CancelAsync on a worker that supports cancellation sets CancellationPending before
            // DoWork is entered, so the observer sees the stop at its first check.
            observer.CancelAsync();
            var work = new DoWorkEventArgs(0);
            main.Ui.Run(() =>
            {
                // One chosen preset and a started run are the state the observer expects while it
                // waits on a preset.
                Priv.Set(main.Form, "ChosenPresets", new List<int> { 0 });
                Priv.Set(main.Form, "isStarted", true);
                wfSelveNo.updateParameterValue("20", "0");
                // DoWork is called directly instead of through RunWorkerAsync, so it finishes on
                // this thread and work.Cancel can be read right after.
                Priv.Call(main.Form, "presetObserver_DoWork", observer, work);
            });
            Assert.True(work.Cancel);
        }
    }
}
