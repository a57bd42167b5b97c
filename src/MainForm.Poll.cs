/*
 * Polls one Modbus RTU device on each timer tick and copies its register values into the form's
 * text boxes, combo boxes and button colours. View_Tick waits one second, takes the form's
 * data.device as a ModBusRTUUnit, asks ModBusRTU.UpdateValues to poll it, and then reads fixed
 * indexes of device.DataItems[0].Values and device.DataItems[1].Values. While the form's flag
 * field is true, a one-time block first fills the editable setup controls and the DO indicator
 * buttons, then sets flag to false so later ticks skip that block. On each tick that finds a
 * device with values, it then rewrites the read-only status boxes: analog and digital channels,
 * clock, battery, serial settings and counters. Text changes go through Control.Invoke so each one
 * runs on the thread that owns the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.Threading.Tasks;
using EntityModels;

namespace VelsaRex
{
    public partial class MainForm : Form, IView
    {
        /// <summary>
        /// Опрос подключеного устройства
        /// </summary>
        private async void View_Tick(object sender, EventArgs e)
        {
            // Each tick waits 1000 ms before polling. Because the method is async void, the code
            // that raised the event gets control back at this await and does not wait for the
            // poll. The rest of the method runs as a continuation, on the captured synchronization
            // context if the tick came from the UI thread and on a thread-pool thread otherwise.
            await Task.Delay(1000);

            // The as cast gives null both when data.device is null and when it holds some other
            // type. In either case the tick ends without changing any control.
            var device = data.device as ModBusRTUUnit;   //--список устройств
            if (device != null)
            {
                // This is the only device request in the handler. Everything below reads
                // device.DataItems after this call returns, so the screen shows whatever those
                // arrays hold at that point.
                ModBusRTU.UpdateValues(device, 500); //--опрос устройства

                // Only DataItems[0].Values is tested for null. The reads below go up to index 72
                // in that array and index 70 in DataItems[1].Values, so the arrays need at least
                // 73 and 71 elements. While Values is null nothing is written and flag keeps its
                // value, so the one-time fill waits for the first tick that has data.
                if (device.DataItems[0].Values != null)
                {
                    //--при первом запуске или смене устройства--//
                    if (flag)
                    {
                        //--получение и заполнение начальных значений--//
                        //--PARAMS--//
                        textBox_SET_AO1.Invoke(new Action(() => textBox_SET_AO1.Text = device.DataItems[0].Values[0].ToString()));
                        // Control.Invoke runs each lambda synchronously on the thread that created
                        // the control and blocks this method until it finishes. After the form is
                        // disposed these calls throw instead of running. The setpoint boxes show
                        // Values[0] and Values[1] as plain ToString text.
                        textBox_SET_AO2.Invoke(new Action(() => textBox_SET_AO2.Text = device.DataItems[0].Values[1].ToString()));

                        // The calibration boxes for AI1 to AI6 take Values[2] through Values[7] in
                        // order, channel n at index n + 1, so AI4 reads Values[5].
                        textBox_CALIB_AI1.Invoke(new Action(() => textBox_CALIB_AI1.Text = device.DataItems[0].Values[2].ToString()));
                        textBox_CALIB_AI2.Invoke(new Action(() => textBox_CALIB_AI2.Text = device.DataItems[0].Values[3].ToString()));
                        textBox_CALIB_AI3.Invoke(new Action(() => textBox_CALIB_AI3.Text = device.DataItems[0].Values[4].ToString()));
                        textBox_CALIB_AI4.Invoke(new Action(() => textBox_CALIB_AI4.Text = device.DataItems[0].Values[5].ToString()));
                        textBox_CALIB_AI5.Invoke(new Action(() => textBox_CALIB_AI5.Text = device.DataItems[0].Values[6].ToString()));
                        textBox_CALIB_AI6.Invoke(new Action(() => textBox_CALIB_AI6.Text = device.DataItems[0].Values[7].ToString()));

                        // The MIN and MAX limits for the six channels sit in alternating slots
                        // from Values[8] to Values[19]. MIN for channel n is at 8 + 2(n - 1) and
                        // MAX is in the next slot, so AI3 reads MIN from Values[12] and MAX from
                        // Values[13].
                        textBox_MIN_AI1.Invoke(new Action(() => textBox_MIN_AI1.Text = device.DataItems[0].Values[8].ToString()));
                        textBox_MAX_AI1.Invoke(new Action(() => textBox_MAX_AI1.Text = device.DataItems[0].Values[9].ToString()));
                        textBox_MIN_AI2.Invoke(new Action(() => textBox_MIN_AI2.Text = device.DataItems[0].Values[10].ToString()));
                        textBox_MAX_AI2.Invoke(new Action(() => textBox_MAX_AI2.Text = device.DataItems[0].Values[11].ToString()));
                        textBox_MIN_AI3.Invoke(new Action(() => textBox_MIN_AI3.Text = device.DataItems[0].Values[12].ToString()));
                        textBox_MAX_AI3.Invoke(new Action(() => textBox_MAX_AI3.Text = device.DataItems[0].Values[13].ToString()));
                        textBox_MIN_AI4.Invoke(new Action(() => textBox_MIN_AI4.Text = device.DataItems[0].Values[14].ToString()));
                        textBox_MAX_AI4.Invoke(new Action(() => textBox_MAX_AI4.Text = device.DataItems[0].Values[15].ToString()));
                        textBox_MIN_AI5.Invoke(new Action(() => textBox_MIN_AI5.Text = device.DataItems[0].Values[16].ToString()));
                        textBox_MAX_AI5.Invoke(new Action(() => textBox_MAX_AI5.Text = device.DataItems[0].Values[17].ToString()));
                        textBox_MIN_AI6.Invoke(new Action(() => textBox_MIN_AI6.Text = device.DataItems[0].Values[18].ToString()));
                        textBox_MAX_AI6.Invoke(new Action(() => textBox_MAX_AI6.Text = device.DataItems[0].Values[19].ToString()));
                        
                        // Here raw values become ComboBox.SelectedIndex, which accepts only -1 (no
                        // selection) up to the item count minus one. Any other value throws
                        // ArgumentOutOfRangeException, which comes back out of Invoke into this
                        // handler before flag is cleared. Setting the index also raises
                        // SelectedIndexChanged. The selection made here is what comboBox_AI1 to
                        // comboBox_AI6 later contribute, through SelectedItem, to the AI lines on
                        // every tick.
                        comboBox_AI1.Invoke(new Action(() => comboBox_AI1.SelectedIndex = device.DataItems[0].Values[0]));
                        comboBox_AI2.Invoke(new Action(() => comboBox_AI2.SelectedIndex = device.DataItems[0].Values[1]));
                        comboBox_AI3.Invoke(new Action(() => comboBox_AI3.SelectedIndex = device.DataItems[0].Values[2]));
                        comboBox_AI4.Invoke(new Action(() => comboBox_AI4.SelectedIndex = device.DataItems[0].Values[3]));
                        comboBox_AI5.Invoke(new Action(() => comboBox_AI5.SelectedIndex = device.DataItems[0].Values[4]));
                        comboBox_AI6.Invoke(new Action(() => comboBox_AI6.SelectedIndex = device.DataItems[0].Values[5]));

                        // The *_NEW boxes are the editable copies of the clock. Hours, minutes,
                        // seconds, date, month and year come from Values[0] through Values[5], and
                        // the day of week from Values[6], all as raw numbers.
                        textBox_Hours_NEW.Invoke(new Action(() => textBox_Hours_NEW.Text = device.DataItems[0].Values[0].ToString()));
                        textBox_Minutes_NEW.Invoke(new Action(() => textBox_Minutes_NEW.Text = device.DataItems[0].Values[1].ToString()));
                        textBox_Seconds_NEW.Invoke(new Action(() => textBox_Seconds_NEW.Text = device.DataItems[0].Values[2].ToString()));
                        textBox_Date_NEW.Invoke(new Action(() => textBox_Date_NEW.Text = device.DataItems[0].Values[3].ToString()));
                        textBox_Month_NEW.Invoke(new Action(() => textBox_Month_NEW.Text = device.DataItems[0].Values[4].ToString()));
                        textBox_Year_NEW.Invoke(new Action(() => textBox_Year_NEW.Text = device.DataItems[0].Values[5].ToString()));
                        textBox_DayOfWeek_NEW.Invoke(new Action(() => textBox_DayOfWeek_NEW.Text = device.DataItems[0].Values[6].ToString()));
                        // The address text comes from Values[8] and the stop bit from Values[9].
                        // The baud-rate and parity combo boxes take Values[7] and Values[10] as
                        // item indexes, under the same SelectedIndex range rule as the AI combo
                        // boxes.
                        textBox_Addres_NEW.Invoke(new Action(() => textBox_Addres_NEW.Text = device.DataItems[0].Values[8].ToString()));
                        comboBox_BaudRate_NEW.Invoke(new Action(() => comboBox_BaudRate_NEW.SelectedIndex = device.DataItems[0].Values[7]));
                        comboBox_Parity_NEW.Invoke(new Action(() => comboBox_Parity_NEW.SelectedIndex = device.DataItems[0].Values[10]));
                        textBox_StopBit_NEW.Invoke(new Action(() => textBox_StopBit_NEW.Text = device.DataItems[0].Values[9].ToString()));

                        // The eight DI weight boxes read Values[10] through Values[17], DI n at
                        // index n + 9, so DI8 reads Values[17].
                        textBox_WEIGHT_DI1.Invoke(new Action(() => textBox_WEIGHT_DI1.Text = device.DataItems[0].Values[10].ToString()));
                        textBox_WEIGHT_DI2.Invoke(new Action(() => textBox_WEIGHT_DI2.Text = device.DataItems[0].Values[11].ToString()));
                        textBox_WEIGHT_DI3.Invoke(new Action(() => textBox_WEIGHT_DI3.Text = device.DataItems[0].Values[12].ToString()));
                        textBox_WEIGHT_DI4.Invoke(new Action(() => textBox_WEIGHT_DI4.Text = device.DataItems[0].Values[13].ToString()));
                        textBox_WEIGHT_DI5.Invoke(new Action(() => textBox_WEIGHT_DI5.Text = device.DataItems[0].Values[14].ToString()));
                        textBox_WEIGHT_DI6.Invoke(new Action(() => textBox_WEIGHT_DI6.Text = device.DataItems[0].Values[15].ToString()));
                        textBox_WEIGHT_DI7.Invoke(new Action(() => textBox_WEIGHT_DI7.Text = device.DataItems[0].Values[16].ToString()));
                        textBox_WEIGHT_DI8.Invoke(new Action(() => textBox_WEIGHT_DI8.Text = device.DataItems[0].Values[17].ToString()));

                        //--DO*_ONLY--//
                        if (device.DataItems[0].Values[40] == 0) //--DO1
                        {
                            // DO1 to DO6 each read their own slot, Values[40] to Values[45], and
                            // each ON/OFF button pair serves as an indicator. A value of 0 shows
                            // OFF and colours the OFF button light green. A value of 1 shows ON
                            // and colours the ON button. Any other value shows NULL and leaves
                            // both buttons transparent.
                            textBox_DO1.Invoke(new Action(() => textBox_DO1.Text = "DO 1: OFF"));
                            button_DO1_ON.BackColor = Color.Transparent;
                            button_DO1_OFF.BackColor = Color.LightGreen;
                        }
                        else if (device.DataItems[0].Values[40] == 1)
                        {
                            // For example, with Values[40] = 1 the text reads "DO 1: ON",
                            // button_DO1_ON turns light green and button_DO1_OFF goes transparent.
                            textBox_DO1.Invoke(new Action(() => textBox_DO1.Text = "DO 1: ON"));
                            button_DO1_ON.BackColor = Color.LightGreen;
                            button_DO1_OFF.BackColor = Color.Transparent;
                        }
                        else
                        {
                            // Values other than 0 and 1, such as 2 or a negative number, land here
                            // and clear both indicator buttons.
                            textBox_DO1.Invoke(new Action(() => textBox_DO1.Text = "DO1: NULL"));
                            button_DO1_ON.BackColor = Color.Transparent;
                            button_DO1_OFF.BackColor = Color.Transparent;
                        }
                        // DO2 applies the same three-way rule to Values[41].
                        if (device.DataItems[0].Values[41] == 0) //--DO2
                        {
                            textBox_DO2.Invoke(new Action(() => textBox_DO2.Text = "DO 2: OFF"));
                            button_DO2_ON.BackColor = Color.Transparent;
                            button_DO2_OFF.BackColor = Color.LightGreen;
                        }
                        else if (device.DataItems[0].Values[41] == 1)
                        {
                            textBox_DO2.Invoke(new Action(() => textBox_DO2.Text = "DO 2: ON"));
                            button_DO2_ON.BackColor = Color.LightGreen;
                            button_DO2_OFF.BackColor = Color.Transparent;
                        }
                        else
                        {
                            textBox_DO2.Invoke(new Action(() => textBox_DO2.Text = "DO 2: NULL"));
                            button_DO2_ON.BackColor = Color.Transparent;
                            button_DO2_OFF.BackColor = Color.Transparent;
                        }
                        // DO3 uses Values[42]. With Values[42] = 0 the text becomes "DO 3: OFF"
                        // and only button_DO3_OFF is light green.
                        if (device.DataItems[0].Values[42] == 0) //--DO3
                        {
                            textBox_DO3.Invoke(new Action(() => textBox_DO3.Text = "DO 3: OFF"));
                            button_DO3_ON.BackColor = Color.Transparent;
                            button_DO3_OFF.BackColor = Color.LightGreen;
                        }
                        else if (device.DataItems[0].Values[42] == 1)
                        {
                            textBox_DO3.Invoke(new Action(() => textBox_DO3.Text = "DO 3: ON"));
                            button_DO3_ON.BackColor = Color.LightGreen;
                            button_DO3_OFF.BackColor = Color.Transparent;
                        }
                        else
                        {
                            textBox_DO3.Invoke(new Action(() => textBox_DO3.Text = "DO 3: NULL"));
                            button_DO3_ON.BackColor = Color.Transparent;
                            button_DO3_OFF.BackColor = Color.Transparent;
                        }
                        // DO4 uses Values[43].
                        if (device.DataItems[0].Values[43] == 0) //--DO4
                        {
                            textBox_DO4.Invoke(new Action(() => textBox_DO4.Text = "DO 4: OFF"));
                            button_DO4_ON.BackColor = Color.Transparent;
                            button_DO4_OFF.BackColor = Color.LightGreen;
                        }
                        else if (device.DataItems[0].Values[43] == 1)
                        {
                            textBox_DO4.Invoke(new Action(() => textBox_DO4.Text = "DO 4: ON"));
                            button_DO4_ON.BackColor = Color.LightGreen;
                            button_DO4_OFF.BackColor = Color.Transparent;
                        }
                        else
                        {
                            textBox_DO4.Invoke(new Action(() => textBox_DO4.Text = "DO 4: NULL"));
                            button_DO4_ON.BackColor = Color.Transparent;
                            button_DO4_OFF.BackColor = Color.Transparent;
                        }
                        // DO5 uses Values[44].
                        if (device.DataItems[0].Values[44] == 0) //--DO5
                        {
                            textBox_DO5.Invoke(new Action(() => textBox_DO5.Text = "DO 5: OFF"));
                            button_DO5_ON.BackColor = Color.Transparent;
                            button_DO5_OFF.BackColor = Color.LightGreen;
                        }
                        else if (device.DataItems[0].Values[44] == 1)
                        {
                            textBox_DO5.Invoke(new Action(() => textBox_DO5.Text = "DO 5: ON"));
                            button_DO5_ON.BackColor = Color.LightGreen;
                            button_DO5_OFF.BackColor = Color.Transparent;
                        }
                        else
                        {
                            textBox_DO5.Invoke(new Action(() => textBox_DO5.Text = "DO 5: NULL"));
                            button_DO5_ON.BackColor = Color.Transparent;
                            button_DO5_OFF.BackColor = Color.Transparent;
                        }
                        // DO6 uses Values[45], the last of the six DO slots.
                        if (device.DataItems[0].Values[45] == 0) //--DO6
                        {
                            textBox_DO6.Invoke(new Action(() => textBox_DO6.Text = "DO 6: OFF"));
                            button_DO6_ON.BackColor = Color.Transparent;
                            button_DO6_OFF.BackColor = Color.LightGreen;
                        }
                        else if (device.DataItems[0].Values[45] == 1)
                        {
                            textBox_DO6.Invoke(new Action(() => textBox_DO6.Text = "DO 6: ON"));
                            button_DO6_ON.BackColor = Color.LightGreen;
                            button_DO6_OFF.BackColor = Color.Transparent;
                        }
                        else
                        {
                            textBox_DO6.Invoke(new Action(() => textBox_DO6.Text = "DO 6: NULL"));
                            button_DO6_ON.BackColor = Color.Transparent;
                            button_DO6_OFF.BackColor = Color.Transparent;
                        }

                        // flag is cleared only after every write above has succeeded. If any of
                        // them throws, for example on an out-of-range combo index, the method
                        // exits before this line, flag stays true and the whole fill runs again on
                        // the next tick. Once flag is cleared, later polls no longer overwrite the
                        // editable fields, so text typed into them stays.
                        flag = false; //--чтобы заново не делать запрос//--флаг опроса первого запуска или смены устройства
                    }
                    //--код который выполняется в службе после опроса подключенного устройства раз в PingInterval//--DI*_ONLY-//

                    //--AI--//
                    textBox_AI1.Invoke(new Action(() =>
                        textBox_AI1.Text =
                            "AI1: " +
                            device.DataItems[0].Values[30] + "/" +
                            device.DataItems[0].Values[37] + " " +
                            comboBox_AI1.SelectedItem + "/" +
                            comboBox_MAXMIN1.SelectedItem));

                    // Each AI line joins two raw values with the current combo selections, and AI2
                    // reads Values[31] and Values[38]. SelectedItem is read inside the Invoke
                    // lambda on the control's thread, and a null item adds nothing to the string.
                    // So with Values[31] = 512, Values[38] = 20 and no selection, the box shows
                    // "AI2: 512/20 /".
                    textBox_AI2.Invoke(new Action(() =>
                        textBox_AI2.Text =
                            "AI2: " +
                            device.DataItems[0].Values[31] + "/" +
                            device.DataItems[0].Values[38] + " " +
                            comboBox_AI2.SelectedItem + "/" +
                            comboBox_MAXMIN2.SelectedItem));

                    // AI3 reads Values[32] and Values[39], with comboBox_AI3 and comboBox_MAXMIN3
                    // supplying the two text parts.
                    textBox_AI3.Invoke(new Action(() =>
                        textBox_AI3.Text =
                            "AI3: " +
                            device.DataItems[0].Values[32] + "/" +
                            device.DataItems[0].Values[39] + " " +
                            comboBox_AI3.SelectedItem + "/" +
                            comboBox_MAXMIN3.SelectedItem));

                    // From AI4 on, the second number comes from lower slots. AI4 pairs Values[33]
                    // with Values[8], AI5 pairs Values[34] with Values[9], and AI6 pairs
                    // Values[35] with Values[10].
                    textBox_AI4.Invoke(new Action(() =>
                        textBox_AI4.Text =
                            "AI4: " +
                            device.DataItems[0].Values[33] + "/" +
                            device.DataItems[0].Values[8] + " " +
                            comboBox_AI4.SelectedItem + "/" +
                            comboBox_MAXMIN4.SelectedItem));

                    textBox_AI5.Invoke(new Action(() =>
                        textBox_AI5.Text =
                            "AI5: " +
                            device.DataItems[0].Values[34] + "/" +
                            device.DataItems[0].Values[9] + " " +
                            comboBox_AI5.SelectedItem + "/" +
                            comboBox_MAXMIN5.SelectedItem));

                    // AI6 completes the run of first numbers, Values[30] to Values[35], one slot
                    // per channel.
                    textBox_AI6.Invoke(new Action(() =>
                        textBox_AI6.Text =
                            "AI6: " +
                            device.DataItems[0].Values[35] + "/" +
                            device.DataItems[0].Values[10] + " " +
                            comboBox_AI6.SelectedItem + "/" +
                            comboBox_MAXMIN6.SelectedItem));
                    //--AO*--//
                    textBox_AO1.Invoke(new Action(() =>
                        textBox_AO1.Text =
                            "AO1: " +
                            device.DataItems[0].Values[25] + "/" +
                            device.DataItems[0].Values[27]));

                    // Each analog output shows two raw values. AO1 is Values[25]/Values[27] and
                    // AO2 is Values[26]/Values[28], so AO2 with 100 and 4000 reads "AO2:
                    // 100/4000".
                    textBox_AO2.Invoke(new Action(() =>
                        textBox_AO2.Text =
                            "AO2: " +
                            device.DataItems[0].Values[26] + "/" +
                            device.DataItems[0].Values[28]));
                    //--Время/Дата--//
                    textBox_Hours.Invoke(new Action(() =>
                        textBox_Hours.Text =
                        device.DataItems[0].Values[0] + " Часов"));

                    // On every tick the read-only clock boxes show Values[0] to Values[5] with a
                    // Russian unit word appended, so a minutes value of 7 gives "7 Минут".
                    textBox_Minutes.Invoke(new Action(() =>
                        textBox_Minutes.Text =
                        device.DataItems[0].Values[1] + " Минут"));

                    textBox_Seconds.Invoke(new Action(() =>
                        textBox_Seconds.Text =
                        device.DataItems[0].Values[2] + " Секунд"));

                    textBox_Date.Invoke(new Action(() =>
                        textBox_Date.Text =
                        device.DataItems[0].Values[3] + " Дата"));

                    textBox_Month.Invoke(new Action(() =>
                        textBox_Month.Text =
                        device.DataItems[0].Values[4] + " Месяц"));

                    // The year is printed as the device stores it, with no conversion, so a stored
                    // 24 shows "24 Год".
                    textBox_Year.Invoke(new Action(() =>
                        textBox_Year.Text =
                        device.DataItems[0].Values[5] + " Год"));
                    //--Перепрограммирование по LAN--//
                    try
                    {
                        //--4-- save
                        if (device.DataItems[1].Values[55] == 0)
                        {
                            // The three LAN buttons take their colour from DataItems[1]. A value
                            // of 1 turns the button light green, while 0 or any other value leaves
                            // it transparent, so the 0 branch and the else branch have the same
                            // effect. The save button follows Values[55].
                            button_SAVE_LAN.BackColor = Color.Transparent;
                        }
                        else if (device.DataItems[1].Values[55] == 1)
                        {
                            button_SAVE_LAN.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            button_SAVE_LAN.BackColor = Color.Transparent;
                        }
                        //--3-- сброс счетчиков DI DO
                        if (device.DataItems[1].Values[70] == 0)
                        {
                            // The counter-reset button follows DataItems[1].Values[70], the
                            // highest index read from that array.
                            button_RESET_COUNTS.BackColor = Color.Transparent;
                        }
                        else if (device.DataItems[1].Values[70] == 1)
                        {
                            button_RESET_COUNTS.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            button_RESET_COUNTS.BackColor = Color.Transparent;
                        }
                        //--5-- save date
                        if (device.DataItems[1].Values[47] == 0)
                        {
                            // The date-save button follows DataItems[1].Values[47].
                            button_SAVE_DATE.BackColor = Color.Transparent;
                        }
                        else if (device.DataItems[1].Values[47] == 1)
                        {
                            button_SAVE_DATE.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            button_SAVE_DATE.BackColor = Color.Transparent;
                        }
                    }
                    catch (Exception exsp)
                    {
                        // Any exception in the three LAN checks ends up here, for example when
                        // DataItems has no second entry or its Values is null or shorter than 71
                        // elements. A modal message box shows the Russian error text plus the
                        // exception message, and the handler carries on below once the box is
                        // closed. The counter and flow lines further down read DataItems[1] again
                        // outside any try, so the same condition throws there and ends the tick.
                        MessageBox.Show("ошибка при получении данных.\n" + exsp.Message);
                    }


                    // The displayed day of week comes from Values[16]. Codes 1 to 7 map to Monday
                    // through Sunday in Russian, so 3 shows "Среда", while 0 or anything above 7
                    // shows NULL.
                    var dayofweek = device.DataItems[0].Values[16];
                    switch (dayofweek)
                    {
                        case 1:
                            textBox_DayOfWeek.Invoke(new Action(() => textBox_DayOfWeek.Text = "Понедельник"));
                            break;
                        case 2:
                            textBox_DayOfWeek.Invoke(new Action(() => textBox_DayOfWeek.Text = "Вторник"));
                            break;
                        case 3:
                            textBox_DayOfWeek.Invoke(new Action(() => textBox_DayOfWeek.Text = "Среда"));
                            break;
                        case 4:
                            textBox_DayOfWeek.Invoke(new Action(() => textBox_DayOfWeek.Text = "Четверг"));
                            break;
                        case 5:
                            textBox_DayOfWeek.Invoke(new Action(() => textBox_DayOfWeek.Text = "Пятница"));
                            break;
                        case 6:
                            textBox_DayOfWeek.Invoke(new Action(() => textBox_DayOfWeek.Text = "Суббота"));
                            break;
                        case 7:
                            textBox_DayOfWeek.Invoke(new Action(() => textBox_DayOfWeek.Text = "Воскресенье"));
                            break;
                        default:
                            textBox_DayOfWeek.Invoke(new Action(() => textBox_DayOfWeek.Text = "NULL"));
                            break;
                    }

                    // Both battery boxes print the raw register with no scaling: the first from
                    // Values[36], the second from Values[26].
                    textBox_BATTERY.Invoke(new Action(() => textBox_BATTERY.Text = "BATTERY: " +
                    device.DataItems[0].Values[36].ToString()));//--батарея U батареи
                    textBox_BATTERY1.Invoke(new Action(() => textBox_BATTERY1.Text = "BATTERY: " +
                    device.DataItems[0].Values[26].ToString()));//--батарея U питания

                    // The eight DI states come from Values[20] to Values[27], DI n at index 19 +
                    // n. A raw 0 is shown as ON, 1 as OFF and any other value as NULL, so with
                    // Values[22] = 1 the DI3 box reads "DI 3: OFF". This is the reverse of the DO
                    // labels, where 0 means OFF.
                    var data_di1 = device.DataItems[0].Values[20];
                    switch (data_di1)
                    {
                        case 0:
                            textBox_DI1.Invoke(new Action(() => textBox_DI1.Text = "DI 1: ON"));
                            break;
                        case 1:
                            textBox_DI1.Invoke(new Action(() => textBox_DI1.Text = "DI 1: OFF"));
                            break;
                        default:
                            textBox_DI1.Invoke(new Action(() => textBox_DI1.Text = "DI 1: NULL"));
                            break;
                    }
                    var data_di2 = device.DataItems[0].Values[21];
                    switch (data_di2)
                    {
                        case 0:
                            textBox_DI2.Invoke(new Action(() => textBox_DI2.Text = "DI 2: ON"));
                            break;
                        case 1:
                            textBox_DI2.Invoke(new Action(() => textBox_DI2.Text = "DI 2: OFF"));
                            break;
                        default:
                            textBox_DI2.Invoke(new Action(() => textBox_DI2.Text = "DI 2: NULL"));
                            break;
                    }
                    var data_di3 = device.DataItems[0].Values[22];
                    switch (data_di3)
                    {
                        case 0:
                            textBox_DI3.Invoke(new Action(() => textBox_DI3.Text = "DI 3: ON"));
                            break;
                        case 1:
                            textBox_DI3.Invoke(new Action(() => textBox_DI3.Text = "DI 3: OFF"));
                            break;
                        default:
                            textBox_DI3.Invoke(new Action(() => textBox_DI3.Text = "DI 3: NULL"));
                            break;
                    }
                    var data_di4 = device.DataItems[0].Values[23];
                    switch (data_di4)
                    {
                        case 0:
                            textBox_DI4.Invoke(new Action(() => textBox_DI4.Text = "DI 4: ON"));
                            break;
                        case 1:
                            textBox_DI4.Invoke(new Action(() => textBox_DI4.Text = "DI 4: OFF"));
                            break;
                        default:
                            textBox_DI4.Invoke(new Action(() => textBox_DI4.Text = "DI 4: NULL"));
                            break;
                    }
                    var data_di5 = device.DataItems[0].Values[24];
                    switch (data_di5)
                    {
                        case 0:
                            textBox_DI5.Invoke(new Action(() => textBox_DI5.Text = "DI 5: ON"));
                            break;
                        case 1:
                            textBox_DI5.Invoke(new Action(() => textBox_DI5.Text = "DI 5: OFF"));
                            break;
                        default:
                            textBox_DI5.Invoke(new Action(() => textBox_DI5.Text = "DI 5: NULL"));
                            break;
                    }
                    // DI6, DI7 and DI8 read Values[25], Values[26] and Values[27] under the same 0
                    // = ON, 1 = OFF labels.
                    var data_di6 = device.DataItems[0].Values[25];
                    switch (data_di6)
                    {
                        case 0:
                            textBox_DI6.Invoke(new Action(() => textBox_DI6.Text = "DI 6: ON"));
                            break;
                        case 1:
                            textBox_DI6.Invoke(new Action(() => textBox_DI6.Text = "DI 6: OFF"));
                            break;
                        default:
                            textBox_DI6.Invoke(new Action(() => textBox_DI6.Text = "DI 6: NULL"));
                            break;
                    }
                    var data_di7 = device.DataItems[0].Values[26];
                    switch (data_di7)
                    {
                        case 0:
                            textBox_DI7.Invoke(new Action(() => textBox_DI7.Text = "DI 7: ON"));
                            break;
                        case 1:
                            textBox_DI7.Invoke(new Action(() => textBox_DI7.Text = "DI 7: OFF"));
                            break;
                        default:
                            textBox_DI7.Invoke(new Action(() => textBox_DI7.Text = "DI 7: NULL"));
                            break;
                    }
                    var data_di8 = device.DataItems[0].Values[27];
                    switch (data_di8)
                    {
                        case 0:
                            textBox_DI8.Invoke(new Action(() => textBox_DI8.Text = "DI 8: ON"));
                            break;
                        case 1:
                            textBox_DI8.Invoke(new Action(() => textBox_DI8.Text = "DI 8: OFF"));
                            break;
                        default:
                            textBox_DI8.Invoke(new Action(() => textBox_DI8.Text = "DI 8: NULL"));
                            break;
                    }

                    //--DO*--//
                    var data_do1 = device.DataItems[0].Values[40];
                    // On every tick this rewrites the DO text set during the initial load, with the
                    // same 0 = OFF, 1 = ON labels. The button colours are not touched here, so
                    // they keep the state from the initial load.
                    switch (data_do1)
                    {
                        case 0:
                            textBox_DO1.Invoke(new Action(() => textBox_DO1.Text = "DO 1: OFF"));
                            break;
                        case 1:
                            textBox_DO1.Invoke(new Action(() => textBox_DO1.Text = "DO 1: ON"));
                            break;
                        default:
                            textBox_DO1.Invoke(new Action(() => textBox_DO1.Text = "DO 1: NULL"));
                            break;
                    }
                    var data_do2 = device.DataItems[0].Values[41];
                    switch (data_do2)
                    {
                        case 0:
                            textBox_DO2.Invoke(new Action(() => textBox_DO2.Text = "DO 2: OFF"));
                            break;
                        case 1:
                            textBox_DO2.Invoke(new Action(() => textBox_DO2.Text = "DO 2: ON"));
                            break;
                        default:
                            textBox_DO2.Invoke(new Action(() => textBox_DO2.Text = "DO 2: NULL"));
                            break;
                    }
                    var data_do3 = device.DataItems[0].Values[42];
                    switch (data_do3)
                    {
                        case 0:
                            textBox_DO3.Invoke(new Action(() => textBox_DO3.Text = "DO 3: OFF"));
                            break;
                        case 1:
                            textBox_DO3.Invoke(new Action(() => textBox_DO3.Text = "DO 3: ON"));
                            break;
                        default:
                            textBox_DO3.Invoke(new Action(() => textBox_DO3.Text = "DO 3: NULL"));
                            break;
                    }
                    var data_do4 = device.DataItems[0].Values[43];
                    switch (data_do4)
                    {
                        case 0:
                            textBox_DO4.Invoke(new Action(() => textBox_DO4.Text = "DO 4: OFF"));
                            break;
                        case 1:
                            textBox_DO4.Invoke(new Action(() => textBox_DO4.Text = "DO 4: ON"));
                            break;
                        default:
                            textBox_DO4.Invoke(new Action(() => textBox_DO4.Text = "DO 4: NULL"));
                            break;
                    }
                    var data_do5 = device.DataItems[0].Values[44];
                    switch (data_do5)
                    {
                        case 0:
                            textBox_DO5.Invoke(new Action(() => textBox_DO5.Text = "DO 5: OFF"));
                            break;
                        case 1:
                            textBox_DO5.Invoke(new Action(() => textBox_DO5.Text = "DO 5: ON"));
                            break;
                        default:
                            textBox_DO5.Invoke(new Action(() => textBox_DO5.Text = "DO 5: NULL"));
                            break;
                    }
                    var data_do6 = device.DataItems[0].Values[45];
                    switch (data_do6)
                    {
                        case 0:
                            textBox_DO6.Invoke(new Action(() => textBox_DO6.Text = "DO 6: OFF"));
                            break;
                        case 1:
                            textBox_DO6.Invoke(new Action(() => textBox_DO6.Text = "DO 6: ON"));
                            break;
                        default:
                            textBox_DO6.Invoke(new Action(() => textBox_DO6.Text = "DO 6: NULL"));
                            break;
                    }

                    // The device address is shown raw from Values[8] after the "Addres: " prefix.
                    textBox_Addres.Invoke(new Action(() => textBox_Addres.Text = "Addres: " + device.DataItems[0].Values[8]));//--адрес

                    // The baud rate is stored as a code in Values[47], not as the rate itself.
                    // Codes 0 to 4 map to 19200, 38400, 57600, 115200 and 921600, so code 3 shows
                    // "BaudRate: 115200", and any other code shows NULL.
                    var databaud = device.DataItems[0].Values[47];
                    switch (databaud)
                    {
                        case 0:
                            textBox_BaudRate.Invoke(new Action(() => textBox_BaudRate.Text = "BaudRate: 19200"));
                            break;
                        case 1:
                            textBox_BaudRate.Invoke(new Action(() => textBox_BaudRate.Text = "BaudRate: 38400"));
                            break;
                        case 2:
                            textBox_BaudRate.Invoke(new Action(() => textBox_BaudRate.Text = "BaudRate: 57600"));
                            break;
                        case 3:
                            textBox_BaudRate.Invoke(new Action(() => textBox_BaudRate.Text = "BaudRate: 115200"));
                            break;
                        case 4:
                            textBox_BaudRate.Invoke(new Action(() => textBox_BaudRate.Text = "BaudRate: 921600"));
                            break;
                        default:
                            textBox_BaudRate.Invoke(new Action(() => textBox_BaudRate.Text = "BaudRate: NULL"));
                            break;
                    }
                    // Parity is a code in Values[48]: 0 gives NONE, 1 the label NEVEN, 2 ODD, and
                    // anything else NULL.
                    var dataparity = device.DataItems[0].Values[48];
                    switch (dataparity)
                    {
                        case 0:
                            textBox_Parity.Invoke(new Action(() => textBox_Parity.Text = "Parity: NONE"));
                            break;
                        case 1:
                            textBox_Parity.Invoke(new Action(() => textBox_Parity.Text = "Parity: NEVEN"));
                            break;
                        case 2:
                            textBox_Parity.Invoke(new Action(() => textBox_Parity.Text = "Parity: ODD"));
                            break;
                        default:
                            textBox_Parity.Invoke(new Action(() => textBox_Parity.Text = "Parity: NULL"));
                            break;
                    }
                    // Stop bits are shown as the raw number in Values[46], with no lookup.
                    textBox_StopBit.Invoke(new Action(() => textBox_StopBit.Text = "StopBit: " + device.DataItems[0].Values[46]));//--стоп бит

                    //--ADC_AI*_ONLY--//
                    textBox_ADC_AI1.Invoke(new Action(() => textBox_ADC_AI1.Text = "ADC AI1: " + device.DataItems[0].Values[30]));
                    // The ADC boxes repeat the registers used as the first number of each AI line,
                    // Values[30] to Values[35], AI n at index 29 + n.
                    textBox_ADC_AI2.Invoke(new Action(() => textBox_ADC_AI2.Text = "ADC AI2: " + device.DataItems[0].Values[31]));
                    textBox_ADC_AI3.Invoke(new Action(() => textBox_ADC_AI3.Text = "ADC AI3: " + device.DataItems[0].Values[32]));
                    textBox_ADC_AI4.Invoke(new Action(() => textBox_ADC_AI4.Text = "ADC AI4: " + device.DataItems[0].Values[33]));
                    textBox_ADC_AI5.Invoke(new Action(() => textBox_ADC_AI5.Text = "ADC AI5: " + device.DataItems[0].Values[34]));
                    textBox_ADC_AI6.Invoke(new Action(() => textBox_ADC_AI6.Text = "ADC AI6: " + device.DataItems[0].Values[35]));
                    //-Count-DI*//
                    textBox_COUNT_DI1.Invoke(new Action(() => textBox_COUNT_DI1.Text = "DI1: " + device.DataItems[0].Values[59] + "/" + device.DataItems[1].Values[20]));
                    // Each DI counter line pairs DataItems[0].Values[58 + n] with
                    // DataItems[1].Values[19 + n]. DI2, for example, is Values[60] over
                    // DataItems[1].Values[21]. These reads sit outside the try block, so a missing
                    // or short DataItems[1] throws here and ends the tick.
                    textBox_COUNT_DI2.Invoke(new Action(() => textBox_COUNT_DI2.Text = "DI2: " + device.DataItems[0].Values[60] + "/" + device.DataItems[1].Values[21]));
                    textBox_COUNT_DI3.Invoke(new Action(() => textBox_COUNT_DI3.Text = "DI3: " + device.DataItems[0].Values[61] + "/" + device.DataItems[1].Values[22]));
                    textBox_COUNT_DI4.Invoke(new Action(() => textBox_COUNT_DI4.Text = "DI4: " + device.DataItems[0].Values[62] + "/" + device.DataItems[1].Values[23]));
                    textBox_COUNT_DI5.Invoke(new Action(() => textBox_COUNT_DI5.Text = "DI5: " + device.DataItems[0].Values[63] + "/" + device.DataItems[1].Values[24]));
                    textBox_COUNT_DI6.Invoke(new Action(() => textBox_COUNT_DI6.Text = "DI6: " + device.DataItems[0].Values[64] + "/" + device.DataItems[1].Values[25]));
                    textBox_COUNT_DI7.Invoke(new Action(() => textBox_COUNT_DI7.Text = "DI7: " + device.DataItems[0].Values[65] + "/" + device.DataItems[1].Values[26]));
                    textBox_COUNT_DI8.Invoke(new Action(() => textBox_COUNT_DI8.Text = "DI8: " + device.DataItems[0].Values[66] + "/" + device.DataItems[1].Values[27]));
                    //-Count-DO*//
                    textBox_COUNT_DO1.Invoke(new Action(() => textBox_COUNT_DO1.Text = "DO1: " + device.DataItems[0].Values[67] + "/" + device.DataItems[1].Values[36]));
                    // The DO counters pair DataItems[0].Values[66 + n] with DataItems[1].Values[35
                    // + n], so DO2 reads Values[68] and DataItems[1].Values[37]. DO6 reaches
                    // Values[72], the highest index read from DataItems[0].
                    textBox_COUNT_DO2.Invoke(new Action(() => textBox_COUNT_DO2.Text = "DO2: " + device.DataItems[0].Values[68] + "/" + device.DataItems[1].Values[37]));
                    textBox_COUNT_DO3.Invoke(new Action(() => textBox_COUNT_DO3.Text = "DO3: " + device.DataItems[0].Values[69] + "/" + device.DataItems[1].Values[38]));
                    textBox_COUNT_DO4.Invoke(new Action(() => textBox_COUNT_DO4.Text = "DO4: " + device.DataItems[0].Values[70] + "/" + device.DataItems[1].Values[39]));
                    textBox_COUNT_DO5.Invoke(new Action(() => textBox_COUNT_DO5.Text = "DO5: " + device.DataItems[0].Values[71] + "/" + device.DataItems[1].Values[40]));
                    textBox_COUNT_DO6.Invoke(new Action(() => textBox_COUNT_DO6.Text = "DO6: " + device.DataItems[0].Values[72] + "/" + device.DataItems[1].Values[41]));
                    //-FLOW-DI*//
                    textBox_FLOW_DI1.Invoke(new Action(() => textBox_FLOW_DI1.Text = "DI1: " + device.DataItems[0].Values[28] + "/" + device.DataItems[1].Values[20]));
                    // The flow lines use DataItems[0].Values[27 + n] for DI n over the same
                    // DataItems[1].Values[19 + n] as the counter lines. DI2 flow is therefore
                    // Values[29] over DataItems[1].Values[21].
                    textBox_FLOW_DI2.Invoke(new Action(() => textBox_FLOW_DI2.Text = "DI2: " + device.DataItems[0].Values[29] + "/" + device.DataItems[1].Values[21]));
                    textBox_FLOW_DI3.Invoke(new Action(() => textBox_FLOW_DI3.Text = "DI3: " + device.DataItems[0].Values[30] + "/" + device.DataItems[1].Values[22]));
                    textBox_FLOW_DI4.Invoke(new Action(() => textBox_FLOW_DI4.Text = "DI4: " + device.DataItems[0].Values[31] + "/" + device.DataItems[1].Values[23]));
                    textBox_FLOW_DI5.Invoke(new Action(() => textBox_FLOW_DI5.Text = "DI5: " + device.DataItems[0].Values[32] + "/" + device.DataItems[1].Values[24]));
                    textBox_FLOW_DI6.Invoke(new Action(() => textBox_FLOW_DI6.Text = "DI6: " + device.DataItems[0].Values[33] + "/" + device.DataItems[1].Values[25]));
                    textBox_FLOW_DI7.Invoke(new Action(() => textBox_FLOW_DI7.Text = "DI7: " + device.DataItems[0].Values[34] + "/" + device.DataItems[1].Values[26]));
                    textBox_FLOW_DI8.Invoke(new Action(() => textBox_FLOW_DI8.Text = "DI8: " + device.DataItems[0].Values[35] + "/" + device.DataItems[1].Values[27]));
                }
            }
        }
    }
}
