using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace VelsaRex
{
    public partial class MainForm : Form, IView
    {  
        /// <summary>
        /// Designer-built layout; both tabs are filled before tabControl1, and layout is suspended
        /// until every control is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.timer1 = new Timer(this.components);
            this.backgroundWorker1 = new BackgroundWorker();
            this.backgroundWorker2 = new BackgroundWorker();
            this.менюToolStripMenuItem = new ToolStripMenuItem();
            this.поискУстройствToolStripMenuItem = new ToolStripMenuItem();
            this.выходToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1 = new MenuStrip();
            this.tabPage2 = new TabPage();
            this.button_SET_PC_TIME = new Button();
            this.label104 = new Label();
            this.button_SAVE_LAN = new Button();
            this.groupBox10 = new GroupBox();
            this.comboBox_Parity_NEW = new ComboBox();
            this.textBox_StopBit_NEW = new TextBox();
            this.comboBox_BaudRate_NEW = new ComboBox();
            this.textBox_Addres_NEW = new TextBox();
            this.label84 = new Label();
            this.label85 = new Label();
            this.label86 = new Label();
            this.label91 = new Label();
            this.groupBox9 = new GroupBox();
            this.label87 = new Label();
            this.textBox_StopBit = new TextBox();
            this.label88 = new Label();
            this.textBox_Parity = new TextBox();
            this.label89 = new Label();
            this.textBox_BaudRate = new TextBox();
            this.label90 = new Label();
            this.textBox_Addres = new TextBox();
            this.label75 = new Label();
            this.textBox_BATTERY = new TextBox();
            this.groupBox7 = new GroupBox();
            this.label68 = new Label();
            this.textBox_DayOfWeek_NEW = new TextBox();
            this.label69 = new Label();
            this.textBox_Year_NEW = new TextBox();
            this.label70 = new Label();
            this.textBox_Month_NEW = new TextBox();
            this.label71 = new Label();
            this.textBox_Date_NEW = new TextBox();
            this.label72 = new Label();
            this.textBox_Seconds_NEW = new TextBox();
            this.label73 = new Label();
            this.textBox_Minutes_NEW = new TextBox();
            this.label74 = new Label();
            this.textBox_Hours_NEW = new TextBox();
            this.groupBox6 = new GroupBox();
            this.label67 = new Label();
            this.textBox_DayOfWeek = new TextBox();
            this.label66 = new Label();
            this.textBox_Year = new TextBox();
            this.label65 = new Label();
            this.textBox_Month = new TextBox();
            this.label64 = new Label();
            this.textBox_Date = new TextBox();
            this.label63 = new Label();
            this.textBox_Seconds = new TextBox();
            this.label62 = new Label();
            this.textBox_Minutes = new TextBox();
            this.label61 = new Label();
            this.textBox_Hours = new TextBox();
            this.button_SAVE_DATE = new Button();
            this.tabPage1 = new TabPage();
            this.label103 = new Label();
            this.textBox_BATTERY1 = new TextBox();
            this.groupBox8 = new GroupBox();
            this.label82 = new Label();
            this.textBox_Powe_AO2 = new TextBox();
            this.label81 = new Label();
            this.textBox_Powe_AO1 = new TextBox();
            this.label80 = new Label();
            this.textBox_Powe_DO6 = new TextBox();
            this.label79 = new Label();
            this.textBox_Powe_DO5 = new TextBox();
            this.comboBox_AO2 = new ComboBox();
            this.label78 = new Label();
            this.comboBox_AO1 = new ComboBox();
            this.label77 = new Label();
            this.comboBox_DO6 = new ComboBox();
            this.label83 = new Label();
            this.comboBox_DO5 = new ComboBox();
            this.label76 = new Label();
            this.groupBox5 = new GroupBox();
            this.label60 = new Label();
            this.textBox_CALIB_AI6 = new TextBox();
            this.label59 = new Label();
            this.textBox_CALIB_AI5 = new TextBox();
            this.label58 = new Label();
            this.textBox_CALIB_AI4 = new TextBox();
            this.label57 = new Label();
            this.textBox_CALIB_AI3 = new TextBox();
            this.label56 = new Label();
            this.textBox_CALIB_AI2 = new TextBox();
            this.label55 = new Label();
            this.textBox_CALIB_AI1 = new TextBox();
            this.groupBox4 = new GroupBox();
            this.label105 = new Label();
            this.label53 = new Label();
            this.textBox_SET_AO2 = new TextBox();
            this.label54 = new Label();
            this.textBox_AO2 = new TextBox();
            this.label52 = new Label();
            this.textBox_SET_AO1 = new TextBox();
            this.label51 = new Label();
            this.textBox_AO1 = new TextBox();
            this.groupBox3 = new GroupBox();
            this.textBox_COUNT_DO6 = new TextBox();
            this.textBox_COUNT_DO5 = new TextBox();
            this.textBox_COUNT_DO4 = new TextBox();
            this.textBox_COUNT_DO3 = new TextBox();
            this.textBox_COUNT_DO2 = new TextBox();
            this.textBox_COUNT_DO1 = new TextBox();
            this.label102 = new Label();
            this.label101 = new Label();
            this.label100 = new Label();
            this.label99 = new Label();
            this.label98 = new Label();
            this.label97 = new Label();
            this.button_DO6_OFF = new Button();
            this.button_DO6_ON = new Button();
            this.label20 = new Label();
            this.button_DO5_OFF = new Button();
            this.button_DO5_ON = new Button();
            this.label19 = new Label();
            this.button_DO4_OFF = new Button();
            this.button_DO4_ON = new Button();
            this.label18 = new Label();
            this.button_DO3_OFF = new Button();
            this.button_DO3_ON = new Button();
            this.label17 = new Label();
            this.button_DO2_OFF = new Button();
            this.button_DO2_ON = new Button();
            this.label16 = new Label();
            this.button_DO1_OFF = new Button();
            this.button_DO1_ON = new Button();
            this.label15 = new Label();
            this.label14 = new Label();
            this.textBox_DO6 = new TextBox();
            this.label13 = new Label();
            this.textBox_DO5 = new TextBox();
            this.label12 = new Label();
            this.textBox_DO4 = new TextBox();
            this.label11 = new Label();
            this.textBox_DO3 = new TextBox();
            this.label10 = new Label();
            this.textBox_DO2 = new TextBox();
            this.label9 = new Label();
            this.textBox_DO1 = new TextBox();
            this.groupBox2 = new GroupBox();
            this.textBox_MAX_AI6 = new TextBox();
            this.label46 = new Label();
            this.textBox_MIN_AI6 = new TextBox();
            this.label47 = new Label();
            this.comboBox_AI6 = new ComboBox();
            this.comboBox_MAXMIN6 = new ComboBox();
            this.label48 = new Label();
            this.label49 = new Label();
            this.textBox_ADC_AI6 = new TextBox();
            this.label50 = new Label();
            this.textBox_AI6 = new TextBox();
            this.textBox_MAX_AI5 = new TextBox();
            this.label41 = new Label();
            this.textBox_MIN_AI5 = new TextBox();
            this.label42 = new Label();
            this.comboBox_AI5 = new ComboBox();
            this.comboBox_MAXMIN5 = new ComboBox();
            this.label43 = new Label();
            this.label44 = new Label();
            this.textBox_ADC_AI5 = new TextBox();
            this.label45 = new Label();
            this.textBox_AI5 = new TextBox();
            this.textBox_MAX_AI4 = new TextBox();
            this.label36 = new Label();
            this.textBox_MIN_AI4 = new TextBox();
            this.label37 = new Label();
            this.comboBox_AI4 = new ComboBox();
            this.comboBox_MAXMIN4 = new ComboBox();
            this.label38 = new Label();
            this.label39 = new Label();
            this.textBox_ADC_AI4 = new TextBox();
            this.label40 = new Label();
            this.textBox_AI4 = new TextBox();
            this.textBox_MAX_AI3 = new TextBox();
            this.label31 = new Label();
            this.textBox_MIN_AI3 = new TextBox();
            this.label32 = new Label();
            this.comboBox_AI3 = new ComboBox();
            this.comboBox_MAXMIN3 = new ComboBox();
            this.label33 = new Label();
            this.label34 = new Label();
            this.textBox_ADC_AI3 = new TextBox();
            this.label35 = new Label();
            this.textBox_AI3 = new TextBox();
            this.textBox_MAX_AI2 = new TextBox();
            this.label26 = new Label();
            this.textBox_MIN_AI2 = new TextBox();
            this.label27 = new Label();
            this.comboBox_AI2 = new ComboBox();
            this.comboBox_MAXMIN2 = new ComboBox();
            this.label28 = new Label();
            this.label29 = new Label();
            this.textBox_ADC_AI2 = new TextBox();
            this.label30 = new Label();
            this.textBox_AI2 = new TextBox();
            this.textBox_MAX_AI1 = new TextBox();
            this.label25 = new Label();
            this.textBox_MIN_AI1 = new TextBox();
            this.label24 = new Label();
            this.comboBox_AI1 = new ComboBox();
            this.comboBox_MAXMIN1 = new ComboBox();
            this.label23 = new Label();
            this.label22 = new Label();
            this.textBox_ADC_AI1 = new TextBox();
            this.label21 = new Label();
            this.textBox_AI1 = new TextBox();
            this.groupBox1 = new GroupBox();
            this.textBox_FLOW_DI1 = new TextBox();
            this.textBox_FLOW_DI8 = new TextBox();
            this.textBox_FLOW_DI7 = new TextBox();
            this.textBox_FLOW_DI6 = new TextBox();
            this.textBox_FLOW_DI5 = new TextBox();
            this.textBox_FLOW_DI4 = new TextBox();
            this.textBox_FLOW_DI3 = new TextBox();
            this.textBox_FLOW_DI2 = new TextBox();
            this.textBox_COUNT_DI1 = new TextBox();
            this.textBox_COUNT_DI8 = new TextBox();
            this.textBox_COUNT_DI7 = new TextBox();
            this.textBox_COUNT_DI6 = new TextBox();
            this.textBox_COUNT_DI5 = new TextBox();
            this.textBox_COUNT_DI4 = new TextBox();
            this.textBox_COUNT_DI3 = new TextBox();
            this.textBox_COUNT_DI2 = new TextBox();
            this.textBox_DI1 = new TextBox();
            this.button_RESET_COUNTS = new Button();
            this.label96 = new Label();
            this.textBox_WEIGHT_DI8 = new TextBox();
            this.textBox_WEIGHT_DI7 = new TextBox();
            this.textBox_WEIGHT_DI6 = new TextBox();
            this.textBox_WEIGHT_DI5 = new TextBox();
            this.textBox_WEIGHT_DI4 = new TextBox();
            this.textBox_WEIGHT_DI3 = new TextBox();
            this.textBox_WEIGHT_DI2 = new TextBox();
            this.textBox_WEIGHT_DI1 = new TextBox();
            this.label95 = new Label();
            this.label94 = new Label();
            this.label93 = new Label();
            this.label92 = new Label();
            this.label8 = new Label();
            this.textBox_DI8 = new TextBox();
            this.label7 = new Label();
            this.textBox_DI7 = new TextBox();
            this.label6 = new Label();
            this.textBox_DI6 = new TextBox();
            this.label5 = new Label();
            this.textBox_DI5 = new TextBox();
            this.label4 = new Label();
            this.textBox_DI4 = new TextBox();
            this.label3 = new Label();
            this.textBox_DI3 = new TextBox();
            this.label2 = new Label();
            this.textBox_DI2 = new TextBox();
            this.label1 = new Label();
            this.tabControl1 = new TabControl();
            this.menuStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // менюToolStripMenuItem
            // 
            this.менюToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.поискУстройствToolStripMenuItem,
            this.выходToolStripMenuItem});
            this.менюToolStripMenuItem.Name = "менюToolStripMenuItem";
            this.менюToolStripMenuItem.Size = new Size(53, 20);
            this.менюToolStripMenuItem.Text = "Меню";
            // 
            // поискУстройствToolStripMenuItem
            // 
            this.поискУстройствToolStripMenuItem.Image = ((Image)(resources.GetObject("поискУстройствToolStripMenuItem.Image")));
            this.поискУстройствToolStripMenuItem.Name = "поискУстройствToolStripMenuItem";
            this.поискУстройствToolStripMenuItem.Size = new Size(167, 22);
            this.поискУстройствToolStripMenuItem.Text = "Поиск устройств";
            this.поискУстройствToolStripMenuItem.Click += new EventHandler(this.поискУстройствToolStripMenuItem_Click);
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Image = ((Image)(resources.GetObject("выходToolStripMenuItem.Image")));
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Size = new Size(167, 22);
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.менюToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1316, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button_SET_PC_TIME);
            this.tabPage2.Controls.Add(this.label104);
            this.tabPage2.Controls.Add(this.button_SAVE_LAN);
            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.label75);
            this.tabPage2.Controls.Add(this.textBox_BATTERY);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.button_SAVE_DATE);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(1309, 771);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Дата\\Время\\Сеть";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button_SET_PC_TIME
            // 
            this.button_SET_PC_TIME.Location = new Point(1045, 355);
            this.button_SET_PC_TIME.Name = "button_SET_PC_TIME";
            this.button_SET_PC_TIME.Size = new Size(79, 23);
            this.button_SET_PC_TIME.TabIndex = 27;
            this.button_SET_PC_TIME.Text = "Время ПК";
            this.button_SET_PC_TIME.UseVisualStyleBackColor = true;
            this.button_SET_PC_TIME.Click += new EventHandler(this.button_SET_PC_TIME_Click);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new Point(776, 662);
            this.label104.Name = "label104";
            this.label104.Size = new Size(318, 13);
            this.label104.TabIndex = 26;
            this.label104.Text = "* Новые параметры применятся после перезагрузки модуля";
            // 
            // button_SAVE_LAN
            // 
            this.button_SAVE_LAN.Location = new Point(1142, 702);
            this.button_SAVE_LAN.Name = "button_SAVE_LAN";
            this.button_SAVE_LAN.Size = new Size(101, 23);
            this.button_SAVE_LAN.TabIndex = 25;
            this.button_SAVE_LAN.Text = "Сохранить";
            this.button_SAVE_LAN.UseVisualStyleBackColor = true;
            this.button_SAVE_LAN.Click += new EventHandler(this.button_SAVE_LAN_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.comboBox_Parity_NEW);
            this.groupBox10.Controls.Add(this.textBox_StopBit_NEW);
            this.groupBox10.Controls.Add(this.comboBox_BaudRate_NEW);
            this.groupBox10.Controls.Add(this.textBox_Addres_NEW);
            this.groupBox10.Controls.Add(this.label84);
            this.groupBox10.Controls.Add(this.label85);
            this.groupBox10.Controls.Add(this.label86);
            this.groupBox10.Controls.Add(this.label91);
            this.groupBox10.Location = new Point(999, 467);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(244, 182);
            this.groupBox10.TabIndex = 24;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Новые настройки сети";
            this.groupBox10.Enter += new EventHandler(this.groupBox10_Enter);
            // 
            // comboBox_Parity_NEW
            // 
            this.comboBox_Parity_NEW.FormattingEnabled = true;
            this.comboBox_Parity_NEW.Items.AddRange(new object[] {
            "0 – None",
            "1 – Even",
            "2 – Odd"});
            this.comboBox_Parity_NEW.Location = new Point(105, 101);
            this.comboBox_Parity_NEW.Name = "comboBox_Parity_NEW";
            this.comboBox_Parity_NEW.Size = new Size(121, 21);
            this.comboBox_Parity_NEW.TabIndex = 21;
            this.comboBox_Parity_NEW.SelectedIndexChanged += new EventHandler(this.comboBox_Parity_NEW_SelectedIndexChanged);
            // 
            // textBox_StopBit_NEW
            // 
            this.textBox_StopBit_NEW.Location = new Point(162, 137);
            this.textBox_StopBit_NEW.Name = "textBox_StopBit_NEW";
            this.textBox_StopBit_NEW.Size = new Size(64, 20);
            this.textBox_StopBit_NEW.TabIndex = 20;
            this.textBox_StopBit_NEW.TextAlign = HorizontalAlignment.Right;
            this.textBox_StopBit_NEW.Leave += new EventHandler(this.textBox_StopBit_NEW_Leave);
            // 
            // comboBox_BaudRate_NEW
            // 
            this.comboBox_BaudRate_NEW.FormattingEnabled = true;
            this.comboBox_BaudRate_NEW.Items.AddRange(new object[] {
            "0 – 9600",
            "1 – 19200 ",
            "2 – 38400 ",
            "3 – 57600 ",
            "4 – 115200"});
            this.comboBox_BaudRate_NEW.Location = new Point(105, 66);
            this.comboBox_BaudRate_NEW.Name = "comboBox_BaudRate_NEW";
            this.comboBox_BaudRate_NEW.Size = new Size(121, 21);
            this.comboBox_BaudRate_NEW.TabIndex = 19;
            this.comboBox_BaudRate_NEW.SelectedIndexChanged += new EventHandler(this.comboBox_BaudRate_NEW_SelectedIndexChanged);
            // 
            // textBox_Addres_NEW
            // 
            this.textBox_Addres_NEW.Location = new Point(162, 32);
            this.textBox_Addres_NEW.Name = "textBox_Addres_NEW";
            this.textBox_Addres_NEW.Size = new Size(64, 20);
            this.textBox_Addres_NEW.TabIndex = 18;
            this.textBox_Addres_NEW.TextAlign = HorizontalAlignment.Right;
            this.textBox_Addres_NEW.Leave += new EventHandler(this.textBox_Addres_NEW_Leave);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new Point(15, 140);
            this.label84.Name = "label84";
            this.label84.Size = new Size(59, 13);
            this.label84.TabIndex = 17;
            this.label84.Text = "Стоп-биты";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new Point(15, 105);
            this.label85.Name = "label85";
            this.label85.Size = new Size(55, 13);
            this.label85.TabIndex = 16;
            this.label85.Text = "Четность";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new Point(15, 70);
            this.label86.Name = "label86";
            this.label86.Size = new Size(55, 13);
            this.label86.TabIndex = 15;
            this.label86.Text = "Скорость";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new Point(15, 35);
            this.label91.Name = "label91";
            this.label91.Size = new Size(38, 13);
            this.label91.TabIndex = 14;
            this.label91.Text = "Адрес";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label87);
            this.groupBox9.Controls.Add(this.textBox_StopBit);
            this.groupBox9.Controls.Add(this.label88);
            this.groupBox9.Controls.Add(this.textBox_Parity);
            this.groupBox9.Controls.Add(this.label89);
            this.groupBox9.Controls.Add(this.textBox_BaudRate);
            this.groupBox9.Controls.Add(this.label90);
            this.groupBox9.Controls.Add(this.textBox_Addres);
            this.groupBox9.Location = new Point(772, 467);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(198, 182);
            this.groupBox9.TabIndex = 23;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Текущие настройки сети";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new Point(15, 140);
            this.label87.Name = "label87";
            this.label87.Size = new Size(59, 13);
            this.label87.TabIndex = 13;
            this.label87.Text = "Стоп-биты";
            // 
            // textBox_StopBit
            // 
            this.textBox_StopBit.Enabled = false;
            this.textBox_StopBit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_StopBit.Location = new Point(105, 137);
            this.textBox_StopBit.Name = "textBox_StopBit";
            this.textBox_StopBit.ReadOnly = true;
            this.textBox_StopBit.Size = new Size(64, 20);
            this.textBox_StopBit.TabIndex = 12;
            this.textBox_StopBit.TabStop = false;
            this.textBox_StopBit.TextAlign = HorizontalAlignment.Right;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new Point(15, 105);
            this.label88.Name = "label88";
            this.label88.Size = new Size(55, 13);
            this.label88.TabIndex = 11;
            this.label88.Text = "Четность";
            // 
            // textBox_Parity
            // 
            this.textBox_Parity.Enabled = false;
            this.textBox_Parity.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Parity.Location = new Point(105, 102);
            this.textBox_Parity.Name = "textBox_Parity";
            this.textBox_Parity.ReadOnly = true;
            this.textBox_Parity.Size = new Size(64, 20);
            this.textBox_Parity.TabIndex = 10;
            this.textBox_Parity.TabStop = false;
            this.textBox_Parity.TextAlign = HorizontalAlignment.Right;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new Point(15, 70);
            this.label89.Name = "label89";
            this.label89.Size = new Size(55, 13);
            this.label89.TabIndex = 9;
            this.label89.Text = "Скорость";
            // 
            // textBox_BaudRate
            // 
            this.textBox_BaudRate.Enabled = false;
            this.textBox_BaudRate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_BaudRate.Location = new Point(105, 67);
            this.textBox_BaudRate.Name = "textBox_BaudRate";
            this.textBox_BaudRate.ReadOnly = true;
            this.textBox_BaudRate.Size = new Size(64, 20);
            this.textBox_BaudRate.TabIndex = 8;
            this.textBox_BaudRate.TabStop = false;
            this.textBox_BaudRate.TextAlign = HorizontalAlignment.Right;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new Point(15, 35);
            this.label90.Name = "label90";
            this.label90.Size = new Size(38, 13);
            this.label90.TabIndex = 7;
            this.label90.Text = "Адрес";
            // 
            // textBox_Addres
            // 
            this.textBox_Addres.Enabled = false;
            this.textBox_Addres.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Addres.Location = new Point(105, 32);
            this.textBox_Addres.Name = "textBox_Addres";
            this.textBox_Addres.ReadOnly = true;
            this.textBox_Addres.Size = new Size(64, 20);
            this.textBox_Addres.TabIndex = 6;
            this.textBox_Addres.TabStop = false;
            this.textBox_Addres.TextAlign = HorizontalAlignment.Right;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new Point(771, 360);
            this.label75.Name = "label75";
            this.label75.Size = new Size(118, 13);
            this.label75.TabIndex = 22;
            this.label75.Text = "Напряжение батареи ";
            // 
            // textBox_BATTERY
            // 
            this.textBox_BATTERY.Location = new Point(906, 357);
            this.textBox_BATTERY.Name = "textBox_BATTERY";
            this.textBox_BATTERY.ReadOnly = true;
            this.textBox_BATTERY.Size = new Size(64, 20);
            this.textBox_BATTERY.TabIndex = 21;
            this.textBox_BATTERY.TabStop = false;
            this.textBox_BATTERY.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label68);
            this.groupBox7.Controls.Add(this.textBox_DayOfWeek_NEW);
            this.groupBox7.Controls.Add(this.label69);
            this.groupBox7.Controls.Add(this.textBox_Year_NEW);
            this.groupBox7.Controls.Add(this.label70);
            this.groupBox7.Controls.Add(this.textBox_Month_NEW);
            this.groupBox7.Controls.Add(this.label71);
            this.groupBox7.Controls.Add(this.textBox_Date_NEW);
            this.groupBox7.Controls.Add(this.label72);
            this.groupBox7.Controls.Add(this.textBox_Seconds_NEW);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.Controls.Add(this.textBox_Minutes_NEW);
            this.groupBox7.Controls.Add(this.label74);
            this.groupBox7.Controls.Add(this.textBox_Hours_NEW);
            this.groupBox7.Location = new Point(1045, 29);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(198, 302);
            this.groupBox7.TabIndex = 20;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Новые дата и вермя";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new Point(15, 245);
            this.label68.Name = "label68";
            this.label68.Size = new Size(73, 13);
            this.label68.TabIndex = 19;
            this.label68.Text = "День недели";
            // 
            // textBox_DayOfWeek_NEW
            // 
            this.textBox_DayOfWeek_NEW.Location = new Point(105, 242);
            this.textBox_DayOfWeek_NEW.Name = "textBox_DayOfWeek_NEW";
            this.textBox_DayOfWeek_NEW.Size = new Size(64, 20);
            this.textBox_DayOfWeek_NEW.TabIndex = 18;
            this.textBox_DayOfWeek_NEW.TextAlign = HorizontalAlignment.Right;
            this.textBox_DayOfWeek_NEW.Leave += new EventHandler(this.textBox_DayOfWeek_NEW_Leave);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new Point(15, 210);
            this.label69.Name = "label69";
            this.label69.Size = new Size(25, 13);
            this.label69.TabIndex = 17;
            this.label69.Text = "Год";
            // 
            // textBox_Year_NEW
            // 
            this.textBox_Year_NEW.Location = new Point(105, 207);
            this.textBox_Year_NEW.Name = "textBox_Year_NEW";
            this.textBox_Year_NEW.Size = new Size(64, 20);
            this.textBox_Year_NEW.TabIndex = 16;
            this.textBox_Year_NEW.TextAlign = HorizontalAlignment.Right;
            this.textBox_Year_NEW.Leave += new EventHandler(this.textBox_Year_NEW_Leave);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new Point(15, 175);
            this.label70.Name = "label70";
            this.label70.Size = new Size(40, 13);
            this.label70.TabIndex = 15;
            this.label70.Text = "Месяц";
            // 
            // textBox_Month_NEW
            // 
            this.textBox_Month_NEW.Location = new Point(105, 172);
            this.textBox_Month_NEW.Name = "textBox_Month_NEW";
            this.textBox_Month_NEW.Size = new Size(64, 20);
            this.textBox_Month_NEW.TabIndex = 14;
            this.textBox_Month_NEW.TextAlign = HorizontalAlignment.Right;
            this.textBox_Month_NEW.Leave += new EventHandler(this.textBox_Month_NEW_Leave);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new Point(15, 140);
            this.label71.Name = "label71";
            this.label71.Size = new Size(34, 13);
            this.label71.TabIndex = 13;
            this.label71.Text = "День";
            // 
            // textBox_Date_NEW
            // 
            this.textBox_Date_NEW.Location = new Point(105, 137);
            this.textBox_Date_NEW.Name = "textBox_Date_NEW";
            this.textBox_Date_NEW.Size = new Size(64, 20);
            this.textBox_Date_NEW.TabIndex = 12;
            this.textBox_Date_NEW.TextAlign = HorizontalAlignment.Right;
            this.textBox_Date_NEW.Leave += new EventHandler(this.textBox_Date_NEW_Leave);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new Point(15, 105);
            this.label72.Name = "label72";
            this.label72.Size = new Size(51, 13);
            this.label72.TabIndex = 11;
            this.label72.Text = "Секунды";
            // 
            // textBox_Seconds_NEW
            // 
            this.textBox_Seconds_NEW.Location = new Point(105, 102);
            this.textBox_Seconds_NEW.Name = "textBox_Seconds_NEW";
            this.textBox_Seconds_NEW.Size = new Size(64, 20);
            this.textBox_Seconds_NEW.TabIndex = 10;
            this.textBox_Seconds_NEW.TextAlign = HorizontalAlignment.Right;
            this.textBox_Seconds_NEW.Leave += new EventHandler(this.textBox_Seconds_NEW_Leave);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new Point(15, 70);
            this.label73.Name = "label73";
            this.label73.Size = new Size(46, 13);
            this.label73.TabIndex = 9;
            this.label73.Text = "Минуты";
            // 
            // textBox_Minutes_NEW
            // 
            this.textBox_Minutes_NEW.Location = new Point(105, 67);
            this.textBox_Minutes_NEW.Name = "textBox_Minutes_NEW";
            this.textBox_Minutes_NEW.Size = new Size(64, 20);
            this.textBox_Minutes_NEW.TabIndex = 8;
            this.textBox_Minutes_NEW.TextAlign = HorizontalAlignment.Right;
            this.textBox_Minutes_NEW.Leave += new EventHandler(this.textBox_Minutes_NEW_Leave);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new Point(15, 35);
            this.label74.Name = "label74";
            this.label74.Size = new Size(35, 13);
            this.label74.TabIndex = 7;
            this.label74.Text = "Часы";
            // 
            // textBox_Hours_NEW
            // 
            this.textBox_Hours_NEW.Location = new Point(105, 32);
            this.textBox_Hours_NEW.Name = "textBox_Hours_NEW";
            this.textBox_Hours_NEW.Size = new Size(64, 20);
            this.textBox_Hours_NEW.TabIndex = 6;
            this.textBox_Hours_NEW.TextAlign = HorizontalAlignment.Right;
            this.textBox_Hours_NEW.Leave += new EventHandler(this.textBox_Hours_NEW_Leave);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label67);
            this.groupBox6.Controls.Add(this.textBox_DayOfWeek);
            this.groupBox6.Controls.Add(this.label66);
            this.groupBox6.Controls.Add(this.textBox_Year);
            this.groupBox6.Controls.Add(this.label65);
            this.groupBox6.Controls.Add(this.textBox_Month);
            this.groupBox6.Controls.Add(this.label64);
            this.groupBox6.Controls.Add(this.textBox_Date);
            this.groupBox6.Controls.Add(this.label63);
            this.groupBox6.Controls.Add(this.textBox_Seconds);
            this.groupBox6.Controls.Add(this.label62);
            this.groupBox6.Controls.Add(this.textBox_Minutes);
            this.groupBox6.Controls.Add(this.label61);
            this.groupBox6.Controls.Add(this.textBox_Hours);
            this.groupBox6.Location = new Point(772, 29);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(198, 302);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Текущие дата и вермя";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new Point(15, 245);
            this.label67.Name = "label67";
            this.label67.Size = new Size(73, 13);
            this.label67.TabIndex = 19;
            this.label67.Text = "День недели";
            // 
            // textBox_DayOfWeek
            // 
            this.textBox_DayOfWeek.Enabled = false;
            this.textBox_DayOfWeek.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DayOfWeek.Location = new Point(105, 242);
            this.textBox_DayOfWeek.Name = "textBox_DayOfWeek";
            this.textBox_DayOfWeek.ReadOnly = true;
            this.textBox_DayOfWeek.Size = new Size(64, 20);
            this.textBox_DayOfWeek.TabIndex = 18;
            this.textBox_DayOfWeek.TabStop = false;
            this.textBox_DayOfWeek.TextAlign = HorizontalAlignment.Right;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new Point(15, 210);
            this.label66.Name = "label66";
            this.label66.Size = new Size(25, 13);
            this.label66.TabIndex = 17;
            this.label66.Text = "Год";
            // 
            // textBox_Year
            // 
            this.textBox_Year.Enabled = false;
            this.textBox_Year.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Year.Location = new Point(105, 207);
            this.textBox_Year.Name = "textBox_Year";
            this.textBox_Year.ReadOnly = true;
            this.textBox_Year.Size = new Size(64, 20);
            this.textBox_Year.TabIndex = 16;
            this.textBox_Year.TabStop = false;
            this.textBox_Year.TextAlign = HorizontalAlignment.Right;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new Point(15, 175);
            this.label65.Name = "label65";
            this.label65.Size = new Size(40, 13);
            this.label65.TabIndex = 15;
            this.label65.Text = "Месяц";
            // 
            // textBox_Month
            // 
            this.textBox_Month.Enabled = false;
            this.textBox_Month.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Month.Location = new Point(105, 172);
            this.textBox_Month.Name = "textBox_Month";
            this.textBox_Month.ReadOnly = true;
            this.textBox_Month.Size = new Size(64, 20);
            this.textBox_Month.TabIndex = 14;
            this.textBox_Month.TabStop = false;
            this.textBox_Month.TextAlign = HorizontalAlignment.Right;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new Point(15, 140);
            this.label64.Name = "label64";
            this.label64.Size = new Size(34, 13);
            this.label64.TabIndex = 13;
            this.label64.Text = "День";
            // 
            // textBox_Date
            // 
            this.textBox_Date.Enabled = false;
            this.textBox_Date.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Date.Location = new Point(105, 137);
            this.textBox_Date.Name = "textBox_Date";
            this.textBox_Date.ReadOnly = true;
            this.textBox_Date.Size = new Size(64, 20);
            this.textBox_Date.TabIndex = 12;
            this.textBox_Date.TabStop = false;
            this.textBox_Date.TextAlign = HorizontalAlignment.Right;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new Point(15, 105);
            this.label63.Name = "label63";
            this.label63.Size = new Size(51, 13);
            this.label63.TabIndex = 11;
            this.label63.Text = "Секунды";
            // 
            // textBox_Seconds
            // 
            this.textBox_Seconds.Enabled = false;
            this.textBox_Seconds.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Seconds.Location = new Point(105, 102);
            this.textBox_Seconds.Name = "textBox_Seconds";
            this.textBox_Seconds.ReadOnly = true;
            this.textBox_Seconds.Size = new Size(64, 20);
            this.textBox_Seconds.TabIndex = 10;
            this.textBox_Seconds.TabStop = false;
            this.textBox_Seconds.TextAlign = HorizontalAlignment.Right;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new Point(15, 70);
            this.label62.Name = "label62";
            this.label62.Size = new Size(46, 13);
            this.label62.TabIndex = 9;
            this.label62.Text = "Минуты";
            // 
            // textBox_Minutes
            // 
            this.textBox_Minutes.Enabled = false;
            this.textBox_Minutes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Minutes.Location = new Point(105, 67);
            this.textBox_Minutes.Name = "textBox_Minutes";
            this.textBox_Minutes.ReadOnly = true;
            this.textBox_Minutes.Size = new Size(64, 20);
            this.textBox_Minutes.TabIndex = 8;
            this.textBox_Minutes.TabStop = false;
            this.textBox_Minutes.TextAlign = HorizontalAlignment.Right;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new Point(15, 35);
            this.label61.Name = "label61";
            this.label61.Size = new Size(35, 13);
            this.label61.TabIndex = 7;
            this.label61.Text = "Часы";
            // 
            // textBox_Hours
            // 
            this.textBox_Hours.Enabled = false;
            this.textBox_Hours.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Hours.Location = new Point(105, 32);
            this.textBox_Hours.Name = "textBox_Hours";
            this.textBox_Hours.ReadOnly = true;
            this.textBox_Hours.Size = new Size(64, 20);
            this.textBox_Hours.TabIndex = 6;
            this.textBox_Hours.TabStop = false;
            this.textBox_Hours.TextAlign = HorizontalAlignment.Right;
            // 
            // button_SAVE_DATE
            // 
            this.button_SAVE_DATE.Location = new Point(1142, 355);
            this.button_SAVE_DATE.Name = "button_SAVE_DATE";
            this.button_SAVE_DATE.Size = new Size(101, 23);
            this.button_SAVE_DATE.TabIndex = 10;
            this.button_SAVE_DATE.Text = "Сохранить";
            this.button_SAVE_DATE.UseVisualStyleBackColor = true;
            this.button_SAVE_DATE.Click += new EventHandler(this.button_SAVE_DATE_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label103);
            this.tabPage1.Controls.Add(this.textBox_BATTERY1);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(1309, 771);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Входы\\Выходы";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new Point(494, 479);
            this.label103.Name = "label103";
            this.label103.Size = new Size(147, 13);
            this.label103.TabIndex = 24;
            this.label103.Text = "Напряжение батареи часов";
            // 
            // textBox_BATTERY1
            // 
            this.textBox_BATTERY1.Enabled = false;
            this.textBox_BATTERY1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_BATTERY1.Location = new Point(702, 476);
            this.textBox_BATTERY1.Name = "textBox_BATTERY1";
            this.textBox_BATTERY1.ReadOnly = true;
            this.textBox_BATTERY1.Size = new Size(64, 20);
            this.textBox_BATTERY1.TabIndex = 23;
            this.textBox_BATTERY1.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label82);
            this.groupBox8.Controls.Add(this.textBox_Powe_AO2);
            this.groupBox8.Controls.Add(this.label81);
            this.groupBox8.Controls.Add(this.textBox_Powe_AO1);
            this.groupBox8.Controls.Add(this.label80);
            this.groupBox8.Controls.Add(this.textBox_Powe_DO6);
            this.groupBox8.Controls.Add(this.label79);
            this.groupBox8.Controls.Add(this.textBox_Powe_DO5);
            this.groupBox8.Controls.Add(this.comboBox_AO2);
            this.groupBox8.Controls.Add(this.label78);
            this.groupBox8.Controls.Add(this.comboBox_AO1);
            this.groupBox8.Controls.Add(this.label77);
            this.groupBox8.Controls.Add(this.comboBox_DO6);
            this.groupBox8.Controls.Add(this.label83);
            this.groupBox8.Controls.Add(this.comboBox_DO5);
            this.groupBox8.Controls.Add(this.label76);
            this.groupBox8.Location = new Point(488, 504);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(303, 261);
            this.groupBox8.TabIndex = 15;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Настройка DO5, DO6, AO1, AO2";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new Point(19, 226);
            this.label82.Name = "label82";
            this.label82.Size = new Size(122, 13);
            this.label82.TabIndex = 81;
            this.label82.Text = "Задать мощность AO2";
            // 
            // textBox_Powe_AO2
            // 
            this.textBox_Powe_AO2.Location = new Point(214, 220);
            this.textBox_Powe_AO2.Name = "textBox_Powe_AO2";
            this.textBox_Powe_AO2.Size = new Size(64, 20);
            this.textBox_Powe_AO2.TabIndex = 80;
            this.textBox_Powe_AO2.TextAlign = HorizontalAlignment.Right;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new Point(19, 172);
            this.label81.Name = "label81";
            this.label81.Size = new Size(122, 13);
            this.label81.TabIndex = 79;
            this.label81.Text = "Задать мощность AO1";
            // 
            // textBox_Powe_AO1
            // 
            this.textBox_Powe_AO1.Location = new Point(214, 167);
            this.textBox_Powe_AO1.Name = "textBox_Powe_AO1";
            this.textBox_Powe_AO1.Size = new Size(64, 20);
            this.textBox_Powe_AO1.TabIndex = 78;
            this.textBox_Powe_AO1.TextAlign = HorizontalAlignment.Right;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new Point(19, 118);
            this.label80.Name = "label80";
            this.label80.Size = new Size(123, 13);
            this.label80.TabIndex = 77;
            this.label80.Text = "Задать мощность DO6";
            // 
            // textBox_Powe_DO6
            // 
            this.textBox_Powe_DO6.Location = new Point(214, 114);
            this.textBox_Powe_DO6.Name = "textBox_Powe_DO6";
            this.textBox_Powe_DO6.Size = new Size(64, 20);
            this.textBox_Powe_DO6.TabIndex = 76;
            this.textBox_Powe_DO6.TextAlign = HorizontalAlignment.Right;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new Point(19, 64);
            this.label79.Name = "label79";
            this.label79.Size = new Size(123, 13);
            this.label79.TabIndex = 75;
            this.label79.Text = "Задать мощность DO5";
            // 
            // textBox_Powe_DO5
            // 
            this.textBox_Powe_DO5.Location = new Point(214, 61);
            this.textBox_Powe_DO5.Name = "textBox_Powe_DO5";
            this.textBox_Powe_DO5.Size = new Size(64, 20);
            this.textBox_Powe_DO5.TabIndex = 74;
            this.textBox_Powe_DO5.TextAlign = HorizontalAlignment.Right;
            // 
            // comboBox_AO2
            // 
            this.comboBox_AO2.FormattingEnabled = true;
            this.comboBox_AO2.Items.AddRange(new object[] {
            "0 - AO",
            "1 - Регулятор мощности"});
            this.comboBox_AO2.Location = new Point(157, 193);
            this.comboBox_AO2.Name = "comboBox_AO2";
            this.comboBox_AO2.Size = new Size(121, 21);
            this.comboBox_AO2.TabIndex = 73;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new Point(19, 199);
            this.label78.Name = "label78";
            this.label78.Size = new Size(106, 13);
            this.label78.TabIndex = 72;
            this.label78.Text = "Режим работы AO2";
            // 
            // comboBox_AO1
            // 
            this.comboBox_AO1.FormattingEnabled = true;
            this.comboBox_AO1.Items.AddRange(new object[] {
            "0 - AO",
            "1 - Регулятор мощности"});
            this.comboBox_AO1.Location = new Point(157, 140);
            this.comboBox_AO1.Name = "comboBox_AO1";
            this.comboBox_AO1.Size = new Size(121, 21);
            this.comboBox_AO1.TabIndex = 71;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new Point(19, 145);
            this.label77.Name = "label77";
            this.label77.Size = new Size(106, 13);
            this.label77.TabIndex = 70;
            this.label77.Text = "Режим работы AO1";
            // 
            // comboBox_DO6
            // 
            this.comboBox_DO6.FormattingEnabled = true;
            this.comboBox_DO6.Items.AddRange(new object[] {
            "0 - DO",
            "1 - Регулятор мощности"});
            this.comboBox_DO6.Location = new Point(157, 87);
            this.comboBox_DO6.Name = "comboBox_DO6";
            this.comboBox_DO6.Size = new Size(121, 21);
            this.comboBox_DO6.TabIndex = 69;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new Point(19, 91);
            this.label83.Name = "label83";
            this.label83.Size = new Size(107, 13);
            this.label83.TabIndex = 68;
            this.label83.Text = "Режим работы DO6";
            // 
            // comboBox_DO5
            // 
            this.comboBox_DO5.FormattingEnabled = true;
            this.comboBox_DO5.Items.AddRange(new object[] {
            "0 - DO",
            "1 - Регулятор мощности"});
            this.comboBox_DO5.Location = new Point(157, 34);
            this.comboBox_DO5.Name = "comboBox_DO5";
            this.comboBox_DO5.Size = new Size(121, 21);
            this.comboBox_DO5.TabIndex = 15;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new Point(19, 37);
            this.label76.Name = "label76";
            this.label76.Size = new Size(107, 13);
            this.label76.TabIndex = 14;
            this.label76.Text = "Режим работы DO5";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.textBox_CALIB_AI6);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.textBox_CALIB_AI5);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.textBox_CALIB_AI4);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Controls.Add(this.textBox_CALIB_AI3);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.textBox_CALIB_AI2);
            this.groupBox5.Controls.Add(this.label55);
            this.groupBox5.Controls.Add(this.textBox_CALIB_AI1);
            this.groupBox5.Location = new Point(488, 235);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(303, 232);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Калибровка аналоговых датчиков";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new Point(6, 196);
            this.label60.Name = "label60";
            this.label60.Size = new Size(158, 13);
            this.label60.TabIndex = 21;
            this.label60.Text = "Калибровка значений для AI6";
            // 
            // textBox_CALIB_AI6
            // 
            this.textBox_CALIB_AI6.Location = new Point(214, 193);
            this.textBox_CALIB_AI6.Name = "textBox_CALIB_AI6";
            this.textBox_CALIB_AI6.Size = new Size(64, 20);
            this.textBox_CALIB_AI6.TabIndex = 20;
            this.textBox_CALIB_AI6.TextAlign = HorizontalAlignment.Right;
            this.textBox_CALIB_AI6.Leave += new EventHandler(this.textBox_CALIB_AI6_Leave);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new Point(6, 162);
            this.label59.Name = "label59";
            this.label59.Size = new Size(158, 13);
            this.label59.TabIndex = 19;
            this.label59.Text = "Калибровка значений для AI5";
            // 
            // textBox_CALIB_AI5
            // 
            this.textBox_CALIB_AI5.Location = new Point(214, 159);
            this.textBox_CALIB_AI5.Name = "textBox_CALIB_AI5";
            this.textBox_CALIB_AI5.Size = new Size(64, 20);
            this.textBox_CALIB_AI5.TabIndex = 18;
            this.textBox_CALIB_AI5.TextAlign = HorizontalAlignment.Right;
            this.textBox_CALIB_AI5.Leave += new EventHandler(this.textBox_CALIB_AI5_Leave);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new Point(6, 128);
            this.label58.Name = "label58";
            this.label58.Size = new Size(158, 13);
            this.label58.TabIndex = 17;
            this.label58.Text = "Калибровка значений для AI4";
            // 
            // textBox_CALIB_AI4
            // 
            this.textBox_CALIB_AI4.Location = new Point(214, 125);
            this.textBox_CALIB_AI4.Name = "textBox_CALIB_AI4";
            this.textBox_CALIB_AI4.Size = new Size(64, 20);
            this.textBox_CALIB_AI4.TabIndex = 16;
            this.textBox_CALIB_AI4.TextAlign = HorizontalAlignment.Right;
            this.textBox_CALIB_AI4.Leave += new EventHandler(this.textBox_CALIB_AI4_Leave);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new Point(6, 94);
            this.label57.Name = "label57";
            this.label57.Size = new Size(158, 13);
            this.label57.TabIndex = 15;
            this.label57.Text = "Калибровка значений для AI3";
            // 
            // textBox_CALIB_AI3
            // 
            this.textBox_CALIB_AI3.Location = new Point(214, 91);
            this.textBox_CALIB_AI3.Name = "textBox_CALIB_AI3";
            this.textBox_CALIB_AI3.Size = new Size(64, 20);
            this.textBox_CALIB_AI3.TabIndex = 14;
            this.textBox_CALIB_AI3.TextAlign = HorizontalAlignment.Right;
            this.textBox_CALIB_AI3.Leave += new EventHandler(this.textBox_CALIB_AI3_Leave);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new Point(6, 60);
            this.label56.Name = "label56";
            this.label56.Size = new Size(158, 13);
            this.label56.TabIndex = 13;
            this.label56.Text = "Калибровка значений для AI2";
            // 
            // textBox_CALIB_AI2
            // 
            this.textBox_CALIB_AI2.Location = new Point(214, 57);
            this.textBox_CALIB_AI2.Name = "textBox_CALIB_AI2";
            this.textBox_CALIB_AI2.Size = new Size(64, 20);
            this.textBox_CALIB_AI2.TabIndex = 12;
            this.textBox_CALIB_AI2.TextAlign = HorizontalAlignment.Right;
            this.textBox_CALIB_AI2.Leave += new EventHandler(this.textBox_CALIB_AI2_Leave);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new Point(6, 26);
            this.label55.Name = "label55";
            this.label55.Size = new Size(158, 13);
            this.label55.TabIndex = 11;
            this.label55.Text = "Калибровка значений для AI1";
            // 
            // textBox_CALIB_AI1
            // 
            this.textBox_CALIB_AI1.Location = new Point(214, 23);
            this.textBox_CALIB_AI1.Name = "textBox_CALIB_AI1";
            this.textBox_CALIB_AI1.Size = new Size(64, 20);
            this.textBox_CALIB_AI1.TabIndex = 10;
            this.textBox_CALIB_AI1.TextAlign = HorizontalAlignment.Right;
            this.textBox_CALIB_AI1.Leave += new EventHandler(this.textBox_CALIB_AI1_Leave);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label105);
            this.groupBox4.Controls.Add(this.label53);
            this.groupBox4.Controls.Add(this.textBox_SET_AO2);
            this.groupBox4.Controls.Add(this.label54);
            this.groupBox4.Controls.Add(this.textBox_AO2);
            this.groupBox4.Controls.Add(this.label52);
            this.groupBox4.Controls.Add(this.textBox_SET_AO1);
            this.groupBox4.Controls.Add(this.label51);
            this.groupBox4.Controls.Add(this.textBox_AO1);
            this.groupBox4.Location = new Point(488, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(303, 185);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Аналоговые  выходы";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new Point(6, 164);
            this.label105.Name = "label105";
            this.label105.Size = new Size(235, 13);
            this.label105.TabIndex = 45;
            this.label105.Text = "* Значение выхода приведено к напряжению";
            this.label105.TextAlign = ContentAlignment.TopCenter;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new Point(6, 123);
            this.label53.Name = "label53";
            this.label53.Size = new Size(138, 13);
            this.label53.TabIndex = 13;
            this.label53.Text = "Задать значение для AО2";
            // 
            // textBox_SET_AO2
            // 
            this.textBox_SET_AO2.Location = new Point(214, 119);
            this.textBox_SET_AO2.Name = "textBox_SET_AO2";
            this.textBox_SET_AO2.Size = new Size(64, 20);
            this.textBox_SET_AO2.TabIndex = 12;
            this.textBox_SET_AO2.TextAlign = HorizontalAlignment.Right;
            this.textBox_SET_AO2.Leave += new EventHandler(this.textBox_SET_AO2_Leave);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new Point(6, 91);
            this.label54.Name = "label54";
            this.label54.Size = new Size(186, 13);
            this.label54.TabIndex = 11;
            this.label54.Text = "Значение аналогового выхода AО2";
            // 
            // textBox_AO2
            // 
            this.textBox_AO2.Enabled = false;
            this.textBox_AO2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AO2.Location = new Point(214, 87);
            this.textBox_AO2.Name = "textBox_AO2";
            this.textBox_AO2.ReadOnly = true;
            this.textBox_AO2.Size = new Size(64, 20);
            this.textBox_AO2.TabIndex = 10;
            this.textBox_AO2.TabStop = false;
            this.textBox_AO2.TextAlign = HorizontalAlignment.Right;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new Point(6, 58);
            this.label52.Name = "label52";
            this.label52.Size = new Size(138, 13);
            this.label52.TabIndex = 9;
            this.label52.Text = "Задать значение для AО1";
            // 
            // textBox_SET_AO1
            // 
            this.textBox_SET_AO1.Location = new Point(214, 54);
            this.textBox_SET_AO1.Name = "textBox_SET_AO1";
            this.textBox_SET_AO1.Size = new Size(64, 20);
            this.textBox_SET_AO1.TabIndex = 8;
            this.textBox_SET_AO1.TextAlign = HorizontalAlignment.Right;
            this.textBox_SET_AO1.Leave += new EventHandler(this.textBox_SET_AO1_Leave);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new Point(6, 26);
            this.label51.Name = "label51";
            this.label51.Size = new Size(186, 13);
            this.label51.TabIndex = 7;
            this.label51.Text = "Значение аналогового выхода AО1";
            // 
            // textBox_AO1
            // 
            this.textBox_AO1.Enabled = false;
            this.textBox_AO1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AO1.Location = new Point(214, 22);
            this.textBox_AO1.Name = "textBox_AO1";
            this.textBox_AO1.ReadOnly = true;
            this.textBox_AO1.Size = new Size(64, 20);
            this.textBox_AO1.TabIndex = 6;
            this.textBox_AO1.TabStop = false;
            this.textBox_AO1.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox_COUNT_DO6);
            this.groupBox3.Controls.Add(this.textBox_COUNT_DO5);
            this.groupBox3.Controls.Add(this.textBox_COUNT_DO4);
            this.groupBox3.Controls.Add(this.textBox_COUNT_DO3);
            this.groupBox3.Controls.Add(this.textBox_COUNT_DO2);
            this.groupBox3.Controls.Add(this.textBox_COUNT_DO1);
            this.groupBox3.Controls.Add(this.label102);
            this.groupBox3.Controls.Add(this.label101);
            this.groupBox3.Controls.Add(this.label100);
            this.groupBox3.Controls.Add(this.label99);
            this.groupBox3.Controls.Add(this.label98);
            this.groupBox3.Controls.Add(this.label97);
            this.groupBox3.Controls.Add(this.button_DO6_OFF);
            this.groupBox3.Controls.Add(this.button_DO6_ON);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.button_DO5_OFF);
            this.groupBox3.Controls.Add(this.button_DO5_ON);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.button_DO4_OFF);
            this.groupBox3.Controls.Add(this.button_DO4_ON);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.button_DO3_OFF);
            this.groupBox3.Controls.Add(this.button_DO3_ON);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.button_DO2_OFF);
            this.groupBox3.Controls.Add(this.button_DO2_ON);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.button_DO1_OFF);
            this.groupBox3.Controls.Add(this.button_DO1_ON);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.textBox_DO6);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.textBox_DO5);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBox_DO4);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.textBox_DO3);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.textBox_DO2);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBox_DO1);
            this.groupBox3.Location = new Point(19, 354);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(454, 411);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Дискретные выходы";
            // 
            // textBox_COUNT_DO6
            // 
            this.textBox_COUNT_DO6.Enabled = false;
            this.textBox_COUNT_DO6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DO6.Location = new Point(373, 344);
            this.textBox_COUNT_DO6.Name = "textBox_COUNT_DO6";
            this.textBox_COUNT_DO6.ReadOnly = true;
            this.textBox_COUNT_DO6.Size = new Size(64, 20);
            this.textBox_COUNT_DO6.TabIndex = 49;
            this.textBox_COUNT_DO6.TabStop = false;
            this.textBox_COUNT_DO6.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_COUNT_DO5
            // 
            this.textBox_COUNT_DO5.Enabled = false;
            this.textBox_COUNT_DO5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DO5.Location = new Point(373, 281);
            this.textBox_COUNT_DO5.Name = "textBox_COUNT_DO5";
            this.textBox_COUNT_DO5.ReadOnly = true;
            this.textBox_COUNT_DO5.Size = new Size(64, 20);
            this.textBox_COUNT_DO5.TabIndex = 48;
            this.textBox_COUNT_DO5.TabStop = false;
            this.textBox_COUNT_DO5.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_COUNT_DO4
            // 
            this.textBox_COUNT_DO4.Enabled = false;
            this.textBox_COUNT_DO4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DO4.Location = new Point(373, 218);
            this.textBox_COUNT_DO4.Name = "textBox_COUNT_DO4";
            this.textBox_COUNT_DO4.ReadOnly = true;
            this.textBox_COUNT_DO4.Size = new Size(64, 20);
            this.textBox_COUNT_DO4.TabIndex = 47;
            this.textBox_COUNT_DO4.TabStop = false;
            this.textBox_COUNT_DO4.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_COUNT_DO3
            // 
            this.textBox_COUNT_DO3.Enabled = false;
            this.textBox_COUNT_DO3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DO3.Location = new Point(373, 156);
            this.textBox_COUNT_DO3.Name = "textBox_COUNT_DO3";
            this.textBox_COUNT_DO3.ReadOnly = true;
            this.textBox_COUNT_DO3.Size = new Size(64, 20);
            this.textBox_COUNT_DO3.TabIndex = 46;
            this.textBox_COUNT_DO3.TabStop = false;
            this.textBox_COUNT_DO3.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_COUNT_DO2
            // 
            this.textBox_COUNT_DO2.Enabled = false;
            this.textBox_COUNT_DO2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DO2.Location = new Point(373, 92);
            this.textBox_COUNT_DO2.Name = "textBox_COUNT_DO2";
            this.textBox_COUNT_DO2.ReadOnly = true;
            this.textBox_COUNT_DO2.Size = new Size(64, 20);
            this.textBox_COUNT_DO2.TabIndex = 45;
            this.textBox_COUNT_DO2.TabStop = false;
            this.textBox_COUNT_DO2.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_COUNT_DO1
            // 
            this.textBox_COUNT_DO1.Enabled = false;
            this.textBox_COUNT_DO1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DO1.Location = new Point(373, 28);
            this.textBox_COUNT_DO1.Name = "textBox_COUNT_DO1";
            this.textBox_COUNT_DO1.ReadOnly = true;
            this.textBox_COUNT_DO1.Size = new Size(64, 20);
            this.textBox_COUNT_DO1.TabIndex = 44;
            this.textBox_COUNT_DO1.TabStop = false;
            this.textBox_COUNT_DO1.TextAlign = HorizontalAlignment.Right;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new Point(304, 347);
            this.label102.Name = "label102";
            this.label102.Size = new Size(62, 13);
            this.label102.TabIndex = 43;
            this.label102.Text = "Наработка";
            this.label102.TextAlign = ContentAlignment.TopCenter;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new Point(304, 284);
            this.label101.Name = "label101";
            this.label101.Size = new Size(62, 13);
            this.label101.TabIndex = 42;
            this.label101.Text = "Наработка";
            this.label101.TextAlign = ContentAlignment.TopCenter;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new Point(304, 221);
            this.label100.Name = "label100";
            this.label100.Size = new Size(62, 13);
            this.label100.TabIndex = 41;
            this.label100.Text = "Наработка";
            this.label100.TextAlign = ContentAlignment.TopCenter;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new Point(304, 159);
            this.label99.Name = "label99";
            this.label99.Size = new Size(62, 13);
            this.label99.TabIndex = 40;
            this.label99.Text = "Наработка";
            this.label99.TextAlign = ContentAlignment.TopCenter;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new Point(304, 95);
            this.label98.Name = "label98";
            this.label98.Size = new Size(62, 13);
            this.label98.TabIndex = 39;
            this.label98.Text = "Наработка";
            this.label98.TextAlign = ContentAlignment.TopCenter;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new Point(305, 31);
            this.label97.Name = "label97";
            this.label97.Size = new Size(62, 13);
            this.label97.TabIndex = 32;
            this.label97.Text = "Наработка";
            this.label97.TextAlign = ContentAlignment.TopCenter;
            // 
            // button_DO6_OFF
            // 
            this.button_DO6_OFF.Location = new Point(208, 373);
            this.button_DO6_OFF.Name = "button_DO6_OFF";
            this.button_DO6_OFF.Size = new Size(75, 23);
            this.button_DO6_OFF.TabIndex = 31;
            this.button_DO6_OFF.Text = "ВЫКЛ";
            this.button_DO6_OFF.UseVisualStyleBackColor = true;
            this.button_DO6_OFF.Click += new EventHandler(this.button_DO6_OFF_Click);
            // 
            // button_DO6_ON
            // 
            this.button_DO6_ON.Location = new Point(120, 373);
            this.button_DO6_ON.Name = "button_DO6_ON";
            this.button_DO6_ON.Size = new Size(75, 23);
            this.button_DO6_ON.TabIndex = 30;
            this.button_DO6_ON.Text = "ВКЛ";
            this.button_DO6_ON.UseVisualStyleBackColor = true;
            this.button_DO6_ON.Click += new EventHandler(this.button_DO6_ON_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(20, 378);
            this.label20.Name = "label20";
            this.label20.Size = new Size(94, 13);
            this.label20.TabIndex = 29;
            this.label20.Text = "Управление DO6";
            // 
            // button_DO5_OFF
            // 
            this.button_DO5_OFF.Location = new Point(208, 310);
            this.button_DO5_OFF.Name = "button_DO5_OFF";
            this.button_DO5_OFF.Size = new Size(75, 23);
            this.button_DO5_OFF.TabIndex = 28;
            this.button_DO5_OFF.Text = "ВЫКЛ";
            this.button_DO5_OFF.UseVisualStyleBackColor = true;
            this.button_DO5_OFF.Click += new EventHandler(this.button_DO5_OFF_Click);
            // 
            // button_DO5_ON
            // 
            this.button_DO5_ON.Location = new Point(120, 310);
            this.button_DO5_ON.Name = "button_DO5_ON";
            this.button_DO5_ON.Size = new Size(75, 23);
            this.button_DO5_ON.TabIndex = 27;
            this.button_DO5_ON.Text = "ВКЛ";
            this.button_DO5_ON.UseVisualStyleBackColor = true;
            this.button_DO5_ON.Click += new EventHandler(this.button_DO5_ON_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(20, 315);
            this.label19.Name = "label19";
            this.label19.Size = new Size(94, 13);
            this.label19.TabIndex = 26;
            this.label19.Text = "Управление DO5";
            // 
            // button_DO4_OFF
            // 
            this.button_DO4_OFF.Location = new Point(208, 247);
            this.button_DO4_OFF.Name = "button_DO4_OFF";
            this.button_DO4_OFF.Size = new Size(75, 23);
            this.button_DO4_OFF.TabIndex = 25;
            this.button_DO4_OFF.Text = "ВЫКЛ";
            this.button_DO4_OFF.UseVisualStyleBackColor = true;
            this.button_DO4_OFF.Click += new EventHandler(this.button_DO4_OFF_Click);
            // 
            // button_DO4_ON
            // 
            this.button_DO4_ON.Location = new Point(120, 247);
            this.button_DO4_ON.Name = "button_DO4_ON";
            this.button_DO4_ON.Size = new Size(75, 23);
            this.button_DO4_ON.TabIndex = 24;
            this.button_DO4_ON.Text = "ВКЛ";
            this.button_DO4_ON.UseVisualStyleBackColor = true;
            this.button_DO4_ON.Click += new EventHandler(this.button_DO4_ON_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(20, 252);
            this.label18.Name = "label18";
            this.label18.Size = new Size(94, 13);
            this.label18.TabIndex = 23;
            this.label18.Text = "Управление DO4";
            // 
            // button_DO3_OFF
            // 
            this.button_DO3_OFF.Location = new Point(208, 184);
            this.button_DO3_OFF.Name = "button_DO3_OFF";
            this.button_DO3_OFF.Size = new Size(75, 23);
            this.button_DO3_OFF.TabIndex = 22;
            this.button_DO3_OFF.Text = "ВЫКЛ";
            this.button_DO3_OFF.UseVisualStyleBackColor = true;
            this.button_DO3_OFF.Click += new EventHandler(this.button_DO3_OFF_Click);
            // 
            // button_DO3_ON
            // 
            this.button_DO3_ON.Location = new Point(120, 184);
            this.button_DO3_ON.Name = "button_DO3_ON";
            this.button_DO3_ON.Size = new Size(75, 23);
            this.button_DO3_ON.TabIndex = 21;
            this.button_DO3_ON.Text = "ВКЛ";
            this.button_DO3_ON.UseVisualStyleBackColor = true;
            this.button_DO3_ON.Click += new EventHandler(this.button_DO3_ON_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(20, 189);
            this.label17.Name = "label17";
            this.label17.Size = new Size(94, 13);
            this.label17.TabIndex = 20;
            this.label17.Text = "Управление DO3";
            // 
            // button_DO2_OFF
            // 
            this.button_DO2_OFF.Location = new Point(208, 121);
            this.button_DO2_OFF.Name = "button_DO2_OFF";
            this.button_DO2_OFF.Size = new Size(75, 23);
            this.button_DO2_OFF.TabIndex = 19;
            this.button_DO2_OFF.Text = "ВЫКЛ";
            this.button_DO2_OFF.UseVisualStyleBackColor = true;
            this.button_DO2_OFF.Click += new EventHandler(this.button_DO2_OFF_Click);
            // 
            // button_DO2_ON
            // 
            this.button_DO2_ON.Location = new Point(120, 121);
            this.button_DO2_ON.Name = "button_DO2_ON";
            this.button_DO2_ON.Size = new Size(75, 23);
            this.button_DO2_ON.TabIndex = 18;
            this.button_DO2_ON.Text = "ВКЛ";
            this.button_DO2_ON.UseVisualStyleBackColor = true;
            this.button_DO2_ON.Click += new EventHandler(this.button_DO2_ON_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(20, 126);
            this.label16.Name = "label16";
            this.label16.Size = new Size(94, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "Управление DO2";
            // 
            // button_DO1_OFF
            // 
            this.button_DO1_OFF.Location = new Point(208, 58);
            this.button_DO1_OFF.Name = "button_DO1_OFF";
            this.button_DO1_OFF.Size = new Size(75, 23);
            this.button_DO1_OFF.TabIndex = 16;
            this.button_DO1_OFF.Text = "ВЫКЛ";
            this.button_DO1_OFF.UseVisualStyleBackColor = true;
            this.button_DO1_OFF.Click += new EventHandler(this.button_DO1_OFF_Click);
            // 
            // button_DO1_ON
            // 
            this.button_DO1_ON.Location = new Point(120, 58);
            this.button_DO1_ON.Name = "button_DO1_ON";
            this.button_DO1_ON.Size = new Size(75, 23);
            this.button_DO1_ON.TabIndex = 15;
            this.button_DO1_ON.Text = "ВКЛ";
            this.button_DO1_ON.UseVisualStyleBackColor = true;
            this.button_DO1_ON.Click += new EventHandler(this.button_DO1_ON_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(20, 63);
            this.label15.Name = "label15";
            this.label15.Size = new Size(94, 13);
            this.label15.TabIndex = 14;
            this.label15.Text = "Управление DO1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(20, 347);
            this.label14.Name = "label14";
            this.label14.Size = new Size(193, 13);
            this.label14.TabIndex = 13;
            this.label14.Text = "Состояние дискретного выхода DO6";
            // 
            // textBox_DO6
            // 
            this.textBox_DO6.Enabled = false;
            this.textBox_DO6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DO6.Location = new Point(219, 343);
            this.textBox_DO6.Name = "textBox_DO6";
            this.textBox_DO6.ReadOnly = true;
            this.textBox_DO6.Size = new Size(64, 20);
            this.textBox_DO6.TabIndex = 12;
            this.textBox_DO6.TabStop = false;
            this.textBox_DO6.TextAlign = HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(20, 284);
            this.label13.Name = "label13";
            this.label13.Size = new Size(193, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Состояние дискретного выхода DO5";
            // 
            // textBox_DO5
            // 
            this.textBox_DO5.Enabled = false;
            this.textBox_DO5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DO5.Location = new Point(219, 280);
            this.textBox_DO5.Name = "textBox_DO5";
            this.textBox_DO5.ReadOnly = true;
            this.textBox_DO5.Size = new Size(64, 20);
            this.textBox_DO5.TabIndex = 10;
            this.textBox_DO5.TabStop = false;
            this.textBox_DO5.TextAlign = HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(20, 221);
            this.label12.Name = "label12";
            this.label12.Size = new Size(193, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Состояние дискретного выхода DO4";
            // 
            // textBox_DO4
            // 
            this.textBox_DO4.Enabled = false;
            this.textBox_DO4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DO4.Location = new Point(219, 217);
            this.textBox_DO4.Name = "textBox_DO4";
            this.textBox_DO4.ReadOnly = true;
            this.textBox_DO4.Size = new Size(64, 20);
            this.textBox_DO4.TabIndex = 8;
            this.textBox_DO4.TabStop = false;
            this.textBox_DO4.TextAlign = HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(20, 159);
            this.label11.Name = "label11";
            this.label11.Size = new Size(193, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Состояние дискретного выхода DO3";
            // 
            // textBox_DO3
            // 
            this.textBox_DO3.Enabled = false;
            this.textBox_DO3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DO3.Location = new Point(219, 155);
            this.textBox_DO3.Name = "textBox_DO3";
            this.textBox_DO3.ReadOnly = true;
            this.textBox_DO3.Size = new Size(64, 20);
            this.textBox_DO3.TabIndex = 6;
            this.textBox_DO3.TabStop = false;
            this.textBox_DO3.TextAlign = HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(20, 95);
            this.label10.Name = "label10";
            this.label10.Size = new Size(193, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "Состояние дискретного выхода DO2";
            // 
            // textBox_DO2
            // 
            this.textBox_DO2.Enabled = false;
            this.textBox_DO2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DO2.Location = new Point(219, 91);
            this.textBox_DO2.Name = "textBox_DO2";
            this.textBox_DO2.ReadOnly = true;
            this.textBox_DO2.Size = new Size(64, 20);
            this.textBox_DO2.TabIndex = 4;
            this.textBox_DO2.TabStop = false;
            this.textBox_DO2.TextAlign = HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(20, 31);
            this.label9.Name = "label9";
            this.label9.Size = new Size(193, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Состояние дискретного выхода DO1";
            // 
            // textBox_DO1
            // 
            this.textBox_DO1.Enabled = false;
            this.textBox_DO1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DO1.Location = new Point(219, 27);
            this.textBox_DO1.Name = "textBox_DO1";
            this.textBox_DO1.ReadOnly = true;
            this.textBox_DO1.Size = new Size(64, 20);
            this.textBox_DO1.TabIndex = 2;
            this.textBox_DO1.TabStop = false;
            this.textBox_DO1.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_MAX_AI6);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.textBox_MIN_AI6);
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.comboBox_AI6);
            this.groupBox2.Controls.Add(this.comboBox_MAXMIN6);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.label49);
            this.groupBox2.Controls.Add(this.textBox_ADC_AI6);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Controls.Add(this.textBox_AI6);
            this.groupBox2.Controls.Add(this.textBox_MAX_AI5);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.textBox_MIN_AI5);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.comboBox_AI5);
            this.groupBox2.Controls.Add(this.comboBox_MAXMIN5);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.textBox_ADC_AI5);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.textBox_AI5);
            this.groupBox2.Controls.Add(this.textBox_MAX_AI4);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.textBox_MIN_AI4);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.comboBox_AI4);
            this.groupBox2.Controls.Add(this.comboBox_MAXMIN4);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.textBox_ADC_AI4);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.textBox_AI4);
            this.groupBox2.Controls.Add(this.textBox_MAX_AI3);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.textBox_MIN_AI3);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.comboBox_AI3);
            this.groupBox2.Controls.Add(this.comboBox_MAXMIN3);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.textBox_ADC_AI3);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.textBox_AI3);
            this.groupBox2.Controls.Add(this.textBox_MAX_AI2);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.textBox_MIN_AI2);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.comboBox_AI2);
            this.groupBox2.Controls.Add(this.comboBox_MAXMIN2);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.textBox_ADC_AI2);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.textBox_AI2);
            this.groupBox2.Controls.Add(this.textBox_MAX_AI1);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.textBox_MIN_AI1);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.comboBox_AI1);
            this.groupBox2.Controls.Add(this.comboBox_MAXMIN1);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.textBox_ADC_AI1);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.textBox_AI1);
            this.groupBox2.Location = new Point(804, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(486, 746);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Настройка аналоговых входов";
            // 
            // textBox_MAX_AI6
            // 
            this.textBox_MAX_AI6.Location = new Point(391, 704);
            this.textBox_MAX_AI6.Name = "textBox_MAX_AI6";
            this.textBox_MAX_AI6.Size = new Size(70, 20);
            this.textBox_MAX_AI6.TabIndex = 63;
            this.textBox_MAX_AI6.TextAlign = HorizontalAlignment.Right;
            this.textBox_MAX_AI6.Leave += new EventHandler(this.textBox_MAX_AI6_Leave);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new Point(252, 708);
            this.label46.Name = "label46";
            this.label46.Size = new Size(120, 13);
            this.label46.TabIndex = 62;
            this.label46.Text = "Max значение датчика";
            // 
            // textBox_MIN_AI6
            // 
            this.textBox_MIN_AI6.Location = new Point(160, 704);
            this.textBox_MIN_AI6.Name = "textBox_MIN_AI6";
            this.textBox_MIN_AI6.Size = new Size(70, 20);
            this.textBox_MIN_AI6.TabIndex = 61;
            this.textBox_MIN_AI6.TextAlign = HorizontalAlignment.Right;
            this.textBox_MIN_AI6.Leave += new EventHandler(this.textBox_MIN_AI6_Leave);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new Point(21, 708);
            this.label47.Name = "label47";
            this.label47.Size = new Size(117, 13);
            this.label47.TabIndex = 60;
            this.label47.Text = "Min значение датчика";
            // 
            // comboBox_AI6
            // 
            this.comboBox_AI6.FormattingEnabled = true;
            this.comboBox_AI6.Items.AddRange(new object[] {
            "0 – NTC 10kOm b3435",
            "1 – NTC 10kOm b3950",
            "2 – 0-10 В,",
            "3 – 0-20 мА",
            "4 – 4-20 мА",
            "5 – DI (дискретный вход)"});
            this.comboBox_AI6.Location = new Point(211, 672);
            this.comboBox_AI6.Name = "comboBox_AI6";
            this.comboBox_AI6.Size = new Size(165, 21);
            this.comboBox_AI6.TabIndex = 59;
            this.comboBox_AI6.SelectedIndexChanged += new EventHandler(this.comboBox_AI6_SelectedIndexChanged);
            // 
            // comboBox_MAXMIN6
            // 
            this.comboBox_MAXMIN6.FormattingEnabled = true;
            this.comboBox_MAXMIN6.Location = new Point(382, 672);
            this.comboBox_MAXMIN6.Name = "comboBox_MAXMIN6";
            this.comboBox_MAXMIN6.Size = new Size(81, 21);
            this.comboBox_MAXMIN6.TabIndex = 69;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new Point(21, 676);
            this.label48.Name = "label48";
            this.label48.Size = new Size(184, 13);
            this.label48.TabIndex = 58;
            this.label48.Text = "Выбор типа аналогового входа AI6";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new Point(287, 645);
            this.label49.Name = "label49";
            this.label49.Size = new Size(100, 13);
            this.label49.TabIndex = 57;
            this.label49.Text = "Значение АЦП AI6";
            // 
            // textBox_ADC_AI6
            // 
            this.textBox_ADC_AI6.Enabled = false;
            this.textBox_ADC_AI6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ADC_AI6.Location = new Point(399, 641);
            this.textBox_ADC_AI6.Name = "textBox_ADC_AI6";
            this.textBox_ADC_AI6.ReadOnly = true;
            this.textBox_ADC_AI6.Size = new Size(64, 20);
            this.textBox_ADC_AI6.TabIndex = 56;
            this.textBox_ADC_AI6.TabStop = false;
            this.textBox_ADC_AI6.TextAlign = HorizontalAlignment.Right;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new Point(21, 645);
            this.label50.Name = "label50";
            this.label50.Size = new Size(173, 13);
            this.label50.TabIndex = 55;
            this.label50.Text = "Значение аналогового входа AI6";
            // 
            // textBox_AI6
            // 
            this.textBox_AI6.Enabled = false;
            this.textBox_AI6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AI6.Location = new Point(211, 641);
            this.textBox_AI6.Name = "textBox_AI6";
            this.textBox_AI6.ReadOnly = true;
            this.textBox_AI6.Size = new Size(64, 20);
            this.textBox_AI6.TabIndex = 54;
            this.textBox_AI6.TabStop = false;
            this.textBox_AI6.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_MAX_AI5
            // 
            this.textBox_MAX_AI5.Location = new Point(391, 584);
            this.textBox_MAX_AI5.Name = "textBox_MAX_AI5";
            this.textBox_MAX_AI5.Size = new Size(70, 20);
            this.textBox_MAX_AI5.TabIndex = 53;
            this.textBox_MAX_AI5.TextAlign = HorizontalAlignment.Right;
            this.textBox_MAX_AI5.Leave += new EventHandler(this.textBox_MAX_AI5_Leave);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new Point(252, 588);
            this.label41.Name = "label41";
            this.label41.Size = new Size(120, 13);
            this.label41.TabIndex = 52;
            this.label41.Text = "Max значение датчика";
            // 
            // textBox_MIN_AI5
            // 
            this.textBox_MIN_AI5.Location = new Point(160, 584);
            this.textBox_MIN_AI5.Name = "textBox_MIN_AI5";
            this.textBox_MIN_AI5.Size = new Size(70, 20);
            this.textBox_MIN_AI5.TabIndex = 51;
            this.textBox_MIN_AI5.TextAlign = HorizontalAlignment.Right;
            this.textBox_MIN_AI5.Leave += new EventHandler(this.textBox_MIN_AI5_Leave);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new Point(21, 588);
            this.label42.Name = "label42";
            this.label42.Size = new Size(117, 13);
            this.label42.TabIndex = 50;
            this.label42.Text = "Min значение датчика";
            // 
            // comboBox_AI5
            // 
            this.comboBox_AI5.FormattingEnabled = true;
            this.comboBox_AI5.Items.AddRange(new object[] {
            "0 – NTC 10kOm b3435",
            "1 – NTC 10kOm b3950",
            "2 – 0-10 В,",
            "3 – 0-20 мА",
            "4 – 4-20 мА",
            "5 – DI (дискретный вход)"});
            this.comboBox_AI5.Location = new Point(211, 552);
            this.comboBox_AI5.Name = "comboBox_AI5";
            this.comboBox_AI5.Size = new Size(165, 21);
            this.comboBox_AI5.TabIndex = 49;
            this.comboBox_AI5.SelectedIndexChanged += new EventHandler(this.comboBox_AI5_SelectedIndexChanged);
            // 
            // comboBox_MAXMIN5
            // 
            this.comboBox_MAXMIN5.FormattingEnabled = true;
            this.comboBox_MAXMIN5.Location = new Point(382, 552);
            this.comboBox_MAXMIN5.Name = "comboBox_MAXMIN5";
            this.comboBox_MAXMIN5.Size = new Size(81, 21);
            this.comboBox_MAXMIN5.TabIndex = 68;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new Point(21, 556);
            this.label43.Name = "label43";
            this.label43.Size = new Size(184, 13);
            this.label43.TabIndex = 48;
            this.label43.Text = "Выбор типа аналогового входа AI5";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new Point(287, 525);
            this.label44.Name = "label44";
            this.label44.Size = new Size(100, 13);
            this.label44.TabIndex = 47;
            this.label44.Text = "Значение АЦП AI5";
            // 
            // textBox_ADC_AI5
            // 
            this.textBox_ADC_AI5.Enabled = false;
            this.textBox_ADC_AI5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ADC_AI5.Location = new Point(399, 521);
            this.textBox_ADC_AI5.Name = "textBox_ADC_AI5";
            this.textBox_ADC_AI5.ReadOnly = true;
            this.textBox_ADC_AI5.Size = new Size(64, 20);
            this.textBox_ADC_AI5.TabIndex = 46;
            this.textBox_ADC_AI5.TabStop = false;
            this.textBox_ADC_AI5.TextAlign = HorizontalAlignment.Right;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new Point(21, 525);
            this.label45.Name = "label45";
            this.label45.Size = new Size(173, 13);
            this.label45.TabIndex = 45;
            this.label45.Text = "Значение аналогового входа AI5";
            // 
            // textBox_AI5
            // 
            this.textBox_AI5.Enabled = false;
            this.textBox_AI5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AI5.Location = new Point(211, 521);
            this.textBox_AI5.Name = "textBox_AI5";
            this.textBox_AI5.ReadOnly = true;
            this.textBox_AI5.Size = new Size(64, 20);
            this.textBox_AI5.TabIndex = 44;
            this.textBox_AI5.TabStop = false;
            this.textBox_AI5.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_MAX_AI4
            // 
            this.textBox_MAX_AI4.Location = new Point(391, 456);
            this.textBox_MAX_AI4.Name = "textBox_MAX_AI4";
            this.textBox_MAX_AI4.Size = new Size(70, 20);
            this.textBox_MAX_AI4.TabIndex = 43;
            this.textBox_MAX_AI4.TextAlign = HorizontalAlignment.Right;
            this.textBox_MAX_AI4.Leave += new EventHandler(this.textBox_MAX_AI4_Leave);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new Point(252, 460);
            this.label36.Name = "label36";
            this.label36.Size = new Size(120, 13);
            this.label36.TabIndex = 42;
            this.label36.Text = "Max значение датчика";
            // 
            // textBox_MIN_AI4
            // 
            this.textBox_MIN_AI4.Location = new Point(160, 456);
            this.textBox_MIN_AI4.Name = "textBox_MIN_AI4";
            this.textBox_MIN_AI4.Size = new Size(70, 20);
            this.textBox_MIN_AI4.TabIndex = 41;
            this.textBox_MIN_AI4.TextAlign = HorizontalAlignment.Right;
            this.textBox_MIN_AI4.Leave += new EventHandler(this.textBox_MIN_AI4_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new Point(21, 460);
            this.label37.Name = "label37";
            this.label37.Size = new Size(117, 13);
            this.label37.TabIndex = 40;
            this.label37.Text = "Min значение датчика";
            // 
            // comboBox_AI4
            // 
            this.comboBox_AI4.FormattingEnabled = true;
            this.comboBox_AI4.Items.AddRange(new object[] {
            "0 – NTC 10kOm b3435",
            "1 – NTC 10kOm b3950",
            "2 – 0-10 В,",
            "3 – 0-20 мА",
            "4 – 4-20 мА",
            "5 – DI (дискретный вход)"});
            this.comboBox_AI4.Location = new Point(211, 424);
            this.comboBox_AI4.Name = "comboBox_AI4";
            this.comboBox_AI4.Size = new Size(165, 21);
            this.comboBox_AI4.TabIndex = 39;
            this.comboBox_AI4.SelectedIndexChanged += new EventHandler(this.comboBox_AI4_SelectedIndexChanged);
            // 
            // comboBox_MAXMIN4
            // 
            this.comboBox_MAXMIN4.FormattingEnabled = true;
            this.comboBox_MAXMIN4.Location = new Point(382, 424);
            this.comboBox_MAXMIN4.Name = "comboBox_MAXMIN4";
            this.comboBox_MAXMIN4.Size = new Size(81, 21);
            this.comboBox_MAXMIN4.TabIndex = 67;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new Point(21, 428);
            this.label38.Name = "label38";
            this.label38.Size = new Size(184, 13);
            this.label38.TabIndex = 38;
            this.label38.Text = "Выбор типа аналогового входа AI4";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new Point(287, 397);
            this.label39.Name = "label39";
            this.label39.Size = new Size(100, 13);
            this.label39.TabIndex = 37;
            this.label39.Text = "Значение АЦП AI4";
            // 
            // textBox_ADC_AI4
            // 
            this.textBox_ADC_AI4.Enabled = false;
            this.textBox_ADC_AI4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ADC_AI4.Location = new Point(399, 393);
            this.textBox_ADC_AI4.Name = "textBox_ADC_AI4";
            this.textBox_ADC_AI4.ReadOnly = true;
            this.textBox_ADC_AI4.Size = new Size(64, 20);
            this.textBox_ADC_AI4.TabIndex = 36;
            this.textBox_ADC_AI4.TabStop = false;
            this.textBox_ADC_AI4.TextAlign = HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new Point(21, 397);
            this.label40.Name = "label40";
            this.label40.Size = new Size(173, 13);
            this.label40.TabIndex = 35;
            this.label40.Text = "Значение аналогового входа AI4";
            // 
            // textBox_AI4
            // 
            this.textBox_AI4.Enabled = false;
            this.textBox_AI4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AI4.Location = new Point(211, 393);
            this.textBox_AI4.Name = "textBox_AI4";
            this.textBox_AI4.ReadOnly = true;
            this.textBox_AI4.Size = new Size(64, 20);
            this.textBox_AI4.TabIndex = 34;
            this.textBox_AI4.TabStop = false;
            this.textBox_AI4.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_MAX_AI3
            // 
            this.textBox_MAX_AI3.Location = new Point(391, 332);
            this.textBox_MAX_AI3.Name = "textBox_MAX_AI3";
            this.textBox_MAX_AI3.Size = new Size(70, 20);
            this.textBox_MAX_AI3.TabIndex = 33;
            this.textBox_MAX_AI3.TextAlign = HorizontalAlignment.Right;
            this.textBox_MAX_AI3.Leave += new EventHandler(this.textBox_MAX_AI3_Leave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(252, 336);
            this.label31.Name = "label31";
            this.label31.Size = new Size(120, 13);
            this.label31.TabIndex = 32;
            this.label31.Text = "Max значение датчика";
            // 
            // textBox_MIN_AI3
            // 
            this.textBox_MIN_AI3.Location = new Point(160, 332);
            this.textBox_MIN_AI3.Name = "textBox_MIN_AI3";
            this.textBox_MIN_AI3.Size = new Size(70, 20);
            this.textBox_MIN_AI3.TabIndex = 31;
            this.textBox_MIN_AI3.TextAlign = HorizontalAlignment.Right;
            this.textBox_MIN_AI3.Leave += new EventHandler(this.textBox_MIN_AI3_Leave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(21, 336);
            this.label32.Name = "label32";
            this.label32.Size = new Size(117, 13);
            this.label32.TabIndex = 30;
            this.label32.Text = "Min значение датчика";
            // 
            // comboBox_AI3
            // 
            this.comboBox_AI3.FormattingEnabled = true;
            this.comboBox_AI3.Items.AddRange(new object[] {
            "0 – NTC 10kOm b3435",
            "1 – NTC 10kOm b3950",
            "2 – 0-10 В,",
            "3 – 0-20 мА",
            "4 – 4-20 мА",
            "5 – DI (дискретный вход)"});
            this.comboBox_AI3.Location = new Point(211, 300);
            this.comboBox_AI3.Name = "comboBox_AI3";
            this.comboBox_AI3.Size = new Size(165, 21);
            this.comboBox_AI3.TabIndex = 29;
            this.comboBox_AI3.SelectedIndexChanged += new EventHandler(this.comboBox_AI3_SelectedIndexChanged);
            // 
            // comboBox_MAXMIN3
            // 
            this.comboBox_MAXMIN3.FormattingEnabled = true;
            this.comboBox_MAXMIN3.Location = new Point(382, 300);
            this.comboBox_MAXMIN3.Name = "comboBox_MAXMIN3";
            this.comboBox_MAXMIN3.Size = new Size(81, 21);
            this.comboBox_MAXMIN3.TabIndex = 66;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new Point(21, 304);
            this.label33.Name = "label33";
            this.label33.Size = new Size(184, 13);
            this.label33.TabIndex = 28;
            this.label33.Text = "Выбор типа аналогового входа AI3";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new Point(287, 273);
            this.label34.Name = "label34";
            this.label34.Size = new Size(100, 13);
            this.label34.TabIndex = 27;
            this.label34.Text = "Значение АЦП AI3";
            // 
            // textBox_ADC_AI3
            // 
            this.textBox_ADC_AI3.Enabled = false;
            this.textBox_ADC_AI3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ADC_AI3.Location = new Point(399, 269);
            this.textBox_ADC_AI3.Name = "textBox_ADC_AI3";
            this.textBox_ADC_AI3.ReadOnly = true;
            this.textBox_ADC_AI3.Size = new Size(64, 20);
            this.textBox_ADC_AI3.TabIndex = 26;
            this.textBox_ADC_AI3.TabStop = false;
            this.textBox_ADC_AI3.TextAlign = HorizontalAlignment.Right;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new Point(21, 273);
            this.label35.Name = "label35";
            this.label35.Size = new Size(173, 13);
            this.label35.TabIndex = 25;
            this.label35.Text = "Значение аналогового входа AI3";
            // 
            // textBox_AI3
            // 
            this.textBox_AI3.Enabled = false;
            this.textBox_AI3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AI3.Location = new Point(211, 269);
            this.textBox_AI3.Name = "textBox_AI3";
            this.textBox_AI3.ReadOnly = true;
            this.textBox_AI3.Size = new Size(64, 20);
            this.textBox_AI3.TabIndex = 24;
            this.textBox_AI3.TabStop = false;
            this.textBox_AI3.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_MAX_AI2
            // 
            this.textBox_MAX_AI2.Location = new Point(391, 209);
            this.textBox_MAX_AI2.Name = "textBox_MAX_AI2";
            this.textBox_MAX_AI2.Size = new Size(70, 20);
            this.textBox_MAX_AI2.TabIndex = 23;
            this.textBox_MAX_AI2.TextAlign = HorizontalAlignment.Right;
            this.textBox_MAX_AI2.Leave += new EventHandler(this.textBox_MAX_AI2_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(252, 213);
            this.label26.Name = "label26";
            this.label26.Size = new Size(120, 13);
            this.label26.TabIndex = 22;
            this.label26.Text = "Max значение датчика";
            // 
            // textBox_MIN_AI2
            // 
            this.textBox_MIN_AI2.Location = new Point(160, 209);
            this.textBox_MIN_AI2.Name = "textBox_MIN_AI2";
            this.textBox_MIN_AI2.Size = new Size(70, 20);
            this.textBox_MIN_AI2.TabIndex = 21;
            this.textBox_MIN_AI2.TextAlign = HorizontalAlignment.Right;
            this.textBox_MIN_AI2.Leave += new EventHandler(this.textBox_MIN_AI2_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(21, 213);
            this.label27.Name = "label27";
            this.label27.Size = new Size(117, 13);
            this.label27.TabIndex = 20;
            this.label27.Text = "Min значение датчика";
            // 
            // comboBox_AI2
            // 
            this.comboBox_AI2.FormattingEnabled = true;
            this.comboBox_AI2.Items.AddRange(new object[] {
            "0 – NTC 10kOm b3435",
            "1 – NTC 10kOm b3950",
            "2 - ",
            "3 - ",
            "4 - ",
            "5 – DI (дискретный вход)"});
            this.comboBox_AI2.Location = new Point(211, 177);
            this.comboBox_AI2.Name = "comboBox_AI2";
            this.comboBox_AI2.Size = new Size(165, 21);
            this.comboBox_AI2.TabIndex = 19;
            this.comboBox_AI2.SelectedIndexChanged += new EventHandler(this.comboBox_AI2_SelectedIndexChanged);
            // 
            // comboBox_MAXMIN2
            // 
            this.comboBox_MAXMIN2.FormattingEnabled = true;
            this.comboBox_MAXMIN2.Location = new Point(382, 177);
            this.comboBox_MAXMIN2.Name = "comboBox_MAXMIN2";
            this.comboBox_MAXMIN2.Size = new Size(81, 21);
            this.comboBox_MAXMIN2.TabIndex = 65;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(21, 181);
            this.label28.Name = "label28";
            this.label28.Size = new Size(184, 13);
            this.label28.TabIndex = 18;
            this.label28.Text = "Выбор типа аналогового входа AI2";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(287, 150);
            this.label29.Name = "label29";
            this.label29.Size = new Size(100, 13);
            this.label29.TabIndex = 17;
            this.label29.Text = "Значение АЦП AI2";
            // 
            // textBox_ADC_AI2
            // 
            this.textBox_ADC_AI2.Enabled = false;
            this.textBox_ADC_AI2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ADC_AI2.Location = new Point(399, 146);
            this.textBox_ADC_AI2.Name = "textBox_ADC_AI2";
            this.textBox_ADC_AI2.ReadOnly = true;
            this.textBox_ADC_AI2.Size = new Size(64, 20);
            this.textBox_ADC_AI2.TabIndex = 16;
            this.textBox_ADC_AI2.TabStop = false;
            this.textBox_ADC_AI2.TextAlign = HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(21, 150);
            this.label30.Name = "label30";
            this.label30.Size = new Size(173, 13);
            this.label30.TabIndex = 15;
            this.label30.Text = "Значение аналогового входа AI2";
            // 
            // textBox_AI2
            // 
            this.textBox_AI2.Enabled = false;
            this.textBox_AI2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AI2.Location = new Point(211, 146);
            this.textBox_AI2.Name = "textBox_AI2";
            this.textBox_AI2.ReadOnly = true;
            this.textBox_AI2.Size = new Size(64, 20);
            this.textBox_AI2.TabIndex = 14;
            this.textBox_AI2.TabStop = false;
            this.textBox_AI2.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_MAX_AI1
            // 
            this.textBox_MAX_AI1.Location = new Point(391, 87);
            this.textBox_MAX_AI1.Name = "textBox_MAX_AI1";
            this.textBox_MAX_AI1.Size = new Size(70, 20);
            this.textBox_MAX_AI1.TabIndex = 13;
            this.textBox_MAX_AI1.TextAlign = HorizontalAlignment.Right;
            this.textBox_MAX_AI1.Leave += new EventHandler(this.textBox_MAX_AI1_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(252, 91);
            this.label25.Name = "label25";
            this.label25.Size = new Size(120, 13);
            this.label25.TabIndex = 12;
            this.label25.Text = "Max значение датчика";
            // 
            // textBox_MIN_AI1
            // 
            this.textBox_MIN_AI1.Location = new Point(160, 87);
            this.textBox_MIN_AI1.Name = "textBox_MIN_AI1";
            this.textBox_MIN_AI1.Size = new Size(70, 20);
            this.textBox_MIN_AI1.TabIndex = 11;
            this.textBox_MIN_AI1.TextAlign = HorizontalAlignment.Right;
            this.textBox_MIN_AI1.Leave += new EventHandler(this.textBox_MIN_AI1_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(21, 91);
            this.label24.Name = "label24";
            this.label24.Size = new Size(117, 13);
            this.label24.TabIndex = 10;
            this.label24.Text = "Min значение датчика";
            // 
            // comboBox_AI1
            // 
            this.comboBox_AI1.FormattingEnabled = true;
            this.comboBox_AI1.Items.AddRange(new object[] {
            "0 – NTC 10kOm b3435",
            "1 – NTC 10kOm b3950",
            "2 - ",
            "3 - ",
            "4 - ",
            "5 – DI (дискретный вход)"});
            this.comboBox_AI1.Location = new Point(211, 55);
            this.comboBox_AI1.Name = "comboBox_AI1";
            this.comboBox_AI1.Size = new Size(165, 21);
            this.comboBox_AI1.TabIndex = 9;
            this.comboBox_AI1.SelectedIndexChanged += new EventHandler(this.comboBox_AI1_SelectedIndexChanged);
            // 
            // comboBox_MAXMIN1
            // 
            this.comboBox_MAXMIN1.FormattingEnabled = true;
            this.comboBox_MAXMIN1.Location = new Point(382, 55);
            this.comboBox_MAXMIN1.Name = "comboBox_MAXMIN1";
            this.comboBox_MAXMIN1.Size = new Size(81, 21);
            this.comboBox_MAXMIN1.TabIndex = 64;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(21, 59);
            this.label23.Name = "label23";
            this.label23.Size = new Size(184, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "Выбор типа аналогового входа AI1";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(287, 28);
            this.label22.Name = "label22";
            this.label22.Size = new Size(100, 13);
            this.label22.TabIndex = 7;
            this.label22.Text = "Значение АЦП AI1";
            // 
            // textBox_ADC_AI1
            // 
            this.textBox_ADC_AI1.Enabled = false;
            this.textBox_ADC_AI1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ADC_AI1.Location = new Point(399, 24);
            this.textBox_ADC_AI1.Name = "textBox_ADC_AI1";
            this.textBox_ADC_AI1.ReadOnly = true;
            this.textBox_ADC_AI1.Size = new Size(64, 20);
            this.textBox_ADC_AI1.TabIndex = 6;
            this.textBox_ADC_AI1.TabStop = false;
            this.textBox_ADC_AI1.TextAlign = HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(21, 28);
            this.label21.Name = "label21";
            this.label21.Size = new Size(173, 13);
            this.label21.TabIndex = 5;
            this.label21.Text = "Значение аналогового входа AI1";
            // 
            // textBox_AI1
            // 
            this.textBox_AI1.Enabled = false;
            this.textBox_AI1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AI1.Location = new Point(211, 24);
            this.textBox_AI1.Name = "textBox_AI1";
            this.textBox_AI1.ReadOnly = true;
            this.textBox_AI1.Size = new Size(64, 20);
            this.textBox_AI1.TabIndex = 4;
            this.textBox_AI1.TabStop = false;
            this.textBox_AI1.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_FLOW_DI1);
            this.groupBox1.Controls.Add(this.textBox_FLOW_DI8);
            this.groupBox1.Controls.Add(this.textBox_FLOW_DI7);
            this.groupBox1.Controls.Add(this.textBox_FLOW_DI6);
            this.groupBox1.Controls.Add(this.textBox_FLOW_DI5);
            this.groupBox1.Controls.Add(this.textBox_FLOW_DI4);
            this.groupBox1.Controls.Add(this.textBox_FLOW_DI3);
            this.groupBox1.Controls.Add(this.textBox_FLOW_DI2);
            this.groupBox1.Controls.Add(this.textBox_COUNT_DI1);
            this.groupBox1.Controls.Add(this.textBox_COUNT_DI8);
            this.groupBox1.Controls.Add(this.textBox_COUNT_DI7);
            this.groupBox1.Controls.Add(this.textBox_COUNT_DI6);
            this.groupBox1.Controls.Add(this.textBox_COUNT_DI5);
            this.groupBox1.Controls.Add(this.textBox_COUNT_DI4);
            this.groupBox1.Controls.Add(this.textBox_COUNT_DI3);
            this.groupBox1.Controls.Add(this.textBox_COUNT_DI2);
            this.groupBox1.Controls.Add(this.textBox_DI1);
            this.groupBox1.Controls.Add(this.button_RESET_COUNTS);
            this.groupBox1.Controls.Add(this.label96);
            this.groupBox1.Controls.Add(this.textBox_WEIGHT_DI8);
            this.groupBox1.Controls.Add(this.textBox_WEIGHT_DI7);
            this.groupBox1.Controls.Add(this.textBox_WEIGHT_DI6);
            this.groupBox1.Controls.Add(this.textBox_WEIGHT_DI5);
            this.groupBox1.Controls.Add(this.textBox_WEIGHT_DI4);
            this.groupBox1.Controls.Add(this.textBox_WEIGHT_DI3);
            this.groupBox1.Controls.Add(this.textBox_WEIGHT_DI2);
            this.groupBox1.Controls.Add(this.textBox_WEIGHT_DI1);
            this.groupBox1.Controls.Add(this.label95);
            this.groupBox1.Controls.Add(this.label94);
            this.groupBox1.Controls.Add(this.label93);
            this.groupBox1.Controls.Add(this.label92);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textBox_DI8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBox_DI7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBox_DI6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox_DI5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox_DI4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox_DI3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_DI2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(19, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(454, 329);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Дискретные входы";
            // 
            // textBox_FLOW_DI1
            // 
            this.textBox_FLOW_DI1.Enabled = false;
            this.textBox_FLOW_DI1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_FLOW_DI1.Location = new Point(355, 54);
            this.textBox_FLOW_DI1.Name = "textBox_FLOW_DI1";
            this.textBox_FLOW_DI1.ReadOnly = true;
            this.textBox_FLOW_DI1.Size = new Size(64, 20);
            this.textBox_FLOW_DI1.TabIndex = 62;
            this.textBox_FLOW_DI1.TabStop = false;
            this.textBox_FLOW_DI1.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_FLOW_DI8
            // 
            this.textBox_FLOW_DI8.Enabled = false;
            this.textBox_FLOW_DI8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_FLOW_DI8.Location = new Point(355, 273);
            this.textBox_FLOW_DI8.Name = "textBox_FLOW_DI8";
            this.textBox_FLOW_DI8.ReadOnly = true;
            this.textBox_FLOW_DI8.Size = new Size(64, 20);
            this.textBox_FLOW_DI8.TabIndex = 61;
            this.textBox_FLOW_DI8.TabStop = false;
            this.textBox_FLOW_DI8.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_FLOW_DI7
            // 
            this.textBox_FLOW_DI7.Enabled = false;
            this.textBox_FLOW_DI7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_FLOW_DI7.Location = new Point(355, 242);
            this.textBox_FLOW_DI7.Name = "textBox_FLOW_DI7";
            this.textBox_FLOW_DI7.ReadOnly = true;
            this.textBox_FLOW_DI7.Size = new Size(64, 20);
            this.textBox_FLOW_DI7.TabIndex = 60;
            this.textBox_FLOW_DI7.TabStop = false;
            this.textBox_FLOW_DI7.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_FLOW_DI6
            // 
            this.textBox_FLOW_DI6.Enabled = false;
            this.textBox_FLOW_DI6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_FLOW_DI6.Location = new Point(355, 211);
            this.textBox_FLOW_DI6.Name = "textBox_FLOW_DI6";
            this.textBox_FLOW_DI6.ReadOnly = true;
            this.textBox_FLOW_DI6.Size = new Size(64, 20);
            this.textBox_FLOW_DI6.TabIndex = 59;
            this.textBox_FLOW_DI6.TabStop = false;
            this.textBox_FLOW_DI6.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_FLOW_DI5
            // 
            this.textBox_FLOW_DI5.Enabled = false;
            this.textBox_FLOW_DI5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_FLOW_DI5.Location = new Point(355, 180);
            this.textBox_FLOW_DI5.Name = "textBox_FLOW_DI5";
            this.textBox_FLOW_DI5.ReadOnly = true;
            this.textBox_FLOW_DI5.Size = new Size(64, 20);
            this.textBox_FLOW_DI5.TabIndex = 58;
            this.textBox_FLOW_DI5.TabStop = false;
            this.textBox_FLOW_DI5.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_FLOW_DI4
            // 
            this.textBox_FLOW_DI4.Enabled = false;
            this.textBox_FLOW_DI4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_FLOW_DI4.Location = new Point(355, 149);
            this.textBox_FLOW_DI4.Name = "textBox_FLOW_DI4";
            this.textBox_FLOW_DI4.ReadOnly = true;
            this.textBox_FLOW_DI4.Size = new Size(64, 20);
            this.textBox_FLOW_DI4.TabIndex = 57;
            this.textBox_FLOW_DI4.TabStop = false;
            this.textBox_FLOW_DI4.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_FLOW_DI3
            // 
            this.textBox_FLOW_DI3.Enabled = false;
            this.textBox_FLOW_DI3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_FLOW_DI3.Location = new Point(355, 118);
            this.textBox_FLOW_DI3.Name = "textBox_FLOW_DI3";
            this.textBox_FLOW_DI3.ReadOnly = true;
            this.textBox_FLOW_DI3.Size = new Size(64, 20);
            this.textBox_FLOW_DI3.TabIndex = 56;
            this.textBox_FLOW_DI3.TabStop = false;
            this.textBox_FLOW_DI3.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_FLOW_DI2
            // 
            this.textBox_FLOW_DI2.Enabled = false;
            this.textBox_FLOW_DI2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_FLOW_DI2.Location = new Point(355, 87);
            this.textBox_FLOW_DI2.Name = "textBox_FLOW_DI2";
            this.textBox_FLOW_DI2.ReadOnly = true;
            this.textBox_FLOW_DI2.Size = new Size(64, 20);
            this.textBox_FLOW_DI2.TabIndex = 55;
            this.textBox_FLOW_DI2.TabStop = false;
            this.textBox_FLOW_DI2.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_COUNT_DI1
            // 
            this.textBox_COUNT_DI1.Enabled = false;
            this.textBox_COUNT_DI1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DI1.Location = new Point(160, 56);
            this.textBox_COUNT_DI1.Name = "textBox_COUNT_DI1";
            this.textBox_COUNT_DI1.ReadOnly = true;
            this.textBox_COUNT_DI1.Size = new Size(64, 20);
            this.textBox_COUNT_DI1.TabIndex = 54;
            this.textBox_COUNT_DI1.TabStop = false;
            this.textBox_COUNT_DI1.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_COUNT_DI8
            // 
            this.textBox_COUNT_DI8.Enabled = false;
            this.textBox_COUNT_DI8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DI8.Location = new Point(160, 275);
            this.textBox_COUNT_DI8.Name = "textBox_COUNT_DI8";
            this.textBox_COUNT_DI8.ReadOnly = true;
            this.textBox_COUNT_DI8.Size = new Size(64, 20);
            this.textBox_COUNT_DI8.TabIndex = 53;
            this.textBox_COUNT_DI8.TabStop = false;
            this.textBox_COUNT_DI8.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_COUNT_DI7
            // 
            this.textBox_COUNT_DI7.Enabled = false;
            this.textBox_COUNT_DI7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DI7.Location = new Point(160, 244);
            this.textBox_COUNT_DI7.Name = "textBox_COUNT_DI7";
            this.textBox_COUNT_DI7.ReadOnly = true;
            this.textBox_COUNT_DI7.Size = new Size(64, 20);
            this.textBox_COUNT_DI7.TabIndex = 52;
            this.textBox_COUNT_DI7.TabStop = false;
            this.textBox_COUNT_DI7.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_COUNT_DI6
            // 
            this.textBox_COUNT_DI6.Enabled = false;
            this.textBox_COUNT_DI6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DI6.Location = new Point(160, 213);
            this.textBox_COUNT_DI6.Name = "textBox_COUNT_DI6";
            this.textBox_COUNT_DI6.ReadOnly = true;
            this.textBox_COUNT_DI6.Size = new Size(64, 20);
            this.textBox_COUNT_DI6.TabIndex = 51;
            this.textBox_COUNT_DI6.TabStop = false;
            this.textBox_COUNT_DI6.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_COUNT_DI5
            // 
            this.textBox_COUNT_DI5.Enabled = false;
            this.textBox_COUNT_DI5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DI5.Location = new Point(160, 182);
            this.textBox_COUNT_DI5.Name = "textBox_COUNT_DI5";
            this.textBox_COUNT_DI5.ReadOnly = true;
            this.textBox_COUNT_DI5.Size = new Size(64, 20);
            this.textBox_COUNT_DI5.TabIndex = 50;
            this.textBox_COUNT_DI5.TabStop = false;
            this.textBox_COUNT_DI5.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_COUNT_DI4
            // 
            this.textBox_COUNT_DI4.Enabled = false;
            this.textBox_COUNT_DI4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DI4.Location = new Point(160, 151);
            this.textBox_COUNT_DI4.Name = "textBox_COUNT_DI4";
            this.textBox_COUNT_DI4.ReadOnly = true;
            this.textBox_COUNT_DI4.Size = new Size(64, 20);
            this.textBox_COUNT_DI4.TabIndex = 49;
            this.textBox_COUNT_DI4.TabStop = false;
            this.textBox_COUNT_DI4.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_COUNT_DI3
            // 
            this.textBox_COUNT_DI3.Enabled = false;
            this.textBox_COUNT_DI3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DI3.Location = new Point(160, 120);
            this.textBox_COUNT_DI3.Name = "textBox_COUNT_DI3";
            this.textBox_COUNT_DI3.ReadOnly = true;
            this.textBox_COUNT_DI3.Size = new Size(64, 20);
            this.textBox_COUNT_DI3.TabIndex = 48;
            this.textBox_COUNT_DI3.TabStop = false;
            this.textBox_COUNT_DI3.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_COUNT_DI2
            // 
            this.textBox_COUNT_DI2.Enabled = false;
            this.textBox_COUNT_DI2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_COUNT_DI2.Location = new Point(160, 89);
            this.textBox_COUNT_DI2.Name = "textBox_COUNT_DI2";
            this.textBox_COUNT_DI2.ReadOnly = true;
            this.textBox_COUNT_DI2.Size = new Size(64, 20);
            this.textBox_COUNT_DI2.TabIndex = 47;
            this.textBox_COUNT_DI2.TabStop = false;
            this.textBox_COUNT_DI2.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_DI1
            // 
            this.textBox_DI1.Enabled = false;
            this.textBox_DI1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DI1.Location = new Point(67, 54);
            this.textBox_DI1.Name = "textBox_DI1";
            this.textBox_DI1.ReadOnly = true;
            this.textBox_DI1.Size = new Size(64, 20);
            this.textBox_DI1.TabIndex = 46;
            this.textBox_DI1.TabStop = false;
            this.textBox_DI1.TextAlign = HorizontalAlignment.Right;
            // 
            // button_RESET_COUNTS
            // 
            this.button_RESET_COUNTS.Location = new Point(352, 299);
            this.button_RESET_COUNTS.Name = "button_RESET_COUNTS";
            this.button_RESET_COUNTS.Size = new Size(75, 23);
            this.button_RESET_COUNTS.TabIndex = 45;
            this.button_RESET_COUNTS.Text = "СБРОСИТЬ";
            this.button_RESET_COUNTS.UseVisualStyleBackColor = true;
            this.button_RESET_COUNTS.Click += new EventHandler(this.button_RESET_COUNTS_Click);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new Point(20, 305);
            this.label96.Name = "label96";
            this.label96.Size = new Size(237, 13);
            this.label96.TabIndex = 44;
            this.label96.Text = "* Расход = Наработка х Вес импульса / 1 000";
            this.label96.TextAlign = ContentAlignment.TopCenter;
            // 
            // textBox_WEIGHT_DI8
            // 
            this.textBox_WEIGHT_DI8.Location = new Point(256, 273);
            this.textBox_WEIGHT_DI8.Name = "textBox_WEIGHT_DI8";
            this.textBox_WEIGHT_DI8.Size = new Size(64, 20);
            this.textBox_WEIGHT_DI8.TabIndex = 43;
            this.textBox_WEIGHT_DI8.TextAlign = HorizontalAlignment.Right;
            this.textBox_WEIGHT_DI8.Leave += new EventHandler(this.textBox_WEIGHT_DI8_Leave);
            // 
            // textBox_WEIGHT_DI7
            // 
            this.textBox_WEIGHT_DI7.Location = new Point(256, 242);
            this.textBox_WEIGHT_DI7.Name = "textBox_WEIGHT_DI7";
            this.textBox_WEIGHT_DI7.Size = new Size(64, 20);
            this.textBox_WEIGHT_DI7.TabIndex = 42;
            this.textBox_WEIGHT_DI7.TextAlign = HorizontalAlignment.Right;
            this.textBox_WEIGHT_DI7.Leave += new EventHandler(this.textBox_WEIGHT_DI7_Leave);
            // 
            // textBox_WEIGHT_DI6
            // 
            this.textBox_WEIGHT_DI6.Location = new Point(256, 211);
            this.textBox_WEIGHT_DI6.Name = "textBox_WEIGHT_DI6";
            this.textBox_WEIGHT_DI6.Size = new Size(64, 20);
            this.textBox_WEIGHT_DI6.TabIndex = 41;
            this.textBox_WEIGHT_DI6.TextAlign = HorizontalAlignment.Right;
            this.textBox_WEIGHT_DI6.Leave += new EventHandler(this.textBox_WEIGHT_DI6_Leave);
            // 
            // textBox_WEIGHT_DI5
            // 
            this.textBox_WEIGHT_DI5.Location = new Point(256, 180);
            this.textBox_WEIGHT_DI5.Name = "textBox_WEIGHT_DI5";
            this.textBox_WEIGHT_DI5.Size = new Size(64, 20);
            this.textBox_WEIGHT_DI5.TabIndex = 40;
            this.textBox_WEIGHT_DI5.TextAlign = HorizontalAlignment.Right;
            this.textBox_WEIGHT_DI5.Leave += new EventHandler(this.textBox_WEIGHT_DI5_Leave);
            // 
            // textBox_WEIGHT_DI4
            // 
            this.textBox_WEIGHT_DI4.Location = new Point(256, 149);
            this.textBox_WEIGHT_DI4.Name = "textBox_WEIGHT_DI4";
            this.textBox_WEIGHT_DI4.Size = new Size(64, 20);
            this.textBox_WEIGHT_DI4.TabIndex = 39;
            this.textBox_WEIGHT_DI4.TextAlign = HorizontalAlignment.Right;
            this.textBox_WEIGHT_DI4.Leave += new EventHandler(this.textBox_WEIGHT_DI4_Leave);
            // 
            // textBox_WEIGHT_DI3
            // 
            this.textBox_WEIGHT_DI3.Location = new Point(256, 118);
            this.textBox_WEIGHT_DI3.Name = "textBox_WEIGHT_DI3";
            this.textBox_WEIGHT_DI3.Size = new Size(64, 20);
            this.textBox_WEIGHT_DI3.TabIndex = 38;
            this.textBox_WEIGHT_DI3.TextAlign = HorizontalAlignment.Right;
            this.textBox_WEIGHT_DI3.Leave += new EventHandler(this.textBox_WEIGHT_DI3_Leave);
            // 
            // textBox_WEIGHT_DI2
            // 
            this.textBox_WEIGHT_DI2.Location = new Point(256, 87);
            this.textBox_WEIGHT_DI2.Name = "textBox_WEIGHT_DI2";
            this.textBox_WEIGHT_DI2.Size = new Size(64, 20);
            this.textBox_WEIGHT_DI2.TabIndex = 37;
            this.textBox_WEIGHT_DI2.TextAlign = HorizontalAlignment.Right;
            this.textBox_WEIGHT_DI2.Leave += new EventHandler(this.textBox_WEIGHT_DI2_Leave);
            // 
            // textBox_WEIGHT_DI1
            // 
            this.textBox_WEIGHT_DI1.Location = new Point(256, 56);
            this.textBox_WEIGHT_DI1.Name = "textBox_WEIGHT_DI1";
            this.textBox_WEIGHT_DI1.Size = new Size(64, 20);
            this.textBox_WEIGHT_DI1.TabIndex = 36;
            this.textBox_WEIGHT_DI1.TextAlign = HorizontalAlignment.Right;
            this.textBox_WEIGHT_DI1.Leave += new EventHandler(this.textBox_WEIGHT_DI1_Leave);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new Point(368, 31);
            this.label95.Name = "label95";
            this.label95.Size = new Size(43, 13);
            this.label95.TabIndex = 19;
            this.label95.Text = "Расход";
            this.label95.TextAlign = ContentAlignment.TopCenter;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new Point(249, 31);
            this.label94.Name = "label94";
            this.label94.Size = new Size(78, 13);
            this.label94.TabIndex = 18;
            this.label94.Text = "Вес импульса";
            this.label94.TextAlign = ContentAlignment.TopCenter;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new Point(161, 31);
            this.label93.Name = "label93";
            this.label93.Size = new Size(62, 13);
            this.label93.TabIndex = 17;
            this.label93.Text = "Наработка";
            this.label93.TextAlign = ContentAlignment.TopCenter;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new Point(69, 31);
            this.label92.Name = "label92";
            this.label92.Size = new Size(61, 13);
            this.label92.TabIndex = 16;
            this.label92.Text = "Состояние";
            this.label92.TextAlign = ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(20, 277);
            this.label8.Name = "label8";
            this.label8.Size = new Size(24, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "DI8";
            // 
            // textBox_DI8
            // 
            this.textBox_DI8.Enabled = false;
            this.textBox_DI8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DI8.Location = new Point(67, 273);
            this.textBox_DI8.Name = "textBox_DI8";
            this.textBox_DI8.ReadOnly = true;
            this.textBox_DI8.Size = new Size(64, 20);
            this.textBox_DI8.TabIndex = 14;
            this.textBox_DI8.TabStop = false;
            this.textBox_DI8.TextAlign = HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(20, 246);
            this.label7.Name = "label7";
            this.label7.Size = new Size(24, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "DI7";
            // 
            // textBox_DI7
            // 
            this.textBox_DI7.Enabled = false;
            this.textBox_DI7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DI7.Location = new Point(67, 242);
            this.textBox_DI7.Name = "textBox_DI7";
            this.textBox_DI7.ReadOnly = true;
            this.textBox_DI7.Size = new Size(64, 20);
            this.textBox_DI7.TabIndex = 12;
            this.textBox_DI7.TabStop = false;
            this.textBox_DI7.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(20, 215);
            this.label6.Name = "label6";
            this.label6.Size = new Size(24, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "DI6";
            // 
            // textBox_DI6
            // 
            this.textBox_DI6.Enabled = false;
            this.textBox_DI6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DI6.Location = new Point(67, 211);
            this.textBox_DI6.Name = "textBox_DI6";
            this.textBox_DI6.ReadOnly = true;
            this.textBox_DI6.Size = new Size(64, 20);
            this.textBox_DI6.TabIndex = 10;
            this.textBox_DI6.TabStop = false;
            this.textBox_DI6.TextAlign = HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(20, 184);
            this.label5.Name = "label5";
            this.label5.Size = new Size(24, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "DI5";
            // 
            // textBox_DI5
            // 
            this.textBox_DI5.Enabled = false;
            this.textBox_DI5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DI5.Location = new Point(67, 180);
            this.textBox_DI5.Name = "textBox_DI5";
            this.textBox_DI5.ReadOnly = true;
            this.textBox_DI5.Size = new Size(64, 20);
            this.textBox_DI5.TabIndex = 8;
            this.textBox_DI5.TabStop = false;
            this.textBox_DI5.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 153);
            this.label4.Name = "label4";
            this.label4.Size = new Size(24, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "DI4";
            // 
            // textBox_DI4
            // 
            this.textBox_DI4.Enabled = false;
            this.textBox_DI4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DI4.Location = new Point(67, 149);
            this.textBox_DI4.Name = "textBox_DI4";
            this.textBox_DI4.ReadOnly = true;
            this.textBox_DI4.Size = new Size(64, 20);
            this.textBox_DI4.TabIndex = 6;
            this.textBox_DI4.TabStop = false;
            this.textBox_DI4.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 122);
            this.label3.Name = "label3";
            this.label3.Size = new Size(24, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "DI3";
            // 
            // textBox_DI3
            // 
            this.textBox_DI3.Enabled = false;
            this.textBox_DI3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DI3.Location = new Point(67, 118);
            this.textBox_DI3.Name = "textBox_DI3";
            this.textBox_DI3.ReadOnly = true;
            this.textBox_DI3.Size = new Size(64, 20);
            this.textBox_DI3.TabIndex = 4;
            this.textBox_DI3.TabStop = false;
            this.textBox_DI3.TextAlign = HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 91);
            this.label2.Name = "label2";
            this.label2.Size = new Size(24, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "DI2";
            // 
            // textBox_DI2
            // 
            this.textBox_DI2.Enabled = false;
            this.textBox_DI2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_DI2.Location = new Point(67, 87);
            this.textBox_DI2.Name = "textBox_DI2";
            this.textBox_DI2.ReadOnly = true;
            this.textBox_DI2.Size = new Size(64, 20);
            this.textBox_DI2.TabIndex = 2;
            this.textBox_DI2.TabStop = false;
            this.textBox_DI2.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 60);
            this.label1.Name = "label1";
            this.label1.Size = new Size(24, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "DI1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(0, 23);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1317, 797);
            this.tabControl1.TabIndex = 8;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.View_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1316, 815);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Конфигуратор модулей расширения TORVIRIO22RTU";
            this.Load += new EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
