/*
 * Checks how the splash finds the generator, with SELVENO_USB_DEVICES pointed at a temp table
 * file. A Generator double created on the same file stands for a plugged-in device while it lives.
 * WithSplash sets the variable before the splash is built and runs the check. It then closes any
 * port the splash opened, disposes the splash on the UI thread and restores MainWindow.Table for
 * the other tests.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SelveNo;
using Xunit;

namespace SelveNo.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Opens a splash on its own thread with the device table given, runs the check, then
        /// closes the splash's port and puts the run's table back.
        /// </summary>
        private static void WithSplash(string table, Action<UiThread, wfSplash> check)
        {
            UiThread ui = MainWindow.Get().Ui;
            // Set before the splash is made, since it looks for devices as it opens: the not-found
            // test reads its result without any further call.
            Environment.SetEnvironmentVariable("SELVENO_USB_DEVICES", table);
            wfSplash splash = null;
            try
            {
                splash = ui.Run(() => { var s = new wfSplash(); s.Show(); return s; });
                check(ui, splash);
            }
            finally
            {
                // SerialHandler stays null when no generator was found, so there is no port to
                // close.
                if (splash != null && splash.SerialHandler != null)
                    splash.SerialHandler.SerialPort.Close();
                if (splash != null)
                    ui.Run(() => splash.Dispose());
                Environment.SetEnvironmentVariable("SELVENO_USB_DEVICES", MainWindow.Table);
            }
        }

        private static bool Shown(UiThread ui, wfSplash splash, string button)
        {
            // A button counts as offered only when it is both visible and enabled.
            return ui.Run(() => Priv.Get<Button>(splash, button).Visible && Priv.Get<Button>(splash, button).Enabled);
        }

        [Fact]
        public void Splash_FindsTheGeneratorTestsTheLinkAndOffersOK()
        {
            string table = Path.GetTempFileName();
            // The double exists before the splash opens, so the generator is already present at
            // the first search.
            using (var generator = new Generator(table))
                WithSplash(table, (ui, splash) =>
                {
                    // A device event that looks again while the link test still runs.
                    ui.Run(() => splash.Loader());
                    // Waits up to 5 for btnOK to appear while the link test ends.
                    Assert.True(ui.PumpUntil(() => Priv.Get<Button>(splash, "btnOK").Visible, 5));
                    Assert.True(Shown(ui, splash, "btnOK"));
                    Assert.Equal(generator.Port, splash.SerialHandler.PortName);
                    Assert.Contains(strings.connected, ui.Run(() => Priv.Get<Label>(splash, "lblSplashInfo").Text));
                    Assert.Contains(generator.Port, ui.Run(() => Priv.Get<Label>(splash, "lblSplashInfo").Text));
                });
        }

        [Fact]
        public void Splash_WithoutGenerator_SaysNotFoundAndOffersRepeatAndQuit()
        {
            // An empty table file means no device, so the splash must say not found.
            WithSplash(Path.GetTempFileName(), (ui, splash) =>
            {
                Assert.Equal(strings.generatorNotFound, ui.Run(() => Priv.Get<Label>(splash, "lblSplashInfo").Text));
                Assert.True(Shown(ui, splash, "btnRepeat"));
                Assert.True(Shown(ui, splash, "btnQuit"));
                Assert.False(Shown(ui, splash, "btnOK"));
            });
        }

        [Fact]
        public void Splash_PicksUpAGeneratorPluggedInWhileItIsOpenAndAgainAfterAnUnplug()
        {
            string table = Path.GetTempFileName();
            WithSplash(table, (ui, splash) =>
            {
                Assert.False(Shown(ui, splash, "btnOK"));
                // Two plug-and-unplug rounds: each new double must be found, and disposing it must
                // hide btnOK again.
                for (int plug = 0; plug < 2; plug++)
                {
                    using (var generator = new Generator(table))
                    {
                        Assert.True(ui.PumpUntil(() => Priv.Get<Button>(splash, "btnOK").Visible, 5));
                        Assert.Equal(generator.Port, splash.SerialHandler.PortName);
                    }
                    Assert.True(ui.PumpUntil(() => !Priv.Get<Button>(splash, "btnOK").Visible, 5));
                }
            });
        }
    }
}
