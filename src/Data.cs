using System.IO.Ports;

namespace VelsaRex
{
    /// <summary>
    /// Данные программы: подключенное устройство и его порт
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Подключенное устройство
        /// </summary>
        public Device device;
        public ComPort comPort = new ComPort();
    }

    /// <summary>
    /// Порт подключенного устройства
    /// </summary>
    public class ComPort
    {
        public SerialPort port;
    }
}
