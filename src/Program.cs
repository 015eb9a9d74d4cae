using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SelveNo
{
    static class Program
    {
        public static Logger Logger;
        public static string CurrentFirmwareVersion;
        public static string publicLang;

        /// <summary>
        /// The saved language ("ru" when none is saved) sets the UI culture; the splash finds and
        /// tests the generator, and on OK the main window runs on the splash's SerialHandler.
        /// </summary>
        [STAThread]
        static void Main()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\SelveNo");
            publicLang = key == null ? null : key.GetValue("DefaultLanguage") as string;
            if (key != null)
                key.Close();
            publicLang = string.IsNullOrEmpty(publicLang) ? "ru" : publicLang;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(publicLang);
            Logger = new Logger();

            wfSplash splash = new wfSplash();
            if (splash.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new wfSelveNo(splash.SerialHandler));
            }
        }
    }
}
