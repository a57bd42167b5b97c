/*
 * Collects serial-line settings and an address range for a device search, then lists the addresses
 * that replied. Both buttons hand off to pScanForm, so it must be set before either is clicked.
 * Search reads the settings back through the properties below and fills the list with
 * ShowAddresses. Connect takes SelectedAddress. The properties parse combo box text, which works
 * because each list except the ports is a fixed drop-down filled in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace VelsaRex
{
    /// <summary>
    /// Окно поиска устройств: настройки линии, диапазон адресов и список ответивших
    /// </summary>
    public class ScanForm : Form
    {
        /// <summary>
        /// Презентер окна, назначается до ShowForm
        /// </summary>
        public PScanForm pScanForm;
        private Label label1;
        private ComboBox comboBox_Port;
        private Label label2;
        private ComboBox comboBox_BaudRate;
        private Label label3;
        private ComboBox comboBox_Parity;
        private Label label4;
        private ComboBox comboBox_StopBits;
        private Label label5;
        private NumericUpDown numericUpDown_From;
        private Label label6;
        private NumericUpDown numericUpDown_To;
        private Button button_Search;
        private ListBox listBox_Devices;
        private Button button_Connect;

        public ScanForm()
        {
            InitializeComponent();
            // Ports are listed once, when the form is built, so a port plugged in later appears
            // only in a new ScanForm; with no ports nothing is selected.
            comboBox_Port.Items.AddRange(SerialPort.GetPortNames());
            if (comboBox_Port.Items.Count > 0) comboBox_Port.SelectedIndex = 0;
        }

        public void ShowForm()
        {
            Show();
        }

        public string PortName => comboBox_Port.Text;
        public int BaudRate => int.Parse(comboBox_BaudRate.Text);
        public Parity Parity => (Parity)Enum.Parse(typeof(Parity), comboBox_Parity.Text);
        /// <summary>
        /// The items "1" and "2" cast straight to StopBits.One and StopBits.Two, whose numeric
        /// values are 1 and 2.
        /// </summary>
        public StopBits StopBits => (StopBits)int.Parse(comboBox_StopBits.Text);
        public int FirstAddress => (int)numericUpDown_From.Value;
        public int LastAddress => (int)numericUpDown_To.Value;
        /// <summary>
        /// Выбранный в списке адрес, null если ничего не выбрано
        /// </summary>
        public int? SelectedAddress => (int?)listBox_Devices.SelectedItem;

        /// <summary>
        /// Показывает адреса, которые ответили при поиске
        /// </summary>
        public void ShowAddresses(List<int> addresses)
        {
            listBox_Devices.Items.Clear();
            foreach (int address in addresses) listBox_Devices.Items.Add(address);
            // Selecting the first address lets Connect work without a click in the list. An empty
            // result leaves nothing selected, so SelectedAddress is null and Connect returns.
            if (listBox_Devices.Items.Count > 0) listBox_Devices.SelectedIndex = 0;
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            pScanForm.Search();
        }

        private void button_Connect_Click(object sender, EventArgs e)
        {
            pScanForm.Connect();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.comboBox_Port = new ComboBox();
            this.label2 = new Label();
            this.comboBox_BaudRate = new ComboBox();
            this.label3 = new Label();
            this.comboBox_Parity = new ComboBox();
            this.label4 = new Label();
            this.comboBox_StopBits = new ComboBox();
            this.label5 = new Label();
            this.numericUpDown_From = new NumericUpDown();
            this.label6 = new Label();
            this.numericUpDown_To = new NumericUpDown();
            this.button_Search = new Button();
            this.listBox_Devices = new ListBox();
            this.button_Connect = new Button();
            ((ISupportInitialize)(this.numericUpDown_From)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown_To)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "СОМ-порт";
            // 
            // comboBox_Port
            // 
            this.comboBox_Port.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Port.Location = new Point(110, 12);
            this.comboBox_Port.Name = "comboBox_Port";
            this.comboBox_Port.Size = new Size(150, 21);
            this.comboBox_Port.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Скорость";
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_BaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_BaudRate.Location = new Point(110, 39);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.Size = new Size(150, 21);
            this.comboBox_BaudRate.TabIndex = 1;
            this.comboBox_BaudRate.SelectedIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "Четность";
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Parity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.comboBox_Parity.Location = new Point(110, 66);
            this.comboBox_Parity.Name = "comboBox_Parity";
            this.comboBox_Parity.Size = new Size(150, 21);
            this.comboBox_Parity.TabIndex = 2;
            this.comboBox_Parity.SelectedIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Text = "Стоп-биты";
            // 
            // comboBox_StopBits
            // 
            this.comboBox_StopBits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_StopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_StopBits.Location = new Point(110, 93);
            this.comboBox_StopBits.Name = "comboBox_StopBits";
            this.comboBox_StopBits.Size = new Size(150, 21);
            this.comboBox_StopBits.TabIndex = 3;
            this.comboBox_StopBits.SelectedIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Text = "Адреса с";
            // 
            // numericUpDown_From
            // 
            this.numericUpDown_From.Location = new Point(110, 120);
            this.numericUpDown_From.Minimum = 1;
            this.numericUpDown_From.Maximum = 127;
            this.numericUpDown_From.Name = "numericUpDown_From";
            this.numericUpDown_From.Size = new Size(55, 20);
            this.numericUpDown_From.TabIndex = 4;
            this.numericUpDown_From.Value = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(175, 123);
            this.label6.Name = "label6";
            this.label6.Text = "по";
            // 
            // numericUpDown_To
            // 
            this.numericUpDown_To.Location = new Point(205, 120);
            this.numericUpDown_To.Minimum = 1;
            this.numericUpDown_To.Maximum = 127;
            this.numericUpDown_To.Name = "numericUpDown_To";
            this.numericUpDown_To.Size = new Size(55, 20);
            this.numericUpDown_To.TabIndex = 5;
            this.numericUpDown_To.Value = 127;
            // 
            // button_Search
            // 
            this.button_Search.Location = new Point(12, 150);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new Size(248, 23);
            this.button_Search.TabIndex = 6;
            this.button_Search.Text = "Поиск";
            this.button_Search.Click += new EventHandler(this.button_Search_Click);
            // 
            // listBox_Devices
            // 
            this.listBox_Devices.Location = new Point(12, 182);
            this.listBox_Devices.Name = "listBox_Devices";
            this.listBox_Devices.Size = new Size(248, 108);
            this.listBox_Devices.TabIndex = 7;
            // 
            // button_Connect
            // 
            this.button_Connect.Location = new Point(12, 298);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new Size(248, 23);
            this.button_Connect.TabIndex = 8;
            this.button_Connect.Text = "Подключить";
            this.button_Connect.Click += new EventHandler(this.button_Connect_Click);
            // 
            // ScanForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(272, 333);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_Port);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_BaudRate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox_Parity);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBox_StopBits);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericUpDown_From);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericUpDown_To);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.listBox_Devices);
            this.Controls.Add(this.button_Connect);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ScanForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Поиск устройств";
            ((ISupportInitialize)(this.numericUpDown_From)).EndInit();
            ((ISupportInitialize)(this.numericUpDown_To)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
