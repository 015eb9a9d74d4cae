/*
 * Checks the serial link against the Generator double: a written register reads back, keys in the
 * 60xx range take four characters, and a request that gets no reply yields null instead of a
 * value. Two pure helpers are also checked, for command framing and for splitting the status
 * value.
 */
using System.IO;
using SelveNo;
using Xunit;

namespace SelveNo.Tests
{
    public class SerialTests
    {
        [Fact]
        public void SerialHandler_WritesAndReadsTheGeneratorsRegisters()
        {
            MainWindow main = MainWindow.Get();
            string before = main.Register("16");
            main.Write("16", "650");
            Assert.Equal("650", main.Register("16"));
            // Puts the old value back, since the generator is shared by the other tests.
            main.Write("16", before);
        }

        [Fact]
        public void SerialHandler_TakesFourCharacterKeysForRegisters60xx()
        {
            MainWindow main = MainWindow.Get();
            // Four-character keys such as "6002" and two-character keys such as "02" are read
            // through the same call.
            Assert.Equal("1.5", main.Register("6002"));
            Assert.Equal("12", main.Register("02"));
        }

        [Fact]
        public void SerialHandler_ARequestLeftUnansweredGivesNoValue()
        {
            MainWindow.Get(); // sets the Program.Logger the handler writes to
            using (var generator = new Generator(Path.GetTempFileName()))
            {
                var handler = new SerialHandler(generator.Port);
                Assert.Equal("12", handler.getValue("02"));
                // From here on the double leaves requests unanswered, and the handler must return
                // null instead of waiting or throwing.
                generator.Signal("STOP");
                Assert.Null(handler.getValue("16"));
                generator.Signal("CONT");
                // The handler's port is closed inside the using block, before the double is
                // disposed.
                handler.SerialPort.Close();
            }
        }

        [Fact]
        public void BuildCommand_FramesThePayloadWithColonAndCarriageReturn()
        {
            // 58 is the ':' placed in front and 13 the carriage return placed after the payload
            // "145".
            Assert.Equal(new byte[] { 58, (byte)'1', (byte)'4', (byte)'5', 13 }, Helper.BuildCommand("145"));
        }

        [Theory]
        [InlineData("5", 5, 0, false)]
        [InlineData("45", 5, 1, true)]
        [InlineData("20", 4, 2, false)]
        [InlineData("32", 0, 0, true)]
        public void GetStatusLowerBits_SplitsCountingModeAndLevel(string status, int level, int mode, bool counting)
        {
            int? highVoltOrBio;
            bool isCounting;
            Assert.Equal(level, Helper.GetStatusLowerBits(status, out highVoltOrBio, out isCounting));
            Assert.Equal(mode, highVoltOrBio);
            Assert.Equal(counting, isCounting);
        }
    }
}
