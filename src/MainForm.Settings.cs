using System;
using System.Windows.Forms;
using System.Drawing;

namespace VelsaRex
{
    public partial class MainForm : Form, IView
    {
        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created parts; they are disposed only on an explicit
            // Dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each Leave handler sends its field to one holding register as soon as the field loses
        /// focus. TryParse runs first so short.Parse cannot throw: empty text, letters or numbers
        /// outside -32768..32767 send nothing and leave the text as typed.
        /// </summary>
        private void textBox_MAX_AI4_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_MAX_AI4.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(data.device, 23, short.Parse(textBox_MAX_AI4.Text));
        }

        /// <summary>
        /// The selected index itself is the register value, so the item order in the list must
        /// match the codes the device expects in register 34.
        /// </summary>
        private void comboBox_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(data.device, 34, comboBox_AI5.SelectedIndex);
        }

        private void textBox_MIN_AI5_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_MIN_AI5.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(data.device, 24, short.Parse(textBox_MIN_AI5.Text));
        }

        private void textBox_MAX_AI5_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_MAX_AI5.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(data.device, 25, short.Parse(textBox_MAX_AI5.Text));
        }

        private void comboBox_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(data.device, 35, comboBox_AI6.SelectedIndex);
        }

        private void textBox_MIN_AI6_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_MIN_AI6.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(data.device, 26, short.Parse(textBox_MIN_AI6.Text));
        }

        private void textBox_MAX_AI6_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_MAX_AI6.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(data.device, 27, short.Parse(textBox_MAX_AI6.Text));
        }

        private void textBox_Hours_NEW_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_Hours_NEW.Text, out _)) return;
            // Out-of-range values are written back into the box before sending, so the field shows
            // what the device got: "30" becomes "23".
            if (short.Parse(textBox_Hours_NEW.Text) > 23)
            {
                textBox_Hours_NEW.Text = "23";
            }
            if (short.Parse(textBox_Hours_NEW.Text) < 0)
            {
                textBox_Hours_NEW.Text = "0";
            }
            ModBusRTU.WriteSingleRegister(data.device, 40, short.Parse(textBox_Hours_NEW.Text));
        }

        private void textBox_Minutes_NEW_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_Minutes_NEW.Text, out _)) return;
            // Same clamping for minutes, 0..59: "75" is shown and sent as 59.
            if (short.Parse(textBox_Minutes_NEW.Text) > 59)
            {
                textBox_Minutes_NEW.Text = "59";
            }
            if (short.Parse(textBox_Minutes_NEW.Text) < 0)
            {
                textBox_Minutes_NEW.Text = "0";
            }
            ModBusRTU.WriteSingleRegister(data.device, 41, short.Parse(textBox_Minutes_NEW.Text));
        }

        private void textBox_Seconds_NEW_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_Seconds_NEW.Text, out _)) return;
            if (short.Parse(textBox_Seconds_NEW.Text) > 59)
            {
                textBox_Seconds_NEW.Text = "59";
            }
            if (short.Parse(textBox_Seconds_NEW.Text) < 0)
            {
                textBox_Seconds_NEW.Text = "0";
            }
            ModBusRTU.WriteSingleRegister(data.device, 42, short.Parse(textBox_Seconds_NEW.Text));
        }

        private void textBox_Date_NEW_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_Date_NEW.Text, out _)) return;
            // The day is clamped to 1..31 on its own; it is not checked against the month.
            if (short.Parse(textBox_Date_NEW.Text) > 31)
            {
                textBox_Date_NEW.Text = "31";
            }
            if (short.Parse(textBox_Date_NEW.Text) < 1)
            {
                textBox_Date_NEW.Text = "1";
            }
            ModBusRTU.WriteSingleRegister(data.device, 43, short.Parse(textBox_Date_NEW.Text));
        }

        private void textBox_Month_NEW_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_Month_NEW.Text, out _)) return;
            if (short.Parse(textBox_Month_NEW.Text) > 12)
            {
                textBox_Month_NEW.Text = "12";
            }
            if (short.Parse(textBox_Month_NEW.Text) < 1)
            {
                textBox_Month_NEW.Text = "1";
            }
            ModBusRTU.WriteSingleRegister(data.device, 44, short.Parse(textBox_Month_NEW.Text));
        }

        private void textBox_Year_NEW_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_Year_NEW.Text, out _)) return;
            // Two-digit year, clamped to 22..99: "2024" becomes 99, "5" becomes 22.
            if (short.Parse(textBox_Year_NEW.Text) > 99)
            {
                textBox_Year_NEW.Text = "99";
            }
            if (short.Parse(textBox_Year_NEW.Text) < 22)
            {
                textBox_Year_NEW.Text = "22";
            }
            ModBusRTU.WriteSingleRegister(data.device, 45, short.Parse(textBox_Year_NEW.Text));
        }

        private void textBox_DayOfWeek_NEW_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_DayOfWeek_NEW.Text, out _)) return;
            // Day of week runs 1..7, the same numbering button_SET_PC_TIME produces with Sunday as
            // 7.
            if (short.Parse(textBox_DayOfWeek_NEW.Text) > 7)
            {
                textBox_DayOfWeek_NEW.Text = "7";
            }
            if (short.Parse(textBox_DayOfWeek_NEW.Text) < 1)
            {
                textBox_DayOfWeek_NEW.Text = "1";
            }
            ModBusRTU.WriteSingleRegister(data.device, 46, short.Parse(textBox_DayOfWeek_NEW.Text));
        }

        /// <summary>
        /// Fields 40..46 are already written one by one on Leave; this button writes only 1 to
        /// register 47 and resends none of them. The green colour marks the press, and this code
        /// never restores it.
        /// </summary>
        private void button_SAVE_DATE_Click(object sender, EventArgs e)
        {
            button_SAVE_DATE.BackColor = Color.LightGreen;
            ModBusRTU.WriteSingleRegister(data.device, 47, 1);
        }

        private void textBox_Addres_NEW_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_Addres_NEW.Text, out _)) return;
            // The address is clamped to 1..127 before it goes to register 50.
            if (short.Parse(textBox_Addres_NEW.Text) > 127)
            {
                textBox_Addres_NEW.Text = "127";
            }
            if (short.Parse(textBox_Addres_NEW.Text) < 1)
            {
                textBox_Addres_NEW.Text = "1";
            }
            ModBusRTU.WriteSingleRegister(data.device, 50, short.Parse(textBox_Addres_NEW.Text));
        }

        /// <summary>
        /// As with the AI lists, the index is sent as is, so the list order is the code sent.
        /// </summary>
        private void comboBox_BaudRate_NEW_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(data.device, 51, comboBox_BaudRate_NEW.SelectedIndex);
        }

        private void comboBox_Parity_NEW_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModBusRTU.WriteSingleRegister(data.device, 52, comboBox_Parity_NEW.SelectedIndex);
        }

        private void textBox_StopBit_NEW_Leave(object sender, EventArgs e)
        {
            // Stop bits are accepted only as 1 or 2: "0" becomes 1, "3" becomes 2.
            if (!short.TryParse(textBox_StopBit_NEW.Text, out _)) return;
            if (short.Parse(textBox_StopBit_NEW.Text) > 2)
            {
                textBox_StopBit_NEW.Text = "2";
            }
            if (short.Parse(textBox_StopBit_NEW.Text) < 1)
            {
                textBox_StopBit_NEW.Text = "1";
            }
            ModBusRTU.WriteSingleRegister(data.device, 53, short.Parse(textBox_StopBit_NEW.Text));
        }

        /// <summary>
        /// Writes 1 to register 55 only; the values for 50..53 were sent earlier, on Leave or on
        /// selection.
        /// </summary>
        private void button_SAVE_LAN_Click(object sender, EventArgs e)
        {
            button_SAVE_LAN.BackColor = Color.LightGreen;
            ModBusRTU.WriteSingleRegister(data.device, 55, 1);
        }

        private void button_RESET_COUNTS_Click(object sender, EventArgs e)
        {
            button_RESET_COUNTS.BackColor = Color.LightGreen;
            ModBusRTU.WriteSingleRegister(data.device, 70, 1);
        }

        /// <summary>
        /// Weights go to registers 60..67 without clamping; any value that fits in a short is sent.
        /// </summary>
        private void textBox_WEIGHT_DI1_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_WEIGHT_DI1.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(data.device, 60, short.Parse(textBox_WEIGHT_DI1.Text));
        }

        private void textBox_WEIGHT_DI2_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_WEIGHT_DI2.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(data.device, 61, short.Parse(textBox_WEIGHT_DI2.Text));
        }

        private void textBox_WEIGHT_DI3_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_WEIGHT_DI3.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(data.device, 62, short.Parse(textBox_WEIGHT_DI3.Text));
        }

        private void textBox_WEIGHT_DI4_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_WEIGHT_DI4.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(data.device, 63, short.Parse(textBox_WEIGHT_DI4.Text));
        }

        private void textBox_WEIGHT_DI5_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_WEIGHT_DI5.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(data.device, 64, short.Parse(textBox_WEIGHT_DI5.Text));
        }

        private void textBox_WEIGHT_DI6_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_WEIGHT_DI6.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(data.device, 65, short.Parse(textBox_WEIGHT_DI6.Text));
        }

        private void textBox_WEIGHT_DI7_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_WEIGHT_DI7.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(data.device, 66, short.Parse(textBox_WEIGHT_DI7.Text));
        }

        private void textBox_WEIGHT_DI8_Leave(object sender, EventArgs e)
        {
            if (!short.TryParse(textBox_WEIGHT_DI8.Text, out _)) return;
            ModBusRTU.WriteSingleRegister(data.device, 67, short.Parse(textBox_WEIGHT_DI8.Text));
        }

        private void button_SET_PC_TIME_Click(object sender, EventArgs e)
        {
            // A single DateTime.Now read keeps every field from the same instant, so no field
            // rolls over between reads.
            DateTime now = DateTime.Now;
            textBox_Hours_NEW.Text = now.Hour.ToString();
            textBox_Minutes_NEW.Text = now.Minute.ToString();
            textBox_Seconds_NEW.Text = now.Second.ToString();
            textBox_Date_NEW.Text = now.Day.ToString();
            textBox_Month_NEW.Text = now.Month.ToString();
            // Only the last two digits are kept: 2024 gives 24.
            textBox_Year_NEW.Text = (now.Year % 100).ToString();
            // .NET counts Sunday as 0; it becomes 7 so Monday..Sunday is 1..7, inside the range
            // the DayOfWeek field accepts.
            textBox_DayOfWeek_NEW.Text = (now.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)now.DayOfWeek).ToString();
            // Setting Text does not raise Leave, so these writes skip the clamping; the values
            // already fit hour 0..23, minute and second 0..59, day 1..31 and month 1..12. Register
            // 47 is not written here.
            ModBusRTU.WriteSingleRegister(data.device, 40, short.Parse(textBox_Hours_NEW.Text));
            ModBusRTU.WriteSingleRegister(data.device, 41, short.Parse(textBox_Minutes_NEW.Text));
            ModBusRTU.WriteSingleRegister(data.device, 42, short.Parse(textBox_Seconds_NEW.Text));
            ModBusRTU.WriteSingleRegister(data.device, 43, short.Parse(textBox_Date_NEW.Text));
            ModBusRTU.WriteSingleRegister(data.device, 44, short.Parse(textBox_Month_NEW.Text));
            ModBusRTU.WriteSingleRegister(data.device, 45, short.Parse(textBox_Year_NEW.Text));
            ModBusRTU.WriteSingleRegister(data.device, 46, short.Parse(textBox_DayOfWeek_NEW.Text));
        }
    }
}
