using System;
using System.IO;

namespace EntityModels
{
}

namespace VelsaRex
{
    public static class Model
    {
        /// <summary>
        /// Папка программы без завершающего разделителя
        /// </summary>
        public static string GetProgrammDir()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        }
    }
}
