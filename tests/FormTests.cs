/*
 * Drives the main form through its text boxes, combo boxes, buttons and menu, then checks the
 * result in two places: the box text, which shows the clamped value, and Module's holding
 * registers, which must receive it. Each settings test also pins the register number each field
 * writes to. The last test starts TestTask directly and counts the requests in Module's output log
 * to show that clearing flag stops them.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using VelsaRex;
using Xunit;

namespace Configurator.Tests
{
    /// <summary>
    /// The main form's settings jobs, each driven through its controls against the stand-in and
    /// read back from the stand-in's holding registers.
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// Polls the register rather than reading it once, so the check passes however long the
        /// form takes to send the write.
        /// </summary>
        private static void Written(int register, int value)
        {
            Ui.PumpUntil(() => Module.Holding(register) == value);
        }

        [Fact]
        public void AoSetPointsAreClampedAndWritten()
        {
            Ui.Connected(mainForm =>
            {
                // A number past Int16 is left in the box and not written.
                Ui.Enter(mainForm, "textBox_SET_AO1", "40000");
                Assert.Equal("40000", Ui.Find<TextBox>(mainForm, "textBox_SET_AO1").Text);
                // 1500 comes back as 1000, so the set-point box caps at 1000 before writing.
                Ui.Enter(mainForm, "textBox_SET_AO1", "1500");
                Assert.Equal("1000", Ui.Find<TextBox>(mainForm, "textBox_SET_AO1").Text);
                Ui.Enter(mainForm, "textBox_SET_AO2", "700");
                // AO1 lands in register 8 and AO2 in 9; register 8 ends at 1000, not 40000.
                Written(8, 1000);
                Written(9, 700);
            });
        }

        [Fact]
        public void AiCalibrationTypeAndRangeAreWritten()
        {
            Ui.Connected(mainForm =>
            {
                Ui.Enter(mainForm, "textBox_MIN_AI5", "");
                Ui.Enter(mainForm, "textBox_CALIB_AI3", "-350");
                // -350 comes back as -200, the calibration floor, while 150 for AI6 is kept
                // unchanged.
                Assert.Equal("-200", Ui.Find<TextBox>(mainForm, "textBox_CALIB_AI3").Text);
                Ui.Enter(mainForm, "textBox_CALIB_AI6", "150");
                Ui.Find<ComboBox>(mainForm, "comboBox_AI2").SelectedIndex = 4;
                Ui.Enter(mainForm, "textBox_MIN_AI1", "-10");
                Ui.Enter(mainForm, "textBox_MAX_AI6", "900");
                // Register map fixed by these values: CALIB_AI3 at 12, CALIB_AI6 at 15, MIN_AI1 at
                // 16, MAX_AI6 at 27, and AI2's type index 4 at 31.
                Written(12, -200);
                Written(15, 150);
                Written(31, 4);
                Written(16, -10);
                Written(27, 900);
            });
        }

        [Fact]
        public void ClockFieldsPcTimeAndSaveAreWritten()
        {
            Ui.Connected(mainForm =>
            {
                // Switches to the second tab, where the clock and link boxes are.
                Ui.Find<TabControl>(mainForm, "tabControl1").SelectedIndex = 1;
                string[] boxes = { "Hours", "Minutes", "Seconds", "Date", "Month", "Year", "DayOfWeek" };
                string[] typed = { "30", "61", "-1", "0", "13", "5", "9" };
                int[] clamped = { 23, 59, 0, 1, 12, 22, 7 };
                Ui.Enter(mainForm, "textBox_Hours_NEW", "", "button_SAVE_LAN");
                for (int i = 0; i < boxes.Length; i++)
                    Ui.Enter(mainForm, "textBox_" + boxes[i] + "_NEW", typed[i], "button_SAVE_LAN");
                // Each box maps to register 40 plus its place in the list, and each typed value is
                // clamped. Hours 30 becomes 23, minutes 61 becomes 59, seconds -1 becomes 0, date
                // 0 becomes 1, month 13 becomes 12, and day of week 9 becomes 7. Year 5 is
                // expected as 22, so the year field's floor is 22.
                for (int i = 0; i < boxes.Length; i++)
                {
                    Assert.Equal(clamped[i].ToString(), Ui.Find<TextBox>(mainForm, "textBox_" + boxes[i] + "_NEW").Text);
                    Written(40 + i, clamped[i]);
                }

                DateTime now = DateTime.Now;
                Ui.Find<Button>(mainForm, "button_SET_PC_TIME").PerformClick();
                // Monday is 1 and Sunday 7, as the day field's clamp and View_Tick read it.
                int day = ((int)now.DayOfWeek + 6) % 7 + 1;
                // Traced: Sunday's DayOfWeek 0 gives (0 + 6) % 7 + 1 = 7, and Monday's 1 gives 7 %
                // 7 + 1 = 1.
                Assert.Equal(day.ToString(), Ui.Find<TextBox>(mainForm, "textBox_DayOfWeek_NEW").Text);
                // The PC time fills the same registers as the typed fields, day of week at 46 and
                // month at 44.
                Written(46, day);
                Written(44, now.Month);

                // SAVE_DATE writes 1 to register 47. The button is then made transparent, and the
                // test waits for LightGreen, so the color must be set again after this write
                // rather than left over from an earlier one.
                Button save = Ui.Find<Button>(mainForm, "button_SAVE_DATE");
                save.PerformClick();
                Written(47, 1);
                save.BackColor = Color.Transparent;
                Ui.PumpUntil(() => save.BackColor == Color.LightGreen);
            });
        }

        [Fact]
        public void LinkSettingsAndSaveAreWritten()
        {
            Ui.Connected(mainForm =>
            {
                Ui.Find<TabControl>(mainForm, "tabControl1").SelectedIndex = 1;
                // "x" is entered first; only the later 200, capped at 127, is expected in register
                // 50.
                Ui.Enter(mainForm, "textBox_Addres_NEW", "x", "button_SAVE_LAN");
                Ui.Enter(mainForm, "textBox_Addres_NEW", "200", "button_SAVE_LAN");
                Assert.Equal("127", Ui.Find<TextBox>(mainForm, "textBox_Addres_NEW").Text);
                // Link registers checked below: address at 50, baud index 3 at 51, parity index 2
                // at 52, and stop bits at 53, where the typed 3 is expected as 2. SAVE_LAN puts 1
                // at 55.
                Ui.Find<ComboBox>(mainForm, "comboBox_BaudRate_NEW").SelectedIndex = 3;
                Ui.Find<ComboBox>(mainForm, "comboBox_Parity_NEW").SelectedIndex = 2;
                Ui.Enter(mainForm, "textBox_StopBit_NEW", "3", "button_SAVE_LAN");
                Ui.Find<Button>(mainForm, "button_SAVE_LAN").PerformClick();
                Written(50, 127);
                Written(51, 3);
                Written(52, 2);
                Written(53, 2);
                Written(55, 1);
            });
        }

        [Fact]
        public void DiWeightsAndCounterResetAreWritten()
        {
            Ui.Connected(mainForm =>
            {
                // Weight boxes DI1 to DI8 write registers 60 to 67. An empty DI1 entry precedes 5,
                // and 5 is still expected to reach register 60.
                Ui.Enter(mainForm, "textBox_WEIGHT_DI1", "");
                Ui.Enter(mainForm, "textBox_WEIGHT_DI1", "5");
                Ui.Enter(mainForm, "textBox_WEIGHT_DI8", "8");
                Button reset = Ui.Find<Button>(mainForm, "button_RESET_COUNTS");
                reset.PerformClick();
                Written(60, 5);
                Written(67, 8);
                // RESET_COUNTS writes 1 to register 70, and, like SAVE_DATE, must recolor its
                // button LightGreen afterwards.
                Written(70, 1);
                reset.BackColor = Color.Transparent;
                Ui.PumpUntil(() => reset.BackColor == Color.LightGreen);
            });
        }

        [Fact]
        public void ExitClosesTheActiveMainForm()
        {
            MainForm mainForm = Ui.StartMainForm();
            try
            {
                Ui.Activate(mainForm);
                Ui.PumpUntil(() => Form.ActiveForm == mainForm);
                ToolStripMenuItem menu = (ToolStripMenuItem)mainForm.MainMenuStrip.Items[0];
                // Exit is the second entry of the first top menu; the form must be disposed as
                // soon as the click returns.
                menu.DropDownItems[1].PerformClick();
                Assert.True(mainForm.IsDisposed);
            }
            finally
            {
                Ui.Close(mainForm);
            }
        }

        [Fact]
        public void TestTaskKeepsRequestingUntilFlagIsCleared()
        {
            using (Module module = new Module(1))
            {
                MainForm mainForm = Ui.StartMainForm();
                try
                {
                    Ui.Find<Button>(Ui.Search(mainForm, 1, 1), "button_Connect").PerformClick();
                    // Connecting through the search window sets flag, as PScanForm.Connect does.
                    Assert.True(mainForm.flag);
                    mainForm.TestTask();
                    // Each request reads 0x23 = 35 input registers, so a reply is 3 header bytes,
                    // 0x46 = 70 data bytes and 2 CRC bytes, 75 in all; 2 * 75 means at least two
                    // replies are waiting.
                    Ui.PumpUntil(() => MainForm.data.comPort.port.BytesToRead >= 2 * 75 && module.Output.Contains("[01][04][46]"));

                    mainForm.flag = false;
                    // Once the replies to requests already sent are drained, no new ones come.
                    SerialPort port = MainForm.data.comPort.port;
                    // Draining repeats until half a second passes with no new bytes, so replies to
                    // requests already in flight are gone before counting.
                    Ui.PumpUntil(() => { port.DiscardInBuffer(); Thread.Sleep(500); return port.BytesToRead == 0; });
                    Func<int> requests = () => Regex.Matches(module.Output, Regex.Escape("<01><04><00><00><00><23>")).Count;
                    int sent = requests();
                    // The same count a second later shows no request was sent after flag was
                    // cleared.
                    Thread.Sleep(1000);
                    Assert.Equal(sent, requests());
                }
                finally
                {
                    Ui.Close(mainForm);
                }
            }
        }
    }
}
