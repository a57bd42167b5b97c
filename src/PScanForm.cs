using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace VelsaRex
{
    /// <summary>
    /// Презентер окна поиска: опрашивает адреса на выбранном порту и подключает найденное устройство
    /// </summary>
    public class PScanForm
    {
        private readonly ScanForm view;
        private readonly Presenter presenter;
        private readonly MainForm mainForm;
        /// <summary>
        /// Время ожидания ответа при поиске берется у ModBusRTU
        /// </summary>
        private readonly ModBusRTU modBus = new ModBusRTU();
        /// <summary>
        /// Порт, открытый последним поиском
        /// </summary>
        private SerialPort port;

        public PScanForm(ScanForm view, Presenter presenter, MainForm mainForm)
        {
            this.view = view;
            this.presenter = presenter;
            this.mainForm = mainForm;
            // Закрытие окна без подключения освобождает порт поиска
            view.FormClosed += (sender, e) =>
            {
                if (port != MainForm.data.comPort.port) port?.Close();
            };
        }

        /// <summary>
        /// Открывает порт с выбранными настройками и опрашивает каждый адрес диапазона одним
        /// входным регистром; в список попадают адреса, ответившие "Good"
        /// </summary>
        public void Search()
        {
            port?.Close();
            port = new SerialPort(view.PortName, view.BaudRate, view.Parity, 8, view.StopBits);
            try
            {
                port.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ошибка открытия СОМ-порта.\n" + ex.Message);
                return;
            }
            List<int> found = new List<int>();
            for (int address = view.FirstAddress; address <= view.LastAddress; address++)
            {
                ModBusRTUUnit unit = new ModBusRTUUnit { SerialPort = port, Address = address };
                short[] values = new short[1];
                if (ModBusRTU.SendFc4(unit, (byte)address, 0, 1, modBus.requestResponseTimeout, ref values) == "Good")
                    found.Add(address);
            }
            view.ShowAddresses(found);
        }

        /// <summary>
        /// Устройство с двумя блоками, которые читает главное окно: входные регистры (функция 4)
        /// и регистры хранения (функция 3) с нулевого
        /// </summary>
        public static ModBusRTUUnit Unit(SerialPort port, int address)
        {
            ModBusRTUUnit unit = new ModBusRTUUnit { SerialPort = port, Address = address };
            unit.DataItems.Add(new DataItem { Group = 0, Function = 4, Variable = 0, DataType_ = DataItem.DataType.INT });
            unit.DataItems.Add(new DataItem { Group = 1, Function = 3, Variable = 0, DataType_ = DataItem.DataType.INT });
            return unit;
        }

        /// <summary>
        /// Делает выбранный адрес устройством главного окна
        /// </summary>
        public void Connect()
        {
            int? address = view.SelectedAddress;
            if (address == null) return;
            MainForm.data.device = Unit(port, address.Value);
            MainForm.data.comPort.port = port;
            // Следующий удачный опрос заново заполнит поля параметров
            mainForm.flag = true;
            view.Close();
        }
    }
}
