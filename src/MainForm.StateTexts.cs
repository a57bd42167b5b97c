/*
 * Maps named states to fixed display strings in the form's text boxes: on/off labels for outputs
 * DO1–DO6 and inputs DI1–DI8, a two-letter day-of-week label, a baud rate and a parity name. Each
 * method sets one box's Text and does nothing else. No method here reads a box, the device or the
 * shared data field. Callers pick the method for a state, so each label string is chosen in one
 * place. In every group, the Default method writes the same text as one of its explicit states.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace VelsaRex
{
  public partial class MainForm : Form, IView
  {
    /// <summary>
    /// Static, so one Data instance is shared by every MainForm and by any code that reaches it
    /// through the class. It is created when the type is initialized, before any form instance uses
    /// it.
    /// </summary>
    public static Data data = new Data();

    /// <summary>
    /// Like every setter in this file, it writes a WinForms control's Text, so it must run on the
    /// thread that created the form.
    /// </summary>
    private void SetDO1Off()
    {
      textBox_DO1.Text = "ВЫКЛ";
    }

    private void SetDO1On()
    {
      textBox_DO1.Text = "ВКЛ";
    }

    /// <summary>
    /// Default writes the same text as SetDO1Off, so a box showing that label cannot tell a reset
    /// from an explicit off. The same holds for DO2–DO6 and DI1–DI8.
    /// </summary>
    private void SetDO1Default()
    {
      textBox_DO1.Text = "ВЫКЛ";
    }

    private void SetDO2Off()
    {
      textBox_DO2.Text = "ВЫКЛ";
    }

    private void SetDO2On()
    {
      textBox_DO2.Text = "ВКЛ";
    }

    private void SetDO2Default()
    {
      textBox_DO2.Text = "ВЫКЛ";
    }

    private void SetDO3Off()
    {
      textBox_DO3.Text = "ВЫКЛ";
    }

    private void SetDO3On()
    {
      textBox_DO3.Text = "ВКЛ";
    }

    private void SetDO3Default()
    {
      textBox_DO3.Text = "ВЫКЛ";
    }

    private void SetDO4Off()
    {
      textBox_DO4.Text = "ВЫКЛ";
    }

    private void SetDO4On()
    {
      textBox_DO4.Text = "ВКЛ";
    }

    private void SetDO4Default()
    {
      textBox_DO4.Text = "ВЫКЛ";
    }

    private void SetDO5Off()
    {
      textBox_DO5.Text = "ВЫКЛ";
    }

    private void SetDO5On()
    {
      textBox_DO5.Text = "ВКЛ";
    }

    private void SetDO5Default()
    {
      textBox_DO5.Text = "ВЫКЛ";
    }

    private void SetDO6Off()
    {
      textBox_DO6.Text = "ВЫКЛ";
    }

    private void SetDO6On()
    {
      textBox_DO6.Text = "ВКЛ";
    }

    private void SetDO6Default()
    {
      textBox_DO6.Text = "ВЫКЛ";
    }

    /// <summary>
    /// Day labels run from Monday through Sunday as two-letter abbreviations written as they stand,
    /// with no check against the current date.
    /// </summary>
    private void SetDayMonday()
    {
      textBox_DayOfWeek.Text = "ПН";
    }

    private void SetDayTuesday()
    {
      textBox_DayOfWeek.Text = "ВТ";
    }

    private void SetDayWednesday()
    {
      textBox_DayOfWeek.Text = "СР";
    }

    private void SetDayThursday()
    {
      textBox_DayOfWeek.Text = "ЧТ";
    }

    private void SetDayFriday()
    {
      textBox_DayOfWeek.Text = "ПТ";
    }

    private void SetDaySaturday()
    {
      textBox_DayOfWeek.Text = "СБ";
    }

    private void SetDaySunday()
    {
      textBox_DayOfWeek.Text = "ВС";
    }

    /// <summary>
    /// Falls back to the Monday label, the same text SetDayMonday writes.
    /// </summary>
    private void SetDayDefault()
    {
      textBox_DayOfWeek.Text = "ПН";
    }

    /// <summary>
    /// Inputs follow the same off/on/default pattern as the outputs, with eight inputs against six
    /// outputs.
    /// </summary>
    private void SetDI1Off()
    {
      textBox_DI1.Text = "ВЫКЛ";
    }

    private void SetDI1On()
    {
      textBox_DI1.Text = "ВКЛ";
    }

    private void SetDI1Default()
    {
      textBox_DI1.Text = "ВЫКЛ";
    }

    private void SetDI2Off()
    {
      textBox_DI2.Text = "ВЫКЛ";
    }

    private void SetDI2On()
    {
      textBox_DI2.Text = "ВКЛ";
    }

    private void SetDI2Default()
    {
      textBox_DI2.Text = "ВЫКЛ";
    }

    private void SetDI3Off()
    {
      textBox_DI3.Text = "ВЫКЛ";
    }

    private void SetDI3On()
    {
      textBox_DI3.Text = "ВКЛ";
    }

    private void SetDI3Default()
    {
      textBox_DI3.Text = "ВЫКЛ";
    }

    private void SetDI4Off()
    {
      textBox_DI4.Text = "ВЫКЛ";
    }

    private void SetDI4On()
    {
      textBox_DI4.Text = "ВКЛ";
    }

    private void SetDI4Default()
    {
      textBox_DI4.Text = "ВЫКЛ";
    }

    private void SetDI5Off()
    {
      textBox_DI5.Text = "ВЫКЛ";
    }

    private void SetDI5On()
    {
      textBox_DI5.Text = "ВКЛ";
    }

    private void SetDI5Default()
    {
      textBox_DI5.Text = "ВЫКЛ";
    }

    private void SetDI6Off()
    {
      textBox_DI6.Text = "ВЫКЛ";
    }

    private void SetDI6On()
    {
      textBox_DI6.Text = "ВКЛ";
    }

    private void SetDI6Default()
    {
      textBox_DI6.Text = "ВЫКЛ";
    }

    private void SetDI7Off()
    {
      textBox_DI7.Text = "ВЫКЛ";
    }

    private void SetDI7On()
    {
      textBox_DI7.Text = "ВКЛ";
    }

    private void SetDI7Default()
    {
      textBox_DI7.Text = "ВЫКЛ";
    }

    private void SetDI8Off()
    {
      textBox_DI8.Text = "ВЫКЛ";
    }

    private void SetDI8On()
    {
      textBox_DI8.Text = "ВКЛ";
    }

    private void SetDI8Default()
    {
      textBox_DI8.Text = "ВЫКЛ";
    }

    /// <summary>
    /// The Show methods for DO1–DO6 write the same box with the same text as the matching Set
    /// methods, so a label change has to be made in both sets.
    /// </summary>
    private void ShowDO1Off()
    {
      textBox_DO1.Text = "ВЫКЛ";
    }

    private void ShowDO1On()
    {
      textBox_DO1.Text = "ВКЛ";
    }

    private void ShowDO1Default()
    {
      textBox_DO1.Text = "ВЫКЛ";
    }

    private void ShowDO2Off()
    {
      textBox_DO2.Text = "ВЫКЛ";
    }

    private void ShowDO2On()
    {
      textBox_DO2.Text = "ВКЛ";
    }

    private void ShowDO2Default()
    {
      textBox_DO2.Text = "ВЫКЛ";
    }

    private void ShowDO3Off()
    {
      textBox_DO3.Text = "ВЫКЛ";
    }

    private void ShowDO3On()
    {
      textBox_DO3.Text = "ВКЛ";
    }

    private void ShowDO3Default()
    {
      textBox_DO3.Text = "ВЫКЛ";
    }

    private void ShowDO4Off()
    {
      textBox_DO4.Text = "ВЫКЛ";
    }

    private void ShowDO4On()
    {
      textBox_DO4.Text = "ВКЛ";
    }

    private void ShowDO4Default()
    {
      textBox_DO4.Text = "ВЫКЛ";
    }

    private void ShowDO5Off()
    {
      textBox_DO5.Text = "ВЫКЛ";
    }

    private void ShowDO5On()
    {
      textBox_DO5.Text = "ВКЛ";
    }

    private void ShowDO5Default()
    {
      textBox_DO5.Text = "ВЫКЛ";
    }

    private void ShowDO6Off()
    {
      textBox_DO6.Text = "ВЫКЛ";
    }

    private void ShowDO6On()
    {
      textBox_DO6.Text = "ВКЛ";
    }

    private void ShowDO6Default()
    {
      textBox_DO6.Text = "ВЫКЛ";
    }

    /// <summary>
    /// Writes the rate only as decimal text. Nothing here opens or configures a port, so any caller
    /// that needs the number must parse this text.
    /// </summary>
    private void SetBaud9600()
    {
      textBox_BaudRate.Text = "9600";
    }

    private void SetBaud19200()
    {
      textBox_BaudRate.Text = "19200";
    }

    private void SetBaud38400()
    {
      textBox_BaudRate.Text = "38400";
    }

    private void SetBaud57600()
    {
      textBox_BaudRate.Text = "57600";
    }

    private void SetBaud115200()
    {
      textBox_BaudRate.Text = "115200";
    }

    /// <summary>
    /// Default shows 9600, the same text SetBaud9600 writes.
    /// </summary>
    private void SetBaudDefault()
    {
      textBox_BaudRate.Text = "9600";
    }

    /// <summary>
    /// Parity text is one of three English words, written with exactly this casing.
    /// </summary>
    private void SetParityNone()
    {
      textBox_Parity.Text = "None";
    }

    private void SetParityEven()
    {
      textBox_Parity.Text = "Even";
    }

    private void SetParityOdd()
    {
      textBox_Parity.Text = "Odd";
    }

    /// <summary>
    /// Default shows None, the same text SetParityNone writes.
    /// </summary>
    private void SetParityDefault()
    {
      textBox_Parity.Text = "None";
    }
  }
}
