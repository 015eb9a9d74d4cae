using System;
using System.Collections.Generic;
using System.Threading;
using SelveNo;
using Xunit;

namespace SelveNo.Tests
{
    public class BioResTests
    {
        private readonly MainWindow main = MainWindow.Get();

        [Fact]
        public void BioResPanel_ReadsAndWritesItsRegisters()
        {
            main.Call("btnBioRes_Click", null, EventArgs.Empty);
            Assert.Equal("200", main.Text("tbBioResFreqStop"));
            main.Type("tbBioResFreqStart", "150");
            Assert.Equal("150", main.Register("6000"));
            // Puts the start frequency back to 100 for the tests that follow on the shared window.
            main.Type("tbBioResFreqStart", "100");
        }

        [Fact]
        public void BioResReset_BringsTheDefaultsBack()
        {
            main.Write("6001", "300");
            main.Call("btnBioResSetToDefault_Click", null, EventArgs.Empty);
            Assert.Equal("200", main.Register("6001"));
            Assert.Equal("200", main.Text("tbBioResFreqStop"));
        }

        [Fact]
        public void BioResButton_WithFirmware10_AsksForANewerFirmware()
        {
            using (var window = new OtherWindow("--firmware", "10"))
            {
                // The other window runs on the run's window thread, so that thread's Answering
                // sees its boxes.
                var boxes = main.Answering(() => window.Call("btnBioRes_Click", null, EventArgs.Empty));
                Assert.Equal(new List<string> { strings.bioResFirmwareShouldBeHigher }, boxes);
                // With firmware 10 the panel's boxes hold a dash instead of a value read.
                Assert.Equal("-", window.Text("tbBioResFreqStart"));
            }
        }

        [Fact]
        public void BioMode_RefusesTheOtherPanelsAndCountsTheEstimate()
        {
            using (var window = new OtherWindow("--mode", "bio", "--tick", "0.2"))
            {
                window.Call("timerRead_Tick", null, EventArgs.Empty);
                var boxes = main.Answering(() => window.Call("btnGenSettings_Click", null, EventArgs.Empty));
                Assert.Equal(new List<string> { strings.BioResOnly }, boxes);

                window.Call("btnBioRes_Click", null, EventArgs.Empty);
                window.Call("timerRead_Tick", null, EventArgs.Empty);
                // Raises the stop frequency so the estimate has a span: 100 to 250.
                window.Handler.setValue("6001", "250");
                window.Call("timerRead_Tick", null, EventArgs.Empty);
                Assert.Equal(strings.counting, window.Text("lblBioResCountedTime"));
                Thread.Sleep(1000);
                window.Call("timerRead_Tick", null, EventArgs.Empty);
                // 6006 x ((6001 - 6000) / 6002 + 1) = 5 x (150 / 1.5 + 1) = 505 seconds
                Assert.Equal(TimeSpan.FromSeconds(505).ToString(), window.Text("lblBioResCountedTime"));
                window.Handler.setValue("6011", "40000");
                window.Call("timerRead_Tick", null, EventArgs.Empty);
                Assert.Equal(TimeSpan.FromSeconds(40000).ToString(), window.Text("lblBioResCountedTime"));
            }
        }
    }
}
