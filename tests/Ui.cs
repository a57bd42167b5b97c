using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VelsaRex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Configurator.Tests
{
    /// <summary>
    /// Drives the program's forms on the test thread as Program.Main and Application.Run would.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// The main window as Program.Main creates it, shown, with the synchronization context that
        /// Application.Run installs, so the poll's await comes back to this thread.
        /// </summary>
        public static MainForm StartMainForm()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MainForm mainForm = new MainForm();
            new Presenter(mainForm);
            mainForm.Show();
            return mainForm;
        }

        /// <summary>
        /// Pumps the message loop (timer ticks, the poll's continuation) until done holds.
        /// </summary>
        public static void PumpUntil(Func<bool> done, int seconds = 40)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")]
        private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Gives the form's window the X input focus, as a window manager does when the user
        /// clicks it; with no window manager under Xvfb, Mono takes the active form from it.
        /// </summary>
        public static void Activate(Form form)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XSetInputFocus(display, form.Handle, 2, IntPtr.Zero);
            XCloseDisplay(display);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Types text into a box and moves the focus on, so that its Leave handler runs.
        /// </summary>
        public static void Enter(Form form, string box, string text, string next = "button_DO1_ON")
        {
            TextBox textBox = Find<TextBox>(form, box);
            form.ActiveControl = textBox;
            textBox.Text = text;
            form.ActiveControl = Find<Control>(form, next);
        }

        /// <summary>
        /// Menu → Поиск устройств, then search the stand-in's port over first..last.
        /// </summary>
        public static ScanForm Search(MainForm mainForm, int first, int last)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)mainForm.MainMenuStrip.Items[0];
            menu.DropDownItems[0].PerformClick();
            ScanForm scanForm = Application.OpenForms.OfType<ScanForm>().Last();
            Find<ComboBox>(scanForm, "comboBox_Port").SelectedItem = Module.Port;
            Find<NumericUpDown>(scanForm, "numericUpDown_From").Value = first;
            Find<NumericUpDown>(scanForm, "numericUpDown_To").Value = last;
            Find<Button>(scanForm, "button_Search").PerformClick();
            return scanForm;
        }

        /// <summary>
        /// Starts the stand-in at address 1 with the input values, searches, connects it, waits
        /// for the first load, runs the job and closes everything again.
        /// </summary>
        public static void Connected(Action<MainForm> job, params string[] inputs)
        {
            using (new Module(1, inputs))
            {
                MainForm mainForm = StartMainForm();
                try
                {
                    Find<Button>(Search(mainForm, 1, 1), "button_Connect").PerformClick();
                    PumpUntil(() => !mainForm.flag);
                    job(mainForm);
                }
                finally
                {
                    Close(mainForm);
                }
            }
        }

        /// <summary>
        /// Stops TestTask, closes the form and the connected port, so that the next test starts
        /// clean.
        /// </summary>
        public static void Close(MainForm mainForm)
        {
            mainForm.flag = false;
            mainForm.Dispose();
            MainForm.data.comPort.port?.Close();
            MainForm.data.device = null;
        }
    }

    /// <summary>
    /// The module's stand-in (stubs/device.sh) at one address, with input register values.
    /// </summary>
    sealed class Module : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        private readonly Process process;
        private readonly StringBuilder output = new StringBuilder();

        public Module(int address, params string[] values)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "device.sh"))) dir = Path.GetDirectoryName(dir);
            process = new Process
            {
                StartInfo = new ProcessStartInfo("bash", Path.Combine(dir, "stubs", "device.sh") + " " + address + " " + string.Join(" ", values))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                },
            };
            process.StartInfo.EnvironmentVariables["MODULE_PORT"] = Port;
            process.OutputDataReceived += (sender, e) => { lock (output) output.AppendLine(e.Data); };
            process.Start();
            process.BeginOutputReadLine();
            Ui.PumpUntil(() => Output.Contains("Module stand-in at"), 60);
        }

        /// <summary>
        /// What the slave printed: libmodbus's debug lines of every request served.
        /// </summary>
        public string Output
        {
            get { lock (output) return output.ToString(); }
        }

        /// <summary>
        /// Reads one holding register of the connected module back with function 3.
        /// </summary>
        public static int Holding(int register)
        {
            short[] values = new short[1];
            Device device = MainForm.data.device;
            string result = ModBusRTU.SendFc3(device, (byte)device.Address, (ushort)register, 1, 100, ref values);
            return result == "Good" ? values[0] : int.MinValue;
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit();
        }
    }
}
