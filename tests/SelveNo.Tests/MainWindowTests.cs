using System;
using System.Windows.Forms;
using SelveNo;
using Xunit;

namespace SelveNo.Tests
{
    public class MainWindowTests
    {
        private readonly MainWindow main = MainWindow.Get();

        [Fact]
        public void Start_ReadsTheFirmwareAndEveryParameterOnce()
        {
            Assert.Equal(12, wfSelveNo.IntCurrentFirmwareVersion);
            Assert.EndsWith("12", main.Text("lblFirmware"));
            Assert.Equal(main.Generator.Port, main.Text("lblStatusComPort"));
            Assert.Equal("85", main.Text("lblStatusCoilQuality"));
            Assert.Equal("500", main.Text("tbOutRMSMid"));
        }

        [Fact]
        public void StartButton_StartsAndStopsTheGenerator()
        {
            main.Tick();
            main.Call("btnStart_Click", null, EventArgs.Empty);
            // Register 03 reads 5 while generating, 4 paused and 0 stopped.
            Assert.Equal("5", main.Register("03"));
            main.Tick();
            Assert.Equal(strings.generation, main.Text("lblStatus"));
            main.Call("btnStart_Click", null, EventArgs.Empty);
            Assert.Equal("0", main.Register("03"));
        }

        [Fact]
        public void PauseButton_PausesAndResumesARunningGenerator()
        {
            main.Write("04", "");
            main.Tick();
            main.Call("btnPause_Click", null, EventArgs.Empty);
            Assert.Equal("4", main.Register("03"));
            Assert.Equal(">>", main.Text("btnPause"));
            main.Call("btnPause_Click", null, EventArgs.Empty);
            Assert.Equal("5", main.Register("03"));
            main.Write("05", "");
            main.Tick();
        }

        [Fact]
        public void PollTick_ShowsAValueChangedOnTheGenerator()
        {
            main.Write("39", "20.5");
            main.Tick();
            Assert.Equal("20.5", main.Text("lblStatusVolt"));
            // Puts 39 back for later tests.
            main.Write("39", "12.5");
        }

        [Fact]
        public void PowerSlider_WritesTheCoilCurrentAndItsCheckboxTakesTheMaximum()
        {
            main.Ui.Run(() =>
            {
                var slider = main.Control<TrackBar>("tbrPower");
                slider.Value = 250;
                // Setting Value raises ValueChanged but not Scroll, so Scroll is raised here as a
                // drag would.
                Priv.Raise(slider, "OnScroll", EventArgs.Empty);
            });
            Assert.Equal("250", main.Register("14"));
            Assert.Equal("250 " + strings.mA, main.Text("lblPowerCurrent"));
            main.Tick();
            int maximum = main.Ui.Run(() =>
            {
                var box = main.Control<CheckBox>("cbPowerMax");
                // Unchecking first makes CheckedChanged fire even if the box was already checked.
                box.Checked = false;
                box.Checked = true;
                return main.Control<TrackBar>("tbrPower").Maximum;
            });
            Assert.Equal(250, maximum);
            // Puts the coil current back to 300, the value the preset run test expects afterwards.
            main.Write("14", "300");
        }

        [Fact]
        public void BeeperOnCurrent_WritesRegister58()
        {
            main.Ui.Run(() => main.Control<CheckBox>("cboBeepCurrent").Checked = true);
            Assert.Equal("1", main.Register("58"));
            main.Ui.Run(() => main.Control<CheckBox>("cboBeepCurrent").Checked = false);
            Assert.Equal("0", main.Register("58"));
        }

        [Fact]
        public void ParameterNewerThanTheFirmware_ShowsADashAndIsNotRead()
        {
            string firmware = Program.CurrentFirmwareVersion;
            try
            {
                // The parameter below needs firmware 11, so with 10 it is not read.
                Program.CurrentFirmwareVersion = "10";
                var box = main.Ui.Run(() =>
                {
                    var tb = new TextBox();
                    tb.CreateControl();
                    var parameter = new ParameterTb(main.Handler, "6000", "11", tb, 10, 900, true);
                    Assert.Null(parameter.Read());
                    return tb;
                });
                Assert.Equal("-", box.Text);
                Assert.True(box.ReadOnly);
            }
            finally
            {
                Program.CurrentFirmwareVersion = firmware;
            }
        }

        [Fact]
        public void AboutButton_BringsTheAboutPanelToTheFront()
        {
            int index = main.Ui.Run(() =>
            {
                Priv.Call(main.Form, "btnAbout_Click", null, EventArgs.Empty);
                return main.Form.Controls.GetChildIndex(main.Control<Panel>("pAbout"));
            });
            // Child index 0 is the front of the z-order.
            Assert.Equal(0, index);
        }
    }
}
