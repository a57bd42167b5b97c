/*
 * Talks Modbus RTU to slave devices over serial ports: it polls coils, discrete inputs and
 * registers into a device's DataItems and sends queued single-coil and single-register writes.
 * UpdateValues turns each data item into a read request and opens the port if needed. Before every
 * read it drains the static writeNewVal queue through WriteValue, and each read goes through
 * UpdateValue, which dispatches to SendFc1–SendFc4 and tracks the device's link quality.
 * WriteSingleRegister and WriteSingleCoil only build a framed request with its CRC and append it
 * under lock, so a write reaches the wire during the next poll of a device on the same port name.
 * Every exchange clears the port buffers, writes an 8-byte frame, sleeps for the response timeout
 * and takes whatever bytes have arrived, with GetCRC and CheckResponse building and checking the
 * CRC. The instance members hold port settings, selections and event declarations, and none of the
 * static polling and writing methods use them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace VelsaRex
{
    /// <summary>
    /// Класс для работы с контроллером по протоколу ModBus RTU
    /// </summary>
    [Serializable]
    public class ModBusRTU
    {
        #region Поля и свойства
        /// <summary>
        /// Список возможных битностей
        /// </summary>
        private List<Int32> _dataBits;
        /// <summary>
        /// Список возможных скоростей
        /// </summary>
        private List<Int32> _speeds;
        /// <summary>
        /// Список возможных четностей
        /// </summary>
        private List<Parity> _paritys;
        /// <summary>
        /// Список возможных стоп-битов
        /// </summary>
        private List<StopBits> _stopBits;
        /// <summary>
        /// Список возможных адресов
        /// </summary>
        private List<int> _address;
        /// <summary>
        /// Имя порта
        /// </summary> 
        private string _portName = "";
        /// <summary>
        /// Starts at 9999 and is assigned only through the write-only SelectedIndexes property in
        /// this class.
        /// </summary>
        private int selectedIndexes = 9999;
        /// <summary>
        /// Marked NonSerialized, so binary serialization of this Serializable class skips the port,
        /// and a deserialized instance holds null here; ComPort and ComPort1 both return this
        /// field.
        /// </summary>
        [NonSerialized]private SerialPort comPort;
        /// <summary>
        /// Время ожидания ответа
        /// </summary>
        public int requestResponseTimeout = 200;
        /// <summary>
        /// статус
        /// </summary>
        private int status = 0;

        /// <summary>
        /// There is no getter, so code outside the class can set this value but cannot read it
        /// back.
        /// </summary>
        public int SelectedIndexes
        {
            set { selectedIndexes = value; }
        }

        /// <summary>
        /// Поле, хранящее счетчик ошибок для статуса МОдБаса
        /// </summary>
        private string modbusStatus;

        /// <summary>
        /// Свойство, возвращающее статус МОДБаса
        /// </summary>
        public string ModbusStatus
        {
            get { return modbusStatus; }
        }

        /// <summary>
        /// выбранный адрес
        /// </summary>
        private int selectAdress;
        /// <summary>
        /// выбранный адрес
        /// </summary>
        public int SelectAdress
        {
            get { return selectAdress; }
            set { selectAdress = value; }
        }
        /// <summary>
        /// Имя порта
        /// </summary>
        public string PortName
        {
            get { return _portName; }
            set { _portName = value; }
        }
        /// <summary>
        /// СОМ-порт
        /// </summary>
        /// 
        public SerialPort ComPort
        {
            get { return ComPort1; }
        }

        private bool autoModeIndicator;

        public bool AutoModeIndicator
        {
            get { return autoModeIndicator; }
            set { autoModeIndicator = value; }
        }

        public bool GetValuesIndicator { get; set; }

        public SerialPort ComPort1 { get => comPort; }
        #endregion

        #region Объявление событий
        /// <summary>
        /// Событие об обновлении значений у устройства
        /// </summary>
        public event EventHandler<ExtendedEventArgs> UpdateStatisticsEvent;
        /// <summary>
        /// Событие о добавлении события в лог
        /// </summary>
        public event EventHandler<EventArgs> UpdateLogEvent;
        /// <summary>
        /// Событие, возникающее при обнаружении характеристики
        /// </summary>
        public event EventHandler<ExtendedEventArgs> AddGoodUnitEvent;
        /// <summary>
        /// Событие обновления значений табличной части в списке обнаруженного оборудования
        /// </summary>
        public event EventHandler<EventArgs> UpdateFunctionScanListViewEvent;
        /// <summary>
        /// Событиею обновления значений в статистике
        /// </summary>
        public event EventHandler<ExtendedEventArgs> UpdateStatisticListViewEvent;
        #endregion

        /// <summary>
        /// Конструктор с полями
        /// </summary>
        /// <param name="dataBits">Список битностей</param>
        /// <param name="speeds">Список скоростей</param>
        /// <param name="paritys">список четностей</param>
        /// <param name="stopBits">Список стоп-битов</param>
        /// <param name="address">Список адресов</param>
        public ModBusRTU(List<Int32> dataBits, List<Int32> speeds, List<Parity> paritys, List<StopBits> stopBits,
            List<Int32> address)
        {
            // The lists are stored by reference, so later changes the caller makes to them are
            // visible through this instance.
            _dataBits = dataBits;
            _speeds = speeds;
            _paritys = paritys;
            _stopBits = stopBits;
            _address = address;
        }
        /// <summary>
        /// Конструктор без полей
        /// </summary>
        public ModBusRTU()
        {

        }

        /// <summary>
        /// Опрос устройства и сохранение с список
        /// </summary>
        /// <param name="device">устройство</param>
        public static void UpdateValues(ModBusRTUUnit device, int requestResponseTimeout)
        {
            //Объект для хранения запроса на чтение переменных
            List<UInt16[]> getValuesReq = new List<UInt16[]>();
            short[] response;//Объект для получения ответа контрллера под запрос чтения переменных
            int readStringsCount;//Счетчик

            #region Составление запроса на чтение значений

            //Помещаем параметры запроса в массив
            for (int i = 0; i < device.DataItems.Count; i++)
            {
                // Each request is a seven-slot array: [0] group, [1] function code, [2] starting
                // variable address, [3] count to read, [4] first and [5] one-past-last index into
                // DataItems that the reply fills, and [6] slave address.
                UInt16[] newArr = new ushort[7];
                if (newArr[0] == 0)
                {
                    newArr[0] = (UInt16)device.DataItems[i].Group;
                    newArr[1] = (UInt16)device.DataItems[i].Function;
                    newArr[2] = (UInt16)device.DataItems[i].Variable;
                    // A request built here asks for 100 registers or coils starting at the item's
                    // Variable. UpdateValue sizes its result array to this count, and because the
                    // item range [4]..[5] covers one item, only the first returned value is mapped
                    // back.
                    newArr[3] = 100;
                    newArr[4] = (UInt16)i;
                    newArr[5] = (UInt16)(i + 1);
                    newArr[6] = (UInt16)device.Address;
                    getValuesReq.Add(newArr);
                }
                else
                {
                    if (getValuesReq[getValuesReq.Count - 1][0] == (UInt16)device.DataItems[i].Group)
                    {
                        getValuesReq[getValuesReq.Count - 1][3]++;
                        getValuesReq[getValuesReq.Count - 1][5]++;
                    }
                    else
                    {
                        newArr = new ushort[7];
                        newArr[0] = (UInt16)device.DataItems[i].Group;
                        newArr[1] = (UInt16)device.DataItems[i].Function;
                        newArr[2] = (UInt16)device.DataItems[i].Variable;
                        newArr[3] = 1;
                        newArr[4] = (UInt16)i;
                        newArr[5] = (UInt16)(i + 1);
                        newArr[6] = (UInt16)device.Address;
                        getValuesReq.Add(newArr);
                    }
                }
            }
            #endregion
            #region Открытие порта
            readStringsCount = 0;
            try
            {
                // The port is opened once per call if it is closed. A failed open only shows a
                // message box and the call goes on; the SendFc methods then find the port closed,
                // count a port error and return a failure string, so no read updates an item.
                if (!device.SerialPort.IsOpen) device.SerialPort.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ошибка открытия СОМ-порта.\n" + ex.Message);
            }
            #endregion
            //Посылаем запрос на запись параметров если опрос окончен
            if (getValuesReq.Count == 0 & writeNewVal.Count > 0)
                ModBusRTU.WriteValue(device, requestResponseTimeout);
            #region Посылаем запросы
            // Pending writes are sent before every read, so a queued write waits at most one read
            // exchange. WriteValue returns early when the queue head belongs to another port name
            // or when a write goes unconfirmed.
            foreach (UInt16[] item in getValuesReq)
            {
                if (writeNewVal.Count > 0)
                    ModBusRTU.WriteValue(device, requestResponseTimeout);

                //Пробуем опросить устройство
                response = UpdateValue(device, Convert.ToByte(item[6]), item[1], item[2], item[3], requestResponseTimeout);
                // On a failed read, response is null. The items of this request keep their
                // previous values, time stamp and quality.
                if (response == null)
                {
                    continue;
                }
                /*Возвращаемый массив содержит только значения, то есть он соответствует
                 * части основного массива, выпадают названия и все остальное, на этом
                 * основании дополниельное условие*/
                readStringsCount = 0;
                // k walks the DataItems slice recorded in slots [4] and [5]. readStringsCount
                // advances only for items whose function matches the request, so the n-th matching
                // item takes response[n].
                for (int k = item[4]; k < item[5]; k++)
                {
                    if (device.DataItems[k].Function == item[1])
                    {
                        // Values receives the whole decoded reply array, and every item filled
                        // from one request gets the same array reference.
                        device.DataItems[k].Values = response;
                        // Formatting by type: BOOL gives "1" for any positive value and "0"
                        // otherwise, and INT gives the signed register. REAL divides the register
                        // by ten, so a raw 235 becomes 23.5 with the current culture's decimal
                        // separator and -100 becomes -10. Any other type falls back to the raw
                        // number.
                        device.DataItems[k].Value = response != null ? device.DataItems[k].DataType_ == DataItem.DataType.BOOL ? response[readStringsCount] > 0 ? "1" : "0" :
                             device.DataItems[k].DataType_ == DataItem.DataType.INT ? response[readStringsCount].ToString() :
                             device.DataItems[k].DataType_ == DataItem.DataType.REAL ? (response[readStringsCount] / 10.0).ToString() :
                             response[readStringsCount].ToString() : device.DataItems[k].Value;
                        // TimeStamp and Quality are refreshed on every successful read, even when
                        // the value is unchanged.
                        device.DataItems[k].TimeStamp = DateTime.Now.ToString();
                        device.DataItems[k].Quality = "Good";
                        // Only a changed value moves into OldValue and OldTimeStamp and raises
                        // NeedSend, so NeedSend is set once per change and not on every poll.
                        if (device.DataItems[k].OldValue != device.DataItems[k].Value)
                        {
                            device.DataItems[k].OldTimeStamp = device.DataItems[k].TimeStamp;
                            device.DataItems[k].OldValue = device.DataItems[k].Value;
                            device.DataItems[k].NeedSend = true;
                        }
                        readStringsCount++;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Запись значений
        /// </summary>
        private static void WriteValue(Device dev, int requestResponseTimeout)
        {
            // Drains the shared queue from its head in FIFO order. The loop leaves when the queue
            // is empty, when the head belongs to a device on another port name, or after the first
            // unconfirmed write, so one call never skips past an entry.
            while (true)
            {
                // The lock is held across the write, the sleep and the read. Callers of
                // WriteSingleRegister and WriteSingleCoil on other threads therefore block for at
                // least requestResponseTimeout milliseconds while an entry is in flight.
                lock (writeNewVal)
                {
                    if (writeNewVal.Count > 0)
                    {
                        // Entries are matched by port name, not by device, so polling any device
                        // on that port sends the queued frame. The frame's own Device object
                        // supplies the port used for the write and the counters that are updated.
                        if (((Device)writeNewVal[0][1]).SerialPort.PortName != dev.SerialPort.PortName)
                            return;
                        ((Device)writeNewVal[0][1]).SerialPort.Write((byte[])writeNewVal[0][0], 0, ((byte[])writeNewVal[0][0]).Length);
                        // There is no byte-by-byte wait for the reply: after the fixed pause,
                        // whatever is in the input buffer counts as the answer.
                        System.Threading.Thread.Sleep(requestResponseTimeout);
                        // Starts empty, so if nothing has arrived GetResponse leaves it at length
                        // zero and the echo comparison below fails.
                        byte[] response = new byte[0];//Тут будет лежать ответ контроллера
                        GetResponse(((Device)writeNewVal[0][1]).SerialPort, ref response);


                        // For function 5 and 6 requests the slave confirms by echoing the request
                        // frame unchanged, so success means byte-for-byte equality with the 8
                        // bytes sent. Equality also guarantees that indexes 1 to 5, read below,
                        // exist.
                        if (((byte[])writeNewVal[0][0]).SequenceEqual(response))
                        {
                            ((Device)writeNewVal[0][1]).GoodAnswer++;
                            // Coil write: the echoed address is rebuilt big-endian from bytes 2
                            // and 3. The first BOOL item with that Variable takes the written
                            // state, where 0xFF in byte 4 means on and anything else means off.
                            if (response[1] == 0x5)
                            {
                                int address = ToShort(response[3], response[2]);
                                // Only the first matching item is updated, even if several items
                                // share the address.
                                var difitem = ((Device)writeNewVal[0][1]).DataItems.Where(v2 => v2.Variable == address & v2.DataType_ == DataItem.DataType.BOOL).ToArray();
                                if (difitem.Length > 0)
                                {
                                    difitem[0].OldValue = difitem[0].Value;
                                    difitem[0].OldTimeStamp = difitem[0].TimeStamp;
                                    difitem[0].Value = response[4] == 255 ? "1" : "0";
                                    difitem[0].TimeStamp = DateTime.Now.ToString();
                                    difitem[0].NeedSend = true;
                                }
                            }
                            else if (response[1] == 6)
                            {
                                // Register write: the address is decoded the same way and matched
                                // against the first non-BOOL item with that Variable.
                                int address = ToShort(response[3], response[2]);
                                var difitem = ((Device)writeNewVal[0][1]).
                                    DataItems.
                                    Where(v2 => v2.Variable == address & v2.DataType_ != DataItem.DataType.BOOL).
                                    ToArray();
                                if (difitem.Length > 0)
                                {
                                    difitem[0].OldValue = difitem[0].Value;
                                    difitem[0].OldTimeStamp = difitem[0].TimeStamp;
                                    // The echoed 16-bit value is read as signed: REAL divides by
                                    // ten and subtracts 6553.6 above 3276.8, and INT subtracts
                                    // 65536 above 32767. Raw 0xFF9C (65436) gives -10 as REAL,
                                    // because "0.#" drops a zero fraction, or -100 as INT; raw
                                    // 0x00EB (235) gives 23.5 as REAL.
                                    difitem[0].Value = difitem[0].DataType_ == DataItem.DataType.REAL ?
                                        (ToShort(response[5], response[4]) / 10.0 > 3276.8 ?
                                        ToShort(response[5], response[4]) / 10.0 - 6553.6 :
                                        ToShort(response[5], response[4]) / 10.0).ToString("0.#") :
                                        ((ToShort(response[5], response[4]) > 32767) ?
                                        ToShort(response[5], response[4]) - 65536 :
                                        ToShort(response[5], response[4])).ToString();
                                    difitem[0].TimeStamp = DateTime.Now.ToString();
                                    difitem[0].NeedSend = true;
                                }
                            }
                            // The head is removed only after confirmation, so the next pass of the
                            // loop looks at the following entry.
                            writeNewVal.RemoveAt(0);
                        }
                        else
                        {
                            // An unconfirmed write stays at the head and is sent again before the
                            // next read request.
                            ((Device)writeNewVal[0][1]).WriteError++;
                            return;
                        }

                    }
                    else break;
                }
            }
        }

        /// <summary>
        /// Опрос устройства и сохранение с список
        /// </summary>
        /// <param name="dev">устройство</param>
        /// <param name="adress">номер Modbus устройства</param>
        /// <param name="function">Функция опроса</param>
        /// <param name="startAdress">начальный адрес опрошиваемых переменных</param>
        /// <param name="countRegisters">количество опрашиваемых переменных</param>
        private static short[] UpdateValue(Device dev, byte adress, int function, UInt16 startAdress, UInt16 countRegisters, int requestResponseTimeout)
        {
            // Sized to the requested count. The SendFc methods fill at most this many entries and
            // leave the rest zero.
            short[] Response = new short[countRegisters];
            string ressString;
            // Each supported function code gets the same success handling: a "Good" answer returns
            // the filled array, and if the device was marked as having no link it is restored
            // first. Any other result, and any function code other than 1 to 4, falls through to
            // the failure counting below.
            switch (function)
            {
                case 0x1:
                    ressString = SendFc1(dev, adress, startAdress, countRegisters, requestResponseTimeout, ref Response);
                    if (ressString == "Good")
                    {
                        // On the first good answer after a loss, the counter is zeroed and every
                        // item of the device is set back to Good and flagged NeedSend. The
                        // restored link is then logged with the device address.
                        if (!dev.Quality)
                        {
                            dev.NotAnswerCountForQuality = 0;
                            dev.Quality = true;
                            foreach (DataItem item in dev.DataItems)
                            {
                                item.Quality = "Good";
                                item.NeedSend = true;
                            }
                            ErrorEventLog.LogError("GetNewValue.1 - " + "Связь с контроллером, адрес: " +
                                dev.Address.ToString() + " восстановлена.",
                                    Model.GetProgrammDir() + @"\Logs\ModBusTRU.txt");
                        }
                        return Response;
                    }
                    break;
                case 0x2:
                    ressString = SendFc2(dev, adress, startAdress, countRegisters, requestResponseTimeout, ref Response);
                    if (ressString == "Good")
                    {
                        if (!dev.Quality)
                        {
                            dev.NotAnswerCountForQuality = 0;
                            dev.Quality = true;
                            foreach (DataItem item in dev.DataItems)
                            {
                                item.Quality = "Good";
                                item.NeedSend = true;
                            }
                            ErrorEventLog.LogError("GetNewValue.1 - " + "Связь с контроллером, адрес: " +
                                dev.Address.ToString() + " восстановлена.",
                                    Model.GetProgrammDir() + @"\Logs\ModBusTRU.txt");
                        }
                        return Response;
                    }
                    break;
                case 0x3:
                    ressString = SendFc3(dev, adress, startAdress, countRegisters, requestResponseTimeout, ref Response);
                    if (ressString == "Good")
                    {
                        if (!dev.Quality)
                        {
                            dev.NotAnswerCountForQuality = 0;
                            dev.Quality = true;
                            foreach (DataItem item in dev.DataItems)
                            {
                                item.Quality = "Good";
                                item.NeedSend = true;
                            }
                            ErrorEventLog.LogError("GetNewValue.1 - " + "Связь с контроллером, адрес: " +
                                dev.Address.ToString() + " восстановлена.",
                                    Model.GetProgrammDir() + @"\Logs\ModBusTRU.txt");
                        }
                        return Response;
                    }
                    break;
                case 0x4:
                    ressString = SendFc4(dev, adress, startAdress, countRegisters, requestResponseTimeout, ref Response);
                    if (ressString == "Good")
                    {
                        if (!dev.Quality)
                        {
                            dev.NotAnswerCountForQuality = 0;
                            dev.Quality = true;
                            foreach (DataItem item in dev.DataItems)
                            {
                                item.Quality = "Good";
                                item.NeedSend = true;
                            }
                            ErrorEventLog.LogError("GetNewValue.1 - " + "Связь с контроллером, адрес: " +
                                dev.Address.ToString() + " восстановлена.",
                                    Model.GetProgrammDir() + @"\Logs\ModBusTRU.txt");
                        }
                        return Response;
                    }
                    break;
                default:
                    break;
            };
            // Each failure adds one to NotAnswerCountForQuality. When the count passes 6 while the
            // link is still marked good, the device is marked as having no link, the counter
            // restarts and every item is flagged NeedSend; starting from zero, the seventh counted
            // failure flips Quality.
            dev.NotAnswerCountForQuality += 1;
            if (dev.NotAnswerCountForQuality > 6)
                if (dev.Quality)
                {
                    dev.Quality = false;
                    dev.NotAnswerCountForQuality = 0;
                    foreach (DataItem item in dev.DataItems)
                    {
                        item.NeedSend = true;
                    }
                    ErrorEventLog.LogError("UpdateValue.1 - " + "Связь с контроллером, адрес: " +
                        dev.Address.ToString() + " потеряна.",
                            Model.GetProgrammDir() + @"\Logs\ModBusTRU.txt");
                }
            return null;
        }
        /// <summary>
        /// Устанавливает бит на заданную позицию
        /// </summary>
        /// <param name="dw">число</param>
        /// <param name="nBitNumber">номер бита</param>
        /// <param name="nBitValue">значение бита</param>
        /// <returns></returns>
        public static int SetBit(int dw, int nBitNumber, int nBitValue)
        {
            // Builds a one-bit mask: a zero value clears the bit through the inverted mask, and
            // any other value sets it. SetBit(10, 0, 1) gives 11 and SetBit(11, 1, 0) gives 9. The
            // int shift operator takes nBitNumber modulo 32.
            int mask = 1 << nBitNumber;
            if (nBitValue == 0)
            {
                mask = ~mask;
                dw &= mask;
            }
            else
            {
                dw |= mask;
            }
            return dw;
        }
        /// <summary>
        /// Возвращает значение бита заданной позиции
        /// </summary>
        /// <param name="dw"></param>
        /// <param name="nBitNumber"></param>
        /// <returns></returns>
        public static int GetBit(int dw, int nBitNumber)
        {
            // Returns 1 when the masked bit is set and 0 otherwise; GetBit(9, 3) is 1 and
            // GetBit(9, 1) is 0.
            int mask = 1 << nBitNumber;
            dw = mask & dw;
            if (dw != 0)
                return 1;
            else return 0;
        }
        // Методы 
        /// <summary>
        /// формирование CRC для MODBUS RTU
        /// </summary>
        /// <param name="message">Входящее сообщение</param>
        /// <param name="CRC">Контрольная сумма сообщения</param>
        private static void GetCRC(byte[] message, ref byte[] CRC)
        {
            //поэлементное XOR RTU содержимого (байты)
            UInt16 CRCFull = 0xFFFF;
            char CRCLSB;
            // The last two bytes are skipped because they are the slot the CRC goes into, so
            // callers pass the whole frame including that slot. A buffer of two bytes or fewer
            // keeps the initial 0xFFFF.
            for (int i = 0; i < (message.Length) - 2; i++)
            {
                // Modbus CRC-16: start at 0xFFFF and XOR each byte into the low end. Then, for
                // eight rounds, shift right and XOR with the reflected polynomial 0xA001 whenever
                // the bit shifted out was 1.
                CRCFull = (UInt16)(CRCFull ^ message[i]);

                for (int j = 0; j < 8; j++)
                {
                    CRCLSB = (char)(CRCFull & 0x0001);
                    CRCFull = (UInt16)((CRCFull >> 1) & 0x7FFF);

                    if (CRCLSB == 1)
                        CRCFull = (UInt16)(CRCFull ^ 0xA001);
                }
            }
            // The low byte goes in CRC[0] and the high byte in CRC[1], matching Modbus RTU, which
            // transmits the CRC low byte first.
            CRC[1] = (byte)((CRCFull >> 8) & 0xFF);
            CRC[0] = (byte)(CRCFull & 0xFF);
        }
        /// <summary>
        /// формирование сообщения
        /// </summary>
        /// <param name="address">адрес устройства</param>
        /// <param name="type">тип запроса</param>
        /// <param name="start">начальный адрес</param>
        /// <param name="registers">количество регистров</param>
        /// <param name="message">сообщение</param>
        private static void BuildMessage(byte address, byte type, ushort start, ushort registers, ref byte[] message)
        {
            //Function 1 & 2 - Координаты байтов внутри сообщения 
            byte[] CRC = new byte[2];

            // Fills a read request: address and function, then start address and count, each
            // big-endian. For example, start 0x0102 and 10 registers give bytes 2 to 5 as 01 02 00
            // 0A. GetCRC must run after bytes 0 to 5 are set, because it reads them.
            message[0] = address;
            message[1] = type;
            message[2] = (byte)(start >> 8);
            message[3] = (byte)start;
            message[4] = (byte)(registers >> 8);
            message[5] = (byte)registers;
            /*start >>8 сдвигает двоичный код числа на 8 разрядов вправо.
            и тип должен попасть в переменную byte */

            GetCRC(message, ref CRC);
            // The CRC goes in the last two slots, low byte first. The callers pass 8-byte arrays,
            // so it follows byte 5 directly.
            message[message.Length - 2] = CRC[0];
            message[message.Length - 1] = CRC[1];
        }
        /// <summary>
        /// проверяет правильность контольной суммы
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private static bool CheckResponse(byte[] response)
        {
            try
            {
                // Recomputes the CRC over all bytes but the last two and compares it with those
                // two, in transmitted order.
                byte[] CRC = new byte[2];
                GetCRC(response, ref CRC);//получаем crc
                if (CRC[0] == response[response.Length - 2] && CRC[1] == response[response.Length - 1])
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                // A reply shorter than two bytes makes the index negative and throws. That case is
                // logged and reported as a failed check instead of being propagated.
                ErrorEventLog.LogError("CheckResponse.1 - " + ex.Message,
                    Model.GetProgrammDir() + @"\Logs\ModBusTRU.txt");
                return false;
            }
        }
        /// <summary>
        /// получает ответ от контроллера
        /// </summary>
        /// <param name="sp"></param>
        /// <param name="response"></param>
        private static void GetResponse(SerialPort sp, ref byte[] response)
        {
            // Takes only what is already in the input buffer, with no waiting. When nothing has
            // arrived, the caller's array is left as it was, which for the SendFc methods is their
            // preallocated zero-filled buffer.
            if (sp.BytesToRead == 0)
                return;
            int NoOfBytes = sp.BytesToRead;
            response = new byte[NoOfBytes];
            sp.Read(response, 0, NoOfBytes);
        }
        
        /// <summary>
        /// Behaves the same as GetResponse; SendFc1 uses this one.
        /// </summary>
        private static void GetResponseBool(SerialPort sp, ref byte[] response)
        {
            if (sp.BytesToRead == 0)
                return;
            int NoOfBytes = sp.BytesToRead;
            response = new byte[NoOfBytes];
            sp.Read(response, 0, NoOfBytes);
        }
        /// <summary>
        /// Функция чтения дискретных данных
        /// </summary>
        /// <param name="sp"></param>
        /// <param name="address"></param>
        /// <param name="startCoil"></param>
        /// <param name="coilsCount"></param>
        /// <param name="values"></param>
        public static string SendFc1(Device dev, byte address, UInt16 startCoil,
            UInt16 coilsCount, int requestResponseTimeout, ref short[] values, bool read = true)
        {
            // One complete function 1 exchange. It returns "Good" after a decoded reply and a
            // description otherwise: a CRC mismatch counts a CRC error, a short reply a read
            // error, a closed port a port error and success a good answer. A thrown write or read
            // returns its message without counting anything.
            if (dev.SerialPort.IsOpen)
            {
                // Discarding both buffers first keeps bytes left over from an earlier or late
                // reply from being taken as this answer.
                dev.SerialPort.DiscardOutBuffer();
                dev.SerialPort.DiscardInBuffer();
                byte[] message = new byte[8];
                int arrayLength = 0;
                // The loop runs for i = 0, 8, 16 and 24, so arrayLength is 4. This buffer is used
                // only if no bytes arrive, and it is then what CheckResponse examines.
                for (int i = 0; i < 25; i += 8) arrayLength++;
                byte[] response = new byte[arrayLength];
                BuildMessage(address, 1, startCoil, coilsCount, ref message);
                try
                {
                    dev.SerialPort.Write(message, 0, message.Length);
                    System.Threading.Thread.Sleep(requestResponseTimeout);
                    // With read false, the request is sent and the method returns an empty string
                    // without touching values or counters.
                    if (read)
                        GetResponseBool(dev.SerialPort, ref response);
                }
                catch (Exception ex)
                {
                    return "Error in read event: " + ex.Message;
                }
                if (read)
                    if (CheckResponse(response))
                    {
                        // After a valid CRC, a reply under 6 bytes is treated as an exception
                        // response, whose byte 2 holds the exception code. The shortest normal
                        // reply, with one data byte, is 6 bytes.
                        if (response.Length < 6)
                        {
                            dev.ReadError++;
                            return "Error code - " + (response.Length > 2 ? response[2].ToString() : "");
                        }
                        else
                        {
                            int valIndex = 0;
                            // Data bytes start at index 3, and response[2] gives their count. The
                            // bound on response.Length - 2 keeps the CRC bytes out even if the
                            // count byte is larger.
                            for (int i = 3; i < 3 + response[2] && i < response.Length - 2; i++)
                            {
                                for (int j = 1; j < 9 && valIndex < values.Length; j++)
                                {
                                    // Coils are packed least significant bit first. For 10 coils
                                    // and data bytes 0x05 0x02, values become 1,0,1,0,0,0,0,0 and
                                    // then 0,1. Decoding stops after coilsCount values or when
                                    // values is full.
                                    values[valIndex] = ((response[i] & (1 << (j - 1))) == 0) ? (short)0 : (short)1;
                                    valIndex++;
                                    if (valIndex == coilsCount)
                                    {
                                        break;
                                    }
                                }
                            }
                            dev.GoodAnswer++;
                            return "Good";
                        }
                    }
                    else
                    {
                        dev.CrcError++;
                        return "CRC error";
                    }
                else return "";
            }
            else
            {
                dev.СomPortError++;
                return ("Serial port not open");
            }
        }

        /// <summary>
        /// Функция чтения дискретных данных
        /// </summary>
        /// <param name="sp"></param>
        /// <param name="address"></param>
        /// <param name="startCoil"></param>
        /// <param name="coilsCount"></param>
        /// <param name="values"></param>
        public static string SendFc2(Device dev, byte address, UInt16 startCoil,
            UInt16 coilsCount, int requestResponseTimeout, ref short[] values, bool read = true)
        {
            // Same exchange and bit decoding as SendFc1, but with function code 2 and the reply
            // read through GetResponse.
            if (dev.SerialPort.IsOpen)
            {
                dev.SerialPort.DiscardOutBuffer();
                dev.SerialPort.DiscardInBuffer();
                byte[] message = new byte[8];
                int arrayLength = 0;
                for (int i = 0; i < 25; i += 8) arrayLength++;
                byte[] response = new byte[arrayLength];
                BuildMessage(address, 2, startCoil, coilsCount, ref message);
                try
                {
                    dev.SerialPort.Write(message, 0, message.Length);
                    System.Threading.Thread.Sleep(requestResponseTimeout);
                    if (read)
                        GetResponse(dev.SerialPort, ref response);
                }
                catch (Exception ex)
                {
                    return "Error in read event: " + ex.Message;
                }
                if (read)
                    if (CheckResponse(response))
                    {
                        if (response.Length < 6)
                        {
                            dev.ReadError++;
                            return "Error code - " + (response.Length > 2 ? response[2].ToString() : "");
                        }
                        else
                        {
                            int valIndex = 0;
                            for (int i = 3; i < 3 + response[2] && i < response.Length - 2; i++)
                            {
                                for (int j = 1; j < 9 && valIndex < values.Length; j++)
                                {
                                    values[valIndex] = ((response[i] & (1 << (j - 1))) == 0) ? (short)0 : (short)1;
                                    valIndex++;
                                    if (valIndex == coilsCount)
                                    {
                                        break;
                                    }
                                }
                            }
                            dev.GoodAnswer++;
                            return "Good";
                        }
                    }
                    else
                    {
                        dev.CrcError++;
                        return "CRC error";
                    }
                else return "";
            }
            else
            {
                dev.СomPortError++;
                return ("Serial port not open");
            }
        }

        /// <summary>
        /// Опрос регистров хранения
        /// </summary>
        /// <param name="sp">According serialPort</param>
        /// <param name="address">According address of modbus device from</param>
        /// <param name="start">Address of first register that are transferred</param>
        /// <param name="registers">Count of registers that are requested</param>
        /// <param name="values">Reference on output registers</param>
        public static string SendFc3(Device dev, byte address, UInt16 start,
            UInt16 registers, int requestResponseTimeout, ref short[] values, bool read = true)
        {
            // Holding registers: the same exchange and counters as SendFc1, with function code 3.
            if (dev.SerialPort.IsOpen)
            {
                dev.SerialPort.DiscardOutBuffer();
                dev.SerialPort.DiscardInBuffer();
                byte[] message = new byte[8];
                // Expected reply size: address, function, byte count, two bytes per register and
                // two CRC bytes, which for 100 registers is 205 bytes. GetResponse replaces it
                // with whatever has actually arrived.
                byte[] response = new byte[5 + 2 * registers];

                BuildMessage(address, 3, start, registers, ref message);
                try
                {
                    dev.SerialPort.Write(message, 0, message.Length);
                    System.Threading.Thread.Sleep(requestResponseTimeout);
                    if (read)
                        GetResponse(dev.SerialPort, ref response);
                }
                catch (Exception ex)
                {
                    return "Error in read event: " + ex.Message;
                }
                if (read)
                    if (CheckResponse(response))
                    {
                        if (response.Length < 6)
                        {
                            dev.ReadError++;
                            return "Error code - " + (response.Length > 2 ? response[2].ToString() : "");
                        }
                        else
                        {
                            // The number of registers decoded comes from the actual reply length,
                            // not from its byte-count field, and is capped by values.Length.
                            for (int i = 0, j = Math.Min((response.Length - 5) / 2, values.Length); i < j; i++)
                            {
                                // Big-endian decode into a short: the high byte is shifted up 8
                                // and the low byte added, so 0x01 0x2C gives 300 and 0xFF 0x9C
                                // wraps to -100.
                                values[i] = response[2 * i + 3];
                                values[i] <<= 8;
                                values[i] += response[2 * i + 4];
                            }
                            dev.GoodAnswer++;
                            return "Good";
                        }
                    }
                    else
                    {
                        dev.CrcError++;
                        return "CRC error";
                    }
                else return "";
            }
            else
            {
                dev.СomPortError++;
                return "Serial port not open";
            }
        }

        /// <summary>
        /// Опрос  Входных регистров
        /// </summary>
        /// <param name="sp">According serialPort</param>
        /// <param name="address">According address of modbus device from</param>
        /// <param name="start">Address of first register that are transferred</param>
        /// <param name="registers">Count of registers that are requested</param>
        /// <param name="values">Reference on output registers</param>
        public static string SendFc4(Device dev, byte address, UInt16 start,
            UInt16 registers, int requestResponseTimeout, ref short[] values, bool read = true)
        {
            // Input registers: identical to SendFc3 except for function code 4.
            if (dev.SerialPort.IsOpen)
            {
                dev.SerialPort.DiscardOutBuffer();
                dev.SerialPort.DiscardInBuffer();
                byte[] message = new byte[8];
                byte[] response = new byte[5 + 2 * registers];

                BuildMessage(address, 4, start, registers, ref message);
                try
                {
                    dev.SerialPort.Write(message, 0, message.Length);
                    System.Threading.Thread.Sleep(requestResponseTimeout);
                    if (read)
                        GetResponse(dev.SerialPort, ref response);
                }
                catch (Exception ex)
                {
                    return "Error in read event: " + ex.Message;
                }
                if (read)
                    if (CheckResponse(response))
                    {
                        if (response.Length < 6)
                        {
                            dev.ReadError++;
                            return "Error code - " + (response.Length > 2 ? response[2].ToString() : "");
                        }
                        else
                        {
                            for (int i = 0, j = Math.Min((response.Length - 5) / 2, values.Length); i < j; i++)
                            {
                                values[i] = response[2 * i + 3];
                                values[i] <<= 8;
                                values[i] += response[2 * i + 4];
                            }
                            dev.GoodAnswer++;
                            return "Good";
                        }
                    }
                    else
                    {
                        dev.CrcError++;
                        return "CRC error";
                    }
                else return "";
            }
            else
            {
                dev.СomPortError++;
                return "Serial port not open";
            }
        }

        /// <summary>
        /// Записывает аналоговый регистр
        /// </summary>
        /// <param name="dev"></param>
        /// <param name="address"></param>
        /// <param name="value"></param>
        public static void WriteSingleRegister(Device dev, UInt16 address, Int32 value)
        {
            // Builds a complete function 6 frame and only queues it. Nothing is sent until
            // WriteValue runs during a poll of a device on the same port name.
            byte[] req = new byte[8];
            byte add1, add2;
            // The UInt16 overload of FromShort is chosen. Its low byte goes to add2 and its high
            // byte to add1, so bytes 2 and 3 carry the address big-endian; address 0x0102 gives 01
            // 02.
            FromShort(address, out add2, out add1);
            byte val1, val2;
            // Only the low 16 bits of value are kept, high byte first. -100 becomes FF 9C, which
            // WriteValue later decodes back to -100 for an INT item.
            FromInt(value, out val2, out val1);
            req[0] = (byte)dev.Address;
            req[1] = 0x6;
            req[2] = add1;
            req[3] = add2;
            req[4] = val1;
            req[5] = val2;
            byte[] CRC = new byte[2];
            GetCRC(req, ref CRC);
            req[req.Length - 2] = CRC[0];
            req[req.Length - 1] = CRC[1];
            // Register entries are {frame, device, value}. The lock is the same one WriteValue
            // holds for a whole exchange.
            lock (writeNewVal)
                writeNewVal.Add(new object[] { req, dev, value });
        }

        /// <summary>
        /// Записывает дискретный регистр
        /// </summary>
        /// <param name="dev"></param>
        /// <param name="address"></param>
        /// <param name="value"></param>
        public static void WriteSingleCoil(Device dev, UInt16 address, short value)
        {
            // Builds a function 5 frame. Any nonzero value writes FF 00 and zero writes 00 00, the
            // Modbus on/off encoding for a single coil.
            byte[] req = new byte[8];
            byte add1, add2;
            FromShort(address, out add2, out add1);
            byte val1, val2;
            FromInt(value, out val2, out val1);
            req[0] = (byte)dev.Address;
            req[1] = 0x5;
            req[2] = add1;
            req[3] = add2;
            req[4] = value != 0 ? (byte)0xff : (byte)0;
            req[5] = 0;
            byte[] CRC = new byte[2];
            GetCRC(req, ref CRC);
            req[req.Length - 2] = CRC[0];
            req[req.Length - 1] = CRC[1];
            // Coil entries hold only {frame, device}.
            lock (writeNewVal)
                writeNewVal.Add(new object[] { req, dev });
        }
        /// <summary>
        /// Выполняет конвертацию из строки
        /// </summary>
        /// <param name="s">Конвертируемое значение</param>
        /// <returns></returns>
        public static object[] FromString(string s)
        {
            // Returns {short value, fractional flag, overflow flag}. Parsing uses double.Parse, so
            // the current culture's number format applies.
            Int16 val = 0;
            bool fract = false;//Флаг дробного
            bool overflow = false;//Флаг переполнения регистра
            try
            {
                //Конвертим в double
                double k = double.Parse(s);
                // The absolute value makes the fractional test work for negatives too: -12.5
                // leaves a fraction of 0.5.
                double k1 = k > 0 ? k : k * -1;//Конвертируем в попложительное для операций
                //Если есть дробная часть приводим к short
                if ((k1 - (int)k1) > 0)
                {
                    // A fractional number is stored scaled by ten, so "12.5" gives 125 with fract
                    // true. The limits 3276.7 and -3276.8 are the short range divided by ten. The
                    // cast cuts digits beyond the first decimal, so 1.25 gives 12.
                    if (k > 3276.7 | k < -3276.8) overflow = true;
                    val = (short)(k * 10);
                    fract = true;
                }
                else
                {
                    // A whole number such as "12" or "12.0" is stored as is. Outside -32768..32767
                    // the overflow flag, not val, tells the caller that it did not fit.
                    if (k > 32767 | k < -32768) overflow = true;
                    val = (short)k;
                }
            }
            catch
            {
                // Unparseable or null input ends up here, giving val 0, fract false and overflow
                // true.
                overflow = true;//Явное переполнение
            }
            return new object[] { val, fract, overflow };
        }
        /// <summary>
        /// Конвертирует два байта в integer
        /// </summary>
        /// <param name="byte1">Младший байт</param>
        /// <param name="byte2">Старший байт</param>
        /// <returns>Число</returns>
        private static int ToShort(byte byte1, byte byte2)
        {
            //Сдвигаем старший байт относительно младшего на 8 бит влево
            return (byte2 << 8) | byte1;
        }
        /// <summary>
        /// Разбивает short на два байта
        /// </summary>
        /// <param name="number">Разбираемое число</param>
        /// <param name="byte1">Младший байт</param>
        /// <param name="byte2">Старший байт</param>
        private static void FromShort(Int16 number, out byte byte1, out byte byte2)
        {
            //Получаем кол-во единиц в двоичном числе, состоящем из первых 8 исмволов short
            byte2 = (byte)(number >> 8);
            //Получаем количество единиц в двоичном числе, состоящем из последних 8 символов число
            byte1 = (byte)(number & 0xFF);
        }
        /// <summary>
        /// Разбирает integer на два байта
        /// </summary>
        /// <param name="number">Число</param>
        /// <param name="byte1">Младший байт</param>
        /// <param name="byte2">Старший байт</param>
        private static void FromInt(int number, out byte byte1, out byte byte2)
        {
            // Only bits 0 to 15 survive: for 0x12345, byte2 is 0x23 and byte1 is 0x45.
            byte2 = (byte)(number >> 8);
            byte1 = (byte)(number & 0xFF);
        }
        /// <summary>
        /// Unsigned overload used for register and coil addresses: 0xABCD gives byte2 0xAB and
        /// byte1 0xCD.
        /// </summary>
        private static void FromShort(UInt16 number, out byte byte1, out byte byte2)
        {
            byte2 = (byte)(number >> 8);
            byte1 = (byte)(number & 0xFF);
        }

        /// <summary>
        /// Static, so one queue serves every instance and every port. Entries are object arrays
        /// with the frame at [0] and the target Device at [1]. The write builders and WriteValue
        /// lock the list itself while using it.
        /// </summary>
        private static List<object[]> writeNewVal = new List<object[]>();
    }
}
