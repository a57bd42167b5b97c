using System;

namespace VelsaRex
{
    /// <summary>
    /// Аргументы событий представления и ModBusRTU
    /// </summary>
    public class ExtendedEventArgs : EventArgs
    {
    }
}
