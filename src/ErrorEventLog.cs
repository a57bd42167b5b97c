using System;
using System.IO;

namespace VelsaRex
{
    /// <summary>
    /// Журнал ошибок в текстовом файле
    /// </summary>
    public static class ErrorEventLog
    {
        /// <summary>
        /// Дописывает строку с временем и сообщением в файл, создавая его папку
        /// </summary>
        public static void LogError(string message, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.AppendAllText(path, DateTime.Now + " " + message + Environment.NewLine);
        }
    }
}
