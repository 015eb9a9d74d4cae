/*
 * Static conversion helpers that turn "0"/"1" strings into bools and back, minute counts into
 * hh:mm text, numeric strings into display text, text into QR bitmaps, command text into framed
 * bytes, and a numeric status reply into a counting flag, a mode and a level. The methods share no
 * state and are independent of each other.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using QRCoder;

namespace SelveNo
{
    class Helper
    {
        /// <summary>
        /// The level within a mode that GetStatusLowerBits returns; 0 is "waiting".
        /// </summary>
        public enum LowerStatusBits
        {
            DEVICE_OFF = 0
        }

        /// <summary>
        /// Only the exact string "1" gives true; "0", "true", " 1" and null all give false.
        /// </summary>
        public static bool getValueBool(string boolNumber)
        {
            return boolNumber == "1";
        }

        public static string toTimeString(string value, bool isOnTimer)
        {
            // Both kinds of time are minutes. "hh" drops whole days, so 1500 minutes shows as
            // "01:00".
            return TimeSpan.FromMinutes(Convert.ToDouble(value)).ToString(@"hh\:mm");
        }

        public static string toNumberString(string value, bool isDecimal = true)
        {
            if (!isDecimal)
            {
                // The "0" format rounds to a whole number, so "2.7" becomes "3".
                return double.Parse(value, System.Globalization.CultureInfo.InvariantCulture).ToString("0");
            }
            else {
                // "0.#" keeps at most one decimal, e.g. "3.14" gives "3.1" and "3.0" gives "3";
                // the output uses the current culture, so Replace turns a comma decimal separator
                // into a dot.
                return double.Parse(value, System.Globalization.CultureInfo.InvariantCulture).ToString("0.#").Replace(",",".");
            }
        }

        public static Bitmap createQRCode(string preset)
        {
            var qrGenerator = new QRCodeGenerator();
            // Error correction level Q lets the code survive about a quarter of its area being
            // damaged.
            var qrCodeData = qrGenerator.CreateQrCode(preset, QRCodeGenerator.ECCLevel.Q);
            var qrCode = new QRCode(qrCodeData);
            // The argument is the pixel size of each QR module.
            return qrCode.GetGraphic(3); // Returns Image
        }


        public static string getValueInt(bool numberBool)
        {
            if (numberBool) {
                return "1";
            } else {
                return "0";
            }
            
        }

        public static byte[] BuildCommand(string commandArg )
        {
            List<byte> command = new List<byte>();
            // Bytes depend on Encoding.Default, so non-ASCII characters may encode differently
            // across platforms.
            byte[] arg = Encoding.Default.GetBytes(commandArg);
            // Each command is framed as ':' + text + carriage return, e.g. "ST" gives 58, 83, 84,
            // 13.
            command.Add(((byte)58));
            foreach (var item in arg)
            {
                command.Add(item);
            }
            command.Add(((byte) 13));

            return command.ToArray();
        }

        public static string Reverse( string s )
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse( charArray );
            return new string( charArray );
        } 
        
        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        public static string Base64Decode(string base64EncodedData)
        {
            // Throws FormatException if the input is not valid Base64.
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }

        /// <summary>
        /// Example: "43" sets isCounting (43 &gt; 31), leaves 11, which falls in 8..15, so
        /// HighVoltOrBio is 1 and the level returned is 3. Non-numeric input makes Convert.ToInt16
        /// throw.
        /// </summary>
        public static int GetStatusLowerBits(string statusResponse, out int? HighVoltOrBio, out bool isCounting)
        {
            // Find out if device is counting by checking the bit with value 32:

            int statusNumber = Convert.ToInt16(statusResponse);
            if (statusNumber > 31)
            {
                isCounting = true;
                statusNumber = statusNumber - 32;
            }
            else {
                isCounting = false;
			}
            
            // Low Voltage:
            if (statusNumber < 8)
            {
                HighVoltOrBio = 0;
                return statusNumber;  
            }
            // Bio Sensor:
            if (statusNumber < 16)
            {
                HighVoltOrBio = 1;
                return statusNumber-8;
            }

            // High Voltage:
            HighVoltOrBio = 2;
            return statusNumber - 16; 

        }


    }
}
