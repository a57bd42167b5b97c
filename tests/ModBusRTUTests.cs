/*
 * Calls ModBusRTU's static read and write functions over a SerialPort opened on Module.Port at
 * 9600 baud, 8 data bits, no parity and one stop bit. Module takes an address and presets such as
 * "5=12", which the asserts read back as register 5 holding 12. Units come from PScanForm.Unit, so
 * DataItems[0] is the input-register block and DataItems[1] the holding-register block. Writes are
 * queued until UpdateValues runs, and failures show up as returned strings and per-unit counters.
 */
using System.IO;
using System.IO.Ports;
using System.Threading.Tasks;
using VelsaRex;
using Xunit;

namespace Configurator.Tests
{
    /// <summary>
    /// ModBusRTU's public calls against the module's stand-in.
    /// </summary>
    public class ModBusRTUTests
    {
        private static SerialPort Open()
        {
            SerialPort port = new SerialPort(Module.Port, 9600, Parity.None, 8, StopBits.One);
            port.Open();
            return port;
        }

        [Fact]
        public void ReadsWithFunctions1To4ReturnTheModulesValues()
        {
            using (new Module(1, "5=12", "6=1"))
            using (SerialPort port = Open())
            {
                ModBusRTUUnit unit = PScanForm.Unit(port, 1);
                short[] inputs = new short[10], discrete = new short[3], holding = new short[3], coils = new short[3];
                // The presets 5=12 and 6=1 show up at indexes 5 and 6 of the ten input registers
                // read from 0.
                Assert.Equal("Good", ModBusRTU.SendFc4(unit, 1, 0, 10, 100, ref inputs));
                Assert.Equal(new short[] { 0, 0, 0, 0, 0, 12, 1, 0, 0, 0 }, inputs);
                // Discrete inputs 4 to 6 are expected as {0, 1, 1}, with 1 at inputs 5 and 6, the
                // numbers preset nonzero.
                Assert.Equal("Good", ModBusRTU.SendFc2(unit, 1, 4, 3, 100, ref discrete));
                Assert.Equal(new short[] { 0, 1, 1 }, discrete);
                Assert.Equal("Good", ModBusRTU.SendFc3(unit, 1, 0, 3, 100, ref holding));
                Assert.Equal("Good", ModBusRTU.SendFc1(unit, 1, 0, 3, 100, ref coils));
                // Each of the four successful reads adds one to GoodAnswer.
                Assert.Equal(4, unit.GoodAnswer);
            }
        }

        [Fact]
        public void QueuedWritesReachTheModuleOnTheNextPoll()
        {
            using (Module module = new Module(1))
            using (SerialPort port = Open())
            {
                ModBusRTUUnit unit = PScanForm.Unit(port, 1);
                ModBusRTU.WriteSingleRegister(unit, 8, 1000);
                ModBusRTU.WriteSingleCoil(unit, 2, 1);
                short[] holding = new short[9], coils = new short[3];
                ModBusRTU.SendFc3(unit, 1, 0, 9, 100, ref holding);
                // Neither write goes out by itself: the read right after still finds 0 at register
                // 8.
                Assert.Equal(0, holding[8]);

                // UpdateValues sends the queued writes before its reads. The log then shows
                // function 6 for register 8 with 0x03E8 = 1000, and the holding block's index 8
                // reads 1000.
                ModBusRTU.UpdateValues(unit, 100);

                Assert.Contains("[01][06][00][08][03][E8]", module.Output);
                Assert.Equal(1000, unit.DataItems[1].Values[8]);
                Assert.Equal("Good", ModBusRTU.SendFc1(unit, 1, 0, 3, 100, ref coils));
                // Coil 2 set by WriteSingleCoil reads back as the third of three coils.
                Assert.Equal(new short[] { 0, 0, 1 }, coils);
            }
        }

        [Fact]
        public void AnUnansweredWriteWaitsForTheNextPollAndTheReadsKeepTheirValues()
        {
            ModBusRTUUnit unit;
            using (new Module(1, "3=4"))
            using (SerialPort port = Open())
            {
                unit = PScanForm.Unit(port, 1);
                // A first good poll fills input register 3 with 4, and that value must survive the
                // failed poll below.
                ModBusRTU.UpdateValues(unit, 100);
                // Nothing answers at address 2: the poll tries the write before each of its two
                // reads and returns.
                unit.Address = 2;
                ModBusRTU.WriteSingleRegister(unit, 8, 7);
                // Runs on a task with a ten-second limit, so a hung poll fails the test instead of
                // blocking it.
                Assert.True(Task.Run(() => ModBusRTU.UpdateValues(unit, 100)).Wait(10000));
                Assert.Equal(2, unit.WriteError);
                Assert.Equal(4, unit.DataItems[0].Values[3]);
            }
            using (Module module = new Module(2))
            using (SerialPort port = Open())
            {
                // The same unit, with its write still queued, moves to a port where Module answers
                // at address 2. The next poll sends register 8 with value 7, and the holding block
                // reads 7.
                unit.SerialPort = port;
                ModBusRTU.UpdateValues(unit, 100);
                Assert.Contains("[02][06][00][08][00][07]", module.Output);
                Assert.Equal(7, unit.DataItems[1].Values[8]);
            }
        }

