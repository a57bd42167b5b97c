/*
 * Main window of a Modbus RTU device tool, where most control handlers send one value to one
 * register of MainForm.data.device through ModBusRTU.WriteSingleRegister when a box is left, a
 * combo box changes or a button is clicked. The form implements IView, but every IView member here
 * is an empty stub, so the Presenter built in the constructor gets no events and reads only zero,
 * null or default values from it. The device-scan menu item links a ScanForm to a PScanForm that
 * holds this presenter and this form. TestTask keeps writing one fixed frame to the serial port in
 * MainForm.data from a pool thread while the public flag stays true, so that flag and that port
 * are shared between the loop and the UI thread. Register numbers are fixed per control: 1 to 6
 * for the DO buttons, 8 and 9 for the AO setpoints, 10 to 15 for calibration, 16 upward for AI
 * minima and maxima, and 30 upward for AI type selections.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Threading.Tasks;

namespace VelsaRex
{
    public partial class MainForm : Form, IView
    {
        /// <summary>
        /// Created once in the constructor with this form as its view. The device-scan menu item
        /// passes the same instance to each new PScanForm.
        /// </summary>
        private Presenter presenter;
        private BackgroundWorker backgroundWorker1;
        private BackgroundWorker backgroundWorker2;
        private ToolStripMenuItem менюToolStripMenuItem;
        private ToolStripMenuItem поискУстройствToolStripMenuItem;
        private ToolStripMenuItem выходToolStripMenuItem;
        private MenuStrip menuStrip1;
        private TabPage tabPage2;
        private GroupBox groupBox10;
        private GroupBox groupBox9;
        private Label label87;
        private TextBox textBox_StopBit;
        private Label label88;
        private TextBox textBox_Parity;
        private Label label89;
        private TextBox textBox_BaudRate;
        private Label label90;
        private TextBox textBox_Addres;
        private Label label75;
        private TextBox textBox_BATTERY;
        private GroupBox groupBox7;
        private Label label68;
        private TextBox textBox_DayOfWeek_NEW;
        private Label label69;
        private TextBox textBox_Year_NEW;
        private Label label70;
        private TextBox textBox_Month_NEW;
        private Label label71;
        private TextBox textBox_Date_NEW;
        private Label label72;
        private TextBox textBox_Seconds_NEW;
        private Label label73;
        private TextBox textBox_Minutes_NEW;
        private Label label74;
        private TextBox textBox_Hours_NEW;
        private GroupBox groupBox6;
        private Label label67;
        private TextBox textBox_DayOfWeek;
        private Label label66;
        private TextBox textBox_Year;
        private Label label65;
        private TextBox textBox_Month;
        private Label label64;
        private TextBox textBox_Date;
        private Label label63;
        private TextBox textBox_Seconds;
        private Label label62;
        private TextBox textBox_Minutes;
        private Label label61;
        private TextBox textBox_Hours;
        private Button button_SAVE_DATE;
        private TabPage tabPage1;
        private GroupBox groupBox8;
        private ComboBox comboBox_DO6;
        private Label label83;
        private ComboBox comboBox_DO5;
        private Label label76;
        private GroupBox groupBox5;
        private Label label60;
        private TextBox textBox_CALIB_AI6;
        private Label label59;
        private TextBox textBox_CALIB_AI5;
        private Label label58;
        private TextBox textBox_CALIB_AI4;
        private Label label57;
        private TextBox textBox_CALIB_AI3;
        private Label label56;
        private TextBox textBox_CALIB_AI2;
        private Label label55;
        private TextBox textBox_CALIB_AI1;
        private GroupBox groupBox4;
        private Label label53;
        private TextBox textBox_SET_AO2;
        private Label label54;
        private TextBox textBox_AO2;
        private Label label52;
        private TextBox textBox_SET_AO1;
        private Label label51;
        private TextBox textBox_AO1;
        private GroupBox groupBox3;
        private Button button_DO6_OFF;
        private Button button_DO6_ON;
        private Label label20;
        private Button button_DO5_OFF;
        private Button button_DO5_ON;
        private Label label19;
        private Button button_DO4_OFF;
        private Button button_DO4_ON;
        private Label label18;
        private Button button_DO3_OFF;
        private Button button_DO3_ON;
        private Label label17;
        private Button button_DO2_OFF;
        private Button button_DO2_ON;
        private Label label16;
        private Button button_DO1_OFF;
        private Button button_DO1_ON;
        private Label label15;
        private Label label14;
        private TextBox textBox_DO6;
        private Label label13;
        private TextBox textBox_DO5;
        private Label label12;
        private TextBox textBox_DO4;
        private Label label11;
        private TextBox textBox_DO3;
        private Label label10;
        private TextBox textBox_DO2;
        private Label label9;
        private TextBox textBox_DO1;
        private GroupBox groupBox2;
        private TextBox textBox_MAX_AI6;
        private Label label46;
        private TextBox textBox_MIN_AI6;
        private Label label47;
        private ComboBox comboBox_AI6;
        private Label label48;
        private Label label49;
        private TextBox textBox_ADC_AI6;
        private Label label50;
        private TextBox textBox_AI6;
        private TextBox textBox_MAX_AI5;
        private Label label41;
        private TextBox textBox_MIN_AI5;
        private Label label42;
        private ComboBox comboBox_AI5;
        private Label label43;
        private Label label44;
        private TextBox textBox_ADC_AI5;
        private Label label45;
        private TextBox textBox_AI5;
        private TextBox textBox_MAX_AI4;
        private Label label36;
        private TextBox textBox_MIN_AI4;
        private Label label37;
        private ComboBox comboBox_AI4;
        private Label label38;
        private Label label39;
        private TextBox textBox_ADC_AI4;
        private Label label40;
        private TextBox textBox_AI4;
        private TextBox textBox_MAX_AI3;
        private Label label31;
        private TextBox textBox_MIN_AI3;
        private Label label32;
        private ComboBox comboBox_AI3;
        private Label label33;
        private Label label34;
        private TextBox textBox_ADC_AI3;
        private Label label35;
        private TextBox textBox_AI3;
        private TextBox textBox_MAX_AI2;
        private Label label26;
        private TextBox textBox_MIN_AI2;
        private Label label27;
        private ComboBox comboBox_AI2;
        private Label label28;
        private Label label29;
        private TextBox textBox_ADC_AI2;
        private Label label30;
        private TextBox textBox_AI2;
        private TextBox textBox_MAX_AI1;
        private Label label25;
        private TextBox textBox_MIN_AI1;
        private Label label24;
        private ComboBox comboBox_AI1;
        private ComboBox comboBox_MAXMIN1;
        private ComboBox comboBox_MAXMIN2;
        private ComboBox comboBox_MAXMIN3;
        private ComboBox comboBox_MAXMIN4;
        private ComboBox comboBox_MAXMIN5;
        private ComboBox comboBox_MAXMIN6;
        private Timer timer1;
        private Label label23;
        private Label label22;
        private TextBox textBox_ADC_AI1;
        private Label label21;
        private GroupBox groupBox1;
        private Label label8;
        private TextBox textBox_DI8;
        private Label label7;
        private TextBox textBox_DI7;
        private Label label6;
        private TextBox textBox_DI6;
        private Label label5;
        private TextBox textBox_DI5;
        private Label label4;
        private TextBox textBox_DI4;
        private Label label3;
        private TextBox textBox_DI3;
        private Label label2;
        private TextBox textBox_DI2;
        private Label label1;
        private TabControl tabControl1;
        private ComboBox comboBox_Parity_NEW;
        private TextBox textBox_StopBit_NEW;
        private ComboBox comboBox_BaudRate_NEW;
        private TextBox textBox_Addres_NEW;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label label91;
        private Button button_SAVE_LAN;
        private Label label102;
        private Label label101;
        private Label label100;
        private Label label99;
        private Label label98;
        private Label label97;
        private Label label96;
        private TextBox textBox_WEIGHT_DI8;
        private TextBox textBox_WEIGHT_DI7;
        private TextBox textBox_WEIGHT_DI6;
        private TextBox textBox_WEIGHT_DI5;
        private TextBox textBox_WEIGHT_DI4;
        private TextBox textBox_WEIGHT_DI3;
        private TextBox textBox_WEIGHT_DI2;
        private TextBox textBox_WEIGHT_DI1;
        private Label label95;
        private Label label94;
        private Label label93;
        private Label label92;
        private Label label104;
        private Label label103;
        private TextBox textBox_BATTERY1;
        private Button button_RESET_COUNTS;
        public TextBox textBox_AI1;
        private TextBox textBox_DI1;
        private TextBox textBox_COUNT_DI1;
        private TextBox textBox_COUNT_DI8;
        private TextBox textBox_COUNT_DI7;
        private TextBox textBox_COUNT_DI6;
        private TextBox textBox_COUNT_DI5;
        private TextBox textBox_COUNT_DI4;
        private TextBox textBox_COUNT_DI3;
        private TextBox textBox_COUNT_DI2;
        private TextBox textBox_COUNT_DO6;
        private TextBox textBox_COUNT_DO5;
        private TextBox textBox_COUNT_DO4;
        private TextBox textBox_COUNT_DO3;
        private TextBox textBox_COUNT_DO2;
        private TextBox textBox_COUNT_DO1;
        private TextBox textBox_FLOW_DI1;
        private TextBox textBox_FLOW_DI8;
        private TextBox textBox_FLOW_DI7;
        private TextBox textBox_FLOW_DI6;
        private TextBox textBox_FLOW_DI5;
        private TextBox textBox_FLOW_DI4;
        private TextBox textBox_FLOW_DI3;
        private TextBox textBox_FLOW_DI2;
        private Label label105;
        private Label label82;
        private TextBox textBox_Powe_AO2;
        private Label label81;
        private TextBox textBox_Powe_AO1;
        private Label label80;
        private TextBox textBox_Powe_DO6;
        private Label label79;
        private TextBox textBox_Powe_DO5;
        private ComboBox comboBox_AO2;
        private Label label78;
        private ComboBox comboBox_AO1;
        private Label label77;
        private Button button_SET_PC_TIME;
        private IContainer components = null;

        public MainForm()
        {
            // The controls are built first, so the form is fully set up before it is handed to the
            // Presenter as its view.
            InitializeComponent();
            presenter = new Presenter(this);
        }

        /// <summary>
        /// While it is true, TestTask keeps writing and the next good poll loads the parameter
        /// fields (View_Tick then clears it; PScanForm.Connect sets it again). It is public so
        /// other code can stop TestTask by clearing it.
        /// </summary>
        public bool flag = true;
        #region Interface Expanses And Events
        /// <summary>
        /// Each IView event in this region has empty add and remove accessors, so handlers that
        /// subscribe are dropped and can never be called by this form.
        /// </summary>
        event EventHandler<EventArgs> IView.TimeoutOrIntervalChange
        {
            add { }
            remove { }
        }
        /// <summary>
        /// Has no effect here: no timer is started or stopped, whatever onOff is.
        /// </summary>
        void IView.OnOffUpdateTimer(bool onOff)
        {
        }
        event EventHandler<EventArgs> IView.ProgramStart
        {
            add { }
            remove { }
        }
        event EventHandler<ExtendedEventArgs> IView.ListViewItemsContextMenuOpening
        {
            add { }
            remove { }
        }
        void IView.InsertItemInListViewDevice(string[] device)
        {
        }
        void IView.RefreshListView(string listViewName)
        {
        }
        /// <summary>
        /// This property and UpdateInterval always read 0 and ignore assigned values, so a caller
        /// that sets them and reads them back gets 0.
        /// </summary>
        decimal IView.WriteReadTimeout
        {
            get => 0;
            set { }
        }
        decimal IView.UpdateInterval
        {
            get => 0;
            set { }
        }
        event EventHandler<EventArgs> IView.ButtonSettingsClick
        {
            add { }
            remove { }
        }
        event EventHandler<EventArgs> IView.contextMenuStripListViewItems_ItemClick
        {
            add { }
            remove { }
        }
        event EventHandler<EventArgs> IView.listViewDeviceSelectIndexChange
        {
            add { }
            remove { }
        }
        event EventHandler<MouseEventArgs> IView.ListViewMouseDoubleClick
        {
            add { }
            remove { }
        }
        event EventHandler<EventArgs> IView.UpdateSettingsRef
        {
            add { }
            remove { }
        }
        void IView.ChangeButtonColor(Color color, object sender)
        {
        }
        event EventHandler<RetrieveVirtualItemEventArgs> IView.listViewItemsRetrieveVirtualItem
        {
            add { }
            remove { }
        }
        void IView.UpdateStatistic(Device device)
        {
        }
        void IView.UpdateSelectedDevice(List<Device> device)
        {
        }
        void IView.ChangeButtonPic(Object sender)
        {
        }
        event EventHandler<EventArgs> IView.LogButtonClick
        {
            add { }
            remove { }
        }
        event EventHandler<EventArgs> IView.ViewButtonsClick
        {
            add { }
            remove { }
        }
        event EventHandler<EventArgs> IView.OpcButtonsClick
        {
            add { }
            remove { }
        }
        event EventHandler<EventArgs> IView.ScanerShowMenuClick
        {
            add { }
            remove { }
        }
        event EventHandler<EventArgs> IView.NewItemAddingInListView
        {
            add { }
            remove { }
        }
        event EventHandler<EventArgs> IView.DeleteDeviceFromListView
        {
            add { }
            remove { }
        }
        event EventHandler<EventArgs> IView.ResetStatistic
        {
            add { }
            remove { }
        }
        event EventHandler<EventArgs> IView.Serializable
        {
            add { }
            remove { }
        }
        event EventHandler<EventArgs> IView.DeSerializable
        {
            add { }
            remove { }
        }
        event EventHandler<ColumnClickEventArgs> IView.ListViewItemColumnClick
        {
            add { }
            remove { }
        }
        /// <summary>
        /// Returns null, which callers of IView see as "no item selected".
        /// </summary>
        int? IView.ListViewItemsSelectedItemIndex
        {
            get => null;
        }
        /// <summary>
        /// Always reads 0, and assigned sizes are discarded.
        /// </summary>
        int IView.ListViewItemsVirtualListSize
        {
            get => 0;
            set { }
        }
        /// <summary>
        /// Always null, so IView callers never get a selected ListViewItem from this form.
        /// </summary>
        ListViewItem IView.listViewDeviceSelectedItem
        {
            get => null;
        }
        event EventHandler<DrawListViewSubItemEventArgs> IView.listViewDeviceUpdateColorForItemPutInTag
        {
            add { }
            remove { }
        }
        event EventHandler<EventArgs> IView.ListViewItemsContextMenuDeleteGroup
        {
            add { }
            remove { }
        }



        private void button2_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// The Load handler does nothing, so all start-up work happens in the constructor.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This getter and the three after it return fixed values (0 or the default DataType),
        /// whatever the user picks on screen.
        /// </summary>
        int IView.comboBoxFunctionSelectedFunction
        {
            get => 0;
        }

        int IView.textBoxStartItemIndex
        {
            get => 0;
        }

        int IView.comboBoxCountItems
        {
            get => 0;
        }

        DataItem.DataType IView.comboBoxDataType
        {
            get => default(DataItem.DataType);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Each click builds a new ScanForm and PScanForm pair. PScanForm gets the scan form, the
        /// shared presenter and this form. The back reference is set before ShowForm so that the
        /// scan form can reach its PScanForm once it is shown.
        /// </summary>
        private void поискУстройствToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ScanForm scan_Form = new ScanForm();
            PScanForm pscan_Form = new PScanForm(scan_Form, presenter, this); 
            scan_Form.pScanForm = pscan_Form;
            scan_Form.ShowForm();
        }



        /// <summary>
        /// Closes the form that Form.ActiveForm reports at click time. Clicking this form's menu
        /// makes this form the active one.
        /// </summary>
        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActiveForm.Close();
        }

        private void groupBox10_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts the loop on a thread-pool task and returns to the caller at the first await, so
        /// the UI thread is not blocked. The loop checks flag only before each write, so clearing
        /// flag stops it after the write that is under way. Each pass uses the port as it stands in
        /// MainForm.data at that moment.
        /// </summary>
        public async void TestTask()
        {
            await Task.Factory.StartNew(() =>
            {
                while (flag)
                {
                    try
                    {
                        // The same eight bytes are sent unchanged on every pass. Nothing in the
                        // loop builds or changes them.
                        Byte[] buff = { 0x01, 04, 00, 00, 00, 35, 0xB1, 0xD3 };

                        // Writes the whole buffer, from offset 0 for its full length, through the
                        // SerialPort's underlying BaseStream rather than through the
                        // SerialPort.Write methods.
                        data.comPort.port.BaseStream.Write(buff, 0, buff.Length);
                    }
                    catch { }
                }
            });

        }

        /// <summary>
        /// Clamps the AO1 setpoint to the range 0..1000, shows the clamped text back in the box,
        /// then writes it to register 8. For example, typing 1500 leaves "1000" in the box and
        /// sends 1000. Text that is not an Int16 (-32768..32767), such as an empty box, stays as it
        /// is and nothing is written.
        /// </summary>
        private void textBox_SET_AO1_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_SET_AO1.Text, out _)) return;
            if (Int16.Parse(textBox_SET_AO1.Text) > 1000)
                textBox_SET_AO1.Text = "1000";
            if (Int16.Parse(textBox_SET_AO1.Text) < 0)
                textBox_SET_AO1.Text = "0";

            ModBusRTU.WriteSingleRegister(MainForm.data.device, 8, Int16.Parse(textBox_SET_AO1.Text));
        }

        /// <summary>
        /// Same steps as the AO1 handler, but writes register 9. For example, -20 becomes "0" in
        /// the box and 0 is sent, 700 is sent unchanged, and text such as "abc" or "40000" fails
        /// the Int16 parse and sends nothing.
        /// </summary>
        private void textBox_SET_AO2_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_SET_AO2.Text, out _)) return;
            if (Int16.Parse(textBox_SET_AO2.Text) > 1000)
                textBox_SET_AO2.Text = "1000";
            if (Int16.Parse(textBox_SET_AO2.Text) < 0)
                textBox_SET_AO2.Text = "0";

            ModBusRTU.WriteSingleRegister(MainForm.data.device, 9, Int16.Parse(textBox_SET_AO2.Text));
        }

        /// <summary>
        /// The ON handlers write 1 to register n for output DOn (1 to 6). They then mark the ON
        /// button light green and make its OFF partner transparent, so the pair shows the last
        /// command sent, not a state read back from the device. If the write throws, the colour
        /// lines are not reached and the colours stay as they were.
        /// </summary>
        private void button_DO1_ON_Click(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 1, 1);
            button_DO1_ON.BackColor = Color.LightGreen;
            button_DO1_OFF.BackColor = Color.Transparent;
        }

        /// <summary>
        /// DO2 ON: register 2 gets 1.
        /// </summary>
        private void button_DO2_ON_Click(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 2, 1);
            button_DO2_ON.BackColor = Color.LightGreen;
            button_DO2_OFF.BackColor = Color.Transparent;
        }

        /// <summary>
        /// DO3 ON: register 3 gets 1.
        /// </summary>
        private void button_DO3_ON_Click(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 3, 1);
            button_DO3_ON.BackColor = Color.LightGreen;
            button_DO3_OFF.BackColor = Color.Transparent;
        }

        /// <summary>
        /// DO4 ON: register 4 gets 1.
        /// </summary>
        private void button_DO4_ON_Click(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 4, 1);
            button_DO4_ON.BackColor = Color.LightGreen;
            button_DO4_OFF.BackColor = Color.Transparent;
        }

        /// <summary>
        /// DO5 ON: register 5 gets 1.
        /// </summary>
        private void button_DO5_ON_Click(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 5, 1);
            button_DO5_ON.BackColor = Color.LightGreen;
            button_DO5_OFF.BackColor = Color.Transparent;
        }

        /// <summary>
        /// DO6 ON: register 6 gets 1.
        /// </summary>
        private void button_DO6_ON_Click(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 6, 1);
            button_DO6_ON.BackColor = Color.LightGreen;
            button_DO6_OFF.BackColor = Color.Transparent;
        }

        /// <summary>
        /// The OFF handlers write 0 to the same registers as their ON partners (1 to 6). They swap
        /// the highlight the other way, so at most one button of a pair is green after a click.
        /// </summary>
        private void button_DO1_OFF_Click(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 1, 0);
            button_DO1_OFF.BackColor = Color.LightGreen;
            button_DO1_ON.BackColor = Color.Transparent;
        }

        /// <summary>
        /// DO2 OFF: register 2 gets 0.
        /// </summary>
        private void button_DO2_OFF_Click(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 2, 0);
            button_DO2_OFF.BackColor = Color.LightGreen;
            button_DO2_ON.BackColor = Color.Transparent;
        }

        /// <summary>
        /// DO3 OFF: register 3 gets 0.
        /// </summary>
        private void button_DO3_OFF_Click(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 3, 0);
            button_DO3_OFF.BackColor = Color.LightGreen;
            button_DO3_ON.BackColor = Color.Transparent;
        }

        /// <summary>
        /// DO4 OFF: register 4 gets 0.
        /// </summary>
        private void button_DO4_OFF_Click(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 4, 0);
            button_DO4_OFF.BackColor = Color.LightGreen;
            button_DO4_ON.BackColor = Color.Transparent;
        }

        /// <summary>
        /// DO5 OFF: register 5 gets 0.
        /// </summary>
        private void button_DO5_OFF_Click(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 5, 0);
            button_DO5_OFF.BackColor = Color.LightGreen;
            button_DO5_ON.BackColor = Color.Transparent;
        }

        /// <summary>
        /// DO6 OFF: register 6 gets 0.
        /// </summary>
        private void button_DO6_OFF_Click(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 6, 0);
            button_DO6_OFF.BackColor = Color.LightGreen;
            button_DO6_ON.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Calibration offsets are clamped to -200..200 and written to register 9 + n for input
        /// AIn, so AI1 uses 10 and AI6 uses 15. Each check parses the current text again, so after
        /// "250" is rewritten to "200" the lower check sees 200 and leaves it. For example,
        /// "-32768" passes TryParse and is sent as -200, while "40000" fails TryParse and nothing
        /// is written.
        /// </summary>
        private void textBox_CALIB_AI1_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_CALIB_AI1.Text, out _)) return;
            if (Int16.Parse(textBox_CALIB_AI1.Text) > 200) textBox_CALIB_AI1.Text = "200";
            if (Int16.Parse(textBox_CALIB_AI1.Text) < -200) textBox_CALIB_AI1.Text = "-200";

            ModBusRTU.WriteSingleRegister(MainForm.data.device, 10, Int16.Parse(textBox_CALIB_AI1.Text));
        }

        /// <summary>
        /// AI2 calibration uses register 11, with the same -200..200 clamp.
        /// </summary>
        private void textBox_CALIB_AI2_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_CALIB_AI2.Text, out _)) return;
            if (Int16.Parse(textBox_CALIB_AI2.Text) > 200) textBox_CALIB_AI2.Text = "200";
            if (Int16.Parse(textBox_CALIB_AI2.Text) < -200) textBox_CALIB_AI2.Text = "-200";

            ModBusRTU.WriteSingleRegister(MainForm.data.device, 11, Int16.Parse(textBox_CALIB_AI2.Text));
        }

        /// <summary>
        /// AI3 calibration uses register 12.
        /// </summary>
        private void textBox_CALIB_AI3_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_CALIB_AI3.Text, out _)) return;
            if (Int16.Parse(textBox_CALIB_AI3.Text) > 200) textBox_CALIB_AI3.Text = "200";
            if (Int16.Parse(textBox_CALIB_AI3.Text) < -200) textBox_CALIB_AI3.Text = "-200";

            ModBusRTU.WriteSingleRegister(MainForm.data.device, 12, Int16.Parse(textBox_CALIB_AI3.Text));
        }

        /// <summary>
        /// AI4 calibration uses register 13.
        /// </summary>
        private void textBox_CALIB_AI4_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_CALIB_AI4.Text, out _)) return;
            if (Int16.Parse(textBox_CALIB_AI4.Text) > 200) textBox_CALIB_AI4.Text = "200";
            if (Int16.Parse(textBox_CALIB_AI4.Text) < -200) textBox_CALIB_AI4.Text = "-200";

            ModBusRTU.WriteSingleRegister(MainForm.data.device, 13, Int16.Parse(textBox_CALIB_AI4.Text));
        }

        /// <summary>
        /// AI5 calibration uses register 14.
        /// </summary>
        private void textBox_CALIB_AI5_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_CALIB_AI5.Text, out _)) return;
            if (Int16.Parse(textBox_CALIB_AI5.Text) > 200) textBox_CALIB_AI5.Text = "200";
            if (Int16.Parse(textBox_CALIB_AI5.Text) < -200) textBox_CALIB_AI5.Text = "-200";

            ModBusRTU.WriteSingleRegister(MainForm.data.device, 14, Int16.Parse(textBox_CALIB_AI5.Text));
        }

        /// <summary>
        /// AI6 calibration uses register 15.
        /// </summary>
        private void textBox_CALIB_AI6_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_CALIB_AI6.Text, out _)) return;
            if (Int16.Parse(textBox_CALIB_AI6.Text) > 200) textBox_CALIB_AI6.Text = "200";
            if (Int16.Parse(textBox_CALIB_AI6.Text) < -200) textBox_CALIB_AI6.Text = "-200";

            ModBusRTU.WriteSingleRegister(MainForm.data.device, 15, Int16.Parse(textBox_CALIB_AI6.Text));
        }

        /// <summary>
        /// Sends the selected index of the AI1 type list to register 30. The AI2 to AI4 lists use
        /// 31 to 33. SelectedIndexChanged also fires when code sets SelectedIndex, so filling the
        /// list from code writes to the device too. A cleared selection has SelectedIndex -1, and
        /// that value is sent.
        /// </summary>
        private void comboBox_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 30, comboBox_AI1.SelectedIndex);
        }

        /// <summary>
        /// Limit boxes are not clamped: any Int16 text is written as it is. The minimum for AIn
        /// goes to register 14 + 2n and the maximum to the next register, so AI1 uses 16/17 and AI3
        /// uses 20/21. Text outside -32768..32767 sends nothing.
        /// </summary>
        private void textBox_MIN_AI1_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_MIN_AI1.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 16, Int16.Parse(textBox_MIN_AI1.Text));
        }

        /// <summary>
        /// AI1 maximum goes to register 17, right after the AI1 minimum.
        /// </summary>
        private void textBox_MAX_AI1_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_MAX_AI1.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 17, Int16.Parse(textBox_MAX_AI1.Text));
        }

        /// <summary>
        /// AI2 type list goes to register 31.
        /// </summary>
        private void comboBox_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 31, comboBox_AI2.SelectedIndex);
        }

        /// <summary>
        /// AI2 minimum goes to register 18.
        /// </summary>
        private void textBox_MIN_AI2_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_MIN_AI2.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 18, Int16.Parse(textBox_MIN_AI2.Text));
        }

        /// <summary>
        /// AI2 maximum goes to register 19.
        /// </summary>
        private void textBox_MAX_AI2_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_MAX_AI2.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 19, Int16.Parse(textBox_MAX_AI2.Text));
        }

        /// <summary>
        /// AI3 type list goes to register 32.
        /// </summary>
        private void comboBox_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 32, comboBox_AI3.SelectedIndex);
        }

        /// <summary>
        /// AI3 minimum goes to register 20.
        /// </summary>
        private void textBox_MIN_AI3_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_MIN_AI3.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 20, Int16.Parse(textBox_MIN_AI3.Text));
        }

        /// <summary>
        /// AI3 maximum goes to register 21.
        /// </summary>
        private void textBox_MAX_AI3_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_MAX_AI3.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 21, Int16.Parse(textBox_MAX_AI3.Text));
        }

        /// <summary>
        /// AI4 type list goes to register 33.
        /// </summary>
        private void comboBox_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 33, comboBox_AI4.SelectedIndex);
        }

        /// <summary>
        /// AI4 minimum goes to register 22, following the 14 + 2n rule for n = 4.
        /// </summary>
        private void textBox_MIN_AI4_Leave(object sender, EventArgs e)
        {
            if (!Int16.TryParse(textBox_MIN_AI4.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(MainForm.data.device, 22, Int16.Parse(textBox_MIN_AI4.Text));
        }

    }
}
