// Replacement for USBClassLibrary (Windows USB notification and enumeration), which no registry
// here serves. The attached adapters are the lines "VID PID PORT" (hex) of the device table named
// by SELVENO_USB_DEVICES (default /tmp/selveno-usb-devices); a line counts while its PORT exists.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace USBClassLibrary
{
    public class USBClass
    {
        public class DeviceProperties
        {
            public uint VID;
            public uint PID;
            public string COMPort;
        }

        public class USBDeviceEventArgs : EventArgs
        {
        }

        public delegate void USBDeviceEventHandler(object sender, USBDeviceEventArgs e);

        public event USBDeviceEventHandler USBDeviceAttached;
        public event USBDeviceEventHandler USBDeviceRemoved;

        private Timer timer;
        private List<string> lastDevices;

        /// <summary>
        /// Starts or stops a one-second timer on the calling thread that compares the attached
        /// devices with the last tick's; it stops by itself once the window is gone.
        /// </summary>
        public bool RegisterForDeviceChange(bool register, IntPtr windowHandle)
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
            if (!register)
                return true;
            lastDevices = AttachedLines();
            timer = new Timer { Interval = 1000 };
            timer.Tick += (sender, e) =>
            {
                Control window = Control.FromHandle(windowHandle);
                if (window == null || window.IsDisposed)
                {
                    RegisterForDeviceChange(false, windowHandle);
                    return;
                }
                List<string> devices = AttachedLines();
                bool came = devices.Except(lastDevices).Any();
                bool went = lastDevices.Except(devices).Any();
                lastDevices = devices;
                if (came && USBDeviceAttached != null)
                    USBDeviceAttached(this, new USBDeviceEventArgs());
                if (went && USBDeviceRemoved != null)
                    USBDeviceRemoved(this, new USBDeviceEventArgs());
            };
            timer.Start();
            return true;
        }

        /// <summary>
        /// Windows device messages do not come here; the table is watched by the timer instead.
        /// </summary>
        public void ProcessWindowsMessage(int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
        }

        public static bool GetUSBDevice(uint VID, uint PID, ref List<DeviceProperties> listOfDeviceProperties, bool getCOMPort)
        {
            listOfDeviceProperties.Clear();
            foreach (string[] fields in AttachedLines().Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)))
            {
                if (uint.Parse(fields[0], NumberStyles.HexNumber) == VID && uint.Parse(fields[1], NumberStyles.HexNumber) == PID)
                    listOfDeviceProperties.Add(new DeviceProperties { VID = VID, PID = PID, COMPort = getCOMPort ? fields[2] : null });
            }
            return listOfDeviceProperties.Count > 0;
        }

        private static List<string> AttachedLines()
        {
            string table = Environment.GetEnvironmentVariable("SELVENO_USB_DEVICES");
            if (string.IsNullOrEmpty(table))
                table = "/tmp/selveno-usb-devices";
            List<string> result = new List<string>();
            try
            {
                foreach (string line in File.ReadAllLines(table))
                {
                    string[] fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (fields.Length == 3 && File.Exists(fields[2]))
                        result.Add(string.Join(" ", fields));
                }
            }
            catch (IOException)
            {
            }
            return result;
        }
    }
}