        [Fact]
        public void ReadErrorsAreReportedAndCounted()
        {
            using (new Module(1))
            using (SerialPort port = Open())
            {
                short[] values = new short[5];
                ModBusRTUUnit closed = PScanForm.Unit(new SerialPort(Module.Port), 1);
                // A SerialPort that was built but never opened gives this string and counts one
                // СomPortError.
                Assert.Equal("Serial port not open", ModBusRTU.SendFc4(closed, 1, 0, 1, 100, ref values));
                Assert.Equal(1, closed.СomPortError);

                // Nothing answers at address 2: the empty reply fails the CRC check.
                ModBusRTUUnit silent = PScanForm.Unit(port, 2);
                Assert.Equal("CRC error", ModBusRTU.SendFc4(silent, 2, 0, 1, 100, ref values));
                Assert.Equal(1, silent.CrcError);

                // Registers past the module's 100 bring a short exception reply (code 2).
                ModBusRTUUnit unit = PScanForm.Unit(port, 1);
                // Start 99 with count 5 reaches past the last register, so the module refuses the
                // read; ReadError counts it.
                Assert.Equal("Error code - 2", ModBusRTU.SendFc4(unit, 1, 99, 5, 100, ref values));
                Assert.Equal(1, unit.ReadError);
            }
        }

        [Fact]
        public void LinkIsLostOnTheSeventhFailureAndRestoredByTheNextAnswer()
        {
            string log = Path.Combine(Model.GetProgrammDir(), "Logs", "ModBusTRU.txt");
            // The log file persists across runs, so only text appended after this length is
            // searched.
            int logged = File.Exists(log) ? File.ReadAllText(log).Length : 0;
            using (new Module(1))
            using (SerialPort port = Open())
            {
                ModBusRTUUnit unit = PScanForm.Unit(port, 2);
                // Each poll reads two blocks: three polls fail six times, the fourth a seventh.
                for (int i = 0; i < 3; i++) ModBusRTU.UpdateValues(unit, 100);
                // After six failures Quality is still true; the seventh failure clears it and logs
                // the loss for address 2.
                Assert.True(unit.Quality);
                ModBusRTU.UpdateValues(unit, 100);
                Assert.False(unit.Quality);
                Assert.Contains("адрес: 2 потеряна.", File.ReadAllText(log).Substring(logged));

                unit.Address = 1;
                // One good poll at the answering address restores Quality, marks block 0 "Good"
                // and logs the restore.
                ModBusRTU.UpdateValues(unit, 100);
                Assert.True(unit.Quality);
                Assert.Equal("Good", unit.DataItems[0].Quality);
                Assert.Contains("адрес: 1 восстановлена.", File.ReadAllText(log).Substring(logged));
            }
        }

        [Fact]
        public void ConversionAndBitRules()
        {
            // FromString returns a value and two flags. "12.5" becomes 125, one decimal scaled by
            // 10, with the first flag set. "40000" wraps to 40000 - 65536 = -25536 with the second
            // flag set, and "abc" gives 0 with the second flag.
            Assert.Equal(new object[] { (short)125, true, false }, ModBusRTU.FromString("12.5"));
            Assert.Equal(new object[] { (short)-125, true, false }, ModBusRTU.FromString("-12.5"));
            Assert.Equal(new object[] { (short)-25536, false, true }, ModBusRTU.FromString("40000"));
            Assert.Equal(new object[] { (short)0, false, true }, ModBusRTU.FromString("abc"));
            // SetBit(10, 0, 1) turns 1010b into 1011b = 11, and SetBit(11, 1, 0) clears bit 1,
            // giving 1001b = 9. GetBit on 1001b reads bit 3 as 1 and bit 1 as 0.
            Assert.Equal(11, ModBusRTU.SetBit(10, 0, 1));
            Assert.Equal(9, ModBusRTU.SetBit(11, 1, 0));
            Assert.Equal(1, ModBusRTU.GetBit(9, 3));
            Assert.Equal(0, ModBusRTU.GetBit(9, 1));
        }
    }
}
