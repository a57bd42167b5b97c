using System.Collections.Generic;
using System.IO.Ports;

namespace VelsaRex
{
    /// <summary>
    /// Устройство на линии связи: порт, адрес, опрашиваемые блоки и счетчики обмена
    /// </summary>
    public class Device
    {
        /// <summary>
        /// Опрашиваемые блоки переменных
        /// </summary>
        public List<DataItem> DataItems = new List<DataItem>();
        /// <summary>
        /// СОМ-порт устройства
        /// </summary>
        public SerialPort SerialPort;
        /// <summary>
        /// Адрес устройства
        /// </summary>
        public int Address;
        /// <summary>
        /// Есть ли связь с устройством
        /// </summary>
        public bool Quality = true;
        /// <summary>
        /// Счетчик неответов для признака связи
        /// </summary>
        public int NotAnswerCountForQuality;
        public int GoodAnswer;
        public int ReadError;
        public int CrcError;
        public int WriteError;
        public int СomPortError;
    }

    /// <summary>
    /// Устройство ModBus RTU
    /// </summary>
    public class ModBusRTUUnit : Device
    {
    }

    /// <summary>
    /// Блок переменных, читаемый одним запросом
    /// </summary>
    public class DataItem
    {
        /// <summary>
        /// Тип значения
        /// </summary>
        public enum DataType { BOOL, INT, REAL }

        public int Group;
        /// <summary>
        /// Функция опроса
        /// </summary>
        public int Function;
        /// <summary>
        /// Начальный адрес переменной
        /// </summary>
        public int Variable;
        /// <summary>
        /// Значения последнего опроса
        /// </summary>
        public short[] Values;
        public string Value;
        public DataType DataType_;
        public string TimeStamp;
        public string Quality;
        public string OldValue;
        public string OldTimeStamp;
        public bool NeedSend;
    }
}
