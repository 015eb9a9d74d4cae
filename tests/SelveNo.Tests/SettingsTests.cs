/*
 * Exercises the generator settings panel through typed text, checkboxes and the mode combo. A
 * valid entry writes the matching register. A bad one raises the wrongValue message and leaves
 * both the box and the register unchanged. Mode, modulation and Fibonacci switch dependent fields
 * on and off. The generator and window carry over between tests, so each test types back the
 * values it changed, and the constructor reopens the panel first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SelveNo;
using Xunit;

namespace SelveNo.Tests
{
    public class SettingsTests
    {
        private readonly MainWindow main = MainWindow.Get();

        public SettingsTests()
        {
            main.Call("btnGenSettings_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Reads any property of a named control inside main.Ui.Run.
        /// </summary>
        private T On<T>(string control, Func<Control, T> get)
        {
            return main.Ui.Run(() => get(main.Control<Control>(control)));
        }

        [Fact]
        public void SettingsPanel_ShowsTheRegistersAndWritesAValueTyped()
        {
            Assert.Equal("00:10", main.Text("tbTimer1"));
            main.Type("tbPhase", "45");
            Assert.Equal("45", main.Register("19"));
            main.Type("tbPhase", "0");
        }

        [Fact]
        public void ValueOutOfRangeOrNotANumber_IsRefusedWithTheWrongValueMessage()
        {
            // Covers one value over its range, one that is not a number and one time past its
            // limit ("25:00").
            foreach (var typed in new[] { new[] { "tbPhase", "999" }, new[] { "tbAMDepth", "abc" }, new[] { "tbTimer2", "25:00" } })
            {
                string before = main.Text(typed[0]);
                Assert.Equal(new List<string> { strings.wrongValue }, main.Answering(() => main.Type(typed[0], typed[1])));
                Assert.Equal(before, main.Text(typed[0]));
            }
            // The registers still hold their earlier values of 0, 50 and 20, so none of the
            // refused values reached the generator.
            Assert.Equal("0", main.Register("19"));
            Assert.Equal("50", main.Register("27"));
            Assert.Equal("20", main.Register("22"));
        }

        [Fact]
        public void TimeFields_TakeHoursAndMinutesOrABareNumber()
        {
            // "1:30" becomes 90 minutes, and the box is redisplayed as "01:30".
            main.Type("tbTimer2", "1:30");
            Assert.Equal("90", main.Register("22"));
            Assert.Equal("01:30", main.Text("tbTimer2"));
            // For the on-interval a bare number counts as hours, so "2" is written as 120; for
            // tbTimer2 a bare "20" stays 20 minutes.
            main.Type("tbOnInterval", "2");
            Assert.Equal("120", main.Register("25"));
            main.Type("tbTimer2", "20");
            Assert.Equal("20", main.Register("22"));
            main.Type("tbOnInterval", "1:00");
            // "24:00" is accepted here and written as 1440 minutes.
            main.Type("tbTimer3", "24:00");
            Assert.Equal("1440", main.Register("23"));
            main.Type("tbTimer3", "30");
        }

        [Fact]
        public void ModeModulationAndFibonacci_WriteTheirRegistersAndSwitchTheirFields()
        {
            // Mode 2 enables pManualProfi and mode 1 disables it again.
            main.Ui.Run(() => ((ComboBox)main.Control<Control>("cbMode")).SelectedValue = 2);
            Assert.Equal("2", main.Register("35"));
            Assert.True(On("pManualProfi", c => c.Enabled));
            main.Ui.Run(() => ((ComboBox)main.Control<Control>("cbMode")).SelectedValue = 1);
            Assert.False(On("pManualProfi", c => c.Enabled));

            // Modulation on writes 1 to register 26, enables the depth box and disables the PWM
            // box.
            main.Ui.Run(() => ((CheckBox)main.Control<Control>("cboModulation")).Checked = true);
            Assert.Equal("1", main.Register("26"));
            Assert.True(On("tbAMDepth", c => c.Enabled));
            Assert.False(On("tbAMPWM", c => c.Enabled));
            // Fibonacci on writes 1 to register 61 and disables both the depth box and the
            // modulation checkbox.
            main.Ui.Run(() => ((CheckBox)main.Control<Control>("cboFibonacci")).Checked = true);
            Assert.Equal("1", main.Register("61"));
            Assert.False(On("tbAMDepth", c => c.Enabled));
            Assert.False(On("cboModulation", c => c.Enabled));
            main.Ui.Run(() => ((CheckBox)main.Control<Control>("cboFibonacci")).Checked = false);
            main.Ui.Run(() => ((CheckBox)main.Control<Control>("cboModulation")).Checked = false);
            Assert.Equal("0", main.Register("26"));
        }

        [Fact]
        public void FactorySettings_BringTheDefaultsBack()
        {
            // The register is changed directly and the timer through the box, so the defaults must
            // reach both the generator and the panel.
            main.Write("16", "650");
            main.Type("tbTimer4", "2:05");
            main.Call("btnSetDefault_Click", null, EventArgs.Empty);
            Assert.Equal("500", main.Register("16"));
            Assert.Equal("500", main.Text("tbOutRMSMid"));
            Assert.Equal("00:40", main.Text("tbTimer4"));
        }

        [Fact]
        public void AdvancedRms_OpensOverTheSettingsAndComputesTheThirdDuration()
        {
            main.Call("btnShowAdvRMS_Click", null, EventArgs.Empty);
            Assert.True(On("tpOverlay", c => c.Visible));
            // The first duration goes to register 88, and the third is worked out from it: 20
            // gives 50 in lblAdvRMSDurationValue3.
            main.Type("tbAdvRMSDuration1", "20");
            Assert.Equal("20", main.Register("88"));
            Assert.Equal("50", main.Text("lblAdvRMSDurationValue3"));
            main.Type("tbAdvRMSDuration1", "30");
            main.Call("tpOverlay_Click", null, EventArgs.Empty);
            Assert.False(On("tpOverlay", c => c.Visible));
        }

        [Fact]
        public void EepromBackup_TheSavedTextLoadsBackIntoTheGenerator()
        {
            // The backup text is built like a preset file from the settings as they are now,
            // before registers 16 and 10 are changed below.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, main.Ui.Run(() =>
                Helper.Reverse(Helper.Base64Encode((string)Priv.Call(main.Form, "stringifyPreset", Priv.Call(main.Form, "createPresetList"))))));
            main.Write("16", "650");
            main.Write("10", "2");
            main.Ui.Run(() => Priv.Get<OpenFileDialog>(main.Form, "openEEPROMFile").FileName = file);

            // Loading must show exactly one message, the completion notice, and bring back 500 and
            // 0.
            var boxes = main.Answering(() => Priv.Call(main.Form, "btnLoadPreset_Click", null, EventArgs.Empty));

            Assert.Equal(new List<string> { strings.LoadingInEEPROMCompleted }, boxes);
            Assert.Equal("500", main.Register("16"));
            Assert.Equal("0", main.Register("10"));
            Assert.Equal("500", main.Text("tbOutRMSMid"));
        }

        [Theory]
        [InlineData("2.46", true, "2.5")]
        [InlineData("0", true, "0.1")]
        [InlineData("12.7", false, "13")]
        public void ParameterTb_WritesTheTextRoundedToItsKind(string text, bool isDecimal, string written)
        {
            Assert.Equal(written, main.Ui.Run(() =>
                new ParameterTb(main.Handler, "99", "03", new TextBox { Text = text }, 0.1, 100, isDecimal).getCurrentWritableValue()));
        }

        [Theory]
        [InlineData("1:30", false, "90")]
        [InlineData("45", false, "45")]
        [InlineData("24:00", true, "1440")]
        [InlineData("2", true, "120")]
        public void ParameterTbTime_WritesMinutes(string text, bool isOnTimer, string written)
        {
            Assert.Equal(written, main.Ui.Run(() =>
                new ParameterTbTime(main.Handler, "99", "03", new TextBox { Text = text }, isOnTimer).getCurrentWritableValue()));
        }
    }
}
