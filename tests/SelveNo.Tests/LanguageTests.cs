using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SelveNo;
using Xunit;

namespace SelveNo.Tests
{
    public class LanguageTests
    {
        [Theory]
        [InlineData("en", "Generator not found", "Quit")]
        [InlineData("de", "Generator nicht gefunden", "Beenden")]
        public void UiCulture_ChoosesTheStringsAndTheSplashTexts(string language, string notFound, string quit)
        {
            MainWindow main = MainWindow.Get();
            // An empty device table lists no generator, so the splash shows its not-found text.
            Environment.SetEnvironmentVariable("SELVENO_USB_DEVICES", Path.GetTempFileName());
            try
            {
                string[] texts = main.Ui.Run(() =>
                {
                    CultureInfo before = Thread.CurrentThread.CurrentUICulture;
                    // The strings and the splash read the current thread's UI culture; it is put
                    // back so later work on this thread keeps the run's language.
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(language);
                    try
                    {
                        using (var splash = new wfSplash())
                            return new[] { strings.generatorNotFound, Priv.Get<Label>(splash, "lblSplashInfo").Text, Priv.Get<Button>(splash, "btnQuit").Text };
                    }
                    finally
                    {
                        Thread.CurrentThread.CurrentUICulture = before;
                    }
                });
                Assert.Equal(new[] { notFound, notFound, quit }, texts);
            }
            finally
            {
                // Restores the run's device table for the other tests.
                Environment.SetEnvironmentVariable("SELVENO_USB_DEVICES", MainWindow.Table);
            }
        }

        [Theory]
        [InlineData(1, "warning", "info")]
        [InlineData(3, "debug", null)]
        [InlineData(7, "error", "warning")]
        public void Logger_WritesLinesAtOrBelowItsLevel(int level, string written, string dropped)
        {
            // A fresh folder, so lines from earlier loggers do not count.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var logger = new Logger(level, folder);
            logger.Error("error");
            logger.Warning("warning");
            logger.Info("info");
            logger.Debug("debug");
            string log = File.ReadAllText(Path.Combine(folder, "SelveNo.log"));
            // The leading space and the line end keep one level's word from matching inside
            // another line.
            Assert.Contains(" " + written + Environment.NewLine, log);
            if (dropped != null)
                Assert.DoesNotContain(" " + dropped + Environment.NewLine, log);
        }
    }
}
