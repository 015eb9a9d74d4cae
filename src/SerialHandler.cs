/*
 * Drives a request/reply exchange over a serial line at 115200 baud, 8N1, ASCII. Callers send a
 * command through getValue or setValue, which frame it with Helper.BuildCommand, write it and
 * busy-wait until the receive handler marks a reply as handled. The handler runs on the port's
 * event thread, or on a polling thread under Mono. It reads one carriage-return-terminated frame,
 * forwards each key/value pair to wfSelveNo.updateParameterValue and keeps the value in
 * lastResponse for getValue. Volatile flags carry the hand-off between the two threads, and
 * repeated timeouts with no incoming frame close the port and relaunch the executable.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace SelveNo
{
    public class SerialHandler
    {
        public SerialPort SerialPort;

        /// <summary>
        /// Number of timed-out requests tolerated in a row; retry counts them, and the receive
        /// handler resets that count on each frame.
        /// </summary>
        private const int maxRetry = 5;

        private string portName;
        public string PortName { get { return portName; } }

        /// <summary>
        /// Raw text of the last frame read, without its carriage return, used mainly in Send's log
        /// lines.
        /// </summary>
        private string responses;
        // Written by the thread that reads the port and read by the caller's thread.
        private volatile string lastResponse;
        private string responseKey;
        private string responseValue;
        private string cleanMessage;

        /// <summary>
        /// Send clears this before writing and the receive handler sets it once a frame is
        /// processed; Send's wait loop spins on it.
        /// </summary>
        private volatile bool isDataReceived;
        /// <summary>
        /// Set by testConnection and cleared by the handler, which then skips parsing that frame.
        /// </summary>
        private volatile bool isTest;
        private bool testResult;
        public bool isTested = false;
        /// <summary>
        /// Static, so writes from Send are serialized across every SerialHandler instance, not just
        /// this port.
        /// </summary>
        private static object writeLock = new object();

        private System.Diagnostics.Stopwatch stopwatch;
        
        private int retry;

        private Logger Logger = Program.Logger;

        public SerialHandler(string COMport)
        {
            portName = COMport;
            SerialPort = new SerialPort();
            SerialPort.BaudRate = 115200;
            SerialPort.PortName = COMport;
            SerialPort.WriteTimeout = 2000;
            SerialPort.ReadTimeout = 2000;
            SerialPort.StopBits = StopBits.One;
            SerialPort.Parity = Parity.None;
            SerialPort.DataBits = 8;
            SerialPort.Encoding = Encoding.GetEncoding("ASCII");

            // The port is opened here, so an exception from Open, such as a missing or busy port,
            // reaches whoever constructs the handler.
            if (!SerialPort.IsOpen) { SerialPort.Open(); }
            SerialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            SerialPort.ErrorReceived += new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
            // Mono's SerialPort never raises DataReceived, so a background thread polls for it.
            if (Type.GetType("Mono.Runtime") != null)
            {
                new Thread(pollReceived) { IsBackground = true }.Start();
            }

                     
        }

        /// <summary>
        /// Hands the received data to serialPort_DataReceived until the port is closed or gone.
        /// </summary>
        private void pollReceived()
        {
            try
            {
                while (SerialPort.IsOpen)
                {
                    if (SerialPort.BytesToRead > 0)
                    {
                        // The event arguments are null here; the handler never reads them.
                        serialPort_DataReceived(SerialPort, null);
                    }
                    else
                    {
                        Thread.Sleep(5);
                    }
                }
            }
            catch (Exception) { }
        }

        private void serialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            Logger.Error("SerialPort Error caught "+e.EventType.ToString());
        }

        private bool Send(string request)
        {
            byte[] BtSendData = Helper.BuildCommand(request);
            // Reset before the write so the loop below waits for a frame handled after this point.
            isDataReceived = false;
            bool isAnswered = true;
            string streamedContent = "";

            try
            {
                lock (writeLock)
                {
                    SerialPort.Write(BtSendData, 0, BtSendData.Length);
                }
            }
            catch (Exception e)
            {
                Logger.Error(" Exception: " + e.ToString() + " Sent: " + request + "; Received: " + responses);
                if (!SerialPort.IsOpen) { restartApplication(); }
               
            }

            stopwatch = System.Diagnostics.Stopwatch.StartNew();

            // Busy loop with no sleep; it ends when the handler sets isDataReceived, or through
            // the timeout branch.
            while (!isDataReceived)
            {
                if (stopwatch.ElapsedMilliseconds > 1500)
                {
                    // retry only drops back to zero when a frame arrives, so with maxRetry 5 the
                    // first five timeouts in a row raise it from 1 to 5, and the sixth closes the
                    // port and restarts.
                    if (retry < maxRetry)
                    {
                        retry++;
                        // The figure is retry times the 1.5 s timeout, for example 4.5 s on the
                        // third retry.
                        Logger.Warning("Waiting right answer more then " + (retry * 1.5) + " seconds, skipping... Sent: " + request + "; Received: " + responses);
                        // After a timeout the request is sent again once, and the wait ends
                        // without a reply: Send returns false.
                        isDataReceived = true;
                        isAnswered = false;
                        try
                        {
                            // Bytes already buffered are read out so they are not taken as the
                            // reply to the resend; they are only logged if that write fails.
                            streamedContent = this.SerialPort.ReadExisting();
                            SerialPort.Write(BtSendData, 0, BtSendData.Length);
                        }
                        catch (Exception e)
                        {
                            if (!string.IsNullOrEmpty(streamedContent)) 
                            {
                                Logger.Debug(" Stream and buffer content: " + streamedContent);
                            }
                            Logger.Error(" Exception: " + e.ToString() + ". Could not sent new request. Sent: " + request + "; Received: " + responses);
                        }

                    }
                    else
                    {
                        Logger.Warning("No answer from Generator, closing port");
                        try
                        {
                            SerialPort.Close();
                        }
                        catch (Exception e)
                        {
                            Logger.Error("Cannot close port. " + e.Message);                            
                        }

                        restartApplication();
                    }
                }
            }
            return isAnswered;

        }

        private void restartApplication()
        {
            Logger.Warning("Restarting Application");
            // A new instance is launched before this one shuts down; Environment.Exit then ends
            // the process with code 0, whatever threads are still running.
            System.Diagnostics.Process.Start(System.Windows.Forms.Application.ExecutablePath);
            System.Windows.Forms.Application.Exit();
            Environment.Exit(0);
        }


        public string getValue(string commandNumber)
        {
            // A request left unanswered gives null, not the previous request's value.
            if (Send(commandNumber))
            {
                return lastResponse;
            }
            return null;
        }
        
        public void setValue(string commandNumber, string value)
        {
            // The value is appended straight onto the command number, and whether the write was
            // answered is not passed back.
            Send(commandNumber + value);
        }

        public bool testConnection()
        {
            Logger.Info("Called connection test");
            // Written directly, without BuildCommand framing or the write lock.
            byte[] testCommand = { 0x3A, 0x30, 0x32, 0x0D };
            bool result = false;

            isTest = true;
            try
            {
                SerialPort.Write(testCommand, 0, testCommand.Length);

                // The reply must be handled within this 50 ms window; the result is true only if
                // the handler has cleared isTest by then.
                Thread.Sleep(50);

                result = !isTest;
            }
            catch (Exception ex)
            {
                Logger.Error("Connection failed due to following reason:" + ex.Message);
                result = false;
            }
            Logger.Info("Connection Test finished with result of " + result.ToString());
            return result;
        }


        void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Any incoming frame, answer or not, resets the timeout count that Send uses.
            retry = 0;
            int cutCount = 2;
            // Blocks until a carriage return arrives, or throws after the 2000 ms ReadTimeout; a
            // frame left without one ends this read quietly. Any leftover bytes stay in the buffer
            // for the next event.
            try { responses = SerialPort.ReadTo("\r"); }
            catch (TimeoutException) { return; }
            testResult = true;
            if (isTest) { isTest = false; return; }

                // Frames that are empty or hold a single character once colons and carriage
                // returns are removed are not parsed, but they still end Send's wait below.
                if (responses.Replace(":","").Replace("\r","").Length > 1)
                {
                    string[] currentRequests = responses.Split(new char[] { (char)13 });

                    foreach (string request in currentRequests)
                    {
                        if (request.Length >= 3)
                        {
                            cleanMessage = request.Replace(":", "").Replace("\r", "");
                            // For the first request of an event cutCount is 2, so ":6012AB" cleans
                            // to "6012AB" and splits into key "6012" and value "AB", while ":1234"
                            // gives key "12" and value "34".
                            cutCount = (cleanMessage.Substring(0, cutCount) == "60") ? 4 : 2;
                            responseKey = cleanMessage.Substring(0, cutCount); ///Command number
                            responseValue = cleanMessage.Substring(cutCount); //Command value
                            
                            if (!string.IsNullOrEmpty(responseValue))
                            { 
                                wfSelveNo.updateParameterValue(responseKey, responseValue);
                            }
                            else { Logger.Error("Generator sent empty value for command " + responseKey); }

                            // Set even when the value is empty, so getValue can return an empty
                            // string.
                            lastResponse = responseValue;
                        }
                    }
                }
            
            // Not reached for test frames or timed-out reads, which return early, so those never
            // end Send's wait.
            isDataReceived = true;


        }



    }
}
