/*
 * Drives the configurator's main and scan forms against a Module process serving Modbus at a
 * chosen address. The tests search address ranges, poll a connected module and switch DO1. Ui
 * helpers start and close the form and pump the message loop. Register values the form writes are
 * read back from the module with function 3 until they match.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VelsaRex;
using Xunit;

namespace Configurator.Tests
{
    /// <summary>
    /// Device search, the poll timer and the DO buttons, through the main form and the stand-in.
    /// </summary>
    public class PollTests
    {
        // The first load puts positions 0-5 into the AI type lists, 7 into the baud list and 10
        // into the parity list, so those values stay inside the lists.
        private static readonly string[] Inputs = { "0=3", "1=4", "2=5", "3=1", "4=2", "5=0", "7=2", "10=1", "16=7", "20=1", "30=512", "37=25", "40=1" };

        [Fact]
        public void SearchListsTheAddressesThatAnswer()
        {
            // The Module constructor waits until its process reports it is serving. The module is
            // disposed only after the finally below has closed the form and port.
            using (new Module(3))
            {
                MainForm mainForm = Ui.StartMainForm();
                try
                {
                    ScanForm scanForm = Ui.Search(mainForm, 1, 5);
                    ListBox found = Ui.Find<ListBox>(scanForm, "listBox_Devices");
                    // Only address 3 answers, so of the five addresses tried the list holds just
                    // the int 3. Cast<object> lets Equal compare the list against an object array.
                    Assert.Equal(new object[] { 3 }, found.Items.Cast<object>());

                    // The same scan form is searched again over 6..8, where nothing answers, so
                    // the earlier result must be cleared.
                    Ui.Find<NumericUpDown>(scanForm, "numericUpDown_From").Value = 6;
                    Ui.Find<NumericUpDown>(scanForm, "numericUpDown_To").Value = 8;
                    Ui.Find<Button>(scanForm, "button_Search").PerformClick();
                    Assert.Empty(found.Items);
                    scanForm.Close();
                }
                finally
                {
                    Ui.Close(mainForm);
                }
            }
        }

        [Fact]
        public void ConnectedModuleIsPolledOntoTheScreen()
        {
            Ui.Connected(mainForm =>
            {
                Device device = MainForm.data.device;
                // The device and the port holder must share one SerialPort instance, not two equal
                // ones.
                Assert.Same(device.SerialPort, MainForm.data.comPort.port);
                // The first load fills the parameter fields.
                Assert.Equal("3", Ui.Find<TextBox>(mainForm, "textBox_Hours_NEW").Text);
                Assert.Equal("3", Ui.Find<TextBox>(mainForm, "textBox_SET_AO1").Text);
                Assert.Equal("5", Ui.Find<TextBox>(mainForm, "textBox_CALIB_AI1").Text);
                Assert.Equal(3, Ui.Find<ComboBox>(mainForm, "comboBox_AI1").SelectedIndex);
                Assert.Equal(2, Ui.Find<ComboBox>(mainForm, "comboBox_BaudRate_NEW").SelectedIndex);
                Assert.Equal(1, Ui.Find<ComboBox>(mainForm, "comboBox_Parity_NEW").SelectedIndex);
                // Every poll refreshes the values.
                Assert.Equal("DI 1: OFF", Ui.Find<TextBox>(mainForm, "textBox_DI1").Text);
                Assert.Equal("AI1: 512/25 3 - /", Ui.Find<TextBox>(mainForm, "textBox_AI1").Text);
                Assert.Equal("3 Часов", Ui.Find<TextBox>(mainForm, "textBox_Hours").Text);
                Assert.Equal("Воскресенье", Ui.Find<TextBox>(mainForm, "textBox_DayOfWeek").Text);

                // The focus passing through an untouched set box writes its loaded number.
                mainForm.ActiveControl = Ui.Find<TextBox>(mainForm, "textBox_CALIB_AI1");
                mainForm.ActiveControl = Ui.Find<TextBox>(mainForm, "textBox_SET_AO2");
                // Holding returns int.MinValue on a failed read, so the loop retries until the
                // write is seen or the 40-second limit fails the test.
                Ui.PumpUntil(() => Module.Holding(10) == 5);

                // Later polls leave the parameter fields to the user.
                Ui.Find<TextBox>(mainForm, "textBox_Hours_NEW").Text = "9";
                int answers = device.GoodAnswer;
                // Waiting for GoodAnswer to rise by at least 4 lets several polls run after the
                // edit, so the 9 surviving shows that polls no longer overwrite the field.
                Ui.PumpUntil(() => device.GoodAnswer >= answers + 4);
                Assert.Equal("9", Ui.Find<TextBox>(mainForm, "textBox_Hours_NEW").Text);
            }, Inputs);
        }

        [Fact]
        public void DoButtonsSwitchTheOutput()
        {
            Ui.Connected(mainForm =>
            {
                Button on = Ui.Find<Button>(mainForm, "button_DO1_ON"), off = Ui.Find<Button>(mainForm, "button_DO1_OFF");
                on.PerformClick();
                // The colours change inside the click handler, so they are checked at once. The
                // register is written later and must be pumped for.
                Assert.Equal(Color.LightGreen, on.BackColor);
                Assert.Equal(Color.Transparent, off.BackColor);
                Ui.PumpUntil(() => Module.Holding(1) == 1);
                Assert.Equal("DO 1: ON", Ui.Find<TextBox>(mainForm, "textBox_DO1").Text);

                off.PerformClick();
                Assert.Equal(Color.LightGreen, off.BackColor);
                Assert.Equal(Color.Transparent, on.BackColor);
                Ui.PumpUntil(() => Module.Holding(1) == 0);
            }, "40=1");
        }
    }
}
